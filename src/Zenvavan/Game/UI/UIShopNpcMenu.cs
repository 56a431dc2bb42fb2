/*
 * Runs an NPC shop window with four menu tabs: package, equipment, gem and material. Each tab
 * picks which bag list is shown. Picking a bag slot loads that item from the network item manager
 * and opens the popup for that tab, and confirming sends a buy request for the selected item.
 * Awake builds the bag and equipment views through their instansers and routes selection events
 * from both views to onSelectItem. Start and OnEnable then apply the stored tab state, so most of
 * the behaviour lives in the setters of pMenuTab, pInvenTab and pCategoryTab. Tab changes clear
 * m_selectedItem, selection sets it, and the buy path reads it.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;


namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Needs both instansers assigned in the inspector. If either view is missing, pInvenTab
    /// returns early and no list is shown.
    /// </summary>
    public class UIShopNpcMenu : MonoBehaviour
    {
        // type //////////////////////////////////////////////

        public enum E_TAB
        {
            /// <summary>
            /// onSelectMenuTab casts its int straight to this enum, so the order decides which
            /// button picks which tab. TAB_UNKNOWN has no case in pMenuTab, so choosing it only
            /// clears the selection and hides the popups.
            /// </summary>
            TAB_UNKNOWN,

            TAB_PACKAGE,
            TAB_EQUIP,
            TAB_GEM,
            TAB_MATERIAL,
        }

        const int MAX_CATEGORY = 9;


        [SerializeField]
        private ZenvavanInstanser m_cBagInstanser = null;
        /// <summary>
        /// Found on the object the bag instanser creates in Awake. It stays null if that instanser
        /// is unassigned, and then the tab setters return early.
        /// </summary>
        private UIBag m_cBag = null;

        [SerializeField]
        private ZenvavanInstanser m_cEquipInstanser = null;

        private UIEquip m_cEquip = null;

        /// <summary>
        /// Index 1, 2, 3 and 4 select the header sprite for the package, equipment, gem and
        /// material tabs in that order.
        /// </summary>
        [SerializeField]
        private UISwitchSprite m_uiSwitch;

        
        [SerializeField]
        private UIItemCompare m_uiItemCompare;
        [SerializeField]
        private UIItemCraftRecipe m_uiRecipe;
        [SerializeField]
        private ShopNpcPackagePopUp m_cShopNpcPackage;


        /// <summary>
        /// Item chosen in the bag, looked up by tab and slot in the network item manager. Null
        /// means nothing is chosen, and buying then does nothing.
        /// </summary>
        private Zenvavan.Framework.Network.DataClass.Item m_selectedItem = null;
        private E_TAB m_selectedTabInMenu = E_TAB.TAB_PACKAGE;
        /// <summary>
        /// Last equipment category chosen, kept across tab changes so that the equipment tab
        /// reopens on it.
        /// </summary>
        private ITEM_TYPE m_selectedTabInEquip = ITEM_TYPE.ITEM_TYPE_WEAPON;
        private INVEN_TAB	m_selectedTabInLevelup = INVEN_TAB.INVEN_EQUIP;
        private INVEN_TAB	m_selectedTabInSynthesize = INVEN_TAB.INVEN_EQUIP;



        /// <summary>
        /// Code of the NPC whose shop is open, taken from TownWorld's active NPC in OnEnable. It is
        /// -1 until one is set.
        /// </summary>
        private int m_codeActiveNpc = -1;
        private int pCodeActiveNpc
        {
            set
            {
                if( m_codeActiveNpc == value )
                    return;

                m_codeActiveNpc = value;
            }
        }
        /// <summary>
        /// Each tab change first drops the selection and hides the compare, recipe and package
        /// popups, so no popup from the old tab stays on screen. The method for the new tab then
        /// sets up the bag and picks its list.
        /// </summary>
        public E_TAB pMenuTab
        {
            set
            {
                m_selectedTabInMenu = value;
                m_selectedItem = null;

                if (null != m_uiItemCompare)
                    m_uiItemCompare.gameObject.SetActive(false);

                if (null != m_uiRecipe)
                    m_uiRecipe.gameObject.SetActive(false);

                if (m_cShopNpcPackage != null)
                    m_cShopNpcPackage.gameObject.SetActive(false);

                switch (m_selectedTabInMenu)
                {
                    case E_TAB.TAB_PACKAGE:
                        onTabPackage();
                        break;
                    case E_TAB.TAB_EQUIP:
                        onTabEquip();
                        break;
                    case E_TAB.TAB_GEM:
                        onTabLevelup();
                        
                        break;
                    case E_TAB.TAB_MATERIAL:
                        onTabInMaterial();
                        break;
                }
            }
        }

        /// <summary>
        /// Shows every item with filters off and compare popups allowed, then loads the first NPC
        /// package list. Unlike the other tabs, it leaves the bag's compare popup kind unchanged.
        /// </summary>
        void onTabPackage()
        {
           if (null != m_uiSwitch)
               m_uiSwitch.pSwitch = 1;

           if (null == m_cBag)
                return;
            m_cBag.pActiveType = UIBag.E_ACTIVE.E_ALL;
            m_cBag.activeFilter(false);
            m_cBag.pIsDynamicSize = true;
            m_cBag.pCanPopupCompare = true;
            m_cBag.pAddInventoryMode = false;
            pInvenTab = INVEN_TAB.INVEN_NPC_PACKAGE_1;
        }

        /// <summary>
        /// Applies the remembered category as both the bag filter and the list. Here the header
        /// sprite is updated only when the bag exists, because the null check comes first.
        /// </summary>
        void onTabEquip()
        {
            if (null == m_cBag)
                return;

            
            if (null != m_uiSwitch)
                m_uiSwitch.pSwitch = 2;

            m_cBag.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT;
            m_cBag.pActiveType = UIBag.E_ACTIVE.E_ALL;
            m_cBag.activeFilter(m_selectedTabInEquip);
            m_cBag.pIsDynamicSize = true;
            m_cBag.pCanPopupCompare = false;
            m_cBag.pAddInventoryMode = false;
            pCategoryTab = m_selectedTabInEquip;
        }

        /// <summary>
        /// Serves the gem tab: an unfiltered bag with pIsDynamicSize off, showing the first NPC gem
        /// list.
        /// </summary>
        void onTabLevelup()
        {
            if (null != m_uiSwitch)
                m_uiSwitch.pSwitch = 3;

            if (null == m_cBag)
                return;
        
            m_cBag.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT;
            m_cBag.pActiveType = UIBag.E_ACTIVE.E_ALL;
            m_cBag.activeFilter(false);
            m_cBag.pIsDynamicSize = false;
            m_cBag.pCanPopupCompare = false;
            m_cBag.pAddInventoryMode = false;
            // pInvenTab picks the first item only while nothing is selected, so clearing here
            // makes the gem list open with its first item chosen.
            m_selectedItem = null;

            pInvenTab = INVEN_TAB.INVEN_NPC_GEM_1;
        }

        /// <summary>
        /// Same bag setup as the gem tab, but pointed at the first NPC material list.
        /// </summary>
        void onTabInMaterial()
        {
            if (null != m_uiSwitch)
                m_uiSwitch.pSwitch = 4;

            if (null == m_cBag)
                return;
            
            m_cBag.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT;
            m_cBag.pActiveType = UIBag.E_ACTIVE.E_ALL;
            m_cBag.activeFilter(false);
            m_cBag.pIsDynamicSize = false;
            m_cBag.pCanPopupCompare = false;
            m_cBag.pAddInventoryMode = false;

            pInvenTab = INVEN_TAB.INVEN_NPC_MATERIAL_1;
        }

        /// <summary>
        /// Hides the equipment view, shows the bag and points it at the given list. The first item
        /// is picked automatically only when nothing is selected yet, so an existing selection
        /// survives this call.
        /// </summary>
        public INVEN_TAB pInvenTab
        {
            set
            {
                if (null == m_cBag)
                    return;

                if (null == m_cEquip)
                    return;

                m_cEquipInstanser.gameObject.SetActive(false);
                m_cBagInstanser.gameObject.SetActive(true);
                m_cBag.pTab = (int)value;

                if (null == m_selectedItem)
                    m_cBag.selectFirstItem();
            }
        }

        /// <summary>
        /// Picks the first item in the equipment view when m_selectedTabInLevelup is INVEN_EQUIP,
        /// and otherwise the first item in the bag.
        /// </summary>
        void OnFirstSelectItem()
        {
            if (INVEN_TAB.INVEN_EQUIP == m_selectedTabInLevelup)
                m_cEquip.selectFirstItem();
            else
                m_cBag.selectFirstItem();
        }

        /// <summary>
        /// Maps an equipment category to the first NPC list of that kind; for example,
        /// ITEM_TYPE_HELM gives INVEN_NPC_HELM_1. A type not listed leaves INVEN_UNKNOWN, and that
        /// value still goes to the bag. Unlike pInvenTab, this always picks the first item and does
        /// not change which view is visible.
        /// </summary>
        public ITEM_TYPE pCategoryTab
        {
            set
            {
                if (null == m_cBag)
                    return;
            
                INVEN_TAB tab = INVEN_TAB.INVEN_UNKNOWN;

                switch (value)
                {
                    case ITEM_TYPE.ITEM_TYPE_WEAPON:
                        tab = INVEN_TAB.INVEN_NPC_WEAPON_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_HELM:
                        tab = INVEN_TAB.INVEN_NPC_HELM_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_TOP:
                        tab = INVEN_TAB.INVEN_NPC_TOP_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_GLOVES:
                        tab = INVEN_TAB.INVEN_NPC_GLOVES_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_BOTTOM:
                        tab = INVEN_TAB.INVEN_NPC_BOTTOM_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_SHOES:
                        tab = INVEN_TAB.INVEN_NPC_SHOES_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_RING:
                        tab = INVEN_TAB.INVEN_NPC_RING_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_EARRING:
                        tab = INVEN_TAB.INVEN_NPC_EARRING_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_NECKLACE:
                        tab = INVEN_TAB.INVEN_NPC_NECKLACE_1;
                        break;
                    case ITEM_TYPE.ITEM_TYPE_GEM:
                        tab = INVEN_TAB.INVEN_NPC_GEM_1;
                        break;
                }
                m_cBag.pTab = (int)tab;
                m_cBag.selectFirstItem();
            }
        }

        /// <summary>
        /// Shows the compare popup for the chosen item, or hides it when valid is false. init runs
        /// either way. onSelectItem only calls this with an item set, so valid is true on that
        /// path.
        /// </summary>
        void onSelectItemEquip() 
        {
            bool valid = (null == m_selectedItem) ? false : true;
            
            if (null != m_uiItemCompare)
            {
                m_uiItemCompare.gameObject.SetActive(valid);
                m_uiItemCompare.init(m_selectedItem, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT);
            }
        }

        /// <summary>
        /// The package tab fills and shows the package popup rather than the compare popup.
        /// </summary>
        void onSelectItemPackage()
        {
            bool valid = (null == m_selectedItem) ? false : true;

            if (m_cShopNpcPackage != null)
            {
                m_cShopNpcPackage.gameObject.SetActive(valid);
                m_cShopNpcPackage.ShopNpcPackageinit(m_selectedItem);
            }
        }


        void onSelectItemInGem()
        {
            bool valid = (null == m_selectedItem) ? false : true;

            if (null != m_uiItemCompare)
            {
                m_uiItemCompare.gameObject.SetActive(valid);
                m_uiItemCompare.init(m_selectedItem, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT);
            }

            if (null != m_uiRecipe)
            {
            }
        }

      

        void onSelectItemInMaterial()
        {
            bool valid = (null == m_selectedItem) ? false : true;

            if (null != m_uiItemCompare)
            {
                m_uiItemCompare.gameObject.SetActive(valid);
                m_uiItemCompare.init(m_selectedItem, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT);
            }
        }

        /// <summary>
        /// Selection callback for both the bag and the equipment view, wired in Awake and called
        /// again by onUpdateBag. The lookup uses the pair [tab, slot]. An empty slot still
        /// overwrites m_selectedItem with null, then returns without hiding any popup that is
        /// already open.
        /// </summary>
        public void onSelectItem(INVEN_TAB i_tab, int i_slot)
        {
            if (INVEN_TAB.INVEN_UNKNOWN == i_tab)
                return;

            m_selectedItem = BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pItemInfoMng[(int)i_tab, i_slot];

            if (null == m_selectedItem)
                return;

            switch (m_selectedTabInMenu)
            {
                case E_TAB.TAB_PACKAGE:
                    onSelectItemPackage();
                    break;
                case E_TAB.TAB_EQUIP:
                    onSelectItemEquip();
                    break;
                case E_TAB.TAB_GEM:
                    onSelectItemInGem();
                    break;
                case E_TAB.TAB_MATERIAL:
                    onSelectItemInMaterial();
                    break;
            }
        }
        

        /// <summary>
        /// The int must follow E_TAB's order; for example, 2 selects TAB_EQUIP and 4 selects
        /// TAB_MATERIAL.
        /// </summary>
        public void onSelectMenuTab(int i_tab)
        {
            pMenuTab = (E_TAB)i_tab;
        }

        public void onSelectInvenTab(int i_tab)
        {
            pInvenTab = (INVEN_TAB)i_tab;
        }

        /// <summary>
        /// Stores the category first so that a later return to the equipment tab restores it, then
        /// loads that category's list.
        /// </summary>
        public void onSelectCategory(int i_category)
        {
            if (null == m_cBag)
                return;

            m_selectedTabInEquip = (ITEM_TYPE)i_category;
            pCategoryTab = m_selectedTabInEquip;
        }

        /// <summary>
        /// Resets the scroll of the first UIBag found under this object, hides the window, then has
        /// UIWorldFunction close all its windows.
        /// </summary>
        public void onClose()
        {
            GetComponentInChildren<UIBag>().resetScroll();
            gameObject.SetActive(false);
            UIWorldFunction.closeAll();
        }

        /// <summary>
        /// Every real menu tab buys the same way, and TAB_UNKNOWN does nothing.
        /// </summary>
        public void onOk()
        {
            switch (m_selectedTabInMenu) 
            {
                case E_TAB.TAB_PACKAGE:
                case E_TAB.TAB_EQUIP:
                case E_TAB.TAB_GEM:
                case E_TAB.TAB_MATERIAL:
                    ShopNpcItemBuy();
                    break;
            }
        }

        /// <summary>
        /// Drops the selection and hides all three popups. There are no null checks here, so all
        /// three popup fields must be assigned.
        /// </summary>
        public void onSelectClear()
        {
            m_selectedItem = null;
            m_uiItemCompare.gameObject.SetActive(false);
            m_uiRecipe.gameObject.SetActive(false);
            m_cShopNpcPackage.gameObject.SetActive(false);
        }


        /// <summary>
        /// Handler for ItemInfoMng inventory updates. It redraws both views, then selects the
        /// current item again by its own tab and slot so that the open popup shows fresh data. If
        /// that slot is now empty, the selection becomes null.
        /// </summary>
        void onUpdateBag()
        {
            if (null != m_cBag)
                m_cBag.refresh();

            if (null != m_cEquip)
                m_cEquip.updateEquip();

            if (null != m_selectedItem)
                onSelectItem((INVEN_TAB)m_selectedItem.pTab, m_selectedItem.pSlot);
        }



        /// <summary>
        /// Builds each view from its instanser and keeps it hidden until a tab setter shows it.
        /// Selections from either view reach onSelectItem. An unassigned instanser leaves its view
        /// null.
        /// </summary>
        void Awake()
        {
            if (null != m_cBagInstanser)
            {
                m_cBagInstanser.excute();

                m_cBag = m_cBagInstanser.getComponent<UIBag>();
                m_cBagInstanser.gameObject.SetActive(false);

                m_cBag.pItemSelectEvent = new UIInvenItem.SelectDelegate(onSelectItem);
            }

            if (null != m_cEquipInstanser)
            {
                m_cEquipInstanser.excute();

                m_cEquip = m_cEquipInstanser.getComponent<UIEquip>();
                m_cEquipInstanser.gameObject.SetActive(false);

                m_cEquip.pItemSelectEvent = new UIInvenItem.SelectDelegate(onSelectItem);

            }
        }

        /// <summary>
        /// pInvenTab here uses the synthesize tab (INVEN_EQUIP), and pCategoryTab then overrides it
        /// with the equipment category; pMenuTab last leaves the bag on the menu tab's list, whose view
        /// shows the first item picked.
        /// </summary>
        void Start()
        {
            pInvenTab = m_selectedTabInSynthesize;
            pCategoryTab = m_selectedTabInEquip;
            pMenuTab = m_selectedTabInMenu;

            // Listeners are added only if the network manager already exists. Otherwise Start
            // skips registration for good, since Start runs once.
            if (BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }

        /// <summary>
        /// Unity runs this after Awake and, on the first enable, before Start. Each opening records
        /// the active NPC, subscribes to inventory updates, refreshes, then applies the stored menu
        /// tab again, which clears the selection and selects the tab's first item.
        /// </summary>
        void OnEnable()
        {
            if (null != TownWorld.instance && null != TownWorld.instance.pActiveNPC)
                pCodeActiveNpc = TownWorld.instance.pActiveNPC.pCodeTable;

            ItemInfoMng.updateInvenUIHandler += onUpdateBag;
                
            onUpdateBag();

            pMenuTab = m_selectedTabInMenu;
        }

        /// <summary>
        /// Only the inventory update subscription is removed here; the client listeners added in
        /// Start are left as they are.
        /// </summary>
        void OnDisable()
        {
            ItemInfoMng.updateInvenUIHandler -= onUpdateBag;
        }

        /// <summary>
        /// Confirm callback of the price popup. It sends the buy request with the shop index of
        /// whatever item is selected at that moment.
        /// </summary>
        void OnShopNpcItemBuyPopUp()
        {
            BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.DoShopByItemReq(m_selectedItem.pShopIndex);
        }
        public void ShopNpcItemBuy()
        {
            // Shows a confirmation with the item's price, and the buy request goes out only on
            // confirm. With nothing selected (an empty tab) there is nothing to buy.
            if (null == m_selectedItem)
                return;
            PopupMessage.comfimChageShopCash(OnShopNpcItemBuyPopUp, m_selectedItem.pShopMoney);
        }


        private bool ShopBuyItemAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,
            byte recvType)
        {
            return true;
        }
    }
}
