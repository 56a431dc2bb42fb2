/*
 * Runs the item reinforcement exchange with the server. sendItemEnchantCostReq saves the selected
 * inventory item and asks for costs, and the cost reply opens the reinforce popup.
 * sendItemEnchantReq saves a copy of the item before sending, and the enchant reply compares that
 * copy with the item now in the same slot to pick the result shown. The complete and restore
 * replies either ask for costs again for the same slot or close the popup. m_selectItem,
 * m_dataCopy and m_ui are shared across these steps, so the cost reply must come before the
 * enchant reply.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Nettention.Proud;
using Zenvavan.Game.UI;


namespace Zenvavan.Framework.Network.DataClass
{
    public class ItemReinforceInfo : BaseSingleton<ItemReinforceInfo>
    {
        /// <summary>
        /// Item read from the inventory when costs are requested; later steps use its pTab and
        /// pSlot to find the same slot again.
        /// </summary>
        private Item m_selectItem;
        /// <summary>
        /// Copy taken just before the enchant request. It is set to null on every cost request, so
        /// it only holds a value between sendItemEnchantReq and the next cost request.
        /// </summary>
        private Item m_dataCopy;
        /// <summary>
        /// Set by the cost reply and used by the enchant reply to open the result popup.
        /// </summary>
        private UIReinforce m_ui;
        private UIReinforceResult m_uiResult;

        /// <summary>
        /// Stored from sendItemEnchantReq and sent with the request; the value 1 also adds the
        /// insurance text to the option string.
        /// </summary>
        private int m_insurance;

        public ItemReinforceInfo()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }

        #region private 멤버 함수
        /// <summary>
        /// ItemEnchant.cs
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="stoneType"></param>
        /// <param name="haveStoneCount"></param>
        /// <param name="needStoneCount"></param>
        /// <param name="insuranceCost"></param>
        /// <param name="normalProbablityCost"></param>
        /// <param name="highProbablityCost"></param>
        /// <param name="randomEnchantCost"></param>
        /// <returns></returns>
        public bool ItemEnchantCostAckDelegate(HostID remote, RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost)
        {
            // Only logs here; the method goes on and reads m_selectItem below.
            if (m_selectItem == null)
            {
                Debug.LogError("ItemEnchantCostAckDelegate");
            }

            // Opens or gets the reinforce popup and fills it with the stone cost, insurance cost,
            // three cost options and the item's luck value.
            m_ui = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIReinforce>(ePopupType.E_REINFORCE);
            m_ui.pSelectItem = m_selectItem;
            m_ui.setCostItem(stoneType, needStoneCount, haveStoneCount);
            m_ui.setInsuranceCosts(insuranceCost);
            m_ui.setCosts(normalProbablityCost, highProbablityCost, randomEnchantCost);
            m_ui.setLuckyPoint(m_selectItem.pLuck);
           

            //Compare닫기
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);

            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// ItemEnchant.cs
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public bool ItemEnchantAckDelegate(HostID remote, RmiContext rmiContext, byte result)
        {
            m_uiResult = m_ui.popupResult();
            m_uiResult.pSelectItem = m_dataCopy;

            // Reads the slot again instead of using m_selectItem, because the slot may now hold a
            // different Item object, for example after an update message replaced it.
            Item nowSelectItem = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[m_selectItem.pTab, m_selectItem.pSlot];
            m_uiResult.pUpgradeItem = nowSelectItem;

            // Result 1 counts as success and anything else as failure, but an unchanged reinforce
            // level overrides both with eNothing. For example, a copy at 5 and a current item at 5
            // show eNothing even if result is 1, while 5 to 6 with result 1 shows success.
            m_uiResult.pTypeResult = (result == 1) ? eTypeResult.eSuccessful : eTypeResult.eFail;
            if (m_dataCopy.pReinforce == nowSelectItem.pReinforce)
            {
                m_uiResult.pTypeResult = eTypeResult.eNothing;
            }

            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// ItemEnchant.cs
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <returns></returns>
        public bool ItemEnchantCompleteAckDelegate(HostID remote, RmiContext rmiContext)
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE_RESULT);

            // If the item can still be reinforced, the cost request reopens the loop for the same
            // slot; at the maximum the reinforce popup is closed instead.
            Item nowSelectItem = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[m_selectItem.pTab, m_selectItem.pSlot];

            if (!nowSelectItem.pIsMaxReinforce)
            {
                sendItemEnchantCostReq((INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot);
            }
            else
            {
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE);
            }

            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// ItemEnchant.cs
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="restoreCost"></param>
        /// <returns></returns>
        public bool ItemEnchantRestoreCostAckDelegate(HostID remote, RmiContext rmiContext, int restoreCost)
        {
            // OK sends the restore request; Cancel asks for costs again for the current item. The
            // restore cost is shown as a cash cost.
            UIMessageBox msgBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemReinfoceRestore, sendItemEnchantRestoreReq, sendCurrentItemEnchantCostReq);
            msgBox.setTypeInfo( UIMessageBox.eTypeInfo.CostCash, restoreCost );

            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE_RESULT);

            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        ///  ItemEnchant.cs
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <returns></returns>
        public bool ItemEnchantRestoreAckDelegate(HostID remote, RmiContext rmiContext)
        {
            //서버 대기 찾기 UI 해제
            UIWorldFunction.serverWaitingEnd();

            // After a restore, costs are asked for again so the popup shows the restored item.
            if( m_selectItem != null )
            {
                sendItemEnchantCostReq((INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot);
            }

            return true;
        }
        #endregion private 멤버 함수

        #region public 멤버 함수
        /// <summary>
        /// Overwrites m_selectItem even when the slot is empty and then returns silently. An item
        /// already at maximum reinforcement raises an error notice and sends nothing. Each active
        /// client is checked on its own, so when both are active both receive the request.
        /// </summary>
        public void sendItemEnchantCostReq(INVEN_TAB i_tab, int i_slot)
        {
            m_dataCopy = null;

            m_selectItem = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[(int)i_tab, i_slot];

            if (m_selectItem == null)
            {
                return;
            }

            if (m_selectItem.pIsMaxReinforce )
            {
                PopupMessage.errorNotify( ERROR_CODE.ERROR_ITEM_CANNOT_ENCHANT );

                return;
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.ItemEnchantCostReq(m_selectItem.pTab, m_selectItem.pSlot);
            }
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.ItemEnchantCostReq(m_selectItem.pTab, m_selectItem.pSlot);
            }

            
            //Compare닫기
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);
        }

        /// <summary>
        /// Used as the Cancel callback of the restore message box; it does nothing when no item is
        /// selected.
        /// </summary>
        public void sendCurrentItemEnchantCostReq()
        {
            if (m_selectItem != null)
            {
                sendItemEnchantCostReq((INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot);
            }
        }

        /// <summary>
        /// ItemEnchant.cs 아이템 강화 시도
        /// </summary>
        /// <param name="i_insurance"></param>
        /// <param name="i_probability"></param>
        public void sendItemEnchantReq( int i_insurance, int i_probability )
        {
            if (m_selectItem == null)
            {
                Debug.LogError("sendItemEnchantReq");
            }

            m_insurance = i_insurance;

            // The insurance text is added only when the value is 1. Probability values 0 to 2 each
            // select a localized string, and any other value leaves it empty. The result is joined
            // as "insurance/probability", so with no insurance it starts with "/".
            string insurance = (m_insurance == 1) ? BaseSingleton<Localizer>.instance.getString(514000057) : string.Empty;
            string probability = string.Empty;

            switch( i_probability )
            {
                case 0: probability = BaseSingleton<Localizer>.instance.getString(514000059); break;
                case 1: probability = BaseSingleton<Localizer>.instance.getString(514000060); break;
                case 2: probability = BaseSingleton<Localizer>.instance.getString(514000061); break;
            }

            string txt = string.Format("{0}/{1}", insurance, probability );

            TextTagProcessor.setTargetString(TextTagProcessor.eTarget.UpgradeOption, txt );
            // The copy is taken before the request goes out, so the enchant reply can compare the
            // reinforce level from before with the one after.
            m_dataCopy = new Item(m_selectItem, m_selectItem.pReinforce, false);

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.ItemEnchantReq(m_selectItem.pTab, m_selectItem.pSlot, m_insurance, i_probability);
            }
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.ItemEnchantReq(m_selectItem.pTab, m_selectItem.pSlot, m_insurance, i_probability);
            }


            //서버 대기 찾기 UI 실행
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// ItemEnchant.cs
        /// </summary>
        public void sendItemEnchantCompleteReq()
        {
            // Sends the request to each active client, then asks NetworkManager to refresh money
            // and starts the waiting UI, which the complete reply ends.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.ItemEnchantCompleteReq();
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.ItemEnchantCompleteReq();
            }

            BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();

            //서버 대기 찾기 UI 실행
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// 강화 결과 이전으로 돌리기
        /// </summary>
        public void sendItemEnchantRestoreCostReq()
        {
            // Asks for the restore cost; the reply shows the confirm box built in
            // ItemEnchantRestoreCostAckDelegate.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.ItemEnchantRestoreCostReq();
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.ItemEnchantRestoreCostReq();
            }
            //서버 대기 찾기 UI 실행
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// Called from the OK button of the restore message box.
        /// </summary>
        public void sendItemEnchantRestoreReq()
        {
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.ItemEnchantRestoreReq();
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.ItemEnchantRestoreReq();
            }

            //서버 대기 찾기 UI 실행
            UIWorldFunction.serverWaitingStart();
        }
        #endregion public 멤버 함수
    }
}
