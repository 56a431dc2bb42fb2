/*
 * Builds and sends outgoing remote calls through the ProudNet RmiProxy base. Each method writes
 * its call's RmiID into a new Message, marshals its arguments after it in parameter order, and
 * passes the message to RmiSend along with the call's name and id. Every call has two overloads.
 * One wraps a single HostID in a one-element array; the other takes an array of recipients. Both
 * reach the same RmiSend path and return its bool result. No state is kept between calls, and
 * GetRmiIDList reports the ids this proxy works with.
 */
namespace EntryC2S
{
    using System;
    using Nettention.Proud;

    /// <summary>
    /// Adds no fields beyond the name constants, and all sending goes through the inherited
    /// RmiSend. The id each method writes comes from Common in this namespace. The byte layout a
    /// method produces is what the receiving side must read back field by field.
    /// </summary>
    internal class Proxy : RmiProxy
    {
        /// <summary>
        /// Each call has a RmiName_ constant holding its method name, but the sends pass the same
        /// text as a literal, so renaming a constant does not change what RmiSend receives.
        /// RmiName_First holds the same text as RequestNextLogon.
        /// </summary>
        private const string RmiName_RequestNextLogon = "RequestNextLogon";
        private const string RmiName_First = "RequestNextLogon";
        /// <summary>
        /// Single-recipient form: writes the RequestNextLogon id, then AccountID as a string and
        /// EntryCredential as a Guid, and sends to one host.
        /// </summary>
        public bool RequestNextLogon(HostID remote, RmiContext rmiContext, string AccountID, Guid EntryCredential)
        {
            // A fresh Message is built per call, so nothing from an earlier send carries into this
            // one.
            Message msg = new Message();
            RmiID rmiID = Common.RequestNextLogon;
            // The id goes in first so the receiver can pick the handler before reading any
            // argument. Every method in this class starts its message this way.
            msg.Write(rmiID);
            // Arguments follow in parameter order. The receiver must read AccountID and then
            // EntryCredential, and swapping these two writes would misalign every field it reads.
            Marshaler.Write(msg, AccountID);
            Marshaler.Write(msg, EntryCredential);
            // Wrapping the one host in a one-element array lets this overload share the array form
            // of RmiSend. The result matches calling the HostID[] overload with { remote }.
            HostID[] remotes = new HostID[] { remote };
            // RmiSend takes the message plus the call's name and id. This method returns its bool
            // unchanged, with no check of its own.
            return RmiSend(remotes, rmiContext, msg, "RequestNextLogon", Common.RequestNextLogon);
        }

        /// <summary>
        /// Multi-recipient form: builds the same message as the single-host overload and sends it
        /// to the hosts in remotes.
        /// </summary>
        public bool RequestNextLogon(HostID[] remotes, RmiContext rmiContext, string AccountID, Guid EntryCredential)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestNextLogon;
            msg.Write(rmiID);
            Marshaler.Write(msg, AccountID);
            Marshaler.Write(msg, EntryCredential);
            // rmiContext is passed straight through; no method in this class reads or alters it.
            return RmiSend(remotes, rmiContext, msg, "RequestNextLogon", Common.RequestNextLogon);
        }

        private const string RmiName_RequestReturnToEntry = "RequestReturnToEntry";
        /// <summary>
        /// The message is the id followed by one Guid, the credential.
        /// </summary>
        public bool RequestReturnToEntry(HostID remote, RmiContext rmiContext, Guid credential)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestReturnToEntry;
            msg.Write(rmiID);
            Marshaler.Write(msg, credential);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestReturnToEntry", Common.RequestReturnToEntry);
        }

        /// <summary>
        /// Writes the same fields as the single-host RequestReturnToEntry; only the recipient list
        /// differs.
        /// </summary>
        public bool RequestReturnToEntry(HostID[] remotes, RmiContext rmiContext, Guid credential)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestReturnToEntry;
            msg.Write(rmiID);
            Marshaler.Write(msg, credential);
            return RmiSend(remotes, rmiContext, msg, "RequestReturnToEntry", Common.RequestReturnToEntry);
        }

        private const string RmiName_RequestHeroSlots = "RequestHeroSlots";
        /// <summary>
        /// Carries no arguments. The message holds only the RequestHeroSlots id, so the receiver
        /// has nothing to read after dispatch.
        /// </summary>
        public bool RequestHeroSlots(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestHeroSlots;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestHeroSlots", Common.RequestHeroSlots);
        }

        /// <summary>
        /// Also id-only. The single-host and array overloads of each call must stay field-for-field
        /// identical, or the same id would arrive with two different layouts.
        /// </summary>
        public bool RequestHeroSlots(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestHeroSlots;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "RequestHeroSlots", Common.RequestHeroSlots);
        }

        private const string RmiName_RequestSelectHero = "RequestSelectHero";
        /// <summary>
        /// heroGuid is the only argument. RequestRemoveHero below writes the same single Guid, so
        /// the two messages differ only in their id.
        /// </summary>
        public bool RequestSelectHero(HostID remote, RmiContext rmiContext, Guid heroGuid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestSelectHero;
            msg.Write(rmiID);
            Marshaler.Write(msg, heroGuid);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestSelectHero", Common.RequestSelectHero);
        }

        public bool RequestSelectHero(HostID[] remotes, RmiContext rmiContext, Guid heroGuid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestSelectHero;
            msg.Write(rmiID);
            Marshaler.Write(msg, heroGuid);
            return RmiSend(remotes, rmiContext, msg, "RequestSelectHero", Common.RequestSelectHero);
        }

        private const string RmiName_RequestAddHero = "RequestAddHero";
        /// <summary>
        /// Writes heroName as a string, then five ints in the order heroType, hairShape, hairColor,
        /// faceShape, avatarIndex. Because the five ints share a type, a receiver reading them in
        /// another order would still succeed but assign values to the wrong fields. For example,
        /// hairShape 3 and hairColor 7 sent here would arrive as hairShape 7 and hairColor 3.
        /// </summary>
        public bool RequestAddHero(HostID remote, RmiContext rmiContext, string heroName, int heroType, int hairShape, int hairColor, int faceShape, int avatarIndex)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAddHero;
            msg.Write(rmiID);
            // Marshaler.Write picks its overload from the argument's C# type, so the string and
            // int parameter types here fix the wire format.
            Marshaler.Write(msg, heroName);
            Marshaler.Write(msg, heroType);
            Marshaler.Write(msg, hairShape);
            Marshaler.Write(msg, hairColor);
            Marshaler.Write(msg, faceShape);
            Marshaler.Write(msg, avatarIndex);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestAddHero", Common.RequestAddHero);
        }

        /// <summary>
        /// Must write exactly the six fields of the single-host RequestAddHero in the same order.
        /// Editing one overload without the other would give the same id two layouts.
        /// </summary>
        public bool RequestAddHero(HostID[] remotes, RmiContext rmiContext, string heroName, int heroType, int hairShape, int hairColor, int faceShape, int avatarIndex)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAddHero;
            msg.Write(rmiID);
            Marshaler.Write(msg, heroName);
            Marshaler.Write(msg, heroType);
            Marshaler.Write(msg, hairShape);
            Marshaler.Write(msg, hairColor);
            Marshaler.Write(msg, faceShape);
            Marshaler.Write(msg, avatarIndex);
            return RmiSend(remotes, rmiContext, msg, "RequestAddHero", Common.RequestAddHero);
        }

        private const string RmiName_RequestRemoveHero = "RequestRemoveHero";
        /// <summary>
        /// Same layout as RequestSelectHero: the id and one Guid.
        /// </summary>
        public bool RequestRemoveHero(HostID remote, RmiContext rmiContext, Guid heroGuid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestRemoveHero;
            msg.Write(rmiID);
            Marshaler.Write(msg, heroGuid);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestRemoveHero", Common.RequestRemoveHero);
        }

        public bool RequestRemoveHero(HostID[] remotes, RmiContext rmiContext, Guid heroGuid)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestRemoveHero;
            msg.Write(rmiID);
            Marshaler.Write(msg, heroGuid);
            return RmiSend(remotes, rmiContext, msg, "RequestRemoveHero", Common.RequestRemoveHero);
        }

        private const string RmiName_RequestLobbyList = "RequestLobbyList";
        /// <summary>
        /// Like RequestHeroSlots, this sends an id-only message.
        /// </summary>
        public bool RequestLobbyList(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestLobbyList;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestLobbyList", Common.RequestLobbyList);
        }

        public bool RequestLobbyList(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestLobbyList;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "RequestLobbyList", Common.RequestLobbyList);
        }

        private const string RmiName_ClientAliveSync = "ClientAliveSync";
        /// <summary>
        /// tServerTime goes out through the long overload of Marshaler.Write. Changing the
        /// parameter to int would change the layout the receiver must read.
        /// </summary>
        public bool ClientAliveSync(HostID remote, RmiContext rmiContext, long tServerTime)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientAliveSync;
            msg.Write(rmiID);
            Marshaler.Write(msg, tServerTime);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "ClientAliveSync", Common.ClientAliveSync);
        }

        public bool ClientAliveSync(HostID[] remotes, RmiContext rmiContext, long tServerTime)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientAliveSync;
            msg.Write(rmiID);
            Marshaler.Write(msg, tServerTime);
            return RmiSend(remotes, rmiContext, msg, "ClientAliveSync", Common.ClientAliveSync);
        }

        private const string RmiName_ClientPauseSync = "ClientPauseSync";
        /// <summary>
        /// bPause goes out through the bool overload of Marshaler.Write as the only argument.
        /// </summary>
        public bool ClientPauseSync(HostID remote, RmiContext rmiContext, bool bPause)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientPauseSync;
            msg.Write(rmiID);
            Marshaler.Write(msg, bPause);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "ClientPauseSync", Common.ClientPauseSync);
        }

        public bool ClientPauseSync(HostID[] remotes, RmiContext rmiContext, bool bPause)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ClientPauseSync;
            msg.Write(rmiID);
            Marshaler.Write(msg, bPause);
            return RmiSend(remotes, rmiContext, msg, "ClientPauseSync", Common.ClientPauseSync);
        }

        private const string RmiName_ExitFromPrologueStage = "ExitFromPrologueStage";
        /// <summary>
        /// ExitFromPrologueStage, NoticeReq, DiamondNotifyReq, ExpandCharSlotReq and RequestAlive
        /// all send messages holding only their id.
        /// </summary>
        public bool ExitFromPrologueStage(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ExitFromPrologueStage;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "ExitFromPrologueStage", Common.ExitFromPrologueStage);
        }

        public bool ExitFromPrologueStage(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ExitFromPrologueStage;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "ExitFromPrologueStage", Common.ExitFromPrologueStage);
        }

        private const string RmiName_NoticeReq = "NoticeReq";
        /// <summary>
        /// No arguments, so the RmiID alone tells the receiver which request this is.
        /// </summary>
        public bool NoticeReq(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.NoticeReq;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "NoticeReq", Common.NoticeReq);
        }

        public bool NoticeReq(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.NoticeReq;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "NoticeReq", Common.NoticeReq);
        }

        private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
        /// <summary>
        /// Id-only, like NoticeReq above.
        /// </summary>
        public bool DiamondNotifyReq(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.DiamondNotifyReq;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "DiamondNotifyReq", Common.DiamondNotifyReq);
        }

        public bool DiamondNotifyReq(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.DiamondNotifyReq;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "DiamondNotifyReq", Common.DiamondNotifyReq);
        }

        private const string RmiName_ExpandCharSlotReq = "ExpandCharSlotReq";
        /// <summary>
        /// Id-only as well; the single-host overload differs from the array one only in building
        /// the one-element recipient array.
        /// </summary>
        public bool ExpandCharSlotReq(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ExpandCharSlotReq;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "ExpandCharSlotReq", Common.ExpandCharSlotReq);
        }

        public bool ExpandCharSlotReq(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.ExpandCharSlotReq;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "ExpandCharSlotReq", Common.ExpandCharSlotReq);
        }

        private const string RmiName_RecommendFriendReq = "RecommendFriendReq";
        /// <summary>
        /// name is the only argument, written as one string.
        /// </summary>
        public bool RecommendFriendReq(HostID remote, RmiContext rmiContext, string name)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RecommendFriendReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, name);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RecommendFriendReq", Common.RecommendFriendReq);
        }

        public bool RecommendFriendReq(HostID[] remotes, RmiContext rmiContext, string name)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RecommendFriendReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, name);
            return RmiSend(remotes, rmiContext, msg, "RecommendFriendReq", Common.RecommendFriendReq);
        }

        private const string RmiName_UseLanguageReq = "UseLanguageReq";
        /// <summary>
        /// language travels through the byte overload of Marshaler.Write. Since the parameter is a
        /// byte, callers can only pass values 0 to 255.
        /// </summary>
        public bool UseLanguageReq(HostID remote, RmiContext rmiContext, byte language)
        {
            Message msg = new Message();
            RmiID rmiID = Common.UseLanguageReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, language);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "UseLanguageReq", Common.UseLanguageReq);
        }

        public bool UseLanguageReq(HostID[] remotes, RmiContext rmiContext, byte language)
        {
            Message msg = new Message();
            RmiID rmiID = Common.UseLanguageReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, language);
            return RmiSend(remotes, rmiContext, msg, "UseLanguageReq", Common.UseLanguageReq);
        }

        private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
        /// <summary>
        /// Writes buySeq as a long and resultCD as an int, then orderId, purchaseData and signiture
        /// as strings in that order. The three strings share a type, so their order is the only
        /// thing telling the receiver which is which.
        /// </summary>
        public bool InAppPurchaseResultReq(HostID remote, RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture)
        {
            Message msg = new Message();
            RmiID rmiID = Common.InAppPurchaseResultReq;
            msg.Write(rmiID);
            // buySeq is written before resultCD. Reordering these two would also change the byte
            // layout, because a long and an int differ in width.
            Marshaler.Write(msg, buySeq);
            Marshaler.Write(msg, resultCD);
            Marshaler.Write(msg, orderId);
            Marshaler.Write(msg, purchaseData);
            Marshaler.Write(msg, signiture);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "InAppPurchaseResultReq", Common.InAppPurchaseResultReq);
        }

        /// <summary>
        /// Must write the same five fields, in the same order and with the same types, as the
        /// single-host InAppPurchaseResultReq.
        /// </summary>
        public bool InAppPurchaseResultReq(HostID[] remotes, RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture)
        {
            Message msg = new Message();
            RmiID rmiID = Common.InAppPurchaseResultReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, buySeq);
            Marshaler.Write(msg, resultCD);
            Marshaler.Write(msg, orderId);
            Marshaler.Write(msg, purchaseData);
            Marshaler.Write(msg, signiture);
            return RmiSend(remotes, rmiContext, msg, "InAppPurchaseResultReq", Common.InAppPurchaseResultReq);
        }

        private const string RmiName_RequestAlive = "RequestAlive";
        /// <summary>
        /// RequestAlive carries no arguments.
        /// </summary>
        public bool RequestAlive(HostID remote, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAlive;
            msg.Write(rmiID);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "RequestAlive", Common.RequestAlive);
        }

        public bool RequestAlive(HostID[] remotes, RmiContext rmiContext)
        {
            Message msg = new Message();
            RmiID rmiID = Common.RequestAlive;
            msg.Write(rmiID);
            return RmiSend(remotes, rmiContext, msg, "RequestAlive", Common.RequestAlive);
        }

        private const string RmiName_CPIGiftReq = "CPIGiftReq";
        /// <summary>
        /// requestString is written as a single string.
        /// </summary>
        public bool CPIGiftReq(HostID remote, RmiContext rmiContext, string requestString)
        {
            Message msg = new Message();
            RmiID rmiID = Common.CPIGiftReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, requestString);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "CPIGiftReq", Common.CPIGiftReq);
        }

        public bool CPIGiftReq(HostID[] remotes, RmiContext rmiContext, string requestString)
        {
            Message msg = new Message();
            RmiID rmiID = Common.CPIGiftReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, requestString);
            return RmiSend(remotes, rmiContext, msg, "CPIGiftReq", Common.CPIGiftReq);
        }

        private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
        /// <summary>
        /// Writes macAddress as a string, productPrice as a float, then currency as a string.
        /// productPrice keeps float precision, so a price like 0.99 goes out as the nearest float
        /// value, not an exact decimal.
        /// </summary>
        public bool PurchaseLogReq(HostID remote, RmiContext rmiContext, string macAddress, float productPrice, string currency)
        {
            Message msg = new Message();
            RmiID rmiID = Common.PurchaseLogReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, macAddress);
            Marshaler.Write(msg, productPrice);
            Marshaler.Write(msg, currency);
            HostID[] remotes = new HostID[] { remote };
            return RmiSend(remotes, rmiContext, msg, "PurchaseLogReq", Common.PurchaseLogReq);
        }

        /// <summary>
        /// Array form, with the same three fields in the same order as the single-host
        /// PurchaseLogReq.
        /// </summary>
        public bool PurchaseLogReq(HostID[] remotes, RmiContext rmiContext, string macAddress, float productPrice, string currency)
        {
            Message msg = new Message();
            RmiID rmiID = Common.PurchaseLogReq;
            msg.Write(rmiID);
            Marshaler.Write(msg, macAddress);
            Marshaler.Write(msg, productPrice);
            Marshaler.Write(msg, currency);
            return RmiSend(remotes, rmiContext, msg, "PurchaseLogReq", Common.PurchaseLogReq);
        }

        /// <summary>
        /// Overrides the RmiProxy hook that reports this proxy's ids. The returned list is static
        /// data in Common, not built from the methods above, so adding a call here does not add its
        /// id to it.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            // Returns the shared array itself, not a copy.
            return Common.RmiIDList;
        }
    }
}
