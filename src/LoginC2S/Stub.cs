/*
 * Receives client-to-server login calls and hands each one to a handler delegate that the host can
 * replace. ProcessReceivedMessage reads an RmiID from the incoming message and picks the matching
 * case. That case reads the call's arguments in a fixed order, builds an RmiContext and invokes
 * the delegate field of the same name. Around each call it can also report the call with its
 * argument text and send before and after profiling summaries, switched by flags on the RmiStub
 * base. Every delegate starts as a lambda that returns false, so any call whose handler was never
 * assigned logs a not-implemented warning. An unknown id leaves the read position unchanged and
 * returns false.
 */
namespace LoginC2S
{
    using Nettention.Proud;
    using Zenvavan.Common.Auth;
    using Zenvavan;

    // C2S stands from Client to Server RMI.
    // S2C stands from Server to Client RMI.

    internal class Stub : Nettention.Proud.RmiStub
    {
        /***********************************************************************
        Declaring function pointers which should be invoked when messages are received from counterpart
         ***********************************************************************/
        private const string RmiName_RequestWorldList = "RequestWorldList";
        /// <summary>
        /// A handler receives the sender's HostID and a fresh RmiContext for each call. It returns
        /// true when it handled the call; false triggers a not-implemented warning in
        /// ProcessReceivedMessage.
        /// </summary>
        public delegate bool RequestWorldListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
        /// <summary>
        /// The default handler returns false, so a RequestWorldList call that arrives before the
        /// host assigns its own handler is logged as not implemented rather than throwing on a null
        /// delegate.
        /// </summary>
        public RequestWorldListDelegate RequestWorldList = new RequestWorldListDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) => { return false; } );

        #region RMI name array

        /// <summary>
        /// These names are passed to PostCheckReadMessage, to ShowNotImplementedRmiWarning and to
        /// the notify and profiling summaries, so logs and profiles identify the call by name
        /// instead of by its numeric id.
        /// </summary>
        private const string RmiName_First = "RequestWorldList";
        private const string RmiName_ConnectEntryServerReq = "ConnectEntryServerReq";
        private const string RmiName_RequestExistAccount = "RequestExistAccount";
        private const string RmiName_RequestCreateAccount = "RequestCreateAccount";
        private const string RmiName_RequestAuthority = "RequestAuthority";
        private const string RmiName_RequestConversion = "RequestConversion";
        private const string RmiName_ClientAliveSync = "ClientAliveSync";
        private const string RmiName_ClientPauseSync = "ClientPauseSync";

        #endregion

        #region RMI variables

        /// <summary>
        /// Each delegate type below gives the argument list a handler gets for one call. The
        /// parameters after rmiContext appear in the order the matching case reads them from the
        /// message.
        /// </summary>
        public delegate bool ConnectEntryServerReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string WorldName);
        /// <summary>
        /// As with RequestWorldList, every default handler below returns false. Assign a real
        /// handler to each field before messages arrive, or every such call only produces a
        /// warning.
        /// </summary>
        public ConnectEntryServerReqDelegate ConnectEntryServerReq = new ConnectEntryServerReqDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  string WorldName ) => { return false; } );
        public delegate bool RequestExistAccountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, string Vid);
        public RequestExistAccountDelegate RequestExistAccount = new RequestExistAccountDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte type, string Vid ) => { return false; } );
        /// <summary>
        /// This signature adds a DeviceInfo from Zenvavan.Common.Auth after the byte and string
        /// arguments, matching the read order in the RequestCreateAccount case.
        /// </summary>
        public delegate bool RequestCreateAccountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, string Vid, DeviceInfo info);
        public RequestCreateAccountDelegate RequestCreateAccount = new RequestCreateAccountDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte type, string Vid, DeviceInfo info ) => { return false; } );
        /// <summary>
        /// sessionKey sits between Vid and info, and the dispatch case reads it in that position.
        /// The notify log masks this argument instead of printing it.
        /// </summary>
        public delegate bool RequestAuthorityDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, string Vid, string sessionKey, DeviceInfo info);
        public RequestAuthorityDelegate RequestAuthority = new RequestAuthorityDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte type, string Vid, string sessionKey, DeviceInfo info ) => { return false; } );
        public delegate bool RequestConversionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string hiveVid, string guestVid);
        public RequestConversionDelegate RequestConversion = new RequestConversionDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  string hiveVid, string guestVid ) => { return false; } );
        /// <summary>
        /// tServerTime is a long that is passed through unchanged. The stub does no time conversion
        /// on it.
        /// </summary>
        public delegate bool ClientAliveSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long tServerTime);
        public ClientAliveSyncDelegate ClientAliveSync = new ClientAliveSyncDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  long tServerTime ) => { return false; } );
        public delegate bool ClientPauseSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bPause);
        public ClientPauseSyncDelegate ClientPauseSync = new ClientPauseSyncDelegate ( (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  bool bPause ) => { return false; } );
        
        #endregion

        // RmiID list.
        public override Nettention.Proud.RmiID[] GetRmiIDList
        {
            // This is the set of ids the base stub recognises as belonging to this stub. It comes
            // from LoginC2S.Common, the same class whose constants label the switch cases below,
            // so the list and the cases must agree.
            get { return LoginC2S.Common.RmiIDList; }
        }
        
        /***********************************************************************
        Processing a message if it is targeted to stub.
         ***********************************************************************/
        public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
        {
            // The sender id is taken once and reused for every handler call and summary.
            // rmiContext.sentFrom is read from the same property again.
            Nettention.Proud.HostID remote = pa.RemoteHostID;
            // A message with no known sender only produces a warning. Processing then continues
            // and the handler still runs with HostID_None as remote.
            if (remote == HostID.HostID_None)
            {
                ShowUnknownHostIDWarning(remote);
            }
            Nettention.Proud.Message packet = pa.ReadOnlyMessage;
            // The starting read offset is saved so the message can be rewound if this stub does
            // not handle it. A caller that retries the message then reads the id from the same
            // position.
            int packet_bak = packet.ReadOffset;
            Nettention.Proud.RmiID rmiID;
            // If the id cannot be read, for example because the message is empty or truncated, the
            // offset is restored and false is returned without calling any handler.
            if(!packet.Read(out rmiID))
            {
                packet.ReadOffset=packet_bak;
                return false;
            }

            // Each case follows the same order. It builds the context, reads the arguments,
            // post-checks the read, optionally notifies, optionally profiles the start, calls the
            // handler, warns if the handler returned false, and optionally profiles the end.
            switch(rmiID)
            {

                case Common.RequestWorldList:
                {

                    // A new RmiContext is created per call, so a handler that keeps the context
                    // does not see it overwritten by later messages. hostTag is passed through
                    // from the caller unchanged.
                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // This call has no arguments, so the post-check runs right after the id has
                    // been read.
                    core.PostCheckReadMessage(packet, RmiName_RequestWorldList);
                    if(enableNotifyCallFromStub)
                    {
                        // With no arguments, the notify text stays empty and only the id and name
                        // identify the call.
                        string strLog = string.Empty;
                        NotifyCallFromStub(Common.RequestWorldList, RmiName_RequestWorldList, strLog);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.RequestWorldList;
                        beforeRmiSummary.rmiName = RmiName_RequestWorldList;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    // Timing starts after the notify and before-profiling steps, so elapsedTime
                    // covers only the handler call.
                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = RequestWorldList(remote, rmiContext);
                    // A false return only logs a warning. The case still breaks and the method
                    // returns true, so the message counts as consumed either way.
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RequestWorldList);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.RequestWorldList;
                        afterRmiSummary.rmiName=RmiName_RequestWorldList;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        // elapsedTime is the difference between two millisecond readings. For
                        // example, a start of 5000 ms and an end of 5012 ms gives 12.
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
		
                case Common.ConnectEntryServerReq:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // WorldName is the only argument and is read with the Nettention marshaler.
                    // The sender must have written exactly one string after the id for the
                    // post-check to find the message fully read.
                    string WorldName; Nettention.Proud.Marshaler.Read(packet, out WorldName); 

                    // The post-check runs after all arguments are read, so it sees the read offset
                    // at the end of this call's payload.
                    core.PostCheckReadMessage(packet, RmiName_ConnectEntryServerReq);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        // The notify text joins each argument's ToString output with a trailing
                        // comma. A world name of "W1" gives "W1,".
                        logText=logText+WorldName.ToString()+",";
                        NotifyCallFromStub(Common.ConnectEntryServerReq, RmiName_ConnectEntryServerReq, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.ConnectEntryServerReq;
                        beforeRmiSummary.rmiName = RmiName_ConnectEntryServerReq;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = ConnectEntryServerReq(remote, rmiContext, WorldName);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ConnectEntryServerReq);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.ConnectEntryServerReq;
                        afterRmiSummary.rmiName=RmiName_ConnectEntryServerReq;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.RequestExistAccount:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // type is read before Vid, and this order must match the order in which the
                    // sender wrote them, because each read advances the same offset.
                    byte type; Nettention.Proud.Marshaler.Read(packet, out type); string Vid; Nettention.Proud.Marshaler.Read(packet, out Vid); 

                    core.PostCheckReadMessage(packet, RmiName_RequestExistAccount);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        // For type 3 and a Vid of "abc", the log text becomes "3,abc,".
                        logText=logText+type.ToString()+",";
                        logText=logText+Vid.ToString()+",";
                        NotifyCallFromStub(Common.RequestExistAccount, RmiName_RequestExistAccount, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.RequestExistAccount;
                        beforeRmiSummary.rmiName = RmiName_RequestExistAccount;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    // The arguments are passed in the order they were read. Changing the delegate
                    // signature means changing this call, the reads and the log text together.
                    bool __ret = RequestExistAccount(remote, rmiContext, type, Vid);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RequestExistAccount);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.RequestExistAccount;
                        afterRmiSummary.rmiName=RmiName_RequestExistAccount;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.RequestCreateAccount:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // DeviceInfo is read with the Zenvavan marshaler rather than the Nettention one
                    // because it is a game-specific type. It comes last, after the two built-in
                    // values.
                    byte type; Nettention.Proud.Marshaler.Read(packet, out type); string Vid; Nettention.Proud.Marshaler.Read(packet, out Vid); DeviceInfo info; Zenvavan.Marshaler.Read(packet, out info); 

                    // Because DeviceInfo is read by a different marshaler, the post-check also
                    // catches a Zenvavan.Marshaler.Read that consumes fewer bytes than the sender
                    // wrote.
                    core.PostCheckReadMessage(packet, RmiName_RequestCreateAccount);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        logText=logText+type.ToString()+",";
                        logText=logText+Vid.ToString()+",";
                        // info's text comes from DeviceInfo.ToString, so what appears in the log
                        // depends on that type's override.
                        logText=logText+info.ToString()+",";
                        NotifyCallFromStub(Common.RequestCreateAccount, RmiName_RequestCreateAccount, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.RequestCreateAccount;
                        beforeRmiSummary.rmiName = RmiName_RequestCreateAccount;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    // The handler receives the DeviceInfo exactly as it was read. The stub does
                    // not check or change it.
                    bool __ret = RequestCreateAccount(remote, rmiContext, type, Vid, info);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RequestCreateAccount);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.RequestCreateAccount;
                        afterRmiSummary.rmiName=RmiName_RequestCreateAccount;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.RequestAuthority:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // The four arguments are read in the order type, Vid, sessionKey, info, and
                    // the last one again uses Zenvavan.Marshaler. Any change to this order must
                    // also be made on the sending side.
                    byte type; Nettention.Proud.Marshaler.Read(packet, out type); string Vid; Nettention.Proud.Marshaler.Read(packet, out Vid); string sessionKey; Nettention.Proud.Marshaler.Read(packet, out sessionKey); DeviceInfo info; Zenvavan.Marshaler.Read(packet, out info); 

                    core.PostCheckReadMessage(packet, RmiName_RequestAuthority);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        logText=logText+type.ToString()+",";
                        logText=logText+Vid.ToString()+",";
                        // The session key is never added to the notify text. A fixed "****" takes
                        // its place, so the log shows four fields while leaving the key's value
                        // out.
                        logText=logText+"****"+",";
                        logText=logText+info.ToString()+",";
                        NotifyCallFromStub(Common.RequestAuthority, RmiName_RequestAuthority, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.RequestAuthority;
                        beforeRmiSummary.rmiName = RmiName_RequestAuthority;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    // The handler still receives the real sessionKey. Only the log text is masked.
                    bool __ret = RequestAuthority(remote, rmiContext, type, Vid, sessionKey, info);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RequestAuthority);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.RequestAuthority;
                        afterRmiSummary.rmiName=RmiName_RequestAuthority;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.RequestConversion:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // hiveVid is read before guestVid, and the handler receives them in the same
                    // order. Swapping either the reads or the parameters would silently exchange
                    // the two values.
                    string hiveVid; Nettention.Proud.Marshaler.Read(packet, out hiveVid); string guestVid; Nettention.Proud.Marshaler.Read(packet, out guestVid); 

                    core.PostCheckReadMessage(packet, RmiName_RequestConversion);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        logText=logText+hiveVid.ToString()+",";
                        logText=logText+guestVid.ToString()+",";
                        NotifyCallFromStub(Common.RequestConversion, RmiName_RequestConversion, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.RequestConversion;
                        beforeRmiSummary.rmiName = RmiName_RequestConversion;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    // Both string arguments go straight to the handler. The stub does not compare
                    // them or check them for empty values.
                    bool __ret = RequestConversion(remote, rmiContext, hiveVid, guestVid);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RequestConversion);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.RequestConversion;
                        afterRmiSummary.rmiName=RmiName_RequestConversion;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.ClientAliveSync:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // tServerTime is read as a 64-bit value. The sender has to write a long here,
                    // or the post-check will see a wrong read length.
                    long tServerTime; Nettention.Proud.Marshaler.Read(packet, out tServerTime); 

                    core.PostCheckReadMessage(packet, RmiName_ClientAliveSync);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        // The long is logged in its default decimal text form, for example
                        // "1700,".
                        logText=logText+tServerTime.ToString()+",";
                        NotifyCallFromStub(Common.ClientAliveSync, RmiName_ClientAliveSync, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.ClientAliveSync;
                        beforeRmiSummary.rmiName = RmiName_ClientAliveSync;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = ClientAliveSync(remote, rmiContext, tServerTime);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ClientAliveSync);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.ClientAliveSync;
                        afterRmiSummary.rmiName=RmiName_ClientAliveSync;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;
        
        		
                case Common.ClientPauseSync:
                {

                    RmiContext rmiContext=new RmiContext();
                    rmiContext.sentFrom=pa.RemoteHostID;
                    rmiContext.relayed=pa.IsRelayed;
                    rmiContext.hostTag = hostTag;
                    // bPause is read as a bool with the Nettention marshaler.
                    bool bPause; Nettention.Proud.Marshaler.Read(packet, out bPause); 

                    core.PostCheckReadMessage(packet, RmiName_ClientPauseSync);
                    if(enableNotifyCallFromStub)
                    {
                        string logText=string.Empty;
                        // bool.ToString gives "True" or "False", so the log text is "True," or
                        // "False,".
                        logText=logText+bPause.ToString()+",";
                        NotifyCallFromStub(Common.ClientPauseSync, RmiName_ClientPauseSync, logText);
                    }
                    if(enableStubProfiling)
                    {
                        BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                        beforeRmiSummary.rmiID = Common.ClientPauseSync;
                        beforeRmiSummary.rmiName = RmiName_ClientPauseSync;
                        beforeRmiSummary.hostID = remote;
                        beforeRmiSummary.hostTag = hostTag;
                        BeforeRmiInvocation(beforeRmiSummary);
                    }

                    long beforeTime = PreciseCurrentTime.GetTimeMs();
                    bool __ret = ClientPauseSync(remote, rmiContext, bPause);
                    if(!__ret)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ClientPauseSync);
                    }

                    if(enableStubProfiling)
                    {
                        AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                        afterRmiSummary.rmiID = Common.ClientPauseSync;
                        afterRmiSummary.rmiName=RmiName_ClientPauseSync;
                        afterRmiSummary.hostID=remote;
                        afterRmiSummary.hostTag = hostTag;
                        afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeTime;
                        AfterRmiInvocation(afterRmiSummary);
                    }
                } break;

                // An id that matches no case is not one of this stub's calls. The offset is
                // rewound to where the id began.
                default:
                    // Restoring the offset leaves the message as it was on entry, so it can be
                    // read again from the start.
                    packet.ReadOffset=packet_bak;
                    return false;
            }

            // Returning true means this stub handled the id. That holds even when the handler
            // returned false, because that outcome only produced a warning.
            return true;
        }
    }

}
