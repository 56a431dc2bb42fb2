/*
 * Builds server-to-client ProudNet remote calls and sends them to one or more hosts. Every method
 * follows the same steps. It creates a fresh Message, writes the RmiID taken from Common, appends
 * each argument in parameter order, and passes the message to the inherited RmiSend along with the
 * recipients, the caller's RmiContext and the name constant. RmiSend's bool is returned as is.
 * Primitives, strings and NamedAddrPort go through Nettention.Proud.Marshaler, and game types go
 * through Zenvavan.Marshaler. Most calls come as a pair: one overload takes a single HostID and
 * the other takes an array.
 */
namespace LobbyS2C {
    partial class Proxy : Nettention.Proud.RmiProxy {
        /// <summary>
        /// The single-recipient overload. It wraps remote in a one-element array so that it ends in
        /// the same RmiSend call as the array overload below. The CItem is written with
        /// Zenvavan.Marshaler rather than the ProudNet marshaler, and a reader of this message has
        /// to use the matching reader for that type.
        /// </summary>
        public bool ItemProductLevelUpAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CItem item ) {
            // A new Message is created on every call. Inside these methods no buffer is kept or
            // reused between sends, so one call's bytes never end up in another call's message.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.ItemProductLevelUpAck  /* LobbyS2C::ItemProductLevelUpAck */ ;
            // The RmiID goes in first and the arguments follow it. Because the message is read
            // sequentially, a reader has to take the ID first and then each field in exactly the
            // order it was written.
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, item);
            // The array has exactly one slot. Whatever host ID the caller passes becomes
            // __remoteArr[0], so RmiSend sees a recipient list of length 1.
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            // The same Common constant appears twice: once inside the message and once as
            // RmiSend's last argument. Together with the name constant they identify this call, so
            // all three must stay in step. The second overload repeats all three and has to change
            // with them.
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_ItemProductLevelUpAck , Common.ItemProductLevelUpAck);
        }
        /// <summary>
        /// The multi-recipient overload. One Message is built once and the same bytes go to every
        /// HostID in remotes, so all recipients get an identical payload. Its field order must
        /// match the single-recipient overload exactly. Otherwise clients would read a different
        /// layout depending on which overload addressed them.
        /// </summary>
        public bool ItemProductLevelUpAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CItem item ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.ItemProductLevelUpAck  /* LobbyS2C::ItemProductLevelUpAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, item);
            // remotes is handed to RmiSend as the same array reference, with no length or null
            // check here. An empty or null array reaches RmiSend unchanged, and what happens next
            // is decided there.
            return RmiSend( remotes , rmiContext , __msg , RmiName_ItemProductLevelUpAck , Common.ItemProductLevelUpAck);
        }
        /// <summary>
        /// Sends a CChunkCompleteInfo serialized by Zenvavan.Marshaler under ID 4119. Any field
        /// change in that type must be mirrored in the client's reader.
        /// </summary>
        public bool DecompositionAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CChunkCompleteInfo info ) {
            // The message holds the ID and then only the info object. This method writes no count
            // or length of its own, so any framing inside the payload comes entirely from
            // Zenvavan.Marshaler's handling of CChunkCompleteInfo.
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.DecompositionAck  /* LobbyS2C::DecompositionAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, info);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_DecompositionAck , Common.DecompositionAck);
        }
        /// <summary>
        /// Uses the same layout as the single-recipient DecompositionAck. The one Message built
        /// here is sent to every entry in remotes.
        /// </summary>
        public bool DecompositionAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CChunkCompleteInfo info ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.DecompositionAck  /* LobbyS2C::DecompositionAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, info);
            return RmiSend( remotes , rmiContext , __msg , RmiName_DecompositionAck , Common.DecompositionAck);
        }
        /// <summary>
        /// Sends two primitives through Nettention.Proud.Marshaler: buySeq as a long, then
        /// shopIndex as an int. Swapping the two Write lines would still compile, but the bytes
        /// would change. A reader expecting long then int would then take the wrong values without
        /// any error at this end.
        /// </summary>
        public bool InAppPurchaseAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, long buySeq, int shopIndex ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppPurchaseAck  /* LobbyS2C::InAppPurchaseAck */ ;
            __msg.Write(__msgid);
            // The Write overload is chosen by the argument's static type. buySeq is declared long,
            // so the long overload runs. If this parameter were changed to int, the int overload
            // would run and the byte layout would change, even for values that fit in both types.
            Nettention.Proud.Marshaler.Write(__msg, buySeq);
            Nettention.Proud.Marshaler.Write(__msg, shopIndex);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_InAppPurchaseAck , Common.InAppPurchaseAck);
        }
        /// <summary>
        /// The multicast variant keeps the same long-then-int layout. Each recipient receives the
        /// same buySeq and shopIndex.
        /// </summary>
        public bool InAppPurchaseAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, long buySeq, int shopIndex ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppPurchaseAck  /* LobbyS2C::InAppPurchaseAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, buySeq);
            Nettention.Proud.Marshaler.Write(__msg, shopIndex);
            return RmiSend( remotes , rmiContext , __msg , RmiName_InAppPurchaseAck , Common.InAppPurchaseAck);
        }
        /// <summary>
        /// Has the same long-then-int shape as InAppPurchaseAck but a different RmiID, so only the
        /// leading ID tells the two messages apart. For example, buySeq 10 with diamond 500 here
        /// and buySeq 10 with shopIndex 500 there produce identical argument bytes.
        /// </summary>
        public bool InAppPurchaseResultAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, long buySeq, int diamond ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppPurchaseResultAck  /* LobbyS2C::InAppPurchaseResultAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, buySeq);
            Nettention.Proud.Marshaler.Write(__msg, diamond);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_InAppPurchaseResultAck , Common.InAppPurchaseResultAck);
        }
        /// <summary>
        /// Keeps the single-recipient order, buySeq then diamond. Reordering only one overload
        /// would make single and multicast sends disagree.
        /// </summary>
        public bool InAppPurchaseResultAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, long buySeq, int diamond ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppPurchaseResultAck  /* LobbyS2C::InAppPurchaseResultAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, buySeq);
            Nettention.Proud.Marshaler.Write(__msg, diamond);
            return RmiSend( remotes , rmiContext , __msg , RmiName_InAppPurchaseResultAck , Common.InAppPurchaseResultAck);
        }
        /// <summary>
        /// slotCount is a byte, so only 0 to 255 can be sent. A caller holding an int must cast it.
        /// In an unchecked context, (byte)300 becomes 44 (300 − 256), and 44 is the value that goes
        /// out.
        /// </summary>
        public bool BoostSlotCountNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, byte slotCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostSlotCountNotify  /* LobbyS2C::BoostSlotCountNotify */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, slotCount);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_BoostSlotCountNotify , Common.BoostSlotCountNotify);
        }
        /// <summary>
        /// The byte is written once into the shared message and reaches each HostID in remotes
        /// unchanged.
        /// </summary>
        public bool BoostSlotCountNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, byte slotCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostSlotCountNotify  /* LobbyS2C::BoostSlotCountNotify */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, slotCount);
            return RmiSend( remotes , rmiContext , __msg , RmiName_BoostSlotCountNotify , Common.BoostSlotCountNotify);
        }
        /// <summary>
        /// Writes a CChunkBoostInfo from the Character namespace through Zenvavan.Marshaler.
        /// BoostUseAck below sends a CBoostInfo instead, so the two messages use different Write
        /// overloads and have different payload shapes despite similar parameter names.
        /// </summary>
        public bool BoostSlotInfoNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CChunkBoostInfo boostInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostSlotInfoNotify  /* LobbyS2C::BoostSlotInfoNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, boostInfo);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_BoostSlotInfoNotify , Common.BoostSlotInfoNotify);
        }
        /// <summary>
        /// Sends the same CChunkBoostInfo layout to every recipient in one message.
        /// </summary>
        public bool BoostSlotInfoNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CChunkBoostInfo boostInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostSlotInfoNotify  /* LobbyS2C::BoostSlotInfoNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, boostInfo);
            return RmiSend( remotes , rmiContext , __msg , RmiName_BoostSlotInfoNotify , Common.BoostSlotInfoNotify);
        }
        /// <summary>
        /// Carries the ID and a single CBoostInfo. With only one object argument, the whole payload
        /// is defined by how Zenvavan.Marshaler writes that type. Any change to that type's
        /// serialized fields changes this message for every receiver.
        /// </summary>
        public bool BoostUseAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CBoostInfo boostInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostUseAck  /* LobbyS2C::BoostUseAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, boostInfo);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_BoostUseAck , Common.BoostUseAck);
        }
        /// <summary>
        /// The multicast form of BoostUseAck, with the payload identical to the single-recipient
        /// form.
        /// </summary>
        public bool BoostUseAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CBoostInfo boostInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.BoostUseAck  /* LobbyS2C::BoostUseAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, boostInfo);
            return RmiSend( remotes , rmiContext , __msg , RmiName_BoostUseAck , Common.BoostUseAck);
        }
        /// <summary>
        /// continueDay is a byte, like slotCount above, so values are limited to 0 through 255. Any
        /// wider day count must be narrowed by the caller before it can be passed.
        /// </summary>
        public bool AttendanceContinueDay( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, byte continueDay ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.AttendanceContinueDay  /* LobbyS2C::AttendanceContinueDay */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, continueDay);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_AttendanceContinueDay , Common.AttendanceContinueDay);
        }
        /// <summary>
        /// The same single-byte payload, sent once to all listed hosts.
        /// </summary>
        public bool AttendanceContinueDay( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, byte continueDay ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.AttendanceContinueDay  /* LobbyS2C::AttendanceContinueDay */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, continueDay);
            return RmiSend( remotes , rmiContext , __msg , RmiName_AttendanceContinueDay , Common.AttendanceContinueDay);
        }
        /// <summary>
        /// Carries no arguments, so the whole message is the RmiID. Adding a parameter later means
        /// writing it after the ID in both overloads, with the reader changed to match.
        /// </summary>
        public bool ItemProductionAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.ItemProductionAck  /* LobbyS2C::ItemProductionAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_ItemProductionAck , Common.ItemProductionAck);
        }
        /// <summary>
        /// The empty message goes to every host in remotes. RmiSend's result covers the whole send,
        /// not each recipient separately.
        /// </summary>
        public bool ItemProductionAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.ItemProductionAck  /* LobbyS2C::ItemProductionAck */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_ItemProductionAck , Common.ItemProductionAck);
        }
        /// <summary>
        /// Also empty, like ItemProductionAck. Only the different Common constant separates the two
        /// on the wire, so reusing one ID for both would make them indistinguishable.
        /// </summary>
        public bool RareItemProductionAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.RareItemProductionAck  /* LobbyS2C::RareItemProductionAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_RareItemProductionAck , Common.RareItemProductionAck);
        }
        /// <summary>
        /// Empty multicast form; only the ID is sent.
        /// </summary>
        public bool RareItemProductionAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.RareItemProductionAck  /* LobbyS2C::RareItemProductionAck */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_RareItemProductionAck , Common.RareItemProductionAck);
        }
        /// <summary>
        /// Sends a CChunkNotice through Zenvavan.Marshaler. NoticeShoutNotify sends one
        /// CNoticeShout and NoticeShoutListNotify sends a CChunkNoticeShout, so three distinct
        /// types are written by the three notice calls.
        /// </summary>
        public bool NoticeAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeAck  /* LobbyS2C::NoticeAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, notice);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_NoticeAck , Common.NoticeAck);
        }
        public bool NoticeAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeAck  /* LobbyS2C::NoticeAck */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, notice);
            return RmiSend( remotes , rmiContext , __msg , RmiName_NoticeAck , Common.NoticeAck);
        }
        /// <summary>
        /// Writes a single CNoticeShout after the ID. Several shouts need several calls or the list
        /// message further down.
        /// </summary>
        public bool NoticeShoutNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeShoutNotify  /* LobbyS2C::NoticeShoutNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, noticeShout);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_NoticeShoutNotify , Common.NoticeShoutNotify);
        }
        /// <summary>
        /// Sends the same CNoticeShout bytes to each host in remotes.
        /// </summary>
        public bool NoticeShoutNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeShoutNotify  /* LobbyS2C::NoticeShoutNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, noticeShout);
            return RmiSend( remotes , rmiContext , __msg , RmiName_NoticeShoutNotify , Common.NoticeShoutNotify);
        }
        /// <summary>
        /// LobbyList_Begin, LobbyList_Add and LobbyList_End are three independent sends, and
        /// nothing here links them or enforces Begin, then Adds, then End. A caller building a list
        /// has to issue them in that order to the same remote. Whether they also arrive in that
        /// order depends on the RmiContext passed to each call.
        /// </summary>
        public bool LobbyList_Begin( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_Begin  /* LobbyS2C::LobbyList_Begin */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_LobbyList_Begin , Common.LobbyList_Begin);
        }
        /// <summary>
        /// The multicast Begin. To frame a list for several hosts, the caller must use the same
        /// remotes for every Add and for End.
        /// </summary>
        public bool LobbyList_Begin( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_Begin  /* LobbyS2C::LobbyList_Begin */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_LobbyList_Begin , Common.LobbyList_Begin);
        }
        /// <summary>
        /// Writes lobbyName (string), serverAddr (NamedAddrPort) and gamerCount (int), in that
        /// order, all through the ProudNet marshaler. A list of two lobbies takes one Begin, two
        /// Add calls each with its own name, address and count, and one End: four messages in
        /// total.
        /// </summary>
        public bool LobbyList_Add( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, string lobbyName, Nettention.Proud.NamedAddrPort serverAddr, int gamerCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_Add  /* LobbyS2C::LobbyList_Add */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, lobbyName);
            Nettention.Proud.Marshaler.Write(__msg, serverAddr);
            Nettention.Proud.Marshaler.Write(__msg, gamerCount);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_LobbyList_Add , Common.LobbyList_Add);
        }
        /// <summary>
        /// The multicast Add. Each call still describes exactly one lobby.
        /// </summary>
        public bool LobbyList_Add( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, string lobbyName, Nettention.Proud.NamedAddrPort serverAddr, int gamerCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_Add  /* LobbyS2C::LobbyList_Add */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, lobbyName);
            Nettention.Proud.Marshaler.Write(__msg, serverAddr);
            Nettention.Proud.Marshaler.Write(__msg, gamerCount);
            return RmiSend( remotes , rmiContext , __msg , RmiName_LobbyList_Add , Common.LobbyList_Add);
        }
        /// <summary>
        /// Carries no data, and no lobby count is sent anywhere in the sequence. A receiver can
        /// only know how many lobbies there were by counting the Add messages between Begin and
        /// End.
        /// </summary>
        public bool LobbyList_End( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_End  /* LobbyS2C::LobbyList_End */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_LobbyList_End , Common.LobbyList_End);
        }
        /// <summary>
        /// The multicast End, with nothing after the ID.
        /// </summary>
        public bool LobbyList_End( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyList_End  /* LobbyS2C::LobbyList_End */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_LobbyList_End , Common.LobbyList_End);
        }
        /// <summary>
        /// iLobbySlot is written as an int, so negative values are sent as they are. No range check
        /// happens before sending.
        /// </summary>
        public bool LobbyMigrationAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, int iLobbySlot ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyMigrationAck  /* LobbyS2C::LobbyMigrationAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, iLobbySlot);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_LobbyMigrationAck , Common.LobbyMigrationAck);
        }
        /// <summary>
        /// The same int payload for every host in remotes.
        /// </summary>
        public bool LobbyMigrationAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, int iLobbySlot ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.LobbyMigrationAck  /* LobbyS2C::LobbyMigrationAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, iLobbySlot);
            return RmiSend( remotes , rmiContext , __msg , RmiName_LobbyMigrationAck , Common.LobbyMigrationAck);
        }
        /// <summary>
        /// Sends a whole CChunkNoticeShout in one message, unlike NoticeShoutNotify, which carries
        /// one CNoticeShout. How many shouts it holds is decided by that type's marshaler, not by
        /// this method.
        /// </summary>
        public bool NoticeShoutListNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeShoutListNotify  /* LobbyS2C::NoticeShoutListNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, noticeShoutList);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_NoticeShoutListNotify , Common.NoticeShoutListNotify);
        }
        /// <summary>
        /// The multicast list form; one serialized chunk is shared by all recipients.
        /// </summary>
        public bool NoticeShoutListNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.NoticeShoutListNotify  /* LobbyS2C::NoticeShoutListNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, noticeShoutList);
            return RmiSend( remotes , rmiContext , __msg , RmiName_NoticeShoutListNotify , Common.NoticeShoutListNotify);
        }
        /// <summary>
        /// Writes day as a single int after the ID. The method name is used as it stands, and it
        /// must match both the Common constant and the name constant passed to RmiSend.
        /// </summary>
        public bool PremiumDaliyItemCountAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, int day ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.PremiumDaliyItemCountAck  /* LobbyS2C::PremiumDaliyItemCountAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, day);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_PremiumDaliyItemCountAck , Common.PremiumDaliyItemCountAck);
        }
        /// <summary>
        /// The multicast form, with one int written once.
        /// </summary>
        public bool PremiumDaliyItemCountAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, int day ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.PremiumDaliyItemCountAck  /* LobbyS2C::PremiumDaliyItemCountAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, day);
            return RmiSend( remotes , rmiContext , __msg , RmiName_PremiumDaliyItemCountAck , Common.PremiumDaliyItemCountAck);
        }
        /// <summary>
        /// Writes a CInAppPurchaseBonus from the Shop namespace through Zenvavan.Marshaler. This is
        /// a separate type from the long and int pair used by the purchase acks above.
        /// </summary>
        public bool InAppInfoNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Shop.CInAppPurchaseBonus info ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppInfoNotify  /* LobbyS2C::InAppInfoNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, info);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_InAppInfoNotify , Common.InAppInfoNotify);
        }
        /// <summary>
        /// The same bonus payload, sent to all listed hosts.
        /// </summary>
        public bool InAppInfoNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Shop.CInAppPurchaseBonus info ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InAppInfoNotify  /* LobbyS2C::InAppInfoNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, info);
            return RmiSend( remotes , rmiContext , __msg , RmiName_InAppInfoNotify , Common.InAppInfoNotify);
        }
        /// <summary>
        /// Writes tab, then slotCount, both as bytes. Because the two have the same type, swapping
        /// them would compile and go unnoticed. For example, tab 2 with slotCount 8 would arrive as
        /// tab 8 with slotCount 2.
        /// </summary>
        public bool InventorySlotBuyAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, byte tab, byte slotCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InventorySlotBuyAck  /* LobbyS2C::InventorySlotBuyAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, tab);
            Nettention.Proud.Marshaler.Write(__msg, slotCount);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_InventorySlotBuyAck , Common.InventorySlotBuyAck);
        }
        /// <summary>
        /// The multicast form, which must keep tab before slotCount.
        /// </summary>
        public bool InventorySlotBuyAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, byte tab, byte slotCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.InventorySlotBuyAck  /* LobbyS2C::InventorySlotBuyAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, tab);
            Nettention.Proud.Marshaler.Write(__msg, slotCount);
            return RmiSend( remotes , rmiContext , __msg , RmiName_InventorySlotBuyAck , Common.InventorySlotBuyAck);
        }
        /// <summary>
        /// Mixes marshalers in one message: recvType as a byte through the ProudNet marshaler, then
        /// item through Zenvavan.Marshaler. Both append to the same Message in call order, so the
        /// reader must take the byte first and then the item.
        /// </summary>
        public bool MailGachaNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, byte recvType, Zenvavan.Common.Item.CItem item ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.MailGachaNotify  /* LobbyS2C::MailGachaNotify */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, recvType);
            Zenvavan.Marshaler.Write(__msg, item);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_MailGachaNotify , Common.MailGachaNotify);
        }
        /// <summary>
        /// Uses the same byte-then-item order as the single-recipient form.
        /// </summary>
        public bool MailGachaNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, byte recvType, Zenvavan.Common.Item.CItem item ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.MailGachaNotify  /* LobbyS2C::MailGachaNotify */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, recvType);
            Zenvavan.Marshaler.Write(__msg, item);
            return RmiSend( remotes , rmiContext , __msg , RmiName_MailGachaNotify , Common.MailGachaNotify);
        }
        /// <summary>
        /// An ID-only message. Its whole meaning is carried by the RmiID.
        /// </summary>
        public bool MarketReviewNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.MarketReviewNotify  /* LobbyS2C::MarketReviewNotify */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_MarketReviewNotify , Common.MarketReviewNotify);
        }
        /// <summary>
        /// Empty multicast form.
        /// </summary>
        public bool MarketReviewNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.MarketReviewNotify  /* LobbyS2C::MarketReviewNotify */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_MarketReviewNotify , Common.MarketReviewNotify);
        }
        /// <summary>
        /// The whole list is serialized through Zenvavan.Marshaler in one call. Element order and
        /// count are whatever that marshaler writes for the given List.
        /// </summary>
        public bool GameEventStartNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.GameEventStartNotify  /* LobbyS2C::GameEventStartNotify */ ;
            __msg.Write(__msgid);
            // The list is serialized in one call, after the ID and with nothing else around it.
            // Any element count is whatever Zenvavan.Marshaler writes for a List of CEventBonus.
            Zenvavan.Marshaler.Write(__msg, eventInfo);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_GameEventStartNotify , Common.GameEventStartNotify);
        }
        /// <summary>
        /// The multicast form; every host receives the same serialized list.
        /// </summary>
        public bool GameEventStartNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.GameEventStartNotify  /* LobbyS2C::GameEventStartNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, eventInfo);
            return RmiSend( remotes , rmiContext , __msg , RmiName_GameEventStartNotify , Common.GameEventStartNotify);
        }
        /// <summary>
        /// Sends the event indices to remove as a list of ints through Zenvavan.Marshaler.
        /// </summary>
        public bool GameEventEndNotify( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> removeIndexList ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.GameEventEndNotify  /* LobbyS2C::GameEventEndNotify */ ;
            __msg.Write(__msgid);
            // No sorting or deduplication happens before sending. A list such as [3, 3, 7] is sent
            // with 3 twice, exactly as the caller built it.
            Zenvavan.Marshaler.Write(__msg, removeIndexList);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_GameEventEndNotify , Common.GameEventEndNotify);
        }
        /// <summary>
        /// Sends the same index list to all recipients.
        /// </summary>
        public bool GameEventEndNotify( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<int> removeIndexList ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.GameEventEndNotify  /* LobbyS2C::GameEventEndNotify */ ;
            __msg.Write(__msgid);
            Zenvavan.Marshaler.Write(__msg, removeIndexList);
            return RmiSend( remotes , rmiContext , __msg , RmiName_GameEventEndNotify , Common.GameEventEndNotify);
        }
        /// <summary>
        /// recommendCount is one int after the ID. Nothing here limits its range, so a negative
        /// count would be sent as is.
        /// </summary>
        public bool FriendRecommendCountAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext, int recommendCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.FriendRecommendCountAck  /* LobbyS2C::FriendRecommendCountAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, recommendCount);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_FriendRecommendCountAck , Common.FriendRecommendCountAck);
        }
        /// <summary>
        /// The multicast form, with a single int payload.
        /// </summary>
        public bool FriendRecommendCountAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext, int recommendCount ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.FriendRecommendCountAck  /* LobbyS2C::FriendRecommendCountAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.Marshaler.Write(__msg, recommendCount);
            return RmiSend( remotes , rmiContext , __msg , RmiName_FriendRecommendCountAck , Common.FriendRecommendCountAck);
        }
        /// <summary>
        /// An ID-only message. No success flag or coupon data travels with it, so any outcome must
        /// be conveyed by a separate call.
        /// </summary>
        public bool UseCouponAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.UseCouponAck  /* LobbyS2C::UseCouponAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_UseCouponAck , Common.UseCouponAck);
        }
        /// <summary>
        /// Empty multicast form.
        /// </summary>
        public bool UseCouponAck( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.UseCouponAck  /* LobbyS2C::UseCouponAck */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_UseCouponAck , Common.UseCouponAck);
        }
        /// <summary>
        /// An ID-only message. Nothing here checks what kind of client the remote is, so it goes to
        /// whichever HostID the caller supplies.
        /// </summary>
        public bool DisableInputIOS( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.DisableInputIOS  /* LobbyS2C::DisableInputIOS */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_DisableInputIOS , Common.DisableInputIOS);
        }
        /// <summary>
        /// Sends the empty message to every host in remotes, with no per-host filtering in this
        /// method.
        /// </summary>
        public bool DisableInputIOS( Nettention.Proud.HostID[] remotes , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.DisableInputIOS  /* LobbyS2C::DisableInputIOS */ ;
            __msg.Write(__msgid);
            return RmiSend( remotes , rmiContext , __msg , RmiName_DisableInputIOS , Common.DisableInputIOS);
        }
        /// <summary>
        /// An ID-only, single-recipient send. Like the other overloads, it wraps remote in a
        /// one-element array before calling RmiSend.
        /// </summary>
        public bool TutorialRewardAck( Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext ) {
            Nettention.Proud.Message __msg = new Nettention.Proud.Message();
            Nettention.Proud.RmiID __msgid = Common.TutorialRewardAck  /* LobbyS2C::TutorialRewardAck */ ;
            __msg.Write(__msgid);
            Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[ 1 ];
__remoteArr[0] = remote;
            return RmiSend( __remoteArr , rmiContext , __msg , RmiName_TutorialRewardAck , Common.TutorialRewardAck);
        }
    }
}
