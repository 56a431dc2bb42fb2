using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// Opened by a bag, storage or shop slot with init(item, kind). The kind says where the item
    /// was touched and picks the button set; the material kinds hand the item back through
    /// eventMaterailIn / eventMaterailOut to the open window that attaches items (synthesis,
    /// mail, attach popup).
    /// </summary>
    public class UIItemCompare : MonoBehaviour
    {
        public delegate void OnMaterialDelegate(Item i_data);

        /// <summary>The "put in" button of ITEM_COMPARE_POPUP_MATERIAL_IN.</summary>
        public static event OnMaterialDelegate eventMaterailIn;
        /// <summary>The "take out" button of ITEM_COMPARE_POPUP_MATERIAL_OUT.</summary>
        public static event OnMaterialDelegate eventMaterailOut;

        /// <summary>The item that was touched.</summary>
        [SerializeField]
        private UIPopItemDesc m_uiSelect = null;

        /// <summary>The hero's equipped item of the same wear position; hidden when there is none.</summary>
        [SerializeField]
        private UIPopItemDesc m_uiEquip = null;

        /// <summary>Button sets, one per ITEM_COMPARE_POPUP_KIND in enum order.</summary>
        [SerializeField]
        private UISwitchSprite m_uiButtons = null;

        /// <summary>The default set's Equip and Unequip buttons: a worn item's popup shows Unequip in place of Equip.</summary>
        [SerializeField]
        private GameObject m_goEquip = null;
        [SerializeField]
        private GameObject m_goUnequip = null;

        private Item m_data = null;
        private ITEM_COMPARE_POPUP_KIND m_eKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT;

        /// <summary>
        /// Shows the item and the buttons of the kind. A null item only clears the popup.
        /// </summary>
        public void init(Item i_data, ITEM_COMPARE_POPUP_KIND i_eKind)
        {
            m_data = i_data;
            m_eKind = i_eKind;

            if (null != m_uiButtons)
            {
                m_uiButtons.pSwitch = (int)m_eKind;
            }

            bool bWorn = null != m_data && (int)INVEN_TAB.INVEN_WEAR == m_data.pTab;
            if (null != m_goEquip)
            {
                m_goEquip.SetActive(!bWorn);
            }
            if (null != m_goUnequip)
            {
                m_goUnequip.SetActive(bWorn);
            }

            Item cEquip = null;
            if (null != m_data)
            {
                if (null != m_uiSelect)
                {
                    m_uiSelect.updateUI(m_data);
                }

                cEquip = findEquipItem(m_data);
            }

            if (null != m_uiEquip)
            {
                m_uiEquip.gameObject.SetActive(null != cEquip);
                if (null != cEquip)
                {
                    m_uiEquip.updateUI(cEquip);
                }
            }
        }

        /// <summary>
        /// The equipped item the given one would replace; none for items that are not worn or
        /// are the worn one themselves.
        /// </summary>
        private Item findEquipItem(Item i_data)
        {
            if (false == i_data.pIsEquip || (int)INVEN_TAB.INVEN_WEAR == i_data.pTab)
            {
                return null;
            }

            if (false == NetworkManager.IsInstance())
            {
                return null;
            }

            Item cEquip = NetworkManager.instance.pItemInfoMng[(int)INVEN_TAB.INVEN_WEAR, (int)i_data.pWearPos];
            return (cEquip == i_data) ? null : cEquip;
        }

        public void onMaterialIn()
        {
            Item cData = m_data;
            onClose();

            if (null != cData && null != eventMaterailIn)
            {
                eventMaterailIn(cData);
            }
        }

        public void onMaterialOut()
        {
            Item cData = m_data;
            onClose();

            if (null != cData && null != eventMaterailOut)
            {
                eventMaterailOut(cData);
            }
        }

        public void onEquip()
        {
            if (null == m_data)
                return;

            NetworkManager.instance.DoEquipItem(m_data.pWearPos, m_data.pSlot);
            onClose();
        }

        public void onUnequip()
        {
            if (null == m_data)
                return;

            NetworkManager.instance.DoUnequipItem(m_data.pWearPos);
            onClose();
        }

        public void onSell()
        {
            if (null == m_data)
                return;

            NetworkManager.instance.DoSellItem(m_data.pTab, m_data.pSlot);
            onClose();
        }

        public void onUse()
        {
            if (null == m_data)
                return;

            NetworkManager.instance.DoUseItemReq(m_data.pTab, m_data.pSlot);
            onClose();
        }

        /// <summary>Asks the cost of the item's next reinforce level; the answer opens the reinforce popup.</summary>
        public void onReinforce()
        {
            if (null == m_data)
                return;

            ItemReinforceInfo.instance.sendItemEnchantCostReq((INVEN_TAB)m_data.pTab, m_data.pSlot);
        }

        /// <summary>ITEM_COMPARE_POPUP_PRODUCTION: makes the item of the touched recipe.</summary>
        public void onCraft()
        {
            if (null == m_data)
                return;

            BaseSingleton<ItemCraftInfo>.instance.sendItemCraftReq(m_data.pTableID);
            onClose();
        }

        /// <summary>ITEM_COMPARE_POPUP_NOWCOMPLETION: asks the diamonds to finish the item being made now.</summary>
        public void onNowComplete()
        {
            if (null == m_data)
                return;

            BaseSingleton<ItemCraftInfo>.instance.sendNowCompleteCost(m_data.pSlot);
            onClose();
        }

        /// <summary>ITEM_COMPARE_POPUP_MATERIAL_LVUP: raises the item to its table's next level item.</summary>
        public void onLevelup()
        {
            if (null == m_data)
                return;

            BaseSingleton<ItemCraftInfo>.instance.sendItemLevelupReq(m_data);
            onClose();
        }

        /// <summary>
        /// ITEM_COMPARE_POPUP_STORAGE: moves the item between its bag tab and the matching
        /// warehouse tab, into the first free slot there.
        /// </summary>
        public void onMove()
        {
            if (null == m_data)
                return;

            int toTab = -1;
            switch ((INVEN_TAB)m_data.pTab)
            {
                case INVEN_TAB.INVEN_EQUIP:             toTab = (int)INVEN_TAB.INVEN_WAREHOUSE_EQUIP;   break;
                case INVEN_TAB.INVEN_GEM:               toTab = (int)INVEN_TAB.INVEN_WAREHOUSE_GEM;     break;
                case INVEN_TAB.INVEN_NORMAL:            toTab = (int)INVEN_TAB.INVEN_WAREHOUSE_NORMAL;  break;
                case INVEN_TAB.INVEN_WAREHOUSE_EQUIP:   toTab = (int)INVEN_TAB.INVEN_EQUIP;             break;
                case INVEN_TAB.INVEN_WAREHOUSE_GEM:     toTab = (int)INVEN_TAB.INVEN_GEM;               break;
                case INVEN_TAB.INVEN_WAREHOUSE_NORMAL:  toTab = (int)INVEN_TAB.INVEN_NORMAL;            break;
            }
            if (-1 == toTab)
                return;

            int emptySlot = NetworkManager.instance.pItemInfoMng.findEmptySlot(toTab);
            if (-1 == emptySlot)
            {
                PopupMessage.messageInvenFull();
                return;
            }

            NetworkManager.instance.DoItemMove(m_data.pTab, m_data.pSlot, toTab, emptySlot);
            onClose();
        }

        /// <summary>Puts the item into the chat's input as its item link (the chat's bag, ITEM_COMPARE_POPUP_ITEM_LINK).</summary>
        public void onItemLink()
        {
            if (null == m_data)
                return;

            BaseMonoSingleton<Zenvavan.Game.UI.InGame.UIChat>.instance.ChatItemHyperLinkInput(m_data);
            onClose();
        }

        public void onClose()
        {
            if (BaseMonoSingleton<UIWorld>.IsInstance())
            {
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);
            }
        }
    }
}
