/*
 * Runs the client side of the login-server session. Start wires the connection callbacks and the
 * server-to-client handlers, then attaches the outgoing proxy. After that the owner must call
 * FrameMove regularly: it pumps the Proud NetClient, which delivers those callbacks, and sends
 * keep-alives. Connect shows a waiting indicator that JoinServerComplete or LeaveServer hides. The
 * request methods send RPCs to the server, and the matching handlers pass results to
 * AccountManager, to NetworkManager's world list or to the base class's listener callback.
 * Keep-alives start only after authority succeeds and stop on Disconnect or on a rejection.
 */
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.OutPlay;
using Nettention.Proud;
using UnityEngine;

namespace Zenvavan.Framework.Network
{
    public class NewLoginClient : ClientBase
    {
        /// <summary>
        /// Outgoing RPC proxy; every request method below sends through it to HostID_Server, and it
        /// only reaches the network once Start has attached it.
        /// </summary>
        private LoginC2S.Proxy m_c2sProxy = new LoginC2S.Proxy();
        /// <summary>
        /// Incoming RPC stub; its delegate fields are assigned in Start before it is attached, so a
        /// message only reaches a handler listed there.
        /// </summary>
        private LoginS2C.Stub m_s2cStub = new LoginS2C.Stub();
        /// <summary>
        /// Raised by RetryConnect and reset to 0 by Disconnect.
        /// </summary>
        private int m_iRetryConnCount;
        /// <summary>
        /// Time.time of the current frame, used with m_fPreTime to space keep-alive sends.
        /// </summary>
        private float m_fCurTime;
        /// <summary>
        /// Time.time of the last keep-alive send; it starts at 0, so the first send happens on the
        /// first active frame once Time.time reaches 10.
        /// </summary>
        private float m_fPreTime;
        /// <summary>
        /// True only between a successful JoinServerComplete and the next Disconnect or
        /// LeaveServer.
        /// </summary>
        private bool m_canLogin;
        /// <summary>
        /// Set when WorldList_End defers its callback; m_cRecallremote and m_cRecallrmiContext hold
        /// the arguments for RecallWorldList_End to replay.
        /// </summary>
        private bool m_bCanRecallWorldList;
        private HostID m_cRecallremote;
        private RmiContext m_cRecallrmiContext;

        public bool pCanLogin
        {
            get
            {
                return m_canLogin;
            }
        }

        /// <summary>
        /// The handlers are assigned before the proxy and stub are attached, and m_bEnableProcess
        /// is set last, after everything is wired.
        /// </summary>
        public override void Start()
        {
            m_kNetClient.JoinServerCompleteHandler = JoinServerComplete;
            m_kNetClient.LeaveServerHandler = LeaveServer;
            m_kNetClient.ErrorHandler = Error;
            m_kNetClient.WarningHandler = Warning;
            m_kNetClient.InformationHandler = Information;
            m_kNetClient.ExceptionHandler = Exception;

            m_s2cStub.TableVersionInfo = TableVersionInfoDelegate;
            m_s2cStub.NotifyUnauthedAccess = NotifyUnauthedAccess;
            m_s2cStub.ErrorNotify = ErrorNotify;
            m_s2cStub.WorldList_Begin = WorldList_Begin;
            m_s2cStub.WorldList_Add = WorldList_Add;
            m_s2cStub.WorldList_End = WorldList_End;
            m_s2cStub.ConnectEntryServerAck = ConnectEntryServerAck;
            m_s2cStub.NotifyRequestExistAccount = NotifyRequestExistAccountDelegate;
            m_s2cStub.NotifyRequestCreateAccountSuccess = NotifyRequestCreateAccountSuccessDelegate;
            m_s2cStub.NotifyRequestCreateAccountFailed = NotifyRequestCreateAccountFailedDelegate;
            m_s2cStub.NotifyRequestAuthoritySuccess = NotifyRequestAuthoritySuccessDelegate;
            m_s2cStub.NotifyRequestAuthorityFailed = NotifyRequestAuthorityFailedDelegate;
            m_s2cStub.NotifyConversionSuccess = NotifyConversionSuccessDelegate;
            m_s2cStub.NotifyConversionFailed = NotifyConversionFailedDelegate;

            m_kNetClient.AttachProxy(m_c2sProxy);
            m_kNetClient.AttachStub(m_s2cStub);

            m_bEnableProcess = true;
        }

        /// <summary>
        /// FrameMove must run every frame: it dispatches network events and, while m_bActive is
        /// set, drives the keep-alive.
        /// </summary>
        public override void FrameMove()
        {
            m_kNetClient.FrameMove();

            if (m_bActive)
            {
                m_fCurTime = Time.time;
                float subTime = m_fCurTime - m_fPreTime;
                // For example, with m_fPreTime at 12.0, a frame at 21.9 gives 9.9 and sends
                // nothing; a frame at 22.0 gives 10.0, sends ClientAliveSync(0) and moves
                // m_fPreTime to 22.0.
                if (subTime >= 10f)
                {
                    m_fPreTime = m_fCurTime;
                    ClientAliveSync(0);
                }
            }
        }

        /// <summary>
        /// The waiting indicator goes up before the connect attempt and comes down in
        /// JoinServerComplete, LeaveServer or Disconnect; the bool from the NetClient is returned
        /// as it is.
        /// </summary>
        public override bool Connect(NetConnectionParam i_cParam)
        {
            UIWorldFunction.serverWaitingStart();
            return m_kNetClient.Connect(i_cParam);
        }

        /// <summary>
        /// Besides closing the socket, this stops keep-alives, blocks login and zeroes the retry
        /// count, so the next Connect starts from a clean state.
        /// </summary>
        public override void Disconnect()
        {
            UIWorldFunction.serverWaitingEnd();
            m_kNetClient.Disconnect();

            m_bActive = false;
            m_canLogin = false;
            m_iRetryConnCount = 0;
        }

        /// <summary>
        /// On a failed join it logs, shows the server-not-ack popup and changes no state; on
        /// success it allows login, loads the login scene and moves NetworkManager to
        /// eLogin_Connected.
        /// </summary>
        private void JoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
        {
            UIWorldFunction.serverWaitingEnd();
            if (info.errorType != ErrorType.Ok)
            {
                Console.AddMessage("Connect Server Error: " + info.ToString());
                PopupMessage.errorNotify(Zenvavan.Common.Network.Error.ERROR_CODE.ERROR_SERVER_NOT_ACK);
                return;
            }
            m_canLogin = true;
            BaseMonoSingleton<SceneManager>.instance.LoadLoginScene();
            Console.AddMessage("Connected Login Server");

            BaseMonoSingleton<NetworkManager>.instance.m_eNetState = NetworkManager.NetState.eLogin_Connected;
        }

        /// <summary>
        /// Called when the connection drops; it tears down the local state through Disconnect, logs
        /// the error details and shows the reconnect-to-login-server popup.
        /// </summary>
        private void LeaveServer(ErrorInfo errorInfo)
        {
            UIWorldFunction.serverWaitingEnd();
            Disconnect();
            m_canLogin = false;

            Debug.LogError("-------Login LeaveServer ---------");
            Debug.LogError(string.Format("errorType : {0}, ", errorInfo.errorType));
            Debug.LogError(string.Format("detailType : {0}, ", errorInfo.detailType));
            Debug.LogError(string.Format("comment : {0}, ", errorInfo.comment));

            DisconnectInfo.instance.popupReconectLoginServer();
        }

        /// <summary>
        /// Error, Warning and Information only write the error info to the console; none of them
        /// changes connection state.
        /// </summary>
        private void Error(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnError: " + errorInfo.ToString());
        }

        private void Warning(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnWarning: " + errorInfo.ToString());
        }

        private void Information(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnInformation: " + errorInfo.ToString());
        }

        public bool RequestWorldList()
        {
            // The world-list reply arrives as a WorldList_Begin, WorldList_Add, WorldList_End
            // sequence of handlers below.
            return m_c2sProxy.RequestWorldList(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool ConnectEntryServerReq(string WorldName)
        {
            // The reply arrives in ConnectEntryServerAck.
            return m_c2sProxy.ConnectEntryServerReq(HostID.HostID_Server, RmiContext.SecureReliableSend, WorldName);
        }

        public bool RequestExistAccount(byte authType, string Vid)
        {
            Debug.Log("RequestExistAccount " + authType + ", " + Vid);
            // The answer arrives in NotifyRequestExistAccountDelegate.
            return m_c2sProxy.RequestExistAccount(HostID.HostID_Server, RmiContext.SecureReliableSend, authType, Vid);
        }

        /// <summary>
        /// Fills in the device fields of info before sending, so any values the caller put in those
        /// fields are replaced.
        /// </summary>
        public bool RequestCreateAccount(byte authType, string Vid, Zenvavan.Common.Auth.DeviceInfo info)
        {
            info.m_uuid = AccountInfo.instance.pPlatformID;
            info.m_saleCD = 0;
            info.m_market = 5;
            info.m_platform = 1;
            info.m_language = "ko_KR";
            info.m_market = 5;
            info.m_platform = 1;
            info.m_platformVer = string.Empty + UnityToDevice2.GetOSVersionCode();
            info.m_appVer = string.Empty + UnityToDevice2.GetVersionCode();
            info.m_deviceModel = string.Empty + UnityToDevice2.GetModelName();
            // The final language is the device language and country, lower-cased and joined by an
            // underscore; for example "KO" and "KR" become "ko_kr", replacing the "ko_KR" set
            // above.
            info.m_language = UnityToDevice2.GetLanguage().ToLower() + "_" + UnityToDevice2.GetCountryCode().ToLower();

            Debug.Log("RequestCreateAccount " + authType + ", " + Vid + ", "
                + info.m_market + ", "
                + info.m_platform + ", "
                + info.m_language + ", "
                + info.m_platformVer + ", "
                + info.m_uuid + ", "
                + info.m_appVer + ", "
                + info.m_deviceModel);

            return m_c2sProxy.RequestCreateAccount(HostID.HostID_Server, RmiContext.SecureReliableSend, authType, Vid, info);
        }

        /// <summary>
        /// Fills in the same device fields as RequestCreateAccount and also sets m_did; success or
        /// failure arrives in the NotifyRequestAuthority handlers.
        /// </summary>
        public bool RequestAuthority(byte authType, string Vid, string sessionKey, Zenvavan.Common.Auth.DeviceInfo info)
        {
            info.m_uuid = AccountInfo.instance.pPlatformID;
            Debug.Log("Platfomr ID = " + AccountInfo.instance.pPlatformID);
            info.m_saleCD = 0;
            info.m_market = 5;
            info.m_platform = 1;
            info.m_language = "ko_KR";

            // m_did is the numeric form of ThirdPartyManager's pDID: "12345" becomes 12345, while
            // an empty or null value, or text such as "abc" (FormatException) or a number too
            // large for a long (OverflowException), becomes 0.
            if (!string.IsNullOrEmpty(ThirdPartyManager.instance.pDID))
            {
                try
                {
                    info.m_did = System.Int64.Parse(ThirdPartyManager.instance.pDID);
                }
                catch (System.Exception e)
                {
                    info.m_did = 0;
                    Debug.LogError("pDID is wrong " + e.Message);
                }
            }
            else
            {
                info.m_did = 0;
            }

            info.m_market = 5;
            info.m_platform = 1;
            info.m_platformVer = string.Empty + UnityToDevice2.GetOSVersionCode();
            info.m_appVer = string.Empty + UnityToDevice2.GetVersionCode();
            info.m_deviceModel = string.Empty + UnityToDevice2.GetModelName();
            info.m_language = UnityToDevice2.GetLanguage().ToLower() + "_" + UnityToDevice2.GetCountryCode().ToLower();

            Debug.Log("RequestAuthority " + authType + ", " + Vid + ","
                + info.m_market + ", "
                + info.m_platform + ", "
                + info.m_language + ", "
                + info.m_platformVer + ", "
                + info.m_uuid + ", "
                + info.m_appVer + ", "
                + info.m_deviceModel);

            // The session key is passed on as it is.
            return m_c2sProxy.RequestAuthority(HostID.HostID_Server, RmiContext.SecureReliableSend, authType, Vid, sessionKey, info);
        }

        public bool RequestConversion(string hiveVid, string guestVid)
        {
            // The result arrives in NotifyConversionSuccessDelegate or
            // NotifyConversionFailedDelegate.
            return m_c2sProxy.RequestConversion(HostID.HostID_Server, RmiContext.SecureReliableSend, hiveVid, guestVid);
        }

        /// <summary>
        /// The keep-alive and pause messages use ReliableSend rather than SecureReliableSend, so
        /// they are not encrypted; FrameMove always passes 0 as the time.
        /// </summary>
        public bool ClientAliveSync(long tServerTime)
        {
            return m_c2sProxy.ClientAliveSync(HostID.HostID_Server, RmiContext.ReliableSend, tServerTime);
        }

        public bool ClientPauseSync(bool bPause)
        {
            return m_c2sProxy.ClientPauseSync(HostID.HostID_Server, RmiContext.ReliableSend, bPause);
        }

        // S2C

        private bool TableVersionInfoDelegate(HostID remote, RmiContext rmiContext, string version)
        {
            // Only logs the server and client table versions; it returns true whether or not they
            // match.
            string clientVersion = BaseSingleton<External.CTableManager>.instance.BUILD_VERSION;
            Console.AddMessage("Server Table Build Version : " + version);
            Console.AddMessage("Client Table Build Version : " + clientVersion);
            return true;
        }

        /// <summary>
        /// Reached through NotifyRequestAuthoritySuccessDelegate. It turns on keep-alives, moves
        /// NetworkManager to eLogin_Standby and records in PlayerPrefs that an ID was created, so
        /// the flag persists across app runs.
        /// </summary>
        private bool NotifyFirstLogonSuccess(HostID remote, RmiContext rmiContext)
        {
            m_bActive = true;

            BaseMonoSingleton<NetworkManager>.instance.m_eNetState = NetworkManager.NetState.eLogin_Standby;

            UnityEngine.PlayerPrefs.SetInt("CREATED_ID", 1);

            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        /// <summary>
        /// Logs the reason, shows the disconnected-server popup and stops keep-alives without
        /// closing the connection.
        /// </summary>
        private bool NotifyFirstLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
        {
            Debug.LogError("LoginClient NotifyFirstLogonFailed");

            Debug.LogError(string.Format("errorType : {0}, ", reason));

            DisconnectInfo.instance.popupDisconectedServer();

            m_bActive = false;
            return true;
        }

        /// <summary>
        /// The connection stays open, but m_bActive is cleared, so FrameMove stops sending
        /// keep-alives.
        /// </summary>
        private bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
        {
            Debug.LogError("LoginClient NotifyUnauthedAccess");

            DisconnectInfo.instance.popupDisconectedServer();

            m_bActive = false;
            return true;
        }

        private bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
        {
            Console.AddMessage(errTxt);
            return true;
        }

        /// <summary>
        /// Shows the popup for the code and logs its text, then hides the waiting indicator.
        /// </summary>
        private bool NotifyCreateNewGamerFailed(HostID remote, RmiContext rmiContext, int reason)
        {
            PopupMessage.errorNotify(reason);

            Zenvavan.Common.Network.Error.ERROR_NOTIFY errNotify = new Zenvavan.Common.Network.Error.ERROR_NOTIFY();
            Console.AddMessage("에러메시지: " + errNotify[reason]);
            UIWorldFunction.serverWaitingEnd();
            return true;
        }

        /// <summary>
        /// The same code drives both the popup and the console text, which comes from the
        /// ERROR_NOTIFY lookup; the waiting indicator is left as it is.
        /// </summary>
        private bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
        {
            PopupMessage.errorNotify(errorCode);
            Zenvavan.Common.Network.Error.ERROR_NOTIFY errNotify = new Zenvavan.Common.Network.Error.ERROR_NOTIFY();
            Console.AddMessage("에러메시지: " + errNotify[errorCode]);
            return true;
        }

        // 월드 리스트 응답.
        private bool WorldList_Begin(HostID remote, RmiContext rmiContext)
        {
            // Clearing first keeps a repeated RequestWorldList from stacking duplicate entries.
            BaseMonoSingleton<NetworkManager>.instance.WorldList.Clear();
            return true;
        }

        /// <summary>
        /// Appends one WorldInfo per message, in arrival order.
        /// </summary>
        private bool WorldList_Add(HostID remote, RmiContext rmiContext, string WorldName, int gamerCount, int worldNameCode)
        {
            NetworkManager.WorldInfo worldInfo = new NetworkManager.WorldInfo();
            worldInfo.WorldName = WorldName;
            worldInfo.nUserCount = gamerCount;
            worldInfo.nWorldNameCode = worldNameCode;
            BaseMonoSingleton<NetworkManager>.instance.WorldList.Add(worldInfo);
            return true;
        }

        private bool WorldList_End(HostID remote, RmiContext rmiContext)
        {
            Debug.Log(" WorldList_End " + AccountInfo.instance.pType);
            // While the account is changing to a platform account, the listener callback is held
            // back and its arguments saved, so RecallWorldList_End can fire it later.
            if (AccountInfo.instance.pType == AccountManager.E_TYPE.E_CHANGE_TO_PLATFORM)
            {
                m_bCanRecallWorldList = true;
                m_cRecallremote = remote;
                m_cRecallrmiContext = rmiContext;
                return true;
            }
            else
            {
                m_bCanRecallWorldList = false;
                InvokeListenerCallBack(remote, rmiContext);
            }

            return true;
        }

        /// <summary>
        /// Replays a deferred WorldList_End once. If AccountInfo's type is still
        /// E_CHANGE_TO_PLATFORM at that moment, the replay defers again and the flag is then
        /// cleared below, so the listener never runs; the type must change before this call.
        /// </summary>
        public void RecallWorldList_End()
        {
            if (m_bCanRecallWorldList)
            {
                WorldList_End(m_cRecallremote, m_cRecallrmiContext);
            }
            m_bCanRecallWorldList = false;
        }

        /// <summary>
        /// Passes the entry credential and server address to the listener callback unchanged.
        /// </summary>
        private bool ConnectEntryServerAck(HostID remote, RmiContext rmiContext, System.Guid EntryCredential, NamedAddrPort serverAddr)
        {
            InvokeListenerCallBack(remote, rmiContext, EntryCredential, serverAddr);
            return true;
        }

        /// <summary>
        /// The exist value goes to AccountManager as the raw int.
        /// </summary>
        private bool NotifyRequestExistAccountDelegate(HostID remote, RmiContext rmiContext, int exist)
        {
            Debug.Log("NotifyRequestExistAccountDelegate " + exist);
            BaseSingleton<AccountManager>.instance.OnNotifyRequestExistAccount(exist);
            return true;
        }

        private bool NotifyRequestCreateAccountSuccessDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("NotifyRequestCreateAccountSuccessDelegate ");
            BaseSingleton<AccountManager>.instance.NotifyRequestCreateAccountSuccess();
            return true;
        }

        /// <summary>
        /// The reason code is logged nowhere and is not passed to AccountManager.
        /// </summary>
        private bool NotifyRequestCreateAccountFailedDelegate(HostID remote, RmiContext rmiContext, int reason)
        {
            Debug.Log("NotifyRequestCreateAccountFailedDelegate ");
            BaseSingleton<AccountManager>.instance.NotifyRequestCreateAccountFailed();
            return true;
        }

        /// <summary>
        /// AccountManager is told first, then NotifyFirstLogonSuccess enables keep-alives and fires
        /// the listener callback.
        /// </summary>
        private bool NotifyRequestAuthoritySuccessDelegate(HostID remote, RmiContext rmiContext, long accountIdx)
        {
            Debug.Log("NotifyRequestAuthoritySuccessDelegate " + accountIdx);
            BaseSingleton<AccountManager>.instance.NotifyRequestAuthoritySuccess(accountIdx);
            NotifyFirstLogonSuccess(remote, rmiContext);
            return true;
        }

        private bool NotifyRequestAuthorityFailedDelegate(HostID remote, RmiContext rmiContext, int reason)
        {
            Debug.Log("NotifyRequestAuthorityFailedDelegate ");

            // Disconnecting first means login and keep-alives are already off when AccountManager
            // handles the failure.
            Disconnect();

            BaseSingleton<AccountManager>.instance.NotifyRequestAuthorityFailed();

            return true;
        }

        /// <summary>
        /// The dia argument is not forwarded; AccountManager only learns that the conversion
        /// succeeded.
        /// </summary>
        private bool NotifyConversionSuccessDelegate(HostID remote, RmiContext rmiContext, int dia)
        {
            BaseSingleton<AccountManager>.instance.NotifyConversionSuccess();
            return true;
        }

        private bool NotifyConversionFailedDelegate(HostID remote, RmiContext rmiContext, int reason)
        {
            BaseSingleton<AccountManager>.instance.NotifyConversionFailed();
            return true;
        }

        /// <summary>
        /// Does something only when run as a coroutine: it counts the attempt, waits one second,
        /// then asks NetworkManager to connect to the login server again.
        /// </summary>
        public IEnumerator RetryConnect()
        {
            m_iRetryConnCount++;
            yield return new WaitForSeconds(1);

            BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer();
        }
    }
}
