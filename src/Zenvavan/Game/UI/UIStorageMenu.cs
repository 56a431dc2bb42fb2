/*
 * Runs a storage window with two linked sides: the player's inventory (or a worn equipment view)
 * and the warehouse. Choosing a tab on one side moves the other side to the same kind of tab, so
 * inventory gems pair with warehouse gems. Network callbacks refresh whichever side shows a
 * changed tab. A move result switches tabs and toggles to where the item went, then back to its
 * source. m_tabInventory and m_tabStorage record the last tab set on each side, and refreshes and
 * sort requests use them.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Common.Item;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
    public class UIStorageMenu : MonoBehaviour 
    {
        [SerializeField]
        private ZenvavanInstanser   m_cEquipedInstanser         = null;
        private UIEquip          m_cEquiped                  = null;
        [SerializeField]
        private ZenvavanInstanser   m_cInventroyInstanser       = null;
        private UIBag            m_cInventory                = null;
        [SerializeField]
        private ZenvavanInstanser   m_cStorageInstanser         = null;
        private UIBag            m_cStorage                  = null;
        /// <summary>
        /// Each toggle's pIndex holds an INVEN_TAB value as an int and is compared directly against
        /// tabs.
        /// </summary>
        [SerializeField]
        private ZenvavanToggle[]    m_aInvenTab                 = null;
        [SerializeField]
        private ZenvavanToggle[]    m_aStorageTab               = null;

        private INVEN_TAB        m_tabInventory              = INVEN_TAB.INVEN_UNKNOWN;
        private INVEN_TAB        m_tabStorage                = INVEN_TAB.INVEN_UNKNOWN;

        /// <summary>
        /// The getter reads the bag's own tab, not m_tabInventory. While the worn view is shown,
        /// the bag keeps its last other tab, so the two can differ.
        /// </summary>
        private INVEN_TAB        pInventoryTab
        {
            get
            {
                return (INVEN_TAB)m_cInventory.pTab;
            }

            set
            {
                if (null == m_cEquiped)
                    return;

                if (null == m_cInventory)
                    return;

                m_tabInventory = value;
                onSelectInvenTabUI(m_tabInventory);

                // The worn tab shows the equipped-item view instead of the bag, and the bag's tab
                // is left unchanged.
                if (INVEN_TAB.INVEN_WEAR == m_tabInventory)
                {
                    m_cEquipedInstanser.gameObject.SetActive(true);
                    m_cInventroyInstanser.gameObject.SetActive(false);
                    m_cEquiped.updateEquip();
                }
                else
                {
                    m_cEquipedInstanser.gameObject.SetActive(false);
                    m_cInventroyInstanser.gameObject.SetActive(true);
                    m_cInventory.pTab = (int)value;
                }
            }
        }
        /// <summary>
        /// The warehouse side has no second view, so it always shows the tab it is given.
        /// </summary>
        private INVEN_TAB        pStorageTab
        {
            get
            {
                return (INVEN_TAB)m_cStorage.pTab;
            }

            set
            {
                if (null == m_cStorage)
                    return;

                m_tabStorage = value;
                onSelectStorageTabUI(m_tabStorage);
                m_cStorage.pTab = (int)value;
            }
        }


        /// <summary>
        /// Refreshes each side whose recorded tab equals the changed tab and reports whether either
        /// side matched. Both sides refresh if both hold that tab.
        /// </summary>
        private bool onItemInfoNotify(INVEN_TAB i_tab)
        {
            bool findItem = false;
            if (null != m_cInventory)
            {
                if (i_tab == m_tabInventory)
                {
                    m_cInventory.refresh();
                    findItem = true;
                }
            }

            if (null != m_cStorage)
            {
                if (i_tab == m_tabStorage)
                {
                    m_cStorage.refresh();
                    findItem = true;
                }
            }

            return findItem;
        }

        /// <summary>
        /// Stops at the first item whose tab matched a shown list, so items after it in the chunk
        /// are not checked.
        /// </summary>
        void InventoryItemInfoNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CChunkItem itemInfo)
        {
            foreach (CItem item in itemInfo.m_itemList)
            {
                if (onItemInfoNotify((INVEN_TAB)item.m_tab))
                    break;
            }
        }

        void ItemRemoveAck(  Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte i_tab,  byte i_slot)
        {
            onItemInfoNotify((INVEN_TAB)i_tab);
        }

        /// <summary>
        /// Splits tabs by value: anything below INVEN_WAREHOUSE_EQUIP counts as inventory and the
        /// rest as warehouse, so this depends on INVEN_TAB's order.
        /// </summary>
        private bool onIsInventory(int i_tab)
        {
            return i_tab < (int)INVEN_TAB.INVEN_WAREHOUSE_EQUIP;
        }

        /// <summary>
        /// Shows the destination tab with the moved item selected, then switches the source's side
        /// to the source tab if that tab differs. When both tabs are on one side, the source tab
        /// wins: moving from inventory gems to inventory normal ends on the gem tab.
        /// </summary>
        void ItemMoveAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, CItem srcItem, CItem desItem)
        {
            bool isInventory = onIsInventory(desItem.m_tab);

            // Only toggles on the destination's side change here, and only the destination tab's
            // toggle becomes true.
            foreach (ZenvavanToggle toggle in m_aInvenTab)
            {
                if (isInventory != onIsInventory(toggle.pIndex))
                    continue;

                toggle.pUIToggle.value = toggle.pIndex == desItem.m_tab;
            }

            foreach (ZenvavanToggle toggle in m_aStorageTab)
            {
                if (isInventory != onIsInventory(toggle.pIndex))
                    continue;

                toggle.pUIToggle.value = toggle.pIndex == desItem.m_tab;
            }

            if (isInventory)
            {
                pInventoryTab = (INVEN_TAB)desItem.m_tab;
                m_cInventory.SelectedItem(desItem.m_slot);
            }
            else
            {
                pStorageTab = (INVEN_TAB)desItem.m_tab;
                m_cStorage.SelectedItem(desItem.m_slot);
            }

            bool isSourceInventory = onIsInventory(srcItem.m_tab);
            if (isSourceInventory)
            {
                if ((int)pInventoryTab != srcItem.m_tab)
                    pInventoryTab = (INVEN_TAB)srcItem.m_tab;
            }
            else
            {
                if ((int)pStorageTab != srcItem.m_tab)
                    pStorageTab = (INVEN_TAB)srcItem.m_tab;
            }
        }

        /// <summary>
        /// Pairs each warehouse tab with its inventory kind. A tab not listed leaves the inventory
        /// side as it is.
        /// </summary>
        public void onSelectStorageTab(int i_tab)
        {
            pStorageTab = (INVEN_TAB)i_tab;

            switch ((INVEN_TAB)i_tab)
            {
                    case INVEN_TAB.INVEN_WAREHOUSE_EQUIP:        pInventoryTab = INVEN_TAB.INVEN_EQUIP;      break;
                    case INVEN_TAB.INVEN_WAREHOUSE_GEM:          pInventoryTab = INVEN_TAB.INVEN_GEM;        break;
                    case INVEN_TAB.INVEN_WAREHOUSE_NORMAL:       pInventoryTab = INVEN_TAB.INVEN_NORMAL;     break;
            }

            m_cStorage.resetScroll();
        }
        /// <summary>
        /// The worn tab and the equipment tab both pair with the warehouse equipment tab.
        /// </summary>
        public void onSelectInventoryTab(int i_tab)
        {
            pInventoryTab = (INVEN_TAB)i_tab;
            switch ((INVEN_TAB)i_tab)
            {
            case INVEN_TAB.INVEN_WEAR:                       pStorageTab = INVEN_TAB.INVEN_WAREHOUSE_EQUIP;      break ;    //	인벤토리(장착아이템)
			case INVEN_TAB.INVEN_EQUIP:             		 pStorageTab = INVEN_TAB.INVEN_WAREHOUSE_EQUIP;      break ;    //	인벤토리(장비아이템)        
            case INVEN_TAB.INVEN_GEM:                        pStorageTab = INVEN_TAB.INVEN_WAREHOUSE_GEM;        break ;    //	인벤토리(보석아이템)
			case INVEN_TAB.INVEN_NORMAL:          			 pStorageTab = INVEN_TAB.INVEN_WAREHOUSE_NORMAL;     break ;    //	인벤토리(일반아이템)
          }
            m_cInventory.resetScroll();
        }
        /// <summary>
        /// Marks only the toggle whose pIndex equals the tab, so a tab with no toggle leaves none
        /// selected.
        /// </summary>
        void onSelectInvenTabUI(INVEN_TAB i_tab)
        {
            if (null == m_aInvenTab)
                return;
            
            foreach (ZenvavanToggle toggle in m_aInvenTab)
            {
                if ((int)i_tab == toggle.pIndex)
                    toggle.pSelected = true;
                else
                    toggle.pSelected = false;
            }
        }
        void onSelectStorageTabUI(INVEN_TAB i_tab)
        {
            if (null == m_aStorageTab)
                return;
                        
            foreach (ZenvavanToggle toggle in m_aStorageTab)
            {
                if ((int)i_tab == toggle.pIndex)
                    toggle.pSelected = true;
                else
                    toggle.pSelected = false;
            }
        }




        /// <summary>
        /// Uses the recorded tab, which is INVEN_WEAR while the worn view is shown, rather than the
        /// bag's tab.
        /// </summary>
        public void onSortInventory()
        {
            BaseMonoSingleton<NetworkManager>.instance.DoItemSortReq((int)m_tabInventory);
        }

        public void onSortStorage()
        {
            BaseMonoSingleton<NetworkManager>.instance.DoItemSortReq((int)m_tabStorage);
        }

        public void onClose()
        {
            gameObject.SetActive(false);
            UIWorldFunction.closeAll();
        }

        /// <summary>
        /// Refreshes both lists on every inventory update, whatever tab changed.
        /// </summary>
        void onUpdateBag()
        {
            m_cInventory.refresh();
            m_cStorage.refresh();
        }

        /// <summary>
        /// Builds the three views and gives each the storage compare popup kind. No selection
        /// callback is wired here.
        /// </summary>
        void Awake()
        {
            if (null != m_cEquipedInstanser)
            {
                m_cEquipedInstanser.excute();
                m_cEquiped = m_cEquipedInstanser.getComponent<UIEquip>();
                m_cEquiped.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_STORAGE;
            }

            if (null != m_cInventroyInstanser)
            {
                m_cInventroyInstanser.excute();
                m_cInventory = m_cInventroyInstanser.getComponent<UIBag>();
                m_cInventory.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_STORAGE;
            }

            if (null != m_cStorageInstanser)
            {
                m_cStorageInstanser.excute();
                m_cStorage = m_cStorageInstanser.getComponent<UIBag>();
                m_cStorage.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_STORAGE;
            }
        }

        /// <summary>
        /// Sets both sides to equipment first. The two handler calls then leave the window on
        /// inventory normal, paired with warehouse normal.
        /// </summary>
        void Start()
        {
            pInventoryTab   = INVEN_TAB.INVEN_EQUIP;
            pStorageTab     = INVEN_TAB.INVEN_WAREHOUSE_EQUIP;

			onSelectInventoryTab((int)INVEN_TAB.INVEN_EQUIP);
			onSelectInventoryTab((int)INVEN_TAB.INVEN_NORMAL);
        }

        /// <summary>
        /// Lobby callbacks and the inventory update subscription are both added on each opening and
        /// removed in OnDisable.
        /// </summary>
        void OnEnable()
        {
            BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);

            ItemInfoMng.updateInvenUIHandler += onUpdateBag;

            onUpdateBag();
        }

        void OnDisable()
        {
            // Removes the lobby listener only while the network manager still exists.
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.RemoveListener(this);

            ItemInfoMng.updateInvenUIHandler -= onUpdateBag;
        }
	}
}
