/*
 * Singleton that sends item crafting, instant completion, synthesis, level-up and decomposition
 * requests and answers the server's replies with popups, messages and effects. Most requests start
 * the server-wait indicator, which the matching reply ends. Two flows keep state between calls:
 * sendNowCompleteCost stores the slot that sendNowComplete reuses after the cost confirmation, and
 * confirmDecomposition stores the item and type that onSendDecompositionReq sends when the message
 * box is accepted. Static events let UI code react to tab progress and selection changes.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Common;
using Zenvavan.Common.Item;
using Zenvavan.Common;
using Nettention.Proud;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Game.UI;

namespace Zenvavan.Framework.Network.DataClass
{
	public class ItemCraftInfo : BaseSingleton<ItemCraftInfo>
	{
		/// <summary>
		/// Item and type chosen in confirmDecomposition, read later by onSendDecompositionReq.
		/// </summary>
		Item m_selectItem;
		DECOMPOSITION_TYPE m_typeDecomposition = DECOMPOSITION_TYPE.DECOMPOSITION_NORMAL;
		/// <summary>
		/// Production slot saved by sendNowCompleteCost for sendNowComplete.
		/// </summary>
		int m_slot;

		public ItemCraftInfo()
		{
			// Listeners are registered only if NetworkManager exists when this singleton is first
			// built.
			if( NetworkManager.IsInstance() ) {
				NetworkManager.instance.pLobbyClient.AddListener( this );
				NetworkManager.instance.pBattleClient.AddListener( this );
			}

		}

        /// <summary>
        /// Shows the diamond cost and, when the player confirms, calls sendNowComplete, which uses
        /// the stored m_slot.
        /// </summary>
        private bool ProductionImmediatelyInfoAckDelegate( HostID remote, RmiContext rmiContext, int diamondCount )
        {
            PopupMessage.comfimNowComplete(sendNowComplete, diamondCount);
            UIWorldFunction.serverWaitingEnd();
            return true;
        }

		private bool ItemProductionCompleteAckDelegate( HostID remote, RmiContext rmiContext, CItem item )
		{
			// Grade 4 and above hides any tutorial and opens the craft-complete popup with the
			// item, while grade 3 or lower only gets the short acknowledgement message.
			Item product= new Item( item);


            // 조합이 4등급 인상이면 팝업 창 발동.
			if( product.pGrade  >= 4 )
			{
                // 튜토리얼이 보이면 강제로 숨긴다.
                UIWorldFunction.ignoreTutorial();

                // 팝업창을 보여준다
                UIItemCraftComplete popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemCraftComplete>( ePopupType.E_ITEM_CRAFT_COMPLETE);
				popup.init( product);
			}
			else
			{
				PopupMessage.alimMessage( ALIM_CODE.ALIM_ACK_CRAFT_ITEM);
			}
			UIWorldFunction.serverWaitingEnd();
			return true;
		}


		/// <summary>
		/// This acknowledgement and the rare-production one only show a message and an effect and
		/// do not end the wait indicator; sendItemCraftReq and sendSynthesizeReq do not start it
		/// either.
		/// </summary>
		private bool ItemProductionAckDelegate( HostID remote, RmiContext rmiContext )
		{
			PopupMessage.alimMessage( ALIM_CODE.ALIM_REQ_CRAFT_ITEM);
			UIWorldFunction.uiEffectItemCraft();
			return true;
		}


		private bool RareItemProductionAckDelegate( HostID remote, RmiContext rmiContext )
		{
			PopupMessage.alimMessage( ALIM_CODE.ALIM_REQ_CRAFT_ITEM);
			UIWorldFunction.uiEffectItemSynthesize();
			return true;
		}


		private bool ItemProductLevelUpAckDelegate( HostID remote, RmiContext rmiContext, CItem item )
		{
			UIWorldFunction.serverWaitingEnd();
			PopupMessage.alimMessage( ALIM_CODE.ALIM_ACK_LEVELUP_ITEM);
			UIWorldFunction.uiEffectItemLevelup();
			return true;
		}

		

		/// <summary>
		/// Turns each completion entry into an Item in the temporary tab, numbered from 0. The
		/// popup gets the first two, and with a single entry the second argument is null.
		/// </summary>
		private bool DecompositionAckDelegate( HostID remote, RmiContext rmiContext, CChunkCompleteInfo info )
		{
			UIWorldFunction.serverWaitingEnd();
			Item[] arItem = new Item[2];
			int nIndex = 0;
			foreach( CCompleteInfo iter in info.m_completeInfo ) {
				arItem[nIndex] = new Item(INVEN_TAB.INVEN_TEMP, nIndex, iter.m_code, (int)iter.m_count );
				nIndex++;
			}
			UIGetMaterial popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIGetMaterial>( ePopupType.E_GET_MATERIAL);
			popup.init( arItem[0], arItem[1] );
			return true;
		}
		
		public void sendItemCraftReq( int i_code) 
		{
			if (NetworkManager.instance.pActiveLobbyClient) {
				NetworkManager.instance.pLobbyClient.ItemProductionReq( i_code);
			}
			// Money info is refreshed even when the lobby client is inactive and nothing was sent,
			// as in the other request methods.
			NetworkManager.instance.DoMoneyInfo();
		}

		/// <summary>
		/// Saves the slot before asking for the instant-completion cost, so the later confirmation
		/// acts on the same slot.
		/// </summary>
		public void sendNowCompleteCost( int i_slot) {
			m_slot = i_slot;
			if (NetworkManager.instance.pActiveLobbyClient) {
				NetworkManager.instance.pLobbyClient.ProductionImmediatelyInfoReq( m_slot);
			}
			UIWorldFunction.serverWaitingStart();
		}

		public void sendNowComplete()
		{
			if (NetworkManager.instance.pActiveLobbyClient) {
				NetworkManager.instance.pLobbyClient.ProductionImmediatelyReq( m_slot);
			}
			NetworkManager.instance.DoMoneyInfo();
			UIWorldFunction.serverWaitingStart();
		}

		public void sendSynthesizeReq( Item i_item01, Item i_item02) 
		{
			// A null item leaves its CTabSlot at default values, so one or both slots can be sent
			// empty.
			CTabSlot slot01 = new CTabSlot();
			CTabSlot slot02 = new CTabSlot();
			if( i_item01 != null )
			{
				slot01.m_tab = (byte) i_item01.pTab;
				slot01.m_slot = (byte) i_item01.pSlot;
			}
			if( i_item02 != null)
			{
				slot02.m_tab = (byte) i_item02.pTab;
				slot02.m_slot = (byte) i_item02.pSlot;
			}
			
			if (NetworkManager.instance.pActiveLobbyClient) {
				
				NetworkManager.instance.pLobbyClient.RareItemProductionReq( slot01, slot02);
			}
			NetworkManager.instance.DoMoneyInfo();
		}
		
		public void sendItemLevelupReq( Item i_item)
		{
			CTabSlot slot = new CTabSlot();
			if( i_item != null )
			{
				slot.m_tab = (byte) i_item.pTab;
				slot.m_slot = (byte) i_item.pSlot;
			}
		
			if (NetworkManager.instance.pActiveLobbyClient) {
				NetworkManager.instance.pLobbyClient.ItemProductLevelUpReq( slot);
			}
			NetworkManager.instance.DoMoneyInfo();
			UIWorldFunction.serverWaitingStart();
			// After the request, subscribers of OnFirstSelectItemHandler are told to select the
			// first item again.
			OnFirstSelectItem();
		}
		

		// 아이템 분해 요청
		public void sendDecompositionReq( INVEN_TAB i_tab, int i_slot, DECOMPOSITION_TYPE i_type) {

			// Unlike the other requests here, decomposition prefers the lobby client and falls
			// back to the battle client.
			if (NetworkManager.instance.pLobbyClient.Active) {
				NetworkManager.instance.pLobbyClient.DecompositionReq( i_type, i_tab, i_slot);
			} else if (NetworkManager.instance.pBattleClient.Active) {
				NetworkManager.instance.pBattleClient.DecompositionReq( i_type, i_tab, i_slot);
			}

			NetworkManager.instance.DoMoneyInfo();
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_DECOMPOSITION);
			UIWorldFunction.serverWaitingStart();
		}
		
		/// <summary>
		/// Message box callback that sends the stored item and type, then closes the compare popup.
		/// </summary>
		private void onSendDecompositionReq() {
			sendDecompositionReq( (INVEN_TAB)m_selectItem.pTab, m_selectItem.pSlot, m_typeDecomposition);
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_ITEM_COMPARE);	
		}

		public void confirmDecomposition( Item i_item)
		{
			m_selectItem = i_item;

			UIItemDecomposition popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemDecomposition>( ePopupType.E_DECOMPOSITION);
			popup.pData = m_selectItem;
		}

		public void confirmSelectDecomposition( Item[] i_aItem, UIItemDecomposition.OnOKDelegate i_onOK )
		{
			UIItemDecomposition popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemDecomposition>( ePopupType.E_DECOMPOSITION);
			// Removing the handler before adding it keeps it attached once, even when the same
			// popup is reused.
			popup.OnOKEvent -= i_onOK;
			popup.OnOKEvent += i_onOK;
			popup.pDatas = i_aItem;
		}
		
		//재련단계에 따른 분해 확인 메세지.
		public void confirmDecomposition( Item i_item, DECOMPOSITION_TYPE i_type)
		{
			m_selectItem = i_item;
			m_typeDecomposition = i_type;
			UIMessageBox cMessageBox = null;
			// Normal decomposition shows a gold cost from the row's first breakup cost, and middle
			// and high show a cash cost from the second and third; any other type opens no box.
			switch( m_typeDecomposition)
			{
				case DECOMPOSITION_TYPE.DECOMPOSITION_NORMAL:
					cMessageBox = UIMessageBox.popup( UIMessageBox.eType.OkCancel, UIMessageBox.eKind.Decomposition, onSendDecompositionReq, null);
					cMessageBox.setTypeInfo( UIMessageBox.eTypeInfo.CostGold, m_selectItem.pTableRowData.getBreakup1Cost());
				break;
				
				case DECOMPOSITION_TYPE.DECOMPOSITION_MIDDLE:
					cMessageBox = UIMessageBox.popup( UIMessageBox.eType.OkCancel, UIMessageBox.eKind.DecompositionMiddle, onSendDecompositionReq, null);
					cMessageBox.setTypeInfo( UIMessageBox.eTypeInfo.CostCash, m_selectItem.pTableRowData.getBreakup2Cost());
				break;
				
				case DECOMPOSITION_TYPE.DECOMPOSITION_HIGH:
					cMessageBox = UIMessageBox.popup( UIMessageBox.eType.OkCancel, UIMessageBox.eKind.DecompositionHigh, onSendDecompositionReq, null);
					cMessageBox.setTypeInfo( UIMessageBox.eTypeInfo.CostCash, m_selectItem.pTableRowData.getBreakup3Cost());
				break;
			}
		}

		/// <summary>
		/// Static events shared by all subscribers. The instance methods raise them only when
		/// someone has subscribed.
		/// </summary>
		public static event OnSetTabProgressDelegate OnSetTabProgressUIHandler;
		public delegate void OnSetTabProgressDelegate();
		public void OnSetTabProgress( )
		{
			if( OnSetTabProgressUIHandler != null)
			{
				OnSetTabProgressUIHandler();
			}
		}


        public static event OnFirstSelectItemDelegate OnFirstSelectItemHandler;
        public delegate void OnFirstSelectItemDelegate();
        public void OnFirstSelectItem()
        {
            if (OnFirstSelectItemHandler != null) {
                OnFirstSelectItemHandler();
            }
        }

		public static event OnClearSelectItemDelegate OnClearSelectItemHandler;
		public delegate void OnClearSelectItemDelegate();
		public void OnClearSelectItem()
		{
			if( OnClearSelectItemHandler != null)
			{
				OnClearSelectItemHandler();
			}
		}
	}
}
