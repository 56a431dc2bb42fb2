/*
 * Keeps the client's copy of the inventory, a grid of item containers addressed by tab and slot,
 * and applies server messages to it. The handler methods that take a HostID and RmiContext write
 * into slots through the two-index indexer, which stamps each item's tab and slot. They then call
 * onUpdateInvenUI, which raises the static refresh event and the broken-item on/off notice. A
 * slot-count message must come before the item-info message: it records which slots showed the new
 * mark, and the item-info handler marks those slots again after it rebuilds the tabs.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Network;
using Zenvavan.Common.Item;
using Zenvavan.Game.UI;
using UIControl = Zenvavan.Game.UI.UIControl;

using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
    /// <summary>
    /// Built on BaseSingleton, so a single shared instance holds the inventory; the static events
    /// below are still shared by every instance.
    /// </summary>
    public class ItemInfoMng : BaseSingleton<ItemInfoMng>
    {
        #region 이벤트 프로토타입
        public delegate void updateInvenUIDelegate();
        public delegate void updateItemUIDelegate( Item i_item );
        #endregion 이벤트 프로토타입

        #region 멤버 변수
        /// <summary>
        /// Backing store: m_info[tab] gives a tab's ItemContainer and m_info[tab][slot] gives the
        /// item in that slot, with null meaning empty.
        /// </summary>
        private ItemInfo m_info = new ItemInfo();


        // 연결 끊어지기 전 new 삽입 리스트
        private List<CTabSlot> m_aNewTS = new List<CTabSlot>();
        #endregion 멤버 변수

        #region 이벤트 핸들러
        /// <summary>
        /// Raised from onUpdateInvenUI after each inventory change the handlers apply; because it
        /// is static, subscribers stay attached until they remove themselves.
        /// </summary>
        public static event updateInvenUIDelegate updateInvenUIHandler;
        public static event updateItemUIDelegate updateItemUIHandler;
        #endregion 이벤트 핸들러
        /// <summary>
        /// Registers on both the lobby and the battle client only if NetworkManager already exists;
        /// otherwise this object is not added to either client.
        /// </summary>
        public ItemInfoMng()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }

        #region 프로퍼티
        /// <summary>
        /// Auto-property that starts at 0; clearAllServer resets it to 1, and clearSelectedTab
        /// clears whichever tab it names.
        /// </summary>
        public int pSelectedTab
        {
            get;
            set;
        }

        /// <summary>
        /// The getter returns null for slot -1, the value findEmptySlot returns for a full tab, so
        /// a failed search reads as an empty slot instead of indexing with -1. The setter writes
        /// pTab and pSlot into a non-null item so the item's own position always matches where it
        /// is stored; assigning null empties the slot.
        /// </summary>
        public Item this[int i_tab, int i_slot]
        {
            get
            {
                if(i_slot == -1) return null;

                return m_info[i_tab][i_slot];
            }
            set
            {
                if( value != null )
                {
                    value.pTab  = i_tab;
                    value.pSlot = i_slot;
                }

                m_info[i_tab][i_slot] = value;
            }
        }
        /// <summary>
        /// Write-only: stores the item at index pContain of the tab's container. For example, with
        /// pContain 3 the item goes to slot 3 and gets pTab and pSlot stamped like any other write.
        /// </summary>
        public Item this[int i_tab]
        {
            set
            {
                ItemContainer box = m_info[i_tab];
                int pos = box.pContain;

                this[i_tab, pos] = value;
            }
        }
        /// <summary>
        /// Reads the stack count in tab 2, slot 0, and gives 0 when that slot is empty.
        /// </summary>
        public int pPotionCount
        {
            get
            {
                var item = m_info[2][0];
                return item != null ? item.pCount : 0;
            }
        }
        /// <summary>
        /// Same as pPotionCount, but for tab 2, slot 1.
        /// </summary>
        public int pRevivalCount
        {
            get
            {
                var item = m_info[2][1];
                return item != null ? item.pCount : 0;
            }
        }
        #endregion 프로퍼티

        #region public 멤버 함수
        /// <summary>
        /// Linear scan that returns the lowest empty index. It returns -1 when every slot is filled
        /// or pSize is 0.
        /// </summary>
        public int findEmptySlot( int i_tab )
        {
            ItemContainer box = m_info[i_tab];
            for (int index = 0; index < box.pSize; ++index )
            {
                if (box[index] == null)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Resets the selected tab to 1 and empties tabs 0 through 8. Container sizes are kept;
        /// only their contents are nulled.
        /// </summary>
        public void clearAllServer()
        {
            pSelectedTab = 1;

            int total = 9;
            for( int i = 0; i < total; ++i )
            {
                clearTab( i );
            }
        }
        public void clearSelectedTab()
        {
            clearTab( pSelectedTab );
        }
        /// <summary>
        /// Nulls every slot up to pSize and leaves the container's size unchanged.
        /// </summary>
        public void clearTab( int i_tab )
        {
            ItemContainer box = m_info[i_tab];

            for( int i = 0; i < box.pSize; ++i )
            {
                box[i] = null;
            }
        }
        /// <summary>
        /// Walks the enum as integers from INVEN_PRODUCTION_RECIPE_WEAPON through 32 and clears
        /// each of those tabs.
        /// </summary>
        public void clearRecipe()
        {
            for( INVEN_TAB i = INVEN_TAB.INVEN_PRODUCTION_RECIPE_WEAPON; (int)i < 33 ; ++i )
            {
                clearTab( (int)i );
            }
        }

        public ItemContainer getItemsInTab( int i_tab )
        {
            ItemContainer box = m_info[i_tab];
            return box;
        }

        /// <summary>
        /// Hands the new slot count to ItemInfo.createItemContainer for that tab.
        /// </summary>
        public void resize(INVEN_TAB i_tab, int i_size)
        {
            m_info.createItemContainer(i_tab, i_size);
        }
        public int invenSize(INVEN_TAB i_tab)
        {
            return getItemsInTab((int)i_tab).pSize;
        }
        public int containSize(INVEN_TAB i_tab)
        {
            return getItemsInTab((int)i_tab).pContain;
        }

        /// <summary>
        /// Adds up pCount of every item with the given table ID, so stacks split across slots are
        /// combined. For example, stacks of 5 and 3 give 8. The result is 0 when no slot matches.
        /// </summary>
        public int getItemCount(INVEN_TAB i_tab, int i_code)
        {
            int total = 0;
            ItemContainer itemContainer = getItemsInTab((int)i_tab);

            int max = itemContainer.pSize;
            for (int index = 0; index < max; ++index)
            {
                Item item = itemContainer[index];
                if (item == null) continue;

                if (item.pTableID == i_code)
                    total += item.pCount;
            }

            return total;
        }
        #endregion public 멤버 함수

        #region 프로퍼티 : boolean
        /// <summary>
        /// Returns a count, not a flag: the number of new-marked items across tabs 0 through 35,
        /// each scanned to its own size.
        /// </summary>
        public int hasNewItem()
        {
            int count = 0;
            int total = 36;
            for (int i = 0; i < total; ++i)
            {
                int totalSlot = invenSize((INVEN_TAB)i);
                for (int j = 0; j < totalSlot; ++j)
                {
                    Item item = this[i, j];
                    if (item == null)
                        continue;

                    if (item.pIsNewItem)
                        ++count;
                }
            }
            return count;
        }

        public int hasNewItem(INVEN_TAB i_tab)
        {
            int count = 0;
            int totalSlot = invenSize(i_tab);
            for (int j = 0; j < totalSlot; ++j)
            {
                Item item = this[(int)i_tab, j];
                if (item == null)
                    continue;

                if (item.pIsNewItem)
                    ++count;
            }
            return count;
        }

        /// <summary>
        /// Counts items in the tab whose durability is 0 or below.
        /// </summary>
        public int hasBreakItem(INVEN_TAB i_tab)
        {
            int count = 0;
            int totalSlot = invenSize(i_tab);
            for (int j = 0; j < totalSlot; ++j)
            {
                Item item = this[(int)i_tab, j];
                if (item == null) 
                    continue;

                if (0 >= item.pDurability)
                    ++count;
            }
            return count;
        }
        #endregion 프로퍼티 : boolean

        #region private 멤버 함수
        /// <summary>
        /// 인벤토리 내용 갱신
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="invenSlotInfo"></param>
        /// <returns></returns>
        bool InventorySlotNotifyDelegate( HostID remote, RmiContext rmiContext, CChunkInvenSlotCountInfo invenSlotInfo )
        {
            // Only the snapshot from the latest slot-count message is kept for the next item-info
            // message.
            m_aNewTS.Clear();
            //최대 슬롯수를 먼저 갱신
            foreach (CInvenSlotCountInfo data in invenSlotInfo.m_invenSlotCountList)
            {
                ItemContainer box = getItemsInTab(data.m_tab);
                int total = box.pSize;
                for (int index = 0; index < total; ++index)
                {
                    Item item = box[index];
                    if (item == null || item.pIsNewItem == false)
                        continue;
                    CTabSlot newItem = new CTabSlot();
                    newItem.m_tab = (byte)item.pTab;
                    newItem.m_slot = (byte)item.pSlot;
                    m_aNewTS.Add(newItem);
                }

                // The resize comes after the snapshot, so the saved positions reflect the contents
                // before the size change.
                resize((INVEN_TAB)data.m_tab, (int)data.m_slotMaxCount);
            }

            return true;
        }
        /// <summary>
        /// 고장난 무기가 있는지 조사
        /// </summary>
        /// <returns></returns>
        bool hasBreakItem()
        {
            ItemContainer box = getItemsInTab(0);
            if (box != null)
            {
                for (int index = 0; index < box.pSize; ++index)
                {
                    Item item = box[index];
                    if (item != null && item.pDurability <= 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// 아이템 상세 정보
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="itemInfo"></param>
        /// <returns></returns>
        bool InventoryItemInfoNotifyDelegate( HostID remote, RmiContext rmiContext, CChunkItem itemInfo )
        {
            // One flag per tab 0 to 35; every m_tab in the payload must be below 36, or the array
            // index throws.
            int total = 36;
            bool[] flags = new bool[total];
            for( int i = 0; i < total; ++i )
            {
                flags[i] = false;
            }

            //갱신할 구간 추림
            foreach( CItem data in itemInfo.m_itemList )
            {
                flags[data.m_tab] = true;
            }

            //갱신할 구간 삭제
            for( int i = 0; i < total; ++i )
            {
                if( flags[i] )
                {
                    // Only tabs that appear in the payload are wiped. For example, items in tabs 0
                    // and 3 clear just those two tabs, and all other tabs keep their contents.
                    clearTab( i );
                }
            }

            //새로 갱신
            foreach( CItem data in itemInfo.m_itemList )
            {
                Item item = new Item( data );
                // Items whose table row cannot be found are dropped, so their slot stays empty
                // after the clear.
                if( item.pTableRowData != null )
                {
                    this[item.pTab, item.pSlot] = item;
                }
            }

            //New표시 했던 아이템 재배치
            foreach( CTabSlot newItem in m_aNewTS )
            {
                // The mark is restored by position, not by item identity: whatever item now sits
                // at a saved tab/slot gets pIsNewItem set.
                Item item = this[newItem.m_tab, newItem.m_slot];
                if (item != null)
                {
                    item.pIsNewItem = true;
                }
            }

            onUpdateInvenUI();
            
            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// 새로운 아이템 삽입
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="insertItem"></param>
        /// <returns></returns>
        bool ItemInsertNotify( HostID remote, RmiContext rmiContext, CItem insertItem )
        {
            // An item with no table row is ignored without a UI refresh.
            Item item = new Item(insertItem);
            if (item.pTableRowData == null)
            {
                //해당 아이템이 존재하지 않을 경우
                return true;
            }
            // A count of 0 leaves the slot untouched but still refreshes the UI below. Otherwise
            // the item is marked new, stored, and for four tabs reported through a general
            // new-item event plus a tab-specific one.
            if (insertItem.m_count != 0)
            {
                item.pIsNewItem = true;
                this[insertItem.m_tab, insertItem.m_slot] = item;
                switch ((INVEN_TAB)item.pTab)
                {
                    case INVEN_TAB.INVEN_EQUIP:
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_ITEM_NOTIFY);
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_EQUIP_ITEM_NOTIFY);
                        break;
                    case INVEN_TAB.INVEN_NORMAL:
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_ITEM_NOTIFY);
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_NORMAL_ITEM_NOTIFY);
                        break;
                    case INVEN_TAB.INVEN_GEM:
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_ITEM_NOTIFY);
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_GEM_ITEM_NOTIFY);
                        break;
                    case INVEN_TAB.INVEN_QUEST:
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_ITEM_NOTIFY);
                        UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_NEW_QUEST_ITEM_NOTIFY);
                        break;
                }
            }

            onUpdateInvenUI();

            return true;
        }
        
        /// <summary>
        /// 아이템이 삭제되었다.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        /// <returns></returns>
        bool ItemRemoveAck(HostID remote, RmiContext rmiContext, byte i_tab, byte i_slot)
        {
            // Empties the slot and refreshes before raising the removal events, which fire only
            // for the same four tabs as in ItemInsertNotify.
            this[i_tab, i_slot] = null;
            onUpdateInvenUI();

            switch ((INVEN_TAB)i_tab)
            {
                case INVEN_TAB.INVEN_EQUIP:
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_ITEM_NOTIFY);
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_EQUIP_ITEM_NOTIFY);
                    break;
                case INVEN_TAB.INVEN_NORMAL:
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_ITEM_NOTIFY);
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_NORMAL_ITEM_NOTIFY);
                    break;
                case INVEN_TAB.INVEN_GEM:
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_ITEM_NOTIFY);
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_GEM_ITEM_NOTIFY);
                    break;
                case INVEN_TAB.INVEN_QUEST:
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_ITEM_NOTIFY);
                    UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OLD_QUEST_ITEM_NOTIFY);
                    break;
            }


            return true;
        }

        /// <summary>
        /// 아이템이 업데이트 되었다.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="itemInfo"></param>
        /// <returns></returns>
        bool ItemUpdateNotify(HostID remote, RmiContext rmiContext, CItem itemInfo)
        {
            // Replaces the slot's Item with a new object built from the message, then raises both
            // the inventory refresh and the single-item event with that new object.
            Item item = new Item( itemInfo );
            if (item.pTableRowData == null)
            {
                //해당 아이템이 존재하지 않을 경우
                return true;
            }

            this[item.pTab, item.pSlot] = item;
            onUpdateInvenUI();
            onUpdateItemUI(item);

            return true;
        }

        /// <summary>
        /// 아이템이 이동되었다.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="srcItem"></param>
        /// <param name="desItem"></param>
        /// <returns></returns>
        bool ItemMoveAck(HostID remote, RmiContext rmiContext, CItem srcItem, CItem desItem)
        {
            // Each CItem describes the final contents of its own tab and slot. A side becomes null
            // when its code or serial is 0; otherwise owner, count, serial and table ID are copied
            // from the message.
            Item item1 = (srcItem.m_code != 0) ? new Item(srcItem) : null;
            Item item2 = (desItem.m_code != 0) ? new Item(desItem) : null;

            if (srcItem.m_serial != 0)
            {
                item1.pBelong = srcItem.m_belong;
                item1.pCount = srcItem.m_count;
                item1.pSerial = srcItem.m_serial;
                item1.pTableID = srcItem.m_code;
            }
            else
                item1 = null;

            if (desItem.m_serial != 0)
            {
                item2.pBelong = desItem.m_belong;
                item2.pCount = desItem.m_count;
                item2.pSerial = desItem.m_serial;
                item2.pTableID = desItem.m_code;
            }
            else
                item2 = null;

            // Source is written before destination, so if both messages name the same position,
            // the destination contents win.
            this[srcItem.m_tab, srcItem.m_slot] = item1;
            this[desItem.m_tab, desItem.m_slot] = item2;
            onUpdateInvenUI();

            return true;
        }

        /// <summary>
        /// Each non-null entry replaces the item at its own tab/slot; unlike the other handlers, no
        /// table-row check is done.
        /// </summary>
        bool ItemRepairAck(HostID remote, RmiContext rmiContext, List<CItem> itemInfo)
        {
            foreach (CItem item in itemInfo)
            {
                if (item != null)
                {
                    Item _item = new Item(item);
                    this[_item.pTab, _item.pSlot] = _item;
                }
            }
            onUpdateInvenUI();

            return true;
        }

        /// <summary>
        /// slotCount is the new total size. The container grows only by the difference: pSize 20
        /// with slotCount 25 calls expandSize(5). When the count is not larger, nothing changes and
        /// no refresh is raised, but the waiting UI is always ended.
        /// </summary>
        bool InventorySlotBuyAckDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slotCount)
        {
            ItemContainer _itemContainer = getItemsInTab(tab);
            if (_itemContainer != null)
            {
                int count = slotCount - _itemContainer.pSize;
                if (count > 0)
                {
                    _itemContainer.expandSize(count);
                    onUpdateInvenUI();
                }
            }

            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();


            return true;
        }
        #endregion private 멤버 함수

        #region private 이벤트 핸들러
        /// <summary>
        /// After the static refresh event, exactly one of the broken-item on or off events fires on
        /// every call, based on tab 0.
        /// </summary>
        void onUpdateInvenUI()
        {
            if (updateInvenUIHandler != null)
                updateInvenUIHandler();

            if( hasBreakItem() )
            {
                UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_ON_BREAK_ITEM_NOTIFY);
            }
            else
            {
                UIControl.UIControlManager.instance.OnEvent(UIControl.UIEnum.E_EVENT.E_OFF_BREAK_ITEM_NOTIFY);
            }
        }

        void onUpdateItemUI( Item i_item )
        {
            if (updateItemUIHandler != null)
                updateItemUIHandler( i_item );
        }
        #endregion private 이벤트 핸들러
    }
}
