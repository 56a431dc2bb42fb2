/*
 * One button in the remote NPC popup, bound by m_index to an entry of TownWorld's remote NPC
 * array. Each time it is enabled it looks that NPC up, hiding itself when none exists and
 * otherwise showing the NPC's localized name. On click, a premium holder activates that NPC
 * through TownWorld and closes the popup, while other players get a prompt offering a shortcut to
 * the premium shop.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Game.Actor.NPC;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    public class UIRemoteNpcButton : MonoBehaviour
    {
        [SerializeField]
        int m_index                                                     = 0;
        [SerializeField]
        GameObject m_goActive                                           = null;
        [SerializeField]
        UILabel m_uiLabel                                               = null;

        NPCActor m_targetNpc                                            = null;

        #region PROPERTY
        bool pActive
        {
            set
            {
                // m_goActive is optional; without it the active state is simply not shown.
                if( null == m_goActive )
                    return;
                m_goActive.SetActive(value);
            }
        }

        string pLabel
        {
            set
            {
                if( null == m_uiLabel )
                    return;

                // The NPC's show name is used as a localization key rather than displayed
                // directly.
                m_uiLabel.text                                          = BaseSingleton<Localizer>.instance.findString(value);
            }
        }
        #endregion

        NPCActor onSearchRemoteNpc(int i_index)
        {
            if ( null == TownWorld.instance )
                return null;

            // An index past the end yields null, so a button configured beyond the town's NPC
            // count hides itself.
            if ( TownWorld.instance.pRemoteNpcActor.Length <= i_index)
                return null;

            return TownWorld.instance.pRemoteNpcActor[i_index];
        }

        void onRemote(int i_index)
        {
            if (null == TownWorld.instance)
                return;

			if ( TownWorld.instance.pRemoteNpcActor.Length <= i_index)
				return;

			NPCActor targetNpc		                                    = onSearchRemoteNpc( i_index );

			if ( null == targetNpc )
				return;

            // Order matters: the target becomes TownWorld's active NPC before onAcceptNPC is
            // invoked.
            TownWorld.instance.pActiveNPC                               = targetNpc;
            TownWorld.instance.onAcceptNPC();
        }

        void onInit()
        {
            m_targetNpc                                                 = onSearchRemoteNpc(m_index);

            if ( null != m_targetNpc )
            {
                pActive                                                     = true;

                pLabel                                                      = m_targetNpc.pShowName;
				Debug.Log( m_targetNpc.pGeneralTableRow.id );
            }
            else
            {
                pActive                                                     = false;
            }
        }

        public void OnClick()
        {
            if ( BaseSingleton<Framework.Network.DataClass.PremiumInfo>.instance.pIsRemoteNpc )
            {
                // The popup closes after onRemote even when the lookup fails and nothing was
                // accepted.
                onRemote(m_index);
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REMOTE_NPC);
            }
            else
            {
                UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PremiumUpgradeAdvice, UIWorldFunction.shortCutPremiumShop, null );
            }

        }

		void OnEnable()
		{
			// The lookup reruns on every enable, so the button tracks the current town's NPCs.
			onInit();
		}

        // 비활성화
        void OnDisable()
        {

        }
    }

}//namespace Zenvavan.Game.UI
