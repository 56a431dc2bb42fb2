/*
 * Builds lobby server-to-client RMI messages for shop purchases, random chests, parties, item
 * production, stamina and currency charges, and sends them. Each method creates a new Message and
 * writes the RmiID taken from Common first. It then writes its arguments in parameter order and
 * hands the message, the message name and the ID to RmiSend, inherited from RmiProxy, returning
 * its bool unchanged. Most messages have two overloads: one wraps a single HostID in a one-element
 * array, and the other sends the same bytes to every host in an array. The argument write order is
 * the wire layout and must match the order in which the receiver reads the arguments.
 */
namespace LobbyS2C
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Nettention.Proud;

    internal partial class Proxy : Nettention.Proud.RmiProxy
    {

	/// <summary>
	/// This file declares only the array form for this message, so a caller with one recipient
	/// passes a one-element array. The body is the RmiID followed by one byte, recvType. What its
	/// values mean is not interpreted here; it is written as is.
	/// </summary>
	public bool ShopBuyItemAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,byte recvType)
	{
		// Each call starts from a fresh Message because Write appends to what is already there.
		// Reusing one message across sends would put the previous payload in front of the new
		// arguments, and the receiver would misread them.
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		// The ID comes from the shared Common table, so sender and receiver agree on which handler
		// a message belongs to. Pairing one method with another message's ID would route the
		// payload to the wrong handler.
		Nettention.Proud.RmiID __rmiID = Common.ShopBuyItemAck;
		// The RmiID must be written before any argument, because the receiver reads it first to
		// choose the handler. Only after that does it read the arguments in their declared order.
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,recvType);
		// The name string goes to RmiSend alongside the numeric ID, but only the ID is in the
		// message body. These methods do no checks of their own, so the bool from RmiSend is the
		// only result the caller gets.
		return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyItemAck,__rmiID);
	}

	/// <summary>
	/// This single-recipient overload writes exactly the same bytes as the array overload below.
	/// The two differ only in how the destination is passed to RmiSend.
	/// </summary>
	public bool ShopBuyAvatarAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ShopBuyAvatarAck;
		__msg.Write(__rmiID);
		 // The int code is written with the unqualified Marshaler and is not range-checked here. A
		 // caller can send any int, including zero or a negative value, and the receiver gets it
		 // unchanged.
		 Marshaler.Write(__msg,code);
		// Wrapping remote as new HostID[] { remote } lets both overloads share one RmiSend call
		// shape. For example, sending to one host builds a one-element array, and the payload is
		// identical to passing that same array to the overload below.
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ShopBuyAvatarAck,__rmiID);
	}
	/// <summary>
	/// The message is built once and handed to RmiSend with the whole array, so every host in
	/// remotes receives the same bytes. The work of building the payload does not grow with the
	/// number of recipients.
	/// </summary>
	public bool ShopBuyAvatarAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int code)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ShopBuyAvatarAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,code);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyAvatarAck,__rmiID);
	}

	/// <summary>
	/// The layout is the RmiID, then the int code, then the CHeroInfo record. If the two writes
	/// were swapped, the receiver would read the first bytes of charInfo as the code.
	/// </summary>
	public bool ShopBuyPremiumAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code, Zenvavan.Common.Character.CHeroInfo charInfo)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ShopBuyPremiumAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,code);
		 // Game types such as CHeroInfo go through Zenvavan.Marshaler, while primitives, strings
		 // and Guid go through the unqualified Marshaler. The two writers must match the readers
		 // the client uses for the same types.
		 Zenvavan.Marshaler.Write(__msg,charInfo);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ShopBuyPremiumAck,__rmiID);
	}
	/// <summary>
	/// This overload has the same layout as the single-recipient form above: an int code followed
	/// by CHeroInfo through Zenvavan.Marshaler.
	/// </summary>
	public bool ShopBuyPremiumAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int code, Zenvavan.Common.Character.CHeroInfo charInfo)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ShopBuyPremiumAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,code);
		 Zenvavan.Marshaler.Write(__msg,charInfo);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyPremiumAck,__rmiID);
	}

	/// <summary>
	/// The whole list is handed to one Zenvavan.Marshaler.Write call, so how null or empty lists are
	/// encoded depends on that writer.
	/// </summary>
	public bool RandomChestOpenAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestOpenAck;
		__msg.Write(__rmiID);
		 // The list is the only argument after the RmiID, so the receiver reads nothing further
		 // once the list writer is done.
		 Zenvavan.Marshaler.Write(__msg,items);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_RandomChestOpenAck,__rmiID);
	}
	/// <summary>
	/// This overload has the same payload as the single-recipient RandomChestOpenAck above, sent to
	/// every host in remotes.
	/// </summary>
	public bool RandomChestOpenAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestOpenAck;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,items);
		return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestOpenAck,__rmiID);
	}

	/// <summary>
	/// The layout is the RmiID, then one byte recvType through Marshaler, then a CItem through
	/// Zenvavan.Marshaler. ShopBuyItemAck also starts with a byte recvType, but that message
	/// carries no item after it.
	/// </summary>
	public bool RandomChestExtractAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType, Zenvavan.Common.Item.CItem item)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestExtractAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,recvType);
		 // The item is written after recvType. The receiver must read the byte first to reach the
		 // start of the CItem data.
		 Zenvavan.Marshaler.Write(__msg,item);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_RandomChestExtractAck,__rmiID);
	}
	public bool RandomChestExtractAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,byte recvType, Zenvavan.Common.Item.CItem item)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestExtractAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,recvType);
		 Zenvavan.Marshaler.Write(__msg,item);
		return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestExtractAck,__rmiID);
	}

	/// <summary>
	/// The body holds only the RmiID with no arguments, so the arrival of the message is itself the
	/// whole signal to the receiver.
	/// </summary>
	public bool RandomChestCloseAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestCloseAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_RandomChestCloseAck,__rmiID);
	}
	public bool RandomChestCloseAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.RandomChestCloseAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestCloseAck,__rmiID);
	}

	/// <summary>
	/// isMember is a byte rather than a bool, so it goes through Marshaler's byte writer and takes
	/// one byte on the wire. Any value from 0 to 255 is passed through. The CPartyInfo record
	/// follows it through Zenvavan.Marshaler.
	/// </summary>
	public bool PartyInfoNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte isMember, Zenvavan.Common.Party.CPartyInfo party)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInfoNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,isMember);
		 Zenvavan.Marshaler.Write(__msg,party);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyInfoNotify,__rmiID);
	}
	/// <summary>
	/// This overload has the same byte-then-CPartyInfo layout as above, sent unchanged to every
	/// host in remotes.
	/// </summary>
	public bool PartyInfoNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,byte isMember, Zenvavan.Common.Party.CPartyInfo party)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInfoNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,isMember);
		 Zenvavan.Marshaler.Write(__msg,party);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInfoNotify,__rmiID);
	}

	/// <summary>
	/// This is an acknowledgement with an empty body: only the RmiID is sent.
	/// </summary>
	public bool PartyInviteAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyInviteAck,__rmiID);
	}
	public bool PartyInviteAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteAck,__rmiID);
	}

	/// <summary>
	/// The sender string is written through the unqualified Marshaler, so how a null or empty
	/// string is encoded depends on that writer, not on this method.
	/// </summary>
	public bool PartyInviteNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,sender);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyInviteNotify,__rmiID);
	}
	public bool PartyInviteNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,string sender)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,sender);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteNotify,__rmiID);
	}

	/// <summary>
	/// This message has no arguments: the receiver gets only the RmiID for PartyInviteDecideAck.
	/// </summary>
	public bool PartyInviteDecideAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteDecideAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyInviteDecideAck,__rmiID);
	}
	public bool PartyInviteDecideAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyInviteDecideAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteDecideAck,__rmiID);
	}

	/// <summary>
	/// The single CPartyMember record is the whole payload after the RmiID, and it is written
	/// through Zenvavan.Marshaler.
	/// </summary>
	public bool PartyAddNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember joiner)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyAddNotify;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,joiner);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyAddNotify,__rmiID);
	}
	public bool PartyAddNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember joiner)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyAddNotify;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,joiner);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAddNotify,__rmiID);
	}

	/// <summary>
	/// The body of this acknowledgement is only the RmiID.
	/// </summary>
	public bool PartyLeaveAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyLeaveAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyLeaveAck,__rmiID);
	}
	public bool PartyLeaveAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyLeaveAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyLeaveAck,__rmiID);
	}

	/// <summary>
	/// The payload is the RmiID plus one string, target. PartyLeaderChangeNotify has the same
	/// layout, so the receiver can tell the two apart only by their IDs.
	/// </summary>
	public bool PartyDelNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyDelNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,target);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyDelNotify,__rmiID);
	}
	public bool PartyDelNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,string target)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyDelNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,target);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyDelNotify,__rmiID);
	}

	/// <summary>
	/// The body is a string after the RmiID, byte for byte the same shape as PartyDelNotify. This
	/// is why the distinct Common.PartyLeaderChangeNotify ID is the only thing that selects the
	/// right handler.
	/// </summary>
	public bool PartyLeaderChangeNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyLeaderChangeNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,target);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyLeaderChangeNotify,__rmiID);
	}
	public bool PartyLeaderChangeNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,string target)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyLeaderChangeNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,target);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyLeaderChangeNotify,__rmiID);
	}

	/// <summary>
	/// This message carries no data beyond its RmiID.
	/// </summary>
	public bool PartyDestroyNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyDestroyNotify;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyDestroyNotify,__rmiID);
	}
	public bool PartyDestroyNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyDestroyNotify;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyDestroyNotify,__rmiID);
	}

	/// <summary>
	/// This acknowledgement has an empty body: the RmiID is written and the message is sent.
	/// </summary>
	public bool PartyStartPopupAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartPopupAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyStartPopupAck,__rmiID);
	}
	public bool PartyStartPopupAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartPopupAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartPopupAck,__rmiID);
	}

	/// <summary>
	/// The layout is the RmiID, then a byte leader through Marshaler, then a StageInfo through
	/// Zenvavan.Marshaler. The byte is sent as is, with no check that it is 0 or 1.
	/// </summary>
	public bool PartyStartPopupNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte leader, Zenvavan.Common.Map.StageInfo kStageInfo)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartPopupNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,leader);
		 Zenvavan.Marshaler.Write(__msg,kStageInfo);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyStartPopupNotify,__rmiID);
	}
	/// <summary>
	/// This overload has the same byte-then-StageInfo layout as the single-recipient form,
	/// delivered to each host in remotes.
	/// </summary>
	public bool PartyStartPopupNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,byte leader, Zenvavan.Common.Map.StageInfo kStageInfo)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartPopupNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,leader);
		 Zenvavan.Marshaler.Write(__msg,kStageInfo);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartPopupNotify,__rmiID);
	}

	/// <summary>
	/// Only the RmiID is sent for this acknowledgement.
	/// </summary>
	public bool PartyStartAcceptAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartAcceptAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PartyStartAcceptAck,__rmiID);
	}
	public bool PartyStartAcceptAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PartyStartAcceptAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartAcceptAck,__rmiID);
	}

	/// <summary>
	/// diamondCount is written as a plain int with no range check, so zero or negative values reach
	/// the receiver unchanged.
	/// </summary>
	public bool ProductionImmediatelyInfoAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int diamondCount)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ProductionImmediatelyInfoAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,diamondCount);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ProductionImmediatelyInfoAck,__rmiID);
	}
	public bool ProductionImmediatelyInfoAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int diamondCount)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ProductionImmediatelyInfoAck;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,diamondCount);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ProductionImmediatelyInfoAck,__rmiID);
	}

	/// <summary>
	/// A single CChunkCompleteInfo record is written through Zenvavan.Marshaler.
	/// </summary>
	public bool CompleteNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CChunkCompleteInfo info)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.CompleteNotify;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,info);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_CompleteNotify,__rmiID);
	}
	/// <summary>
	/// This overload writes the same single CChunkCompleteInfo payload as the form above, addressed
	/// to every host in remotes.
	/// </summary>
	public bool CompleteNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CChunkCompleteInfo info)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.CompleteNotify;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,info);
		return RmiSend(remotes,rmiContext,__msg,RmiName_CompleteNotify,__rmiID);
	}

	/// <summary>
	/// There are two ints in order: curStamina, then remainTime. Both have the same type, so
	/// swapping the writes or the arguments would not fail. The receiver would silently read each
	/// value as the other.
	/// </summary>
	public bool StaminaNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curStamina,int remainTime)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.StaminaNotify;
		__msg.Write(__rmiID);
		 // curStamina must be written first, because the receiver takes the first int after the
		 // RmiID as the current stamina.
		 Marshaler.Write(__msg,curStamina);
		 Marshaler.Write(__msg,remainTime);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_StaminaNotify,__rmiID);
	}
	public bool StaminaNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,int curStamina,int remainTime)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.StaminaNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,curStamina);
		 Marshaler.Write(__msg,remainTime);
		return RmiSend(remotes,rmiContext,__msg,RmiName_StaminaNotify,__rmiID);
	}

	/// <summary>
	/// The body is only the RmiID. The method name is used as it stands, and the Common ID and
	/// RmiName it references use the same spelling.
	/// </summary>
	public bool PremiumDaliyItemRecvAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PremiumDaliyItemRecvAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_PremiumDaliyItemRecvAck,__rmiID);
	}
	public bool PremiumDaliyItemRecvAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.PremiumDaliyItemRecvAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_PremiumDaliyItemRecvAck,__rmiID);
	}

	/// <summary>
	/// ChargeDiaAck, ChargeGoldAck, ChargeStaminaAck, ChargeCoinAck and ChargePotionAck all send an
	/// empty body. Only their RmiIDs tell the receiver which charge was acknowledged.
	/// </summary>
	public bool ChargeDiaAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeDiaAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ChargeDiaAck,__rmiID);
	}
	public bool ChargeDiaAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeDiaAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeDiaAck,__rmiID);
	}

	/// <summary>
	/// The body holds only the RmiID, identical in shape to the other charge acknowledgements in
	/// this file.
	/// </summary>
	public bool ChargeGoldAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeGoldAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ChargeGoldAck,__rmiID);
	}
	public bool ChargeGoldAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeGoldAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeGoldAck,__rmiID);
	}

	/// <summary>
	/// This acknowledgement carries no arguments: just the ChargeStaminaAck RmiID.
	/// </summary>
	public bool ChargeStaminaAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeStaminaAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ChargeStaminaAck,__rmiID);
	}
	public bool ChargeStaminaAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeStaminaAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeStaminaAck,__rmiID);
	}

	/// <summary>
	/// This message has an empty body, like the other charge acknowledgements, and is told apart
	/// from them only by its ID.
	/// </summary>
	public bool ChargeCoinAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeCoinAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ChargeCoinAck,__rmiID);
	}
	public bool ChargeCoinAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargeCoinAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeCoinAck,__rmiID);
	}

	/// <summary>
	/// The body of this acknowledgement is only the RmiID, with nothing written after it.
	/// </summary>
	public bool ChargePotionAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargePotionAck;
		__msg.Write(__rmiID);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ChargePotionAck,__rmiID);
	}
	public bool ChargePotionAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ChargePotionAck;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ChargePotionAck,__rmiID);
	}

	/// <summary>
	/// Three values are written through the unqualified Marshaler: a byte type, an int shopIndex
	/// and a Guid securityKey, in that order. The receiver must read them back in the same order.
	/// </summary>
	public bool ExpireNotify(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type, int shopIndex, System.Guid securityKey)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ExpireNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,type);
		 Marshaler.Write(__msg,shopIndex);
		 // The Guid is written last. Its value is not checked here, so an empty Guid is sent like
		 // any other.
		 Marshaler.Write(__msg,securityKey);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ExpireNotify,__rmiID);
	}
	/// <summary>
	/// This overload has the same byte, int and Guid layout as above, with the same message
	/// delivered to every host in remotes.
	/// </summary>
	public bool ExpireNotify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,byte type, int shopIndex, System.Guid securityKey)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ExpireNotify;
		__msg.Write(__rmiID);
		 Marshaler.Write(__msg,type);
		 Marshaler.Write(__msg,shopIndex);
		 Marshaler.Write(__msg,securityKey);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ExpireNotify,__rmiID);
	}

	/// <summary>
	/// The payload is a single CItem through Zenvavan.Marshaler. Unlike RandomChestExtractAck, no
	/// leading byte comes before the item.
	/// </summary>
	public bool ItemProductionCompleteAck(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CItem item)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ItemProductionCompleteAck;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,item);
		return RmiSend(new Nettention.Proud.HostID[] { remote },rmiContext,__msg,RmiName_ItemProductionCompleteAck,__rmiID);
	}
	/// <summary>
	/// This overload writes the same single-CItem payload as the form above, sent to each host in
	/// remotes.
	/// </summary>
	public bool ItemProductionCompleteAck(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CItem item)
	{
		Nettention.Proud.Message __msg = new Nettention.Proud.Message();
		Nettention.Proud.RmiID __rmiID = Common.ItemProductionCompleteAck;
		__msg.Write(__rmiID);
		 Zenvavan.Marshaler.Write(__msg,item);
		return RmiSend(remotes,rmiContext,__msg,RmiName_ItemProductionCompleteAck,__rmiID);
	}

    }
}
