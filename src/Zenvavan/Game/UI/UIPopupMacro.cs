/*
 * Macro slot in a popup. When enabled, it reads from PlayerPrefs which combo macro the selected
 * hero saved for this slot's equip index, and shows a check mark and a COMBO label if one is set.
 * Its button passes the saved index to the UIPopupMacroInfo singleton. The check mark's active
 * state doubles as the flag that a macro is equipped.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Core;
using Zenvavan.Framework;					

namespace Zenvavan.Game.UI
{
    public class UIPopupMacro : MonoBehaviour
    {
        [SerializeField] UISwitchSprite m_cMacroBG;           
        [SerializeField] GameObject m_cMacroEquipCheck;       
        [SerializeField] UILabel m_cMacroComboTxt; 
        /// <summary>
        /// Set in the Inspector; it selects which PlayerPrefs keys belong to this slot.
        /// </summary>
        [SerializeField] int m_nComboMacroEquipIndex;
        private int m_nComboMacroIndex;


        public UIPopupMacro()
        {
        }

        public int pMacroBG
        {
            get { return m_cMacroBG.pSwitch; }
            set { m_cMacroBG.pSwitch = value; }
        }

        public bool pMacroEquipCheck
        {
            get { return m_cMacroEquipCheck.gameObject.activeSelf; }
            set { m_cMacroEquipCheck.gameObject.SetActive(value); }
        }

        // Use this for initialization
        void Start()
        {
        }

        void OnEnable()
        {
            // With no selected hero, the method returns before the check mark is reset, so the
            // slot keeps whatever it showed last.
            if(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo == null)
            {
                return;
            }
            pMacroEquipCheck = false;
            if (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo != null)
            {                
                // For hero Knight and equip index 2, the key is Knight_ComboMacro_2. A missing key
                // reads as 0, which leaves the slot unequipped.
                m_nComboMacroIndex = PlayerPrefs.GetInt(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + m_nComboMacroEquipIndex);
                if (m_nComboMacroIndex > 0)
                {
                    // This key has no underscores, for example KnightComboKindNum2; a stored 3
                    // shows COMBO3.
                    m_cMacroComboTxt.text = "COMBO" + string.Format("{0}", PlayerPrefs.GetInt(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + m_nComboMacroEquipIndex));
                    pMacroEquipCheck = true;
                }                
            }

        }


        public void ComboAction()
        {

            UIPopupMacroInfo.Instance.ShowMacroAction(m_nComboMacroIndex,m_nComboMacroEquipIndex);
        }
//=============================================button=============================================
        public void OnMacroActBtn() // 매크로 가이드 액션
        {
            if (pMacroEquipCheck)
            {
                ComboAction();
                 
            }
            
        }
    }
}
