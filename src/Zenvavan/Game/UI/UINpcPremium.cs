/*
 * Handles the premium NPC panel, which has five level buttons and a help panel. A level above the
 * player's current premium level asks whether to go to the premium shop; otherwise the daily
 * premium item request is sent. On enable, the buttons for levels below the current level are
 * disabled.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UINpcPremium
    //-------------------------------------------------------------
    
    public class UINpcPremium : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.GameObject m_uiHelp;

        [SerializeField]
        ZenvavanButton[]   m_aBtn;

        void OnConfirm(int i_level)
        {
            UIMessageBox.eKind eKind = UIMessageBox.eKind.PremiumGetItem;
            // Below the requested level, the message kind is picked by level, and confirming opens
            // the premium shop. A level outside 1–5 keeps the PremiumGetItem kind.
            if (PremiumInfo.instance.pLevel < i_level)
            {
                switch (i_level)
                {
                    case 1: eKind = UIMessageBox.eKind.PremiumUpgradeLevel01; break;
                    case 2: eKind = UIMessageBox.eKind.PremiumUpgradeLevel02; break;
                    case 3: eKind = UIMessageBox.eKind.PremiumUpgradeLevel03; break;
                    case 4: eKind = UIMessageBox.eKind.PremiumUpgradeLevel04; break;
                    case 5: eKind = UIMessageBox.eKind.PremiumUpgradeLevel05; break;
                }

                UIMessageBox.popup(UIMessageBox.eType.OkCancel,
                                   eKind,
                                   UIWorldFunction.shortCutPremiumShop,
                                   null);
            }
            else
            {
                // When the player's premium level is already at or above the requested level, the
                // daily item count is requested instead of showing the upgrade prompt.
                PremiumInfo.instance.sendPremiumDaliyItemCountReq();
            }
        }

        public void OnClickLevel01()
        {
            OnConfirm(1);
        }
        public void OnClickLevel02()
        {
            OnConfirm(2);
        }
        public void OnClickLevel03()
        {
            OnConfirm(3);
        }
        public void OnClickLevel04()
        {
            OnConfirm(4);
        }
        public void OnClickLevel05()
        {
            OnConfirm(5);
        }

        public void onHelpOpen()
        {
            if (null != m_uiHelp)
            {
                m_uiHelp.SetActive(true);
            }
        }

        public void onHelpClose()
        {
            if (null != m_uiHelp)
            {
                m_uiHelp.SetActive(false);
            }
        }


		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
		
        void OnEnable()
        {
            if (null != m_aBtn)
            {
                int level = PremiumInfo.instance.pLevel;
                // Button index i is 1-based, matching the level it stands for.
                for ( int i = 1; i <= m_aBtn.Length; ++i )
                {
                    ZenvavanButton btn = m_aBtn[ i - 1 ];
                    // A button is disabled only when the level is strictly greater than i. For
                    // example, at level 3, buttons 1 and 2 are disabled and buttons 3–5 stay
                    // enabled.
                    btn.pState = level > i ? eState.Disable : eState.Default;
                }
            }
        }

    }
}
