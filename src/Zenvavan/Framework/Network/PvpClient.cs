/*
 * Wraps a ProudNet NetClient for the PvP battle server. Start binds connection-event handlers and
 * the server-to-client RMI handlers to the stub, then attaches the proxy and stub. FrameMove pumps
 * the network and, while the client is active, sends a keep-alive every 10 seconds carrying the
 * last server time. A successful join drops an active lobby connection and requests the next logon
 * with the stage guid and credential. Logon success marks the client active and loads the stage;
 * logon failure or losing the server disconnects it and shows a popup. Some handlers pass their
 * arguments to listeners through InvokeListenerCallBack, and many just return true.
 */
using System;

using Nettention.Proud;
using Zenvavan.Core;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Item;
using Zenvavan.Common.Character;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Quest;
using Zenvavan.Common.PvP;
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;
using Console = Zenvavan.Game.UI.OutPlay.Console;
namespace Zenvavan.Framework.Network
{
	using Debug = AppAssist.Debug;
	public class PvpClient : ClientBase
	{
		#region PVP Server Stub, Proxy Declear

		/// <summary>
		/// Every outgoing request method sends through this proxy, which is bound to m_kNetClient
		/// by AttachProxy in Start.
		/// </summary>
		private PvPC2S.Proxy m_c2sProxy = new PvPC2S.Proxy();
		/// <summary>
		/// Start fills this stub's delegate fields; once it is attached, incoming server messages
		/// reach the handlers below through it.
		/// </summary>
		private PvPS2C.Stub m_s2cStub = new PvPS2C.Stub();

		#endregion


		/// <summary>
		/// Seconds of frame time added up while active. m_fPreTime holds the value at the last
		/// keep-alive, so the difference is the time since that send.
		/// </summary>
		float m_fCurTime = 0f;
		float m_fPreTime = 0f;		

		#region Properties
		
		/// <summary>
		/// Last server time received from StartGameAck or ServerTimeSyncNotify; each
		/// ClientAliveSync sends this value back.
		/// </summary>
		public long PvpServerTime{get;set;}

		#endregion
		
		
		public PvpClient()
		{
			
		}
		
		#region Function
		
		/// <summary>
		/// Call this before Connect: JoinServerComplete sends RequestNextLogon through the proxy,
		/// which is attached here.
		/// </summary>
		public override void Start()
		{
			m_kNetClient.JoinServerCompleteHandler = new NetClient.JoinServerCompleteDelegate(JoinServerComplete);
			m_kNetClient.LeaveServerHandler = new NetClient.LeaveServerDelegate(LeaveServer);
			m_kNetClient.ErrorHandler = new NetCore.ErrorInfoDelegate(Error);
			m_kNetClient.WarningHandler = new NetCore.ErrorInfoDelegate(Warning);
			m_kNetClient.InformationHandler = new NetCore.ErrorInfoDelegate(Information);
			m_kNetClient.ExceptionHandler = new NetCore.ExceptionDelegate(Exception);
			
			// Error and chat notifications. Only ErrorNotify acts; the chat and shout handlers
			// just acknowledge.
			m_s2cStub.ErrorNotify = new PvPS2C.Stub.ErrorNotifyDelegate(ErrorNotify);
			m_s2cStub.Chat = new PvPS2C.Stub.ChatDelegate(ChatDelegate);
			m_s2cStub.ChatNotice = new PvPS2C.Stub.ChatNoticeDelegate(ChatNoticeDelegate);
			m_s2cStub.NoticeShoutListNotify = new PvPS2C.Stub.NoticeShoutListNotifyDelegate(NoticeShoutListNotifyDelegate);

			m_s2cStub.NotifyNextLogonFailed = new PvPS2C.Stub.NotifyNextLogonFailedDelegate(NotifyNextLogonFailed);
			m_s2cStub.NotifyNextLogonSuccess = new PvPS2C.Stub.NotifyNextLogonSuccessDelegate(NotifyNextLogonSuccess);
			m_s2cStub.StatNotify = new PvPS2C.Stub.StatNotifyDelegate(StatNotifyDelegate);
			m_s2cStub.SkillInfoNotify = new PvPS2C.Stub.SkillInfoNotifyDelegate(SkillInfoNotifyDelegate);

			m_s2cStub.InventoryItemInfoNotify = new PvPS2C.Stub.InventoryItemInfoNotifyDelegate(InventoryItemInfoNotifyDelegate);


			// Battle-flow messages. StartGameAck and ServerTimeSyncNotify update PvpServerTime,
			// and PvPResultNotify forwards the result to listeners.
			m_s2cStub.MatchingNotify = new PvPS2C.Stub.MatchingNotifyDelegate(MatchingNotify);
			m_s2cStub.StartGameAck = new PvPS2C.Stub.StartGameAckDelegate(StartGameAck);
			m_s2cStub.ServerTimeSyncNotify = new PvPS2C.Stub.ServerTimeSyncNotifyDelegate(ServerTimeSyncNotify);
			m_s2cStub.OtherCharEnterVisualRangeNotify = new PvPS2C.Stub.OtherCharEnterVisualRangeNotifyDelegate(OtherCharEnterVisualRangeNotify);
			m_s2cStub.CharacterDieNotify = new PvPS2C.Stub.CharacterDieNotifyDelegate(CharacterDieNotifyDelegate);
			m_s2cStub.CharacterAttackAck = new PvPS2C.Stub.CharacterAttackAckDelegate(CharacterAttackAck);
			m_s2cStub.StageClearNotify = new PvPS2C.Stub.StageClearNotifyDelegate(StageClearNotify);
			m_s2cStub.PvPResultNotify = new PvPS2C.Stub.PvPResultNotifyDelegate(PvPResultNotify);

			m_s2cStub.RecoveryHP = new PvPS2C.Stub.RecoveryHPDelegate(RecoveryHPDelegate);
			m_s2cStub.SkillUseAck = new PvPS2C.Stub.SkillUseAckDelegate(SkillUseAckDelegate);
			m_s2cStub.UserBuffStartNotify = new PvPS2C.Stub.UserBuffStartNotifyDelegate(UserBuffStartNotifyDelegate);
			m_s2cStub.UserBuffEndNotify = new PvPS2C.Stub.UserBuffEndNotifyDelegate(UserBuffEndNotifyDelegate);

			m_s2cStub.OtherCharMoveNotify = new PvPS2C.Stub.OtherCharMoveNotifyDelegate(OtherCharMoveNotify);
			m_s2cStub.OtherCharActionChangeNotify = new PvPS2C.Stub.OtherCharActionChangeNotifyDelegate(OtherCharActionChangeNotify);
			m_s2cStub.OtherCharLeaveVisualRangeNotify = new PvPS2C.Stub.OtherCharLeaveVisualRangeNotifyDelegate(OtherCharLeaveVisualRangeNotify);
			m_s2cStub.OtherCharVisualChangeNotify = new PvPS2C.Stub.OtherCharVisualChangeNotifyDelegate(OtherCharVisualChangeNotifyDelegate);
			m_s2cStub.ProjectileFireAck = new PvPS2C.Stub.ProjectileFireAckDelegate(ProjectileFireAck);
			m_s2cStub.ProjectileExtictAck = new PvPS2C.Stub.ProjectileExtictAckDelegate(ProjectileExtictAck);
			m_s2cStub.PopupMsgNotify = new PvPS2C.Stub.PopupMsgNotifyDelegate(PopupMsgNotify);
			m_s2cStub.NotifyUnauthedAccess = new PvPS2C.Stub.NotifyUnauthedAccessDelegate(NotifyUnauthedAccess);

			m_s2cStub.ReturnToLobbyServerAck = new PvPS2C.Stub.ReturnToLobbyServerAckDelegate(ReturnToLobbyServerAckDelegate);
			m_s2cStub.PvPReadyAck = new PvPS2C.Stub.PvPReadyAckDelegate(PvPReadyAckDelegate);
			m_s2cStub.PvPStartNofify = new PvPS2C.Stub.PvPStartNofifyDelegate(PvPStartNofifyDelegate);
			m_s2cStub.PvPJoinUserInfoNotify = new PvPS2C.Stub.PvPJoinUserInfoNotifyDelegate(PvPJoinUserInfoNotifyDelegate);

			m_kNetClient.AttachProxy(m_c2sProxy);
			m_kNetClient.AttachStub(m_s2cStub);

			// Set after all handlers and the proxy and stub are attached.
			m_bEnableProcess = true;
			
			
		}
		
		
		public override void FrameMove()
		{
			// Runs every frame whether or not the client is active, so connection events and RMIs
			// are still dispatched before logon succeeds.
			m_kNetClient.FrameMove();

			// The timer advances only from NotifyNextLogonSuccess until Disconnect or
			// NotifyUnauthedAccess clears m_bActive; inactive frames are not counted.
			if(m_bActive)
			{
				m_fCurTime += Time.deltaTime;
				float fTick = m_fCurTime - m_fPreTime;
				// Example with 0.016 s frames: the send fires once m_fCurTime passes 10.0, say at
				// 10.008. m_fPreTime then becomes 10.008, not 10.0, so the next send needs
				// m_fCurTime >= 20.008 and any overshoot is dropped.
				if(fTick >= 10.0f)
				{
					m_fPreTime = m_fCurTime;
					ClientAliveSync(PvpServerTime);
				}
			}
		}
		
		public override bool Connect(NetConnectionParam i_cParam)
		{
			// The result of the join itself comes later through JoinServerComplete, not through
			// this return value.
			bool ret = m_kNetClient.Connect(i_cParam);
			Debug.Log("Pvp Connect : " + ret);
			return ret;
		}
		
		public override void Disconnect()
		{
			m_kNetClient.Disconnect();
			// Clearing m_bActive stops the keep-alive timer in FrameMove. m_fCurTime and
			// m_fPreTime keep their values, so timing resumes from them after the next logon
			// success.
			m_bActive = false;
		}
		
		
		/// <summary>
		/// If the join fails, a generic server-not-acknowledged popup is shown and no logon is
		/// attempted.
		/// </summary>
		private void JoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
		{
			if( info.errorType != ErrorType.Ok )
			{
				PopupMessage.errorNotify( ERROR_CODE.ERROR_SERVER_NOT_ACK );

				return;
			}
			
			Console.AddMessage("Connected Pvp Server");
			
			// Disconnects the lobby client only if it is active, before the battle logon request
			// goes out.
			if (NetworkManager.instance.pActiveLobbyClient == true)
				NetworkManager.instance.pLobbyClient.Disconnect();

			// The server answers with NotifyNextLogonSuccess or NotifyNextLogonFailed.
			RequestNextLogon(PVPInfo.instance.pStageGuid, NetworkManager.instance.pCredential);
		}
		
		/// <summary>
		/// Runs when the server connection is lost. It first disconnects, which clears m_bActive,
		/// then logs the error details and offers the battle-server reconnect popup.
		/// </summary>
		private void LeaveServer(ErrorInfo errorInfo)
		{
			Disconnect();
			
			Debug.LogError("-------Entry LeaveServer ---------");
			Debug.LogError(string.Format("errorType : {0}, ", errorInfo.errorType));
			Debug.LogError(string.Format("detailType : {0}, ", errorInfo.detailType));
			Debug.LogError(string.Format("comment : {0}, ", errorInfo.comment));
			
			DisconnectInfo.instance.popupReconectBattleServer();
		}

		
		/// <summary>
		/// Error, Warning and Information only write the error info to the in-game console.
		/// </summary>
		private void Error(ErrorInfo errorInfo)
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

		
		
		#endregion
		
		#region RMI function
		
		public bool ClientAliveSync( long tServerTime )
		{
			// Sent with reliable but unencrypted delivery, unlike the other requests here, which
			// use SecureReliableSend.
			return m_c2sProxy.ClientAliveSync(HostID.HostID_Server, RmiContext.ReliableSend, tServerTime);
		}
		
		/// <summary>
		/// 서버로 다음 게임서버 로긴을 요청
		/// </summary>
		public bool RequestNextLogon( System.Guid kStageGuid, System.Guid kCredential)
		{
			// The payload includes the credential guid, and the send uses SecureReliableSend.
			return m_c2sProxy.RequestNextLogon(HostID.HostID_Server, RmiContext.SecureReliableSend, kStageGuid, kCredential);
		}
		
		/// <summary>
		/// 전투시간 확인 요청
		/// </summary>
		public bool StartGameReq( System.Guid kStageGuid )
		{
			return m_c2sProxy.StartGameReq(HostID.HostID_Server, RmiContext.SecureReliableSend, kStageGuid);
		}
		
		/// <summary>
		/// 로비서버 복귀 요청
		/// </summary>
		public bool ReturnToLobbyServerReq()
		{
			return m_c2sProxy.ReturnToLobbyServerReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}
		
		/// <summary>
		/// PvP 준비 요청
		/// </summary>
		public bool PvPReadyReq()
		{
			return m_c2sProxy.PvPReadyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}
		
		/// <summary>
		/// 채팅 요청
		/// </summary>
		public bool Chat( int i_nType, string i_strSender, string i_strReceiver, string i_strChat)
		{
			Chatting kChating = new Chatting();
			// The cast to byte is unchecked by default, so type values above 255 wrap, for example
			// 256 becomes 0.
			kChating.m_chatType = (byte)i_nType;
			kChating.m_sender = i_strSender;
			kChating.m_receiver = i_strReceiver;
			kChating.m_message = i_strChat;
			
			return m_c2sProxy.Chat(HostID.HostID_Server, RmiContext.ReliableSend, kChating);
		}
		
		/// <summary>
		/// 친구 정보 요청
		/// </summary>
		public bool FriendUserSearchInfoReq(string i_strFriendName)
		{
			return true;
		}
		
		#endregion

		#region RMI S->C on NotifyNextLogonFailed
		/// <summary>
		/// Handles the server's unauthenticated-access notice. It shows the disconnected popup and
		/// clears m_bActive so keep-alives stop; it does not call Disconnect.
		/// </summary>
		private bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
		{
			// 인증 문제 일어남 
			Debug.LogError("EntryClient NotifyUnauthedAccess");
			DisconnectInfo.instance.popupDisconectedServer();
			
			m_bActive = false;
			
			return true;
		}		
		
		#endregion

		#region RMI S->C on PvPC2S.Notice
		
		private bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
		{
			Console.AddMessage(errTxt);
			return true;
		}

		private bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
		{
			// Shows a popup for the code and also writes to the console the text from a new
			// ERROR_NOTIFY table indexed by that code.
			PopupMessage.errorNotify( errorCode );
			ERROR_NOTIFY _ERROR_NOTIFY = new ERROR_NOTIFY();
			Console.AddMessage( "에러메시지: "+_ERROR_NOTIFY[errorCode]);
			return true;
		}
		#endregion
		
		#region RMI S->C on ChatNotice
		
		/// <summary>
		/// Returning true tells the stub the message was handled. These chat handlers do nothing
		/// else.
		/// </summary>
		private bool ChatDelegate(HostID remote, RmiContext rmiContext, Chatting message)
		{

			return true;
		}
		
		private bool ChatNoticeDelegate(HostID remote, RmiContext rmiContext, ChatNotice message)
		{

			return true;
		}
		
		private bool NoticeShoutListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList)
		{

			return true;
		}
		
		#endregion
		
		#region RMI PvPC2S.NotifyNextLogonFailed
		
		/// <summary>
		/// NotifyNextLogonFailed
		/// </summary>
		private bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason, Zenvavan.Common.Network.ReturnType eMoreReason)
		{
			// Logs the failure reason and extra return type, then disconnects, which clears
			// m_bActive.
			Debug.LogError("PvpClient NotifyNextLogonFailed");
			Debug.LogError(string.Format("errorType : {0}, ", reason));
			Debug.LogError(string.Format("ReturnType : {0}, ", eMoreReason));
			
			Disconnect();
		
			
			DisconnectInfo.instance.popupDisconectedServer();
			
			// Clears the reconnecting flag on NetworkManager, so a failed logon ends any battle
			// reconnect attempt.
			NetworkManager.instance.pBattleReconnecting = false;
			
			return true;
		}
		
		#endregion
		
		#region RMI PvPC2S.NotifyNextLogonSuccess
		
		/// <summary>
		/// NotifyNextLogonSuccess
		/// </summary>
		private bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext, System.Guid kAccountGuid, CHeroInfo kHeroInfo, UInt16 kTWGuid)
		{
			Debug.Log("PvpClient NotifyNextLogonSuccess");

			// Turns on the keep-alive timer in FrameMove, then stores the account guid and the
			// ushort TW id on NetworkManager before loading the stage.
			m_bActive = true;

			NetworkManager.instance.GamerGuid = kAccountGuid;
			NetworkManager.instance.pTwGuid = kTWGuid;
			
			PVPInfo.instance.loadStage();

			return true;
		}
		
		#endregion
		
		

		/// <summary>
		/// 스탯 정보
		/// </summary>
		private bool StatNotifyDelegate(HostID remote, RmiContext rmiContext, CStatInfo statInfo)
		{
			// The stat, skill, inventory and matching notifications are accepted without any
			// client-side effect.
			return true;
		}

		/// <summary>
		/// 스킬1 정보
		/// </summary>
		private bool SkillInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkSkill skillInfo)
		{
			return true;
		}
		
		/// <summary>
		/// 인벤토리아이템 정보
		/// </summary>
		private bool InventoryItemInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkItem itemInfo)
		{

			return true;
		}

		/// <summary>
		/// 매치메이킹 성공
		/// </summary>
		private bool MatchingNotify(HostID remote, RmiContext rmiContext, System.Guid stageGuid)
		{
			return true;
		}

		private bool StartGameAck(HostID remote, RmiContext rmiContext, long tServerTime)
		{
			// PvpServerTime is stored before the listeners are invoked, so listeners that read it
			// see the new value.
			PvpServerTime = tServerTime;
			
			// Listeners receive an object array in parameter order: remote, rmiContext, then the
			// payload, here the server time as a long.
			InvokeListenerCallBack(new object[]{remote, rmiContext, tServerTime});
			
			Debug.Log("StartGameAck");
			
			return true;
		}
		
		private bool ServerTimeSyncNotify( HostID remote, RmiContext rmiContext, long tServerTime )
		{
			// Refreshes the time between keep-alives; the next ClientAliveSync sends this value.
			PvpServerTime = tServerTime;
			
			return true;	
		}

		private bool OtherCharEnterVisualRangeNotify( HostID remote, RmiContext rmiContext, COtherCharacterInfo kCharInfo, Vector3 vCurPos, float fCurDir, int iActionID )
		{
			// Visibility, death, attack and stage-clear notifications only acknowledge; none of
			// them changes client state here.
			return true;
		}
		
		
		private bool CharacterDieNotifyDelegate( HostID remote, RmiContext rmiContext, ushort userGuid, int iDamage, int needCoin, int needDia)
		{
			return true;
		}
		
		private bool CharacterAttackAck( HostID remote, RmiContext rmiContext, 
			ushort kAttackerCharacterGuid, ushort kTargetGuid, int iDamage, bool bCritical, int iHitID, byte curGage )
		{
			return true;
		}
		
		private bool StageClearNotify( HostID remote, RmiContext rmiContext )
		{
			return true;
		}
		
		private bool PvPResultNotify(HostID remote, RmiContext rmiContext, CPvPResult kResult)
		{
			Debug.Log("PvPResultNotify");

			// Passes the result object to listeners as the third array element, after remote and
			// rmiContext.
			InvokeListenerCallBack(new object[]{remote, rmiContext, kResult});
			return true;
		}
		
		public bool RecoveryHPDelegate( HostID remote, RmiContext rmiContext, ushort userGuid, int value )
		{
			// HP recovery, skill-use and buff messages are acknowledged without effect.
			return true;
		}
		
		/// <summary>
		/// 스킬 시전 Ack
		/// </summary>
		private bool SkillUseAckDelegate( HostID remote, RmiContext rmiContext, int skillId, byte curGage, float fSkillCoolTime)
		{
			return true;
		}
		
		private bool UserBuffStartNotifyDelegate( HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode, float duration)
		{

			return true;
		}
		
		private bool UserBuffEndNotifyDelegate( HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode )
		{

			return true;
		}
		
		/// <summary>
		/// 다른 캐릭터 이동
		/// </summary>
		private bool OtherCharMoveNotify( HostID remote, RmiContext rmiContext, ushort kCharGuid, 
			Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime )
		{
			// Movement, action, visual and projectile notifications for other characters are
			// accepted and ignored, including their server timestamps.
			return true;
		}
		
		/// <summary>
		/// Action 변경
		/// </summary>
		private bool OtherCharActionChangeNotify( HostID remote, RmiContext rmiContext, 
			ushort kCharGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime )
		{
			return true;
		}
		
		private bool OtherCharLeaveVisualRangeNotify( HostID remote, RmiContext rmiContext, ushort kCharGuid )
		{
			return true;
		}
		
		private bool OtherCharVisualChangeNotifyDelegate(HostID remote, RmiContext rmiContext, ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int iPremiumCode)
		{
			
			return true;
		}

		/// <summary>
		/// 원거리 발사 성공
		/// </summary>
		private bool ProjectileFireAck( HostID remote, RmiContext rmiContext, ushort kShooterGuid, 
			int iProjectileID, Vector3 vPos, float fAngle, int iHitID, long tServerTime )
		{

			return true;
		}
		
		
		/// <summary>
		/// 원거리 폭발 성공
		/// </summary>
		private bool ProjectileExtictAck( HostID remote, RmiContext rmiContext, ushort kShooterGuid, 
			int iProjectileID, byte btReason, long tServerTime )
		{

			return true;
		}

		/// <summary>
		/// 메시지 창
		/// </summary>
		private bool PopupMsgNotify(HostID remote, RmiContext rmiContext, int iMsg)
		{
			// Shows the alert popup for the numeric message id sent by the server.
			PopupMessage.alimMessage( iMsg );
			
			return true;
		}

		private bool ReturnToLobbyServerAckDelegate(HostID remote, RmiContext rmiContext, 
			NamedAddrPort lobbyServerAddr, byte recommandChannel)
		{
			// Listeners get four elements: remote, rmiContext, the lobby server address and the
			// recommended channel byte.
			InvokeListenerCallBack(new object[]{remote, rmiContext, lobbyServerAddr, recommandChannel});

			Debug.Log("ReturnToLobbyServerAckDelegate");
			return true;
		}
		
		#region [PvPLobby]Test
		
		private bool PvPReadyAckDelegate( HostID remote, RmiContext rmiContext )
		{
			// Ready and start acknowledgements forward only remote and rmiContext, since they
			// carry no payload.
			InvokeListenerCallBack(new object[]{remote, rmiContext});

			Debug.Log("PvPReadyAckDelegate");
			return true;
		}
		
		private bool PvPStartNofifyDelegate( HostID remote, RmiContext rmiContext )
		{
			InvokeListenerCallBack(new object[]{remote, rmiContext});

			Debug.Log("PvPStartNofifyDelegate");

			return true;
		}
		
		private bool PvPJoinUserInfoNotifyDelegate( HostID remote, RmiContext rmiContext, CRankerDetail rankerDetail )
		{
			// Forwards the ranker detail as the third element for listeners to read.
			InvokeListenerCallBack(new object[]{remote, rmiContext, rankerDetail});
			Debug.Log("PvPJoinUserInfoNotifyDelegate");
			return true;
		}
		
		#endregion
	}
}
