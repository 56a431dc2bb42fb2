/*
 * Builds and sends ProudNet remote calls for friends, NPC lists, item enchanting, mail, popups,
 * premium status, avatars and the shop. Each method creates a new Message, writes the call's RmiID
 * from Common first, then writes the arguments in declaration order, and passes the message to the
 * inherited RmiSend with the matching RmiName_ constant, returning its bool. Most calls have two
 * overloads: one wraps a single HostID in a one-element array, and the other passes a HostID array
 * straight through. No state is kept between calls. The receiver must read the ID and then each
 * value in this order, with the same marshaler, so any parameter change needs the same change on
 * the receiving side.
 */
using Nettention.Proud;
using System.Collections.Generic;

namespace LobbyS2C
{
	partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Single-host form. The message is the ID followed by the serialized senderInfo. The host
		/// is wrapped in an array only because RmiSend takes a list of hosts.
		/// </summary>
		public bool FriendAddReq(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Friend.CFRIEND senderInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// The ID must be written before any argument. It is the first value in the message and
			// tells the receiver which call the rest of the bytes belong to.
			RmiID __rmiID = Common.FriendAddReq;
			__msg.Write(__rmiID);
			// Custom game types go through Zenvavan.Marshaler, while primitives, strings and Guids
			// go through Marshaler. The receiver must read senderInfo with the matching reader, or
			// the rest of the message will be misread.
			Zenvavan.Marshaler.Write(__msg, senderInfo);
			// A new one-element array is allocated on each call. With remote as its only entry,
			// this send behaves like the array overload given a single host.
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			// The result of RmiSend is returned unchanged. Nothing here retries or logs when it
			// reports false.
			return RmiSend( __list, rmiContext, __msg ,RmiName_FriendAddReq ,__rmiID );;
		}
		/// <summary>
		/// Array form. The message is built once, and the same object goes to every host in remotes
		/// through a single RmiSend call. The array is not checked for null or emptiness before it
		/// is passed on.
		/// </summary>
		public bool FriendAddReq(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Friend.CFRIEND senderInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendAddReq;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, senderInfo);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_FriendAddReq ,__rmiID );;
		}
		/// <summary>
		/// The payload is decide, then senderInfo. The receiver must read the bool first, or it
		/// will start reading the friend record one value early.
		/// </summary>
		public bool FriendAddAck(HostID remote ,RmiContext rmiContext, bool decide , Zenvavan.Common.Friend.CFRIEND senderInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendAddAck;
			__msg.Write(__rmiID);
			// Primitives use the Proud Marshaler, not the Zenvavan one, in both overloads.
			Marshaler.Write(__msg, decide);
			Zenvavan.Marshaler.Write(__msg, senderInfo);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_FriendAddAck ,__rmiID );;
		}
		/// <summary>
		/// Array form of FriendAddAck. Its write order must match the single-host form so that both
		/// reach the same handler with the same layout.
		/// </summary>
		public bool FriendAddAck(HostID[] remotes ,RmiContext rmiContext, bool decide , Zenvavan.Common.Friend.CFRIEND senderInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendAddAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, decide);
			Zenvavan.Marshaler.Write(__msg, senderInfo);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_FriendAddAck ,__rmiID );;
		}
		/// <summary>
		/// delName is the only payload value and is written as a string by the Proud Marshaler.
		/// </summary>
		public bool FriendDelAck(HostID remote ,RmiContext rmiContext, string delName )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendDelAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, delName);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_FriendDelAck ,__rmiID );;
		}
		public bool FriendDelAck(HostID[] remotes ,RmiContext rmiContext, string delName )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendDelAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, delName);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_FriendDelAck ,__rmiID );;
		}
		/// <summary>
		/// Same layout as FriendAddReq apart from the ID, so the receiver can tell the two calls
		/// apart only by the RmiID written first.
		/// </summary>
		public bool FriendInfoUpdateNotify(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Friend.CFRIEND userInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendInfoUpdateNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, userInfo);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_FriendInfoUpdateNotify ,__rmiID );;
		}
		public bool FriendInfoUpdateNotify(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Friend.CFRIEND userInfo )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.FriendInfoUpdateNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, userInfo);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_FriendInfoUpdateNotify ,__rmiID );;
		}
		/// <summary>
		/// The NPC chunk is serialized as one value by Zenvavan.Marshaler. Its inner layout is set
		/// by that writer, not here.
		/// </summary>
		public bool NpcListNotify(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Map.NpcInfoChunk kNpcList )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.NpcListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kNpcList);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_NpcListNotify ,__rmiID );;
		}
		public bool NpcListNotify(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Map.NpcInfoChunk kNpcList )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.NpcListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, kNpcList);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_NpcListNotify ,__rmiID );;
		}
		/// <summary>
		/// Seven ints are written in parameter order, stoneType first and randomEnchantCost last.
		/// Because they share one type, a reordering on either side still parses without error. For
		/// example, with haveStoneCount 3 and needStoneCount 5, a receiver that reads the two in
		/// swapped order would see have 5 and need 3 and raise nothing.
		/// </summary>
		public bool ItemEnchantCostAck(HostID remote ,RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantCostAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, stoneType);
			Marshaler.Write(__msg, haveStoneCount);
			Marshaler.Write(__msg, needStoneCount);
			Marshaler.Write(__msg, insuranceCost);
			Marshaler.Write(__msg, normalProbablityCost);
			Marshaler.Write(__msg, highProbablityCost);
			Marshaler.Write(__msg, randomEnchantCost);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ItemEnchantCostAck ,__rmiID );;
		}
		/// <summary>
		/// Writes the same seven ints in the same order as the single-host form. Both overloads
		/// must be kept in step when a value is added or moved.
		/// </summary>
		public bool ItemEnchantCostAck(HostID[] remotes ,RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantCostAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, stoneType);
			Marshaler.Write(__msg, haveStoneCount);
			Marshaler.Write(__msg, needStoneCount);
			Marshaler.Write(__msg, insuranceCost);
			Marshaler.Write(__msg, normalProbablityCost);
			Marshaler.Write(__msg, highProbablityCost);
			Marshaler.Write(__msg, randomEnchantCost);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ItemEnchantCostAck ,__rmiID );;
		}
		/// <summary>
		/// result is a single byte, so the receiver must read a byte, not an int. Otherwise every
		/// later value would shift.
		/// </summary>
		public bool ItemEnchantAck(HostID remote ,RmiContext rmiContext, byte result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ItemEnchantAck ,__rmiID );;
		}
		/// <summary>
		/// Same one-byte payload as the single-host form.
		/// </summary>
		public bool ItemEnchantAck(HostID[] remotes ,RmiContext rmiContext, byte result )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ItemEnchantAck ,__rmiID );;
		}
		/// <summary>
		/// restoreCost is the only value after the ID.
		/// </summary>
		public bool ItemEnchantRestoreCostAck(HostID remote ,RmiContext rmiContext, int restoreCost )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantRestoreCostAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, restoreCost);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ItemEnchantRestoreCostAck ,__rmiID );;
		}
		public bool ItemEnchantRestoreCostAck(HostID[] remotes ,RmiContext rmiContext, int restoreCost )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantRestoreCostAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, restoreCost);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ItemEnchantRestoreCostAck ,__rmiID );;
		}
		/// <summary>
		/// No arguments. The message holds only the RmiID, so the arrival of the call is the whole
		/// signal.
		/// </summary>
		public bool ItemEnchantRestoreAck(HostID remote ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantRestoreAck;
			__msg.Write(__rmiID);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ItemEnchantRestoreAck ,__rmiID );;
		}
		/// <summary>
		/// Array form. Every host in remotes gets a message with no payload.
		/// </summary>
		public bool ItemEnchantRestoreAck(HostID[] remotes ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantRestoreAck;
			__msg.Write(__rmiID);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ItemEnchantRestoreAck ,__rmiID );;
		}
		/// <summary>
		/// Like ItemEnchantRestoreAck, this call carries only its ID.
		/// </summary>
		public bool ItemEnchantCompleteAck(HostID remote ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantCompleteAck;
			__msg.Write(__rmiID);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ItemEnchantCompleteAck ,__rmiID );;
		}
		public bool ItemEnchantCompleteAck(HostID[] remotes ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ItemEnchantCompleteAck;
			__msg.Write(__rmiID);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ItemEnchantCompleteAck ,__rmiID );;
		}
		/// <summary>
		/// sender is written before uuid. The string comes first, so the receiver must read it
		/// before the Guid.
		/// </summary>
		public bool MailArriveNotify(HostID remote ,RmiContext rmiContext, string sender, System.Guid uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailArriveNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, sender);
			Marshaler.Write(__msg, uuid);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailArriveNotify ,__rmiID );;
		}
		/// <summary>
		/// Writes sender, then uuid, in the same order as the single-host form.
		/// </summary>
		public bool MailArriveNotify(HostID[] remotes ,RmiContext rmiContext, string sender, System.Guid uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailArriveNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, sender);
			Marshaler.Write(__msg, uuid);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailArriveNotify ,__rmiID );;
		}
		/// <summary>
		/// The list of headers is written as one value by Zenvavan.Marshaler, and an empty list is
		/// still sent as a message. The shown code does not check for null; what happens with a
		/// null list depends on that writer.
		/// </summary>
		public bool MailOpenAck(HostID remote ,RmiContext rmiContext, List<Zenvavan.Common.Mail.CMailHeader> mailHeaders )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailOpenAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mailHeaders);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailOpenAck ,__rmiID );;
		}
		public bool MailOpenAck(HostID[] remotes ,RmiContext rmiContext, List<Zenvavan.Common.Mail.CMailHeader> mailHeaders )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailOpenAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mailHeaders);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailOpenAck ,__rmiID );;
		}
		/// <summary>
		/// MailDetachAck, MailDetachMoneyAck, MailDetachItemAck and MailReadAck each send one CMail
		/// in the same layout. Only the RmiID differs, so the ID alone decides how the receiver
		/// handles the mail.
		/// </summary>
		public bool MailDetachAck(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailDetachAck ,__rmiID );;
		}
		public bool MailDetachAck(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailDetachAck ,__rmiID );;
		}
		public bool MailDetachMoneyAck(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachMoneyAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailDetachMoneyAck ,__rmiID );;
		}
		public bool MailDetachMoneyAck(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachMoneyAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailDetachMoneyAck ,__rmiID );;
		}
		public bool MailDetachItemAck(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachItemAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailDetachItemAck ,__rmiID );;
		}
		public bool MailDetachItemAck(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDetachItemAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailDetachItemAck ,__rmiID );;
		}
		/// <summary>
		/// A single Guid goes through the Proud Marshaler here, while MailDelAllAck writes a List
		/// of Guids through Zenvavan.Marshaler. The receiver must use the matching reader for each.
		/// </summary>
		public bool MailDelAck(HostID remote ,RmiContext rmiContext, System.Guid uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDelAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, uuid);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailDelAck ,__rmiID );;
		}
		public bool MailDelAck(HostID[] remotes ,RmiContext rmiContext, System.Guid uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDelAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, uuid);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailDelAck ,__rmiID );;
		}
		/// <summary>
		/// The whole Guid list is written as one value. Nothing here skips the send when the list
		/// is empty, so an empty list still produces a message.
		/// </summary>
		public bool MailDelAllAck(HostID remote ,RmiContext rmiContext, List<System.Guid> uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDelAllAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, uuid);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailDelAllAck ,__rmiID );;
		}
		public bool MailDelAllAck(HostID[] remotes ,RmiContext rmiContext, List<System.Guid> uuid )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailDelAllAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, uuid);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailDelAllAck ,__rmiID );;
		}
		/// <summary>
		/// Only the ID is sent. This call confirms a send and carries no data.
		/// </summary>
		public bool MailSendAck(HostID remote ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailSendAck;
			__msg.Write(__rmiID);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailSendAck ,__rmiID );;
		}
		/// <summary>
		/// Array form. Each listed host receives a message containing just the ID.
		/// </summary>
		public bool MailSendAck(HostID[] remotes ,RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailSendAck;
			__msg.Write(__rmiID);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailSendAck ,__rmiID );;
		}
		public bool MailReadAck(HostID remote ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailReadAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_MailReadAck ,__rmiID );;
		}
		public bool MailReadAck(HostID[] remotes ,RmiContext rmiContext, Zenvavan.Common.Mail.CMail mail )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.MailReadAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, mail);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_MailReadAck ,__rmiID );;
		}
		/// <summary>
		/// iMsg is sent as a bare int. Its meaning is decided by the receiver, not by this method.
		/// </summary>
		public bool PopupMsgNotify(HostID remote ,RmiContext rmiContext, int iMsg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.PopupMsgNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iMsg);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_PopupMsgNotify ,__rmiID );;
		}
		public bool PopupMsgNotify(HostID[] remotes ,RmiContext rmiContext, int iMsg )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.PopupMsgNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, iMsg);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_PopupMsgNotify ,__rmiID );;
		}
		/// <summary>
		/// premium is written as a single int after the ID.
		/// </summary>
		public bool PremiumNotify(HostID remote ,RmiContext rmiContext, int premium )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.PremiumNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, premium);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_PremiumNotify ,__rmiID );;
		}
		public bool PremiumNotify(HostID[] remotes ,RmiContext rmiContext, int premium )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.PremiumNotify;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, premium);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_PremiumNotify ,__rmiID );;
		}
		/// <summary>
		/// The avatars are sent as a list of ints, written by Zenvavan.Marshaler.
		/// </summary>
		public bool AvatarListNotify(HostID remote ,RmiContext rmiContext, List<int> avatars )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, avatars);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_AvatarListNotify ,__rmiID );;
		}
		public bool AvatarListNotify(HostID[] remotes ,RmiContext rmiContext, List<int> avatars )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarListNotify;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, avatars);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_AvatarListNotify ,__rmiID );;
		}
		/// <summary>
		/// code is written as an int. AvatarMountAck and AvatarUnmountAck share this layout and
		/// differ only in their RmiID.
		/// </summary>
		public bool AvatarMountAck(HostID remote ,RmiContext rmiContext, int code )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarMountAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, code);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_AvatarMountAck ,__rmiID );;
		}
		public bool AvatarMountAck(HostID[] remotes ,RmiContext rmiContext, int code )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarMountAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, code);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_AvatarMountAck ,__rmiID );;
		}
		public bool AvatarUnmountAck(HostID remote ,RmiContext rmiContext, int code )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarUnmountAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, code);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_AvatarUnmountAck ,__rmiID );;
		}
		public bool AvatarUnmountAck(HostID[] remotes ,RmiContext rmiContext, int code )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.AvatarUnmountAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, code);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_AvatarUnmountAck ,__rmiID );;
		}
		/// <summary>
		/// The goods list is serialized as one value by Zenvavan.Marshaler. ShopNpcGoodsListAck
		/// uses the same layout under a different ID.
		/// </summary>
		public bool ShopGoodsListAck(HostID remote ,RmiContext rmiContext, List<Zenvavan.Common.Shop.CGoods> goods )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ShopGoodsListAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ShopGoodsListAck ,__rmiID );;
		}
		public bool ShopGoodsListAck(HostID[] remotes ,RmiContext rmiContext, List<Zenvavan.Common.Shop.CGoods> goods )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ShopGoodsListAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ShopGoodsListAck ,__rmiID );;
		}
		/// <summary>
		/// Same list payload as ShopGoodsListAck, so changing CGoods serialization affects both
		/// calls.
		/// </summary>
		public bool ShopNpcGoodsListAck(HostID remote ,RmiContext rmiContext, List<Zenvavan.Common.Shop.CGoods> goods )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ShopNpcGoodsListAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ShopNpcGoodsListAck ,__rmiID );;
		}
		public bool ShopNpcGoodsListAck(HostID[] remotes ,RmiContext rmiContext, List<Zenvavan.Common.Shop.CGoods> goods )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ShopNpcGoodsListAck;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg, goods);
			return RmiSend( remotes, rmiContext, __msg ,RmiName_ShopNpcGoodsListAck ,__rmiID );;
		}
		/// <summary>
		/// This method takes one host. recvType is written as a single byte after the ID, so the
		/// receiver must read exactly one byte.
		/// </summary>
		public bool ShopBuyItemAck(HostID remote ,RmiContext rmiContext, byte recvType )
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			RmiID __rmiID = Common.ShopBuyItemAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, recvType);
			HostID[] __list = new HostID[1];
			__list[0] = remote;
			return RmiSend( __list, rmiContext, __msg ,RmiName_ShopBuyItemAck ,__rmiID );;
		}
	};
}
