/*
 * Builds and sends the BattleS2C set of remote calls through the Nettention.Proud RMI layer, with
 * one public method per call name and per addressing form. Each method creates a new Message and
 * writes a fixed RmiID number first. It then writes its arguments in parameter order through
 * either Marshaler or Zenvavan.Marshaler, passes the message, the target HostIDs, the name
 * constant and the ID to the inherited RmiSend, and returns what RmiSend returns. The single-host
 * overload wraps its HostID in a one-element array, while the array overload passes its HostIDs
 * straight through. The class holds only string constants, so its calls share no state of their
 * own.
 */
using System;
using Nettention.Proud;


namespace BattleS2C
{
	/// <summary>
	/// Each call name has a single-host overload and an array overload with the same ID and the
	/// same write sequence. The payload is values laid end to end after the ID, with no field names
	/// or tags. A reader can decode it only by reading the same types in the same order with the
	/// same marshaler.
	/// </summary>
	internal class Proxy : RmiProxy
	{
		/// <summary>
		/// Name strings handed to RmiSend next to the numeric ID. Every method passes the constant
		/// whose text equals its own method name, so renaming a method without its constant leaves
		/// the two out of step.
		/// </summary>
		const string RmiName_ErrorNotify = "ErrorNotify";
		const string RmiName_First = "ErrorNotify";
		const string RmiName_Chat  = "Chat";
		const string RmiName_ChatNotice  = "ChatNotice";
		const string RmiName_NotifyUnauthedAccess  = "NotifyUnauthedAccess";
		const string RmiName_ShowError  = "ShowError";
		const string RmiName_NotifyNextLogonFailed  = "NotifyNextLogonFailed";
		const string RmiName_NotifyNextLogonSuccess  = "NotifyNextLogonSuccess";
		const string RmiName_StatNotify  = "StatNotify";
		const string RmiName_SkillInfoNotify  = "SkillInfoNotify";
		const string RmiName_InventoryItemInfoNotify  = "InventoryItemInfoNotify";
		const string RmiName_StartGameAck  = "StartGameAck";
		const string RmiName_ServerTimeSyncNotify  = "ServerTimeSyncNotify";
		const string RmiName_CreateMonsterNotify  = "CreateMonsterNotify";
		const string RmiName_MonsterTargetSelectNotify  = "MonsterTargetSelectNotify";
		const string RmiName_MonsterReturnPos  = "MonsterReturnPos";
		const string RmiName_MonsterAttackAck  = "MonsterAttackAck";
		const string RmiName_MonsterDieNotify  = "MonsterDieNotify";
		const string RmiName_MonsterDisappaerNotify  = "MonsterDisappaerNotify";
		const string RmiName_CharacterGroggyNotify  = "CharacterGroggyNotify";
		const string RmiName_CharacterDieNotify  = "CharacterDieNotify";
		const string RmiName_CharacterAttackAck  = "CharacterAttackAck";
		const string RmiName_CharacterAttackNonControlMonsterAck  = "CharacterAttackNonControlMonsterAck";
		const string RmiName_AcquireExpNotify  = "AcquireExpNotify";
		const string RmiName_LevelUpNotify  = "LevelUpNotify";
		const string RmiName_SkillAcquireNotify  = "SkillAcquireNotify";
		const string RmiName_MonsterDropItemNotify  = "MonsterDropItemNotify";
		const string RmiName_DropItemInfoAck  = "DropItemInfoAck";
		const string RmiName_DropItemPickUpAck  = "DropItemPickUpAck";
		const string RmiName_EventClearNotify  = "EventClearNotify";
		const string RmiName_OpenGateNotify  = "OpenGateNotify";
		const string RmiName_StageClearNotify  = "StageClearNotify";
		const string RmiName_StageClearResultNotify  = "StageClearResultNotify";
		const string RmiName_RevivalAck  = "RevivalAck";
		const string RmiName_SkillEquipAck  = "SkillEquipAck";
		const string RmiName_SkillUnEquipAck  = "SkillUnEquipAck";
		const string RmiName_SkillLevelUpAck  = "SkillLevelUpAck";
		const string RmiName_SpecialSkillCastAck  = "SpecialSkillCastAck";
		const string RmiName_LimitGaugeNotify  = "LimitGaugeNotify";
		const string RmiName_GroggyClearNotify  = "GroggyClearNotify";
		const string RmiName_ItemRemoveNotify  = "ItemRemoveNotify";
		const string RmiName_ItemMoveAck  = "ItemMoveAck";
		const string RmiName_GameMoneyAck  = "GameMoneyAck";
		const string RmiName_DiamondNotifyAck  = "DiamondNotifyAck";
		const string RmiName_ItemInsertNotify  = "ItemInsertNotify";
		const string RmiName_ItemUpdateNotify  = "ItemUpdateNotify";
		const string RmiName_RecoveryHP  = "RecoveryHP";
		const string RmiName_ChangeJobAck  = "ChangeJobAck";
		const string RmiName_ChangeAvatarNotify  = "ChangeAvatarNotify";
		const string RmiName_ChangeWeaponNotify  = "ChangeWeaponNotify";
		const string RmiName_SkillPointNotify  = "SkillPointNotify";
		const string RmiName_QuestListNotify  = "QuestListNotify";
		const string RmiName_QuestCompleteListNotify  = "QuestCompleteListNotify";
		const string RmiName_QuestGiveUpAck  = "QuestGiveUpAck";
		const string RmiName_QuestProgressNotify  = "QuestProgressNotify";
		const string RmiName_QuestCompleteAck  = "QuestCompleteAck";
		const string RmiName_SkillUseAck  = "SkillUseAck";
		const string RmiName_UserBuffStartNotify  = "UserBuffStartNotify";
		const string RmiName_UserBuffEndNotify  = "UserBuffEndNotify";
		const string RmiName_MonsterBuffStartNotify  = "MonsterBuffStartNotify";
		const string RmiName_MonsterBuffEndNotify  = "MonsterBuffEndNotify";
		const string RmiName_OtherCharMoveNotify  = "OtherCharMoveNotify";
		const string RmiName_OtherCharActionChangeNotify  = "OtherCharActionChangeNotify";
		const string RmiName_OtherCharEnterVisualRangeNotify  = "OtherCharEnterVisualRangeNotify";
		const string RmiName_OtherCharLeaveVisualRangeNotify  = "OtherCharLeaveVisualRangeNotify";
		const string RmiName_OtherCharVisualChangeNotify  = "OtherCharVisualChangeNotify";
		const string RmiName_OtherMonsterMoveNotify  = "OtherMonsterMoveNotify";
		const string RmiName_OtherMonsterActionChangeNotify  = "OtherMonsterActionChangeNotify";
		const string RmiName_PartyMemberStateUpdateNotify  = "PartyMemberStateUpdateNotify";
		const string RmiName_ItemRepairCostAck  = "ItemRepairCostAck";
		const string RmiName_ItemRepairAck  = "ItemRepairAck";
		const string RmiName_FriendUserSearchInfoAck  = "FriendUserSearchInfoAck";
		const string RmiName_FriendAddReq  = "FriendAddReq";
		const string RmiName_FriendAddAck  = "FriendAddAck";
		const string RmiName_FriendDelAck  = "FriendDelAck";
		const string RmiName_FriendInfoUpdateNotify  = "FriendInfoUpdateNotify";
		const string RmiName_ItemEnchantCostAck  = "ItemEnchantCostAck";
		const string RmiName_ItemEnchantAck  = "ItemEnchantAck";
		const string RmiName_ItemEnchantRestoreCostAck  = "ItemEnchantRestoreCostAck";
		const string RmiName_ItemEnchantRestoreAck  = "ItemEnchantRestoreAck";
		const string RmiName_ItemEnchantCompleteAck  = "ItemEnchantCompleteAck";
		const string RmiName_PopupMsgNotify  = "PopupMsgNotify";
		const string RmiName_MailArriveNotify  = "MailArriveNotify";
		const string RmiName_MailOpenAck  = "MailOpenAck";
		const string RmiName_MailDetachAck  = "MailDetachAck";
		const string RmiName_MailDetachMoneyAck  = "MailDetachMoneyAck";
		const string RmiName_MailDetachItemAck  = "MailDetachItemAck";
		const string RmiName_MailDelAck  = "MailDelAck";
		const string RmiName_MailDelAllAck  = "MailDelAllAck";
		const string RmiName_MailSendAck  = "MailSendAck";
		const string RmiName_MailReadAck  = "MailReadAck";
		const string RmiName_ProjectileFireAck  = "ProjectileFireAck";
		const string RmiName_ProjectileExtictAck  = "ProjectileExtictAck";
		const string RmiName_PartyLeaveAck  = "PartyLeaveAck";
		const string RmiName_PartyDelNotify  = "PartyDelNotify";
		const string RmiName_PartyLeaderChangeNotify  = "PartyLeaderChangeNotify";
		const string RmiName_PartyDestroyNotify  = "PartyDestroyNotify";
		const string RmiName_GoldenChestOpenNotify  = "GoldenChestOpenNotify";
		const string RmiName_GoldenChestExtractAck  = "GoldenChestExtractAck";
		const string RmiName_GoldenChestExtractOneMoreAck  = "GoldenChestExtractOneMoreAck";
		const string RmiName_MiniShopBuyAck  = "MiniShopBuyAck";
		const string RmiName_BoostUseAck  = "BoostUseAck";
		const string RmiName_BoostSlotCountNotify  = "BoostSlotCountNotify";
		const string RmiName_BoostSlotInfoNotify  = "BoostSlotInfoNotify";
		const string RmiName_DecompositionAck  = "DecompositionAck";
		const string RmiName_NoticeAck  = "NoticeAck";
		const string RmiName_NoticeShoutNotify  = "NoticeShoutNotify";
		const string RmiName_ChargeGoldAck  = "ChargeGoldAck";
		const string RmiName_ChargeStaminaAck  = "ChargeStaminaAck";
		const string RmiName_ChargeCoinAck  = "ChargeCoinAck";
		const string RmiName_ChargePotionAck  = "ChargePotionAck";
		const string RmiName_ShopGoodsListAck  = "ShopGoodsListAck";
		const string RmiName_NoticeShoutListNotify  = "NoticeShoutListNotify";
		const string RmiName_InAppPurchaseAck  = "InAppPurchaseAck";
		const string RmiName_InAppPurchaseResultAck  = "InAppPurchaseResultAck";
		const string RmiName_InventorySlotBuyAck  = "InventorySlotBuyAck";
		const string RmiName_RevengeClearNotify  = "RevengeClearNotify";
		const string RmiName_InAppInfoNotify  = "InAppInfoNotify";
		const string RmiName_MailDetachNotify  = "MailDetachNotify";
		const string RmiName_BattleCreateStageAck  = "BattleCreateStageAck";
		const string RmiName_PartyUpdateNotify  = "PartyUpdateNotify";
		const string RmiName_ReturnToLobbyServerAck  = "ReturnToLobbyServerAck";
		const string RmiName_StaminaNotify  = "StaminaNotify";
		const string RmiName_PvpTicketNotify  = "PvpTicketNotify";
		const string RmiName_GameEventStartNotify  = "GameEventStartNotify";
		/// <summary>
		/// Name for the last call in the file, which pairs with ID 6125, the highest number any
		/// method here writes.
		/// </summary>
		const string RmiName_MailGachaNotify  = "MailGachaNotify";

		/// <summary>
		/// Empty constructor: the class declares no instance fields, so there is nothing to set up
		/// beyond what the RmiProxy base does.
		/// </summary>
		public Proxy()
		{
		}

		/// <summary>
		/// Sends one int error code under ID 6001 to a single host. Its payload (the ID, then one
		/// int) has the same shape as MailDetachNotify at 6118, so only the ID number tells the two
		/// apart on the wire.
		/// </summary>
		public bool ErrorNotify(HostID remote, RmiContext rmiContext,int errorCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			// The ID is cast from a literal and written before any argument, so it is always the
			// first value in the message. The number is what identifies the call in the bytes, so
			// it must not change or collide with another call's number.
			RmiID __rmiID = (RmiID) 6001 /*ErrorNotify*/ ;
			__msg.Write(__rmiID);
			// Ints, like the other plain values in this file, go through Marshaler rather than
			// Zenvavan.Marshaler.
			Marshaler.Write(__msg, errorCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			// __sendTo is the one-element array built just above from remote, so single and group
			// sends end in the same RmiSend path. The bool from RmiSend is returned unchanged,
			// with no check or retry added here.
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ErrorNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form: the message is built once and handed to RmiSend with the whole remotes
		/// array, rather than being rebuilt per host. The array is passed as given, without being
		/// copied or inspected here.
		/// </summary>
		public bool ErrorNotify(HostID[] remotes, RmiContext rmiContext,int errorCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6001 /*ErrorNotify*/ ;
			__msg.Write(__rmiID);
			// Kept identical to the single-host write sequence. A field added to one overload must
			// be added to the other in the same position, or the two forms of ErrorNotify would
			// produce different layouts under one ID.
			Marshaler.Write(__msg, errorCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ErrorNotify, __rmiID );
			// Returns RmiSend's result for the whole array as one bool, so no per-host outcome
			// reaches the caller from this method.
			return __ret;
		}
		
		/// <summary>
		/// The chat payload is a project type, so it is written with Zenvavan.Marshaler rather than
		/// the library marshaler. The reader must use the matching project read routine.
		/// </summary>
		public bool Chat(HostID remote, RmiContext rmiContext,Zenvavan.Common.Chat.Chatting  message)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			// 6002 comes right after ErrorNotify's 6001. The IDs in this class follow declaration
			// order, one apart, up to 6125.
			RmiID __rmiID = (RmiID) 6002 /*Chat*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			// Both the Chat name constant and ID 6002 are handed to RmiSend, and the same pair
			// appears in the group overload.
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_Chat, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of Chat: one Chatting payload goes to all hosts in remotes through a single
		/// RmiSend call, so every host receives the same message.
		/// </summary>
		public bool Chat(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Chat.Chatting  message)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6002 /*Chat*/ ;
			__msg.Write(__rmiID);
			// Uses the same marshaler call as the single-host form, so the payload written for a
			// given message is the same whichever overload is used.
			Zenvavan.Marshaler.Write(__msg, message);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_Chat, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends a ChatNotice object under ID 6003 as its only field, through Zenvavan.Marshaler
		/// like Chat's payload. It differs from Chat only in the project type and the ID.
		/// </summary>
		public bool ChatNotice(HostID remote, RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice  message)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6003 /*ChatNotice*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			// The single-host array made from remote is used once for this send and discarded;
			// nothing is cached between calls.
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChatNotice, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChatNotice with the same single-field payload and ID 6003.
		/// </summary>
		public bool ChatNotice(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice  message)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6003 /*ChatNotice*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, message);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChatNotice, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Takes no data: the message holds only ID 6004, so the arrival of the call is the whole
		/// signal.
		/// </summary>
		public bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6004 /*NotifyUnauthedAccess*/ ;
			// Nothing is written after the ID. The receiver has no argument to read, and any
			// argument added later would need adding to both overloads.
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NotifyUnauthedAccess, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form: each host in remotes gets the same ID-only message.
		/// </summary>
		public bool NotifyUnauthedAccess(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6004 /*NotifyUnauthedAccess*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one string, errTxt, under ID 6005 through Marshaler. The text is written as given,
		/// with no check, trimming or length limit applied here.
		/// </summary>
		public bool ShowError(HostID remote, RmiContext rmiContext,string errTxt)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6005 /*ShowError*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, errTxt);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ShowError, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ShowError carrying the same single string to every host in remotes.
		/// </summary>
		public bool ShowError(HostID[] remotes, RmiContext rmiContext,string errTxt)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6005 /*ShowError*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, errTxt);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ShowError, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields in order: reason, a Nettention.Proud.ErrorType, then eMoreReason, a project
		/// ReturnType. Across the file, primitives, strings, Guid and Proud types use Marshaler,
		/// while project types, Vector3 and List arguments use Zenvavan.Marshaler; this call shows
		/// both paths.
		/// </summary>
		public bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext,Nettention.Proud.ErrorType  reason,Zenvavan.Common.Network.ReturnType  eMoreReason)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6006 /*NotifyNextLogonFailed*/ ;
			__msg.Write(__rmiID);
			// The library enum goes first, through Marshaler.
			Marshaler.Write(__msg, reason);
			// The project enum goes second, through Zenvavan.Marshaler. A reader that swaps the
			// two reads, or their marshalers, would misparse both values.
			Zenvavan.Marshaler.Write(__msg, eMoreReason);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NotifyNextLogonFailed, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form with the same two-field layout under ID 6006.
		/// </summary>
		public bool NotifyNextLogonFailed(HostID[] remotes, RmiContext rmiContext,Nettention.Proud.ErrorType  reason,Zenvavan.Common.Network.ReturnType  eMoreReason)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6006 /*NotifyNextLogonFailed*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, reason);
			Zenvavan.Marshaler.Write(__msg, eMoreReason);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonFailed, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields in order: Gamerguid (Guid), charInfo (CHeroInfo) and kTWGuid (ushort). Only
		/// charInfo takes the Zenvavan.Marshaler path. As a ushort, kTWGuid can only be 0 to 65535.
		/// </summary>
		public bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext,System.Guid  Gamerguid,Zenvavan.Common.Character.CHeroInfo  charInfo,ushort  kTWGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6007 /*NotifyNextLogonSuccess*/ ;
			__msg.Write(__rmiID);
			// The Guid is written with Marshaler, as every single Guid in the file is. Only the
			// List of Guid in MailDelAllAck goes through Zenvavan.Marshaler.
			Marshaler.Write(__msg, Gamerguid);
			Zenvavan.Marshaler.Write(__msg, charInfo);
			// kTWGuid comes after the hero object, so the receiver must finish reading CHeroInfo
			// before it can reach this value.
			Marshaler.Write(__msg, kTWGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form with the same three-field order under ID 6007.
		/// </summary>
		public bool NotifyNextLogonSuccess(HostID[] remotes, RmiContext rmiContext,System.Guid  Gamerguid,Zenvavan.Common.Character.CHeroInfo  charInfo,ushort  kTWGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6007 /*NotifyNextLogonSuccess*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, Gamerguid);
			// The hero object sits between the two library-marshalled values here too, so the
			// order Guid, CHeroInfo, ushort is the same in both overloads.
			Zenvavan.Marshaler.Write(__msg, charInfo);
			Marshaler.Write(__msg, kTWGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CStatInfo object under ID 6008. The whole object is serialised by
		/// Zenvavan.Marshaler, so its inner layout is decided there, not in this class.
		/// </summary>
		public bool StatNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo  statInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6008 /*StatNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, statInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_StatNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of StatNotify: the same CStatInfo payload goes to every host in remotes.
		/// </summary>
		public bool StatNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo  statInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6008 /*StatNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, statInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_StatNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CChunkSkill under 6009 as the only field, through Zenvavan.Marshaler.
		/// </summary>
		public bool SkillInfoNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill  skillInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6009 /*SkillInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, skillInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillInfoNotify under the same ID 6009.
		/// </summary>
		public bool SkillInfoNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill  skillInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6009 /*SkillInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, skillInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CChunkItem under 6010. FriendUserSearchInfoAck writes the same type as one of
		/// its fields through the same marshaler.
		/// </summary>
		public bool InventoryItemInfoNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6010 /*InventoryItemInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_InventoryItemInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of InventoryItemInfoNotify with the same single CChunkItem.
		/// </summary>
		public bool InventoryItemInfoNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6010 /*InventoryItemInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_InventoryItemInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends a single long, tServerTime, under 6011. The long goes through Marshaler with its
		/// full 64-bit range, with no narrowing.
		/// </summary>
		public bool StartGameAck(HostID remote, RmiContext rmiContext,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6011 /*StartGameAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_StartGameAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of StartGameAck carrying the same long.
		/// </summary>
		public bool StartGameAck(HostID[] remotes, RmiContext rmiContext,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6011 /*StartGameAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_StartGameAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same layout as StartGameAck (a single long named tServerTime) but under ID 6012, so the
		/// two calls are distinguished only by their ID.
		/// </summary>
		public bool ServerTimeSyncNotify(HostID remote, RmiContext rmiContext,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6012 /*ServerTimeSyncNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ServerTimeSyncNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ServerTimeSyncNotify; every host in remotes receives the same time value.
		/// </summary>
		public bool ServerTimeSyncNotify(HostID[] remotes, RmiContext rmiContext,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6012 /*ServerTimeSyncNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ServerTimeSyncNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Nine fields in this order: kMonsterGuid (ushort), iSpawnID and iGeneralID (ints), vPos
		/// (Vector3), fAngleY (float), iAppearID and iPatrolGroupID (ints), bDirectSpawn (bool) and
		/// monsterHP (int). The receiver relies on the order, not the names, so swapping two
		/// adjacent ints such as iAppearID and iPatrolGroupID would put each value in the other's
		/// slot without any error.
		/// </summary>
		public bool CreateMonsterNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid,int  iSpawnID,int  iGeneralID,UnityEngine.Vector3  vPos,float  fAngleY,int  iAppearID,int  iPatrolGroupID,bool  bDirectSpawn,int  monsterHP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6013 /*CreateMonsterNotify*/ ;
			__msg.Write(__rmiID);
			// kMonsterGuid is a ushort, so the monster ids carried here range from 0 to 65535. The
			// other calls use the same width for monster and character guids.
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, iSpawnID);
			Marshaler.Write(__msg, iGeneralID);
			// Vector3 is written through Zenvavan.Marshaler, the same as in every call that carries
			// a position.
			Zenvavan.Marshaler.Write(__msg, vPos);
			// fAngleY follows the position directly and is a single float, not a vector.
			Marshaler.Write(__msg, fAngleY);
			Marshaler.Write(__msg, iAppearID);
			Marshaler.Write(__msg, iPatrolGroupID);
			// bDirectSpawn is the only bool in this message. It sits between the patrol group and
			// the HP.
			Marshaler.Write(__msg, bDirectSpawn);
			// monsterHP is written last, as an int.
			Marshaler.Write(__msg, monsterHP);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_CreateMonsterNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of CreateMonsterNotify with the same nine writes in the same order under ID
		/// 6013.
		/// </summary>
		public bool CreateMonsterNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid,int  iSpawnID,int  iGeneralID,UnityEngine.Vector3  vPos,float  fAngleY,int  iAppearID,int  iPatrolGroupID,bool  bDirectSpawn,int  monsterHP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6013 /*CreateMonsterNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, iSpawnID);
			Marshaler.Write(__msg, iGeneralID);
			// The group overload writes vPos the same way as the single-host one, so both forms
			// share one layout.
			Zenvavan.Marshaler.Write(__msg, vPos);
			Marshaler.Write(__msg, fAngleY);
			Marshaler.Write(__msg, iAppearID);
			Marshaler.Write(__msg, iPatrolGroupID);
			Marshaler.Write(__msg, bDirectSpawn);
			Marshaler.Write(__msg, monsterHP);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_CreateMonsterNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two ushorts under 6014: the monster guid first, then the target guid. Because both have
		/// the same type, swapping them would not be caught when reading.
		/// </summary>
		public bool MonsterTargetSelectNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid,ushort  kTargetGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6014 /*MonsterTargetSelectNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, kTargetGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterTargetSelectNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterTargetSelectNotify with the same two ushorts.
		/// </summary>
		public bool MonsterTargetSelectNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid,ushort  kTargetGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6014 /*MonsterTargetSelectNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, kTargetGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterTargetSelectNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends a monster guid and a Vector3 position under 6015. The guid is read first.
		/// </summary>
		public bool MonsterReturnPos(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid,UnityEngine.Vector3  vPos)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6015 /*MonsterReturnPos*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Zenvavan.Marshaler.Write(__msg, vPos);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterReturnPos, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterReturnPos under the same ID.
		/// </summary>
		public bool MonsterReturnPos(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid,UnityEngine.Vector3  vPos)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6015 /*MonsterReturnPos*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Zenvavan.Marshaler.Write(__msg, vPos);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterReturnPos, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Five fields under 6016: the attacker monster guid and the defender character guid (both
		/// ushort), iDamage and iHitID (ints), then curGage as a byte limited to 0 to 255.
		/// </summary>
		public bool MonsterAttackAck(HostID remote, RmiContext rmiContext,ushort  kAttackerMonsterGuid,ushort  kDefenderCharacterGuid,int  iDamage,int  iHitID,byte  curGage)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6016 /*MonsterAttackAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerMonsterGuid);
			Marshaler.Write(__msg, kDefenderCharacterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, iHitID);
			// curGage is written as a byte, with the same type and the same last position it has
			// in CharacterAttackAck.
			Marshaler.Write(__msg, curGage);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterAttackAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterAttackAck; the guid order (attacker monster, then defender
		/// character) is the same as in the single-host form.
		/// </summary>
		public bool MonsterAttackAck(HostID[] remotes, RmiContext rmiContext,ushort  kAttackerMonsterGuid,ushort  kDefenderCharacterGuid,int  iDamage,int  iHitID,byte  curGage)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6016 /*MonsterAttackAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerMonsterGuid);
			Marshaler.Write(__msg, kDefenderCharacterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, iHitID);
			Marshaler.Write(__msg, curGage);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterAttackAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Only a monster guid under 6017. MonsterDisappaerNotify sends the identical layout under
		/// 6018, so the receiver separates the two by ID.
		/// </summary>
		public bool MonsterDieNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6017 /*MonsterDieNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterDieNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterDieNotify with the same single ushort.
		/// </summary>
		public bool MonsterDieNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6017 /*MonsterDieNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterDieNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-ushort layout as MonsterDieNotify, but under ID 6018.
		/// </summary>
		public bool MonsterDisappaerNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6018 /*MonsterDisappaerNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterDisappaerNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterDisappaerNotify under ID 6018.
		/// </summary>
		public bool MonsterDisappaerNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6018 /*MonsterDisappaerNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterDisappaerNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6019: userGuid (ushort), groggyTime (byte, 0 to 255) and
		/// applyGroggyTime (float). The two time values have different types, so they are not
		/// interchangeable on the wire.
		/// </summary>
		public bool CharacterGroggyNotify(HostID remote, RmiContext rmiContext,ushort  userGuid,byte  groggyTime,float  applyGroggyTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6019 /*CharacterGroggyNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, groggyTime);
			Marshaler.Write(__msg, applyGroggyTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_CharacterGroggyNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of CharacterGroggyNotify with the same byte-then-float order for the two time
		/// values.
		/// </summary>
		public bool CharacterGroggyNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,byte  groggyTime,float  applyGroggyTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6019 /*CharacterGroggyNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, groggyTime);
			Marshaler.Write(__msg, applyGroggyTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_CharacterGroggyNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Four fields under 6020: userGuid, then three ints in the order iDamage, needCoin,
		/// needDia. Since all three are ints, a reader that mixes up their order still decodes
		/// without error but assigns the wrong numbers.
		/// </summary>
		public bool CharacterDieNotify(HostID remote, RmiContext rmiContext,ushort  userGuid,int  iDamage,int  needCoin,int  needDia)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6020 /*CharacterDieNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, needCoin);
			Marshaler.Write(__msg, needDia);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_CharacterDieNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of CharacterDieNotify with the same four fields.
		/// </summary>
		public bool CharacterDieNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,int  iDamage,int  needCoin,int  needDia)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6020 /*CharacterDieNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, needCoin);
			Marshaler.Write(__msg, needDia);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_CharacterDieNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Six fields under 6021: attacker character guid, target monster guid, iDamage, bCritical,
		/// iHitID and curGage. The bool sits between the two ints, so this layout differs from
		/// MonsterAttackAck's even though both end with a byte gauge.
		/// </summary>
		public bool CharacterAttackAck(HostID remote, RmiContext rmiContext,ushort  kAttackerCharacterGuid,ushort  kTargetMonsterGuid,int  iDamage,bool  bCritical,int  iHitID,byte  curGage)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6021 /*CharacterAttackAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerCharacterGuid);
			Marshaler.Write(__msg, kTargetMonsterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, bCritical);
			Marshaler.Write(__msg, iHitID);
			// curGage is a byte, 0 to 255, and is written last.
			Marshaler.Write(__msg, curGage);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_CharacterAttackAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of CharacterAttackAck; the guid order here is attacker character first, then
		/// target monster.
		/// </summary>
		public bool CharacterAttackAck(HostID[] remotes, RmiContext rmiContext,ushort  kAttackerCharacterGuid,ushort  kTargetMonsterGuid,int  iDamage,bool  bCritical,int  iHitID,byte  curGage)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6021 /*CharacterAttackAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerCharacterGuid);
			Marshaler.Write(__msg, kTargetMonsterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, bCritical);
			Marshaler.Write(__msg, iHitID);
			Marshaler.Write(__msg, curGage);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_CharacterAttackAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Five fields under 6022: the same two guids and iDamage as CharacterAttackAck, but no
		/// critical flag and no gauge. Instead, iHitID is followed by a Vector3 position.
		/// </summary>
		public bool CharacterAttackNonControlMonsterAck(HostID remote, RmiContext rmiContext,ushort  kAttackerCharacterGuid,ushort  kTargetMonsterGuid,int  iDamage,int  iHitID,UnityEngine.Vector3  vPos)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6022 /*CharacterAttackNonControlMonsterAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerCharacterGuid);
			Marshaler.Write(__msg, kTargetMonsterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, iHitID);
			// vPos is the last field and the only one in this call written through
			// Zenvavan.Marshaler.
			Zenvavan.Marshaler.Write(__msg, vPos);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_CharacterAttackNonControlMonsterAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of CharacterAttackNonControlMonsterAck with the same five writes.
		/// </summary>
		public bool CharacterAttackNonControlMonsterAck(HostID[] remotes, RmiContext rmiContext,ushort  kAttackerCharacterGuid,ushort  kTargetMonsterGuid,int  iDamage,int  iHitID,UnityEngine.Vector3  vPos)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6022 /*CharacterAttackNonControlMonsterAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kAttackerCharacterGuid);
			Marshaler.Write(__msg, kTargetMonsterGuid);
			Marshaler.Write(__msg, iDamage);
			Marshaler.Write(__msg, iHitID);
			Zenvavan.Marshaler.Write(__msg, vPos);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_CharacterAttackNonControlMonsterAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, exp, under 6023.
		/// </summary>
		public bool AcquireExpNotify(HostID remote, RmiContext rmiContext,int  exp)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6023 /*AcquireExpNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, exp);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_AcquireExpNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of AcquireExpNotify sending the same int to every host in remotes.
		/// </summary>
		public bool AcquireExpNotify(HostID[] remotes, RmiContext rmiContext,int  exp)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6023 /*AcquireExpNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, exp);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_AcquireExpNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6024: curLevel as an int and remainSP as a byte. SkillPointNotify sends
		/// a value named remainSP as an int, so the same-named value has a different width in the
		/// two messages, and each reader must use the matching type.
		/// </summary>
		public bool LevelUpNotify(HostID remote, RmiContext rmiContext,int  curLevel,byte  remainSP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6024 /*LevelUpNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curLevel);
			// A byte holds only 0 to 255, so a skill point total above 255 cannot be carried in
			// this field.
			Marshaler.Write(__msg, remainSP);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_LevelUpNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of LevelUpNotify with the same int-then-byte layout.
		/// </summary>
		public bool LevelUpNotify(HostID[] remotes, RmiContext rmiContext,int  curLevel,byte  remainSP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6024 /*LevelUpNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curLevel);
			Marshaler.Write(__msg, remainSP);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_LevelUpNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// The project types (skillInfo and eReturn) go through Zenvavan.Marshaler. iResultSP goes
		/// through the library marshaler.
		/// </summary>
		public bool SkillAcquireNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Skill.CSkill  skillInfo,int  iResultSP,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			// ID 6025. The skill object is written first, ahead of the int and the return code.
			RmiID __rmiID = (RmiID) 6025 /*SkillAcquireNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, skillInfo);
			Marshaler.Write(__msg, iResultSP);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillAcquireNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillAcquireNotify; same three writes and marshaler choices as the
		/// single-host overload.
		/// </summary>
		public bool SkillAcquireNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Skill.CSkill  skillInfo,int  iResultSP,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6025 /*SkillAcquireNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, skillInfo);
			Marshaler.Write(__msg, iResultSP);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillAcquireNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CChunkDropItem under 6026, written by Zenvavan.Marshaler as a single value.
		/// </summary>
		public bool MonsterDropItemNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CChunkDropItem  dropItemList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6026 /*MonsterDropItemNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, dropItemList);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterDropItemNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterDropItemNotify under ID 6026.
		/// </summary>
		public bool MonsterDropItemNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CChunkDropItem  dropItemList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6026 /*MonsterDropItemNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, dropItemList);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterDropItemNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CDropItem under 6027. MonsterDropItemNotify carries a chunk type, while this
		/// call carries a single drop item.
		/// </summary>
		public bool DropItemInfoAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CDropItem  dropItemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6027 /*DropItemInfoAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, dropItemInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_DropItemInfoAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of DropItemInfoAck with the same single CDropItem.
		/// </summary>
		public bool DropItemInfoAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CDropItem  dropItemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6027 /*DropItemInfoAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, dropItemInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_DropItemInfoAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6028: a bool result, then a long serial. The serial goes as a 64-bit
		/// value through Marshaler.
		/// </summary>
		public bool DropItemPickUpAck(HostID remote, RmiContext rmiContext,bool  result,long  serial)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6028 /*DropItemPickUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, serial);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_DropItemPickUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of DropItemPickUpAck with the same bool-then-long order.
		/// </summary>
		public bool DropItemPickUpAck(HostID[] remotes, RmiContext rmiContext,bool  result,long  serial)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6028 /*DropItemPickUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, serial);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_DropItemPickUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, iEventId, under 6029. OpenGateNotify sends the same one-int shape under 6030.
		/// </summary>
		public bool EventClearNotify(HostID remote, RmiContext rmiContext,int  iEventId)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6029 /*EventClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iEventId);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_EventClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of EventClearNotify under ID 6029.
		/// </summary>
		public bool EventClearNotify(HostID[] remotes, RmiContext rmiContext,int  iEventId)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6029 /*EventClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iEventId);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_EventClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-int layout as EventClearNotify, with the parameter spelled iEventID, under ID
		/// 6030.
		/// </summary>
		public bool OpenGateNotify(HostID remote, RmiContext rmiContext,int  iEventID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6030 /*OpenGateNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iEventID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OpenGateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OpenGateNotify under ID 6030.
		/// </summary>
		public bool OpenGateNotify(HostID[] remotes, RmiContext rmiContext,int  iEventID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6030 /*OpenGateNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iEventID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OpenGateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6031 is sent. StageClearResultNotify, the next ID, carries the
		/// result object.
		/// </summary>
		public bool StageClearNotify(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6031 /*StageClearNotify*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_StageClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of StageClearNotify; every host in remotes gets the same ID-only message.
		/// </summary>
		public bool StageClearNotify(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6031 /*StageClearNotify*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_StageClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends one CStageClearResult under 6032 through Zenvavan.Marshaler.
		/// </summary>
		public bool StageClearResultNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Stage.CStageClearResult  kResult)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6032 /*StageClearResultNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kResult);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_StageClearResultNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of StageClearResultNotify with the same result object for every host.
		/// </summary>
		public bool StageClearResultNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Stage.CStageClearResult  kResult)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6032 /*StageClearResultNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kResult);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_StageClearResultNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Four fields under 6033: pos (Vector3) first, then userGuid (ushort), currentHP (int) and
		/// type (byte, 0 to 255). Unlike the other calls that carry a guid, this one puts the
		/// position before the guid.
		/// </summary>
		public bool RevivalAck(HostID remote, RmiContext rmiContext,UnityEngine.Vector3  pos,ushort  userGuid,int  currentHP,byte  type)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6033 /*RevivalAck*/ ;
			__msg.Write(__rmiID);
			// The Vector3 comes first and goes through Zenvavan.Marshaler.
			Zenvavan.Marshaler.Write(__msg, pos);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, currentHP);
			Marshaler.Write(__msg, type);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_RevivalAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of RevivalAck with the position still leading.
		/// </summary>
		public bool RevivalAck(HostID[] remotes, RmiContext rmiContext,UnityEngine.Vector3  pos,ushort  userGuid,int  currentHP,byte  type)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6033 /*RevivalAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, pos);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, currentHP);
			Marshaler.Write(__msg, type);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_RevivalAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6034: skillIndex (int), slot (byte) and eReturn (project ReturnType).
		/// SkillUnEquipAck writes the same three types in the same order under 6035.
		/// </summary>
		public bool SkillEquipAck(HostID remote, RmiContext rmiContext,int  skillIndex,byte  slot,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6034 /*SkillEquipAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, slot);
			// The result code is last and goes through Zenvavan.Marshaler, as ReturnType does in
			// every call here.
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillEquipAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillEquipAck under ID 6034.
		/// </summary>
		public bool SkillEquipAck(HostID[] remotes, RmiContext rmiContext,int  skillIndex,byte  slot,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6034 /*SkillEquipAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, slot);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillEquipAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same layout as SkillEquipAck, under ID 6035.
		/// </summary>
		public bool SkillUnEquipAck(HostID remote, RmiContext rmiContext,int  skillIndex,byte  slot,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6035 /*SkillUnEquipAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, slot);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillUnEquipAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillUnEquipAck under ID 6035.
		/// </summary>
		public bool SkillUnEquipAck(HostID[] remotes, RmiContext rmiContext,int  skillIndex,byte  slot,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6035 /*SkillUnEquipAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, slot);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillUnEquipAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6036: skillIndex and iResultSP (both int), then eReturn. The two
		/// leading ints have the same type, so their order is the only thing that keeps them apart.
		/// </summary>
		public bool SkillLevelUpAck(HostID remote, RmiContext rmiContext,int  skillIndex,int  iResultSP,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6036 /*SkillLevelUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, iResultSP);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillLevelUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillLevelUpAck with the same three writes.
		/// </summary>
		public bool SkillLevelUpAck(HostID[] remotes, RmiContext rmiContext,int  skillIndex,int  iResultSP,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6036 /*SkillLevelUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillIndex);
			Marshaler.Write(__msg, iResultSP);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillLevelUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6037: iSkillIndex (int), then eReturn.
		/// </summary>
		public bool SpecialSkillCastAck(HostID remote, RmiContext rmiContext,int  iSkillIndex,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6037 /*SpecialSkillCastAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iSkillIndex);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SpecialSkillCastAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SpecialSkillCastAck under ID 6037.
		/// </summary>
		public bool SpecialSkillCastAck(HostID[] remotes, RmiContext rmiContext,int  iSkillIndex,Zenvavan.Common.Network.ReturnType  eReturn)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6037 /*SpecialSkillCastAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iSkillIndex);
			Zenvavan.Marshaler.Write(__msg, eReturn);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SpecialSkillCastAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two bytes under 6038: the current gauge, then the maximum, each 0 to 255. Nothing here
		/// compares btCurGauge with btMaxGauge; both are written as given.
		/// </summary>
		public bool LimitGaugeNotify(HostID remote, RmiContext rmiContext,byte  btCurGauge,byte  btMaxGauge)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6038 /*LimitGaugeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, btCurGauge);
			Marshaler.Write(__msg, btMaxGauge);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_LimitGaugeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of LimitGaugeNotify with the same current-then-maximum order.
		/// </summary>
		public bool LimitGaugeNotify(HostID[] remotes, RmiContext rmiContext,byte  btCurGauge,byte  btMaxGauge)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6038 /*LimitGaugeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, btCurGauge);
			Marshaler.Write(__msg, btMaxGauge);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_LimitGaugeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6039: userGuid (ushort) and currentHP (int).
		/// </summary>
		public bool GroggyClearNotify(HostID remote, RmiContext rmiContext,ushort  userGuid,int  currentHP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6039 /*GroggyClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, currentHP);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GroggyClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GroggyClearNotify under ID 6039.
		/// </summary>
		public bool GroggyClearNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,int  currentHP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6039 /*GroggyClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, currentHP);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GroggyClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two bytes under 6040: tab, then slot, so both indexes are limited to 0 to 255.
		/// InventorySlotBuyAck also starts with a tab byte.
		/// </summary>
		public bool ItemRemoveNotify(HostID remote, RmiContext rmiContext,byte  tab,byte  slot)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6040 /*ItemRemoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tab);
			Marshaler.Write(__msg, slot);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemRemoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemRemoveNotify with the same tab-then-slot order.
		/// </summary>
		public bool ItemRemoveNotify(HostID[] remotes, RmiContext rmiContext,byte  tab,byte  slot)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6040 /*ItemRemoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tab);
			Marshaler.Write(__msg, slot);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemRemoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two CItem objects under 6041: srcItem first, then desItem, both through
		/// Zenvavan.Marshaler. Swapping the arguments would swap the two items for the reader.
		/// </summary>
		public bool ItemMoveAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CItem  srcItem,Zenvavan.Common.Item.CItem  desItem)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6041 /*ItemMoveAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, srcItem);
			Zenvavan.Marshaler.Write(__msg, desItem);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemMoveAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemMoveAck; the source item is still written first.
		/// </summary>
		public bool ItemMoveAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CItem  srcItem,Zenvavan.Common.Item.CItem  desItem)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6041 /*ItemMoveAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, srcItem);
			Zenvavan.Marshaler.Write(__msg, desItem);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemMoveAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, money, under 6042. The int limits the amount to the signed 32-bit range.
		/// </summary>
		public bool GameMoneyAck(HostID remote, RmiContext rmiContext,int  money)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6042 /*GameMoneyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, money);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GameMoneyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GameMoneyAck under ID 6042.
		/// </summary>
		public bool GameMoneyAck(HostID[] remotes, RmiContext rmiContext,int  money)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6042 /*GameMoneyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, money);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GameMoneyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, diamond, under 6043. InAppPurchaseResultAck also carries a diamond int, after a
		/// long sequence number.
		/// </summary>
		public bool DiamondNotifyAck(HostID remote, RmiContext rmiContext,int  diamond)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6043 /*DiamondNotifyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, diamond);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_DiamondNotifyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of DiamondNotifyAck under ID 6043.
		/// </summary>
		public bool DiamondNotifyAck(HostID[] remotes, RmiContext rmiContext,int  diamond)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6043 /*DiamondNotifyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, diamond);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_DiamondNotifyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CItem under 6044. ItemUpdateNotify uses the same layout under 6045.
		/// </summary>
		public bool ItemInsertNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6044 /*ItemInsertNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemInsertNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemInsertNotify under ID 6044.
		/// </summary>
		public bool ItemInsertNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6044 /*ItemInsertNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemInsertNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-CItem layout as ItemInsertNotify, under ID 6045.
		/// </summary>
		public bool ItemUpdateNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6045 /*ItemUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemUpdateNotify under ID 6045.
		/// </summary>
		public bool ItemUpdateNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CItem  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6045 /*ItemUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6046: userGuid (ushort) and value (int).
		/// </summary>
		public bool RecoveryHP(HostID remote, RmiContext rmiContext,ushort  userGuid,int  value)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6046 /*RecoveryHP*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, value);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_RecoveryHP, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of RecoveryHP with the same guid-then-value order.
		/// </summary>
		public bool RecoveryHP(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,int  value)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6046 /*RecoveryHP*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, value);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_RecoveryHP, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two ints under 6047: avatar, then weapon. ChangeAvatarNotify and ChangeWeaponNotify each
		/// send one of these values on its own.
		/// </summary>
		public bool ChangeJobAck(HostID remote, RmiContext rmiContext,int  avatar,int  weapon)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6047 /*ChangeJobAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, avatar);
			Marshaler.Write(__msg, weapon);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChangeJobAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChangeJobAck with the same avatar-then-weapon order.
		/// </summary>
		public bool ChangeJobAck(HostID[] remotes, RmiContext rmiContext,int  avatar,int  weapon)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6047 /*ChangeJobAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, avatar);
			Marshaler.Write(__msg, weapon);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChangeJobAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, avatar, under 6048.
		/// </summary>
		public bool ChangeAvatarNotify(HostID remote, RmiContext rmiContext,int  avatar)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6048 /*ChangeAvatarNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, avatar);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChangeAvatarNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChangeAvatarNotify under ID 6048.
		/// </summary>
		public bool ChangeAvatarNotify(HostID[] remotes, RmiContext rmiContext,int  avatar)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6048 /*ChangeAvatarNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, avatar);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChangeAvatarNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, weapon, under 6049.
		/// </summary>
		public bool ChangeWeaponNotify(HostID remote, RmiContext rmiContext,int  weapon)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6049 /*ChangeWeaponNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, weapon);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChangeWeaponNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChangeWeaponNotify under ID 6049.
		/// </summary>
		public bool ChangeWeaponNotify(HostID[] remotes, RmiContext rmiContext,int  weapon)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6049 /*ChangeWeaponNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, weapon);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChangeWeaponNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, remainSP, under 6050. Compare the byte-sized remainSP in LevelUpNotify.
		/// </summary>
		public bool SkillPointNotify(HostID remote, RmiContext rmiContext,int  remainSP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6050 /*SkillPointNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, remainSP);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillPointNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillPointNotify under ID 6050.
		/// </summary>
		public bool SkillPointNotify(HostID[] remotes, RmiContext rmiContext,int  remainSP)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6050 /*SkillPointNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, remainSP);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillPointNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkQuest under 6051, through Zenvavan.Marshaler.
		/// </summary>
		public bool QuestListNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuest  questList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6051 /*QuestListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questList);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_QuestListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of QuestListNotify under ID 6051.
		/// </summary>
		public bool QuestListNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuest  questList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6051 /*QuestListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questList);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_QuestListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkQuestComplete under 6052.
		/// </summary>
		public bool QuestCompleteListNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuestComplete  questCompleteList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6052 /*QuestCompleteListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questCompleteList);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_QuestCompleteListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of QuestCompleteListNotify under ID 6052.
		/// </summary>
		public bool QuestCompleteListNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuestComplete  questCompleteList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6052 /*QuestCompleteListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questCompleteList);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_QuestCompleteListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, questID, under 6053. QuestCompleteAck has the same one-int shape under 6055.
		/// </summary>
		public bool QuestGiveUpAck(HostID remote, RmiContext rmiContext,int  questID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6053 /*QuestGiveUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, questID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_QuestGiveUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of QuestGiveUpAck under ID 6053.
		/// </summary>
		public bool QuestGiveUpAck(HostID[] remotes, RmiContext rmiContext,int  questID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6053 /*QuestGiveUpAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, questID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_QuestGiveUpAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CQuest under 6054.
		/// </summary>
		public bool QuestProgressNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Quest.CQuest  questInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6054 /*QuestProgressNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_QuestProgressNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of QuestProgressNotify under ID 6054.
		/// </summary>
		public bool QuestProgressNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Quest.CQuest  questInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6054 /*QuestProgressNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, questInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_QuestProgressNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, questID, under 6055, the same shape as QuestGiveUpAck.
		/// </summary>
		public bool QuestCompleteAck(HostID remote, RmiContext rmiContext,int  questID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6055 /*QuestCompleteAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, questID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_QuestCompleteAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of QuestCompleteAck under ID 6055.
		/// </summary>
		public bool QuestCompleteAck(HostID[] remotes, RmiContext rmiContext,int  questID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6055 /*QuestCompleteAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, questID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_QuestCompleteAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6056: skillindex (int), curGage (byte, 0 to 255) and fSkillCoolTime
		/// (float).
		/// </summary>
		public bool SkillUseAck(HostID remote, RmiContext rmiContext,int  skillindex,byte  curGage,float  fSkillCoolTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6056 /*SkillUseAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillindex);
			Marshaler.Write(__msg, curGage);
			Marshaler.Write(__msg, fSkillCoolTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_SkillUseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of SkillUseAck with the same int, byte, float order.
		/// </summary>
		public bool SkillUseAck(HostID[] remotes, RmiContext rmiContext,int  skillindex,byte  curGage,float  fSkillCoolTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6056 /*SkillUseAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, skillindex);
			Marshaler.Write(__msg, curGage);
			Marshaler.Write(__msg, fSkillCoolTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_SkillUseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6057: userGuid, buffCode (int) and duration (float).
		/// UserBuffEndNotify drops the duration and keeps the other two in the same order.
		/// </summary>
		public bool UserBuffStartNotify(HostID remote, RmiContext rmiContext,ushort  userGuid,int  buffCode,float  duration)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6057 /*UserBuffStartNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);
			Marshaler.Write(__msg, duration);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_UserBuffStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of UserBuffStartNotify under ID 6057.
		/// </summary>
		public bool UserBuffStartNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,int  buffCode,float  duration)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6057 /*UserBuffStartNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);
			Marshaler.Write(__msg, duration);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6058: userGuid, then buffCode.
		/// </summary>
		public bool UserBuffEndNotify(HostID remote, RmiContext rmiContext,ushort  userGuid,int  buffCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6058 /*UserBuffEndNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_UserBuffEndNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of UserBuffEndNotify under ID 6058.
		/// </summary>
		public bool UserBuffEndNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid,int  buffCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6058 /*UserBuffEndNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffEndNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Four fields under 6059: monsterGuid, then userGuid (both ushort), buffCode and duration.
		/// Two adjacent ushorts mean the monster and user guids are told apart only by their
		/// position.
		/// </summary>
		public bool MonsterBuffStartNotify(HostID remote, RmiContext rmiContext,ushort  monsterGuid,ushort  userGuid,int  buffCode,float  duration)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6059 /*MonsterBuffStartNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, monsterGuid);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);
			Marshaler.Write(__msg, duration);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterBuffStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterBuffStartNotify with the monster guid still first.
		/// </summary>
		public bool MonsterBuffStartNotify(HostID[] remotes, RmiContext rmiContext,ushort  monsterGuid,ushort  userGuid,int  buffCode,float  duration)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6059 /*MonsterBuffStartNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, monsterGuid);
			Marshaler.Write(__msg, userGuid);
			Marshaler.Write(__msg, buffCode);
			Marshaler.Write(__msg, duration);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterBuffStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6060: monsterGuid and buffCode. Unlike the start message, no user guid
		/// is written.
		/// </summary>
		public bool MonsterBuffEndNotify(HostID remote, RmiContext rmiContext,ushort  monsterGuid,int  buffCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6060 /*MonsterBuffEndNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, monsterGuid);
			Marshaler.Write(__msg, buffCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MonsterBuffEndNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MonsterBuffEndNotify under ID 6060.
		/// </summary>
		public bool MonsterBuffEndNotify(HostID[] remotes, RmiContext rmiContext,ushort  monsterGuid,int  buffCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6060 /*MonsterBuffEndNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, monsterGuid);
			Marshaler.Write(__msg, buffCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MonsterBuffEndNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Seven fields under 6061: kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID and
		/// tServerTime. The current position and direction come before the previous pair, so
		/// swapping the two Vector3 arguments at a call site would reverse the movement for the
		/// reader.
		/// </summary>
		public bool OtherCharMoveNotify(HostID remote, RmiContext rmiContext,ushort  kCharGuid,UnityEngine.Vector3  vCurPos,float  fCurDir,UnityEngine.Vector3  vPrePos,float  fPreDir,int  iActionID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6061 /*OtherCharMoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);
			// Both positions use Zenvavan.Marshaler, while the float directions next to them use
			// Marshaler, so the marshaler alternates field by field.
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Marshaler.Write(__msg, fPreDir);
			Marshaler.Write(__msg, iActionID);
			// The long time value is the last field.
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherCharMoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherCharMoveNotify with the same seven writes and the same alternation of
		/// marshalers.
		/// </summary>
		public bool OtherCharMoveNotify(HostID[] remotes, RmiContext rmiContext,ushort  kCharGuid,UnityEngine.Vector3  vCurPos,float  fCurDir,UnityEngine.Vector3  vPrePos,float  fPreDir,int  iActionID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6061 /*OtherCharMoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Marshaler.Write(__msg, fPreDir);
			Marshaler.Write(__msg, iActionID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharMoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Five fields under 6062: kCharGuid, iActionID, vCurPos, fCurDir and tServerTime. Here the
		/// action ID comes before the position, whereas OtherCharMoveNotify puts it after both
		/// positions.
		/// </summary>
		public bool OtherCharActionChangeNotify(HostID remote, RmiContext rmiContext,ushort  kCharGuid,int  iActionID,UnityEngine.Vector3  vCurPos,float  fCurDir,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6062 /*OtherCharActionChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);
			Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherCharActionChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherCharActionChangeNotify under ID 6062.
		/// </summary>
		public bool OtherCharActionChangeNotify(HostID[] remotes, RmiContext rmiContext,ushort  kCharGuid,int  iActionID,UnityEngine.Vector3  vCurPos,float  fCurDir,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6062 /*OtherCharActionChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);
			Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharActionChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Four fields under 6063: a COtherCharacterInfo object, then vCurPos, fCurDir and
		/// iActionID. No separate guid field is written; the call leads with the character object.
		/// </summary>
		public bool OtherCharEnterVisualRangeNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo  kCharInfo,UnityEngine.Vector3  vCurPos,float  fCurDir,int  iActionID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6063 /*OtherCharEnterVisualRangeNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kCharInfo);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, iActionID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherCharEnterVisualRangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherCharEnterVisualRangeNotify with the object still first.
		/// </summary>
		public bool OtherCharEnterVisualRangeNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo  kCharInfo,UnityEngine.Vector3  vCurPos,float  fCurDir,int  iActionID)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6063 /*OtherCharEnterVisualRangeNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kCharInfo);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, iActionID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharEnterVisualRangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One ushort, kCharGuid, under 6064.
		/// </summary>
		public bool OtherCharLeaveVisualRangeNotify(HostID remote, RmiContext rmiContext,ushort  kCharGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6064 /*OtherCharLeaveVisualRangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherCharLeaveVisualRangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherCharLeaveVisualRangeNotify under ID 6064.
		/// </summary>
		public bool OtherCharLeaveVisualRangeNotify(HostID[] remotes, RmiContext rmiContext,ushort  kCharGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6064 /*OtherCharLeaveVisualRangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kCharGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharLeaveVisualRangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Six fields under 6065: KCharGuid (ushort), job (byte), then iAvatarID, iWeaponID, iLevel
		/// and premiumCode (ints). The four ints in a row are told apart only by their position.
		/// </summary>
		public bool OtherCharVisualChangeNotify(HostID remote, RmiContext rmiContext,ushort  KCharGuid,byte  job,int  iAvatarID,int  iWeaponID,int  iLevel,int  premiumCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6065 /*OtherCharVisualChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, KCharGuid);
			Marshaler.Write(__msg, job);
			Marshaler.Write(__msg, iAvatarID);
			Marshaler.Write(__msg, iWeaponID);
			Marshaler.Write(__msg, iLevel);
			Marshaler.Write(__msg, premiumCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherCharVisualChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherCharVisualChangeNotify with the same six fields.
		/// </summary>
		public bool OtherCharVisualChangeNotify(HostID[] remotes, RmiContext rmiContext,ushort  KCharGuid,byte  job,int  iAvatarID,int  iWeaponID,int  iLevel,int  premiumCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6065 /*OtherCharVisualChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, KCharGuid);
			Marshaler.Write(__msg, job);
			Marshaler.Write(__msg, iAvatarID);
			Marshaler.Write(__msg, iWeaponID);
			Marshaler.Write(__msg, iLevel);
			Marshaler.Write(__msg, premiumCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharVisualChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same seven-field layout as OtherCharMoveNotify, with kMonsterGuid in the guid slot,
		/// under ID 6066.
		/// </summary>
		public bool OtherMonsterMoveNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid,UnityEngine.Vector3  vCurPos,float  fCurDir,UnityEngine.Vector3  vPrePos,float  fPreDir,int  iActionID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6066 /*OtherMonsterMoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Marshaler.Write(__msg, fPreDir);
			Marshaler.Write(__msg, iActionID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherMonsterMoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherMonsterMoveNotify under ID 6066.
		/// </summary>
		public bool OtherMonsterMoveNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid,UnityEngine.Vector3  vCurPos,float  fCurDir,UnityEngine.Vector3  vPrePos,float  fPreDir,int  iActionID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6066 /*OtherMonsterMoveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Marshaler.Write(__msg, fPreDir);
			Marshaler.Write(__msg, iActionID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherMonsterMoveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same five-field layout as OtherCharActionChangeNotify with a monster guid, under ID
		/// 6067.
		/// </summary>
		public bool OtherMonsterActionChangeNotify(HostID remote, RmiContext rmiContext,ushort  kMonsterGuid,int  iActionID,UnityEngine.Vector3  vCurPos,float  fCurDir,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6067 /*OtherMonsterActionChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_OtherMonsterActionChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of OtherMonsterActionChangeNotify under ID 6067.
		/// </summary>
		public bool OtherMonsterActionChangeNotify(HostID[] remotes, RmiContext rmiContext,ushort  kMonsterGuid,int  iActionID,UnityEngine.Vector3  vCurPos,float  fCurDir,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6067 /*OtherMonsterActionChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kMonsterGuid);
			Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Marshaler.Write(__msg, fCurDir);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_OtherMonsterActionChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One float, fHPRatio, under 6068. No member id is written, so this payload does not tie
		/// the value to any member.
		/// </summary>
		public bool PartyMemberStateUpdateNotify(HostID remote, RmiContext rmiContext,float  fHPRatio)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6068 /*PartyMemberStateUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, fHPRatio);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyMemberStateUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyMemberStateUpdateNotify; every host in remotes receives the same
		/// ratio.
		/// </summary>
		public bool PartyMemberStateUpdateNotify(HostID[] remotes, RmiContext rmiContext,float  fHPRatio)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6068 /*PartyMemberStateUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, fHPRatio);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyMemberStateUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, repairCost, under 6069.
		/// </summary>
		public bool ItemRepairCostAck(HostID remote, RmiContext rmiContext,int  repairCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6069 /*ItemRepairCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, repairCost);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemRepairCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemRepairCostAck under ID 6069.
		/// </summary>
		public bool ItemRepairCostAck(HostID[] remotes, RmiContext rmiContext,int  repairCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6069 /*ItemRepairCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, repairCost);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemRepairCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Sends a List of CItem under 6070 as a single field through Zenvavan.Marshaler. How the
		/// list length and its elements are encoded is decided by that marshaler, not here.
		/// </summary>
		public bool ItemRepairAck(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Item.CItem>  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6070 /*ItemRepairAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemRepairAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemRepairAck with the same list.
		/// </summary>
		public bool ItemRepairAck(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Item.CItem>  itemInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6070 /*ItemRepairAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, itemInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemRepairAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Fourteen fields under 6071, the longest payload in the class: the name string, a
		/// connected bool, job and level bytes, CChunkItem and CFinalStat objects, avatar and three
		/// appearance ints, a NamedAddrPort, townIndex, a lobbyChannel byte and premiumCode. A
		/// change to any one of them shifts every later field for the reader.
		/// </summary>
		public bool FriendUserSearchInfoAck(HostID remote, RmiContext rmiContext,string  targetName,bool  connected,byte  targetJob,byte  targetLevel,Zenvavan.Common.Item.CChunkItem  itemInfo,Zenvavan.Common.Character.CFinalStat  finalStat,int  avatar,int  hairShape,int  hairColor,int  faceShape,Nettention.Proud.NamedAddrPort  lobbyServerAddr,int  townIndex,byte  lobbyChannel,int  premiumCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6071 /*FriendUserSearchInfoAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, targetName);
			Marshaler.Write(__msg, connected);
			Marshaler.Write(__msg, targetJob);
			Marshaler.Write(__msg, targetLevel);
			// Only the item chunk and the stat object go through Zenvavan.Marshaler; the other
			// twelve fields use Marshaler.
			Zenvavan.Marshaler.Write(__msg, itemInfo);
			Zenvavan.Marshaler.Write(__msg, finalStat);
			Marshaler.Write(__msg, avatar);
			Marshaler.Write(__msg, hairShape);
			Marshaler.Write(__msg, hairColor);
			Marshaler.Write(__msg, faceShape);
			// The lobby address is a Nettention.Proud NamedAddrPort, written with Marshaler as in
			// ReturnToLobbyServerAck.
			Marshaler.Write(__msg, lobbyServerAddr);
			Marshaler.Write(__msg, townIndex);
			Marshaler.Write(__msg, lobbyChannel);
			Marshaler.Write(__msg, premiumCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_FriendUserSearchInfoAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of FriendUserSearchInfoAck with the same fourteen writes in the same order.
		/// </summary>
		public bool FriendUserSearchInfoAck(HostID[] remotes, RmiContext rmiContext,string  targetName,bool  connected,byte  targetJob,byte  targetLevel,Zenvavan.Common.Item.CChunkItem  itemInfo,Zenvavan.Common.Character.CFinalStat  finalStat,int  avatar,int  hairShape,int  hairColor,int  faceShape,Nettention.Proud.NamedAddrPort  lobbyServerAddr,int  townIndex,byte  lobbyChannel,int  premiumCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6071 /*FriendUserSearchInfoAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, targetName);
			Marshaler.Write(__msg, connected);
			Marshaler.Write(__msg, targetJob);
			Marshaler.Write(__msg, targetLevel);
			Zenvavan.Marshaler.Write(__msg, itemInfo);
			Zenvavan.Marshaler.Write(__msg, finalStat);
			Marshaler.Write(__msg, avatar);
			Marshaler.Write(__msg, hairShape);
			Marshaler.Write(__msg, hairColor);
			Marshaler.Write(__msg, faceShape);
			Marshaler.Write(__msg, lobbyServerAddr);
			Marshaler.Write(__msg, townIndex);
			Marshaler.Write(__msg, lobbyChannel);
			Marshaler.Write(__msg, premiumCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_FriendUserSearchInfoAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CFRIEND object, senderInfo, under 6072.
		/// </summary>
		public bool FriendAddReq(HostID remote, RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND  senderInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6072 /*FriendAddReq*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, senderInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_FriendAddReq, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of FriendAddReq under ID 6072.
		/// </summary>
		public bool FriendAddReq(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND  senderInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6072 /*FriendAddReq*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, senderInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_FriendAddReq, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6073: the bool decide first, then the CFRIEND senderInfo. It differs
		/// from FriendAddReq only by the leading bool.
		/// </summary>
		public bool FriendAddAck(HostID remote, RmiContext rmiContext,bool  decide,Zenvavan.Common.Friend.CFRIEND  senderInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6073 /*FriendAddAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, decide);
			Zenvavan.Marshaler.Write(__msg, senderInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_FriendAddAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of FriendAddAck with the bool still first.
		/// </summary>
		public bool FriendAddAck(HostID[] remotes, RmiContext rmiContext,bool  decide,Zenvavan.Common.Friend.CFRIEND  senderInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6073 /*FriendAddAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, decide);
			Zenvavan.Marshaler.Write(__msg, senderInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_FriendAddAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One string, delName, under 6074.
		/// </summary>
		public bool FriendDelAck(HostID remote, RmiContext rmiContext,string  delName)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6074 /*FriendDelAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, delName);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_FriendDelAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of FriendDelAck under ID 6074.
		/// </summary>
		public bool FriendDelAck(HostID[] remotes, RmiContext rmiContext,string  delName)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6074 /*FriendDelAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, delName);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_FriendDelAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CFRIEND under 6075, the same type FriendAddReq sends.
		/// </summary>
		public bool FriendInfoUpdateNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND  userInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6075 /*FriendInfoUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, userInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_FriendInfoUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of FriendInfoUpdateNotify under ID 6075.
		/// </summary>
		public bool FriendInfoUpdateNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND  userInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6075 /*FriendInfoUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, userInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_FriendInfoUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Seven ints under 6076, in the order stoneType, haveStoneCount, needStoneCount,
		/// insuranceCost, normalProbablityCost, highProbablityCost, randomEnchantCost. Because
		/// every field is an int, a reordering on either end would still decode but put each value
		/// in the wrong place.
		/// </summary>
		public bool ItemEnchantCostAck(HostID remote, RmiContext rmiContext,int  stoneType,int  haveStoneCount,int  needStoneCount,int  insuranceCost,int  normalProbablityCost,int  highProbablityCost,int  randomEnchantCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6076 /*ItemEnchantCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, stoneType);
			Marshaler.Write(__msg, haveStoneCount);
			Marshaler.Write(__msg, needStoneCount);
			Marshaler.Write(__msg, insuranceCost);
			Marshaler.Write(__msg, normalProbablityCost);
			Marshaler.Write(__msg, highProbablityCost);
			Marshaler.Write(__msg, randomEnchantCost);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemEnchantCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemEnchantCostAck with the same seven ints.
		/// </summary>
		public bool ItemEnchantCostAck(HostID[] remotes, RmiContext rmiContext,int  stoneType,int  haveStoneCount,int  needStoneCount,int  insuranceCost,int  normalProbablityCost,int  highProbablityCost,int  randomEnchantCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6076 /*ItemEnchantCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, stoneType);
			Marshaler.Write(__msg, haveStoneCount);
			Marshaler.Write(__msg, needStoneCount);
			Marshaler.Write(__msg, insuranceCost);
			Marshaler.Write(__msg, normalProbablityCost);
			Marshaler.Write(__msg, highProbablityCost);
			Marshaler.Write(__msg, randomEnchantCost);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemEnchantCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One byte, result, under 6077, so the result is a value from 0 to 255 rather than a bool
		/// or a ReturnType.
		/// </summary>
		public bool ItemEnchantAck(HostID remote, RmiContext rmiContext,byte  result)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6077 /*ItemEnchantAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemEnchantAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemEnchantAck under ID 6077.
		/// </summary>
		public bool ItemEnchantAck(HostID[] remotes, RmiContext rmiContext,byte  result)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6077 /*ItemEnchantAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemEnchantAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, restoreCost, under 6078.
		/// </summary>
		public bool ItemEnchantRestoreCostAck(HostID remote, RmiContext rmiContext,int  restoreCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6078 /*ItemEnchantRestoreCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, restoreCost);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemEnchantRestoreCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemEnchantRestoreCostAck under ID 6078.
		/// </summary>
		public bool ItemEnchantRestoreCostAck(HostID[] remotes, RmiContext rmiContext,int  restoreCost)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6078 /*ItemEnchantRestoreCostAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, restoreCost);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemEnchantRestoreCostAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6079 is sent.
		/// </summary>
		public bool ItemEnchantRestoreAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6079 /*ItemEnchantRestoreAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemEnchantRestoreAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemEnchantRestoreAck, also ID-only.
		/// </summary>
		public bool ItemEnchantRestoreAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6079 /*ItemEnchantRestoreAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemEnchantRestoreAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6080 is sent.
		/// </summary>
		public bool ItemEnchantCompleteAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6080 /*ItemEnchantCompleteAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ItemEnchantCompleteAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ItemEnchantCompleteAck, also ID-only.
		/// </summary>
		public bool ItemEnchantCompleteAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6080 /*ItemEnchantCompleteAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ItemEnchantCompleteAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, iMsg, under 6081.
		/// </summary>
		public bool PopupMsgNotify(HostID remote, RmiContext rmiContext,int  iMsg)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6081 /*PopupMsgNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iMsg);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PopupMsgNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PopupMsgNotify under ID 6081.
		/// </summary>
		public bool PopupMsgNotify(HostID[] remotes, RmiContext rmiContext,int  iMsg)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6081 /*PopupMsgNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iMsg);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PopupMsgNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6082: the sender string, then the mail Guid.
		/// </summary>
		public bool MailArriveNotify(HostID remote, RmiContext rmiContext,string  sender,System.Guid  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6082 /*MailArriveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, sender);
			Marshaler.Write(__msg, uuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailArriveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailArriveNotify with the same string-then-Guid order.
		/// </summary>
		public bool MailArriveNotify(HostID[] remotes, RmiContext rmiContext,string  sender,System.Guid  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6082 /*MailArriveNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, sender);
			Marshaler.Write(__msg, uuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailArriveNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of CMailHeader under 6083 as one field, through Zenvavan.Marshaler.
		/// </summary>
		public bool MailOpenAck(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader>  mailHeaders)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6083 /*MailOpenAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mailHeaders);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailOpenAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailOpenAck under ID 6083.
		/// </summary>
		public bool MailOpenAck(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader>  mailHeaders)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6083 /*MailOpenAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mailHeaders);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailOpenAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CMail under 6084. MailDetachMoneyAck (6085), MailDetachItemAck (6086) and
		/// MailReadAck (6090) send the same one-CMail layout.
		/// </summary>
		public bool MailDetachAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6084 /*MailDetachAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDetachAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDetachAck under ID 6084.
		/// </summary>
		public bool MailDetachAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6084 /*MailDetachAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDetachAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-CMail layout as MailDetachAck, under ID 6085.
		/// </summary>
		public bool MailDetachMoneyAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6085 /*MailDetachMoneyAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDetachMoneyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDetachMoneyAck under ID 6085.
		/// </summary>
		public bool MailDetachMoneyAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6085 /*MailDetachMoneyAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDetachMoneyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-CMail layout, under ID 6086.
		/// </summary>
		public bool MailDetachItemAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6086 /*MailDetachItemAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDetachItemAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDetachItemAck under ID 6086.
		/// </summary>
		public bool MailDetachItemAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6086 /*MailDetachItemAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDetachItemAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One Guid under 6087, through Marshaler.
		/// </summary>
		public bool MailDelAck(HostID remote, RmiContext rmiContext,System.Guid  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6087 /*MailDelAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, uuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDelAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDelAck under ID 6087.
		/// </summary>
		public bool MailDelAck(HostID[] remotes, RmiContext rmiContext,System.Guid  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6087 /*MailDelAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, uuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDelAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of Guid under 6088. Unlike the single Guid in MailDelAck, the list goes through
		/// Zenvavan.Marshaler, so the two calls are encoded by different code.
		/// </summary>
		public bool MailDelAllAck(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<System.Guid>  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6088 /*MailDelAllAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, uuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDelAllAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDelAllAck with the same list.
		/// </summary>
		public bool MailDelAllAck(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<System.Guid>  uuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6088 /*MailDelAllAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, uuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDelAllAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6089 is sent.
		/// </summary>
		public bool MailSendAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6089 /*MailSendAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailSendAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailSendAck, also ID-only.
		/// </summary>
		public bool MailSendAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6089 /*MailSendAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailSendAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CMail under 6090, the same layout as the detach acks.
		/// </summary>
		public bool MailReadAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6090 /*MailReadAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailReadAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailReadAck under ID 6090.
		/// </summary>
		public bool MailReadAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Mail.CMail  mail)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6090 /*MailReadAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailReadAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Six fields under 6091: kShooterGuid (ushort), iProjectileID (int), vPos (Vector3),
		/// fAngle (float), iHitID (int) and tServerTime (long).
		/// </summary>
		public bool ProjectileFireAck(HostID remote, RmiContext rmiContext,ushort  kShooterGuid,int  iProjectileID,UnityEngine.Vector3  vPos,float  fAngle,int  iHitID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6091 /*ProjectileFireAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kShooterGuid);
			Marshaler.Write(__msg, iProjectileID);
			Zenvavan.Marshaler.Write(__msg, vPos);
			Marshaler.Write(__msg, fAngle);
			Marshaler.Write(__msg, iHitID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ProjectileFireAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ProjectileFireAck with the same six writes.
		/// </summary>
		public bool ProjectileFireAck(HostID[] remotes, RmiContext rmiContext,ushort  kShooterGuid,int  iProjectileID,UnityEngine.Vector3  vPos,float  fAngle,int  iHitID,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6091 /*ProjectileFireAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kShooterGuid);
			Marshaler.Write(__msg, iProjectileID);
			Zenvavan.Marshaler.Write(__msg, vPos);
			Marshaler.Write(__msg, fAngle);
			Marshaler.Write(__msg, iHitID);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileFireAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Four fields under 6092: kShooterGuid, iProjectileID, btReason (byte, 0 to 255) and
		/// tServerTime. The shooter guid and projectile id lead in the same order as in
		/// ProjectileFireAck.
		/// </summary>
		public bool ProjectileExtictAck(HostID remote, RmiContext rmiContext,ushort  kShooterGuid,int  iProjectileID,byte  btReason,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6092 /*ProjectileExtictAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kShooterGuid);
			Marshaler.Write(__msg, iProjectileID);
			Marshaler.Write(__msg, btReason);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ProjectileExtictAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ProjectileExtictAck under ID 6092.
		/// </summary>
		public bool ProjectileExtictAck(HostID[] remotes, RmiContext rmiContext,ushort  kShooterGuid,int  iProjectileID,byte  btReason,long  tServerTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6092 /*ProjectileExtictAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, kShooterGuid);
			Marshaler.Write(__msg, iProjectileID);
			Marshaler.Write(__msg, btReason);
			Marshaler.Write(__msg, tServerTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileExtictAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6093 is sent.
		/// </summary>
		public bool PartyLeaveAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6093 /*PartyLeaveAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyLeaveAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyLeaveAck, also ID-only.
		/// </summary>
		public bool PartyLeaveAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6093 /*PartyLeaveAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyLeaveAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One string, target, under 6094. PartyLeaderChangeNotify has the same one-string shape
		/// under 6095.
		/// </summary>
		public bool PartyDelNotify(HostID remote, RmiContext rmiContext,string  target)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6094 /*PartyDelNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, target);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyDelNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyDelNotify under ID 6094.
		/// </summary>
		public bool PartyDelNotify(HostID[] remotes, RmiContext rmiContext,string  target)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6094 /*PartyDelNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, target);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyDelNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same one-string layout as PartyDelNotify, under ID 6095.
		/// </summary>
		public bool PartyLeaderChangeNotify(HostID remote, RmiContext rmiContext,string  target)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6095 /*PartyLeaderChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, target);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyLeaderChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyLeaderChangeNotify under ID 6095.
		/// </summary>
		public bool PartyLeaderChangeNotify(HostID[] remotes, RmiContext rmiContext,string  target)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6095 /*PartyLeaderChangeNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, target);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyLeaderChangeNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6096 is sent.
		/// </summary>
		public bool PartyDestroyNotify(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6096 /*PartyDestroyNotify*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyDestroyNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyDestroyNotify, also ID-only.
		/// </summary>
		public bool PartyDestroyNotify(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6096 /*PartyDestroyNotify*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyDestroyNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of CChestItem under 6097, through Zenvavan.Marshaler.
		/// </summary>
		public bool GoldenChestOpenNotify(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem>  items)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6097 /*GoldenChestOpenNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, items);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GoldenChestOpenNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GoldenChestOpenNotify with the same list.
		/// </summary>
		public bool GoldenChestOpenNotify(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem>  items)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6097 /*GoldenChestOpenNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, items);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GoldenChestOpenNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6098: recvType (byte), then a CItem. GoldenChestExtractOneMoreAck
		/// (6099) and MailGachaNotify (6125) use the same byte-plus-CItem layout.
		/// </summary>
		public bool GoldenChestExtractAck(HostID remote, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6098 /*GoldenChestExtractAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GoldenChestExtractAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GoldenChestExtractAck with the byte still first.
		/// </summary>
		public bool GoldenChestExtractAck(HostID[] remotes, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6098 /*GoldenChestExtractAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GoldenChestExtractAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Same byte-plus-CItem layout as GoldenChestExtractAck, under ID 6099.
		/// </summary>
		public bool GoldenChestExtractOneMoreAck(HostID remote, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6099 /*GoldenChestExtractOneMoreAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GoldenChestExtractOneMoreAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GoldenChestExtractOneMoreAck under ID 6099.
		/// </summary>
		public bool GoldenChestExtractOneMoreAck(HostID[] remotes, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6099 /*GoldenChestExtractOneMoreAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GoldenChestExtractOneMoreAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of int under 6100. Even a list of plain ints goes through Zenvavan.Marshaler, as
		/// every List argument in the file does.
		/// </summary>
		public bool MiniShopBuyAck(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<int>  applyBoosterCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6100 /*MiniShopBuyAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, applyBoosterCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MiniShopBuyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MiniShopBuyAck with the same int list.
		/// </summary>
		public bool MiniShopBuyAck(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<int>  applyBoosterCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6100 /*MiniShopBuyAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, applyBoosterCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MiniShopBuyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CBoostInfo under 6101.
		/// </summary>
		public bool BoostUseAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Character.CBoostInfo  boostInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6101 /*BoostUseAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, boostInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_BoostUseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of BoostUseAck under ID 6101.
		/// </summary>
		public bool BoostUseAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Character.CBoostInfo  boostInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6101 /*BoostUseAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, boostInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_BoostUseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One byte, slotCount, under 6102, so the count is limited to 0 to 255.
		/// </summary>
		public bool BoostSlotCountNotify(HostID remote, RmiContext rmiContext,byte  slotCount)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6102 /*BoostSlotCountNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, slotCount);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_BoostSlotCountNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of BoostSlotCountNotify under ID 6102.
		/// </summary>
		public bool BoostSlotCountNotify(HostID[] remotes, RmiContext rmiContext,byte  slotCount)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6102 /*BoostSlotCountNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, slotCount);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_BoostSlotCountNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkBoostInfo under 6103. This chunk type differs from the single CBoostInfo that
		/// BoostUseAck sends.
		/// </summary>
		public bool BoostSlotInfoNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Character.CChunkBoostInfo  boostInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6103 /*BoostSlotInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, boostInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_BoostSlotInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of BoostSlotInfoNotify under ID 6103.
		/// </summary>
		public bool BoostSlotInfoNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Character.CChunkBoostInfo  boostInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6103 /*BoostSlotInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, boostInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_BoostSlotInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkCompleteInfo under 6104.
		/// </summary>
		public bool DecompositionAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo  info)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6104 /*DecompositionAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, info);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_DecompositionAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of DecompositionAck under ID 6104.
		/// </summary>
		public bool DecompositionAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo  info)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6104 /*DecompositionAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, info);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_DecompositionAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkNotice under 6105.
		/// </summary>
		public bool NoticeAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNotice  notice)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6105 /*NoticeAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, notice);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NoticeAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of NoticeAck under ID 6105.
		/// </summary>
		public bool NoticeAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNotice  notice)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6105 /*NoticeAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, notice);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NoticeAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CNoticeShout under 6106. NoticeShoutListNotify sends the chunk form under 6112.
		/// </summary>
		public bool NoticeShoutNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout  noticeShout)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6106 /*NoticeShoutNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, noticeShout);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NoticeShoutNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of NoticeShoutNotify under ID 6106.
		/// </summary>
		public bool NoticeShoutNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout  noticeShout)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6106 /*NoticeShoutNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, noticeShout);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// No arguments; only ID 6107 is sent. The next three charge acks (6108 to 6110) are also
		/// ID-only, so each is told apart purely by its number.
		/// </summary>
		public bool ChargeGoldAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6107 /*ChargeGoldAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChargeGoldAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChargeGoldAck, also ID-only.
		/// </summary>
		public bool ChargeGoldAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6107 /*ChargeGoldAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChargeGoldAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// ID-only call under 6108.
		/// </summary>
		public bool ChargeStaminaAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6108 /*ChargeStaminaAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChargeStaminaAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChargeStaminaAck, also ID-only.
		/// </summary>
		public bool ChargeStaminaAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6108 /*ChargeStaminaAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChargeStaminaAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// ID-only call under 6109.
		/// </summary>
		public bool ChargeCoinAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6109 /*ChargeCoinAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChargeCoinAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChargeCoinAck, also ID-only.
		/// </summary>
		public bool ChargeCoinAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6109 /*ChargeCoinAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChargeCoinAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// ID-only call under 6110.
		/// </summary>
		public bool ChargePotionAck(HostID remote, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6110 /*ChargePotionAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ChargePotionAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ChargePotionAck, also ID-only.
		/// </summary>
		public bool ChargePotionAck(HostID[] remotes, RmiContext rmiContext)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6110 /*ChargePotionAck*/ ;
			__msg.Write(__rmiID);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ChargePotionAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of CGoods under 6111, through Zenvavan.Marshaler.
		/// </summary>
		public bool ShopGoodsListAck(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods>  goods)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6111 /*ShopGoodsListAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ShopGoodsListAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ShopGoodsListAck with the same list.
		/// </summary>
		public bool ShopGoodsListAck(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods>  goods)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6111 /*ShopGoodsListAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ShopGoodsListAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CChunkNoticeShout under 6112.
		/// </summary>
		public bool NoticeShoutListNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout  noticeShoutList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6112 /*NoticeShoutListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, noticeShoutList);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_NoticeShoutListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of NoticeShoutListNotify under ID 6112.
		/// </summary>
		public bool NoticeShoutListNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout  noticeShoutList)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6112 /*NoticeShoutListNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, noticeShoutList);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutListNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6113: buySeq as a long, then shopIndex as an int.
		/// InAppPurchaseResultAck keeps the same long-then-int shape, with diamond in the second
		/// slot.
		/// </summary>
		public bool InAppPurchaseAck(HostID remote, RmiContext rmiContext,long  buySeq,int  shopIndex)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6113 /*InAppPurchaseAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, buySeq);
			Marshaler.Write(__msg, shopIndex);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_InAppPurchaseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of InAppPurchaseAck with the same long-then-int order.
		/// </summary>
		public bool InAppPurchaseAck(HostID[] remotes, RmiContext rmiContext,long  buySeq,int  shopIndex)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6113 /*InAppPurchaseAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, buySeq);
			Marshaler.Write(__msg, shopIndex);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_InAppPurchaseAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6114: buySeq (long) and diamond (int).
		/// </summary>
		public bool InAppPurchaseResultAck(HostID remote, RmiContext rmiContext,long  buySeq,int  diamond)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6114 /*InAppPurchaseResultAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, buySeq);
			Marshaler.Write(__msg, diamond);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_InAppPurchaseResultAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of InAppPurchaseResultAck under ID 6114.
		/// </summary>
		public bool InAppPurchaseResultAck(HostID[] remotes, RmiContext rmiContext,long  buySeq,int  diamond)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6114 /*InAppPurchaseResultAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, buySeq);
			Marshaler.Write(__msg, diamond);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_InAppPurchaseResultAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two bytes under 6115: tab, then slotCount, each 0 to 255.
		/// </summary>
		public bool InventorySlotBuyAck(HostID remote, RmiContext rmiContext,byte  tab,byte  slotCount)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6115 /*InventorySlotBuyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tab);
			Marshaler.Write(__msg, slotCount);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_InventorySlotBuyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of InventorySlotBuyAck with the same tab-then-count order.
		/// </summary>
		public bool InventorySlotBuyAck(HostID[] remotes, RmiContext rmiContext,byte  tab,byte  slotCount)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6115 /*InventorySlotBuyAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, tab);
			Marshaler.Write(__msg, slotCount);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_InventorySlotBuyAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One ushort, userGuid, under 6116.
		/// </summary>
		public bool RevengeClearNotify(HostID remote, RmiContext rmiContext,ushort  userGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6116 /*RevengeClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_RevengeClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of RevengeClearNotify under ID 6116.
		/// </summary>
		public bool RevengeClearNotify(HostID[] remotes, RmiContext rmiContext,ushort  userGuid)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6116 /*RevengeClearNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, userGuid);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_RevengeClearNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CInAppPurchaseBonus under 6117.
		/// </summary>
		public bool InAppInfoNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Shop.CInAppPurchaseBonus  info)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6117 /*InAppInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, info);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_InAppInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of InAppInfoNotify under ID 6117.
		/// </summary>
		public bool InAppInfoNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Shop.CInAppPurchaseBonus  info)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6117 /*InAppInfoNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, info);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_InAppInfoNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One int, errorCode, under 6118, the same shape ErrorNotify has at 6001.
		/// </summary>
		public bool MailDetachNotify(HostID remote, RmiContext rmiContext,int  errorCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6118 /*MailDetachNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, errorCode);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailDetachNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailDetachNotify under ID 6118.
		/// </summary>
		public bool MailDetachNotify(HostID[] remotes, RmiContext rmiContext,int  errorCode)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6118 /*MailDetachNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, errorCode);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailDetachNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Three fields under 6119, all through Zenvavan.Marshaler: eRet, then a StageInfo, then a
		/// CHeroInfo. The result code comes first, so the reader gets it before the two objects.
		/// </summary>
		public bool BattleCreateStageAck(HostID remote, RmiContext rmiContext,Zenvavan.Common.Network.ReturnType  eRet,Zenvavan.Common.Map.StageInfo  kStageInfo,Zenvavan.Common.Character.CHeroInfo  charInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6119 /*BattleCreateStageAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kStageInfo);
			Zenvavan.Marshaler.Write(__msg, charInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_BattleCreateStageAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of BattleCreateStageAck with the result code still first.
		/// </summary>
		public bool BattleCreateStageAck(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Network.ReturnType  eRet,Zenvavan.Common.Map.StageInfo  kStageInfo,Zenvavan.Common.Character.CHeroInfo  charInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6119 /*BattleCreateStageAck*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eRet);
			Zenvavan.Marshaler.Write(__msg, kStageInfo);
			Zenvavan.Marshaler.Write(__msg, charInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_BattleCreateStageAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// One CPartyMember under 6120.
		/// </summary>
		public bool PartyUpdateNotify(HostID remote, RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember  member)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6120 /*PartyUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, member);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PartyUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PartyUpdateNotify under ID 6120.
		/// </summary>
		public bool PartyUpdateNotify(HostID[] remotes, RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember  member)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6120 /*PartyUpdateNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, member);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PartyUpdateNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two fields under 6121: the lobby NamedAddrPort through Marshaler, then recommandChannel
		/// as a byte, 0 to 255.
		/// </summary>
		public bool ReturnToLobbyServerAck(HostID remote, RmiContext rmiContext,Nettention.Proud.NamedAddrPort  lobbyServerAddr,byte  recommandChannel)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6121 /*ReturnToLobbyServerAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, lobbyServerAddr);
			Marshaler.Write(__msg, recommandChannel);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_ReturnToLobbyServerAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of ReturnToLobbyServerAck with the same address-then-byte order.
		/// </summary>
		public bool ReturnToLobbyServerAck(HostID[] remotes, RmiContext rmiContext,Nettention.Proud.NamedAddrPort  lobbyServerAddr,byte  recommandChannel)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6121 /*ReturnToLobbyServerAck*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, lobbyServerAddr);
			Marshaler.Write(__msg, recommandChannel);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_ReturnToLobbyServerAck, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two ints under 6122: curStamina, then remainTime. PvpTicketNotify uses the same two-int
		/// shape under 6123.
		/// </summary>
		public bool StaminaNotify(HostID remote, RmiContext rmiContext,int  curStamina,int  remainTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6122 /*StaminaNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curStamina);
			Marshaler.Write(__msg, remainTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_StaminaNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of StaminaNotify under ID 6122.
		/// </summary>
		public bool StaminaNotify(HostID[] remotes, RmiContext rmiContext,int  curStamina,int  remainTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6122 /*StaminaNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curStamina);
			Marshaler.Write(__msg, remainTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_StaminaNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Two ints under 6123: curTicket, then remainTime.
		/// </summary>
		public bool PvpTicketNotify(HostID remote, RmiContext rmiContext,int  curTicket,int  remainTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6123 /*PvpTicketNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curTicket);
			Marshaler.Write(__msg, remainTime);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_PvpTicketNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of PvpTicketNotify under ID 6123.
		/// </summary>
		public bool PvpTicketNotify(HostID[] remotes, RmiContext rmiContext,int  curTicket,int  remainTime)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6123 /*PvpTicketNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, curTicket);
			Marshaler.Write(__msg, remainTime);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_PvpTicketNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A List of CEventBonus under 6124, through Zenvavan.Marshaler.
		/// </summary>
		public bool GameEventStartNotify(HostID remote, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus>  eventInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6124 /*GameEventStartNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eventInfo);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_GameEventStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of GameEventStartNotify with the same list.
		/// </summary>
		public bool GameEventStartNotify(HostID[] remotes, RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus>  eventInfo)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6124 /*GameEventStartNotify*/ ;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, eventInfo);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_GameEventStartNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// A byte recvType, then a CItem, under 6125. This is the same layout as the golden chest
		/// extract acks, and 6125 is the highest ID in the class.
		/// </summary>
		public bool MailGachaNotify(HostID remote, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6125 /*MailGachaNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			HostID[] __sendTo = new HostID[1] { remote};
			bool __ret = RmiSend (__sendTo, rmiContext, __msg, RmiName_MailGachaNotify, __rmiID );
			return __ret;
		}

		/// <summary>
		/// Group form of MailGachaNotify, the last call in the class.
		/// </summary>
		public bool MailGachaNotify(HostID[] remotes, RmiContext rmiContext,byte  recvType,Zenvavan.Common.Item.CItem  item)
		{
			
            /* no synchronization required */
			
            Message __msg = new Message();
			RmiID __rmiID = (RmiID) 6125 /*MailGachaNotify*/ ;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			Zenvavan.Marshaler.Write(__msg, item);

            /* no exception handler */
			bool __ret = RmiSend (remotes, rmiContext, __msg, RmiName_MailGachaNotify, __rmiID );
			return __ret;
		}


		/// <summary>
		/// Overrides the RmiProxy member to return Common.RmiIDList. The list is taken as-is from
		/// Common rather than built here, while the IDs this class writes run from 6001 to 6125.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
