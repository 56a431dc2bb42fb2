/*
 * Builds and sends lobby server-to-client remote calls over ProudNet. Each send method creates a
 * Message, writes its RmiID from Common first, writes its arguments in parameter order, and hands
 * the message to RmiSend with the call's name and ID. RmiSend's bool result is what the method
 * returns. Most calls come as a pair: one takes a single HostID and wraps it in a one-element
 * array, and the other takes an array of hosts. Both members of a pair produce identical message
 * bytes. GetRmiIDList exposes the ID list from the same Common class these methods draw their IDs
 * from.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace LobbyS2C
{
    internal partial class Proxy : RmiProxy
    {
        /// <summary>
        /// Sends a message that holds only the RmiID. The caller's array goes to RmiSend unchanged,
        /// so its contents alone decide which hosts receive it.
        /// </summary>
        public bool TutorialRewardAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.TutorialRewardAck;
            // The ID is the first thing in the message, and every argument written after it
            // follows in call order, so the receiving side has to read them back in that same
            // order.
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_TutorialRewardAck, Common.TutorialRewardAck);
        }
        /// <summary>
        /// Single-host form: the only payload is errorCode, written as a plain int after the ID.
        /// </summary>
        public bool MailDetachNotify(HostID remote, RmiContext rmiContext, int errorCode )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.MailDetachNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, errorCode);
            // RmiSend takes an array of hosts, so the one remote is placed in a new array of
            // length one. Every single-host overload in this class does the same thing.
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_MailDetachNotify, Common.MailDetachNotify);
        }
        /// <summary>
        /// Multi-host form of MailDetachNotify; the message bytes are the same as in the
        /// single-host form.
        /// </summary>
        public bool MailDetachNotify(HostID[] remotes, RmiContext rmiContext, int errorCode )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.MailDetachNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, errorCode);
            return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachNotify, Common.MailDetachNotify);
        }
        /// <summary>
        /// Carries one party member as the entire payload. Because both overloads write exactly the
        /// same bytes, the receiver cannot tell which one sent the message.
        /// </summary>
        public bool PartyUpdateNotify(HostID remote, RmiContext rmiContext, Zenvavan.Common.Party.CPartyMember member )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyUpdateNotify;
            __msg.Write(__rmiID);
            // Game-specific types such as CPartyMember are written with Zenvavan.Marshaler.
            // Built-in types such as int and byte use the ProudNet Marshaler. Which overload is
            // picked depends on the static type of the argument.
            Zenvavan.Marshaler.Write(__msg, member);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PartyUpdateNotify, Common.PartyUpdateNotify);
        }
        /// <summary>
        /// Multi-host counterpart. The member argument is passed straight to the marshaler with no
        /// check made here.
        /// </summary>
        public bool PartyUpdateNotify(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Party.CPartyMember member )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyUpdateNotify;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, member);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PartyUpdateNotify, Common.PartyUpdateNotify);
        }
        /// <summary>
        /// No payload beyond the ID. The only thing that tells the receiver which call arrived is
        /// which RmiID was written.
        /// </summary>
        public bool PartyAutoMatchPartyListBroadcastRegistAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyAutoMatchPartyListBroadcastRegistAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistAck, Common.PartyAutoMatchPartyListBroadcastRegistAck);
        }
        /// <summary>
        /// Multi-host form; the message body is the ID alone.
        /// </summary>
        public bool PartyAutoMatchPartyListBroadcastRegistAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyAutoMatchPartyListBroadcastRegistAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistAck, Common.PartyAutoMatchPartyListBroadcastRegistAck);
        }
        /// <summary>
        /// Also carries only its ID. It differs from the register acknowledgement solely by the
        /// RmiID taken from Common.
        /// </summary>
        public bool PartyAutoMatchPartyListBroadcastUnregistAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistAck, Common.PartyAutoMatchPartyListBroadcastUnregistAck);
        }
        /// <summary>
        /// Multi-host form of the unregister acknowledgement.
        /// </summary>
        public bool PartyAutoMatchPartyListBroadcastUnregistAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistAck, Common.PartyAutoMatchPartyListBroadcastUnregistAck);
        }
        /// <summary>
        /// Writes three arguments in a fixed order: the server address, then townIndex as an int,
        /// then channel as a single byte. Because channel is a byte, only values 0 to 255 can be
        /// sent.
        /// </summary>
        public bool ForceMoveLobbyServer(HostID remote, RmiContext rmiContext, NamedAddrPort lobbyServer, int townIndex, byte channel )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.ForceMoveLobbyServer;
            __msg.Write(__rmiID);
            // NamedAddrPort goes through the ProudNet marshaler, the same as the int and byte
            // written after it.
            Marshaler.Write(__msg, lobbyServer);
            Marshaler.Write(__msg, townIndex);
            Marshaler.Write(__msg, channel);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_ForceMoveLobbyServer, Common.ForceMoveLobbyServer);
        }
        /// <summary>
        /// Multi-host form; the field order is the same, so every receiver reads server, town,
        /// channel.
        /// </summary>
        public bool ForceMoveLobbyServer(HostID[] remotes, RmiContext rmiContext, NamedAddrPort lobbyServer, int townIndex, byte channel )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.ForceMoveLobbyServer;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, lobbyServer);
            Marshaler.Write(__msg, townIndex);
            Marshaler.Write(__msg, channel);
            return RmiSend(remotes,rmiContext,__msg,RmiName_ForceMoveLobbyServer, Common.ForceMoveLobbyServer);
        }
        /// <summary>
        /// ID-only message; the pair differs only in how the recipients are given.
        /// </summary>
        public bool CPIGiftAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.CPIGiftAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_CPIGiftAck, Common.CPIGiftAck);
        }
        /// <summary>
        /// Multi-host form of the ID-only acknowledgement.
        /// </summary>
        public bool CPIGiftAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.CPIGiftAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_CPIGiftAck, Common.CPIGiftAck);
        }
        /// <summary>
        /// Writes a single rank-info object, using the marshaler meant for game types.
        /// </summary>
        public bool PvpRankingMyInfoAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Character.CMyRankInfo info )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingMyInfoAck;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, info);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpRankingMyInfoAck, Common.PvpRankingMyInfoAck);
        }
        /// <summary>
        /// Multi-host form with the same single-object payload.
        /// </summary>
        public bool PvpRankingMyInfoAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Character.CMyRankInfo info )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingMyInfoAck;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, info);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingMyInfoAck, Common.PvpRankingMyInfoAck);
        }
        /// <summary>
        /// Payload: two single-byte selectors followed by a list of ranker entries.
        /// </summary>
        public bool PvpRankingInfoNotify(HostID remote, RmiContext rmiContext, byte type, byte listType, System.Collections.Generic.List<Zenvavan.Common.Character.CRankerInfo> rankerInfos )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoNotify;
            __msg.Write(__rmiID);
            // type and listType each take exactly one byte, so neither one can go above 255.
            Marshaler.Write(__msg, type);
            Marshaler.Write(__msg, listType);
            // rankerInfos goes through the Zenvavan marshaler rather than the ProudNet one because
            // the element type is a game type. The list is written after the two bytes, and the
            // receiver must read it last.
            Zenvavan.Marshaler.Write(__msg, rankerInfos);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpRankingInfoNotify, Common.PvpRankingInfoNotify);
        }
        /// <summary>
        /// Multi-host form. It keeps the order of byte, byte, then list, so both overloads stay
        /// readable by the same receiver.
        /// </summary>
        public bool PvpRankingInfoNotify(HostID[] remotes, RmiContext rmiContext, byte type, byte listType, System.Collections.Generic.List<Zenvavan.Common.Character.CRankerInfo> rankerInfos )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, type);
            Marshaler.Write(__msg, listType);
            Zenvavan.Marshaler.Write(__msg, rankerInfos);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoNotify, Common.PvpRankingInfoNotify);
        }
        /// <summary>
        /// Carries only its ID; there are no arguments to write.
        /// </summary>
        public bool PvpRankingInfoAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpRankingInfoAck, Common.PvpRankingInfoAck);
        }
        /// <summary>
        /// Multi-host form of the ID-only ranking acknowledgement.
        /// </summary>
        public bool PvpRankingInfoAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoAck, Common.PvpRankingInfoAck);
        }
        /// <summary>
        /// Sends a single ranker-detail object through the game-type marshaler.
        /// </summary>
        public bool PvpRankingInfoDetailAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Character.CRankerDetail rankerDetail )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoDetailAck;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, rankerDetail);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpRankingInfoDetailAck, Common.PvpRankingInfoDetailAck);
        }
        /// <summary>
        /// Multi-host form; its payload is identical to the single-host version.
        /// </summary>
        public bool PvpRankingInfoDetailAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Character.CRankerDetail rankerDetail )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpRankingInfoDetailAck;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, rankerDetail);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoDetailAck, Common.PvpRankingInfoDetailAck);
        }
        /// <summary>
        /// Acknowledgement holding only the RmiID.
        /// </summary>
        public bool PvpMatchInviteAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpMatchInviteAck, Common.PvpMatchInviteAck);
        }
        /// <summary>
        /// Multi-host form of the invite acknowledgement.
        /// </summary>
        public bool PvpMatchInviteAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteAck, Common.PvpMatchInviteAck);
        }
        /// <summary>
        /// Writes nine fields in a set sequence: sender string, job byte, level byte, item data,
        /// stat data, then four ints for avatar and appearance. The four ints share one type, so if
        /// two of them were swapped the receiver would read wrong values and no error would show.
        /// </summary>
        public bool PvpMatchInviteNotify(HostID remote, RmiContext rmiContext, string sender, byte senderJob, byte senderLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, sender);
            Marshaler.Write(__msg, senderJob);
            Marshaler.Write(__msg, senderLevel);
            // The item and stat objects sit between the two bytes and the four ints. They use the
            // game-type marshaler while the fields around them use ProudNet's.
            Zenvavan.Marshaler.Write(__msg, itemInfo);
            Zenvavan.Marshaler.Write(__msg, finalStat);
            Marshaler.Write(__msg, avatar);
            Marshaler.Write(__msg, hairShape);
            Marshaler.Write(__msg, hairColor);
            Marshaler.Write(__msg, faceShape);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpMatchInviteNotify, Common.PvpMatchInviteNotify);
        }
        /// <summary>
        /// Multi-host form. Its write sequence has to match the single-host version exactly, since
        /// both are read by one handler.
        /// </summary>
        public bool PvpMatchInviteNotify(HostID[] remotes, RmiContext rmiContext, string sender, byte senderJob, byte senderLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, sender);
            Marshaler.Write(__msg, senderJob);
            Marshaler.Write(__msg, senderLevel);
            Zenvavan.Marshaler.Write(__msg, itemInfo);
            Zenvavan.Marshaler.Write(__msg, finalStat);
            Marshaler.Write(__msg, avatar);
            Marshaler.Write(__msg, hairShape);
            Marshaler.Write(__msg, hairColor);
            Marshaler.Write(__msg, faceShape);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteNotify, Common.PvpMatchInviteNotify);
        }
        /// <summary>
        /// An ID-only reply; the pair differs only in how it addresses hosts.
        /// </summary>
        public bool PvpMatchInviteDecideAck(HostID remote, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteDecideAck;
            __msg.Write(__rmiID);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpMatchInviteDecideAck, Common.PvpMatchInviteDecideAck);
        }
        /// <summary>
        /// Multi-host form of the decision acknowledgement.
        /// </summary>
        public bool PvpMatchInviteDecideAck(HostID[] remotes, RmiContext rmiContext)
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteDecideAck;
            __msg.Write(__rmiID);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteDecideAck, Common.PvpMatchInviteDecideAck);
        }
        /// <summary>
        /// Writes the target string first and then the decision as one byte, giving it a range of 0
        /// to 255.
        /// </summary>
        public bool PvpMatchInviteDecideNotify(HostID remote, RmiContext rmiContext, string target, byte decide )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteDecideNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, target);
            Marshaler.Write(__msg, decide);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpMatchInviteDecideNotify, Common.PvpMatchInviteDecideNotify);
        }
        /// <summary>
        /// Multi-host form; the order is still string first, then byte.
        /// </summary>
        public bool PvpMatchInviteDecideNotify(HostID[] remotes, RmiContext rmiContext, string target, byte decide )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpMatchInviteDecideNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, target);
            Marshaler.Write(__msg, decide);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteDecideNotify, Common.PvpMatchInviteDecideNotify);
        }
        /// <summary>
        /// Writes curTicket first and then remainTime. Both are ints, so reversing the order on
        /// either side would quietly swap the two values.
        /// </summary>
        public bool PvpTicketNotify(HostID remote, RmiContext rmiContext, int curTicket, int remainTime )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpTicketNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, curTicket);
            Marshaler.Write(__msg, remainTime);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PvpTicketNotify, Common.PvpTicketNotify);
        }
        /// <summary>
        /// Multi-host form with the same two ints in the same order.
        /// </summary>
        public bool PvpTicketNotify(HostID[] remotes, RmiContext rmiContext, int curTicket, int remainTime )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PvpTicketNotify;
            __msg.Write(__rmiID);
            Marshaler.Write(__msg, curTicket);
            Marshaler.Write(__msg, remainTime);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PvpTicketNotify, Common.PvpTicketNotify);
        }
        /// <summary>
        /// Result code followed by stage info, both written with the game-type marshaler.
        /// </summary>
        public bool CreatePvPAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Network.ReturnType eRet, Zenvavan.Common.Map.StageInfo kStageInfo )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.CreatePvPAck;
            __msg.Write(__rmiID);
            // eRet is written before kStageInfo, and both use the Zenvavan marshaler. The stage
            // info is sent whatever eRet holds, so the receiver always reads both fields.
            Zenvavan.Marshaler.Write(__msg, eRet);
            Zenvavan.Marshaler.Write(__msg, kStageInfo);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_CreatePvPAck, Common.CreatePvPAck);
        }
        /// <summary>
        /// Multi-host form of the create acknowledgement with the same two-field payload.
        /// </summary>
        public bool CreatePvPAck(HostID[] remotes, RmiContext rmiContext, Zenvavan.Common.Network.ReturnType eRet, Zenvavan.Common.Map.StageInfo kStageInfo )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.CreatePvPAck;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, eRet);
            Zenvavan.Marshaler.Write(__msg, kStageInfo);
            return RmiSend(remotes,rmiContext,__msg,RmiName_CreatePvPAck, Common.CreatePvPAck);
        }
        /// <summary>
        /// The payload is a List of strings. Its static type is a generic List, so the game-type
        /// marshaler overload handles it rather than ProudNet's. The method makes no check of its
        /// own on the list.
        /// </summary>
        public bool PartyStaminaLackNotify(HostID remote, RmiContext rmiContext, System.Collections.Generic.List<string> members )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyStaminaLackNotify;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, members);
            HostID[] __remoteArray = new HostID[1];
            __remoteArray[0] = remote;
            return RmiSend(__remoteArray,rmiContext,__msg,RmiName_PartyStaminaLackNotify, Common.PartyStaminaLackNotify);
        }
        /// <summary>
        /// Multi-host form; the members list is passed to the marshaler as it is.
        /// </summary>
        public bool PartyStaminaLackNotify(HostID[] remotes, RmiContext rmiContext, System.Collections.Generic.List<string> members )
        {
            Message __msg = new Message();
            RmiID __rmiID = Common.PartyStaminaLackNotify;
            __msg.Write(__rmiID);
            Zenvavan.Marshaler.Write(__msg, members);
            return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStaminaLackNotify, Common.PartyStaminaLackNotify);
        }

	    /// <summary>
	    /// Override of RmiProxy that returns Common.RmiIDList directly. The IDs written by the
	    /// methods above come from that same Common class.
	    /// </summary>
	    public override RmiID[] GetRmiIDList()
	    {
		    return Common.RmiIDList;
	    }
    }

} 
