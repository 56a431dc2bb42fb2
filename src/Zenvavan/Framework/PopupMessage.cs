/*
 * Collects the game's toast messages and confirmation popups behind static calls, so gameplay code
 * can raise any of them in one line. Error and alert codes are turned into text through the
 * ERROR_NOTIFY and ALIM_MESSAGE lookups, shown through message, and then passed to their event
 * processor singletons. Plain text reaches UIWorldFunction only after null and empty strings are
 * dropped. The confirm helpers open a UIMessageBox or another popup of a fixed kind with the
 * caller's callbacks, then attach any cost, stage or party data through setTypeInfo once the popup
 * exists. Two static fields keep the app-exit box and the latest generic OK/Cancel box alive
 * across calls.
 */
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;

using Zenvavan.Core;

using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Network.Alim;

using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Item;

namespace Zenvavan.Framework
{
	public static class PopupMessage
	{
		/// <summary>
		/// Passed as the last argument of every party setTypeInfo call below, so the master box,
		/// the member box, the full-party alarm and the friend-party box all share this value of 5.
		/// </summary>
		const int SEC_PARTY_WAIT					= 5;

		/// <summary>
		/// Lookup tables indexed by the integer error or alert code; errorNotify and alimMessage
		/// read them twice per call, once for the popup and once for the log line.
		/// </summary>
		static ERROR_NOTIFY ms_errMessage			= new ERROR_NOTIFY();
		static ALIM_MESSAGE	ms_alimMessage			= new ALIM_MESSAGE();

		/// <summary>
		/// Remembers the exit-confirm box between calls, so comfimAppExit can tell whether to open
		/// a new box or close the one already showing.
		/// </summary>
		private static UIMessageBox m_uiAppExit     = null;

		/// <summary>
		/// 갱신 되는 메세지                               
		/// </summary>
		private static UIMessageBox ms_messageBox		= null;

		/// <summary>
		/// Forwards to the int overload, so the enum and raw-code paths share the same lookup,
		/// popup and processor dispatch.
		/// </summary>
		public static void errorNotify(ERROR_CODE i_errCode)
		{
			errorNotify((int)i_errCode);
		}

		public static void errorNotify(int i_errCode)
		{
			// Text goes through message, so a code with a null or empty string shows nothing, but
			// the event processor below still runs for it.
			message(ms_errMessage[i_errCode]);

			// Runs after the popup is raised, so any side effects tied to this error code happen
			// whether or not text was shown.
			BaseSingleton<ErrorNotifyEventProcessor>.instance.execute((ERROR_CODE)i_errCode);

			Debug.Log("errorNotify : " + ms_errMessage[i_errCode] );
		}

		public static void alimMessage(ALIM_CODE i_alimCode)
		{
			alimMessage((int)i_alimCode);
		}

		public static void alimMessage(int i_alimCode)
		{
			// Same pattern as errorNotify: show the looked-up text, then pass the code to the
			// alert processor singleton.
			message(ms_alimMessage[i_alimCode]);

			BaseSingleton<AlimNotifyEventProcessor>.instance.execute((ALIM_CODE)i_alimCode);

			Debug.Log("alimMessage : " + ms_alimMessage[i_alimCode] );
		}

		public static void message(string i_msg)
		{
			// Null and empty text are both silently ignored, so callers can pass unfilled table
			// entries without raising an empty popup.
			if(null == i_msg)
			{
				return;
			}

			if(string.Empty == i_msg)
			{
				return;
			}
			
			UIWorldFunction.error(i_msg);
		}

		/// <summary>
		/// Same null and empty guard as message, but routes to UIWorldFunction.Notice; the notice
		/// scheduler uses this path when no NoticeShoutMessage child exists.
		/// </summary>
		public static void NoticeMessage(string i_Msg)
		{
			if(null == i_Msg)
			{
				return;
			}

			if(string.Empty == i_Msg)
			{
				return;
			}

			UIWorldFunction.Notice(i_Msg);
		}
		// 캐릭터 삭제
		public static void comfimCharacterDelete(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.CharacterDelete, i_eventOK);  
		}

		// 스킬포인트 재분배
		public static void comfimSpReset(UIMessageBox.onClickOK i_eventOK, int i_nMoney)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.SkillPointReset, i_eventOK);  
			// The cost is always attached here, even when it is zero, unlike the sell helpers,
			// which skip non-positive amounts.
			cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_nMoney);
		}
		// 상점 캐쉬구매
		public static void comfimChageShopCash(UIChargeBuyPopUp.onClickOK i_eventOK, int i_BuyCash)
		{
			UIChargeBuyPopUp cMsboxReset = UIChargeBuyPopUp.PopUp(UIChargeBuyPopUp.CHANGE_KIND.CHANGE_DIA, i_eventOK);  
			// A zero or negative amount leaves the popup without cost info, so it shows only its
			// kind's default content.
			if(i_BuyCash > 0)
			{
				cMsboxReset.setTypeInfo(UIChargeBuyPopUp.CHANGE_KIND.CHANGE_DIA, i_BuyCash);
			}
		}
        
        // 첫 충전 보너스
        public static void comfimFirstBuy(UIChargeBuyPopUp.onClickOK i_eventOK, int i_nDiaNum, int i_nBonusPercent)
        {
            // Both the diamond count and the bonus percent go into the same setTypeInfo call; the
            // popup object must exist before its info can be set.
            UIChargeBuyPopUp cPopup = UIChargeBuyPopUp.PopUp(UIChargeBuyPopUp.CHANGE_KIND.CHANGE_FIRSTBUY, i_eventOK);
            cPopup.setTypeInfo(UIChargeBuyPopUp.CHANGE_KIND.CHANGE_FIRSTBUY, i_nDiaNum, i_nBonusPercent);
        }
		// 아이템 판매
		public static void comfimSell(UIMessageBox.onClickOK i_eventOK, int i_sellGold)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemSell, i_eventOK);  
			// The gold price is attached only when positive, so a zero sale price shows the plain
			// sell confirmation.
			if(i_sellGold > 0)
			{
				cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_sellGold);
			}
		}

		// 판매가가 골드가 아닌 캐쉬
		public static void comfimSellInCash(UIMessageBox.onClickOK i_eventOK, int i_sellGold)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemSellInCash, i_eventOK);  
			if(i_sellGold > 0)
			{
				cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_sellGold);
			}
		}

		// 아이템 한번에 판매
		public static void comfimSellAll(UIMessageBox.onClickOK i_eventOK, int i_sellGold)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemSellAll, i_eventOK);  
			if(i_sellGold > 0)
			{
				cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_sellGold);
			}
		}
		/// <summary>
		/// Same flow as comfimSellAll but with the ItemSellAll_2 kind; the gold guard is identical.
		/// </summary>
		public static void comfimSellAll_2(UIMessageBox.onClickOK i_eventOK, int i_sellGold)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemSellAll_2, i_eventOK);  
			if(i_sellGold > 0)
			{
				cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_sellGold);
			}
		}

		// 부활 
		public static void comfimUseRevival(UIMessageBox.onClickOK i_eventOK, int i_needCoin)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.RevivalCoin, i_eventOK);  
			cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostRivival, i_needCoin);
		}
		// 원형복구 부활(캐쉬로)
		public static void comfimUseRevenge(UIMessageBox.onClickOK i_eventOK, int i_needDia)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.RevivalCash, i_eventOK);  
			cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_needDia);
		}
		// 스킬 강화 재분배
		public static void comfimSkillUpgrade(UIMessageBox.onClickOK i_eventOK, string i_strBefore1, string i_strBefore2,string i_strAfter1, string i_strAfter2)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.SkillPointReinforce, i_eventOK);  
			// The cost is fixed at one skill point; the four strings are passed straight through
			// as the before and after texts for the popup to display.
			cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostSkillPoint, 1, i_strBefore1, i_strBefore2, i_strAfter1, i_strAfter2);
		}

		// 스킬 획득 
		public static void comfimSkillGet(UIMessageBox.onClickOK i_eventOk)
		{
			UIMessageBox cMsboxReset = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.SkillPointGain, i_eventOk);  
			// Also a fixed cost of one skill point, with no before or after text.
			cMsboxReset.setTypeInfo(UIMessageBox.eTypeInfo.CostSkillPoint, 1);
		}

		
		
		// 앱 종료
		public static void comfimAppExit(UIMessageBox.onClickOK i_eventOK)
		{
			// On first use there is no stored box, so one is always created.
			if (null == m_uiAppExit)
		    {
			   m_uiAppExit = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GameExit, i_eventOK);
		    }
		    else
		    {
                // A box that is still showing is closed instead of stacking a second one, so a
                // repeated exit request toggles the confirmation off.
                if (m_uiAppExit.gameObject.activeSelf)
                {
                    // Closes through the UIWorld popup manager by message-box type rather than
                    // through the stored box itself.
                    BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MESSAGEBOX);
                }
                else
                {
                    // The stored box is hidden, so a fresh popup replaces the reference; the new
                    // i_eventOK is the one wired up.
                    m_uiAppExit = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GameExit, i_eventOK);
                }
		    }
		}
		// 스테이지 퇴장
		public static void comfimStageExit(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GiveupAndGotoTown, i_eventOK);  
		}
		
		
		// 친구삭제 확인 팝업
		public static void comfimFriendDelete(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.FriendDelete, i_eventOK);  
		}

		// 월드 채팅 사용확인 팝업
		public static void comfimLoud(UIMessageBox.onClickOK i_eventOK, int i_nLoudCash)
		{
			UIMessageBox msgLoud = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.Loud, i_eventOK);
			msgLoud.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_nLoudCash);
		}


		// 인벤토리가 꽉 차있는 경우 인벤토리에 비워달라고 문구 출력
		public static void messageInvenFull()
		{
			// Goes through errorNotify, so the inventory-full case both shows the looked-up text
			// and triggers the error processor for that code.
			errorNotify(ERROR_CODE.ERROR_CHANGE_JOB_NOT_EMPTY_INVENTORY);
		}

		// 확인 취소 짜리 메세지
		public static UIMessageBox messageOkCancel(string i_msg, UIMessageBox.onClickOK i_eventOK)
		{						   
            // Destroys the previous generic box first, so at most one box opened by this helper
            // exists, and ms_messageBox always refers to the latest one.
            if (null != ms_messageBox)
			{
				GameObject.Destroy(ms_messageBox.gameObject);
			}

            // Uses the title-and-text overload with no cancel handler; the box is returned so
            // callers can adjust or close it.
            ms_messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, "경고", i_msg, i_eventOK, null);
			return ms_messageBox;
		}
		
		
		// 파티 준비 확인 창
		public static void readyMasterMessageBox(RoomInfo i_info)
		{
			// Type None with a null OK handler gives the party master a box without OK/Cancel
			// callbacks, while members get OK/Cancel in readyMemberMessageBox.
			UIMessageBox cMsBox = UIMessageBox.popup(UIMessageBox.eType.None, UIMessageBox.eKind.PartyMemberWait, null);  
			cMsBox.setTypeInfo(UIMessageBox.eTypeInfo.Party, i_info, SEC_PARTY_WAIT);
		}
		
		// 파티원 준비 확인
		public static void readyMemberMessageBox(UIMessageBox.onClickOK i_eventOK, UIMessageBox.onClickCancel i_eventCancel, RoomInfo i_info)
		{
			// Same kind and party info as the master box, but members get OK and Cancel callbacks
			// to answer the ready check.
			UIMessageBox cMsBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PartyMemberWait, i_eventOK, i_eventCancel);  
			cMsBox.setTypeInfo(UIMessageBox.eTypeInfo.Party, i_info, SEC_PARTY_WAIT);
		}
		
		// 파티 꽉참 알람
		public static void fullPartyMessageBox(UIMessageBox.onClickOK i_eventOK, RoomInfo i_info)
		{
			// An Ok-only box, yet it still carries the room info and the SEC_PARTY_WAIT value.
			UIMessageBox cMsBox = UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.PattyFullAlram, i_eventOK);  
			cMsBox.setTypeInfo(UIMessageBox.eTypeInfo.Party, i_info, SEC_PARTY_WAIT);
		}
		
		// 생성하려는 파티가 있으면 확인 받기(레벨파티)
		public static void comfimLeavePartyAndEnterStage(UIMessageBox.onClickOK i_eventOK, int i_stage)  
		{
			UIMessageBox msgBoxLeave = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.AutoPartyLevelAndEnterStage, i_eventOK);  
			msgBoxLeave.setTypeInfo(UIMessageBox.eTypeInfo.Stage, i_stage);
		}
		
		// 생성하려는 파티가 있으면 확인 받기(친구파티)
		public static void comfimLeaveFriendPartyAndEnterStage(UIMessageBox.onClickOK i_eventOK, UIMessageBox.onClickCancel i_eventCancel, int i_stage, byte i_Leader ) 
		{
			UIMessageBox msgBoxLeave = null;

			// A leader value of exactly 1 gets the no-button waiting box; any other value gets
			// OK/Cancel with both callbacks, so the caller's handlers are ignored for the leader.
			if(i_Leader == 1)
				msgBoxLeave = UIMessageBox.popup(UIMessageBox.eType.None, UIMessageBox.eKind.PartyMemberWait, null);
			else
				msgBoxLeave = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PartyMemberWait, i_eventOK, i_eventCancel);

			// Both branches attach the stage number as party info together with SEC_PARTY_WAIT, so
			// the two boxes differ only in their buttons and callbacks.
			msgBoxLeave.setTypeInfo(UIMessageBox.eTypeInfo.Party, i_stage, SEC_PARTY_WAIT);
		}
		
		// 전직을 할 수 있는 레벨에서 전직 버튼 누르면 나오는 팝업창
		public static void comfimChangeJobLink(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.JobChangeLink, i_eventOK);  
		}
		
		
		// 아이템 일괄 수리
		public static void comfimRepairItemAll(UIMessageBox.onClickOK i_eventOK, int i_repairCost)
		{
			// The repair cost is attached as gold with no positive-amount guard, unlike the sell
			// helpers.
			UIMessageBox msgBoxAll = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemRepair, i_eventOK);  
			msgBoxAll.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, i_repairCost);
		}
		
		// 퀘스트 중단가능 여부
		public static void comfimGiveupQuest(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.QuestGiveup, i_eventOK);  
		}
		
		// 랜덤박스 뽑기 팝업.
		public static void comfimRandomBoxPluck(RandomBoxPluckPopUp.OnClickOK i_EventOK, 
											    RandomBoxPluckPopUp.OnClickOK i_EventOK_1,
											    RandomBoxPluckPopUp.OnClickGoldBoxOneMore i_EventGoldBoxOneMore, 
											    RandomBoxPluckPopUp.OnClickGoldBoxWarningEnd i_EventGoldBoxWarningEnd,
											    RandomBoxPluckPopUp.OnClickGoldBoxClose i_EventGoldBoxClose, 
											    System.Collections.Generic.List<CChestItem> i_ListItem,
										        bool i_bRandomBox)
		{
			// All five callbacks, the item list and the flag are passed straight to
			// RandomBoxPluckPopUp unchanged.
			RandomBoxPluckPopUp.PopUp(i_EventOK, i_EventOK_1, i_EventGoldBoxOneMore, i_EventGoldBoxWarningEnd,     
			                          i_EventGoldBoxClose, i_ListItem, i_bRandomBox);  
		}
		
		// 뽑기 완료했을 때 팝업
		public static void comfimPluckCompletion(PluckCompletionPopUp.OnClickOK i_EventOK, PluckCompletionPopUp.OnClickCancel i_EventCancel
												 , CItem i_cItem, int i_nPrice, int i_nOneMoreSale)
		{
			// This overload always passes true as the fourth argument, together with the price and
			// the one-more sale value.
			PluckCompletionPopUp.PopUp(i_EventOK, i_EventCancel, i_cItem, true, i_nPrice, i_nOneMoreSale);  
		}
		
		/// <summary>
		/// The item-only overload opens the completion popup without callbacks or pricing.
		/// </summary>
		public static void comfimPluckCompletion(CItem i_cItem)
		{
			PluckCompletionPopUp.PopUp(i_cItem);  
		}
		
		// 랜덤박스 경고창 
		public static void comfimRandomBoxWarning(UIMessageBox.onClickOK i_EventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.RandomBoxWarning, i_EventOK);  
		}
		
		// 친구추천 경고창
		public static void comfimRecommendFriendWarning(UIMessageBox.onClickOK i_EventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.RecommendFriendWarning, i_EventOK);  
		}

		// 친구랑 파티합니까?
		public static void comfimFriendPartyDecide(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.FriendParty, i_eventOK);  
		}

		// 바인드 아이템 착용시 경고 
		public static void comfimItemEquipBound(UIMessageBox.onClickOK i_eventOK)
		{
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ItemBoundEquipBound, i_eventOK);  
		}

		// 강제 완료할 때 다이아 소비 알림
		public static void comfimNowComplete(UIMessageBox.onClickOK i_eventOK, int i_cash)
		{
			UIMessageBox msg = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.NowComplete, i_eventOK);  
			msg.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_cash);
		}

		// 티켓이부족 합니다. 팝업을 띄운다.
		public static void comfimTicketNot()
		{
            // An Ok-only box with no callback, so closing it has no follow-up action.
            UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.Ticket_Not);
		}

		// 티켓이부족합니다.  충전을 할물건지 묻는다.
		public static void comfimTicketCharge(UIMessageBox.onClickOK i_eventOK, int i_cash)
		{
			UIMessageBox msg = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.Ticket_Charge, i_eventOK);  
			msg.setTypeInfo(UIMessageBox.eTypeInfo.CostCash, i_cash);
		}
	}
}
