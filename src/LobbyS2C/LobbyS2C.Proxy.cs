#pragma warning disable 1701, 1702

namespace LobbyS2C
{
	/// <summary>
	///  \~english Stub implementation class of LobbyS2C Proxy
	///  \~korean LobbyS2C Proxy 의 Stub 구현 클래스
	/// </summary>
	internal partial class Proxy : Nettention.Proud.RmiProxy
	{
		// RMI name declarations.
		#region RMI name declarations
		const string RmiName_ErrorNotify  = "ErrorNotify";
		/// <summary>
		/// Each constant is passed to RmiSend as the name argument, next to the Common ID of the
		/// same call. Only the ID and the arguments are written into the message body by these
		/// methods, so changing a constant's text does not change what the receiver reads from the
		/// payload. Each method names its constant by hand, so a renamed call needs its constant
		/// and its RmiSend line changed together.
		/// </summary>
		const string RmiName_NotifyUnauthedAccess  = "NotifyUnauthedAccess";
		const string RmiName_ShowError  = "ShowError";
		const string RmiName_StartGameAck  = "StartGameAck";
		const string RmiName_NotifyNextLogonFailed  = "NotifyNextLogonFailed";
		const string RmiName_NotifyNextLogonSuccess  = "NotifyNextLogonSuccess";
		const string RmiName_Chat  = "Chat";
		const string RmiName_ChatNotice  = "ChatNotice";
		const string RmiName_PortalInfoAck  = "PortalInfoAck";
		const string RmiName_TownInfoAck  = "TownInfoAck";
		const string RmiName_TownMigrationAck  = "TownMigrationAck";
		const string RmiName_TownPortalInfoNotify  = "TownPortalInfoNotify";
		const string RmiName_CreateStageAck  = "CreateStageAck";
		const string RmiName_ClearStageListNotify  = "ClearStageListNotify";
		const string RmiName_QuestListNotify  = "QuestListNotify";
		const string RmiName_QuestCompleteListNotify  = "QuestCompleteListNotify";
		const string RmiName_QuestAcceptAck  = "QuestAcceptAck";
		const string RmiName_QuestGiveUpAck  = "QuestGiveUpAck";
		const string RmiName_QuestProgressNotify  = "QuestProgressNotify";
		const string RmiName_QuestCompleteAck  = "QuestCompleteAck";
		const string RmiName_StatNotify  = "StatNotify";
		const string RmiName_SkillInfoNotify  = "SkillInfoNotify";
		const string RmiName_InventorySlotNotify  = "InventorySlotNotify";
		const string RmiName_InventoryItemInfoNotify  = "InventoryItemInfoNotify";
		const string RmiName_AcquireExpNotify  = "AcquireExpNotify";
		const string RmiName_LevelUpNotify  = "LevelUpNotify";
		const string RmiName_SkillAcquireNotify  = "SkillAcquireNotify";
		const string RmiName_SkillEquipAck  = "SkillEquipAck";
		const string RmiName_SkillUnEquipAck  = "SkillUnEquipAck";
		const string RmiName_SkillLevelUpAck  = "SkillLevelUpAck";
		const string RmiName_ItemInsertNotify  = "ItemInsertNotify";
		const string RmiName_ItemUpdateNotify  = "ItemUpdateNotify";
		const string RmiName_ItemRemoveNotify  = "ItemRemoveNotify";
		const string RmiName_ItemMoveAck  = "ItemMoveAck";
		const string RmiName_GameMoneyAck  = "GameMoneyAck";
		const string RmiName_DiamondNotifyAck  = "DiamondNotifyAck";
		const string RmiName_ChangeJobAck  = "ChangeJobAck";
		const string RmiName_ChangeAvatarNotify  = "ChangeAvatarNotify";
		const string RmiName_ChangeWeaponNotify  = "ChangeWeaponNotify";
		const string RmiName_SkillPointNotify  = "SkillPointNotify";
		const string RmiName_PartyAutoMatchAvailableStageAck  = "PartyAutoMatchAvailableStageAck";
		const string RmiName_PartyAutoMatchCreatePartyAck  = "PartyAutoMatchCreatePartyAck";
		const string RmiName_PartyAutoMatchPartyListAck  = "PartyAutoMatchPartyListAck";
		const string RmiName_PartyAutoMatchJoinPartyAck  = "PartyAutoMatchJoinPartyAck";
		const string RmiName_PartyAutoMatchMemberJoinNotify  = "PartyAutoMatchMemberJoinNotify";
		const string RmiName_PartyAutoMatchLeavePartyAck  = "PartyAutoMatchLeavePartyAck";
		const string RmiName_PartyAutoMatchMemberLeaveNotify  = "PartyAutoMatchMemberLeaveNotify";
		const string RmiName_PartyAutoMatchLeaderChangeNotify  = "PartyAutoMatchLeaderChangeNotify";
		const string RmiName_PartyAutoMatchStartStagePopUpNotify  = "PartyAutoMatchStartStagePopUpNotify";
		const string RmiName_PartyAutoMatchRoomFullNotify  = "PartyAutoMatchRoomFullNotify";
		const string RmiName_PartyAutoMatchMemberUpdateNotify  = "PartyAutoMatchMemberUpdateNotify";
		const string RmiName_PartyAutoMatchDetroyPartyNotify  = "PartyAutoMatchDetroyPartyNotify";
		const string RmiName_OtherCharMoveNotify  = "OtherCharMoveNotify";
		const string RmiName_OtherCharActionChangeNotify  = "OtherCharActionChangeNotify";
		const string RmiName_OtherCharEnterVisualRangeNotify  = "OtherCharEnterVisualRangeNotify";
		const string RmiName_OtherCharLeaveVisualRangeNotify  = "OtherCharLeaveVisualRangeNotify";
		const string RmiName_OtherCharVisualChangeNotify  = "OtherCharVisualChangeNotify";
		const string RmiName_ServerTimeSyncNotify  = "ServerTimeSyncNotify";
		const string RmiName_ItemRepairCostAck  = "ItemRepairCostAck";
		const string RmiName_ItemRepairAck  = "ItemRepairAck";
		const string RmiName_FriendInfoNotify  = "FriendInfoNotify";
		const string RmiName_FriendUserSearchInfoAck  = "FriendUserSearchInfoAck";
		const string RmiName_FriendAddReq  = "FriendAddReq";
		const string RmiName_FriendAddAck  = "FriendAddAck";
		const string RmiName_FriendDelAck  = "FriendDelAck";
		const string RmiName_FriendInfoUpdateNotify  = "FriendInfoUpdateNotify";
		const string RmiName_NpcListNotify  = "NpcListNotify";
		const string RmiName_ItemEnchantCostAck  = "ItemEnchantCostAck";
		const string RmiName_ItemEnchantAck  = "ItemEnchantAck";
		const string RmiName_ItemEnchantRestoreCostAck  = "ItemEnchantRestoreCostAck";
		const string RmiName_ItemEnchantRestoreAck  = "ItemEnchantRestoreAck";
		const string RmiName_ItemEnchantCompleteAck  = "ItemEnchantCompleteAck";
		const string RmiName_MailArriveNotify  = "MailArriveNotify";
		const string RmiName_MailOpenAck  = "MailOpenAck";
		const string RmiName_MailDetachAck  = "MailDetachAck";
		const string RmiName_MailDetachMoneyAck  = "MailDetachMoneyAck";
		const string RmiName_MailDetachItemAck  = "MailDetachItemAck";
		const string RmiName_MailDelAck  = "MailDelAck";
		const string RmiName_MailDelAllAck  = "MailDelAllAck";
		const string RmiName_MailSendAck  = "MailSendAck";
		const string RmiName_MailReadAck  = "MailReadAck";
		const string RmiName_PopupMsgNotify  = "PopupMsgNotify";
		const string RmiName_PremiumNotify  = "PremiumNotify";
		const string RmiName_AvatarListNotify  = "AvatarListNotify";
		const string RmiName_AvatarMountAck  = "AvatarMountAck";
		const string RmiName_AvatarUnmountAck  = "AvatarUnmountAck";
		const string RmiName_ShopGoodsListAck  = "ShopGoodsListAck";
		const string RmiName_ShopNpcGoodsListAck  = "ShopNpcGoodsListAck";
		const string RmiName_ShopBuyItemAck  = "ShopBuyItemAck";
		const string RmiName_ShopBuyAvatarAck  = "ShopBuyAvatarAck";
		const string RmiName_ShopBuyPremiumAck  = "ShopBuyPremiumAck";
		const string RmiName_RandomChestOpenAck  = "RandomChestOpenAck";
		const string RmiName_RandomChestExtractAck  = "RandomChestExtractAck";
		const string RmiName_RandomChestCloseAck  = "RandomChestCloseAck";
		const string RmiName_PartyInfoNotify  = "PartyInfoNotify";
		const string RmiName_PartyInviteAck  = "PartyInviteAck";
		const string RmiName_PartyInviteNotify  = "PartyInviteNotify";
		const string RmiName_PartyInviteDecideAck  = "PartyInviteDecideAck";
		const string RmiName_PartyAddNotify  = "PartyAddNotify";
		const string RmiName_PartyLeaveAck  = "PartyLeaveAck";
		const string RmiName_PartyDelNotify  = "PartyDelNotify";
		const string RmiName_PartyLeaderChangeNotify  = "PartyLeaderChangeNotify";
		const string RmiName_PartyDestroyNotify  = "PartyDestroyNotify";
		const string RmiName_PartyStartPopupAck  = "PartyStartPopupAck";
		const string RmiName_PartyStartPopupNotify  = "PartyStartPopupNotify";
		const string RmiName_PartyStartAcceptAck  = "PartyStartAcceptAck";
		const string RmiName_ProductionImmediatelyInfoAck  = "ProductionImmediatelyInfoAck";
		const string RmiName_CompleteNotify  = "CompleteNotify";
		const string RmiName_StaminaNotify  = "StaminaNotify";
		const string RmiName_PremiumDaliyItemRecvAck  = "PremiumDaliyItemRecvAck";
		const string RmiName_ChargeDiaAck  = "ChargeDiaAck";
		const string RmiName_ChargeGoldAck  = "ChargeGoldAck";
		const string RmiName_ChargeStaminaAck  = "ChargeStaminaAck";
		const string RmiName_ChargeCoinAck  = "ChargeCoinAck";
		const string RmiName_ChargePotionAck  = "ChargePotionAck";
		const string RmiName_ExpireNotify  = "ExpireNotify";
		const string RmiName_ItemProductionCompleteAck  = "ItemProductionCompleteAck";
		const string RmiName_ItemProductLevelUpAck  = "ItemProductLevelUpAck";
		const string RmiName_DecompositionAck  = "DecompositionAck";
		const string RmiName_InAppPurchaseAck  = "InAppPurchaseAck";
		const string RmiName_InAppPurchaseResultAck  = "InAppPurchaseResultAck";
		const string RmiName_BoostSlotCountNotify  = "BoostSlotCountNotify";
		const string RmiName_BoostSlotInfoNotify  = "BoostSlotInfoNotify";
		const string RmiName_BoostUseAck  = "BoostUseAck";
		const string RmiName_AttendanceContinueDay  = "AttendanceContinueDay";
		const string RmiName_ItemProductionAck  = "ItemProductionAck";
		const string RmiName_RareItemProductionAck  = "RareItemProductionAck";
		const string RmiName_NoticeAck  = "NoticeAck";
		const string RmiName_NoticeShoutNotify  = "NoticeShoutNotify";
		const string RmiName_LobbyList_Begin  = "LobbyList_Begin";
		const string RmiName_LobbyList_Add  = "LobbyList_Add";
		const string RmiName_LobbyList_End  = "LobbyList_End";
		const string RmiName_LobbyMigrationAck  = "LobbyMigrationAck";
		const string RmiName_NoticeShoutListNotify  = "NoticeShoutListNotify";
		const string RmiName_PremiumDaliyItemCountAck  = "PremiumDaliyItemCountAck";
		const string RmiName_InAppInfoNotify  = "InAppInfoNotify";
		const string RmiName_InventorySlotBuyAck  = "InventorySlotBuyAck";
		const string RmiName_MailGachaNotify  = "MailGachaNotify";
		const string RmiName_MarketReviewNotify  = "MarketReviewNotify";
		const string RmiName_GameEventStartNotify  = "GameEventStartNotify";
		const string RmiName_GameEventEndNotify  = "GameEventEndNotify";
		const string RmiName_FriendRecommendCountAck  = "FriendRecommendCountAck";
		const string RmiName_UseCouponAck  = "UseCouponAck";
		const string RmiName_DisableInputIOS  = "DisableInputIOS";
		const string RmiName_TutorialRewardAck  = "TutorialRewardAck";
		const string RmiName_MailDetachNotify  = "MailDetachNotify";
		const string RmiName_PartyUpdateNotify  = "PartyUpdateNotify";
		const string RmiName_PartyAutoMatchPartyListBroadcastRegistAck  = "PartyAutoMatchPartyListBroadcastRegistAck";
		const string RmiName_PartyAutoMatchPartyListBroadcastUnregistAck  = "PartyAutoMatchPartyListBroadcastUnregistAck";
		const string RmiName_ForceMoveLobbyServer  = "ForceMoveLobbyServer";
		const string RmiName_CPIGiftAck  = "CPIGiftAck";
		const string RmiName_PvpRankingMyInfoAck  = "PvpRankingMyInfoAck";
		const string RmiName_PvpRankingInfoNotify  = "PvpRankingInfoNotify";
		const string RmiName_PvpRankingInfoAck  = "PvpRankingInfoAck";
		const string RmiName_PvpRankingInfoDetailAck  = "PvpRankingInfoDetailAck";
		const string RmiName_PvpMatchInviteAck  = "PvpMatchInviteAck";
		const string RmiName_PvpMatchInviteNotify  = "PvpMatchInviteNotify";
		const string RmiName_PvpMatchInviteDecideAck  = "PvpMatchInviteDecideAck";
		const string RmiName_PvpMatchInviteDecideNotify  = "PvpMatchInviteDecideNotify";
		const string RmiName_PvpTicketNotify  = "PvpTicketNotify";
		const string RmiName_CreatePvPAck  = "CreatePvPAck";
		const string RmiName_PartyStaminaLackNotify  = "PartyStaminaLackNotify";
		/// first RMI ID. internally used only.
		const string RmiName_First = "ErrorNotify";


		#endregion
		/// <summary>
		/// Single-target overload. It builds the payload, wraps remote in an array and returns
		/// RmiSend's result unchanged. For example, with errorCode 7 the payload is the ErrorNotify
		/// ID followed by the int 7, and the target list is [remote].
		/// </summary>
		public bool ErrorNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, int errorCode
		)
		{
			// Each call allocates its own Message, so a payload built here is never reused for a
			// later send or shared between overloads.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ErrorNotify;
			// The ID is written before any argument, so it sits at the start of the payload and
			// every field after it is read relative to that position.
			__msg.Write(__rmiID);
			// The error code goes through the ProudNet marshaler as an int, so the receiving side
			// has to read an int at this spot.
			Nettention.Proud.Marshaler.Write(__msg, errorCode);

			// RmiSend takes an array of targets, so the single host is placed in a new array of
			// length 1. Every single-target call in this class allocates such an array.
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			// Both the name constant and the Common ID are passed along. The method adds no checks
			// of its own, so its result is exactly what RmiSend reports.
			return RmiSend(__sendTo, rmiContext, __msg, RmiName_ErrorNotify, Common.ErrorNotify );
		}
		/// <summary>
		/// Multi-target overload. It writes the same payload as the single-target one, but hands
		/// the caller's array straight to RmiSend, so one message built once serves every listed
		/// host. For example, remotes [A, B] with errorCode 7 yields one payload for both hosts.
		/// </summary>
		public bool ErrorNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, int errorCode
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ErrorNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, errorCode);

			// The remotes array is handed to RmiSend without wrapping or filtering; the method
			// does not check whether it is empty.
			return RmiSend(remotes, rmiContext, __msg, RmiName_ErrorNotify, Common.ErrorNotify );
		}
		/// <summary>
		/// Takes no arguments, so the payload is just the NotifyUnauthedAccess ID. The arrival of
		/// the call is itself the whole message.
		/// </summary>
		public bool NotifyUnauthedAccess(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyUnauthedAccess;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_NotifyUnauthedAccess, Common.NotifyUnauthedAccess );
		}
		/// <summary>
		/// Array form of the argument-free call. It uses the same ID-only payload, built once and
		/// sent to every host in remotes.
		/// </summary>
		public bool NotifyUnauthedAccess(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyUnauthedAccess;
			__msg.Write(__rmiID);

			return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, Common.NotifyUnauthedAccess );
		}
		/// <summary>
		/// The error text follows the ID and is written with the ProudNet marshaler as a string.
		/// The two ShowError overloads produce the same payload.
		/// </summary>
		public bool ShowError(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, string errTxt
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ShowError;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, errTxt);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_ShowError, Common.ShowError );
		}
		public bool ShowError(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, string errTxt
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ShowError;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, errTxt);

			return RmiSend(remotes, rmiContext, __msg, RmiName_ShowError, Common.ShowError );
		}
		/// <summary>
		/// tServerTime is written as a long through the ProudNet marshaler, so the receiver has to
		/// read it back as a long and not a narrower integer.
		/// </summary>
		public bool StartGameAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, long tServerTime
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.StartGameAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_StartGameAck, Common.StartGameAck );
		}
		/// <summary>
		/// Array form of StartGameAck. It writes the same single long after the ID and hands the
		/// message to RmiSend once for all hosts in remotes.
		/// </summary>
		public bool StartGameAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, long tServerTime
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.StartGameAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			return RmiSend(remotes, rmiContext, __msg, RmiName_StartGameAck, Common.StartGameAck );
		}
		/// <summary>
		/// The reason is ProudNet's own ErrorType and goes through the ProudNet marshaler. The
		/// project's ReturnType values in the acks further down go through Zenvavan.Marshaler
		/// instead.
		/// </summary>
		public bool NotifyNextLogonFailed(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Nettention.Proud.ErrorType reason
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyNextLogonFailed;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, reason);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_NotifyNextLogonFailed, Common.NotifyNextLogonFailed );
		}
		/// <summary>
		/// Array form of NotifyNextLogonFailed. The reason is written once, and every host in
		/// remotes gets the same value.
		/// </summary>
		public bool NotifyNextLogonFailed(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Nettention.Proud.ErrorType reason
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyNextLogonFailed;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, reason);

			return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyNextLogonFailed, Common.NotifyNextLogonFailed );
		}
		/// <summary>
		/// The payload order is ID, Gamerguid, charInfo, kGuid. Swapping two write lines changes
		/// the byte layout the receiver expects, and the code would still compile because each
		/// write is a separate call.
		/// </summary>
		public bool NotifyNextLogonSuccess(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, System.Guid Gamerguid
			, Zenvavan.Common.Character.CHeroInfo charInfo
			, ushort kGuid
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyNextLogonSuccess;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, Gamerguid);
			// Project types such as CHeroInfo are written with Zenvavan.Marshaler, while Guid and
			// ushort use the ProudNet marshaler. Each field's marshaler has to match the one used
			// to read it back.
			Zenvavan.Marshaler.Write(__msg, charInfo);
			Nettention.Proud.Marshaler.Write(__msg, kGuid);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, Common.NotifyNextLogonSuccess );
		}
		/// <summary>
		/// Array form with the same three fields in the same order. The two NotifyNextLogonSuccess
		/// overloads must be changed together, because they produce one payload under one ID.
		/// </summary>
		public bool NotifyNextLogonSuccess(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, System.Guid Gamerguid
			, Zenvavan.Common.Character.CHeroInfo charInfo
			, ushort kGuid
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.NotifyNextLogonSuccess;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, Gamerguid);
			Zenvavan.Marshaler.Write(__msg, charInfo);
			Nettention.Proud.Marshaler.Write(__msg, kGuid);

			return RmiSend(remotes, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, Common.NotifyNextLogonSuccess );
		}
		/// <summary>
		/// The Chatting object is the only field after the ID. Its internal layout is decided by
		/// Zenvavan.Marshaler's handling of that type, not here.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Chat.Chatting message
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.Chat;
			__msg.Write(__rmiID);
			// Chat and ChatNotice carry project types and are written with Zenvavan.Marshaler. They
			// use IDs 4007 and 4008.
			Zenvavan.Marshaler.Write(__msg, message);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_Chat, Common.Chat );
		}
		/// <summary>
		/// Lets one chat payload go to many hosts in a single RmiSend call, instead of building and
		/// sending a separate message for each host.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Chat.Chatting message
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.Chat;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Chat, Common.Chat );
		}
		/// <summary>
		/// Same shape as Chat, but it carries a ChatNotice object under its own ID. The receiver
		/// tells the two apart by the ID alone, since each body holds a single project object.
		/// </summary>
		public bool ChatNotice(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Chat.ChatNotice message
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ChatNotice;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_ChatNotice, Common.ChatNotice );
		}
		/// <summary>
		/// Array form of ChatNotice. It builds one notice payload and passes the caller's remotes
		/// to RmiSend unchanged.
		/// </summary>
		public bool ChatNotice(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Chat.ChatNotice message
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ChatNotice;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

			return RmiSend(remotes, rmiContext, __msg, RmiName_ChatNotice, Common.ChatNotice );
		}
		/// <summary>
		/// Result first, then portal info, both through Zenvavan.Marshaler. kPortalInfo is written
		/// whatever eRet holds, because the method has no branch, so the receiver always finds both
		/// fields even when the result signals a failure.
		/// </summary>
		public bool PortalInfoAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Network.ReturnType eRet
			, Zenvavan.Common.Map.PortalInfo kPortalInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.PortalInfoAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kPortalInfo);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_PortalInfoAck, Common.PortalInfoAck );
		}
		/// <summary>
		/// Array form of PortalInfoAck. It keeps the same result-then-info order, so every listed
		/// host gets an identical two-field body.
		/// </summary>
		public bool PortalInfoAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Network.ReturnType eRet
			, Zenvavan.Common.Map.PortalInfo kPortalInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.PortalInfoAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kPortalInfo);

			return RmiSend(remotes, rmiContext, __msg, RmiName_PortalInfoAck, Common.PortalInfoAck );
		}
		/// <summary>
		/// Writes one TownListInfo object after the ID. The two TownInfoAck overloads differ only
		/// in how the target list is formed.
		/// </summary>
		public bool TownInfoAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Map.TownListInfo kInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownInfoAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kInfo);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_TownInfoAck, Common.TownInfoAck );
		}
		/// <summary>
		/// Array form of TownInfoAck. The town list is marshaled once, and RmiSend gets the
		/// caller's remotes as given.
		/// </summary>
		public bool TownInfoAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Map.TownListInfo kInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownInfoAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kInfo);

			return RmiSend(remotes, rmiContext, __msg, RmiName_TownInfoAck, Common.TownInfoAck );
		}
		/// <summary>
		/// The town index and start position travel in one message, so a receiver gets both
		/// together. The array overload writes the same two fields and must be kept in step with
		/// this one.
		/// </summary>
		public bool TownMigrationAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, int iTownIndex
			, UnityEngine.Vector3 vStartPos
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownMigrationAck;
			__msg.Write(__rmiID);
			// For ID 4011 the order is the town index as an int, then the start position. The
			// Vector3 goes through Zenvavan.Marshaler.
			Nettention.Proud.Marshaler.Write(__msg, iTownIndex);
			Zenvavan.Marshaler.Write(__msg, vStartPos);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_TownMigrationAck, Common.TownMigrationAck );
		}
		/// <summary>
		/// Array form of TownMigrationAck. It has the same int-then-Vector3 layout, so every host
		/// in remotes receives the same index and position.
		/// </summary>
		public bool TownMigrationAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, int iTownIndex
			, UnityEngine.Vector3 vStartPos
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownMigrationAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, iTownIndex);
			Zenvavan.Marshaler.Write(__msg, vStartPos);

			return RmiSend(remotes, rmiContext, __msg, RmiName_TownMigrationAck, Common.TownMigrationAck );
		}
		/// <summary>
		/// Carries a single TownPortal object. The parameter name kInfo is also used by TownInfoAck
		/// with a different type, so the receiver relies on the ID to pick the matching read.
		/// </summary>
		public bool TownPortalInfoNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Map.TownPortal kInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownPortalInfoNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kInfo);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_TownPortalInfoNotify, Common.TownPortalInfoNotify );
		}
		/// <summary>
		/// Array form of TownPortalInfoNotify. The one-object payload is built once and sent to
		/// every listed host.
		/// </summary>
		public bool TownPortalInfoNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Map.TownPortal kInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.TownPortalInfoNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kInfo);

			return RmiSend(remotes, rmiContext, __msg, RmiName_TownPortalInfoNotify, Common.TownPortalInfoNotify );
		}
		/// <summary>
		/// Same result-then-payload layout as PortalInfoAck, with StageInfo in place of PortalInfo.
		/// kStageInfo is always written after eRet, whatever result eRet reports.
		/// </summary>
		public bool CreateStageAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Network.ReturnType eRet
			, Zenvavan.Common.Map.StageInfo kStageInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.CreateStageAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kStageInfo);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_CreateStageAck, Common.CreateStageAck );
		}
		/// <summary>
		/// Array form of CreateStageAck. It has the same two fields in the same order, with the
		/// caller's remotes passed straight to RmiSend.
		/// </summary>
		public bool CreateStageAck(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Network.ReturnType eRet
			, Zenvavan.Common.Map.StageInfo kStageInfo
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.CreateStageAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kStageInfo);

			return RmiSend(remotes, rmiContext, __msg, RmiName_CreateStageAck, Common.CreateStageAck );
		}
		/// <summary>
		/// Sends the whole clear-stage chunk as one object after the ID. How its entries are
		/// counted and laid out is left to Zenvavan.Marshaler for that type.
		/// </summary>
		public bool ClearStageListNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Stage.CChunkClearStage clearStageList
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ClearStageListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, clearStageList);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_ClearStageListNotify, Common.ClearStageListNotify );
		}
		/// <summary>
		/// Array form of ClearStageListNotify. The chunk is marshaled once and the same payload
		/// goes to all hosts in remotes.
		/// </summary>
		public bool ClearStageListNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Stage.CChunkClearStage clearStageList
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.ClearStageListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, clearStageList);

			return RmiSend(remotes, rmiContext, __msg, RmiName_ClearStageListNotify, Common.ClearStageListNotify );
		}
		/// <summary>
		/// The quest list goes out as one CChunkQuest object, following the same single-object
		/// pattern as the clear-stage list.
		/// </summary>
		public bool QuestListNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Quest.CChunkQuest questList
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.QuestListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questList);

			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;

			return RmiSend(__sendTo, rmiContext, __msg, RmiName_QuestListNotify, Common.QuestListNotify );
		}
		/// <summary>
		/// Array form of QuestListNotify. It builds one payload with the quest chunk and returns
		/// RmiSend's result for the caller's remotes.
		/// </summary>
		public bool QuestListNotify(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext
			, Zenvavan.Common.Quest.CChunkQuest questList
		)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = Common.QuestListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questList);

			return RmiSend(remotes, rmiContext, __msg, RmiName_QuestListNotify, Common.QuestListNotify );
		}
	} // end of class Proxy
} // end of namespace


#pragma warning restore 1701, 1702
