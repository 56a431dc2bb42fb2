/*
 * Turns each client request into a ProudNet message and sends it to one or more hosts. Every
 * method builds a new Message, writes the request's id from LoginC2S.Common first, then writes its
 * arguments in a fixed order. It passes the message to RmiSend with the request's name and id.
 * Each request has two overloads: one takes a single HostID and wraps it in a one-element array,
 * the other takes an array of hosts. Both end in the same RmiSend call and write the same bytes,
 * and the bool from RmiSend goes straight back to the caller.
 */
namespace LoginC2S
{
    using Nettention.Proud;

    /// <summary>
    /// Sends the client's requests to the login server (ids 1001 to 1008 from LoginC2S.Common);
    /// each request writes its arguments in the order LoginC2S.Stub reads them.
    /// </summary>
    internal class Proxy : RmiProxy
    {
        /// <summary>
        /// RmiSend gets this name next to the id. The message body for this request holds only the
        /// id, because the request has no arguments.
        /// </summary>
        private const string RmiName_RequestWorldList = "RequestWorldList";
        private const string RmiName_First = "RequestWorldList";
        /// <summary>
        /// In the single-host form the payload is just id 1001.
        /// </summary>
        public bool RequestWorldList(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestWorldList;
            // Every method in this class writes the id before any argument, so the first field of
            // each message is always its id.
            msg.Write(rmiID);
            // Wrapping the one target lets both overloads share the array-based RmiSend call.
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestWorldList, Common.RequestWorldList);
        }

        /// <summary>
        /// The array form sends one request to several hosts. The array goes to RmiSend as given,
        /// with no length or null check here.
        /// </summary>
        public bool RequestWorldList(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestWorldList;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestWorldList, Common.RequestWorldList);
        }

        private const string RmiName_ConnectEntryServerReq = "ConnectEntryServerReq";
        /// <summary>
        /// Layout: id 1002, then WorldName as a string.
        /// </summary>
        public bool ConnectEntryServerReq(HostID remote, RmiContext rmiContext, string WorldName)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ConnectEntryServerReq;
            msg.Write(rmiID);
            // WorldName goes to the marshaler unchanged. This method does not check it for null or
            // empty.
            Nettention.Proud.Marshaler.Write(msg, WorldName);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ConnectEntryServerReq, Common.ConnectEntryServerReq);
        }

        public bool ConnectEntryServerReq(HostID[] remotes, RmiContext rmiContext, string WorldName)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ConnectEntryServerReq;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, WorldName);
            return RmiSend(remotes, rmiContext, msg, RmiName_ConnectEntryServerReq, Common.ConnectEntryServerReq);
        }

        private const string RmiName_RequestExistAccount = "RequestExistAccount";
        /// <summary>
        /// Layout: id 1003, the byte type, then Vid. For example, type 1 with Vid "abc" is written
        /// as id 1003, byte 1, then the string "abc", in that order.
        /// </summary>
        public bool RequestExistAccount(HostID remote, RmiContext rmiContext, byte type, string Vid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestExistAccount;
            msg.Write(rmiID);
            // Writing type before Vid is part of the wire format. The receiving side reads fields
            // in the order they were written, so swapping these two writes would shift every field
            // after the id.
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestExistAccount, Common.RequestExistAccount);
        }

        public bool RequestExistAccount(HostID[] remotes, RmiContext rmiContext, byte type, string Vid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestExistAccount;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestExistAccount, Common.RequestExistAccount);
        }

        private const string RmiName_RequestCreateAccount = "RequestCreateAccount";
        /// <summary>
        /// Layout: id 1004, type, Vid, then DeviceInfo. DeviceInfo is written by Zenvavan.Marshaler
        /// instead of Nettention.Proud.Marshaler, so its byte form is whatever that writer defines.
        /// </summary>
        public bool RequestCreateAccount(HostID remote, RmiContext rmiContext, byte type, string Vid, Zenvavan.Common.Auth.DeviceInfo info)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestCreateAccount;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            Zenvavan.Marshaler.Write(msg, info);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestCreateAccount, Common.RequestCreateAccount);
        }

        public bool RequestCreateAccount(HostID[] remotes, RmiContext rmiContext, byte type, string Vid, Zenvavan.Common.Auth.DeviceInfo info)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestCreateAccount;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            Zenvavan.Marshaler.Write(msg, info);
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestCreateAccount, Common.RequestCreateAccount);
        }

        private const string RmiName_RequestAuthority = "RequestAuthority";
        /// <summary>
        /// Layout: id 1005, type, Vid, sessionKey, then DeviceInfo. This is the
        /// RequestCreateAccount layout with sessionKey placed between Vid and info.
        /// </summary>
        public bool RequestAuthority(HostID remote, RmiContext rmiContext, byte type, string Vid, string sessionKey, Zenvavan.Common.Auth.DeviceInfo info)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAuthority;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            // sessionKey is written as a plain string field, like Vid. This class does not change
            // it.
            Nettention.Proud.Marshaler.Write(msg, sessionKey);
            Zenvavan.Marshaler.Write(msg, info);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestAuthority, Common.RequestAuthority);
        }

        public bool RequestAuthority(HostID[] remotes, RmiContext rmiContext, byte type, string Vid, string sessionKey, Zenvavan.Common.Auth.DeviceInfo info)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAuthority;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, type);
            Nettention.Proud.Marshaler.Write(msg, Vid);
            Nettention.Proud.Marshaler.Write(msg, sessionKey);
            Zenvavan.Marshaler.Write(msg, info);
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestAuthority, Common.RequestAuthority);
        }

        private const string RmiName_RequestConversion = "RequestConversion";
        /// <summary>
        /// Layout: id 1006, hiveVid, then guestVid. Both are strings, so swapping the two arguments
        /// at a call site still compiles and sends them in swapped slots.
        /// </summary>
        public bool RequestConversion(HostID remote, RmiContext rmiContext, string hiveVid, string guestVid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestConversion;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, hiveVid);
            Nettention.Proud.Marshaler.Write(msg, guestVid);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestConversion, Common.RequestConversion);
        }

        public bool RequestConversion(HostID[] remotes, RmiContext rmiContext, string hiveVid, string guestVid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestConversion;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, hiveVid);
            Nettention.Proud.Marshaler.Write(msg, guestVid);
            return RmiSend(remotes, rmiContext, msg, RmiName_RequestConversion, Common.RequestConversion);
        }

        private const string RmiName_ClientAliveSync = "ClientAliveSync";
        /// <summary>
        /// Layout: id 1007 and one long. The value is only marshaled here; it is never read or
        /// adjusted.
        /// </summary>
        public bool ClientAliveSync(HostID remote, RmiContext rmiContext, long tServerTime)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientAliveSync;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, tServerTime);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ClientAliveSync, Common.ClientAliveSync);
        }

        public bool ClientAliveSync(HostID[] remotes, RmiContext rmiContext, long tServerTime)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientAliveSync;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, tServerTime);
            return RmiSend(remotes, rmiContext, msg, RmiName_ClientAliveSync, Common.ClientAliveSync);
        }

        private const string RmiName_ClientPauseSync = "ClientPauseSync";
        /// <summary>
        /// Layout: id 1008 and one bool.
        /// </summary>
        public bool ClientPauseSync(HostID remote, RmiContext rmiContext, bool bPause)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientPauseSync;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, bPause);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, RmiName_ClientPauseSync, Common.ClientPauseSync);
        }

        public bool ClientPauseSync(HostID[] remotes, RmiContext rmiContext, bool bPause)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientPauseSync;
            msg.Write(rmiID);
            Nettention.Proud.Marshaler.Write(msg, bPause);
            return RmiSend(remotes, rmiContext, msg, RmiName_ClientPauseSync, Common.ClientPauseSync);
        }

        /// <summary>
        /// Returns the shared static array from LoginC2S.Common itself, not a copy, so every
        /// instance of this proxy reports the same eight ids.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
