/*
 * Server-to-client call stubs for the PvP channel: each send method packs one message and hands it
 * to the inherited ProudNet RmiSend for delivery. A send method creates a fresh Message, writes
 * the call's RmiID as the header, then writes its arguments one by one in parameter order, and
 * finally passes the host list, the caller's RmiContext, the message, a name constant and the same
 * id to RmiSend. Primitives, strings, Guids and Proud types are written by
 * Nettention.Proud.Marshaler, while the Zenvavan.Common types and UnityEngine.Vector3 values are
 * written by Zenvavan.Marshaler, so the byte layout depends on both. Each call comes as a pair,
 * one overload for a single HostID and one for an array, and the two write the same fields in the
 * same order. The class keeps no state of its own beyond constant names, so calls do not depend on
 * each other.
 */
namespace PvPS2C
{
	/// <summary>
	/// Sender side only: it builds and sends messages and reads nothing back. A receiving stub
	/// decodes these messages, so any change to a field list or write order here has to be mirrored
	/// there, or the receiver will read the wrong bytes for every field after the change.
	/// </summary>
	class Proxy : Nettention.Proud.RmiProxy 
	{
		/// <summary>
		/// Names passed to RmiSend next to each numeric id. The methods below write only the
		/// numeric id into the message body, so editing one of these strings does not change the
		/// bytes they build; the string travels only as an RmiSend argument.
		/// </summary>
		private const string RmiName_ErrorNotify = "ErrorNotify";
		private const string RmiName_First = "ErrorNotify";
		private const string RmiName_Chat = "Chat";
		private const string RmiName_ChatNotice = "ChatNotice";
		private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
		private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
		private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
		private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
		private const string RmiName_StatNotify = "StatNotify";
		private const string RmiName_SkillInfoNotify = "SkillInfoNotify";
		private const string RmiName_InventoryItemInfoNotify = "InventoryItemInfoNotify";
		private const string RmiName_MatchingNotify = "MatchingNotify";
		private const string RmiName_StartGameAck = "StartGameAck";
		private const string RmiName_ServerTimeSyncNotify = "ServerTimeSyncNotify";
		private const string RmiName_OtherCharEnterVisualRangeNotify = "OtherCharEnterVisualRangeNotify";
		private const string RmiName_CharacterDieNotify = "CharacterDieNotify";
		private const string RmiName_CharacterAttackAck = "CharacterAttackAck";
		private const string RmiName_StageClearNotify = "StageClearNotify";
		private const string RmiName_PvPResultNotify = "PvPResultNotify";
		private const string RmiName_RecoveryHP = "RecoveryHP";
		private const string RmiName_SkillUseAck = "SkillUseAck";
		private const string RmiName_UserBuffStartNotify = "UserBuffStartNotify";
		private const string RmiName_UserBuffEndNotify = "UserBuffEndNotify";
		private const string RmiName_OtherCharMoveNotify = "OtherCharMoveNotify";
		private const string RmiName_OtherCharActionChangeNotify = "OtherCharActionChangeNotify";
		private const string RmiName_OtherCharLeaveVisualRangeNotify = "OtherCharLeaveVisualRangeNotify";
		private const string RmiName_OtherCharVisualChangeNotify = "OtherCharVisualChangeNotify";
		private const string RmiName_ProjectileFireAck = "ProjectileFireAck";
		private const string RmiName_ProjectileExtictAck = "ProjectileExtictAck";
		private const string RmiName_PopupMsgNotify = "PopupMsgNotify";
		private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
		private const string RmiName_ReturnToLobbyServerAck = "ReturnToLobbyServerAck";
		private const string RmiName_PvPReadyAck = "PvPReadyAck";
		private const string RmiName_PvPStartNofify = "PvPStartNofify";
		private const string RmiName_PvPJoinUserInfoNotify = "PvPJoinUserInfoNotify";
		private const string RmiName_FriendUserSearchInfoAck = "FriendUserSearchInfoAck";
		private const string RmiName_PvPMatchingResult = "PvPMatchingResult";



		/// <summary>
		/// Single-host form of a one-field call. Wire layout: RmiID, then errorCode as a
		/// Proud-marshaled int. For example, errorCode 5 yields the id followed by the marshaled
		/// value 5. The bool result is the RmiSend return value passed back unchanged.
		/// </summary>
		public bool ErrorNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,int errorCode)
		{
			// A new Message is made on every call, so bytes from one send can never mix into the
			// next, and the method holds no shared buffer between threads.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The same enum value is used both for the header here and for the last RmiSend
			// argument; if the two ever differ, the header and the id given to RmiSend would
			// disagree.
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ErrorNotify;
			// The id has to be written before any argument: the receiving side reads it first to
			// choose which handler decodes the remaining bytes.
			__msg.Write(__rmiID);
			// Written after the id, so it is the first value the receiver reads once the id has
			// been consumed.
			Nettention.Proud.Marshaler.Write(__msg, errorCode);

			// Wrapping the one remote in a one-element array lets the single-host form use the
			// same RmiSend signature as the array form; the array is new on each call and owned by
			// this method.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			// RmiSend receives the finished message; nothing is written to __msg after this point.
			return RmiSend (remotes, rmiContext, __msg, RmiName_ErrorNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.ErrorNotify);
		}

		/// <summary>
		/// Array form: builds the identical message once and gives the caller's array straight to
		/// RmiSend, so one payload serves every listed host. The array is neither copied nor
		/// checked here, so an empty or null array is passed through as is and its handling rests
		/// with RmiSend.
		/// </summary>
		public bool ErrorNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int errorCode)
		{
			// Same construction as the single-host form; only the host list differs between the
			// two overloads.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ErrorNotify;
			__msg.Write(__rmiID);
			// Must stay the same type and order as in the single-host overload, since a receiver
			// cannot tell which overload sent the message.
			Nettention.Proud.Marshaler.Write(__msg, errorCode);


			// The remotes argument is the caller's own array, not a fresh wrapper as in the
			// single-host form.
			return RmiSend (remotes, rmiContext, __msg, RmiName_ErrorNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.ErrorNotify);
		}
		/// <summary>
		/// Sends a whole Chatting object as the only payload after the id. Its inner layout is
		/// decided by Zenvavan.Marshaler, not by this method, so changes to that type change this
		/// message too.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.Chat;
			// From here on the pattern is the same as ErrorNotify: header id first, then the
			// payload, then RmiSend.
			__msg.Write(__rmiID);

			// Game types go through Zenvavan.Marshaler. Switching this to
			// Nettention.Proud.Marshaler would change the bytes on the wire.
			Zenvavan.Marshaler.Write(__msg, message);

			// The recipient list for this call holds exactly one host.
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_Chat, (Nettention.Proud.RmiID)PvPS2C.RmiID.Chat);
		}

		/// <summary>
		/// Array form of Chat; the same payload is serialized once for all hosts in remotes.
		/// </summary>
		public bool Chat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.Chat;
			__msg.Write(__rmiID);

			// Has to use the same marshaler as the single-host overload so both forms produce
			// bytes a single reader can decode.
			Zenvavan.Marshaler.Write(__msg, message);


			// Returns RmiSend's result for the whole array, not one result per host.
			return RmiSend (remotes, rmiContext, __msg, RmiName_Chat, (Nettention.Proud.RmiID)PvPS2C.RmiID.Chat);
		}
		/// <summary>
		/// Carries a ChatNotice object as the whole payload. It has its own RmiID, so although its
		/// layout is built the same way as Chat, the receiver tells the two apart only by the id in
		/// the header.
		/// </summary>
		public bool ChatNotice(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice message)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ChatNotice;
			__msg.Write(__rmiID);

			// A single object write; the receiver reads one ChatNotice back with the matching
			// Zenvavan reader.
			Zenvavan.Marshaler.Write(__msg, message);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_ChatNotice, (Nettention.Proud.RmiID)PvPS2C.RmiID.ChatNotice);
		}

		/// <summary>
		/// Array form of ChatNotice with the same single-object payload.
		/// </summary>
		public bool ChatNotice(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice message)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ChatNotice;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, message);


			return RmiSend (remotes, rmiContext, __msg, RmiName_ChatNotice, (Nettention.Proud.RmiID)PvPS2C.RmiID.ChatNotice);
		}
		/// <summary>
		/// Sends one CNoticeShout. The list form below uses a different id and a CChunkNoticeShout,
		/// so a receiver must not decode one as the other.
		/// </summary>
		public bool NoticeShoutNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout noticeShout)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutNotify;
			__msg.Write(__rmiID);

			// The notice object is the entire payload after the id.
			Zenvavan.Marshaler.Write(__msg, noticeShout);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutNotify);
		}

		/// <summary>
		/// Array form of NoticeShoutNotify; payload identical to the single-host form.
		/// </summary>
		public bool NoticeShoutNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout noticeShout)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, noticeShout);


			return RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutNotify);
		}
		/// <summary>
		/// Sends a CChunkNoticeShout, the collection type, in one Zenvavan write instead of calling
		/// NoticeShoutNotify once per entry, so a whole list costs one message and one RmiSend.
		/// </summary>
		public bool NoticeShoutListNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutListNotify;
			__msg.Write(__rmiID);

			// How the collection encodes its entries, including an empty one, is set by
			// Zenvavan.Marshaler for this type.
			Zenvavan.Marshaler.Write(__msg, noticeShoutList);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutListNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutListNotify);
		}

		/// <summary>
		/// Array form of NoticeShoutListNotify.
		/// </summary>
		public bool NoticeShoutListNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutListNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, noticeShoutList);


			return RmiSend (remotes, rmiContext, __msg, RmiName_NoticeShoutListNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.NoticeShoutListNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, reason as a Proud ErrorType, then eMoreReason as a Zenvavan
		/// ReturnType. Two values that give the failure at different levels travel together, and
		/// their order is fixed: reason first, eMoreReason second.
		/// </summary>
		public bool NotifyNextLogonFailed(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason, Zenvavan.Common.Network.ReturnType eMoreReason)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonFailed;
			__msg.Write(__rmiID);
			// The reason is written with the Proud marshaler and eMoreReason with the Zenvavan one.
			// The reader must use the matching marshaler for each field.
			Nettention.Proud.Marshaler.Write(__msg, reason);
			// Second field; swapping it with the line above would make the receiver read each
			// value with the other's marshaler.
			Zenvavan.Marshaler.Write(__msg, eMoreReason);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonFailed, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonFailed);
		}

		/// <summary>
		/// Array form; the two fields and their marshalers match the single-host form.
		/// </summary>
		public bool NotifyNextLogonFailed(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason, Zenvavan.Common.Network.ReturnType eMoreReason)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonFailed;
			__msg.Write(__rmiID);
			// First field after the header, written with the Proud marshaler as in the single-host
			// form.
			Nettention.Proud.Marshaler.Write(__msg, reason);
			Zenvavan.Marshaler.Write(__msg, eMoreReason);


			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonFailed, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonFailed);
		}
		/// <summary>
		/// Wire layout: RmiID, Gamerguid (Guid, Proud), charInfo (CHeroInfo, Zenvavan), kTWGuid
		/// (ushort, Proud). The marshaler switches twice, Proud to Zenvavan and back, so a reader
		/// has to switch at the same two points.
		/// </summary>
		public bool NotifyNextLogonSuccess(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,System.Guid Gamerguid, Zenvavan.Common.Character.CHeroInfo charInfo, ushort kTWGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonSuccess;
			__msg.Write(__rmiID);
			// The Guid is written by Proud and comes directly after the header id.
			Nettention.Proud.Marshaler.Write(__msg, Gamerguid);
			// Sits between two Proud fields; the amount of data it takes is decided by the
			// Zenvavan writer for CHeroInfo.
			Zenvavan.Marshaler.Write(__msg, charInfo);
			// A ushort, so only values from 0 to 65535 can be sent; a caller converting from a
			// wider type must keep it in that range.
			Nettention.Proud.Marshaler.Write(__msg, kTWGuid);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonSuccess);
		}

		/// <summary>
		/// Array form of NotifyNextLogonSuccess; the three fields keep the same order and
		/// marshalers.
		/// </summary>
		public bool NotifyNextLogonSuccess(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,System.Guid Gamerguid, Zenvavan.Common.Character.CHeroInfo charInfo, ushort kTWGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonSuccess;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, Gamerguid);
			Zenvavan.Marshaler.Write(__msg, charInfo);
			Nettention.Proud.Marshaler.Write(__msg, kTWGuid);


			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyNextLogonSuccess, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyNextLogonSuccess);
		}


		/// <summary>
		/// Sends a CStatInfo as the only payload after the id.
		/// </summary>
		public bool StatNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo statInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StatNotify;
			__msg.Write(__rmiID);

			// The Zenvavan writer is used because CStatInfo is a Zenvavan.Common type.
			Zenvavan.Marshaler.Write(__msg, statInfo);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_StatNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.StatNotify);
		}

		/// <summary>
		/// Array form of StatNotify.
		/// </summary>
		public bool StatNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo statInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StatNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, statInfo);


			return RmiSend (remotes, rmiContext, __msg, RmiName_StatNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.StatNotify);
		}
		/// <summary>
		/// Sends the skill set as one CChunkSkill write rather than one message per skill.
		/// </summary>
		public bool SkillInfoNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill skillInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillInfoNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, skillInfo);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_SkillInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillInfoNotify);
		}

		/// <summary>
		/// Array form of SkillInfoNotify.
		/// </summary>
		public bool SkillInfoNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill skillInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillInfoNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, skillInfo);


			return RmiSend (remotes, rmiContext, __msg, RmiName_SkillInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillInfoNotify);
		}
		/// <summary>
		/// Sends inventory contents as one CChunkItem. The same type is also embedded in
		/// FriendUserSearchInfoAck, so a change to its Zenvavan layout affects both messages.
		/// </summary>
		public bool InventoryItemInfoNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem itemInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.InventoryItemInfoNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, itemInfo);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_InventoryItemInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.InventoryItemInfoNotify);
		}

		/// <summary>
		/// Array form of InventoryItemInfoNotify.
		/// </summary>
		public bool InventoryItemInfoNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem itemInfo)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.InventoryItemInfoNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, itemInfo);


			return RmiSend (remotes, rmiContext, __msg, RmiName_InventoryItemInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.InventoryItemInfoNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, then StageGuid as a Proud-marshaled Guid.
		/// </summary>
		public bool MatchingNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,System.Guid StageGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.MatchingNotify;
			__msg.Write(__rmiID);
			// The only payload field.
			Nettention.Proud.Marshaler.Write(__msg, StageGuid);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_MatchingNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.MatchingNotify);
		}

		/// <summary>
		/// Array form of MatchingNotify.
		/// </summary>
		public bool MatchingNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,System.Guid StageGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.MatchingNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, StageGuid);


			return RmiSend (remotes, rmiContext, __msg, RmiName_MatchingNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.MatchingNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, then tServerTime as a 64-bit long. ServerTimeSyncNotify below has
		/// the same layout, so the two are told apart only by their ids.
		/// </summary>
		public bool StartGameAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StartGameAck;
			__msg.Write(__rmiID);
			// A long, so the full 64-bit time value is written without narrowing.
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_StartGameAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.StartGameAck);
		}

		/// <summary>
		/// Array form of StartGameAck.
		/// </summary>
		public bool StartGameAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StartGameAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_StartGameAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.StartGameAck);
		}
		/// <summary>
		/// Same one-long payload as StartGameAck under a different id.
		/// </summary>
		public bool ServerTimeSyncNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ServerTimeSyncNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_ServerTimeSyncNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.ServerTimeSyncNotify);
		}

		/// <summary>
		/// Array form of ServerTimeSyncNotify.
		/// </summary>
		public bool ServerTimeSyncNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ServerTimeSyncNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_ServerTimeSyncNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.ServerTimeSyncNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, kCharInfo (Zenvavan), vCurPos (Vector3, Zenvavan), fCurDir (float,
		/// Proud), iActionID (int, Proud). The first two fields use one marshaler and the last two
		/// the other, so the switch falls between the position and the direction.
		/// </summary>
		public bool OtherCharEnterVisualRangeNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo kCharInfo,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharEnterVisualRangeNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kCharInfo);
			// Vector3 has no Proud marshaler overload in this file. Positions always go through
			// Zenvavan.Marshaler, while the float direction that follows uses Proud.
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			// The direction is a single float after the position, not part of the Vector3.
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			// Last field; the receiver reads nothing after it.
			Nettention.Proud.Marshaler.Write(__msg, iActionID);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharEnterVisualRangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharEnterVisualRangeNotify);
		}

		/// <summary>
		/// Array form; four fields with the same order and marshalers as the single-host form.
		/// </summary>
		public bool OtherCharEnterVisualRangeNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo kCharInfo,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharEnterVisualRangeNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kCharInfo);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			Nettention.Proud.Marshaler.Write(__msg, iActionID);


			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharEnterVisualRangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharEnterVisualRangeNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, userGuid (ushort), iDamage, needCoin, needDia (three ints), all
		/// through the Proud marshaler. The three ints share one type, so a swap among them would
		/// still decode without error but hand the receiver the wrong values.
		/// </summary>
		public bool CharacterDieNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int iDamage,int needCoin, int needDia)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterDieNotify;
			__msg.Write(__rmiID);
			// A ushort, limited to 0 to 65535.
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, iDamage);
			Nettention.Proud.Marshaler.Write(__msg, needCoin);
			// Last of four fields.
			Nettention.Proud.Marshaler.Write(__msg, needDia);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_CharacterDieNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterDieNotify);
		}

		/// <summary>
		/// Array form of CharacterDieNotify with the same four fields.
		/// </summary>
		public bool CharacterDieNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int iDamage,int needCoin, int needDia)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterDieNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, iDamage);
			Nettention.Proud.Marshaler.Write(__msg, needCoin);
			Nettention.Proud.Marshaler.Write(__msg, needDia);


			return RmiSend (remotes, rmiContext, __msg, RmiName_CharacterDieNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterDieNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, attacker ushort, target ushort, iDamage int, bCritical bool, iHitID
		/// int, curGage byte, all through Proud. Two adjacent ushorts identify the attacker and the
		/// target; swapping the arguments would still decode but reverse the roles on the receiving
		/// side.
		/// </summary>
		public bool CharacterAttackAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kAttackerCharacterGuid, ushort kTargetGuid, int iDamage, bool bCritical, int iHitID, byte curGage)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterAttackAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kAttackerCharacterGuid);
			Nettention.Proud.Marshaler.Write(__msg, kTargetGuid);
			Nettention.Proud.Marshaler.Write(__msg, iDamage);
			// A bool between two ints; its encoded size is decided by the Proud marshaler.
			Nettention.Proud.Marshaler.Write(__msg, bCritical);
			Nettention.Proud.Marshaler.Write(__msg, iHitID);
			// A byte, so the gauge value can only be 0 to 255.
			Nettention.Proud.Marshaler.Write(__msg, curGage);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_CharacterAttackAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterAttackAck);
		}

		/// <summary>
		/// Array form of CharacterAttackAck with the same six fields.
		/// </summary>
		public bool CharacterAttackAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kAttackerCharacterGuid, ushort kTargetGuid, int iDamage, bool bCritical, int iHitID, byte curGage)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterAttackAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kAttackerCharacterGuid);
			Nettention.Proud.Marshaler.Write(__msg, kTargetGuid);
			Nettention.Proud.Marshaler.Write(__msg, iDamage);
			Nettention.Proud.Marshaler.Write(__msg, bCritical);
			Nettention.Proud.Marshaler.Write(__msg, iHitID);
			Nettention.Proud.Marshaler.Write(__msg, curGage);


			return RmiSend (remotes, rmiContext, __msg, RmiName_CharacterAttackAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.CharacterAttackAck);
		}
		/// <summary>
		/// No arguments: the message carries only the RmiID, so receiving the id is itself the
		/// whole notice.
		/// </summary>
		public bool StageClearNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StageClearNotify;
			// Nothing follows the header; RmiSend gets a message holding only the id.
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_StageClearNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.StageClearNotify);
		}

		/// <summary>
		/// Array form of StageClearNotify, again just the id.
		/// </summary>
		public bool StageClearNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.StageClearNotify;
			__msg.Write(__rmiID);


			return RmiSend (remotes, rmiContext, __msg, RmiName_StageClearNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.StageClearNotify);
		}
		/// <summary>
		/// Sends a CPvPResult as the only payload.
		/// </summary>
		public bool PvPResultNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.PvP.CPvPResult kResult)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPResultNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, kResult);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPResultNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPResultNotify);
		}

		/// <summary>
		/// Array form of PvPResultNotify.
		/// </summary>
		public bool PvPResultNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.PvP.CPvPResult kResult)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPResultNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, kResult);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPResultNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPResultNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, userGuid (ushort), value (int), both through Proud.
		/// </summary>
		public bool RecoveryHP(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int value)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.RecoveryHP;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			// The recovered amount; an int, so it can carry signed values.
			Nettention.Proud.Marshaler.Write(__msg, value);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_RecoveryHP, (Nettention.Proud.RmiID)PvPS2C.RmiID.RecoveryHP);
		}

		/// <summary>
		/// Array form of RecoveryHP.
		/// </summary>
		public bool RecoveryHP(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int value)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.RecoveryHP;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, value);


			return RmiSend (remotes, rmiContext, __msg, RmiName_RecoveryHP, (Nettention.Proud.RmiID)PvPS2C.RmiID.RecoveryHP);
		}
		/// <summary>
		/// Wire layout: RmiID, skillindex (int), curGage (byte, 0 to 255), fSkillCoolTime (float),
		/// all through Proud.
		/// </summary>
		public bool SkillUseAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,int skillindex, byte curGage, float fSkillCoolTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillUseAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, skillindex);
			Nettention.Proud.Marshaler.Write(__msg, curGage);
			// The cooldown goes on the wire as a float.
			Nettention.Proud.Marshaler.Write(__msg, fSkillCoolTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_SkillUseAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillUseAck);
		}

		/// <summary>
		/// Array form of SkillUseAck.
		/// </summary>
		public bool SkillUseAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int skillindex, byte curGage, float fSkillCoolTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillUseAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, skillindex);
			Nettention.Proud.Marshaler.Write(__msg, curGage);
			Nettention.Proud.Marshaler.Write(__msg, fSkillCoolTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_SkillUseAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.SkillUseAck);
		}
		/// <summary>
		/// Wire layout: RmiID, userGuid (ushort), buffCode (int), duration (float).
		/// UserBuffEndNotify shares the first two fields and drops duration.
		/// </summary>
		public bool UserBuffStartNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int buffCode, float duration)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffStartNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, buffCode);
			// Present only in the start message; the end message stops after buffCode.
			Nettention.Proud.Marshaler.Write(__msg, duration);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffStartNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffStartNotify);
		}

		/// <summary>
		/// Array form of UserBuffStartNotify.
		/// </summary>
		public bool UserBuffStartNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int buffCode, float duration)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffStartNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, buffCode);
			Nettention.Proud.Marshaler.Write(__msg, duration);


			return RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffStartNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffStartNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, userGuid, buffCode; same first two fields as the start message,
		/// without a duration.
		/// </summary>
		public bool UserBuffEndNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int buffCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffEndNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, buffCode);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffEndNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffEndNotify);
		}

		/// <summary>
		/// Array form of UserBuffEndNotify.
		/// </summary>
		public bool UserBuffEndNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort userGuid, int buffCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffEndNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, userGuid);
			Nettention.Proud.Marshaler.Write(__msg, buffCode);


			return RmiSend (remotes, rmiContext, __msg, RmiName_UserBuffEndNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.UserBuffEndNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID,
		/// tServerTime. Current and previous poses follow the same pattern, a Zenvavan Vector3
		/// followed by a Proud float, so the marshaler switches four times before the two trailing
		/// Proud fields.
		/// </summary>
		public bool OtherCharMoveNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid, UnityEngine.Vector3 vCurPos,float fCurDir,UnityEngine.Vector3 vPrePos,float fPreDir,int iActionID,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharMoveNotify;
			__msg.Write(__rmiID);
			// The character id comes first here, ahead of any position.
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Nettention.Proud.Marshaler.Write(__msg, fPreDir);
			Nettention.Proud.Marshaler.Write(__msg, iActionID);
			// The time is written last, after the action id.
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharMoveNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharMoveNotify);
		}

		/// <summary>
		/// Array form of OtherCharMoveNotify; all seven fields keep the single-host order.
		/// </summary>
		public bool OtherCharMoveNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid, UnityEngine.Vector3 vCurPos,float fCurDir,UnityEngine.Vector3 vPrePos,float fPreDir,int iActionID,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharMoveNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			Zenvavan.Marshaler.Write(__msg, vPrePos);
			Nettention.Proud.Marshaler.Write(__msg, fPreDir);
			Nettention.Proud.Marshaler.Write(__msg, iActionID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharMoveNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharMoveNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, kCharGuid, iActionID, vCurPos, fCurDir, tServerTime. Here the action
		/// id comes before the position, while OtherCharMoveNotify writes it after both poses, so
		/// each reader must follow its own call's order.
		/// </summary>
		public bool OtherCharActionChangeNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid, int iActionID, UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharActionChangeNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);
			// Written before the position in this message only.
			Nettention.Proud.Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharActionChangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharActionChangeNotify);
		}

		/// <summary>
		/// Array form of OtherCharActionChangeNotify.
		/// </summary>
		public bool OtherCharActionChangeNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid, int iActionID, UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharActionChangeNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);
			Nettention.Proud.Marshaler.Write(__msg, iActionID);
			Zenvavan.Marshaler.Write(__msg, vCurPos);
			Nettention.Proud.Marshaler.Write(__msg, fCurDir);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharActionChangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharActionChangeNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, then the leaving character's ushort id.
		/// </summary>
		public bool OtherCharLeaveVisualRangeNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharLeaveVisualRangeNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharLeaveVisualRangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharLeaveVisualRangeNotify);
		}

		/// <summary>
		/// Array form of OtherCharLeaveVisualRangeNotify.
		/// </summary>
		public bool OtherCharLeaveVisualRangeNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kCharGuid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharLeaveVisualRangeNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kCharGuid);


			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharLeaveVisualRangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharLeaveVisualRangeNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, KCharGuid (ushort), job (byte), then iAvatarID, iWeaponID, iLevel
		/// and premiumCode as four Proud ints.
		/// </summary>
		public bool OtherCharVisualChangeNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int premiumCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharVisualChangeNotify;
			__msg.Write(__rmiID);
			// The parameter name starts with an upper-case K, unlike the other character ids in
			// this class; only the position in the write order matters on the wire.
			Nettention.Proud.Marshaler.Write(__msg, KCharGuid);
			Nettention.Proud.Marshaler.Write(__msg, job);
			Nettention.Proud.Marshaler.Write(__msg, iAvatarID);
			Nettention.Proud.Marshaler.Write(__msg, iWeaponID);
			Nettention.Proud.Marshaler.Write(__msg, iLevel);
			Nettention.Proud.Marshaler.Write(__msg, premiumCode);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharVisualChangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharVisualChangeNotify);
		}

		/// <summary>
		/// Array form of OtherCharVisualChangeNotify with the same six fields.
		/// </summary>
		public bool OtherCharVisualChangeNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int premiumCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharVisualChangeNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, KCharGuid);
			Nettention.Proud.Marshaler.Write(__msg, job);
			Nettention.Proud.Marshaler.Write(__msg, iAvatarID);
			Nettention.Proud.Marshaler.Write(__msg, iWeaponID);
			Nettention.Proud.Marshaler.Write(__msg, iLevel);
			Nettention.Proud.Marshaler.Write(__msg, premiumCode);


			return RmiSend (remotes, rmiContext, __msg, RmiName_OtherCharVisualChangeNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.OtherCharVisualChangeNotify);
		}
		/// <summary>
		/// Wire layout: RmiID, kShooterGuid (ushort), iProjectileID (int), vPos (Vector3,
		/// Zenvavan), fAngle (float), iHitID (int), tServerTime (long). The position is the only
		/// field written by Zenvavan.
		/// </summary>
		public bool ProjectileFireAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kShooterGuid, int iProjectileID, UnityEngine.Vector3 vPos, float fAngle, int iHitID, long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileFireAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kShooterGuid);
			Nettention.Proud.Marshaler.Write(__msg, iProjectileID);
			// The single Zenvavan write in this message, between two Proud fields.
			Zenvavan.Marshaler.Write(__msg, vPos);
			Nettention.Proud.Marshaler.Write(__msg, fAngle);
			Nettention.Proud.Marshaler.Write(__msg, iHitID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileFireAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileFireAck);
		}

		/// <summary>
		/// Array form of ProjectileFireAck.
		/// </summary>
		public bool ProjectileFireAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kShooterGuid, int iProjectileID, UnityEngine.Vector3 vPos, float fAngle, int iHitID, long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileFireAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kShooterGuid);
			Nettention.Proud.Marshaler.Write(__msg, iProjectileID);
			Zenvavan.Marshaler.Write(__msg, vPos);
			Nettention.Proud.Marshaler.Write(__msg, fAngle);
			Nettention.Proud.Marshaler.Write(__msg, iHitID);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileFireAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileFireAck);
		}
		/// <summary>
		/// Wire layout: RmiID, kShooterGuid (ushort), iProjectileID (int), btReason (byte),
		/// tServerTime (long). The shooter and projectile ids come first in the same order as in
		/// ProjectileFireAck, so a receiver can pair the two messages by the same pair of values.
		/// </summary>
		public bool ProjectileExtictAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,ushort kShooterGuid, int iProjectileID, byte btReason, long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileExtictAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kShooterGuid);
			Nettention.Proud.Marshaler.Write(__msg, iProjectileID);
			// A byte, so at most 256 distinct reasons can be sent.
			Nettention.Proud.Marshaler.Write(__msg, btReason);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileExtictAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileExtictAck);
		}

		/// <summary>
		/// Array form of ProjectileExtictAck.
		/// </summary>
		public bool ProjectileExtictAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,ushort kShooterGuid, int iProjectileID, byte btReason, long tServerTime)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileExtictAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, kShooterGuid);
			Nettention.Proud.Marshaler.Write(__msg, iProjectileID);
			Nettention.Proud.Marshaler.Write(__msg, btReason);
			Nettention.Proud.Marshaler.Write(__msg, tServerTime);


			return RmiSend (remotes, rmiContext, __msg, RmiName_ProjectileExtictAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ProjectileExtictAck);
		}
		/// <summary>
		/// Wire layout: RmiID, then iMsg as one Proud int.
		/// </summary>
		public bool PopupMsgNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,int iMsg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PopupMsgNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, iMsg);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PopupMsgNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PopupMsgNotify);
		}

		/// <summary>
		/// Array form of PopupMsgNotify.
		/// </summary>
		public bool PopupMsgNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int iMsg)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PopupMsgNotify;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, iMsg);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PopupMsgNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PopupMsgNotify);
		}
		/// <summary>
		/// Payload-free, like StageClearNotify: only the id is written.
		/// </summary>
		public bool NotifyUnauthedAccess(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyUnauthedAccess;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyUnauthedAccess);
		}

		/// <summary>
		/// Array form of NotifyUnauthedAccess, holding only the id.
		/// </summary>
		public bool NotifyUnauthedAccess(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyUnauthedAccess;
			__msg.Write(__rmiID);


			return RmiSend (remotes, rmiContext, __msg, RmiName_NotifyUnauthedAccess, (Nettention.Proud.RmiID)PvPS2C.RmiID.NotifyUnauthedAccess);
		}
		/// <summary>
		/// Wire layout: RmiID, lobbyServerAddr (Proud NamedAddrPort), recommandChannel (byte).
		/// </summary>
		public bool ReturnToLobbyServerAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.NamedAddrPort lobbyServerAddr, byte recommandChannel)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ReturnToLobbyServerAck;
			__msg.Write(__rmiID);
			// NamedAddrPort is a Proud type, so it goes through the Proud marshaler even though it
			// is a composite value.
			Nettention.Proud.Marshaler.Write(__msg, lobbyServerAddr);
			// A byte, so the channel number is limited to 0 to 255.
			Nettention.Proud.Marshaler.Write(__msg, recommandChannel);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_ReturnToLobbyServerAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ReturnToLobbyServerAck);
		}

		/// <summary>
		/// Array form of ReturnToLobbyServerAck.
		/// </summary>
		public bool ReturnToLobbyServerAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Nettention.Proud.NamedAddrPort lobbyServerAddr, byte recommandChannel)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.ReturnToLobbyServerAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, lobbyServerAddr);
			Nettention.Proud.Marshaler.Write(__msg, recommandChannel);


			return RmiSend (remotes, rmiContext, __msg, RmiName_ReturnToLobbyServerAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.ReturnToLobbyServerAck);
		}
		/// <summary>
		/// No payload; the id alone is the message.
		/// </summary>
		public bool PvPReadyAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPReadyAck;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPReadyAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPReadyAck);
		}

		/// <summary>
		/// Array form of PvPReadyAck.
		/// </summary>
		public bool PvPReadyAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPReadyAck;
			__msg.Write(__rmiID);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPReadyAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPReadyAck);
		}
		/// <summary>
		/// No payload; the id alone is the message. The method and constant names are spelled as
		/// shown and must match each other.
		/// </summary>
		public bool PvPStartNofify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPStartNofify;
			__msg.Write(__rmiID);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPStartNofify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPStartNofify);
		}

		/// <summary>
		/// Array form of PvPStartNofify.
		/// </summary>
		public bool PvPStartNofify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPStartNofify;
			__msg.Write(__rmiID);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPStartNofify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPStartNofify);
		}
		/// <summary>
		/// Sends a CRankerDetail as the only payload.
		/// </summary>
		public bool PvPJoinUserInfoNotify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CRankerDetail rankerDetail)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPJoinUserInfoNotify;
			__msg.Write(__rmiID);

			// CRankerDetail is written as a single object with the Zenvavan marshaler.
			Zenvavan.Marshaler.Write(__msg, rankerDetail);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPJoinUserInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPJoinUserInfoNotify);
		}

		/// <summary>
		/// Array form of PvPJoinUserInfoNotify.
		/// </summary>
		public bool PvPJoinUserInfoNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CRankerDetail rankerDetail)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPJoinUserInfoNotify;
			__msg.Write(__rmiID);

			Zenvavan.Marshaler.Write(__msg, rankerDetail);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPJoinUserInfoNotify, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPJoinUserInfoNotify);
		}
		/// <summary>
		/// Fourteen fields after the id: targetName, connected, targetJob, targetLevel, itemInfo,
		/// finalStat, avatar, hairShape, hairColor, faceShape, lobbyServerAddr, townIndex,
		/// lobbyChannel, premiumCode. Several neighbours share a type, such as the four ints from
		/// avatar to faceShape, so a misordered argument still decodes but lands in the wrong field
		/// on the receiving side.
		/// </summary>
		public bool FriendUserSearchInfoAck(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,string targetName,bool connected, byte targetJob, byte targetLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape,Nettention.Proud.NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.FriendUserSearchInfoAck;
			__msg.Write(__rmiID);
			// The string is written by the Proud marshaler; how it encodes an empty string is
			// decided there.
			Nettention.Proud.Marshaler.Write(__msg, targetName);
			Nettention.Proud.Marshaler.Write(__msg, connected);
			Nettention.Proud.Marshaler.Write(__msg, targetJob);
			Nettention.Proud.Marshaler.Write(__msg, targetLevel);
			// itemInfo and finalStat use the Zenvavan marshaler, while the fields around them use
			// Proud.
			Zenvavan.Marshaler.Write(__msg, itemInfo);
			Zenvavan.Marshaler.Write(__msg, finalStat);
			Nettention.Proud.Marshaler.Write(__msg, avatar);
			Nettention.Proud.Marshaler.Write(__msg, hairShape);
			Nettention.Proud.Marshaler.Write(__msg, hairColor);
			Nettention.Proud.Marshaler.Write(__msg, faceShape);
			// A Proud NamedAddrPort in the middle of the Proud tail, written the same way as in
			// ReturnToLobbyServerAck.
			Nettention.Proud.Marshaler.Write(__msg, lobbyServerAddr);
			Nettention.Proud.Marshaler.Write(__msg, townIndex);
			Nettention.Proud.Marshaler.Write(__msg, lobbyChannel);
			Nettention.Proud.Marshaler.Write(__msg, premiumCode);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_FriendUserSearchInfoAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.FriendUserSearchInfoAck);
		}

		/// <summary>
		/// Array form of FriendUserSearchInfoAck; all fourteen fields keep the same order and
		/// marshalers.
		/// </summary>
		public bool FriendUserSearchInfoAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,string targetName,bool connected, byte targetJob, byte targetLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape,Nettention.Proud.NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.FriendUserSearchInfoAck;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, targetName);
			Nettention.Proud.Marshaler.Write(__msg, connected);
			Nettention.Proud.Marshaler.Write(__msg, targetJob);
			Nettention.Proud.Marshaler.Write(__msg, targetLevel);
			Zenvavan.Marshaler.Write(__msg, itemInfo);
			Zenvavan.Marshaler.Write(__msg, finalStat);
			Nettention.Proud.Marshaler.Write(__msg, avatar);
			Nettention.Proud.Marshaler.Write(__msg, hairShape);
			Nettention.Proud.Marshaler.Write(__msg, hairColor);
			Nettention.Proud.Marshaler.Write(__msg, faceShape);
			Nettention.Proud.Marshaler.Write(__msg, lobbyServerAddr);
			Nettention.Proud.Marshaler.Write(__msg, townIndex);
			Nettention.Proud.Marshaler.Write(__msg, lobbyChannel);
			Nettention.Proud.Marshaler.Write(__msg, premiumCode);


			return RmiSend (remotes, rmiContext, __msg, RmiName_FriendUserSearchInfoAck, (Nettention.Proud.RmiID)PvPS2C.RmiID.FriendUserSearchInfoAck);
		}
		/// <summary>
		/// Wire layout: RmiID, then resultCode as a Proud int.
		/// </summary>
		public bool PvPMatchingResult(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,int resultCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPMatchingResult;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, resultCode);

			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPMatchingResult, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPMatchingResult);
		}

		/// <summary>
		/// Array form of PvPMatchingResult.
		/// </summary>
		public bool PvPMatchingResult(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int resultCode)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPMatchingResult;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg, resultCode);


			return RmiSend (remotes, rmiContext, __msg, RmiName_PvPMatchingResult, (Nettention.Proud.RmiID)PvPS2C.RmiID.PvPMatchingResult);
		}

		/// <summary>
		/// Gives the base class the set of ids this proxy sends, taken from a shared PvPS2C.Common
		/// list.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			// The list is not built here; every id written by the methods above is expected to
			// appear in it.
			return PvPS2C.Common.RmiIDList;
		}

	}
}
