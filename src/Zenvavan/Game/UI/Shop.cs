/*
 * Drives the shop screen: the active tab decides which of the shared buttons are shown, and the
 * selected item's details decide buy, equip or unequip state. Button handlers ask for confirmation
 * with a price, then send requests through the NetworkManager singleton. The class registers
 * itself as a listener on the lobby and battle clients, and its RMI-style handlers carry on
 * multi-step flows. Buying an avatar may first unmount the current one and then mount the new
 * code. Random box draws move through a pair of flags and the completion popup, and the draw
 * effect starts on the next Update.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Game.UI
{
    public class Shop : MonoBehaviour
    {
        /// <summary>
        /// The integer values must match the item category numbers that OnDetailInfoSetting
        /// compares against pCateGory, and the order of the m_aShopTab toggles.
        /// </summary>
        private enum E_SHOPTAB
        {
            E_SHOPTAB_RANDOMBOX = 0,
            E_SHOPTAB_AVATAR,           //아바타    leftShop_01.prefab-02-LeftShop_BackGround/Shop_tab/RightShop_Tab_01
            E_SHOPTAB_PREMIUM,          //프리미엄
            E_SHOPTAB_GENERAL,          //일반      leftShop_01.prefab-02-LeftShop_BackGround/Shop_tab/RightShop_Tab_04
        }

        /// <summary>
        /// Each value is an index into m_cShopBtns, so the inspector array must hold the buttons in
        /// this order: pluck, equip, unequip, buy.
        /// </summary>
        private enum E_BTN_KIND //버튼마다 번호를 주면됨 
        {
            E_BTN_PLUCK = 0,        //뽑기 버튼
            E_BTN_EQUIP,           //장착 버튼
            E_BTN_UNEQUIP,          //장착해체 버튼
            E_BTN_BUY,              //구매버튼
        }       

        [SerializeField]
        private ZenvavanToggle[] m_aShopTab;                       //상점의 탭들
        [SerializeField]
        private ShopDetailInfo m_cDetailInfo;                   //상점의 상세정보

        [SerializeField]
        private ZenvavanButton[] m_cShopBtns;                      //상점의 버튼들
        [SerializeField]
        private ZenvavanButton m_cCouponBtn;                       //자사사이트 인증    쿠폰 패널


        /// <summary>
        /// Last item returned by a random chest draw; RandomChestExtract passes it to the
        /// completion popup.
        /// </summary>
        private Common.Item.CItem m_cRandomBoxItem;
        /// <summary>
        /// Set when a draw result arrives or a repeat draw is confirmed; Update consumes it on the
        /// next frame and clears it.
        /// </summary>
        private bool m_bRandomEffect;
        /// <summary>
        /// True between a repeat draw request and the next OnPluck or draw result, so a repeat draw
        /// does not set the effect flag in the result handler.
        /// </summary>
        private bool m_bRandomBoxOneMore;
        /// <summary>
        /// Avatar code bought while another avatar was worn; the unmount handler mounts it and
        /// resets it to 0, and 0 means nothing is pending.
        /// </summary>
        private int m_nAvatarBuyCode;

        /// <summary>
        /// Starts at 0, the random box tab, so the first OnEnable opens that tab unless
        /// pActiveShopTab was set before.
        /// </summary>
        E_SHOPTAB m_eActiveShopTab;                     //활성화 탭

        #region 싱글톤
        static Shop ms_cInstance = null;

        /// <summary>
        /// Awake sets this to the most recently awakened Shop.
        /// </summary>
        public static Shop pShopInstance
        {
            get { return ms_cInstance; }
        }

        #endregion

        public int pActiveShopTab
        {
            // The value is cast with no range check; a negative value makes OnEnable skip the tab
            // refresh.
            set { m_eActiveShopTab = (E_SHOPTAB)value; }
        }


        private int m_nAvatarEquipCode = 0;
        public int pAvatarEquipCode
        {
            get
            {                                
                return m_nAvatarEquipCode;
            }
        }

        private int m_nPremiumEquipCode = 0;
        public int pPremiumEquipCode
        {
            get
            {
                return m_nPremiumEquipCode;
            }
        }


        /// <summary>
        /// A second instance is only logged and then replaces the first. Listeners are added only
        /// when a NetworkManager already exists; OnDestroy removes them under the same check.
        /// </summary>
        void Awake()
        {
            if (null != ms_cInstance)
            {
                Zenvavan.Framework.Util.Log("Error Shop ms_cInstance ");
            }
            ms_cInstance = this;

            if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.IsInstance())
            {
                Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pLobbyClient.AddListener(this);
                Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }

        // Use this for initialization
        void Start()
        {

        }

        void OnDestroy()
        {
            if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.IsInstance())
            {
                Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pLobbyClient.RemoveListener(this);
                Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pBattleClient.RemoveListener(this);
            }
        }

        // Update is called once per frame
        void Update()
        {

            //일단 여기다가 뽑기 효과 호출 걸어놈
            if (m_bRandomEffect)
            {
                // The popup may not exist yet. The flag is cleared either way, so the effect is
                // tried once per request.
                if (RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp != null)
                {
                    RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.OnEffectStart();
                }
                m_bRandomEffect = false;
            }
        }
        /// <summary>
        /// Reapplies the stored tab each time the shop is shown, so button visibility and the bag's
        /// tab stay in step with m_eActiveShopTab.
        /// </summary>
        void OnEnable()
        {
            if ((int)m_eActiveShopTab > -1)
            {
                OnChangeShopTab((int)m_eActiveShopTab);
            }
        }

        /// <summary>
        /// Resets startsActive on every toggle and turns on index 0, the random box tab. It expects
        /// at least one toggle in the array.
        /// </summary>
        public void OnRandomBoxTabChange()
        {
            for (int i = 0; i < m_aShopTab.Length; i++)
            {
                m_aShopTab[i].pUIToggle.startsActive = false;                
            }
            int nIndex = 0;
            m_aShopTab[nIndex].pUIToggle.startsActive = true;
            m_aShopTab[nIndex].pUIToggle.value = true;
        }
        
        /// <summary>
        /// Applies the tab state before turning on the toggle. The length check keeps a short or
        /// missing array from being indexed.
        /// </summary>
        void OnChangePremiumTab()
        {
            int nIndex = (int)E_SHOPTAB.E_SHOPTAB_PREMIUM;

            OnChangeShopTab(nIndex);
            if (m_aShopTab != null && m_aShopTab.Length > nIndex)
                m_aShopTab[nIndex].pUIToggle.value = true;
        }

        /// <summary>
        /// Stores the tab, rebuilds button visibility, and hands the tab index to a child UIShopBag
        /// if there is one.
        /// </summary>
        void OnChangeShopTab(int i_nActiveValue)
        {            
            E_SHOPTAB eActiveValue = (E_SHOPTAB)i_nActiveValue;
            m_eActiveShopTab = eActiveValue;

            UpdateState();

            //남은시간 갱신 탭이 나뉘었으면 만들어된다
            UIShopBag component = GetComponentInChildren<UIShopBag>();
            if (component != null)
                component.pTab = i_nActiveValue;
        }
        /// <summary>
        /// Unlike OnChangeShopTab, this keeps the active tab and passes the value to the bag's
        /// pItemRefresh instead of pTab.
        /// </summary>
        void OnShopItemRefresh(int i_nActiveValue)
        {
            UpdateState();

            //남은시간 갱신 탭이 나뉘었으면 만들어된다
            UIShopBag component = GetComponentInChildren<UIShopBag>();
            if (component != null)
                component.pItemRefresh = i_nActiveValue;
        }

        /// <summary>
        /// Every button is hidden first. For the random box tab only pluck is shown; for general
        /// only buy. The avatar and premium tabs leave all buttons hidden until OnDetailInfoSetting
        /// runs for a selected item.
        /// </summary>
        void UpdateState()
        {
            foreach (ZenvavanButton btn in m_cShopBtns)
            {
                btn.gameObject.SetActive(false);
            }

            switch (m_eActiveShopTab)
            {
                case E_SHOPTAB.E_SHOPTAB_RANDOMBOX: //랜덤박스
                    
                    m_cShopBtns[(int)E_BTN_KIND.E_BTN_PLUCK].gameObject.SetActive(true);
                    break;
                case E_SHOPTAB.E_SHOPTAB_GENERAL: //일반
                    m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(true);

                    break;
                default:

                    break;
            }
        }


        //뽑기 성공처리
        void OnRandomBoxWarningEnd()
        {
 
            // Both popups are closed before the close request, so nothing from the draw stays on
            // screen.
            if (PluckCompletionPopUp.pPluckCompletionPopUpInstance != null)
            {
                PluckCompletionPopUp.pPluckCompletionPopUpInstance.OnClose();
            }

            if (RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp != null)
            {
                RandomBoxPluckPopUp.ms_RandomBoxPluckPopUp.OnClose();
            }

            // The close request uses the table ID of the item currently shown in the detail panel.
            Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.RandomChestCloseReq(m_cDetailInfo.pDetailInfoSet.pTableID);
        }


        #region 공통처리부분

        /// <summary>
        /// Linear search of the NetworkManager's owned avatar list. It returns false for an empty
        /// list.
        /// </summary>
        public bool HaveAvatarCheck(int i_nAvatarCode)
        {
            for (int i = 0; i < Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pHaveAvatars.Count; i++)
            {
                if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pHaveAvatars[i] == i_nAvatarCode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same linear search, over the owned premium list.
        /// </summary>
        public bool HavePremiumCheck(int i_nPremiumCode)
        {
            for (int i = 0; i < Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pHavePremiums.Count; i++)
            {
                if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pHavePremiums[i] == i_nPremiumCode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets button state for the chosen item and then stores it as the detail item. Every buy,
        /// pluck and equip handler reads that stored item, so this must run first. Categories other
        /// than 1, 2 and 3 change no buttons.
        /// </summary>
        public void OnDetailInfoSetting(Zenvavan.Framework.Network.DataClass.ShopItem i_cSelectShopItem)
        {
            switch (i_cSelectShopItem.pCateGory)
            {
                case (int)E_SHOPTAB.E_SHOPTAB_AVATAR:
                    bool bAvatarCheck = HaveAvatarCheck(i_cSelectShopItem.pTableRowData.getItem());
                    // Owned avatar: buy is hidden. The item's main shape is compared with the
                    // hero's current avatar shape to pick unequip when they match and equip when
                    // they do not.
                    if (bAvatarCheck == true)
                    {
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(false);
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_EQUIP].gameObject.SetActive(false);
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_UNEQUIP].gameObject.SetActive(false);
                        if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pSelectedHeroInfo.pAvatarShape == i_cSelectShopItem.pItemTableRowData.getShapeMain1())
                        {
                            m_cShopBtns[(int)E_BTN_KIND.E_BTN_UNEQUIP].gameObject.SetActive(true);
                        }
                        else
                        {
                            m_cShopBtns[(int)E_BTN_KIND.E_BTN_EQUIP].gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        // Not owned: only buy is shown. It gets the Select state only when hero
                        // level is at least the item's needed level and hero type equals the
                        // item's job. For example, level 10 against need 12 leaves the state
                        // unchanged.
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(true);
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_EQUIP].gameObject.SetActive(false);
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_UNEQUIP].gameObject.SetActive(false);
                        if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pSelectedHeroInfo.pLevel >= i_cSelectShopItem.pItemTableRowData.getNeedLv() && Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.instance.pSelectedHeroInfo.pType == i_cSelectShopItem.pItemTableRowData.getJob())
                        {
                            m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].pState = eState.Select;
                        }
                    }
                    break;
                case (int)E_SHOPTAB.E_SHOPTAB_PREMIUM:
                    bool bPremiumCheck = HavePremiumCheck(i_cSelectShopItem.pTableRowData.getItem());
                    // Buy is shown first, then hidden again if the premium item is already owned.
                    m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(true);
                    if (bPremiumCheck==true)
                    {
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(false);
                    }
                    else
                    {
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].gameObject.SetActive(true);
                        m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].pState = eState.Select;
                    }
                    break;
                case (int)E_SHOPTAB.E_SHOPTAB_GENERAL:
                    // Visibility for this tab comes from UpdateState; here only the state is set.
                    m_cShopBtns[(int)E_BTN_KIND.E_BTN_BUY].pState = eState.Select;
                    break;
            }

            m_cDetailInfo.pDetailInfoSet = i_cSelectShopItem;
        }

        void OnPluckEnd()
        {
            // Shows the warning confirmation; OnRandomBoxWarningEnd runs only through that popup's
            // callback.
            Zenvavan.Framework.PopupMessage.comfimRandomBoxWarning(OnRandomBoxWarningEnd);
        }

        /// <summary>
        /// Sets the repeat flag before sending, so the result handler will not set the effect flag
        /// for this draw.
        /// </summary>
        void OnRandomBoxOneMore()
        {
            m_bRandomBoxOneMore = true;
            if (Zenvavan.Core.BaseMonoSingleton<Framework.NetworkManager>.IsInstance())
            {
                Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoRandomChestExtractReq(m_cDetailInfo.pDetailInfoSet.pTableID);
            }
        }

        #region 뽑기 / 구매

        void OnBuyPluck()
        {
            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoRandomChestExtractReq(m_cDetailInfo.pDetailInfoSet.pTableID);
        }

        /// <summary>
        /// After a repeat draw this starts the effect and clears the repeat flag. Otherwise it asks
        /// for payment confirmation, like OnPluckBtn.
        /// </summary>
        void OnPluck()
        {
            if (m_bRandomBoxOneMore == true)
            {
                m_bRandomEffect = true;
                m_bRandomBoxOneMore = false;
            }
            else
            {
                // The confirmation shows the detail item's price and calls OnBuyPluck only through
                // its callback.
                Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyPluck, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
            }
        }

        public void OnPluckBtn()
        {
            Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyPluck, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
        }

        #endregion

        #region 장착 / 탈장착

        /// <summary>
        /// Only acts on the avatar tab. It sends the item code (getItem), not the table ID that the
        /// buy requests use.
        /// </summary>
        public void OnEquipBtn()
        {
            E_SHOPTAB eState = m_eActiveShopTab;
            switch (eState)
            {
                case E_SHOPTAB.E_SHOPTAB_AVATAR:
                    Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopAvatarMountReq(m_cDetailInfo.pDetailInfoSet.pTableRowData.getItem());
                    break;
            }
        }

        /// <summary>
        /// Same tab check as OnEquipBtn, and it sends the same item code to the unmount request.
        /// </summary>
        public void OnUnEquipBtn()
        {
            E_SHOPTAB eState = m_eActiveShopTab;
            switch (eState)
            {
                case E_SHOPTAB.E_SHOPTAB_AVATAR:
                    Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopAvatarUnMountReq(m_cDetailInfo.pDetailInfoSet.pTableRowData.getItem());
                    break;
            }
        }

        #endregion


        #region 구입

        /// <summary>
        /// The three buy requests send the table ID and are only reached through confirmation
        /// callbacks set up in OnBuyBtn.
        /// </summary>
        void OnBuyAvatar()
        {
            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopByAvatarReq(m_cDetailInfo.pDetailInfoSet.pTableID);
        }

        void OnBuyPremium()
        {
            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopByPremiumReq(m_cDetailInfo.pDetailInfoSet.pTableID);
        }

        void OnBuyItem()
        {
            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopByItemReq(m_cDetailInfo.pDetailInfoSet.pTableID);
        }



        #endregion



        public void OnCouponInputBtn()
        {
            //쿠폰입력
            Zenvavan.Core.BaseMonoSingleton<UIWorld>.instance.pPopup.popup<EventInputBox>(ePopupType.E_EVENT_INPUT_BOX).init(Common.EVENT_INPUT_BOX.EVENT_INPUT_BOX_COUPON);
        }

        /// <summary>
        /// Checked before any tab logic: a premium-flagged item is refused with an error while the
        /// NetworkManager reports a premium equip code of 0.
        /// </summary>
        public void OnBuyBtn()
        {
            //프리미엄 아이템 살 경우 체크
            if (m_cDetailInfo.pDetailInfoSet.pTableRowData.getPremium() == true && Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPremiumEquipCode == 0)
            {
                Zenvavan.Framework.PopupMessage.errorNotify(Zenvavan.Common.Network.Error.ERROR_CODE.ERROR_SHOP_PREMIUM_GOOD);
                return;
            }

            switch (m_eActiveShopTab)
            {
                case E_SHOPTAB.E_SHOPTAB_AVATAR:
                    // The hero type's last digit must be above 1. For example type 21 gives 1 and
                    // is refused, while type 22 gives 2 and goes on to the job check.
                    if (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pType % 10 <= 1)
                    {
                        //쇼핑기본은 아바타 우선 구매 불가                        
                        Zenvavan.Framework.PopupMessage.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_AVATAR_BUY_FAIL);
                    }
                    else if (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pType
                        != m_cDetailInfo.pDetailInfoSet.pItemTableRowData.getJob())
                    {
                        Zenvavan.Framework.PopupMessage.errorNotify(Zenvavan.Common.Network.Error.ERROR_CODE.ERROR_ITEM_CANNOT_WEAR);
                    }
                    else if (m_cDetailInfo.pDetailInfoSet.pTableRowData.getPremium())
                    {
                        // 프리미엄 캐릭이고 할인 적용
                        if (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPremiumEquipCode >= 392000004 && Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPremiumEquipCode != 392000007)
                        {
                            // 할인 수치 계산
                            int discountValue = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Network.DataClass.PremiumInfo>.instance.pPremiumAvatarDiscount;
                            // Whole-number percent to fraction. For example a discount of 20 and a
                            // price of 999 give 199.8, cut to 199 by the int cast, so 800 is
                            // charged.
                            float discountPercent = ((float)discountValue / 100.0f);
                            float disValue = (((float)m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice() * discountPercent));
                            Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyAvatar, (m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice() - (int)disValue));
                        }
                        else if (Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPremiumEquipCode >= 392000002 && Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPremiumEquipCode <= 392000003)
                        {
                            // Codes in this closed range pay the full price; any premium code
                            // outside both ranges gets the not-allowed alert and no confirmation.
                            Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyAvatar, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
                        }
                        else
                        {
                            Zenvavan.Framework.PopupMessage.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_PREMIUM_AVATAR_BUY_NOT);
                        }
                    }
                    else
                    {
                        Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyAvatar, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
                    }
                    break;
                case E_SHOPTAB.E_SHOPTAB_PREMIUM:

                    // Integer division takes one digit from the item code. For example 390000001
                    // gives 90000001 / 10000000 = 9, which sends a premium buy request; any other
                    // result sends a normal item buy request.
                    int npremiumFirst = (m_cDetailInfo.pDetailInfoSet.pTableRowData.getItem() - 300000000) / 10000000;

                    if(npremiumFirst == 9)
                        Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyPremium, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
                    else
                        Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyItem, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
                    break;
                case E_SHOPTAB.E_SHOPTAB_GENERAL:
                    Zenvavan.Framework.PopupMessage.comfimChageShopCash(OnBuyItem, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice());
                    break;
            }
        }

        #endregion


        /// <summary>
        /// Like the other handlers here, this takes Proud HostID and RmiContext parameters and
        /// returns true; this one changes nothing.
        /// </summary>
        public bool AvatarListNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<int> avatars)
        {
            return true;
        }
        public bool AvatarMountAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code)
        {
            // Refreshes button state and the bag for the current tab without changing it.
            OnShopItemRefresh((int)m_eActiveShopTab);
            return true;
        }

        public bool AvatarUnmountAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code)
        {
            // A pending code means this unmount was started by ShopBuyAvatarAckDelegate. The new
            // avatar is mounted and the code cleared. The refresh then waits for the mount
            // handler.
            if (m_nAvatarBuyCode > 0)
            {
                Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopAvatarMountReq(m_nAvatarBuyCode);
                m_nAvatarBuyCode = 0;
            }
            else
            {
                OnShopItemRefresh((int)m_eActiveShopTab);
            }
            return true;
        }

        public bool ShopBuyItemAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte recvType)
        {
            return true;
        }

        public bool ShopBuyAvatarAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code)
        {

            // The alert is shown before the mount flow starts, whichever branch follows.
            Zenvavan.Framework.PopupMessage.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_BUY_ITEM);
            // The hero's current avatar shape is looked up in the owned list. If it is there, it
            // is unmounted first and the new code is kept for AvatarUnmountAckDelegate; if not,
            // the new code is mounted at once.
            if (HaveAvatarCheck(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pAvatarShape) == true)
            {
                m_nAvatarBuyCode = code;
                Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopAvatarUnMountReq(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pAvatarShape);
            }
            else
            {
                Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopAvatarMountReq(code);
            }

            return true;
        }

        public bool ShopBuyPremiumAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code)
        {
            // Only a valid premium code looks up its row. Levels 2 and 3 show a message box with
            // the premium setting shortcut; other levels show nothing.
            if (Zenvavan.Core.BaseSingleton<External.CTableManager>.instance.isValidPremiumTable(code) == true)
            {
                External.CPremiumTableRow row = Zenvavan.Core.BaseSingleton<External.CTableManager>.instance.getPremiumTableRow(code);
                switch (row.getLevel())
                {
                    case 2:
                        UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.PremiumInfoLevel02,
                            UIWorldFunction.shortCutPremiumSetting, null);
                        break;
                    case 3:
                        UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.PremiumInfoLevel03,
                            UIWorldFunction.shortCutPremiumSetting, null);
                        break;
                }
            }
            
            // Runs whether the code was valid or not, so the tab's buttons are always rebuilt
            // after a premium purchase.
            OnChangeShopTab((int)m_eActiveShopTab);


            return true;
        }

        public void RandomChestExtract()
        {
            // The popup gets OnRandomBoxOneMore and OnPluckEnd as its two callbacks, plus the
            // stored item, the price and the item's getOnceMore value.
            Zenvavan.Framework.PopupMessage.comfimPluckCompletion(OnRandomBoxOneMore, OnPluckEnd, m_cRandomBoxItem, m_cDetailInfo.pDetailInfoSet.pTableRowData.getPrice(), m_cDetailInfo.pDetailInfoSet.pTableRowData.getOnceMore());                    
        }

        public bool RandomChestExtractAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte recvType, Common.Item.CItem item)
        {
            // The received item object is kept as is; for result type 1 its m_tab is overwritten
            // with the economics tab.
            m_cRandomBoxItem = item;
            if (recvType == 1)
            {
                //뽑기 한번더 성공
                m_cRandomBoxItem.m_tab = (int)Common.ITEM_TAB.ECONOMICS;
            }
                        
            // Any earlier completion popup is closed before RandomChestExtract opens a new one. A
            // repeat draw therefore replaces the previous result popup.
            if (PluckCompletionPopUp.pPluckCompletionPopUpInstance != null)
            {
                PluckCompletionPopUp.pPluckCompletionPopUpInstance.OnClose();
            }
            // Only a first draw sets the effect here; after a repeat draw the flag stays false,
            // and the effect waits for OnPluck.
            if (m_bRandomBoxOneMore == false)
            {
                m_bRandomEffect = true;
            }
            RandomChestExtract();
            return true;
        }
        
        public bool RandomChestCloseAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
        {
            return true;
        }

        public void OnPremiumShop()
        {
            // Opens the premium shop through the UIWorld menu, passing true.
            Zenvavan.Core.BaseMonoSingleton<UIWorld>.instance.pMenu.popupPremiumShop(true);
        }
    }
}
