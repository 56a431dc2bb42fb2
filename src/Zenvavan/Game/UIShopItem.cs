/*
 * Renders one shop entry and handles its selection. The pItemData setter resets the entry, then
 * picks the name, level line, state sprite, bonus and price text by the item's category, and
 * finally shows either the avatar icon or the normal icon. OnSelected walks every UIShopItem in
 * the scene so that only the tapped one shows its selection sprite. Charge items then open a
 * purchase confirmation, the offer wall or the in-app flow and clear their highlight after a short
 * delay, while other items hand their data to the shop's detail panel; purchases go to ShopCharge
 * with the item's table id.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework.ThirdParty;


namespace Zenvavan.Game
{
    public class UIShopItem : MonoBehaviour
    {
        public enum eStateShopItem
        {
            Default,
            Break,
            Have,
            Equip
        }

        public enum eUseStateShopItem
        {
            Default,
            LiimitLevel,
            LiimitJob,
            LiimitHave,
            LiimitEquip
        }

        public enum eBonusType
        {
            BonusType_1,
            BonusType_2,
            BonusType_3,
            BonusType_4,
            BonusType_5,
            BonusType_6
        }

        public const float STANDARD_SHOP_ITEM_SIZE = 140.0f;
		[SerializeField] private UISprite					m_cUiIcon;		// 아이템 아이콘
		[SerializeField] private UISprite					m_cUIAvatarIcon;		// 아이템 아이콘
        [SerializeField] private Zenvavan.Game.UI.UISwitchSprite m_cUiUseState;		// 아이템 구매시
		[SerializeField] private Zenvavan.Game.UI.UISwitchSprite m_cUiState;			// 아이템 구매 가능 상태
		[SerializeField] private UILabel					m_cUiCount;         // 상품 갯수
		[SerializeField] private UILabel   					m_cUiLevel;         // 상품 레벨
		[SerializeField] private UILabel					m_cUIName;			// 상품 이름
		[SerializeField] private UISprite					m_cUiSelect;		// 선택됨 스프라이트
		[SerializeField] private UISprite					m_cUiDisable;		// 선택중 스프라이트
		[SerializeField] private Zenvavan.Game.UI.UISwitchSprite m_cUiMoneyKind;		// 가격 종류 스프라이트
		[SerializeField] private UILabel					m_cUiMoney;			// 가격
		[SerializeField] private Zenvavan.Game.UI.UISwitchSprite m_cUiMoneyKind2;		// 할인 전 가격 종류 스프라이트
		[SerializeField] private UILabel					m_cUiMoney2;			// 할인 전 가격
		[SerializeField] private GameObject					m_cBonusObj;		// 보너스 오브젝트
		[SerializeField] private UILabel					m_cUiBonusNum;		// 보너스갯수
		/// <summary>
		/// Set only for charge categories and passed to the first-purchase popup, e.g. amount 100
		/// with bonus 20 gives 120.
		/// </summary>
		private int											m_nBonusPlusCount;	// 보너스를 합한 수량.
		[SerializeField] private GameObject					m_cDiscountObj;		// 할인 오브젝트
		[SerializeField] private UILabel					m_cDiacountText;	// 할인 텍스트
        [SerializeField] private UISprite					m_cPremiumItemBG; // 프리미엄 이미지
		[SerializeField] private Zenvavan.Game.UI.UISwitchSprite m_cEtcSprite;      // 프리미엄 기세 상품
		[SerializeField] private UISprite					m_PremiumAvatarText; //프리미엄 문구
		#region switch button variable
		/// <summary>
		/// Marks the entry as a charge item; OnSelected uses it to choose between the purchase path
		/// and the detail panel. The setter only ever sets it to true.
		/// </summary>
		bool m_bShopcharge = false;
		#endregion

        /// <summary>
        /// Serialized so starting states can be set in the inspector; the setters below compare
        /// against these to skip unchanged values.
        /// </summary>
        [SerializeField] private eUseStateShopItem m_useState;
        [SerializeField] private eStateShopItem m_state;

        private CShopTableRow m_tableRowData;
        private ShopItem m_data;
                
        private void Start()
        {
        }

        private void Update()
        {
        }

        public bool pIsSelect
        {
            get
            {
                return m_cUiSelect.gameObject.activeSelf;
            }
        }

        /// <summary>
        /// false shows the disable overlay, true hides it.
        /// </summary>
        public bool pIsActive
        {
            set
            {
                m_cUiDisable.gameObject.SetActive(!value);
            }
        }

        public eUseStateShopItem pUseState
        {
            set
            {
                // An unchanged value returns early; otherwise the enum's int value becomes the
                // sprite index, e.g. LiimitJob gives 2.
                if (true == (m_useState == value)) return;
                
                m_useState = value;
                m_cUiUseState.pSwitch = (int)m_useState;
            }
        }

        public eStateShopItem pState
        {
            set
            {
                if (true == (m_state == value)) return;
                
                m_state = value;
                m_cUiUseState.pSwitch = (int)m_state;
            }
        }

        public ShopItem pItemData
        {
            set
            {
                // Every assignment first hides the discount, bonus, old-price and premium widgets
                // and resets the extra and state sprites, so a reused entry does not carry them
                // over from the previous item.
                m_cDiscountObj.gameObject.SetActive(false);
                m_cBonusObj.gameObject.SetActive(false);
                m_cUiMoneyKind2.gameObject.SetActive(false);
                m_cUiMoney2.gameObject.SetActive(false);
                m_cPremiumItemBG.gameObject.SetActive(false);
                m_PremiumAvatarText.gameObject.SetActive(false);

                m_cEtcSprite.pSwitch = -1;

                m_cUiState.pSwitch = 0;

                m_data = value;
                // Null hides the icon, count and level and stops here; the name and price text
                // keep their earlier values and m_tableRowData is not updated.
                if (m_data == null)
                {
                    m_cUiIcon.gameObject.SetActive(false);
                    m_cUiCount.gameObject.SetActive(false);
                    m_cUiLevel.gameObject.SetActive(false);

                    m_cUiUseState.pSwitch = 0;
                    return;
                }
                else
                {
                    m_cUiIcon.gameObject.SetActive(true);
                    m_cUiUseState.pSwitch = 0;

                    // Category 0 uses the random chest row: one level when min equals max, e.g.
                    // "Lv: 5", otherwise a range such as "Lv: 3 ~ 7".
                    if (m_data.pCateGory == 0)
                    {
                        m_cUIName.text = Localizer.instance.findString(m_data.pSetRandomChestTableRowData.getName());
						if (m_data.pSetRandomChestTableRowData.getLevelMin () == m_data.pSetRandomChestTableRowData.getLevelMax ()) {
							m_cUiLevel.text = string.Format ("Lv: {0}", m_data.pSetRandomChestTableRowData.getLevelMax ());
						} else {
							m_cUiLevel.text = string.Format ("Lv: {0} ~ {1}", m_data.pSetRandomChestTableRowData.getLevelMin(), m_data.pSetRandomChestTableRowData .getLevelMax());
						}
                    }
                    else if (m_data.pCateGory == 1)
                    {
                        // Category 1 checks in priority order: worn by the hero gives state 4,
                        // already owned 3, wrong job 2, level too low 1; the first match wins and
                        // no match leaves state 0. The level line shows the item's job as text.
                        if (true == (NetworkManager.instance.pSelectedHeroInfo.pAvatarShape == m_data.pItemTableRowData.getShapeMain1()))
                        {
                            m_cUiState.pSwitch = 4;
                        }
                        else if (true == Zenvavan.Game.UI.Shop.pShopInstance.HaveAvatarCheck(m_data.pTableRowData.getItem()))
                        {
                            m_cUiState.pSwitch = 3;
                        }
                        else if (NetworkManager.instance.pSelectedHeroInfo.pType != m_data.pItemTableRowData.getJob())
                        {
                            m_cUiState.pSwitch = 2;
                        }
                        else if (NetworkManager.instance.pSelectedHeroInfo.pLevel < m_data.pItemTableRowData.getNeedLv())
                        {
                            m_cUiState.pSwitch = 1;
                        }

                        m_cUIName.text = Localizer.instance.findString(m_data.pItemTableRowData.getItemName());
                        m_cUiLevel.text = EnumJobtoText.GetText((Common.CHARACTER_TYPE)m_data.pItemTableRowData.getJob());
                    }
                    else if (m_data.pCateGory == 2)
                    {
                        // Category 2 with a slot above 5 shows only the item name. Slots up to 5
                        // use the premium table: owned gives state 3; otherwise state 1 when the
                        // item id is at least the equipped premium code plus 2 and the premium
                        // level exceeds 1, e.g. equipped code 100 marks items 102 and up.
                        if (m_data.pSlot > 5)
                        {
                            m_cUIName.text = Localizer.instance.findString(m_data.pItemTableRowData.getItemName());
                            m_cUiLevel.text = null;
                        }
                        else
                        {
                            if (true == (Zenvavan.Game.UI.Shop.pShopInstance.HavePremiumCheck(m_data.pTableRowData.getItem())))
                            {
                                m_cUiState.pSwitch = 3;
                            }
                            else if ((NetworkManager.instance.pPremiumEquipCode + 2) <= m_data.pTableRowData.getItem() && m_data.pSlot <= 5 && m_data.pPremiumTableData.getLevel() > 1)
                            {
                                m_cUiState.pSwitch = 1;
                            }
                            m_cUIName.text = Localizer.instance.findString(m_data.pPremiumTableData.getComment());
                            m_cUiLevel.text = null;
                            m_cPremiumItemBG.gameObject.SetActive(true);
                        }
                    }
                    else if (m_data.pCateGory == 18 || m_data.pCateGory == 19 || m_data.pCateGory == 17 || m_data.pCateGory == 16 || m_data.pCateGory == 15)
                    {
						m_cUIName.text = Localizer.instance.getString (m_data.pTableRowData.getItemName()); 

						if(m_data.pCateGory != 15) {
							m_cUIName.text += "\n" + m_data.pTableRowData.getAmount().ToString();
						}

						int nPercent = 0;
						int nBonus = 0;

						// Category 18 picks the bonus columns by the gold type and 19 by the
						// diamond type; type n reads the table's settype n+1 columns, and a type
						// outside 0 to 5 leaves percent and bonus at 0.
						if (m_data.pCateGory == 18) {
							switch (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_goldType) {
							case 0:
								nPercent = m_data.pTableRowData.getsettype1_percent();
								nBonus = m_data.pTableRowData.getsettype1_bonus ();
								break;
							case 1:
								nPercent = m_data.pTableRowData.getsettype2_percent();
								nBonus = m_data.pTableRowData.getsettype2_bonus ();
								break;
							case 2:
								nPercent = m_data.pTableRowData.getsettype3_percent();
								nBonus = m_data.pTableRowData.getsettype3_bonus ();
								break;
							case 3:
								nPercent = m_data.pTableRowData.getsettype4_percent();
								nBonus = m_data.pTableRowData.getsettype4_bonus ();
								break;
							case 4:
								nPercent = m_data.pTableRowData.getsettype5_percent();
								nBonus = m_data.pTableRowData.getsettype5_bonus ();
								break;
							case 5:
								nPercent = m_data.pTableRowData.getsettype6_percent();
								nBonus = m_data.pTableRowData.getsettype6_bonus ();
								break;
							}
						} else if (m_data.pCateGory == 19) {
							//만원짜리 다이아 최대 구입조건으로 UI 상에서 구입한 것으로 표시되게 처리
							if( m_data.pTableRowData.getPrice () == 0)
							{
								// Returning here skips the price, money-kind and icon setup and
								// leaves m_tableRowData unchanged.
								gameObject.SetActive(false);
								return;
							}
							switch (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_diaType)
							{
							case 0:
								nPercent = m_data.pTableRowData.getsettype1_percent();
								nBonus = m_data.pTableRowData.getsettype1_bonus ();
								break;
							case 1:
								nPercent = m_data.pTableRowData.getsettype2_percent();
								nBonus = m_data.pTableRowData.getsettype2_bonus ();
								break;
							case 2:
								nPercent = m_data.pTableRowData.getsettype3_percent();
								nBonus = m_data.pTableRowData.getsettype3_bonus ();
								break;
							case 3:
								nPercent = m_data.pTableRowData.getsettype4_percent();
								nBonus = m_data.pTableRowData.getsettype4_bonus ();
								break;
							case 4:
								nPercent = m_data.pTableRowData.getsettype5_percent();
								nBonus = m_data.pTableRowData.getsettype5_bonus ();
								break;
							case 5:
								nPercent = m_data.pTableRowData.getsettype6_percent();
								nBonus = m_data.pTableRowData.getsettype6_bonus ();
								break;
							}
						}

						// A positive bonus is appended to the name and its percent shown in the
						// badge; e.g. amount 100, bonus 20, percent 20 gives "... + 20", a "20%"
						// badge and a total of 120. Without a bonus the total is just the amount.
						if(nBonus > 0) {
							m_cUIName.text += " + " + nBonus.ToString ();
							m_cBonusObj.gameObject.SetActive(true);
							m_cUiBonusNum.text = nPercent.ToString() + "%";
							m_nBonusPlusCount = m_data.pTableRowData.getAmount() + nBonus;
						} else {
							m_nBonusPlusCount = m_data.pTableRowData.getAmount();
						}


                        m_cUiLevel.text = null;

                        m_bShopcharge = true;
                    }
                    else
                    {
                        m_cUIName.text = Localizer.instance.findString(m_data.pTableRowData.getComment());
                        m_cUiLevel.text = null;
                    }
                    
                    // Premium avatars with a discount show price minus the truncated discount,
                    // e.g. price 1000 at 15% gives 1000 - 150 = 850, with 1000 shown as the
                    // pre-discount price; without a discount the plain table price is shown.
                    if(m_data.pCateGory == 1 && true == m_data.pTableRowData.getPremium())
                    {
                        m_PremiumAvatarText.gameObject.SetActive(true);
                        if (PremiumInfo.instance.pPremiumAvatarDiscount > 0)
                        {
                            m_cDiscountObj.gameObject.SetActive(true);

                            int NowDiscount = PremiumInfo.instance.pPremiumAvatarDiscount;
                            Debug.Log("AvatarDiscount:" + NowDiscount);
                            float GetDiscount = NowDiscount / 100.0f;
                            float DiscountPrice = m_data.pTableRowData.getPrice() * GetDiscount;

							m_cDiacountText.text = NowDiscount.ToString() + '%';
                            m_cUiMoney.text = string.Format("{0}", m_data.pTableRowData.getPrice() - (int)DiscountPrice);
                            m_cUiMoney2.gameObject.SetActive(true);
                            m_cUiMoney2.text = string.Format("{0}", m_data.pTableRowData.getPrice());
                            m_cUiMoneyKind2.gameObject.SetActive(true);

                            if (m_data.pTableRowData.getCash() == 0)
                                m_cUiMoneyKind2.pSwitch = -1;
                            else if (m_data.pTableRowData.getCash() == 1)
                                m_cUiMoneyKind2.pSwitch = -1;
                        }
                        else
                        {
                            m_cUiMoney.text = string.Format("{0}", m_data.pTableRowData.getPrice());
                        }
                    }
                    else
                    {
                        m_cUiMoney.text = string.Format("{0}", m_data.pTableRowData.getPrice());
                        // Category 19 replaces the table price with the store price that
                        // ThirdPartyManager returns for the table id.
                        if (m_data.pCateGory == 19)
                        {
                            Debug.LogWarning("Price : " + ThirdPartyManager.instance.GetInAppPrice(m_data.pTableID));
                            m_cUiMoney.text = ThirdPartyManager.instance.GetInAppPrice(m_data.pTableID).ToString();
                        }
                    }
                    // Cash 0 and 1 select money sprites 0 and 1; any other value selects 2.
                    if (m_data.pTableRowData.getCash() == 0)
                        m_cUiMoneyKind.pSwitch = 0;
                    else if (m_data.pTableRowData.getCash() == 1)
                        m_cUiMoneyKind.pSwitch = 1;
                    else
                        m_cUiMoneyKind.pSwitch = 2;

                }
                // Reached only with non-null data, since the null case returned earlier. Both
                // icons are hidden first, then category 1 shows the avatar icon and every other
                // category the normal icon.
                m_tableRowData = m_data.pTableRowData;
                m_cUiIcon.gameObject.SetActive(false);
                m_cUIAvatarIcon.gameObject.SetActive(false);
                if (m_data.pCateGory == 1)
                {
                    m_cUIAvatarIcon.gameObject.SetActive(true);
                    m_cUIAvatarIcon.spriteName = m_data.pIconSpriteName;
                    m_cUIAvatarIcon.atlas = m_data.pIconAtlas;
                }
                else
                {
                    m_cUiIcon.gameObject.SetActive(true);
                    m_cUiIcon.spriteName = m_data.pIconSpriteName;
                    m_cUiIcon.atlas = m_data.pIconAtlas;
                }
            }
        }

        /// <summary>
        /// Confirmation callback for the cash-charge popup; OnFirstBuySubmit sends the same request
        /// but is handed separately to the first-purchase popup.
        /// </summary>
        private void OnBuySubmit()
        {
            ShopCharge.pShopChargeInstance.OnShopChargeReq(m_data.pTableID);
        }

		private void OnFirstBuySubmit() {
			ShopCharge.pShopChargeInstance.OnShopChargeReq(m_data.pTableID);
		}

        public void OnSelected()
        {
            // Scans all active UIShopItem objects in the scene on each tap, so selection is
            // exclusive across every shop list present, not only among this entry's siblings.
            UIShopItem[] itemList = (UIShopItem[])UIShopItem.FindObjectsOfType(typeof(UIShopItem));
            foreach (UIShopItem itemObj in itemList)
            {
                if (null != itemObj && null != itemObj.m_cUiSelect)
                {
					if (true == (this == itemObj)) {

						if (true == m_bShopcharge) 
                        {
							// 충전 아이템의 경우. 
							itemObj.m_cUiSelect.gameObject.SetActive (true);

							// Categories 15 to 18 confirm with the table price; any other charge
							// item goes to the offer wall when its price is 0 and to the in-app
							// flow below otherwise.
							if (m_data.pCateGory == 18 || m_data.pCateGory == 16 || m_data.pCateGory == 15 || m_data.pCateGory == 17) {
								PopupMessage.comfimChageShopCash (new UIChargeBuyPopUp.onClickOK (OnBuySubmit),m_data.pTableRowData.getPrice());
							} else if (m_data.pTableRowData.getPrice() == 0) {
                                FreeCharge.OnOfferWall();
							} else {
                                // 사용자가 어떠한 사항도 구매하지 않았다면 처음 구매하는 보너스를 제공한다.
                                if (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus == null)
                                {
                                    Debug.Log("UIShopItem : InAppPurchaseBonusInfo = NULL");
                                    // Returning here skips the coroutine below, so the selection
                                    // sprite stays shown.
                                    return;
                                }
                                // m_isFirst 1 uses the first-purchase percent and 2 uses the
                                // monthly percent, each only when that percent is positive; in
                                // every other case the charge request is sent at once without a
                                // popup.
                                if (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 1 && InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_firstBuyExtraPercent > 0) {

                                    PopupMessage.comfimFirstBuy(new UIChargeBuyPopUp.onClickOK (OnFirstBuySubmit), m_nBonusPlusCount, InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_firstBuyExtraPercent);
                                }
                                else if (InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_isFirst == 2 && InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_monthlyBuyExtraPercent > 0)
                                {
                                    PopupMessage.comfimFirstBuy(new UIChargeBuyPopUp.onClickOK(OnFirstBuySubmit), m_nBonusPlusCount, InAppPurchaseBonusInfo.instance.pInAppPurchaseBonus.m_monthlyBuyExtraPercent);
                                }
                                else
                                {
                                    ShopCharge.pShopChargeInstance.OnShopChargeReq(m_data.pTableID);
                                }
							}

							// Charge items only flash the selection: the sprite is cleared 0.1
							// seconds later.
							StartCoroutine (CloseSelectedCoroutine (itemObj));

						}
						else 
                        {
							// 충전 아이템이 아닌 경우.
							itemObj.m_cUiSelect.gameObject.SetActive (true);
							// Non-charge items keep the highlight and fill the shop's detail panel
							// with this entry's data.
							Zenvavan.Game.UI.Shop.pShopInstance.OnDetailInfoSetting (m_data);
						}
					}
					else 
                    {
						itemObj.m_cUiSelect.gameObject.SetActive (false);
					}
                }
            }
            return;
        }

        public void CloseSelected()
        {
        }

        private IEnumerator CloseSelectedCoroutine(UIShopItem i_cShopItem)
        {            
            // WaitForSeconds uses scaled time, so while the time scale is 0 the highlight stays
            // on.
            yield return new WaitForSeconds(0.1f);
            i_cShopItem.m_cUiSelect.gameObject.SetActive(false);
            yield break;
        }
    }
}
