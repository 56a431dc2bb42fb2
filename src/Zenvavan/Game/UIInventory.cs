/*
 * Runs the inventory window: it builds the bag and equipment views, switches item tabs, and drives
 * select-mode selling and decomposition. The selected tab is kept in the network item manager, and
 * every tab switch writes it there, pushes it to the bag and resets the bag's scroll. From Awake
 * until OnDestroy the window stays subscribed to ItemInfoMng.updateInvenUIHandler, so item changes
 * refresh both views. Bulk actions reach the slots only through BroadcastMessage into the bag
 * hierarchy, and slots act on their own check marks, so the window leaves select mode only after
 * broadcasting.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.Tutorial;

namespace Zenvavan.Game
{
    public class UIInventory : MonoBehaviour
    {
        /// <summary>
        /// Default and selected button objects per tab, indexed by TAP_BUTTON. onSelectTab loops
        /// over the default array's length and indexes the select array with the same index, so
        /// both arrays need the same length.
        /// </summary>
        [SerializeField]
        protected GameObject[] m_cTabButtonDefault;
        [SerializeField]
        protected GameObject[] m_cTabButtonSelect;

        /// <summary>
        /// Static, so other code can read through pActive whether the window is showing. It is set
        /// in OnEnable and cleared in OnDisable.
        /// </summary>
        protected static bool ms_isActive = false;

        /// <summary>
        /// The instanser builds the bag in Awake. Tab switching and every select-mode broadcast
        /// then use m_cBag without a null check.
        /// </summary>
        [SerializeField]
        ZenvavanInstanser m_cBagInstanser;
        protected UIBag m_cBag;

        [SerializeField]
        ZenvavanInstanser m_cEquipInstanser;
        protected UIEquip m_cEquip;

        [SerializeField]
        UISwitchSprite m_switchMode;

        [SerializeField]
        ZenvavanButton m_btnSelect;

        [SerializeField]
        ZenvavanButton m_btnDecomposite;

        [SerializeField]
        UIHeroInfoSimple m_uiHeroInfo;

        bool m_isSelectMode;
        /// <summary>
        /// The value the next onSelectAll sends. It flips after each press and resets to true on
        /// enable.
        /// </summary>
        bool m_isSelectAll = true;
        
        /// <summary>
        /// Reads and writes the tab held by the item manager, so the choice outlives this window.
        /// </summary>
        public int pSeletecTab {
            get { return BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.pSelectedTab; }
            set { BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.pSelectedTab = value; }
        }

        public static bool pActive {
            get { return ms_isActive; }
        }
        /// <summary>
        /// Indexes the tab button arrays. This is separate from INVEN_TAB, which names the data tab
        /// passed to the bag and server.
        /// </summary>
        enum TAP_BUTTON
        {
            TAP_EQUIP = 0,
            TAP_GEM = 1,
            TAB_NORMAL = 2,
            TAP_QUEST = 3,
        }
		/// <summary>
		/// Order matters here: the bag must be built before onSelectTabEquip, which calls
		/// resetScroll on it.
		/// </summary>
		void Awake()
        {
            if(null != m_cBagInstanser)
            {
                m_cBagInstanser.excute();
                m_cBag = m_cBagInstanser.getComponent<UIBag>();
            }
            if(null != m_cEquipInstanser)
            {
                m_cEquipInstanser.excute();
                m_cEquip = m_cEquipInstanser.getComponent<UIEquip>();
            }

            // A static event, removed again in OnDestroy so a destroyed window is not called.
            ItemInfoMng.updateInvenUIHandler += updateAll;

            m_cTabButtonSelect[(int)TAP_BUTTON.TAP_EQUIP].SetActive(true);

            onSelectTabEquip();
        }

		void Start ()
        {
            
        }

        void OnDestroy()
        {
            ItemInfoMng.updateInvenUIHandler -= updateAll;
        }

        void OnEnable()
        {
            ms_isActive = true;

            // Each opening starts outside select mode, and the first select-all press checks
            // rather than unchecks.
            m_isSelectAll = true;
            onSelectMode(false);
            updateAll();

            // During the equip-item tutorial, the equip tab is forced regardless of the stored
            // tab.
            if (TutorialManager.instance.pTutorial == TutorialManager.E_TUTORIAL.E_EQUIP_ITEM)
            {
                onSelectTabEquip();
            }

            if (null != m_uiHeroInfo)
            {
                // Fills the hero summary with the selected hero's name, level and job plus final
                // attack and defence.
                HeroInfo hero = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;
                NetworkManager.PlayerStatInfo statInfo = BaseMonoSingleton<NetworkManager>.instance.pPlayerStatInfo;

                UIHeroInfoSimple.Data data = new UIHeroInfoSimple.Data();
                data.m_nickname = hero.pName;
                data.m_level = hero.pLevel;
                data.m_job = (CHARACTER_TYPE)hero.pType;
                data.m_attack = statInfo.m_finalStat.m_attack;
                data.m_defence = statInfo.m_finalStat.m_defence;
                m_uiHeroInfo.setting(data);
            }
        }
        void OnDisable()
        {
            // Closes the compare popup that a slot click may have opened.
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);

            ms_isActive = false;
        }

        void Update()
        {
        }

        //-------------------------------------------------------------
        // 고유 함수
        //-------------------------------------------------------------

        public GameObject onSelectEquipItem()
        {
            // Finds the bag through the live hierarchy rather than m_cBag, and returns null when
            // none is found.
            UIBag cBag=GetComponentInChildren<UIBag>();
            if(null != cBag) {
                return cBag.findEquipItemUI();
            }
            return null;
        }
        /// <summary>
        /// Works the same way for the equipment view, returning its first item.
        /// </summary>
        public GameObject onSelectEquipedItem()
        {
            UIEquip cEquip=GetComponentInChildren<UIEquip>();
            if(null != cEquip) {
                return cEquip.findFirstItem();
            }
            return null;
        }

        /// <summary>
        /// Returns the collider object of the equip tab button currently shown: the selected
        /// variant while the equip tab is stored, the default one otherwise.
        /// </summary>
        public GameObject getEquipTab() {
            if(pSeletecTab == (int)INVEN_TAB.TAB_EQUIP) {
                return m_cTabButtonSelect[(int)TAP_BUTTON.TAP_EQUIP].GetComponentInChildren<BoxCollider>().gameObject;
            } else {
                return m_cTabButtonDefault[(int)TAP_BUTTON.TAP_EQUIP].GetComponentInChildren<BoxCollider>().gameObject;
            }
        }

        public void updateAll()
        {
            updateInventory(pSeletecTab);
            updateEquip();
        }

        public void updateInventory(int i_tab)
        {
            // Passes the tab to the bag through pTab and does nothing before the bag exists.
            if(null != m_cBag)
            {
                m_cBag.pTab=i_tab;
            }
        }
        public void updateEquip()
        {
            if(null != m_cEquip)
            {
                m_cEquip.updateEquip();
            }
        }
        void SeverToTabIndex(int i_nTab)
        {
            pSeletecTab = i_nTab;
        }

        /// <summary>
        /// Shows the selected button for i_tab and the default button for every other index.
        /// </summary>
        void onSelectTab(int i_tab)
        {
            for (int i = 0; i < m_cTabButtonDefault.Length; i++)
            {
                if (i == i_tab)
                {
                    m_cTabButtonDefault[i].SetActive(false);
                    m_cTabButtonSelect[i].SetActive(true);
                }
                else
                {
                    m_cTabButtonDefault[i].SetActive(true);
                    m_cTabButtonSelect[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Each tab handler updates the button visuals, stores the data tab, pushes it to the bag,
        /// shows decomposition only on the equip tab, and then resets the bag's scroll.
        /// </summary>
        public void onSelectTabEquip()
        {
            onSelectTab((int)TAP_BUTTON.TAP_EQUIP);
            SeverToTabIndex((int)INVEN_TAB.TAB_EQUIP);
            updateInventory((int)INVEN_TAB.TAB_EQUIP);
            m_btnDecomposite.gameObject.SetActive(true);

            m_cBag.resetScroll();
        }

        public void onSelectTabGem()
        {
            onSelectTab((int)TAP_BUTTON.TAP_GEM);
            SeverToTabIndex((int)INVEN_TAB.TAB_GEM);
            updateInventory((int)INVEN_TAB.TAB_GEM);
            m_btnDecomposite.gameObject.SetActive(false);

            m_cBag.resetScroll();
        }

        public void onSelectTabNormal()
        {
            onSelectTab((int)TAP_BUTTON.TAB_NORMAL);
            SeverToTabIndex((int)INVEN_TAB.TAB_NORMAL);
            updateInventory((int)INVEN_TAB.TAB_NORMAL);
            m_btnDecomposite.gameObject.SetActive(false);
            
            m_cBag.resetScroll();
        }

        public void onSelectTabQuest()
        {
            onSelectTab((int)TAP_BUTTON.TAP_QUEST);
            SeverToTabIndex((int)INVEN_TAB.TAB_QUEST);
            updateInventory((int)INVEN_TAB.TAB_QUEST);
            m_btnDecomposite.gameObject.SetActive(false);
            
            m_cBag.resetScroll();
        }

        public void onItemSort()
        {
            if(BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoItemSortReq(pSeletecTab);
            }

            // Select mode is dropped even when no NetworkManager exists.
            onSelectMode(false);
        }
        void onItemSellAllSubmit()
        {
            if(BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoSellItemAll(pSeletecTab);
            }
        }
        /// <summary>
        /// Totals the sell price over every item in the stored tab. It picks the stricter
        /// confirmation when any item has grade 3 or higher or is a temporary cash item.
        /// </summary>
        public void onItemSellAll()
        {
            if(BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                // 색이 높은아이템 존재시 팔기 전 다시 한번 확인

                bool needCheck = false;
                int totalSellPrice = 0;

                ItemContainer cIC = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.getItemsInTab(pSeletecTab);
                if(cIC != null)
                {
                    for(int i = 0; i < cIC.pSize; ++i)
                    {
                        Item cItem = cIC[i];
                        if(null != cItem)
                        {
                            // Price is per unit, so an item priced 100 with count 3 adds 300, and
                            // another priced 50 with count 1 brings the total to 350.
                            totalSellPrice += cItem.pTableRowData.getSellPrice() * cItem.pCount;
                            if(!needCheck && cItem.pGrade >= 3) {
                                needCheck = true;
                            }
                            if(ItemHelper.isTempCashItem(cItem.pTableID))
                            {
                                needCheck = true;
                            }
                        }
                    }
                }

                if(needCheck) {
                    // Either dialog calls onItemSellAllSubmit on OK, which sends one sell-all
                    // request for the tab.
                    PopupMessage.comfimSellAll_2(new Zenvavan.Game.UI.UIMessageBox.onClickOK(onItemSellAllSubmit), totalSellPrice);
                } else {
                    PopupMessage.comfimSellAll(new Zenvavan.Game.UI.UIMessageBox.onClickOK(onItemSellAllSubmit), totalSellPrice);
                }
            }
        }
        public void onRepairItemAll()
        {
            if(BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoItemRepairCostReq();
            }
        }
        void onAddCash()
        {
            // Only logs.
            Debug.Log("onAddCash");
        }

        //--------------------------------------------------
        // 선택 모드 처리
        //--------------------------------------------------
        public void onToggleSelectMode()
        {
            onSelectMode(!m_isSelectMode);
        }

        /// <summary>
        /// Broadcasts the mode to every slot in the bag, and each slot also hides its check mark.
        /// DontRequireReceiver keeps the broadcast quiet when no child handles it.
        /// </summary>
        public void onSelectMode(bool i_falg)
        {
            m_isSelectMode = i_falg;

            if(null != m_switchMode)
            {
                m_switchMode.pSwitch = m_isSelectMode ? 1 : 0;
            }

            m_cBag.BroadcastMessage("setSelectMode", m_isSelectMode, SendMessageOptions.DontRequireReceiver);

            if(null != m_btnSelect)
            {
                m_btnSelect.pState = m_isSelectMode ? eState.Select : eState.Default;

                // The label switches between two localized strings depending on the mode.
                if(!m_isSelectMode)
                {
                    m_btnSelect.GetComponentInChildren<UILabel>().text = BaseSingleton<Localizer>.instance.getString(514000149);
                }
                else
                {
                    m_btnSelect.GetComponentInChildren<UILabel>().text = BaseSingleton<Localizer>.instance.getString(512000010);
                }
            }
        }

        /// <summary>
        /// After enabling, the first press checks all slots that hold items and the next press
        /// unchecks them, alternating from then on.
        /// </summary>
        public void onSelectAll()
        {
            m_cBag.BroadcastMessage("onSelectedCheck", m_isSelectAll);
            m_isSelectAll = !m_isSelectAll;
        }
        /// <summary>
        /// Uses the same price total and stricter-check rule as onItemSellAll, but only over the
        /// bag's selected slots. An empty selection does nothing.
        /// </summary>
        public void onSelectSell()
        {
            if(m_cBag.pSelectedItemSlots.Length == 0)
                return;

            bool needCheck = false;
            int totalSellPrice = 0;
            foreach(int slot in m_cBag.pSelectedItemSlots)
            {
                Item item = ItemInfoMng.instance[pSeletecTab, slot];
                if(item != null)
                {
                    totalSellPrice += item.pTableRowData.getSellPrice() * item.pCount;

                    // 색이 높은아이템 존재시 팔기 전 다시 한번 확인
                    if(!needCheck && item.pGrade >= 3) {
                        needCheck = true;
                    }
                    // 캐시아이템도 확인
                    if(ItemHelper.isTempCashItem(item.pTableID)) {
                        needCheck = true;
                    }
                }
            }

            if(needCheck) {
                PopupMessage.comfimSellAll_2(new Zenvavan.Game.UI.UIMessageBox.onClickOK(onItemSellSelectSubmit), totalSellPrice);
            } else {
                PopupMessage.comfimSellAll(new Zenvavan.Game.UI.UIMessageBox.onClickOK(onItemSellSelectSubmit), totalSellPrice);
            }
        }
        void onItemSellSelectSubmit()
        {
            // The broadcast must come before onSelectMode(false), because leaving select mode
            // hides every check mark and slots sell only while theirs is visible.
            m_cBag.BroadcastMessage("onSelectSell");
            onSelectMode(false);
        }


        /// <summary>
        /// Collects the selected items and lets the decomposition confirmation choose a type, which
        /// comes back through onItemDecompositeSelectSubmit.
        /// </summary>
        public void onSelectDecomposite()
        {
            if(m_cBag.pSelectedItemSlots.Length == 0)
                return;

            List<Item> items = new List<Item>();
            foreach(int slot in m_cBag.pSelectedItemSlots)
            {
                Item item = ItemInfoMng.instance[pSeletecTab, slot];
                items.Add(item);
            }

            BaseSingleton<ItemCraftInfo>.instance.confirmSelectDecomposition(items.ToArray(), new UIItemDecomposition.OnOKDelegate( onItemDecompositeSelectSubmit ));
        }
        void onItemDecompositeSelectSubmit(DECOMPOSITION_TYPE i_type)
        {
            // Follows the same order as selling: slots check their own mark before select mode
            // clears it.
            m_cBag.BroadcastMessage("onSelectDecomposite",i_type);
            onSelectMode(false);
        }
    }
}
