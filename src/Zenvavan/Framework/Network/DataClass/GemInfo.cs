/*
 * Drives the gem actions on equipment: a gem-insert picker for an item with an empty socket, and
 * requests for socket crafting, gem insert, gem removal and gem extraction. Each request runs in
 * two steps. A confirm method stores the tab and slot in shared fields and opens an OK/Cancel
 * message box, and its OK callback reads those fields and sends the request to whichever of the
 * lobby and battle clients are active. Crafting, removal and extraction then ask for money info
 * again.
 */
using UnityEngine;
using Zenvavan;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Nettention.Proud;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Network;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Item;
using Zenvavan.Common.Party;
using Zenvavan.Common.Stage;

namespace Zenvavan.Framework.Network.DataClass
{
    public class GemInfo : BaseSingleton<GemInfo>
    {
        /// <summary>
        /// Item chosen in popupGemInUI; gem insert requests target its tab and slot.
        /// </summary>
        private Item m_selectItem; // 탑승할 타겟 아이템.
        /// <summary>
        /// Shared by every confirm method and read by the OK callbacks, so a second confirm before
        /// the first box is answered changes what the first callback sends.
        /// </summary>
        private INVEN_TAB m_tab;
        private int m_slot;

        public GemInfo()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
            }
        }

        private void onClose()
        {
            // When the gem picker closes, the item compare popup opens again for the selected
            // item.
            UIWorld.instance.pPopup.close(ePopupType.E_GEM_IN);
            UIItemCompare i_ui = UIWorld.instance.pPopup.popup<UIItemCompare>(ePopupType.E_ITEM_COMPARE);
            if (null != i_ui)
            {
                i_ui.init(m_selectItem, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT);
            }
        }

        public void popupGemInUI(Item i_item)
        {
            m_selectItem = i_item;
            Debug.Log("popupGemInUI : " + i_item.pSocketType);
            // The picker opens only for an empty socket; for any other socket type the item is
            // still stored but nothing opens.
            if (i_item.pSocketType == Zenvavan.Common.SOCKET_TYPE.SOCKET_EMPTY)
            {
                UIVariousStorage ui = UIWorld.instance.pPopup.popup<UIVariousStorage>(ePopupType.E_GEM_IN);
                // Removing before adding keeps onClose subscribed only once, even when the same
                // popup object is reused.
                ui.CloseEvent -= onClose;
                ui.CloseEvent += onClose;
                UIWorld.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);
            }
        }

        public Item pSelectedItem
        {
            get
            {
                return m_selectItem;
            }
        }

        public void confirmGemIn(INVEN_TAB i_tabGem, int i_slotGem)
        {
            m_tab = i_tabGem;
            m_slot = i_slotGem;
            UIMessageBox.popup
            (
                UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GemIn2,
                onSendGemInReq, null
            );
        }
        private void onSendGemInReq()
        {
            sendGemInReq(m_tab, m_slot);
        }

        public void sendSocketCraftReq(INVEN_TAB i_tab, int i_slot)
        {
            // The two clients are checked separately, so the request goes out twice when both are
            // active.
            if (NetworkManager.instance.pLobbyClient.Active)
            {
                NetworkManager.instance.pLobbyClient.MakeSocketReq(i_tab, i_slot);
            }
            if (NetworkManager.instance.pBattleClient.Active)
            {
                NetworkManager.instance.pBattleClient.MakeSocketReq(i_tab, i_slot);
            }
            // Money info is requested after the craft request whether or not any client was
            // active.
            NetworkManager.instance.DoMoneyInfo();

        }
        public void onSendSocketCraftReq()
        {
            sendSocketCraftReq(m_tab, m_slot);
        }
        public void confirmSocketCraftReq(INVEN_TAB i_tab, int i_slot)
        {
            m_tab = i_tab;
            m_slot = i_slot;
            Item i_item = NetworkManager.instance.pItemInfoMng[(int)i_tab, i_slot];
            if (i_item == null)
            {
                return;
            }
            UIMessageBox ui = UIMessageBox.popup
            (
                UIMessageBox.eType.OkCancel, UIMessageBox.eKind.SocketCraft,
                onSendSocketCraftReq, null
            );
            // Shows the item row's socket cost as a cash price; an empty slot returns before any
            // box opens.
            ui.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_item.pTableRowData.getSocketCost());
        }

        public void sendGemInReq(INVEN_TAB i_tabGem, int i_slotGem)
        {
            // Without a selected item nothing is sent and the picker stays open.
            if (m_selectItem == null)
            {
                return;
            }
            if (NetworkManager.instance.pLobbyClient.Active)
            {
                // The request carries the gem's slot together with the selected item's tab and
                // slot.
                NetworkManager.instance.pLobbyClient.TakeInGemReq(i_slotGem, (INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot);
            }
            if (NetworkManager.instance.pBattleClient.Active)
            {
                NetworkManager.instance.pBattleClient.TakeInGemReq(i_slotGem, (INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot);
            }
            UIWorld.instance.pPopup.close(ePopupType.E_GEM_IN);
        }

        public void sendGemDeleteReq(INVEN_TAB i_tab, int i_slot)
        {
            if (NetworkManager.instance.pLobbyClient.Active)
            {
                NetworkManager.instance.pLobbyClient.DeleteGemReq(i_tab, i_slot);
            }
            if (NetworkManager.instance.pBattleClient.Active)
            {
                NetworkManager.instance.pBattleClient.DeleteGemReq(i_tab, i_slot);
            }
            NetworkManager.instance.DoMoneyInfo();
        }
        public void onGemDeleteReq()
        {
            sendGemDeleteReq(m_tab, m_slot);
        }
        public void confirmGemDeleteReq(INVEN_TAB i_tab, int i_slot)
        {
            m_tab = i_tab;
            m_slot = i_slot;
            Item i_item = NetworkManager.instance.pItemInfoMng[(int)i_tab, i_slot];
            // Nothing opens when the slot is empty or its item has no gem; the box shows the item
            // row's removal cost in gold.
            if (i_item != null && i_item.pGem != null)
            {
                UIMessageBox ui = UIMessageBox.popup
                (
                    UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GemRemove,
                    onGemDeleteReq, null
                );
                ui.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_item.pTableRowData.getRemoveGemCost());
            }
        }

        public void sendGemExtractionReq(INVEN_TAB i_tab, int i_slot)
        {
            if (NetworkManager.instance.pLobbyClient.Active)
            {
                NetworkManager.instance.pLobbyClient.TakeOutGemReq(i_tab, i_slot);
            }
            if (NetworkManager.instance.pBattleClient.Active)
            {
                NetworkManager.instance.pBattleClient.TakeOutGemReq(i_tab, i_slot);
            }
            NetworkManager.instance.DoMoneyInfo();
        }
        public void onGemExtractionReq()
        {
            sendGemExtractionReq(m_tab, m_slot);
        }
        public void confirmGemExtractionReq(INVEN_TAB i_tab, int i_slot)
        {
            m_tab = i_tab;
            m_slot = i_slot;
            Item i_item = NetworkManager.instance.pItemInfoMng[(int)i_tab, i_slot];
            if (i_item != null && i_item.pGem != null)
            {
                UIMessageBox ui = UIMessageBox.popup
                (
                    UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GemExtraction,
                    onGemExtractionReq, null
                );
                // The extraction price comes from the gem's own row as cash, while the removal
                // price comes from the item's row as gold.
                ui.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_item.pGem.pTableRowData.getSalvageGemCost());
            }
        }
    }
}
