/*
 * Draws one inventory slot from an Item and turns clicks on it into actions. Assigning pItemData
 * fills the icon, count, usability and durability switches, craft cooltime, new mark, reinforce
 * and level labels; assigning null clears the slot instead. A click does one of three things: it
 * asks to expand inventory slots, it toggles the slot's check mark in select mode, or it focuses
 * the slot, raises SelectEvent and opens the compare popup. The inventory window drives select
 * mode and bulk selling or decomposition by broadcasting setSelectMode, onSelectedCheck,
 * onSelectSell and onSelectDecomposite, and each slot acts only on its own check mark.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.Tutorial;

namespace Zenvavan.Game {
	public class UIInvenItem : MonoBehaviour {
        public const float STANDARD_ITEM_SIZE = 90.0f;

        public enum eState {
            Default = 0,
            Break = 1,
            Have = 2,
            Equip = 3,
        }

        public enum eUseState {
            Default = 0,
            LiimitLevel = 1,
            LiimitJob = 2,
        }

        /// <summary>
        /// Two-state sprite for expand mode: 1 while the slot works as an expand-inventory button,
        /// 0 otherwise.
        /// </summary>
        [SerializeField]
        protected Zenvavan.Game.UI.UISwitchSprite m_switchAddInventoryMode;
        /// <summary>
        /// When true, OnClick requests a slot expansion for m_AddInventoryTab instead of selecting
        /// an item.
        /// </summary>
        private bool m_AddInventoryMode;
        protected Zenvavan.Common.INVEN_TAB m_AddInventoryTab = Zenvavan.Common.INVEN_TAB.INVEN_UNKNOWN;

        /// <summary>
        /// Shows 1 only in select mode on a slot that holds an item, and 0 otherwise.
        /// </summary>
        [SerializeField] protected Zenvavan.Game.UI.UISwitchSprite m_switchMode;
        protected bool m_isSelectMode;

        [SerializeField] protected UISprite m_uiIcon;
        [SerializeField] protected Zenvavan.Game.UI.UISwitchSprite m_uiUseState;
        [SerializeField] protected Zenvavan.Game.UI.UISwitchSprite m_uiState;
        [SerializeField] protected UILabel m_uiCount;
        [SerializeField] protected UILabel m_uiLevel;
        [SerializeField] protected UISprite m_uiSelect;
        [SerializeField] protected UISprite m_uiFocus;
        [SerializeField] protected UISprite m_uiDisable;
        [SerializeField] protected Zenvavan.Game.UI.UICooltime m_uiCooltime;
        [SerializeField] protected UISprite m_uiNew;
        [SerializeField] protected UILabel m_uiReinforce;
        [SerializeField]
        protected GameObject m_goAttachment;

        [SerializeField]
        protected eUseState m_useState = eUseState.Default;
        [SerializeField]
        protected eState m_state = eState.Default;

        protected long m_serial;

        protected int m_index = -1;
        /// <summary>
        /// Copied from the Item's slot when data is assigned. While it is -1, onSlotSelected stops
        /// before clearing the new flag or opening a popup.
        /// </summary>
        protected int m_slot = -1;

        protected CItemTableRow m_tableRowData;

        /// <summary>
        /// m_canSelect gates onSelected as a whole, and m_canPopupCompare gates only the compare
        /// popup.
        /// </summary>
        protected bool m_canSelect = true;
        protected bool m_canPopupCompare = true;

        protected Zenvavan.Common.ITEM_COMPARE_POPUP_KIND m_eItemComparePopupKind;

        /// <summary>
        /// Raised on every normal-mode click that passes m_canSelect, including clicks on empty
        /// slots, which report tab -1.
        /// </summary>
        public delegate void SelectDelegate(INVEN_TAB i_tab, int i_slot);
        public event SelectDelegate SelectEvent;


        /// <summary>
        /// The setter also rewrites the expand-mode sprite, so reassigning the same value resyncs
        /// it.
        /// </summary>
        public bool pAddInventoryMode
        {
            set
            {
                m_AddInventoryMode = value;
                if (null != m_switchAddInventoryMode)
                {
                    m_switchAddInventoryMode.pSwitch = m_AddInventoryMode ? 1 : 0;
                }
            }
        }
        public INVEN_TAB AddInventoryTab
        {
            set
            {
                m_AddInventoryTab = value;
            }
        }

        /// <summary>
        /// Reached through BroadcastMessage from the inventory window, which finds this private
        /// method by name, and also from the pItemData setter. It always ends with onUnSelected, so
        /// checks never survive a mode change.
        /// </summary>
        void setSelectMode(bool i_flag)
        {
            m_isSelectMode = i_flag;
            if (null != m_switchMode)
            {
                // An empty slot never shows the select-mode sprite, whatever the flag is.
                if(m_data == null)
                {
                    m_switchMode.pSwitch = 0;
                }
                else if(null != m_switchMode)
                    m_switchMode.pSwitch = m_isSelectMode ? 1 : 0;
            }

            onUnSelected();
        }

        /// <summary>
        /// Every slot in the bag receives this broadcast after the sell confirmation. Only slots
        /// whose check mark is visible send a sell request for their own tab and slot.
        /// </summary>
        void onSelectSell()
        {
            if (m_data == null)
                return;

            if (!pIsSelected)
                return;

            Debug.Log("onSelectSell : " + m_data.pSlot);

            BaseMonoSingleton<NetworkManager>.instance.DoSellItem(m_data.pTab, m_data.pSlot);
        }
        /// <summary>
        /// Gated the same way as onSelectSell. It sends a decomposition request with the type
        /// chosen in the confirmation dialog.
        /// </summary>
        void onSelectDecomposite(DECOMPOSITION_TYPE i_type)
        {
            if (m_data == null)
                return;

            if (!pIsSelected)
                return;

            Debug.Log("onSelectDecomposite : " + m_data.pSlot);

            BaseSingleton<ItemCraftInfo>.instance.sendDecompositionReq((INVEN_TAB)m_data.pTab, m_data.pSlot, i_type);
        }


        /// <summary>
        /// Selection state is the check-mark sprite's active flag, not a field. A slot without that
        /// sprite is never selected.
        /// </summary>
        public bool pIsSelected {
            get {
                if (null == m_uiSelect)
                    return false;

                return m_uiSelect.gameObject.activeSelf;
            }
        }

        public int pIndex {
            get {return m_index;}
            set {m_index = value;}
        }

        /// <summary>
        /// Inverse of the disabled overlay's active flag. A visible overlay blocks setFocus and the
        /// compare popup.
        /// </summary>
        public bool pIsActive {
            get {
                return !m_uiDisable.gameObject.activeSelf;
            }
            set {
                m_uiDisable.gameObject.SetActive(!value);
            }
        }

        /// <summary>
        /// Compares against m_useState, which only this setter updates. The pItemData setter writes
        /// the switch without changing that field.
        /// </summary>
        public eUseState pUseState {
            set {
                // 모드가 같으면 리턴
                if(m_useState == value)
                    return;

                m_useState = value;
                m_uiUseState.pSwitch = (int)m_useState;
            }
        }

        public eState pState {
            set {
                if(m_state == value)
                    return;

                m_state = value;
                m_uiState.pSwitch=(int)m_state;
            }
        }

        public ITEM_COMPARE_POPUP_KIND pItemComparePopupKind {
            set {
                m_eItemComparePopupKind = value;
            }
        }

        public RandomChestItemInfo pRandomChestItemIndo {
            set {
            }
        }

        Item m_data = null;
        public Item pItemData {
            get {
                return m_data;
            }
            // Assigning here redraws the whole slot, and reassigning the same Item is used as a
            // redraw. Select mode is turned off first, so newly shown data never appears checked.
            set {
                setSelectMode(false);

                m_data = value;

                // 주의 : 'm_data == null' 과 'm_data = null' 차이 있음.
                if(m_data != null)
                {
                    m_uiIcon.gameObject.SetActive(true);
                    // Counts above one are shown. Otherwise the text is blanked but the label's
                    // active state is left alone, so a label hidden by onClear stays hidden.
                    if(value.pCount > 1) {
                        m_uiCount.gameObject.SetActive(true);
                        m_uiCount.text = string.Format("{0}", value.pCount);
                    } else {
                        m_uiCount.text = string.Empty;
                    }

                    // A job restriction wins over a level lock when both apply.
                    if(value.pCanNotUse && m_uiUseState != null) {
                        m_uiUseState.pSwitch = (int)eUseState.LiimitJob;
                    } else if(value.pLock && m_uiUseState != null) {
                        m_uiUseState.pSwitch = (int)eUseState.LiimitLevel;
                    } else if(m_uiUseState != null){
                        m_uiUseState.pSwitch = (int)eUseState.Default;
                    }

                    if(null != m_uiState) {
                        // Durability of zero or below shows the broken state.
                        if (m_data.pDurability > 0) {
                            m_uiState.pSwitch = (int)eState.Default;
                        } else if (m_data.pDurability <= 0) {
                            m_uiState.pSwitch = (int)eState.Break;
                        }
                    }

                    if(null != m_uiCooltime && m_data.pTableRowData != null) {
                        m_uiCooltime.gameObject.SetActive(true);

                        // pItemCrafting is taken as a percentage reduction; for example, 20 gives
                        // a factor of 0.8.
                        float multiple = 1.0f - BaseSingleton<PremiumInfo>.instance.pItemCrafting * 0.01f;
                        float maxValue = m_data.pTableRowData.getCraftTime() * 60.0f * multiple;
                        // Rounds the time up to whole minutes in seconds. Craft time 1.5 with
                        // factor 1 gives 90, then 89, then 89/60 = 1, then 2, so 120. An exact 120
                        // gives 119, then 1, then 2, and stays 120.
                        int num = (int)maxValue - 1;
                        num /= 60; // 1분으로 초기화
                        num++; // 1.5분이면 2분으로 처리
                        maxValue = num * 60;
                        m_uiCooltime.init(m_data.pRemainItem, maxValue);
                    }


                    if(null != m_uiNew) {
                        m_uiNew.gameObject.SetActive(m_data.pIsNewItem);
                    }

                    if(null != m_uiReinforce) {
                        // Here +MAX comes from the item's own max flag, unlike
                        // ItemLinkIconSetting, which uses a fixed threshold.
                        if(m_data.pReinforce == 0) {
                            m_uiReinforce.gameObject.SetActive(false);
                        } else {
                            m_uiReinforce.gameObject.SetActive(true);
                            if(m_data.pIsMaxReinforce) {
                                m_uiReinforce.text = "+MAX";
                            } else {
                                m_uiReinforce.text = string.Format("+{0}", m_data.pReinforce);
                            }
                        }

                    }


                    // Cached only for non-null data. On null the setter returns right after
                    // onClear, so m_tableRowData, m_slot and m_serial keep the previous item's
                    // values.
                    m_tableRowData = m_data.pTableRowData;
                    m_slot = m_data.pSlot;
                }
                else
                {
                    onClear();
                    return;
                }

                if(null != m_uiIcon) {
                    m_uiIcon.spriteName = m_data.pIconSpriteName;
                    m_uiIcon.atlas = m_data.pIconAtlas;
                }
                if(null != m_uiLevel) {
                    // A package's level is shown even when it is zero, while a plain item shows
                    // its level only when it is above zero.
                    if(m_data.pPackageTableRowData != null)
                    {
                        m_uiLevel.gameObject.SetActive(true);
                        m_uiLevel.text = string.Format("LvL.{0}", m_data.pPackageTableRowData.getNeedLv());
                    }
                    else if(m_tableRowData != null && m_tableRowData.getNeedLv() > 0) {
                        m_uiLevel.gameObject.SetActive(true);
                        m_uiLevel.text = string.Format("LvL.{0}", m_tableRowData.getNeedLv());
                    }
                    else
                    {
                        m_uiLevel.gameObject.SetActive(false);
                    }
                }

                m_serial=value.pSerial;
            }
        }
        /// <summary>
        /// Hides every optional widget and resets both switches. The check mark and select-mode
        /// sprite are left to setSelectMode.
        /// </summary>
        void onClear()
        {
            if(null != m_uiIcon)
            {
                m_uiIcon.gameObject.SetActive(false);
            }
            if(null != m_uiCount) {
                m_uiCount.gameObject.SetActive(false);
            }
            if(null != m_uiLevel) {
                m_uiLevel.gameObject.SetActive(false);
            }
            if(null != m_uiUseState) {
                m_uiUseState.pSwitch = (int)eUseState.Default;
            }
            if(null != m_uiState) {
                m_uiState.pSwitch = (int)eState.Default;
            }
            if(null != m_uiCooltime) {
                m_uiCooltime.gameObject.SetActive(false);
            }
            if(null != m_uiNew) {
                m_uiNew.gameObject.SetActive(false);
            }
            if(null != m_uiDisable) {
                m_uiDisable.gameObject.SetActive(false);
            }
            if(null != m_uiReinforce) {
                m_uiReinforce.gameObject.SetActive(false);
            }
            if(null != m_uiFocus) {
                m_uiFocus.gameObject.SetActive(false);
            }
        }

        public bool pIsAttachment
        {
            set
            {
                if(null != m_goAttachment)
                {
                    m_goAttachment.gameObject.SetActive(value);
                }
            }
        }
        /// <summary>
        /// Also enables or disables the first BoxCollider found on this object or its children, so
        /// the slot's collider follows the flag.
        /// </summary>
        public bool pCanSelect {
            set {
                m_canSelect = value;

                BoxCollider cBC = GetComponentInChildren<BoxCollider>();
                if(null != cBC)
                {
                    cBC.enabled = m_canSelect;
                }
            }
        }
        public bool pCanPopupCompare
        {
            set
            {
                m_canPopupCompare = value;
            }
        }

        /// <summary>
        /// Shows an icon, reinforce and level without any Item and leaves m_data untouched. Because
        /// m_data may stay null, onSelectedCheck and setFocus through onSelected do nothing on such
        /// a slot.
        /// </summary>
        public void ItemLinkIconSetting(string i_IconName, UIAtlas i_IconAtlas, int i_Reinforce, int i_Lv)
        {
            setSelectMode(false);

            m_uiIcon.gameObject.SetActive(true);

            m_uiIcon.spriteName = i_IconName;
            m_uiIcon.atlas = i_IconAtlas;

            if(null != m_uiReinforce) {
                if(i_Reinforce == 0) {
                    m_uiReinforce.gameObject.SetActive(false);
                } else {
                    m_uiReinforce.gameObject.SetActive(true);
                    // Any value above 9 counts as max here: 10 shows +MAX, while 9 shows +9.
                    if (i_Reinforce > 9) {
                        m_uiReinforce.text = "+MAX";
                    } else {
                        m_uiReinforce.text = string.Format("+{0}", i_Reinforce);
                    }
                }
            }
            if(null != m_uiLevel) {
                if(i_Lv > 0) {
                    m_uiLevel.gameObject.SetActive(true);
                    m_uiLevel.text = string.Format("LvL.{0}", i_Lv);
                } else {
                    m_uiLevel.gameObject.SetActive(false);
                }
            }

            if(null != m_uiNew) {
                m_uiNew.gameObject.SetActive(false);
            }
        }

		/// <summary>
		/// Expand mode takes priority over both select mode and normal selection.
		/// </summary>
		public void OnClick()
        {
            if (!m_AddInventoryMode)
            {
                if (!m_isSelectMode)
                {
                    onSelected();
                }
                else if (m_isSelectMode)
                {
                    // In select mode a click only toggles the check mark; it does not focus the
                    // slot or open a popup.
                    onSelectedCheck(!pIsSelected);
                }
            }
            else
            {
                BaseSingleton<BMInfo>.instance.confirmExpandInvenSlotReq(m_AddInventoryTab);
            }
        }
        /// <summary>
        /// Ignored on empty slots, so select-all broadcasts check only slots that hold items.
        /// </summary>
        public void onSelectedCheck(bool i_flag)
        {
            if (null != m_uiSelect && m_data != null)
            {
                m_uiSelect.gameObject.SetActive(i_flag);
            }
        }
        public void onSelected()
        {
            // With m_canSelect off, the slot neither focuses nor raises SelectEvent.
            if (!m_canSelect)
                return;

            if (m_data != null && m_uiFocus != null)
            {
                setFocus();
            }

            onSlotSelected(m_slot);
        }

        /// <summary>
        /// Searches every UIInvenItem loaded in the scene and lights the focus sprite only on this
        /// one, so focus is exclusive across all slots at once. A disabled slot returns early and
        /// leaves the current focus where it was.
        /// </summary>
        public void setFocus()
        {
            if (!pIsActive) {
                return;
            }

            UIInvenItem[] items = (UIInvenItem[])FindObjectsOfType(typeof(UIInvenItem));

            foreach (var i in items)
            {
                if (null != i && null != i.m_uiFocus)
                {
                    i.m_uiFocus.gameObject.SetActive(this == i ? true : false);
                }
            }
        }

        public void onUnSelected()
        {
            m_uiSelect.gameObject.SetActive(false);
        }

        void onSlotSelected(int slot)
        {
            if(SelectEvent != null)
            {
                // An empty slot reports -1 cast to INVEN_TAB as its tab.
                SelectEvent((INVEN_TAB)((m_data != null) ? (int)m_data.pTab : -1), slot);
            }

            if (m_data == null)
                return;

            if (m_slot == -1)
                return;

            // The first selection of a new item clears its flag, fires the five old-item
            // notifications, and reassigns the same data to redraw, which hides the new mark.
            if(m_data.pIsNewItem)
            {
                m_data.pIsNewItem = false;

                UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_OLD_ITEM_NOTIFY);
                UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_OLD_EQUIP_ITEM_NOTIFY);
                UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_OLD_GEM_ITEM_NOTIFY);
                UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_OLD_NORMAL_ITEM_NOTIFY);
                UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_OLD_QUEST_ITEM_NOTIFY);

                // UI 일부 업데이트
                // 느낌표 가볍게 업데이트
                pItemData = m_data; // 다시 그림
            }

            // Package items open no compare popup.
            if (m_data.pPackageItem)
            {
            }
            else if(m_canPopupCompare)
            {
				// A slot under the disabled overlay stops here, after SelectEvent and the new-flag
				// update have already run.
				if (null != m_uiDisable && m_uiDisable.gameObject.activeSelf) {
					return;
				}

                UIItemCompare cCompareWindow = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemCompare>(Zenvavan.Game.UI.ePopupType.E_ITEM_COMPARE);

                // While chat is in link mode, the popup opens as an item link and ignores
                // m_eItemComparePopupKind.
                if (BaseMonoSingleton<Zenvavan.Game.UI.InGame.UIChat>.instance != null && BaseMonoSingleton<Zenvavan.Game.UI.InGame.UIChat>.instance.pChatLink)
                    cCompareWindow.init(m_data, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_ITEM_LINK);
                else
                    cCompareWindow.init(m_data, m_eItemComparePopupKind);
            }
        }

		void Awake()
        {
            // The attachment marker starts hidden until a caller sets pIsAttachment.
            pIsAttachment = false;
		}

		void Start ()
        {
        }

        void Update ()
        {            
        }

        void OnEnable()
        {
            // Reassigning the stored flag resyncs the expand-mode sprite each time the slot is
            // shown.
            pAddInventoryMode = m_AddInventoryMode;

            // Focus is cleared on every enable, so no highlight carries over from a previous
            // showing.
            if (null != m_uiFocus)
            {
                m_uiFocus.gameObject.SetActive(false);
            }
        }
    }
}
