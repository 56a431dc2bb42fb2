/*
 * Fills the shop's detail panel for one ShopItem whenever pDetailInfoSet is assigned. The setter
 * first hides every optional part and then takes two decisions. The first is the visual: a posed
 * 3D hero for avatar items, result rows for random chests, or an icon for the rest. The second is
 * the description: premium NPC text, a grid of package contents, avatar text, or plain item text.
 * Price and currency are filled from the shop table row, and the level label is always hidden.
 */
using Zenvavan.Common;
using Zenvavan.Common.Shop;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using System;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class ShopDetailInfo : MonoBehaviour
    {
        [SerializeField]
        private UILabel m_cUiItemName;

		[SerializeField]
        private UISprite m_cUiItemIcon;

		[SerializeField]
        private UISwitchSprite m_cUiMoneyKind;

		[SerializeField]
        private UILabel m_cUiMoneyNum;

		[SerializeField]
        private UILabel m_cUiLVNum;

		[SerializeField]
        private UILabel m_cUiItemInfo;

		[SerializeField]
        private UIScrollBar m_cDecScroll;




		[SerializeField]
        private UILabel m_cUiPremiumInfo;

		[SerializeField]
        private UIScrollBar m_cPremiumDecScroll;

		/// <summary>
		/// Package content slots: one for each of the five possible package items, plus one more
		/// that the gold row can use.
		/// </summary>
		[SerializeField]
        private GameObject[] m_cPackageItem;

		/// <summary>
		/// Result rows for random chests, indexed by RANDOM_BOX_INFO values.
		/// </summary>
		[SerializeField]
        private GameObject[] m_cRandomBoxItems;		

        /// <summary>
        /// Filled from UIWorld's shared 3D hero the first time an avatar is shown, and reused after
        /// that.
        /// </summary>
        private CharacterCostumizer m_cPlayer;
		[SerializeField]
        private GameObject m_cCharacterObject;

		[SerializeField]
        private UILabel m_UiAvatarInfo;

		private ShopItem m_cShopItemData;
        /// <summary>
        /// Assigning an item redraws the whole panel. Depending on category, it uses
        /// pItemTableRowData, pSetRandomChestTableRowData, pPremiumTableData or
        /// pSetPackageTableRowData, and it always uses pTableRowData.
        /// </summary>
        public ShopItem pDetailInfoSet
        {
            get { return m_cShopItemData; }
            set {
                // Both description scroll bars go back to the top so a new item does not open
                // mid-text.
                m_cDecScroll.value = 0;
                m_cPremiumDecScroll.value = 0;

                this.m_cShopItemData = value;                

                // Everything optional starts hidden, so only the parts chosen below are visible
                // for this item.
                m_cUiPremiumInfo.gameObject.SetActive(false);
                m_cUiItemInfo.gameObject.SetActive(false);
                m_UiAvatarInfo.gameObject.SetActive(false);
                m_cUiItemIcon.gameObject.SetActive(false);

                foreach (GameObject cRandomBox in m_cRandomBoxItems)
                {
                    cRandomBox.gameObject.SetActive(false);
                }

                foreach (GameObject cPackage in m_cPackageItem)
                {
                    cPackage.gameObject.SetActive(false);
                }

                if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_AVATAR)
                {
                    m_cCharacterObject.gameObject.SetActive(true);
                    m_cUiItemIcon.gameObject.SetActive(false);

                    // The first time an avatar is shown, the shared hero is enabled, made the
                    // target of the child SpinWithMouse so it can be rotated, and put into UI
                    // mode.
                    if (m_cPlayer == null)
                    {
                        m_cPlayer = UIWorld.instance.p3DHero;
                        m_cPlayer.gameObject.SetActive(true);
                        SpinWithMouse cSpin = gameObject.GetComponentInChildren<SpinWithMouse>();
                        cSpin.target = m_cPlayer.transform;

                        m_cPlayer.pUIMode = true;
                    }

                    // Job and body come from the avatar item, while face and hair come from the
                    // selected hero, so the preview shows the player's own look in the new outfit.
                    m_cPlayer.pJob = (CHARACTER_TYPE)m_cShopItemData.pItemTableRowData.getJob();
                    m_cPlayer.pBodyID = m_cShopItemData.pItemTableRowData.getShapeMain1();
                    m_cPlayer.pFaceID = NetworkManager.instance.pSelectedHeroInfo.pFace;
                    m_cPlayer.pHairID = NetworkManager.instance.pSelectedHeroInfo.pHairShape;
                    m_cPlayer.pHairClrID = NetworkManager.instance.pSelectedHeroInfo.pHairCol;

                    // An empty path means the hero's current weapon has no shape for the avatar's
                    // job. In that case a default weapon for that job is used; otherwise the
                    // hero's own weapon is kept.
                    string fullMeshPath = CTableManager.instance.getPCShapePath(NetworkManager.instance.pSelectedHeroInfo.pWeaponShape, m_cShopItemData.pItemTableRowData.getJob());

                    if (string.IsNullOrEmpty(fullMeshPath))
                    {
                        switch (m_cShopItemData.pItemTableRowData.getJob())
                        {
                            case (int)JOB_GROUP_INDEX.JOB_WARRIOR:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_SWORD;
                                break;
                            case (int)JOB_GROUP_INDEX.JOB_SUPPORT:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_SWORD;
                                break;
                            case (int)JOB_GROUP_INDEX.JOB_MAGE:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_STAFF;
                                break;
                            case (int)JOB_GROUP_INDEX.JOB_HUNTER:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_DAGGER;
                                break;
                            case (int)JOB_GROUP_INDEX.JOB_THIEF:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_GUN;
                                break;
                            case (int)JOB_GROUP_INDEX.JOB_RECON:
                                m_cPlayer.pWeapon = (int)MAIN_HAND_WEAPON_INDEX_POST.WEAPON_INDEX_POST_ARROW;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        m_cPlayer.pWeapon = NetworkManager.instance.pSelectedHeroInfo.pWeaponShape;
                    }

                    // Rebuilds the hero model after all its parts are set.
                    m_cPlayer.Excute();

                    m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pItemTableRowData.getItemName());
                }
                else
                {
                    m_cCharacterObject.gameObject.SetActive(false);

                    // Random chests show the HP, passive and active rows instead of an icon.
                    if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_RANDOM_CHEST)
                    {
                        m_cRandomBoxItems[(int)RANDOM_BOX_INFO.RANDOM_BOX_HP].gameObject.SetActive(true);
                        m_cRandomBoxItems[(int)RANDOM_BOX_INFO.RANDOM_BOX_ITEM_PASSIVE].gameObject.SetActive(true);
                        m_cRandomBoxItems[(int)RANDOM_BOX_INFO.RANDOM_BOX_ITEM_ACTIVE].gameObject.SetActive(true);

                        // The gold row appears only when the chest's localized name equals
                        // localized string 518003208.
                        if (Localizer.instance.getString(518003208) == Localizer.instance.findString(m_cShopItemData.pSetRandomChestTableRowData.getName()))
                        {
                            m_cRandomBoxItems[(int)RANDOM_BOX_INFO.RANDOM_BOX_GOLD].gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        // Other non-avatar items show their own icon atlas and sprite.
                        m_cUiItemIcon.atlas = m_cShopItemData.pIconAtlas;
                        m_cUiItemIcon.spriteName = m_cShopItemData.pIconSpriteName;
                        m_cUiItemIcon.gameObject.SetActive(true);
                    }

                    // The name comes from the chest row, the premium comment (falling back to the
                    // item name), the item row, or the package name, in that order of category
                    // checks.
                    if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_RANDOM_CHEST)
                    {
                        if (m_cShopItemData.pSetRandomChestTableRowData != null)
                        {
                            m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pSetRandomChestTableRowData.getName());
                        }
                    }
                    else if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_PREMIUM)
                    {
                        if (m_cShopItemData.pPremiumTableData != null)
                        {
                            m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pPremiumTableData.getComment());
                        }
                        else
                        {
                            m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pItemTableRowData.getItemName());
                        }
                    }
                    else
                    {
                        if (m_cShopItemData.pItemTableRowData != null)
                        {
                            m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pItemTableRowData.getItemName());
                        }
                        else
                        {
                            m_cUiItemName.text = Localizer.instance.findString(m_cShopItemData.pSetPackageTableRowData.getPackageName());
                        }
                    }
                }

                // Only gold and diamond prices change the currency sprite; any other value keeps
                // the sprite from the previously shown item.
                if (m_cShopItemData.pTableRowData.getCash() == (int)MONEY_TYPE.MONEY_TYPE_GOLD)
                {
                    m_cUiMoneyKind.pSwitch = (int)MONEY_TYPE.MONEY_TYPE_GOLD;
                }
                else if (m_cShopItemData.pTableRowData.getCash() == (int)MONEY_TYPE.MONEY_TYPE_DIA)
                {
                    m_cUiMoneyKind.pSwitch = (int)MONEY_TYPE.MONEY_TYPE_DIA;
                }

                // Uses value, which is the same object just stored in m_cShopItemData.
                m_cUiMoneyNum.text = String.Format("{0}", value.pTableRowData.getPrice());

                // The item id is mapped to a bucket with integer division, for example 312345678
                // gives (312345678 - 300000000) / 10000000 = 1. This result is compared with
                // SHOP_PACKAGE_KIND below.
                int npcIndex = (value.pTableRowData.getItem() - 300000000) / 10000000;

                // A premium item in the NPC bucket shows its description text in the premium label
                // instead of an icon.
                if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_PREMIUM && npcIndex == (int)SHOP_PACKAGE_KIND.SHOP_PACKAGE_NPC)
                {
                    m_cUiItemIcon.gameObject.SetActive(false);
                    m_cUiPremiumInfo.gameObject.SetActive(true);
                    m_cUiPremiumInfo.text = Localizer.instance.getString(value.pTableRowData.getItemDesc());
                }
                else if (m_cShopItemData.pSetPackageTableRowData != null)
                {                                        
                    // A package hides the single icon and info text and lists its contents in
                    // m_cPackageItem slots.
                    IconLibrary.IconSet cCommonIcon = null;

                    int nItemIconIndex = 0;
                    string strItemName = null;

                    m_cUiItemInfo.gameObject.SetActive(false);
                    m_cUiItemIcon.gameObject.SetActive(false);

                    // The five item ids and amounts are paired by position; an id of 0 or below
                    // marks an empty entry.
                    int[] nItemIndexs = new int[]{m_cShopItemData.pSetPackageTableRowData.getItem1(),
                                                  m_cShopItemData.pSetPackageTableRowData.getItem2(),
                                                  m_cShopItemData.pSetPackageTableRowData.getItem3(),
                                                  m_cShopItemData.pSetPackageTableRowData.getItem4(),
                                                  m_cShopItemData.pSetPackageTableRowData.getItem5()
                                                 };

                    int[] nItemAmounts = new int[]{m_cShopItemData.pSetPackageTableRowData.getItem1Amount(),
                                                   m_cShopItemData.pSetPackageTableRowData.getItem2Amount(),
                                                   m_cShopItemData.pSetPackageTableRowData.getItem3Amount(),
                                                   m_cShopItemData.pSetPackageTableRowData.getItem4Amount(),
                                                   m_cShopItemData.pSetPackageTableRowData.getItem5Amount(),
                                                  };
                    
					// Tracks the first empty slot so the gold row takes it.
					int nBuildIndex = 0;
                    for (int i = 0; i < nItemIndexs.Length; ++i)
                    {                        
                        // Each present item fills the slot at its own index with its icon and a
                        // label "name amount". Empty entries leave their slot hidden.
                        if(nItemIndexs[i] > 0)
                        {
                            nItemIconIndex = CTableManager.instance.getItemTableRow(nItemIndexs[i]).getIconIndex();
                            cCommonIcon = IconLibrary.instance.FindIcon(nItemIconIndex);
                            m_cPackageItem[i].gameObject.SetActive(true);                            
                            m_cPackageItem[i].GetComponentInChildren<UISwitchSprite>().pSwitch = (int)COMMON_ICON_TYPE.COMMON_ICON_TYPE_ITEM;

                            m_cPackageItem[i].GetComponentInChildren<UISprite>().atlas = cCommonIcon.m_UIAtlas;
                            m_cPackageItem[i].GetComponentInChildren<UISprite>().spriteName = cCommonIcon.m_Sprite.name;

                            strItemName = CTableManager.instance.getItemTableRow(nItemIndexs[i]).getItemName();
                            strItemName = Localizer.instance.findString(strItemName) + String.Format(" {0}", nItemAmounts[i]);

							// Languages other than English get localized suffix 515000051 appended
							// after the amount.
							if(Localizer.instance.pLanguage != Localizer.eLanguage.English)
							{
								strItemName = strItemName + Localizer.instance.getString(515000051);							
							}

							m_cPackageItem[i].GetComponentInChildren<UILabel>().text = strItemName;

							// The index moves forward only while the filled items are contiguous
							// from slot 0. For example, items in entries 0, 1 and 3 stop it at 2,
							// so the gold row goes into slot 2. With all five items present it
							// reaches 5.
							if(nBuildIndex == i)
							{
								++nBuildIndex;
							}
                        }                        
                    }

					// A package that gives gold adds a money row showing the amount followed by
					// localized string 515000043.
					if(m_cShopItemData.pSetPackageTableRowData.getGold() > 0)
					{						
						m_cPackageItem[nBuildIndex].gameObject.SetActive(true);
                        m_cPackageItem[nBuildIndex].GetComponentInChildren<UISwitchSprite>().pSwitch = (int)COMMON_ICON_TYPE.COMMON_ICON_TYPE_MONEY;
						strItemName = String.Format(" {0}", m_cShopItemData.pSetPackageTableRowData.getGold());
						strItemName = strItemName + " " + Localizer.instance.getString(515000043);																		
						m_cPackageItem[nBuildIndex].GetComponentInChildren<UILabel>().text = strItemName;
					}
                }
                else if (m_cShopItemData.pCateGory == (int)MENU_CATEGORY.CATEGORY_AVATAR)
                {
                    m_UiAvatarInfo.gameObject.SetActive(true);
                    m_UiAvatarInfo.text = Localizer.instance.getString(value.pTableRowData.getItemDesc());
                }
                else
                {
                    // Any item not handled above shows its plain description in the item info
                    // label.
                    m_cUiItemInfo.gameObject.SetActive(true);
                    m_cUiItemInfo.text = Localizer.instance.getString(value.pTableRowData.getItemDesc());
                }            

                // The level label is hidden for every item.
                m_cUiLVNum.gameObject.SetActive(false);
            }
        }
    }
}
