// PvPC2S stub, receiving side for a server: handler delegates, fields and dispatch for ids 8001 to 8017, generated from the PvPC2S proxy.
namespace PvPC2S
{
	internal class Stub : Nettention.Proud.RmiStub
	{
		private const string RmiName_RequestNextLogon = "RequestNextLogon";
		private const string RmiName_First = "RequestNextLogon";
		private const string RmiName_Chat = "Chat";
		private const string RmiName_StartGameReq = "StartGameReq";
		private const string RmiName_MatchingReq = "MatchingReq";
		private const string RmiName_CharacterAttackReq = "CharacterAttackReq";
		private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
		private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
		private const string RmiName_SkillUseReq = "SkillUseReq";
		private const string RmiName_ProjectileFireReq = "ProjectileFireReq";
		private const string RmiName_ProjectileExtictReq = "ProjectileExtictReq";
		private const string RmiName_ClientAliveSync = "ClientAliveSync";
		private const string RmiName_UseLanguageReq = "UseLanguageReq";
		private const string RmiName_RequestAlive = "RequestAlive";
		private const string RmiName_ReturnToLobbyServerReq = "ReturnToLobbyServerReq";
		private const string RmiName_PvPReadyReq = "PvPReadyReq";
		private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
		private const string RmiName_PvPReMatchReq = "PvPReMatchReq";

		public delegate bool RequestNextLogonDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential);
		public delegate bool ChatDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message);
		public delegate bool StartGameReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid);
		public delegate bool MatchingReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int PvPType);
		public delegate bool CharacterAttackReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime);
		public delegate bool CharacterMoveReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime);
		public delegate bool CharacterActionChangeReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime);
		public delegate bool SkillUseReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex);
		public delegate bool ProjectileFireReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime);
		public delegate bool ProjectileExtictReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime);
		public delegate bool ClientAliveSyncDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime);
		public delegate bool UseLanguageReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte language);
		public delegate bool RequestAliveDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ReturnToLobbyServerReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PvPReadyReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool FriendUserSearchInfoReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName);
		public delegate bool PvPReMatchReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);

		public RequestNextLogonDelegate RequestNextLogon = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid,System.Guid credential){ return false; };
		public ChatDelegate Chat = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message){ return false; };
		public StartGameReqDelegate StartGameReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kStageGuid){ return false; };
		public MatchingReqDelegate MatchingReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int PvPType){ return false; };
		public CharacterAttackReqDelegate CharacterAttackReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kTargetGuid,int iSkillID,int iActionID,int iHitID,byte btAdditionalDamage,UnityEngine.Vector3 vPos,long tServerTime){ return false; };
		public CharacterMoveReqDelegate CharacterMoveReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime){ return false; };
		public CharacterActionChangeReqDelegate CharacterActionChangeReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime){ return false; };
		public SkillUseReqDelegate SkillUseReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort userGuid,int skillindex){ return false; };
		public ProjectileFireReqDelegate ProjectileFireReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,UnityEngine.Vector3 vPos,float fAngle,int iHitID,long tServerTime){ return false; };
		public ProjectileExtictReqDelegate ProjectileExtictReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iProjectileID,byte btReason,long tServerTime){ return false; };
		public ClientAliveSyncDelegate ClientAliveSync = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime){ return false; };
		public UseLanguageReqDelegate UseLanguageReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte language){ return false; };
		public RequestAliveDelegate RequestAlive = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ReturnToLobbyServerReqDelegate ReturnToLobbyServerReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PvPReadyReqDelegate PvPReadyReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public FriendUserSearchInfoReqDelegate FriendUserSearchInfoReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName){ return false; };
		public PvPReMatchReqDelegate PvPReMatchReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };

		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			if(remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// The read position is saved so that a message this stub does not claim is left as it arrived.
			int __msgIndexBeforeReading = __msg.ReadOffset;
			Nettention.Proud.RmiID rmiID;
			if(!__msg.Read(out rmiID)) {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
			}
			// Each case reads the arguments in the order and with the marshaler the proxy writes them.
			switch(rmiID) {
			case Common.RequestNextLogon: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid kStageGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kStageGuid);
				System.Guid credential;
				Nettention.Proud.Marshaler.Read(__msg,out credential);
				core.PostCheckReadMessage(__msg,RmiName_RequestNextLogon);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kStageGuid.ToString() + ",";
					__stubLogText = __stubLogText + credential.ToString() + ",";
					NotifyCallFromStub(Common.RequestNextLogon, RmiName_RequestNextLogon, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RequestNextLogon;
					__bs.rmiName = RmiName_RequestNextLogon;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RequestNextLogon(remote,rmiContext, kStageGuid, credential);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RequestNextLogon);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RequestNextLogon;
					__as.rmiName = RmiName_RequestNextLogon;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.Chat: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Chat.Chatting message;
				Zenvavan.Marshaler.Read(__msg,out message);
				core.PostCheckReadMessage(__msg,RmiName_Chat);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + message.ToString() + ",";
					NotifyCallFromStub(Common.Chat, RmiName_Chat, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.Chat;
					__bs.rmiName = RmiName_Chat;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = Chat(remote,rmiContext, message);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Chat);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.Chat;
					__as.rmiName = RmiName_Chat;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.StartGameReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid kStageGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kStageGuid);
				core.PostCheckReadMessage(__msg,RmiName_StartGameReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kStageGuid.ToString() + ",";
					NotifyCallFromStub(Common.StartGameReq, RmiName_StartGameReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StartGameReq;
					__bs.rmiName = RmiName_StartGameReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = StartGameReq(remote,rmiContext, kStageGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StartGameReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StartGameReq;
					__as.rmiName = RmiName_StartGameReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MatchingReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int PvPType;
				Nettention.Proud.Marshaler.Read(__msg,out PvPType);
				core.PostCheckReadMessage(__msg,RmiName_MatchingReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + PvPType.ToString() + ",";
					NotifyCallFromStub(Common.MatchingReq, RmiName_MatchingReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MatchingReq;
					__bs.rmiName = RmiName_MatchingReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MatchingReq(remote,rmiContext, PvPType);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MatchingReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MatchingReq;
					__as.rmiName = RmiName_MatchingReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CharacterAttackReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kTargetGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kTargetGuid);
				int iSkillID;
				Nettention.Proud.Marshaler.Read(__msg,out iSkillID);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				int iHitID;
				Nettention.Proud.Marshaler.Read(__msg,out iHitID);
				byte btAdditionalDamage;
				Nettention.Proud.Marshaler.Read(__msg,out btAdditionalDamage);
				UnityEngine.Vector3 vPos;
				Zenvavan.Marshaler.Read(__msg,out vPos);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_CharacterAttackReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kTargetGuid.ToString() + ",";
					__stubLogText = __stubLogText + iSkillID.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + btAdditionalDamage.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.CharacterAttackReq, RmiName_CharacterAttackReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterAttackReq;
					__bs.rmiName = RmiName_CharacterAttackReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CharacterAttackReq(remote,rmiContext, kTargetGuid, iSkillID, iActionID, iHitID, btAdditionalDamage, vPos, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterAttackReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterAttackReq;
					__as.rmiName = RmiName_CharacterAttackReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CharacterMoveReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_CharacterMoveReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.CharacterMoveReq, RmiName_CharacterMoveReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterMoveReq;
					__bs.rmiName = RmiName_CharacterMoveReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CharacterMoveReq(remote,rmiContext, vCurPos, fCurDir, iActionID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterMoveReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterMoveReq;
					__as.rmiName = RmiName_CharacterMoveReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CharacterActionChangeReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_CharacterActionChangeReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.CharacterActionChangeReq, RmiName_CharacterActionChangeReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterActionChangeReq;
					__bs.rmiName = RmiName_CharacterActionChangeReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CharacterActionChangeReq(remote,rmiContext, iActionID, vCurPos, fCurDir, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterActionChangeReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterActionChangeReq;
					__as.rmiName = RmiName_CharacterActionChangeReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillUseReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int skillindex;
				Nettention.Proud.Marshaler.Read(__msg,out skillindex);
				core.PostCheckReadMessage(__msg,RmiName_SkillUseReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + skillindex.ToString() + ",";
					NotifyCallFromStub(Common.SkillUseReq, RmiName_SkillUseReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillUseReq;
					__bs.rmiName = RmiName_SkillUseReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillUseReq(remote,rmiContext, userGuid, skillindex);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillUseReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillUseReq;
					__as.rmiName = RmiName_SkillUseReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ProjectileFireReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iProjectileID;
				Nettention.Proud.Marshaler.Read(__msg,out iProjectileID);
				UnityEngine.Vector3 vPos;
				Zenvavan.Marshaler.Read(__msg,out vPos);
				float fAngle;
				Nettention.Proud.Marshaler.Read(__msg,out fAngle);
				int iHitID;
				Nettention.Proud.Marshaler.Read(__msg,out iHitID);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ProjectileFireReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iProjectileID.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					__stubLogText = __stubLogText + fAngle.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ProjectileFireReq, RmiName_ProjectileFireReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ProjectileFireReq;
					__bs.rmiName = RmiName_ProjectileFireReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ProjectileFireReq(remote,rmiContext, iProjectileID, vPos, fAngle, iHitID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ProjectileFireReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ProjectileFireReq;
					__as.rmiName = RmiName_ProjectileFireReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ProjectileExtictReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iProjectileID;
				Nettention.Proud.Marshaler.Read(__msg,out iProjectileID);
				byte btReason;
				Nettention.Proud.Marshaler.Read(__msg,out btReason);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ProjectileExtictReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iProjectileID.ToString() + ",";
					__stubLogText = __stubLogText + btReason.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ProjectileExtictReq, RmiName_ProjectileExtictReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ProjectileExtictReq;
					__bs.rmiName = RmiName_ProjectileExtictReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ProjectileExtictReq(remote,rmiContext, iProjectileID, btReason, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ProjectileExtictReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ProjectileExtictReq;
					__as.rmiName = RmiName_ProjectileExtictReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ClientAliveSync: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ClientAliveSync);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ClientAliveSync, RmiName_ClientAliveSync, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ClientAliveSync;
					__bs.rmiName = RmiName_ClientAliveSync;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ClientAliveSync(remote,rmiContext, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ClientAliveSync);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ClientAliveSync;
					__as.rmiName = RmiName_ClientAliveSync;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.UseLanguageReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte language;
				Nettention.Proud.Marshaler.Read(__msg,out language);
				core.PostCheckReadMessage(__msg,RmiName_UseLanguageReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + language.ToString() + ",";
					NotifyCallFromStub(Common.UseLanguageReq, RmiName_UseLanguageReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.UseLanguageReq;
					__bs.rmiName = RmiName_UseLanguageReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = UseLanguageReq(remote,rmiContext, language);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_UseLanguageReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.UseLanguageReq;
					__as.rmiName = RmiName_UseLanguageReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RequestAlive: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_RequestAlive);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RequestAlive, RmiName_RequestAlive, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RequestAlive;
					__bs.rmiName = RmiName_RequestAlive;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RequestAlive(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RequestAlive);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RequestAlive;
					__as.rmiName = RmiName_RequestAlive;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ReturnToLobbyServerReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ReturnToLobbyServerReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ReturnToLobbyServerReq, RmiName_ReturnToLobbyServerReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ReturnToLobbyServerReq;
					__bs.rmiName = RmiName_ReturnToLobbyServerReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ReturnToLobbyServerReq(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ReturnToLobbyServerReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ReturnToLobbyServerReq;
					__as.rmiName = RmiName_ReturnToLobbyServerReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvPReadyReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PvPReadyReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PvPReadyReq, RmiName_PvPReadyReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvPReadyReq;
					__bs.rmiName = RmiName_PvPReadyReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvPReadyReq(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvPReadyReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvPReadyReq;
					__as.rmiName = RmiName_PvPReadyReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendUserSearchInfoReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string targetName;
				Nettention.Proud.Marshaler.Read(__msg,out targetName);
				core.PostCheckReadMessage(__msg,RmiName_FriendUserSearchInfoReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + targetName.ToString() + ",";
					NotifyCallFromStub(Common.FriendUserSearchInfoReq, RmiName_FriendUserSearchInfoReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendUserSearchInfoReq;
					__bs.rmiName = RmiName_FriendUserSearchInfoReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendUserSearchInfoReq(remote,rmiContext, targetName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendUserSearchInfoReq;
					__as.rmiName = RmiName_FriendUserSearchInfoReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvPReMatchReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PvPReMatchReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PvPReMatchReq, RmiName_PvPReMatchReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvPReMatchReq;
					__bs.rmiName = RmiName_PvPReMatchReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvPReMatchReq(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvPReMatchReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvPReMatchReq;
					__as.rmiName = RmiName_PvPReMatchReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			default: {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
				}
			}
			return true;
		}

		public override Nettention.Proud.RmiID[] GetRmiIDList {
			get { return Common.RmiIDList; }
		}
	}
}
