/*
 * Keeps a map-location marker's sprite in step with a location state and places the marker on
 * screen. The UISwitchSprite index is the state's enum ordinal, so the order of eState must match
 * the sprite order on the switch. Callers use setting() for both the state and the position.
 */
using UnityEngine;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UIMapLocation
    //-------------------------------------------------------------

    public class UIMapLocation : MonoBehaviour
    {
        public enum eState
        {
            E_NONE,
            E_QUEST_MAIN_ACCEPT,
            E_QUSST_MAIN_COMPLETE,
            E_QUEST_SUB_ACCEPT,
            E_QUSST_SUB_COMPLETE,
            E_SHOP,
            E_CRAFT,
            E_PREMIUM,
            E_STORAGE,
            E_PORTAL_TOWN,
            E_PORTAL_STAGE,
            E_PORTAL_LOCK,
        }

        [SerializeField]
        UISwitchSprite  m_uiSwitch;

        eState  m_eState;
        /// <summary>
        /// The setter returns early when the value is unchanged. Because the field starts at
        /// E_NONE, a first call with E_NONE never pushes a value to the switch.
        /// </summary>
        eState  pState
        {
            set
            {
                if (m_eState == value)
                {
                    return;
                }

                m_eState = value;

                if( null != m_uiSwitch )
                {
                    // The cast uses the ordinal: for example, E_SHOP (5) selects switch entry 5.
                    m_uiSwitch.pSwitch = (int)m_eState;
                }
            }
        }

        public void setting(eState i_eState, Vector3 i_posScreen)
        {
            pState = i_eState;
            // The position is applied as a local position, so i_posScreen must already be in the
            // parent's coordinate space.
            transform.localPosition = i_posScreen;
        }


		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------

        void OnUpdate()
        {
        }
    }
}
