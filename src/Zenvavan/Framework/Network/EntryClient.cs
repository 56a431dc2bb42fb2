/*
 * Runs the client side of the entry-server connection by wiring the network client's connection
 * events and each server-to-client handler, then sending requests through the client-to-server
 * proxy. Start must run before Connect so that JoinServerComplete, LeaveServer and the stub
 * handlers are in place, and those handlers then fire from FrameMove. After a join, m_bReturnEntry
 * chooses between a return-from-lobby request and a next-logon request. The replies update
 * NetworkManager's state, hero slots, lobby info and server time. Most other messages are logged
 * and passed on to InvokeListenerCallBack as an object array of remote, context and payload.
 */
using System;
using Nettention.Proud;
using Zenvavan.Common.Character;
using Zenvavan.Common.Network.Error;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Notice;
using UnityEngine;
using System.Collections;
using Zenvavan.Framework.ThirdParty;
using Console = Zenvavan.Game.UI.OutPlay.Console;

namespace Zenvavan.Framework.Network
{
    public class EntryClient : ClientBase
    {
        /// <summary>
        /// Outgoing calls go through this proxy and incoming ones are routed to this stub. Both
        /// only take effect once Start attaches them to m_kNetClient.
        /// </summary>
        EntryC2S.Proxy m_c2sProxy = new EntryC2S.Proxy();
        EntryS2C.Stub  m_s2cStub = new EntryS2C.Stub();

        int   m_iRetryConnCount;   // 재 접속요청 시도횟수
        /// <summary>
        /// m_fCurTime and m_fPreTime are only compared in FrameMove, which moves m_fPreTime up to
        /// m_fCurTime once they are at least 10 seconds apart.
        /// </summary>
        float m_fCurTime;
        float m_fPreTime;
        /// <summary>
        /// Set through pReturnEntry before connecting when coming back from the lobby.
        /// JoinServerComplete reads it once and then clears it.
        /// </summary>
        bool  m_bReturnEntry;      // 현재 EntryServer의 상태정보

        /// <summary>
        /// Holds only the most recent RequestRemoveHero target. A second remove sent before the
        /// first reply arrives overwrites it, so NotifyRemoveHeroSuccess clears the later hero.
        /// </summary>
        Guid m_cDelHero = Guid.Empty;           // 삭제하고자 했던 영웅의 Guid

        public bool pReturnEntry
        {
            get { return m_bReturnEntry; }
            set { m_bReturnEntry = value; }
        }

        public EntryClient()
        {
        }

        /// <summary>
        /// Each handler must be assigned before AttachStub and Connect. Any stub delegate left
        /// unassigned has no local method behind it, so that message gets no handling here.
        /// </summary>
        public override void Start()
        {
            m_kNetClient.JoinServerCompleteHandler = new NetClient.JoinServerCompleteDelegate(JoinServerComplete);
            m_kNetClient.LeaveServerHandler = new NetClient.LeaveServerDelegate(LeaveServer);
            m_kNetClient.ErrorHandler = new NetCore.ErrorInfoDelegate(Error); 
            m_kNetClient.WarningHandler = new NetCore.ErrorInfoDelegate(Warning); 
            m_kNetClient.InformationHandler = new NetCore.ErrorInfoDelegate(Information); 
            m_kNetClient.ExceptionHandler = new NetCore.ExceptionDelegate(Exception);

            m_s2cStub.HeroList_Begin = new EntryS2C.Stub.HeroList_BeginDelegate(HeroList_Begin);
            m_s2cStub.HeroList_Add = new EntryS2C.Stub.HeroList_AddDelegate(HeroList_Add);
            m_s2cStub.HeroList_End = new EntryS2C.Stub.HeroList_EndDelegate(HeroList_End);
            m_s2cStub.NotifyAddHeroSuccess = new EntryS2C.Stub.NotifyAddHeroSuccessDelegate(NotifyAddHeroSuccess);
            m_s2cStub.NotifyUnauthedAccess = new EntryS2C.Stub.NotifyUnauthedAccessDelegate(NotifyUnauthedAccess);
            m_s2cStub.NotifySelectedHero = new EntryS2C.Stub.NotifySelectedHeroDelegate(NotifySelectedHero);
            m_s2cStub.NotifySelectHeroSuccess = new EntryS2C.Stub.NotifySelectHeroSuccessDelegate(NotifySelectHeroSuccess);
            m_s2cStub.NotifyReturnToEntryFailed = new EntryS2C.Stub.NotifyReturnToEntryFailedDelegate(NotifyReturnToEntryFailed);
            m_s2cStub.HeroSlotOpenNotify = new EntryS2C.Stub.HeroSlotOpenNotifyDelegate(HeroSlotOpenNotify);
            m_s2cStub.ErrorNotify = new EntryS2C.Stub.ErrorNotifyDelegate(ErrorNotify);
            m_s2cStub.NotifyRemoveHeroSuccess = new EntryS2C.Stub.NotifyRemoveHeroSuccessDelegate(NotifyRemoveHeroSuccess);
            m_s2cStub.LobbyList_Begin = new EntryS2C.Stub.LobbyList_BeginDelegate(LobbyList_Begin);
            m_s2cStub.LobbyList_Add = new EntryS2C.Stub.LobbyList_AddDelegate(LobbyList_Add);
            m_s2cStub.LobbyList_End = new EntryS2C.Stub.LobbyList_EndDelegate(LobbyList_End);
            m_s2cStub.NotifyNextLogonSuccess = new EntryS2C.Stub.NotifyNextLogonSuccessDelegate(NotifyNextLogonSuccess);
            m_s2cStub.NotifyNextLogonFailed = new EntryS2C.Stub.NotifyNextLogonFailedDelegate(NotifyNextLogonFailed);
            m_s2cStub.EnterPrologueStage = new EntryS2C.Stub.EnterPrologueStageDelegate(EnterPrologueStage);

            m_s2cStub.ServerTimeNotify = new EntryS2C.Stub.ServerTimeNotifyDelegate(ServerTimeNotifyDelegate);

            m_s2cStub.NoticeAck = new EntryS2C.Stub.NoticeAckDelegate(NoticeAckDelegate);
            m_s2cStub.NoticeShoutNotify = new EntryS2C.Stub.NoticeShoutNotifyDelegate(NoticeShoutNotifyDelegate);
            m_s2cStub.NoticeShoutListNotify = new EntryS2C.Stub.NoticeShoutListNotifyDelegate(NoticeShoutListNotifyDelegate);
            m_s2cStub.NotifyGamerInfo = new EntryS2C.Stub.NotifyGamerInfoDelegate(NotifyGamerInfoDelegate);
            m_s2cStub.DiamondNotifyAck = new EntryS2C.Stub.DiamondNotifyAckDelegate(DiamondNotifyAckDelegate);
            m_s2cStub.ExpandCharSlotAck = new EntryS2C.Stub.ExpandCharSlotAckDelegate(ExpandCharSlotAckDelegate);
            m_s2cStub.RecommendFriendNotify = new EntryS2C.Stub.RecommendFriendNotifyDelegate(RecommendFriendNotifyDelegate);
            m_s2cStub.RecommendFriendAck = new EntryS2C.Stub.RecommendFriendAckDelegate(RecommendFriendAckDelegate);
            m_s2cStub.InAppPurchaseResultAck = new EntryS2C.Stub.InAppPurchaseResultAckDelegate(InAppPurchaseResultAckDelegate);
            m_s2cStub.CPIGiftAck = new EntryS2C.Stub.CPIGiftAckDelegate(CPIGiftAckDelegate);
            m_s2cStub.PopupMsgNotify = new EntryS2C.Stub.PopupMsgNotifyDelegate(PopupMsgNotify);

            // Attaching links the proxy and stub to this connection. Without it, requests are not
            // sent and handlers are not invoked.
            m_kNetClient.AttachProxy(m_c2sProxy);
            m_kNetClient.AttachStub(m_s2cStub);

            // Sets the process flag from the base class once wiring is complete.
            m_bEnableProcess = true;
        }

        public override void FrameMove()
        {
            // Pumps the network client. The join, leave and RMI handlers registered in Start run
            // inside this call on the calling thread, so FrameMove must be called every frame.
            m_kNetClient.FrameMove();
            if (m_bActive)
            {
                float fDiff = m_fCurTime - m_fPreTime;

                if (fDiff >= 10.0f)
                {
                    m_fPreTime = m_fCurTime;
                }
            }
        }

        public override bool Connect(NetConnectionParam i_cParam)
        {
            return m_kNetClient.Connect(i_cParam);
        }

        /// <summary>
        /// Resets m_bActive and the retry counter along with the connection. This lets a later
        /// connect and RetryConnect start counting again from zero.
        /// </summary>
        public override void Disconnect()
        {
            m_kNetClient.Disconnect();
            m_bActive = false;
            m_iRetryConnCount = 0;
        }

        void JoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
        {
            // The hero list is cleared before the result is checked, so it is also left empty when
            // the join fails.
            Core.BaseMonoSingleton<NetworkManager>.instance.ClearHeroList();

            // 접속에 성공하지 못했으니 종료
            if (info.errorType != ErrorType.ErrorType_Ok)
            {
                PopupMessage.errorNotify(ERROR_CODE.ERROR_SERVER_NOT_ACK);
                return;
            }

            Console.AddMessage("Connected Entry Server");

            Core.BaseMonoSingleton<NetworkManager>.instance.m_eNetState 
                = NetworkManager.NetState.eEntry_Connected;

            // true means the client is returning from the lobby and reuses NetworkManager's lobby
            // credential. false means a first entry after login, which sends the account ID with
            // the separate entry credential.
            if (m_bReturnEntry)
            {
                Debug.Log("===== RequestReturnToEntry");
                RequestReturnToEntry(Core.BaseMonoSingleton<NetworkManager>.instance.pCredential);    // 로비에서 호출요청
                Console.AddMessage("JoinServerComplete");
                // Cleared after the request so any later reconnect takes the next-logon path
                // unless the flag is set again.
                m_bReturnEntry = false;
            }
            else   // 관리자 서버가 정상 접속이 되었다.     
            {
                Debug.Log("===== RequestNextLogon");
                RequestNextLogon(AccountInfo.instance.pUserID, Core.BaseMonoSingleton<NetworkManager>.instance.pEntryCredential);          // 엔트리서버에 재접속 요청
            }
        }

        void LeaveServer(ErrorInfo errorInfo)
        {
            // Disconnect runs first so m_bActive and the retry count are reset before the
            // reconnect popup is offered.
            Disconnect();
            Debug.LogError("-------Entry LeaveServer ---------");
            Debug.LogError(string.Format("errorType : {0}, ", errorInfo.errorType));
            Debug.LogError(string.Format("detailType : {0}, ", errorInfo.detailType));
            Debug.LogError(string.Format("comment : {0}, ", errorInfo.comment));
            BaseSingleton<DisconnectInfo>.instance.popupReconectEntryServer();
        }

        void Error(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnError: " + errorInfo.ToString() );
        }

        void Warning(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnWarning: " + errorInfo.ToString() );
        }

        void Information(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnInformation: " + errorInfo.ToString() );
        }

        /// <summary>
        /// Each Request method returns the proxy call's bool result directly. The server's answer
        /// arrives later through a stub handler such as NotifyAddHeroSuccess or ErrorNotify.
        /// </summary>
        public bool RequestAddHero(string i_strName, int i_nType, int i_nHairShape, 
            int i_nHairCol, int i_nFaceShape, int i_AvatarIndex)
        {
            // Hero, credential, purchase and alive requests use SecureReliableSend. The sync,
            // notice, language, friend, slot-expansion and purchase-log calls use plain
            // ReliableSend.
            return m_c2sProxy.RequestAddHero(HostID.HostID_Server, RmiContext.SecureReliableSend, 
                i_strName, i_nType, i_nHairShape, i_nHairCol, i_nFaceShape, i_AvatarIndex);
        }

        public bool RequestCharSlots()
        {
            return m_c2sProxy.RequestHeroSlots(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool RequestSelectHero(Guid i_cHero)
        {
            return m_c2sProxy.RequestSelectHero(HostID.HostID_Server, RmiContext.SecureReliableSend, i_cHero);
        }

        public bool RequestRemoveHero(Guid i_cHero)
        {
            // The Guid is stored before sending because NotifyRemoveHeroSuccess has no hero
            // argument and relies on this field to find the slot to clear.
            m_cDelHero = i_cHero;
            return m_c2sProxy.RequestRemoveHero(HostID.HostID_Server, RmiContext.SecureReliableSend, i_cHero);
        }

        public bool RequestLobbyList()
        {
            return m_c2sProxy.RequestLobbyList(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool RequestReturnToEntry(Guid kCridential)
        {
            return m_c2sProxy.RequestReturnToEntry(HostID.HostID_Server, RmiContext.SecureReliableSend, kCridential);
        }

        public bool RequestNextLogon(string AccoundID, Guid EntryCredential)
        {
            return m_c2sProxy.RequestNextLogon(HostID.HostID_Server, RmiContext.SecureReliableSend, AccoundID, EntryCredential);
        }

        public bool ClientAliveSync(long tServerTime)
        {
            return m_c2sProxy.ClientAliveSync(HostID.HostID_Server, RmiContext.ReliableSend, tServerTime);
        }

        public bool ClientPauseSync(bool bPause)
        {
            return m_c2sProxy.ClientPauseSync(HostID.HostID_Server, RmiContext.ReliableSend, bPause);
        }

        public bool ExitFromPrologueStage()
        {
            // Resets the selected hero's skill slots to eight zeroed entries before telling the
            // server the prologue is over.
            Core.BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pSkillSlot = new int[8];
            return m_c2sProxy.ExitFromPrologueStage(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool NoticReq()
        {
            return m_c2sProxy.NoticeReq(HostID.HostID_Server, RmiContext.ReliableSend);
        }

		public bool DiamondNotifyReq()
		{
			return m_c2sProxy.DiamondNotifyReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

        public bool ExpandCharSlotReq()
		{
			return m_c2sProxy.ExpandCharSlotReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool RecommendFriendReq(string friendName)
		{
			return m_c2sProxy.RecommendFriendReq(HostID.HostID_Server, RmiContext.ReliableSend, friendName);
		}

		public bool UseLanguageReq(byte language)
		{
			return m_c2sProxy.UseLanguageReq(HostID.HostID_Server, RmiContext.ReliableSend, language);
		}

		public bool InAppPurchaseResultReq(long buySeq, int resultCD, string orderId, string purchaseData, string signiture)
		{
            Debug.Log("EntryClient m_c2sProxy.InAppPurchaseResultReq, " + buySeq + "," + resultCD + "," + orderId);
			return m_c2sProxy.InAppPurchaseResultReq(HostID.HostID_Server, RmiContext.SecureReliableSend, buySeq, resultCD, orderId, purchaseData, signiture);
		}

		public bool RequestAlive()
		{
			return m_c2sProxy.RequestAlive(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool CPIGiftReq(string requestString)
		{
			return m_c2sProxy.CPIGiftReq(HostID.HostID_Server, RmiContext.SecureReliableSend, requestString);
		}

		public bool PurchaseLogReq(string macAddress, float productPrice, string currency)
		{
			return m_c2sProxy.PurchaseLogReq(HostID.HostID_Server, RmiContext.ReliableSend, macAddress, productPrice, currency);
		}

        /// <summary>
        /// Clears m_bActive so FrameMove stops its timer check, but unlike the failed-logon
        /// handlers it does not call Disconnect. Handlers return true to tell the stub the message
        /// was handled.
        /// </summary>
        bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
        {
           
            Debug.LogError("EntryClient NotifyUnauthedAccess");
            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();
            m_bActive = false;

            return true;
        }

        bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
        {
            Console.AddMessage(errTxt);
            return true;
        }

        bool NotifyReturnToLoginFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Console.AddMessage("Fail to return Login Server: " + ErrorInfo.TypeToString(reason));

            Debug.LogError(string.Format("errorType : {0}, ", reason));
            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();

            return true;
        }

        bool NotifySelectCharSuccess(HostID remote, RmiContext rmiContext, string heroname)
        {
            return true;
        }

        bool NotifySelectCharFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Console.AddMessage("Fail to Select Character: " + ErrorInfo.TypeToString(reason));
            return true;
        }

        bool NotifySelectedChar(HostID remote, RmiContext rmiContext, Guid heroGuid)
        {
            return true;
        }

        bool HeroList_Begin(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        bool HeroList_Add(HostID remote, RmiContext rmiContext, CHeroInfo charinfo)
        {
            Console.AddMessage("OnHeroList_Add " );
            // NetworkManager is updated before listeners are notified, so a listener reading the
            // hero list already sees this entry.
            Core.BaseMonoSingleton<NetworkManager>.instance.OnUpdateHeroInfo(charinfo);
            InvokeListenerCallBack(new object[] {remote, rmiContext, charinfo});
            return true;
        }

        bool HeroList_End(HostID remote, RmiContext rmiContext)
        {
            // List contents arrive one hero at a time through HeroList_Add. End only tells
            // listeners that the batch is finished.
            InvokeListenerCallBack(new object[] { remote, rmiContext });
            return true;
        }

        bool NotifyAddHeroSuccess(HostID remote, RmiContext rmiContext)
        {
            // A successful add is followed by a fresh hero-slot request rather than by adding the
            // hero locally.
            RequestCharSlots(); // charslot 요청
            return true;
        }

        bool NotifySelectedHero(HostID remote, RmiContext rmiContext, Guid heroGuid)
        {
            return true;
        }

        bool NotifySelectHeroSuccess(HostID remote, RmiContext rmiContext, string heroname)
        {
            // Order matters here. Listeners and OnEnterLobby run first, then the lobby connection
            // uses pCurrentLobbyInfo, which LobbyList_Add must already have filled. The hero name
            // is saved to PlayerPrefs under "CURRENT_HERO" last.
            InvokeListenerCallBack(new object[] { remote, rmiContext, heroname });
            Core.BaseMonoSingleton<NetworkManager>.instance.OnEnterLobby(heroname);
            Core.BaseMonoSingleton<NetworkManager>.instance.ConnectLobbyServer(
                Core.BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr.addr,
                Core.BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr.port);
            PlayerPrefs.SetString("CURRENT_HERO", heroname);
            return true;
        }

        bool NotifyReturnToEntryFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Console.AddMessage("NotifyReturnToEntryFailed");

            Debug.LogError(string.Format("errorType : {0}, ", reason));
            // Disconnect runs before the popup, so the entry connection is already closed and its
            // state reset when the user sees it.
            Disconnect();
            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();

            return true;
        }

        bool HeroSlotOpenNotify(HostID remote, RmiContext rmiContext, byte slotNumber)
        {
            // slotNumber is 1-based while hero indices are 0-based. For example, slot 3 matches i
            // = 2 and opens hero index 2. A value of 0 or above 4 matches no index and changes
            // nothing.
            for (int i = 0; i < 4; i++ )
            {
                if (slotNumber == i + 1)
                {
                    HeroInfo info = Core.BaseMonoSingleton<NetworkManager>.instance.GetHero(i);
                    // The updated info is written back with SetHero instead of relying on
                    // GetHero's return value.
                    info.pOpen = true;
                    Core.BaseMonoSingleton<NetworkManager>.instance.SetHero(i, info);
                }
            }
            return true;
        }


        bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
        {
            // The popup receives the raw code. The console line looks up the message text by
            // indexing a new ERROR_NOTIFY with the same code.
            PopupMessage.errorNotify(errorCode);
            ERROR_NOTIFY error = new ERROR_NOTIFY();
            Console.AddMessage("에러메시지: " + error[errorCode]);
            return true;
        }


        bool NotifyRemoveHeroSuccess(HostID remote, RmiContext rmiContext)
        {
            // Only the first slot whose Guid equals m_cDelHero is reset, and the list is refreshed
            // only in that case. If nothing matches, the handler returns true with no change.
            for (int i = 0; i < NetworkManager.instance.GetHeroCount(); i++)
            {
                HeroInfo info = NetworkManager.instance.GetHero(i);
                if (info.pGuid == m_cDelHero)
                {
                    // The Guid is set before Init is called on the slot's info, and the refresh
                    // happens after both.
                    info.pGuid = Guid.Empty;
                    info.Init();

                    NetworkManager.instance.OnRefreshHeroList();
                    return true;
                }
            }
            return true;
        }

        bool LobbyList_Begin(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        bool LobbyList_Add(HostID remote, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
        {
            // Every entry overwrites the single pCurrentLobbyInfo. When the server sends several
            // lobbies, the last one added is the one NotifySelectHeroSuccess connects to.
            Core.BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.ChannelName = lobbyName;
            Core.BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr = serverAddr;
            Core.BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.nUserCount = gamerCount;
            return true;
        }

        bool LobbyList_End(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(new object[] { remote, rmiContext });
            return true;
        }

        bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext, Guid Gamerguid, Guid credential, int serverId)
        {
            // Marks the session active, asks ThirdPartyManager to restore items, and moves the
            // state to standby. It then calls OnLogin with the gamer Guid and credential before
            // loading the entry scene.
            m_bActive = true;
            BaseMonoSingleton<ThirdPartyManager>.instance.RestoreItem();

            NetworkManager.instance.m_eNetState = NetworkManager.NetState.eEntry_Standby;
            NetworkManager.instance.OnLogin(Gamerguid, credential);

            SceneManager.instance.LoadEntryScene();
            Debug.Log("==== NotifyNextLogonSuccess");
            return true;
        }

        bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Debug.LogError("EntryClient NotifyNextLogonFailed");
            Debug.LogError(string.Format("errorType : {0}, ", reason));
            // A failed next logon closes the entry connection before the disconnect popup is
            // shown.
            Disconnect();
            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();
            return true;
        }

        bool EnterPrologueStage(HostID remote, RmiContext rmiContext)
        {
            SceneManager.instance.LoadPrologueStage();
            return true;
        }

        bool ServerTimeNotifyDelegate(HostID remote, RmiContext rmiContext, string serverTime)
        {
            // The delta is client time minus server time. For example, if the client clock reads 5
            // seconds later than the server string, pServerTimeDelta is +5 seconds and
            // pServerOffsetTime is 5.0.
            System.DateTime clientTime = System.DateTime.Now;
            // DateTime.Parse follows the device's current culture and throws FormatException if
            // the string cannot be read.
            System.DateTime otherTime = System.DateTime.Parse(serverTime);
            TimeSpan timeOffset = clientTime - otherTime;
            
            NetworkManager.instance.pServerTimeDelta = timeOffset;
            NetworkManager.instance.pServerOffsetTime = timeOffset.TotalSeconds;

            // The fixed offsets require at least 19 characters, with year in characters 0 to 3,
            // then month, day, hour, minute and second as two-digit fields each preceded by one
            // separator. A shorter string throws ArgumentOutOfRangeException and a non-digit field
            // throws FormatException.
            int serverTimeYear = int.Parse(serverTime.Substring(0, 4));
            int serverTimeMonth = int.Parse(serverTime.Substring(5, 2));
            int serverTimeDay = int.Parse(serverTime.Substring(8, 2));
            int serverTimeHour = int.Parse(serverTime.Substring(11, 2));
            int serverTimeMinute = int.Parse(serverTime.Substring(14, 2));
            int serverTimeSecond = int.Parse(serverTime.Substring(17, 2));
            // Built from the parsed fields with unspecified Kind, so pServerDateTime carries the
            // server's wall-clock values without any local conversion.
            NetworkManager.instance.pServerDateTime = new DateTime(serverTimeYear, serverTimeMonth, serverTimeDay,
                                                serverTimeHour, serverTimeMinute, serverTimeSecond);

            Debug.Log("ServerTimeNotifyDelegate");
            return true;
        }

        bool NoticeAckDelegate(HostID remote, RmiContext rmiContext, CChunkNotice notice)
        {
            Debug.Log("NoticeAckDelegate");
            // Notice, gamer-info, diamond, slot and friend replies all follow this pattern: log,
            // then pass remote, context and payload unchanged to InvokeListenerCallBack.
            InvokeListenerCallBack(new object[] { remote, rmiContext, notice });
            return true;
        }

        bool NoticeShoutNotifyDelegate(HostID remote, RmiContext rmiContext, CNoticeShout noticeShout)
        {
            Debug.Log("NoticeShoutAckDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext, noticeShout });
            return true;
        }

        bool NoticeShoutListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList)
        {
            Debug.Log("NoticeShoutListNotifyDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext, noticeShoutList });
            return true;
        }

        bool NotifyGamerInfoDelegate(HostID remote, RmiContext rmiContext, CGamerInfo gamerInfo)
        {
            Debug.Log("NotifyGamerInfoDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext, gamerInfo });
            return true;
        }

        bool DiamondNotifyAckDelegate(HostID remote, RmiContext rmiContext, int diamond)
        {
            Debug.Log("DiamondNotifyAckDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext, diamond });
            return true;
        }

        bool ExpandCharSlotAckDelegate(HostID remote, RmiContext rmiContext, int charslot)
        {
            Debug.Log("ExpandCharSlotAckDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext, charslot });
            return true;
        }

        bool RecommendFriendNotifyDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("RecommendFriendNotifyDelegate");
            InvokeListenerCallBack(new object[] { remote, rmiContext});
            return true;
        }

        bool RecommendFriendAckDelegate(HostID remote, RmiContext rmiContext)
        {
			Debug.Log("RecommendFriendAckDelegate");
			InvokeListenerCallBack(new object[] { remote, rmiContext });
            return true;
        }

		bool InAppPurchaseResultAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int diamond)
		{
			Debug.Log("Entry client InAppPurchaseResultAckDelegate" + buySeq);
			// Both the purchase sequence and the new diamond value are passed on, so listeners can
			// match the reply to the buySeq sent in InAppPurchaseResultReq.
			InvokeListenerCallBack(new object[] { remote, rmiContext, buySeq, diamond });
            return true;
		}

		bool CPIGiftAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
		}

		bool PopupMsgNotify(HostID remote, RmiContext rmiContext, int iMsg)
        {
            // The integer is handed straight to PopupMessage.alimMessage, which picks the message
            // shown.
            PopupMessage.alimMessage(iMsg);
            return true;
		}

        //------- IEnumerator
        public IEnumerator RetryConnect()
        {
            // Runs as a Unity coroutine that the caller must start. The counter is incremented
            // before the one-second wait, and the reconnect then goes to the login server, not
            // this entry server.
            m_iRetryConnCount++;
            yield return new WaitForSeconds(1);
            NetworkManager.instance.ConnectLoginServer();
        }

        public IEnumerator RefreshHeroList()
        {
            // Waits one second before asking NetworkManager to refresh the hero list. Like
            // RetryConnect, it does nothing until a caller starts it as a coroutine.
            yield return new WaitForSeconds(1);
            NetworkManager.instance.OnRefreshHeroList();
        }
    }
}
