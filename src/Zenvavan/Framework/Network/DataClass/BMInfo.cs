/*
 * Handles paid shop follow-ups on the client: repurchase of expired premium, potion and boost
 * items, character and inventory slot expansion, and the market review reward. Confirm methods pop
 * an OK/Cancel box priced from the cost table and pass a send method as its OK action. Send
 * methods start the server-waiting indicator, and the matching Ack handlers end it and refresh
 * state. m_tabSelected carries the chosen inventory tab from the confirm step to the send step.
 */
namespace Zenvavan.Framework.Network.DataClass
{
	using Zenvavan.Common;
	using Zenvavan.Common.Character;
	using Zenvavan.Common.Shop;
	using Zenvavan.Core;
	using Zenvavan.External;
	using Zenvavan.Game.UI;
	using Nettention.Proud;
	using UnityEngine;
	
	public class BMInfo : BaseSingleton<BMInfo>
	{
		private UIRepurchase m_uiRepurchase;
		private INVEN_TAB m_tabSelected;
		
		public BMInfo()
		{
			if (NetworkManager.IsInstance())
			{
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
				NetworkManager.instance.pEntryClient.AddListener(this);
			}
			
		}

		//========================================
		#region market review
		//========================================
		private void onGotoReview()
		{
			BaseSingleton<Localizer>.instance.openUrlByTable(TableDefine.eURL.ID_MAKET_REVIEW_ANDROID);
			sendMarketReviewRewardReq();
		}
		#endregion
		//========================================
		
		
		//========================================
		#region 재구매
		//========================================
		private bool ExpireNotifyDelegate(HostID remote, RmiContext rmiContext, byte type, int code, System.Guid securityKey)
		{
			// On an expiry notice the current tutorial step is skipped and all UI is closed before
			// the repurchase popup opens. The popup is kept so the purchase reply can close it.
			BaseMonoSingleton<Zenvavan.Game.Tutorial.TutorialManager>.instance.IgnoreCurrent();
			UIWorldFunction.closeAll();
			m_uiRepurchase = UIWorld.instance.pPopup.popup<UIRepurchase>(ePopupType.E_REPURCHASE);
			m_uiRepurchase.init((EXPIRE_TYPE)type, code, securityKey);
			return true;
		}
		
		private bool ShopBuyItemAckDelegate(HostID remote, RmiContext rmiContext, byte recvType)
		{
			// 재구매 창 확인
			if (null != m_uiRepurchase)
				m_uiRepurchase.onClose();

			UIWorldFunction.serverWaitingEnd();
			return true;
		}
		
		private bool ExpandCharSlotAckDelegate(HostID remote, RmiContext rmiContext, int charslot)
		{
			// charslot is 1-based, so a value of 2 opens hero index 1. Values outside 1 to 4 open
			// nothing, but the hero list and resource UI still refresh.
			for (int i = 0; i < 4; ++i)
			{
				if (charslot == i + 1)
				{
					HeroInfo info = NetworkManager.instance.GetHero(i);
					info.pOpen = true;
					NetworkManager.instance.SetHero(i, info);
				}
			}
			NetworkManager.instance.OnRefreshHeroList();
			NetworkManager.instance.OnResourceUI();

			UIWorldFunction.serverWaitingEnd();
			return true;
		}
		
		#endregion
		//========================================
		#region send pkt
		public void sendRepurchaseReq(EXPIRE_TYPE i_type, int i_code, System.Guid i_securityKey)
		{
			// Chooses the lobby call by expiry type. An unlisted type sends nothing, yet the
			// waiting indicator below still starts.
			switch (i_type)
			{
			case EXPIRE_TYPE.EXPIRE_TYPE_PREMIUM:
				{
					if (NetworkManager.instance.pActiveLobbyClient)
						NetworkManager.instance.pLobbyClient.ShopBuyPremiumRepurchaseReq(i_code, i_securityKey);
				}
				break;
			case EXPIRE_TYPE.EXPIRE_TYPE_POTION:
				{
					if (NetworkManager.instance.pActiveLobbyClient)
						NetworkManager.instance.pLobbyClient.ChargePotionRepurchaseReq(i_code, i_securityKey);
				}
				break;
			case EXPIRE_TYPE.EXPIRE_TYPE_BOOST:
				{
					if (NetworkManager.instance.pActiveLobbyClient)
						NetworkManager.instance.pLobbyClient.ShopBuyItemRepurchaseReq(i_code, i_securityKey);
				}
				break;
			}
			
			UIWorldFunction.serverWaitingStart();
		}
		
		
		public void confirmExpandCharSlotReq()
		{
			var messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.CharacterSlotExpand, sendExpandCharSlotReq, null);
			int cost = 0;
			int openSlotCount = NetworkManager.instance.pOpenCharacterSlotCount;
			// The cost index adds m_tabSelected, which only confirmExpandInvenSlotReq sets, so it
			// is whichever tab was chosen last, or the default before any choice.
			int costDataIndex = 393000100 + (int)m_tabSelected;

			// table isn't count 1, so you must sub '-1'
			cost = BaseSingleton<CTableManager>.instance.getCostByStep(costDataIndex, openSlotCount - 1);
			messageBox.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, cost);
		}
		
		public void sendExpandCharSlotReq()
		{
			if (NetworkManager.instance.pActiveEntryClient)
				NetworkManager.instance.pEntryClient.ExpandCharSlotReq();

			UIWorldFunction.serverWaitingStart();
		}
		
		public void confirmExpandInvenSlotReq(INVEN_TAB i_tab)
		{
			// Stored so the OK callback sendExpandInvenSlotReq buys slots for this same tab.
			m_tabSelected = i_tab;
			
			var messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.InventorySlotExpand, sendExpandInvenSlotReq, null);
			int cost = 0;
			int openSlotCount = BaseSingleton<ItemInfoMng>.instance.invenSize(m_tabSelected);
			// The step advances every five slots by integer division: 20 open slots give step 4,
			// and 23 also give 4.
			int invenTransCount = openSlotCount / 5;
			int costDataIndex = 393000000 + (int)m_tabSelected;
			cost = BaseSingleton<CTableManager>.instance.getCostByStep(costDataIndex, invenTransCount);
			messageBox.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, cost);
		}
		
		public void sendExpandInvenSlotReq()
		{
			// The two clients are checked independently, so the request goes to each one that is
			// active.
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.InventorySlotBuyReq((byte)m_tabSelected);
			if (NetworkManager.instance.pActiveBattleClient)
				NetworkManager.instance.pBattleClient.InventorySlotBuyReq((byte)m_tabSelected);

			UIWorldFunction.serverWaitingStart();
		}
		
		public void sendMarketReviewRewardReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.MarketReviewRewardReq();
		}

		private bool MarketReviewNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			// Tell UI to show
			
			UIWorldFunction.ignoreTutorial();
			// Choosing OK runs onGotoReview, which opens the review page from the URL table and
			// sends the reward request right away.
			var messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GameReview, onGotoReview, null);
			
			return true;
		}

		#endregion

	}
}
