/*
 * Shows one inventory tab as a grid of UIInvenItem slots built from a prefab and filled from
 * ItemInfoMng. Setters and refresh only raise flags; Update does the work, and only while the bag
 * is enabled. It grows the slot list, binds each slot to its item, and sets the active, select and
 * compare-popup state. It then marks the slot just past the inventory as the add-inventory slot
 * and repositions the table. Item usability comes from a shared exclusion list, an optional static
 * ActiveCheckEvent and the chosen E_ACTIVE rule, checked in that order. A pending first-item
 * selection runs after the refresh in the same Update.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using System;

namespace Zenvavan.Game
{
    public class UIBag : MonoBehaviour
    {
		///	@brief	가방에서 비교를 끄고싶을떄 쓰이는 기능
        public delegate bool ActiveCheckDelegate(Item i_item);

		///	@brief	비활성화 상태에 대한 종류 : SOFT_WARE_ITEM_COMPARE_POPUP_INFO_MAINTENANCE_WORK_20171026
        public enum E_ACTIVE
        {
            /// <summary>
            /// E_ALL makes every item active; each other value lets through only items that pass
            /// its rule in isActive.
            /// </summary>
            E_ALL,                //모두 활성화
            E_SYNTHESIZE,        //합성가능
            E_SOCKET_EMPTY,        //비워진 소켓
            E_SOCKET_USED,        //채워진 소켓
            E_SOCKET_CRAFT_ABLE,//조각하기 가능
            E_BELONG_NOT,        //귀속하지 않음
            E_BREAK_ABLE,        //파괴가능
            E_LEVELUP_CAN,        //레벨업 가능
            E_GEMIN_CAN,        // 보석 장착 가능()
        };

		/// <summary>
		/// Static, so an item added here is greyed out in every bag until it is removed or the list
		/// is cleared. Matching is by reference.
		/// </summary>
		private static List<Item> ms_aMustUnActiveItem = new List<Item>();

        /// 비활성화 여부를 물어보는 이벤트 입니다.
		public static event ActiveCheckDelegate ActiveCheckEvent = null;

		///	@brief
		private const int					MAX_ITEM_COUNT	= 45;	/// 아이템 갯수(최대, 스크롤상)

		/// <summary>
		/// Used to turn a slot index into a scroll row in SelectedItem.
		/// </summary>
		private const int					COLOMN_COUNT	= 5;	/// 아이템 table의 columns

		private const int					ROW_COUNT		= 3;	/// 아이템 table의 rows

		///	@brief
		[SerializeField]						GameObject				m_uiItemPrefab					= null;	/// UIItem prefab

		[SerializeField]						UITable					m_uiTableItem					= null;	/// UIItem을 담은 UITable
		[SerializeField]						float					m_uiItemIntervalSize			= 100F;	/// UIItem을 최대 크기에서 줄일때, UIItem사이의 Distance사이즈 (90->100) 3%

		

		///	@brief	tab 계열
		private UIInvenItem.SelectDelegate	m_selectEvent					= null;

		/// <summary>
		/// Used both as INVEN_TAB for size queries and as the raw tab index into ItemInfoMng.
		/// </summary>
		private int							m_idTab							= 0;	/// @brief 선택한 Tab

		private E_ACTIVE					m_eActiveType					= E_ACTIVE.E_ALL;

		private List<UIInvenItem>			m_aItems						= new List<UIInvenItem>();	/// UIInvenItem의 List

		private bool						m_canSelect						= true;

		private bool						m_canPopupCompare				= true;

        /// <summary>
        /// When true, the slot whose index equals the inventory size becomes the add-inventory
        /// slot.
        /// </summary>
        private bool                        m_AddInventoryMode              = true;

		private Item						m_selectedItem					= null;

		/// <summary>
		/// Chooses containSize over invenSize as the number of slots to fill.
		/// </summary>
		private bool						m_isDynamicSize					= false;

		[SerializeField]						bool					m_useFilter						= false;

		[SerializeField]						ITEM_TYPE				m_filter						= ITEM_TYPE.ITEM_TYPE_UNKNOWN;

		private ITEM_COMPARE_POPUP_KIND		m_eItemComparePopupKind			= ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_NONE;

		///	@brief
		private bool						m_isRefresh						= false;

		private bool						m_isSelectFirstItem				= false;

		/// <summary>
		/// Gates Update; a refresh requested while disabled waits until the bag is enabled again.
		/// </summary>
		private bool						m_isEnable						= false;

		///	@brief

        public UIInvenItem.SelectDelegate pItemSelectEvent
        {
            // Requests a refresh so the new handler is attached to every slot.
            set
            {
                m_selectEvent = value;
                m_isRefresh = true;
            }
        }

        public bool pIsDynamicSize
        {
            set
            {
                m_isDynamicSize = value;                
            }
        }

		/// <summary>
		/// This and the following plain setters take effect only on the next refresh.
		/// </summary>
		public bool pCanSelect
		{
			set	
			{
				m_canSelect = value;
			}
		}

		public bool pCanPopupCompare
		{
			set
			{
				m_canPopupCompare = value;
			}
		}

        public bool pAddInventoryMode
        {
            set
            {
                m_AddInventoryMode = value;
            }
        }

		public Item pSelectedItem
		{
			set
			{
				m_selectedItem = value;
			}
		}

		public E_ACTIVE pActiveType
		{
			set
			{
				m_eActiveType = value;
			}
		}

		public ITEM_COMPARE_POPUP_KIND pItemComparePopupKind
		{
			set
			{
				m_eItemComparePopupKind = value;
			}
		}

		public int pTab
		{
			get	{	return m_idTab;	}
			set
			{
				// Unlike the other setters, changing the tab queues a refresh itself.
				m_idTab = value;
				this.refresh();
			}
		}			

		/// <summary>
		/// Focuses a slot, closes any open compare popup, and scrolls so the slot's row is in view.
		/// An index at or past the slot count does nothing.
		/// </summary>
		public void SelectedItem(int i_nIndex)
		{
			if ( m_aItems.Count <= i_nIndex )
			{
				return;
			}

			UIInvenItem uiInvenItem = m_aItems[i_nIndex];
			uiInvenItem.setFocus();

			//// 아이템 비교창이 켜져 있다면 비교창을 끔
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);

			UIScrollBar scroll = GetComponentInChildren<UIScrollBar>();
			if ( null != scroll )
			{
				// The integer division happens before the cast, so this is a whole row number.
				// Index 12 is row 2.
				float nCurrRow = (float)(i_nIndex / COLOMN_COUNT);
				// With five or fewer slots the last row is 0, so the scroll stays at 0.
				int nMaxRow = (m_aItems.Count - 1) / COLOMN_COUNT;

				float scrollValue = 0.0f;
				if ( 0 < nMaxRow )
					scrollValue = nCurrRow / (float)nMaxRow;

				// With 20 slots the last row is 3, so index 12 scrolls to 2/3 ≈ 0.67 and index 19
				// to 1. Min keeps the value at or below 1.
				scroll.value = Mathf.Min(1f, scrollValue);
			}
		}

		/// <summary>
		/// Returns the clickable collider object of the first slot whose item has at least the
		/// given grade and passes onIsActive. Returns null when no slot qualifies.
		/// </summary>
		public GameObject findGradeItemUI(int i_grade)
		{
			foreach ( var item in m_aItems )
			{				
				if ( null != item.pItemData && item.pItemData.pGrade >= i_grade && onIsActive(item.pItemData))
				{
					return item.GetComponentInChildren<BoxCollider>().gameObject;
				}
			}

			return null;
		}

		/// <summary>
		/// First slot holding equipped gear that can be used, or null.
		/// </summary>
		public GameObject findEquipItemUI()
		{
			foreach ( var item in m_aItems )
			{				
				if ( null != item.pItemData )
				{
					if ( true == item.pItemData.pIsEquip && false == item.pItemData.pCanNotUse )
					{
						return item.GetComponentInChildren<BoxCollider>().gameObject;
					}
				}
			}

			return null;
		}

		public GameObject findFirstItem()
		{
			foreach ( var item in m_aItems )
			{				
				if ( null != item.pItemData )
				{
					return item.GetComponentInChildren<BoxCollider>().gameObject;
				}
			}
			
			return null;
		}

		/// 초기화부
		/// @brief	Update
        private void Update()
        {
			if ( false == m_isEnable )
			{
				return;
			}

            if (m_isRefresh == true)
            {
                // The number of slots to fill comes from the item manager, not from the slots that
                // already exist.
                int invenSize = BaseSingleton<ItemInfoMng>.instance.invenSize((INVEN_TAB)m_idTab);
                if (m_isDynamicSize == true)
                {
                    invenSize = BaseSingleton<ItemInfoMng>.instance.containSize((INVEN_TAB)m_idTab);
                }

				//	보유한 인벤토리칸이 슬롯의 최대 사이즈를 넘김
				if ( invenSize > MAX_ITEM_COUNT )
				{
					invenSize = MAX_ITEM_COUNT;
				}

				//	UIInvenItem개수가 슬롯의 최대 사이즈보다 작음
                if (m_aItems.Count < Mathf.Min(invenSize + 1, MAX_ITEM_COUNT))
                {
					// 전체가 활성화인 경우
					if(MAX_ITEM_COUNT == invenSize)
                    {
						onResize(invenSize);
                    }
                    else
					{
						// 활성화된 개수 일때는 1칸 늘림
						onResize(invenSize+1);
					}
                }
                
                foreach (var invenItem in m_aItems)
                {
                        int index = invenItem.pIndex;

                        if (m_selectEvent != null)
                        {
                            // Removing before adding keeps exactly one subscription of this
                            // handler per slot across repeated refreshes.
                            invenItem.SelectEvent -= m_selectEvent;
                            invenItem.SelectEvent += m_selectEvent;
                        }

                        // Slots below the inventory size are shown and bound. An empty slot gets
                        // null data and skips the rest, keeping its earlier active and popup
                        // settings.
                        if (invenSize > index)
                        {
                            invenItem.gameObject.SetActive(true);

                            Item item = BaseSingleton<ItemInfoMng>.instance[m_idTab, index];

                            invenItem.pItemData = item;

                            if (null == item)
                            {
                                continue;
                            }

                            invenItem.pIsActive = onIsActive(item);
                            invenItem.pCanSelect = m_canSelect;
                            invenItem.pCanPopupCompare = m_canPopupCompare;

                            // The three listed compare kinds apply as configured. Otherwise
                            // common-type items get the use popup, gem, normal and quest tab items
                            // get the sell popup, and the rest get the configured kind.
                            switch (m_eItemComparePopupKind)
                            {
                                case ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_JEWEL_IN_2:
                                case ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_MATERIAL_IN:
                                case ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_STORAGE:
                                    invenItem.pItemComparePopupKind = m_eItemComparePopupKind;
                                    break;

                                default:
                                    if (item.pItemType == ITEM_TYPE.ITEM_TYPE_COMMON)
                                        invenItem.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_USE;
                                    else
                                    {
                                        switch ((INVEN_TAB)item.pTab)
                                        {
                                            case INVEN_TAB.INVEN_GEM:
                                            case INVEN_TAB.INVEN_NORMAL:
                                            case INVEN_TAB.INVEN_QUEST:
                                                invenItem.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_SELL;
                                                break;

                                            default:
                                                invenItem.pItemComparePopupKind = m_eItemComparePopupKind;
                                                break;
                                        }
                                    }

                                    break;
                            }
                        }
                        else
                        {
                            // Slots at or past the inventory size are cleared and hidden; the next
                            // loop shows the add slot again.
                            invenItem.pItemData = null;
                            invenItem.gameObject.SetActive(false);
                        }
                }

                // 마지막 슬롯 셋팅
                foreach (var invenItem in m_aItems)
                {
                    int index = invenItem.pIndex;
                    // Only the slot whose index equals invenSize qualifies. With 20 items that is
                    // slot 20; at 45 no slot has index 45, so no add slot appears.
                    if (invenSize == index && m_AddInventoryMode)
                    {
                            invenItem.gameObject.SetActive(true);
                            invenItem.pAddInventoryMode = true;
                            invenItem.AddInventoryTab = (INVEN_TAB)m_idTab;

                    }
                    else
                    {
                        invenItem.pAddInventoryMode = false;
                    }
                }

                // Lays the table out again after slots were shown, hidden or added.
                m_uiTableItem.Reposition();
                m_isRefresh = false;
            }

            // Runs after the refresh above, so the selection sees freshly bound items. It picks
            // the first slot that has an item passing onIsActive.
            if (m_isSelectFirstItem)
            {
                foreach (var item in m_aItems)
                {
                    if (null == item) continue;
                    if (item.pItemData == null) continue;
                    if (this.onIsActive(item.pItemData) == false) continue;
                    item.onSelected();

                    break;
                }

                m_isSelectFirstItem = false;
            }
		}

		/// <summary>
		/// Duplicates are allowed, and List.Remove drops one occurrence, so an item added twice
		/// needs two removals. Bags do not refresh on their own after these calls.
		/// </summary>
		public static void addMustUnActiveItem ( Item i_item )
		{
			if ( null != i_item )
			{
				ms_aMustUnActiveItem.Add(i_item);
			}
		}

		public static void removeMustUnActiveItem ( Item i_item )
		{
			if ( null != i_item )
			{
				ms_aMustUnActiveItem.Remove(i_item);
			}
		}

		public static void clearMustUnActiveItem ()
		{
			ms_aMustUnActiveItem.Clear();
		}

		/// <summary>
		/// A null item counts as active. E_ALL accepts everything, each other type accepts only
		/// items that meet its condition, and all other items fall through to false.
		/// </summary>
		public static bool isActive(Item i_item, E_ACTIVE i_activeType)
		{
            if (i_item == null)
                return true;

            {
                switch (i_activeType)
                {
                    case E_ACTIVE.E_ALL:
                        {
                            return true;
                        }

                    case E_ACTIVE.E_SYNTHESIZE:
                        {
                            if (i_item.pIsMaxReinforce == true && i_item.pGrade == 3)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_SOCKET_EMPTY:
                        {
                            if (i_item.pSocketType == SOCKET_TYPE.SOCKET_EMPTY)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_SOCKET_USED:
                        {
                            if (i_item.pSocketType == SOCKET_TYPE.SOCKET_HAVE)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_BELONG_NOT:
                        {
                            if (i_item.pBelong == 0)
                            {
                                return true;
                            }
                        }
                        break;
                    case E_ACTIVE.E_BREAK_ABLE:
                        {
                            if (i_item.pIsEquip == true)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_SOCKET_CRAFT_ABLE:
                        {
                            if (i_item.pSocketType == SOCKET_TYPE.SOCKET_NOT)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_LEVELUP_CAN:
                        {
                            if (BaseSingleton<CTableManager>.instance.isValidItemTableRow(i_item.pTableRowData.getLevelupNext()) == true)
                            {
                                return true;
                            }
                        }
                        break;

                    case E_ACTIVE.E_GEMIN_CAN:
                        {
                            // Needs a gem selected in GemInfo whose need level is at least this
                            // item's. With the selected level at 30, an item needing 25 is active
                            // and one needing 35 is not; with no selection every item is inactive.
                            if (BaseSingleton<GemInfo>.instance.pSelectedItem != null && BaseSingleton<GemInfo>.instance.pSelectedItem.pTableRowData.getNeedLv() >= i_item.pTableRowData.getNeedLv() )    // 장착하려는 보석의 레벨이 세팅된 보석의 레벨보다 작거나 같아야 장착가능
                            {
                                return true;
                            }
                        }
                        break;
                }
            }
			return false;
		}

		/// <summary>
		/// Checks run in order: the static exclusion list, then ActiveCheckEvent, then the type
		/// rule. Any false stops the chain. With several event subscribers, Invoke returns only the
		/// last subscriber's result.
		/// </summary>
		private bool onIsActive(Item i_item)
		{
            if (null == i_item)
            {
                return true;
            }

			foreach ( var item in ms_aMustUnActiveItem )
			{
				if ( i_item == item )
				{
					return false;
				}
			}

			if ( null != ActiveCheckEvent )
			{
				if ( false == ActiveCheckEvent.Invoke(i_item) )
				{
					return false;
				}
			}	

            return isActive(i_item, m_eActiveType);
		}

		/// <summary>
		/// Setting a type filter queues a refresh; the bool overload only flips the flag and waits
		/// for another refresh.
		/// </summary>
		public void activeFilter(ITEM_TYPE i_itemType)
        {
            m_useFilter = true;
            m_filter = i_itemType;
            refresh();
        }

		public void activeFilter(bool i_flag)
		{
			m_useFilter = i_flag;
		}

		/// @brief
		public void refresh()
		{
			m_isRefresh = true;
		}

		/// <summary>
		/// Deferred: the selection happens on the next Update in which the bag is enabled.
		/// </summary>
		public void selectFirstItem()
		{
			m_isSelectFirstItem = true;
		}

		public void resetScroll()
		{
			UIScrollView uiScrollView = GetComponentInChildren<UIScrollView>();
			if ( null != uiScrollView )
			{
				// Moves the scroll view back to its starting position.
				uiScrollView.SetDragAmount(0.0f, 0.0f, true);
			}
		}

		///	@brief
		public int[] pSelectedItemSlots
		{
			// Collects the item slot numbers, not the UI slot indices, of selected slots that hold
			// an item, in slot list order.
			get
			{
				List<int> arSelectedItemSlot = new List<int>();

				foreach ( var invenItem in m_aItems )
				{
					if ( null == invenItem )
					{
						continue;
					}

					if ( null == invenItem.pItemData )
					{
						continue;
					}

					if ( false == invenItem.pIsSelected )
					{
						continue;
					}

					arSelectedItemSlot.Add(invenItem.pItemData.pSlot);
				}

				return arSelectedItemSlot.ToArray();
			}
		}

		///	@brief
		private void onResize(int i_size)
		{
			UIWorldFunction.showLoadProgress();

			if ( m_aItems.Count >= i_size )
			{
				return;
			}

			// New slots get pIndex equal to their list position, so pIndex and the position in
			// m_aItems stay the same. Update relies on this when it compares indices with
			// invenSize.
			for ( int i=m_aItems.Count; i < i_size; ++ i )
			{
				GameObject invenItem = Instantiate(m_uiItemPrefab) as GameObject;
				// Gives the new slot and all of its children this bag's layer.
				UIWorldUtilily.allChildLayerSetting(invenItem.transform, this.gameObject.layer);

				invenItem.transform.parent = m_uiTableItem.transform;
				
				// Scales each slot by the configured spacing relative to the standard item size,
				// so a spacing equal to that size gives a scale of 1.
				float v = m_uiItemIntervalSize / UIInvenItem.STANDARD_ITEM_SIZE;
				invenItem.transform.localScale = new Vector3(v, v, v);

				invenItem.transform.localPosition = Vector3.zero;

				UIInvenItem uiInvenItem = invenItem.GetComponent<UIInvenItem>();
				uiInvenItem.pIndex = i;
				uiInvenItem.pItemData = null;

				m_aItems.Add(uiInvenItem);
			}

			// Updates the panel once after all new slots are parented, instead of once per slot.
			UIWorldUtilily.repositionPanel(this.gameObject);

			UIWorldFunction.hideLoadProgress();
		}

		/// 초기화부
		/// @brief	Mono
		private void Awake()
		{

		}

		private void OnEnable()
		{
			// Enabling only reopens the gate; any pending refresh or selection runs on the next
			// Update.
			m_isEnable = true;
		}

		private void OnDisable()
		{
			m_isEnable = false;
		}

    }
}
