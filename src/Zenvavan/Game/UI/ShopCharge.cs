/*
 * Runs the charge popup, which sells gold, coins, potions and stamina through server requests and
 * diamonds through the platform's in-app purchase flow. ShopChargePopUp opens the popup, keeps it
 * in a static field and selects a starting tab through OnChangeShopChargeTab. That method records
 * the active category in m_nShopChargeTabIndex and forwards it to the child UIShopBag.
 * OnShopChargeReq later reads that index to decide which purchase path a clicked shop item takes.
 * The m_IosMaking overlay is shown while a diamond preparation or purchase is pending, and the
 * purchase callbacks hide it again.
 */
using Zenvavan.Common;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Shop;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework.ThirdParty;
using Nettention.Proud;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class ShopCharge : MonoBehaviour
    {

        /// <summary>
        /// Tab toggles, indexed by CHARGE_TAB_KIND values, so the array needs at least five entries
        /// in that order.
        /// </summary>
        [SerializeField]
        private ZenvavanToggle[] m_aShopTab;

		[SerializeField]
        private UILabel m_cFirstBuyMessage;

		[SerializeField]
        private UILabel m_cMonthlyBuyMessage;

		
		[SerializeField]
        private GameObject m_IosMaking;

		[SerializeField]
        private UILabel m_cShopItemLoadFailMsg;


		private UIShopBag m_cShopBag;
        /// <summary>
        /// Category of the tab whose items are on display, or -1 while none is usable, for example
        /// while diamond items are still loading.
        /// </summary>
        private int m_nShopChargeTabIndex = -1;

		/// <summary>
		/// Positions of the tab toggles in m_aShopTab; these are array slots and are separate from
		/// the MENU_CATEGORY values the shop bag receives.
		/// </summary>
		private enum CHARGE_TAB_KIND
        {
            CHARGE_TAB_GOLD = 0,
            CHARGE_TAB_DIA = 1,
            CHARGE_TAB_COIN = 2,
            CHARGE_TAB_POTION = 3,
            CHARGE_TAB_STAMINA = 4,
        }

		/// <summary>
		/// Set each time ShopChargePopUp opens a popup, so it refers to the most recently opened
		/// one.
		/// </summary>
		private static ShopCharge ms_cShopChargePopup = null;
        public static ShopCharge pShopChargeInstance
        {
            get { return ms_cShopChargePopup; }
        }

		/// <summary>
		/// Clears startsActive on all five toggles, then turns on only the toggle for the requested
		/// category and loads that category into the bag. A category with no case here leaves every
		/// toggle off and no tab loaded.
		/// </summary>
		public static ShopCharge ShopChargePopUp(MENU_CATEGORY i_eChargeTab)
        {
            ShopCharge cPopup = UIWorldFunction.ShopChargePopUp();
            ms_cShopChargePopup = cPopup;

            cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_GOLD].pUIToggle.startsActive = false;
            cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_DIA].pUIToggle.startsActive = false;
            cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_COIN].pUIToggle.startsActive = false;
            cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_POTION].pUIToggle.startsActive = false;
            cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_STAMINA].pUIToggle.startsActive = false;

            switch (i_eChargeTab)
            {
                case MENU_CATEGORY.CATEGORY_GOLD:
                    cPopup.OnChangeShopChargeTab((int)MENU_CATEGORY.CATEGORY_GOLD);
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_GOLD].pUIToggle.startsActive = true;
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_GOLD].pUIToggle.value = true;
                    break;
                case MENU_CATEGORY.CATEGORY_DIA:
                    cPopup.OnChangeShopChargeTab((int)MENU_CATEGORY.CATEGORY_DIA);
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_DIA].pUIToggle.startsActive = true;
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_DIA].pUIToggle.value = true;
                    break;
                // The revival category is shown on the coin tab toggle.
                case MENU_CATEGORY.CATEGORY_REVIVAL:
                    cPopup.OnChangeShopChargeTab((int)MENU_CATEGORY.CATEGORY_REVIVAL);
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_COIN].pUIToggle.startsActive = true;
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_COIN].pUIToggle.value = true;
                    break;
                case MENU_CATEGORY.CATEGORY_POTION:
                    cPopup.OnChangeShopChargeTab((int)MENU_CATEGORY.CATEGORY_POTION);
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_POTION].pUIToggle.startsActive = true;
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_POTION].pUIToggle.value = true;
                    break;
                case MENU_CATEGORY.CATEGORY_STAMINA:
                    cPopup.OnChangeShopChargeTab((int)MENU_CATEGORY.CATEGORY_STAMINA);
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_STAMINA].pUIToggle.startsActive = true;
                    cPopup.m_aShopTab[(int)CHARGE_TAB_KIND.CHARGE_TAB_STAMINA].pUIToggle.value = true;
                    break;
                default:					
                    break;
            }

            return ms_cShopChargePopup;
        }

		/// <summary>
		/// Write-only; it shows or hides the overlay that is up while a diamond store operation is
		/// pending.
		/// </summary>
		public bool pIosMaking
        {
            set
            {
                m_IosMaking.gameObject.SetActive(value);
            }
        }

		public void OnClose()
        {
            UIWorld.instance.pPopup.close(ePopupType.E_ShopCharge);
        }

		/// <summary>
		/// Registers for lobby and battle client messages only when a NetworkManager already
		/// exists, so the popup also works without a network session.
		/// </summary>
		void Awake()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
            }
			
            m_cShopBag = GetComponentInChildren<UIShopBag>();
        }

		// Use this for initialization
		void Start () {

		}

		/// <summary>
		/// The overlay starts hidden each time the popup is enabled, so a pending state from an
		/// earlier opening does not carry over.
		/// </summary>
		void OnEnable()
		{
            pIosMaking = false;
		}

		// Update is called once per frame
		void Update () {

        }

		/// <summary>
		/// Resets both bonus banners, the overlay and the load-failure label, then switches the bag
		/// to the requested category. Nothing changes when no UIShopBag child is found.
		/// </summary>
		void OnChangeShopChargeTab(int i_nActiveValue)
        {			
            UIShopBag cShopBag = GetComponentInChildren<UIShopBag>();
            if(cShopBag != null)
            {
                m_cFirstBuyMessage.gameObject.SetActive(false);
				m_cMonthlyBuyMessage.gameObject.SetActive(false);

				pIosMaking = false;
				m_cShopItemLoadFailMsg.gameObject.SetActive(false);

                // Diamond items come from the platform store, so the bag is emptied (tab -1) until
                // OnInAppPurchasePrepareCheck reports the result.
                if(i_nActiveValue == (int)MENU_CATEGORY.CATEGORY_DIA)
                {
                    cShopBag.pTab = -1;
                    m_nShopChargeTabIndex = -1;

					pIosMaking = true;
                    ThirdPartyManager.instance.DoInAppPurchasePrepare(OnInAppPurchasePrepareCheck);

					Debug.Log("AppPurchaseBonusFirstType = " + InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst);

					// m_isFirst selects the banner: 1 shows the first-purchase bonus and 2 shows
					// the monthly one, each only when its percentage is above zero. For example,
					// m_isFirst 1 with 20 fills string 510000018 with 20.
					if(InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 1 && InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_firstBuyExtraPercent > 0)
					{
						m_cFirstBuyMessage.gameObject.SetActive(true);
						m_cFirstBuyMessage.text = string.Format(Localizer.instance.getString(510000018), InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_firstBuyExtraPercent);
					}
					else if(InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 2 && InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_monthlyBuyExtraPercent > 0)
					{
						m_cMonthlyBuyMessage.gameObject.SetActive(true);
						m_cMonthlyBuyMessage.text = string.Format(Localizer.instance.getString(510000019), InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_monthlyBuyExtraPercent);
					}

				}
                else
                {
                    // Other categories are forwarded directly, with no store preparation step.
                    cShopBag.pTab = i_nActiveValue;
                    m_nShopChargeTabIndex = i_nActiveValue;
                }
            }
        }

		/// <summary>
		/// Callback from DoInAppPurchasePrepare. On success it hides the overlay and shows diamond
		/// items. On failure it keeps the bag empty and shows the load-failure label, and the
		/// overlay stays up.
		/// </summary>
		private void OnInAppPurchasePrepareCheck(bool i_bSucess)
        {
            UIShopBag cShopBag = GetComponentInChildren<UIShopBag>();
            if(i_bSucess)
            {
                Debug.Log("OnInAppPurchasePrepareCheck_Succes");
                pIosMaking = false;
                cShopBag.pTab = (int)MENU_CATEGORY.CATEGORY_DIA;
                m_nShopChargeTabIndex = (int)MENU_CATEGORY.CATEGORY_DIA;
            }
            else
            {
                Debug.Log("OnInAppPurchasePrepareCheck_Fail");
				cShopBag.pTab = -1;
                m_nShopChargeTabIndex = -1;
				m_cShopItemLoadFailMsg.gameObject.SetActive(true);
            }
        }

		/// <summary>
		/// The platform purchase callbacks only log and hide the overlay; the diamond grant path is
		/// in OnDiamond.
		/// </summary>
		private void OnCbSuccess()
        {
            Debug.Log("OnCbSuccess");
            pIosMaking = false;
        }

        private void OnCbFailed(string i_strErrorMessage)
        {
            Debug.Log("OnCbFailed");
            pIosMaking = false;
        }

        private void OnCbCanceled()
        {
            Debug.Log("OnCbCanceled");
            pIosMaking = false;
        }

		/// <summary>
		/// Called with a diamond count when diamonds are granted; the count itself is not used
		/// here.
		/// </summary>
		private void OnDiamond(int i_nDiamondCount)
		{
            Debug.Log("OnCbDiamond");
			// Clears the one-time bonus state before the overlay is hidden.
			DiaResultAck();
           
            pIosMaking = false;
		}

		/// <summary>
		/// Closes the item selection in the bag, then sends the purchase for the current tab.
		/// Diamond items go to the platform store with the four callbacks above, while the other
		/// categories use server charge requests. With the index at -1 no purchase is sent.
		/// </summary>
		public void OnShopChargeReq(int nShopIndex)
        {
            UIShopBag cShopBag = GetComponentInChildren<UIShopBag>();
            if(cShopBag != null)
            {
                cShopBag.ShopItemColseSelected();
            }

			switch (m_nShopChargeTabIndex)
            {
                case (int)MENU_CATEGORY.CATEGORY_GOLD:
                    NetworkManager.instance.DoChargeGoldReq(nShopIndex);
                    break;
                case (int)MENU_CATEGORY.CATEGORY_DIA:
					pIosMaking = true;
                    ThirdPartyManager.instance.BuyItem(nShopIndex, OnCbSuccess, OnCbFailed, OnCbCanceled, OnDiamond);
                    break;
                case (int)MENU_CATEGORY.CATEGORY_STAMINA:
                    NetworkManager.instance.DoChargeStaminaReq(nShopIndex);
                    break;
                case (int)MENU_CATEGORY.CATEGORY_REVIVAL:
                    NetworkManager.instance.DoChargeCoinReq(nShopIndex);
                    break;
                case (int)MENU_CATEGORY.CATEGORY_POTION:
                    NetworkManager.instance.DoChargePotionReq(nShopIndex);
                    break;
				default:
					break;
			}

            // Runs for every tab and also when no purchase was sent, so the money display is
            // refreshed after each click.
            NetworkManager.instance.DoMoneyInfo();
        }

        /// <summary>
        /// After a diamond grant, a pending first or monthly bonus (m_isFirst 1 or 2) is reset to 0
        /// and both banners are hidden; other values are left unchanged.
        /// </summary>
        public void DiaResultAck()
	    {            
            Debug.Log("DiaResultAckDelegate = " + InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst);
            if (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 1 || InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 2)
            {
                InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst = 0;
                m_cFirstBuyMessage.gameObject.SetActive(false);
                m_cMonthlyBuyMessage.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Each charge reply handler shows the same bought-item alert and returns true.
        /// </summary>
        private bool ChargeGoldAckDelegate(HostID remote, RmiContext rmiContext)
        {
			PopupMessage.alimMessage(ALIM_CODE.ALIM_BUY_ITEM);
            return true;
        }

        private bool ChargeStaminaAckDelegate(HostID remote, RmiContext rmiContext)
        {
			PopupMessage.alimMessage(ALIM_CODE.ALIM_BUY_ITEM);
            return true;
        }

        private bool ChargeCoinAckDelegate(HostID remote, RmiContext rmiContext)
        {
			PopupMessage.alimMessage(ALIM_CODE.ALIM_BUY_ITEM);
            return true;
        }

        private bool ChargePotionAckDelegate(HostID remote, RmiContext rmiContext)
        {
			PopupMessage.alimMessage(ALIM_CODE.ALIM_BUY_ITEM);
            return true;
        }
    }
}
