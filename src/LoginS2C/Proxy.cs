/*
 * Turns each login-server reply or notice into a ProudNet message for one client or a group of
 * clients. Every method builds a new Message, writes the id from LoginS2C.Common first, then
 * writes its arguments in a fixed order. It hands the message to RmiSend with the message name and
 * id and returns RmiSend's bool unchanged. Each message has a single-host overload, which wraps
 * the HostID in a one-element array, and an array overload; both write the same bytes. Success and
 * failure outcomes are separate messages with separate ids, not one message with a flag.
 */
namespace LoginS2C
{
    using Nettention.Proud;

    /// <summary>
    /// Sends the login server's messages to the client (ids 1101 to 1115 from LoginS2C.Common);
    /// each message writes its arguments in the order LoginS2C.Stub reads them.
    /// </summary>
    internal class Proxy : RmiProxy
    {
        private const string RmiName_ErrorNotify = "ErrorNotify";
        private const string RmiName_First = "ErrorNotify";
        /// <summary>
        /// Layout: id 1101 and one int errorCode. The code is sent as given, with no mapping or
        /// range check here.
        /// </summary>
        public bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
        {
            // Each call builds its own Message, so nothing written for one send carries over into
            // the next.
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ErrorNotify;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, errorCode);
            // The one-element array lets the single-host form reuse the array-based RmiSend path.
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ErrorNotify, Common.RmiID_ErrorNotify);
        }

        /// <summary>
        /// In the array form one Message is built and passed with the whole array, so the same
        /// errorCode is addressed to every listed host.
        /// </summary>
        public bool ErrorNotify(HostID[] remotes, RmiContext rmiContext, int errorCode)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ErrorNotify;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, errorCode);
            return RmiSend(remotes, rmiContext, msg, RmiName_ErrorNotify, Common.RmiID_ErrorNotify);
        }

        private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
        /// <summary>
        /// This message carries only id 1102; it has no fields.
        /// </summary>
        public bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyUnauthedAccess;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyUnauthedAccess, Common.RmiID_NotifyUnauthedAccess);
        }

        /// <summary>
        /// The array form writes the same single id for every host in remotes.
        /// </summary>
        public bool NotifyUnauthedAccess(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyUnauthedAccess;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyUnauthedAccess, Common.RmiID_NotifyUnauthedAccess);
        }

        private const string RmiName_ShowError = "ShowError";
        /// <summary>
        /// Layout: id 1103 and the text errTxt. ErrorNotify sends a number instead.
        /// </summary>
        public bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ShowError;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, errTxt);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ShowError, Common.RmiID_ShowError);
        }

        /// <summary>
        /// errTxt is written once and that one message goes to RmiSend with the whole host array.
        /// </summary>
        public bool ShowError(HostID[] remotes, RmiContext rmiContext, string errTxt)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ShowError;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, errTxt);
            return RmiSend(remotes, rmiContext, msg, RmiName_ShowError, Common.RmiID_ShowError);
        }

        private const string RmiName_WorldList_Begin = "WorldList_Begin";
        /// <summary>
        /// Sends id 1104 alone. With no fields, the message tells the receiver only that it
        /// occurred.
        /// </summary>
        public bool WorldList_Begin(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_Begin;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_Begin, Common.RmiID_WorldList_Begin);
        }

        public bool WorldList_Begin(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_Begin;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_Begin, Common.RmiID_WorldList_Begin);
        }

        private const string RmiName_WorldList_Add = "WorldList_Add";
        /// <summary>
        /// Layout: id 1105, WorldName, gamerCount, then worldNameCode. One call carries one world,
        /// so a list of three worlds takes three WorldList_Add calls.
        /// </summary>
        public bool WorldList_Add(HostID remote, RmiContext rmiContext, string WorldName, int gamerCount, int worldNameCode)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_Add;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, WorldName);
            // The two ints follow the string in this order. Swapping gamerCount and worldNameCode
            // still compiles but puts each value in the other's slot on the wire.
            Nettention.Proud.Marshaler.Write(msg, gamerCount);
            Nettention.Proud.Marshaler.Write(msg, worldNameCode);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_Add, Common.RmiID_WorldList_Add);
        }

        public bool WorldList_Add(HostID[] remotes, RmiContext rmiContext, string WorldName, int gamerCount, int worldNameCode)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_Add;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, WorldName);
            Nettention.Proud.Marshaler.Write(msg, gamerCount);
            Nettention.Proud.Marshaler.Write(msg, worldNameCode);
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_Add, Common.RmiID_WorldList_Add);
        }

        private const string RmiName_WorldList_End = "WorldList_End";
        /// <summary>
        /// Id 1106 with no fields. Nothing in this class checks that a WorldList_Begin or any
        /// WorldList_Add was sent before it.
        /// </summary>
        public bool WorldList_End(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_End;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_End, Common.RmiID_WorldList_End);
        }

        public bool WorldList_End(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_WorldList_End;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, RmiName_WorldList_End, Common.RmiID_WorldList_End);
        }

        private const string RmiName_ConnectEntryServerAck = "ConnectEntryServerAck";
        /// <summary>
        /// Layout: id 1107, then the Guid EntryCredential, then the NamedAddrPort serverAddr, both
        /// written through the ProudNet marshaler.
        /// </summary>
        public bool ConnectEntryServerAck(HostID remote, RmiContext rmiContext, System.Guid EntryCredential, Nettention.Proud.NamedAddrPort serverAddr)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ConnectEntryServerAck;
            msg.Write(rmiID);
            // On the wire the credential comes before the address. The receiving side reads in
            // written order, so these two writes cannot be reordered on one side only.
            Nettention.Proud.Marshaler.Write(msg, EntryCredential);
            Nettention.Proud.Marshaler.Write(msg, serverAddr);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ConnectEntryServerAck, Common.RmiID_ConnectEntryServerAck);
        }

        /// <summary>
        /// The array form sends one credential and address pair to every listed host, not a
        /// separate credential per host.
        /// </summary>
        public bool ConnectEntryServerAck(HostID[] remotes, RmiContext rmiContext, System.Guid EntryCredential, Nettention.Proud.NamedAddrPort serverAddr)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_ConnectEntryServerAck;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, EntryCredential);
            Nettention.Proud.Marshaler.Write(msg, serverAddr);
            return RmiSend(remotes, rmiContext, msg, RmiName_ConnectEntryServerAck, Common.RmiID_ConnectEntryServerAck);
        }

        private const string RmiName_TableVersionInfo = "TableVersionInfo";
        /// <summary>
        /// Layout: id 1108 and the version string, written as given.
        /// </summary>
        public bool TableVersionInfo(HostID remote, RmiContext rmiContext, string version)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_TableVersionInfo;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, version);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_TableVersionInfo, Common.RmiID_TableVersionInfo);
        }

        public bool TableVersionInfo(HostID[] remotes, RmiContext rmiContext, string version)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_TableVersionInfo;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, version);
            return RmiSend(remotes, rmiContext, msg, RmiName_TableVersionInfo, Common.RmiID_TableVersionInfo);
        }

        private const string RmiName_NotifyRequestExistAccount = "NotifyRequestExistAccount";
        /// <summary>
        /// Layout: id 1109 and exist as an int, not a bool, so values other than 0 and 1 pass
        /// through unchanged.
        /// </summary>
        public bool NotifyRequestExistAccount(HostID remote, RmiContext rmiContext, int exist)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestExistAccount;
            msg.Write(rmiID);
            // For example, exist = 1 is written as id 1109 followed by the int 1.
            Nettention.Proud.Marshaler.Write(msg, exist);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestExistAccount, Common.RmiID_NotifyRequestExistAccount);
        }

        public bool NotifyRequestExistAccount(HostID[] remotes, RmiContext rmiContext, int exist)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestExistAccount;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, exist);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestExistAccount, Common.RmiID_NotifyRequestExistAccount);
        }

        private const string RmiName_NotifyRequestCreateAccountSuccess = "NotifyRequestCreateAccountSuccess";
        /// <summary>
        /// Sends id 1110 alone. The success case has no fields, while the failure case, 1111,
        /// carries a reason.
        /// </summary>
        public bool NotifyRequestCreateAccountSuccess(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestCreateAccountSuccess;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestCreateAccountSuccess, Common.RmiID_NotifyRequestCreateAccountSuccess);
        }

        public bool NotifyRequestCreateAccountSuccess(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestCreateAccountSuccess;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestCreateAccountSuccess, Common.RmiID_NotifyRequestCreateAccountSuccess);
        }

        private const string RmiName_NotifyRequestCreateAccountFailed = "NotifyRequestCreateAccountFailed";
        /// <summary>
        /// Layout: id 1111 and an int reason, sent as given with no check.
        /// </summary>
        public bool NotifyRequestCreateAccountFailed(HostID remote, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestCreateAccountFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestCreateAccountFailed, Common.RmiID_NotifyRequestCreateAccountFailed);
        }

        /// <summary>
        /// The array form sends one reason code to every host in remotes.
        /// </summary>
        public bool NotifyRequestCreateAccountFailed(HostID[] remotes, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestCreateAccountFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestCreateAccountFailed, Common.RmiID_NotifyRequestCreateAccountFailed);
        }

        private const string RmiName_NotifyRequestAuthoritySuccess = "NotifyRequestAuthoritySuccess";
        /// <summary>
        /// Layout: id 1112 and the account index as a long. Besides ClientAliveSync's time, which
        /// goes the other way, this is the only 64-bit field in either proxy.
        /// </summary>
        public bool NotifyRequestAuthoritySuccess(HostID remote, RmiContext rmiContext, long accountIdx)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestAuthoritySuccess;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, accountIdx);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestAuthoritySuccess, Common.RmiID_NotifyRequestAuthoritySuccess);
        }

        public bool NotifyRequestAuthoritySuccess(HostID[] remotes, RmiContext rmiContext, long accountIdx)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestAuthoritySuccess;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, accountIdx);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestAuthoritySuccess, Common.RmiID_NotifyRequestAuthoritySuccess);
        }

        private const string RmiName_NotifyRequestAuthorityFailed = "NotifyRequestAuthorityFailed";
        /// <summary>
        /// Layout: id 1113 and an int reason. It has the same shape as the other Failed messages
        /// and differs from them only in its id.
        /// </summary>
        public bool NotifyRequestAuthorityFailed(HostID remote, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestAuthorityFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestAuthorityFailed, Common.RmiID_NotifyRequestAuthorityFailed);
        }

        public bool NotifyRequestAuthorityFailed(HostID[] remotes, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyRequestAuthorityFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyRequestAuthorityFailed, Common.RmiID_NotifyRequestAuthorityFailed);
        }

        private const string RmiName_NotifyConversionSuccess = "NotifyConversionSuccess";
        /// <summary>
        /// Layout: id 1114 and dia as an int.
        /// </summary>
        public bool NotifyConversionSuccess(HostID remote, RmiContext rmiContext, int dia)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyConversionSuccess;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, dia);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyConversionSuccess, Common.RmiID_NotifyConversionSuccess);
        }

        /// <summary>
        /// The array form writes one dia value that is shared by every listed host.
        /// </summary>
        public bool NotifyConversionSuccess(HostID[] remotes, RmiContext rmiContext, int dia)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyConversionSuccess;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, dia);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyConversionSuccess, Common.RmiID_NotifyConversionSuccess);
        }

        private const string RmiName_NotifyConversionFailed = "NotifyConversionFailed";
        /// <summary>
        /// Layout: id 1115 and an int reason. 1115 is the last id in LoginS2C.Common.
        /// </summary>
        public bool NotifyConversionFailed(HostID remote, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyConversionFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyConversionFailed, Common.RmiID_NotifyConversionFailed);
        }

        /// <summary>
        /// The array form of the last message. Like every array overload here, it passes remotes
        /// directly, with no one-element wrapping step.
        /// </summary>
        public bool NotifyConversionFailed(HostID[] remotes, RmiContext rmiContext, int reason)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RmiID_NotifyConversionFailed;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, reason);
            return RmiSend(remotes, rmiContext, msg, RmiName_NotifyConversionFailed, Common.RmiID_NotifyConversionFailed);
        }

        /// <summary>
        /// Returns LoginS2C.Common.RmiIDList itself, the fifteen ids 1101 to 1115, so the list
        /// reported here changes only when that array does.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
