/*
 * Runs a two-slot synthesis window: items arrive through the item-compare popup's static material
 * events, fill the first free slot, and the cost shown is half the sum of the two items' craft
 * costs. m_uiItem (slot views) and m_aAttachItem (items) are kept in step by index, and each
 * change raises onUpdateBagHandler and refreshes the craft-time view. While enabled, the window
 * registers network listeners, compare-popup events and UIBag.ActiveCheckEvent, so the bag is
 * filtered to items of the type already attached. onOk checks gold and sends the request, and
 * RareItemProductionAckDelegate clears the slots afterwards.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;
using Zenvavan.Common;
using Nettention.Proud;
using Zenvavan.Core;
using Zenvavan.Common.Network.Error;

namespace Zenvavan.Game.UI
{
	public class UIItemSynthesize : MonoBehaviour {

        /// <summary>
        /// Raised when the slots change, on enable and on destroy, so that listeners can refresh
        /// the bag.
        /// </summary>
        public delegate void onUpdateBagDelegate();
        public event onUpdateBagDelegate onUpdateBagHandler;

        /// <summary>
        /// These build the two slot views in Awake; both must be assigned, because OnEnable uses
        /// both views without null checks.
        /// </summary>
        [SerializeField] ZenvavanInstanser m_InstanserItem01 = null;
        [SerializeField] ZenvavanInstanser m_InstanserItem02 = null;

        [SerializeField] UIItemCraftTime m_uiSynthesizeTime = null;
        [SerializeField] UILabel m_uiGold = null;
        [SerializeField] UILabel m_uiHaveGold = null;
        [SerializeField] UILabel m_uiHaveCash = null;

        /// <summary>
        /// Slot index recorded when an empty slot view is clicked.
        /// </summary>
        int m_selected = 0;
        /// <summary>
        /// Result of the last gold check in onOk.
        /// </summary>
        bool m_isEnough = false;
        /// <summary>
        /// Slot views at indices 0 and 1, parallel to m_aAttachItem.
        /// </summary>
        UIInvenItem[] m_uiItem = new UIInvenItem[2];

        private ITEM_TYPE m_state = ITEM_TYPE.ITEM_TYPE_UNKNOWN;

        /// <summary>
        /// Returns ITEM_TYPE_UNKNOWN when no item is attached, the attached item's type when one
        /// slot is filled, and INVEN_TYPE_MAX when every slot is filled; the result is also cached
        /// in m_state.
        /// </summary>
        private ITEM_TYPE pState
        {
            get
            {
                int selectCount = 0;

                m_state = ITEM_TYPE.ITEM_TYPE_UNKNOWN;            // 아이템 등록하기 전까지는 모든 타입이 등록가능해야 한다.

                foreach (UIInvenItem item in m_uiItem)
                {
                    if (null != item.pItemData)
                    {
                        m_state = item.pItemData.pItemType;     // 등록되어 있는 아이템이 있으면 타입을 변경한다.
                        ++selectCount;
                    }
                }

                if (m_uiItem.Length == selectCount)             // 최대 등록가능 갯수만큼 다 등록되어 있으면
                {
                    m_state = ITEM_TYPE.INVEN_TYPE_MAX;         // 더이상 등록하지 못하게
                }

                return m_state;
            }
        }

        /// <summary>
        ///  아이템 넣기 기능
        /// </summary>
        /// <param name="i_index"></param>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        Item[] m_aAttachItem = new Item[2];
        /// <summary>
        /// Stores the looked-up item in both parallel arrays and shows a cost only when both slots
        /// hold an item. Example: craft costs 1000 and 1501 give 2501 * 0.5 = 1250.5, which is
        /// truncated to 1250.
        /// </summary>
        public void attachItem(int i_index, INVEN_TAB i_tab, int i_slot)
        {
            // A null lookup result simply empties the slot and hides the cost label.
            Item item = NetworkManager.instance.pItemInfoMng[(int)i_tab, i_slot];
            m_aAttachItem[i_index] = item;
            m_uiItem[i_index].pItemData = item;
            if (null != m_aAttachItem[0] && null != m_aAttachItem[1])
            {
                m_uiGold.gameObject.SetActive(true);
                float costToFloat = (m_aAttachItem[0].pTableRowData.getCraftCost() + m_aAttachItem[1].pTableRowData.getCraftCost()) * 0.5f;
                int costToInt = (int)costToFloat;
                m_uiGold.text = costToInt.ToString();
            }
            else
            {
                m_uiGold.gameObject.SetActive(false);
            }
        }

        /// <summary>
        ///  분해 재재료 판단
        /// </summary>
        /// <returns></returns>
        Item onSelectMaterial()
        {
            // Returns the attached item only when exactly one slot is filled; with none or both
            // filled, it returns null.
            int nCnt = 0;
            Item retItem = null;
            for (int i = 0; i < m_aAttachItem.Length; i++)
            {
                Item item = m_aAttachItem[i];
                if (null == item) continue;
                ++nCnt;
                retItem = item;
            }

            if (            1 == nCnt   )
            {
                return retItem;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 첫번째 재료의 아이템 인벤에서 슬롯을 선택할 때
        /// </summary>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        public void onSelectAttachItem01(INVEN_TAB i_tab, int i_slot)
        {
            // Only a click on an empty slot, which reports the unknown tab, marks that slot as the
            // target; clicks on a filled slot do nothing here.
            if (INVEN_TAB.INVEN_UNKNOWN == i_tab)
            {
                onPopupAttachItem(0);
            }
        }
        /// <summary>
        /// 두번째 재료 인벤에서 슬롯을 선택할 때
        /// </summary>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        public void onSelectAttachItem02(INVEN_TAB i_tab, int i_slot)
        {
            if (INVEN_TAB.INVEN_UNKNOWN == i_tab)
            {
                onPopupAttachItem(1);
            }
        }

        /// <summary>
        ///     재료 등록
        /// </summary>
        /// <param name="i_index"></param>
        public void onPopupAttachItem(int i_index)
        {
            m_selected = i_index;
        }

        /// <summary>
        ///     합성 장착시
        /// </summary>
        /// <param name="i_data"></param>
        public void onSelectAddItem(Item i_data)
        {
            // Picks the first empty slot; when both are filled, index 0 stays, so the new item
            // replaces the first one.
            int i_index = 0;
            for(int i = 0; i < m_aAttachItem.Length; ++i)
            {
                if (null == m_aAttachItem[i])
                {
                    i_index = i;
                    break;
                }
            }

            // The item's own tab and slot are passed, so attachItem fetches it again from the item
            // manager.
            attachItem(i_index, (INVEN_TAB)i_data.pTab, i_data.pSlot);
            if (null != onUpdateBagHandler)
            {
                onUpdateBagHandler();
            }

            if (null != m_uiSynthesizeTime)
            {
                // After each change, the craft-time view receives both slots, with null for an
                // empty one.
                m_uiSynthesizeTime.setting(m_aAttachItem[0], m_aAttachItem[1]);
            }
        }

        /// <summary>
        ///     from item compare
        /// </summary>
        /// <param name="i_data"></param>
        public void onSelectRemoveItem(Item i_data)
        {
            // Clears only the first slot holding the given item; an item that is not attached
            // changes no slot but still triggers the refresh below.
            for (int i = 0; i < m_uiItem.Length; ++i)
            {
                if (null != m_uiItem[i].pItemData && i_data == m_uiItem[i].pItemData)
                {
                    m_uiItem[i].pItemData = null;
                    m_aAttachItem[i] = null;
                    break;
                }
            }

            if (null != onUpdateBagHandler)
            {
                onUpdateBagHandler();
            }

            if (null != m_uiSynthesizeTime)
            {
                m_uiSynthesizeTime.setting(m_aAttachItem[0], m_aAttachItem[1]);
            }
        }

        /// <summary>
        /// Bag filter that rejects an item already attached, accepts any item while both slots are
        /// empty and none when both are full, and otherwise passes only items of the attached type.
        /// Example: a helmet in slot 0 lets only helmets through.
        /// </summary>
        private bool ActiveCheck(Item i_item)
        {
            foreach (UIInvenItem uiitem in m_uiItem)
                if (i_item == uiitem.pItemData) return false;

            switch(pState)
            {
                case ITEM_TYPE.ITEM_TYPE_UNKNOWN: return true;
                case ITEM_TYPE.INVEN_TYPE_MAX: return false;
                case ITEM_TYPE.ITEM_TYPE_DECOMPOSITION_MATERIAL:
                case ITEM_TYPE.ITEM_TYPE_EQUIP_ARMOR:
                case ITEM_TYPE.ITEM_TYPE_EQUIP_BOOTS:
                case ITEM_TYPE.ITEM_TYPE_EQUIP_WEAPON:
                case ITEM_TYPE.ITEM_TYPE_GEM:
                case ITEM_TYPE.ITEM_TYPE_GOLD_ITEM:
                case ITEM_TYPE.ITEM_TYPE_HELMET:
                case ITEM_TYPE.ITEM_TYPE_PERSONAL_TRANSITION_ITEM:
                case ITEM_TYPE.ITEM_TYPE_PET:
                case ITEM_TYPE.ITEM_TYPE_PET_EGG:
                case ITEM_TYPE.ITEM_TYPE_PET_ITEM:
                case ITEM_TYPE.ITEM_TYPE_POSITION_RETURN:
                case ITEM_TYPE.ITEM_TYPE_POTION:
                case ITEM_TYPE.ITEM_TYPE_POTION_HP:
                case ITEM_TYPE.ITEM_TYPE_POTION_MP:
                case ITEM_TYPE.ITEM_TYPE_QUEST_ITEM:
                case ITEM_TYPE.ITEM_TYPE_RARE_ITEM_PART:
                case ITEM_TYPE.ITEM_TYPE_RECIPE:
                case ITEM_TYPE.ITEM_TYPE_RIDDEN_PET:
                case ITEM_TYPE.ITEM_TYPE_SYNTHESIS_MATERIAL:
                case ITEM_TYPE.ITEM_TYPE_TOWN_RETURN:
                case ITEM_TYPE.ITEM_TYPE_WEAPON_EQUIPMENT:
                // Every listed type and any other value share this branch, which compares the
                // candidate's type with the attached type.
                default:
                    if (i_item.pItemType != pState)
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        ///     합성 요청에 대한 처리
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <returns></returns>
        bool RareItemProductionAckDelegate(HostID remote, RmiContext rmiContext)
        {
            // The reply only resets the window, and the method always returns true.
            onReset();
            return true;
        }

        /// <summary>
        /// Empties both arrays and refreshes the bag; the cost label and the craft-time view are
        /// left as they are.
        /// </summary>
        private void onReset()
        {
            for (int i = 0; i < m_uiItem.Length; ++i)
            {
                if (null != m_uiItem[i])
                {
                    m_uiItem[i].pItemData = null;
                }
            }
            for (int i = 0; i < m_aAttachItem.Length; ++i)
            {
                m_aAttachItem[i] = null;
            }
            if (null != onUpdateBagHandler)
            {
                onUpdateBagHandler();
            }
        }

        public void onClose()
        {
            // 합성하기 특별히 실행할 게 없어서..
        }


        /// <summary>
        /// Sends both attached items as they stand; onOk calls this only after confirming that both
        /// are present.
        /// </summary>
        void onSynthesize()
        {
            BaseSingleton<ItemCraftInfo>.instance.sendSynthesizeReq(m_aAttachItem[0], m_aAttachItem[1]);
        }

        public void onOk()
        {
            // 합성창이 꺼져있는 상태
            if (false == gameObject.activeSelf)
                return;


            // The cost is recomputed rather than read from the label. Example: a cost of 1250
            // passes with 1250 gold and fails with 1249.
            int costToInt = 0;
            if (null != m_aAttachItem[0] && null != m_aAttachItem[1])
            {
                float costToFloat = (m_aAttachItem[0].pTableRowData.getCraftCost() + m_aAttachItem[1].pTableRowData.getCraftCost()) * 0.5f;
                costToInt = (int)costToFloat;
                if (costToInt <= NetworkManager.instance.pSelectedHeroInfo.pMoney)
                {
                    m_isEnough = true;
                }
                else
                {
                    m_isEnough = false;
                }
            }
            else
            {
                m_isEnough = false;
            }

            if (true == m_isEnough)
            {
                onSynthesize();
            }
            else
            {
                // A missing item and too little gold both report the same item-count error.
                PopupMessage.errorNotify(ERROR_CODE.ERROR_ITEM_COUNT_NOT_ENOUGH);
            }
        }

        private void Awake()
        {
            if (null != m_InstanserItem01)
            {
                // excute creates the slot object, so its UIInvenItem can be fetched right after.
                m_InstanserItem01.excute();
                m_uiItem[0] = m_InstanserItem01.getComponent<UIInvenItem>();
                m_uiItem[0].SelectEvent += onSelectAttachItem01;
                // Compare popups opened from this slot use the material-out kind.
                m_uiItem[0].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_MATERIAL_OUT;
                
            }

            if (null != m_InstanserItem02)
            {
                m_InstanserItem02.excute();
                m_uiItem[1] = m_InstanserItem02.getComponent<UIInvenItem>();
                m_uiItem[1].SelectEvent += onSelectAttachItem02;
                m_uiItem[1].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_MATERIAL_OUT;
                
            }

            if (null != m_uiGold)
            {
                // The cost stays hidden until both slots are filled.
                m_uiGold.gameObject.SetActive(false);
            }
        }

        private void Start()
        {
            // Start runs once, so the held gold and cash are not refreshed when the window is
            // enabled again.
            if (null != m_uiHaveGold)
            {
                m_uiHaveGold.text = NetworkManager.instance.pSelectedHeroInfo.pMoney.ToString();
            }

            if (null != m_uiHaveCash)
            {
                m_uiHaveCash.text = NetworkManager.instance.pSelectedHeroInfo.pCash.ToString();
            }
        }

        private void OnDestroy()
        {
            if (null != m_uiItem[0])
            {
                m_uiItem[0].SelectEvent -= onSelectAttachItem01;
            }
            if (null != m_uiItem[1])
            {
                m_uiItem[1].SelectEvent -= onSelectAttachItem02;
            }

            // A final bag refresh is raised as the window is destroyed.
            if (null != onUpdateBagHandler)
            {
                onUpdateBagHandler();
            }
        }


        /// <summary>
        ///  합성창이 켜졌을 때
        /// </summary>
        private void OnEnable()
        {
            if (null != onUpdateBagHandler)
            {
                onUpdateBagHandler();
            }


            // Each opening starts with empty slots and an empty craft-time view.
            m_aAttachItem[0] = null;
            m_aAttachItem[1] = null;
            m_uiItem[0].pItemData = null;
            m_uiItem[1].pItemData = null;

            if (null != m_uiSynthesizeTime)
            {
                m_uiSynthesizeTime.setting(null, null);
            }
            

            // The window is registered on both network clients only while enabled; OnDisable
            // removes it.
            NetworkManager.instance.pLobbyClient.AddListener(this);
            NetworkManager.instance.pBattleClient.AddListener(this);

            // Static events outlive this instance, so each += here has a matching -= in OnDisable.
            UIItemCompare.eventMaterailIn += onSelectAddItem;
            UIItemCompare.eventMaterailOut += onSelectRemoveItem;

            UIBag.ActiveCheckEvent += ActiveCheck;
        }

        private void OnDisable()
        {
            // Listeners are removed only if the manager instance still exists.
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.RemoveListener(this);
                NetworkManager.instance.pBattleClient.RemoveListener(this);
            }

            UIItemCompare.eventMaterailIn -= onSelectAddItem;
            UIItemCompare.eventMaterailOut -= onSelectRemoveItem;

            UIBag.ActiveCheckEvent -= ActiveCheck;
        }
	}
}
