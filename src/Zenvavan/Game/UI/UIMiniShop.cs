/*
 * Handles the mini shop popup: the buy button, closing the popup, and the help panel. Each time
 * the popup is enabled, the help panel is hidden and the buy button state is refreshed from
 * MiniShopInfo. The goods rows call updateBuyButton through SendMessageUpwards after a toggle.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UIMiniShop
    //-------------------------------------------------------------
    
    public class UIMiniShop : MonoBehaviour
    {

        #region SerializeField
        // View
        [SerializeField]
        UnityEngine.GameObject m_uiHelp;
        [SerializeField]
        ZenvavanButton m_btnBuy;

        #endregion

        public void onBuy()
        {
            // When nothing can be bought, pressing buy closes the popup instead of sending a
            // request.
            if (MiniShopInfo.instance.pCanBuy)
            {
                MiniShopInfo.instance.sendMiniShopBuyReq();
            }
            else
            {
                onClose();
            }
        }

        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MINI_SHOP);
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

        /// <summary>
        /// The button stays enabled only while MiniShopInfo reports that a purchase is possible.
        /// Otherwise it is shown as disabled.
        /// </summary>
        public void updateBuyButton()
        {
            if (null == m_btnBuy)
            {
                return;
            }

            if (MiniShopInfo.instance.pCanBuy)
            {
                m_btnBuy.pState = eState.Default;
            }
            else
            {
                m_btnBuy.pState = eState.Disable;
            }
        }

		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
        void Awake()
        {
        }

        void OnEnable()
        {
            // Help starts hidden on every open, so a panel left open on a previous visit does not
            // reappear.
            onHelpClose();

            updateBuyButton();
        }

        void OnDisable()
        {
        }
    }
}
