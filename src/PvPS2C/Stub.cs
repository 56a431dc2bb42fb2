/*
 * Decodes incoming server-to-client remote calls and hands each one to a replaceable handler
 * field. ProcessReceivedMessage reads an RMI ID from the message and matches it against the
 * literal labels 9001 to 9036. It then reads that message's arguments in a fixed order, each
 * through either the Nettention or the Zenvavan marshaler, and invokes the matching delegate field
 * with the sender, a fresh RmiContext and the decoded values. Every delegate field starts as an
 * anonymous method that returns false, and the dispatcher answers false with
 * core.ShowNotImplementedRmiWarning. A message is therefore handled quietly only once its field is
 * replaced by a method that returns true. Optional notify and profiling hooks wrap each call, and
 * an unknown ID restores the saved read offset and returns false.
 */
using Nettention.Proud;
using Zenvavan;
using UnityEngine;

namespace PvPS2C
{
	/// <summary>
	/// Inherits from RmiStub, which supplies core, the enableNotifyCallFromStub and
	/// enableStubProfiling flags, NotifyCallFromStub, BeforeRmiInvocation, AfterRmiInvocation and
	/// ShowUnknownHostIDWarning, since none of them is declared here. The class is internal, so
	/// code outside its assembly cannot reach it through normal access. All per-message state lives
	/// in locals of ProcessReceivedMessage; between messages the class itself keeps only the
	/// delegate fields.
	/// </summary>
	internal class Stub : RmiStub
	{
		/// <summary>
		/// Each handler type here has one shape: the sending HostID, the RmiContext built for that
		/// message, then the decoded arguments in the exact order they are read, returning bool.
		/// For this one, case 9001 reads a single int through the Nettention marshaler. The bool
		/// does not change what ProcessReceivedMessage returns; it only decides whether the
		/// not-implemented warning is raised.
		/// </summary>
		public delegate bool ErrorNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			int errorCode );
		/// <summary>
		/// An anonymous method written as delegate with no parameter list converts to any delegate
		/// type that has no out parameters, which is why the same body can sit behind every field
		/// below. Because the field starts non-null, the dispatcher invokes it without a null
		/// check; setting it to null would make that invocation throw NullReferenceException.
		/// </summary>
		public ErrorNotifyDelegate ErrorNotify = delegate
		{
			// False is the signal for an unhandled call: ProcessReceivedMessage responds to it by
			// calling core.ShowNotImplementedRmiWarning with the message name, so a replacement
			// that does handle the error should return true.
			return false;
		};

		/// <summary>
		/// Case 9002 fills this with one Chatting value read by the Zenvavan marshaler. With the
		/// notify hook on, that value's ToString runs before the handler does, so the handler
		/// receives an object whose ToString has already been called once.
		/// </summary>
		public delegate bool ChatDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Chat.Chatting message );
		/// <summary>
		/// The stub delivers chat only through this field; with the default in place, each chat
		/// message is still consumed, because the dispatcher returns true, but it produces only a
		/// warning.
		/// </summary>
		public ChatDelegate Chat = delegate
		{
			return false;
		};

		/// <summary>
		/// Same single-argument layout as Chat but with a ChatNotice, decoded by the Zenvavan
		/// marshaler in case 9003. The two fields are independent, so replacing one does not
		/// silence the warning for the other.
		/// </summary>
		public delegate bool ChatNoticeDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Chat.ChatNotice message );
		public ChatNoticeDelegate ChatNotice = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9004 reads exactly one CNoticeShout through the Zenvavan marshaler and passes it
		/// here; the stub reads nothing after it.
		/// </summary>
		public delegate bool NoticeShoutNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Notice.CNoticeShout noticeShout );
		public NoticeShoutNotifyDelegate NoticeShoutNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9005 delivers a whole CChunkNoticeShout as one value, decoded in a single Zenvavan
		/// marshaler call, so any walk over the individual shouts is left to the handler.
		/// </summary>
		public delegate bool NoticeShoutListNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList );
		public NoticeShoutListNotifyDelegate NoticeShoutListNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Two reasons arrive together. The first is decoded by the Nettention marshaler and the
		/// second by the Zenvavan marshaler, in that order.
		/// </summary>
		public delegate bool NotifyNextLogonFailedDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ErrorType reason, 
			Zenvavan.Common.Network.ReturnType eMoreReason );
		/// <summary>
		/// Replacing this field is how a failed next logon reaches other code; case 9006 passes
		/// reason first and eMoreReason second, the same order in which they are read.
		/// </summary>
		public NotifyNextLogonFailedDelegate NotifyNextLogonFailed = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9007 builds these three arguments by switching marshalers: the Guid through
		/// Nettention, the CHeroInfo through Zenvavan, then the ushort through Nettention again.
		/// Both marshalers consume from the same message, so the three reads have to stay in this
		/// order for kTWGuid to be taken from the data after the hero info.
		/// </summary>
		public delegate bool NotifyNextLogonSuccessDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			System.Guid Gamerguid, 
			Zenvavan.Common.Character.CHeroInfo charInfo, 
			ushort kTWGuid );
		public NotifyNextLogonSuccessDelegate NotifyNextLogonSuccess = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9008 hands over one CStatInfo decoded by the Zenvavan marshaler; the stub itself
		/// reads no separate stat fields.
		/// </summary>
		public delegate bool StatNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Character.CStatInfo statInfo );
		public StatNotifyDelegate StatNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9009 decodes a CChunkSkill in one Zenvavan marshaler call and passes it through
		/// unchanged.
		/// </summary>
		public delegate bool SkillInfoNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Skill.CChunkSkill skillInfo );
		public SkillInfoNotifyDelegate SkillInfoNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9010 reads a CChunkItem through the Zenvavan marshaler. The same type is read the
		/// same way as the fifth field of case 9035, so a change to how it is read affects both
		/// messages.
		/// </summary>
		public delegate bool InventoryItemInfoNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Item.CChunkItem itemInfo );
		public InventoryItemInfoNotifyDelegate InventoryItemInfoNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9011 reads one Guid through the Nettention marshaler. The parameter keeps its
		/// capitalised name StageGuid, which is also the local name in the case body.
		/// </summary>
		public delegate bool MatchingNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			System.Guid  StageGuid );
		public MatchingNotifyDelegate MatchingNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// StartGameAck (case 9012) and ServerTimeSyncNotify (case 9013) carry an identical
		/// payload: one long read through the Nettention marshaler. Only the RMI ID tells them
		/// apart, and the stub sends each to its own field.
		/// </summary>
		public delegate bool StartGameAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			long  tServerTime );
		public StartGameAckDelegate StartGameAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9013 decodes its single long exactly as case 9012 does; the value is passed on as
		/// read, and the stub does not relate it to local time.
		/// </summary>
		public delegate bool ServerTimeSyncNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			long  tServerTime );
		public ServerTimeSyncNotifyDelegate ServerTimeSyncNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// The position uses the Zenvavan marshaler for Vector3, while the float and int use the
		/// Nettention marshaler.
		/// </summary>
		public delegate bool OtherCharEnterVisualRangeNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Character.COtherCharacterInfo kCharInfo, 
			Vector3  vCurPos, 
			float  fCurDir, 
			int iActionID );
		/// <summary>
		/// Case 9014 passes kCharInfo, vCurPos, fCurDir and iActionID in that order. Here the
		/// action ID is the last value read, whereas case 9024 reads its action ID second, right
		/// after the character key, so the order has to be taken from each case rather than
		/// assumed.
		/// </summary>
		public OtherCharEnterVisualRangeNotifyDelegate OtherCharEnterVisualRangeNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9015 reads four Nettention values in sequence: the ushort userGuid, then iDamage,
		/// needCoin and needDia as ints. For example, a notify text of "12,300,50,5," means
		/// userGuid 12, iDamage 300, needCoin 50 and needDia 5.
		/// </summary>
		public delegate bool CharacterDieNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  userGuid, 
			int iDamage, 
			int needCoin, 
			int needDia );
		public CharacterDieNotifyDelegate CharacterDieNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9016 decodes six values, all through the Nettention marshaler: two ushort keys for
		/// attacker and target, the int damage, the bool critical flag, the int hit ID and a byte
		/// gauge. Since curGage is a byte, it arrives as a value from 0 to 255.
		/// </summary>
		public delegate bool CharacterAttackAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  kAttackerCharacterGuid, 
			ushort  kTargetGuid, 
			int iDamage, 
			bool bCritical, 
			int iHitID, 
			byte  curGage );
		public CharacterAttackAckDelegate CharacterAttackAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9017 carries no arguments after the RMI ID, so the handler gets only the sender and
		/// the context, and the text passed to NotifyCallFromStub is the empty string.
		/// </summary>
		public delegate bool StageClearNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext );
		public StageClearNotifyDelegate StageClearNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9018 reads one CPvPResult through the Zenvavan marshaler and hands it over as is.
		/// </summary>
		public delegate bool PvPResultNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.PvP.CPvPResult kResult );
		public PvPResultNotifyDelegate PvPResultNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9019 reads a ushort userGuid and then an int value, both through the Nettention
		/// marshaler. With the notify hook on, userGuid 5 and value 120 give the text "5,120,".
		/// </summary>
		public delegate bool RecoveryHPDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  userGuid, 
			int  value );
		public RecoveryHPDelegate RecoveryHP = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9020 reads skillindex as int, curGage as byte and fSkillCoolTime as float, in that
		/// order. Unlike the buff messages, this message contains no user key among the values it
		/// reads.
		/// </summary>
		public delegate bool SkillUseAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			int skillindex, 
			byte curGage, 
			float fSkillCoolTime );
		public SkillUseAckDelegate SkillUseAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9021 reads userGuid (ushort), buffCode (int) and duration (float). The end message
		/// in case 9022 reads the same first two fields in the same order and stops there, so the
		/// two share a key pair and only the start carries a duration.
		/// </summary>
		public delegate bool UserBuffStartNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort userGuid, 
			int buffCode, 
			float  duration );
		public UserBuffStartNotifyDelegate UserBuffStartNotify = delegate
		{
			return false;
		};

		public delegate bool UserBuffEndNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort userGuid, 
			int buffCode );
		public UserBuffEndNotifyDelegate UserBuffEndNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9023 reads seven values: kCharGuid, the current position and direction, the
		/// previous position and direction, iActionID and tServerTime. The two Vector3 reads
		/// alternate with Nettention float reads, so the current-then-previous order is fixed by
		/// the read sequence, not by the types.
		/// </summary>
		public delegate bool OtherCharMoveNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  kCharGuid, 
			Vector3  vCurPos, 
			float  fCurDir, 
			Vector3  vPrePos, 
			float  fPreDir, 
			int  iActionID, 
			long  tServerTime );
		public OtherCharMoveNotifyDelegate OtherCharMoveNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9024 reads kCharGuid, iActionID, vCurPos, fCurDir and tServerTime. Compared with
		/// the move message, it has no previous position or direction, and it reads the action ID
		/// second rather than after the positions.
		/// </summary>
		public delegate bool OtherCharActionChangeNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  kCharGuid, 
			int  iActionID, 
			Vector3  vCurPos, 
			float  fCurDir, 
			long  tServerTime );
		public OtherCharActionChangeNotifyDelegate OtherCharActionChangeNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9025 reads only the ushort character key, through the Nettention marshaler.
		/// </summary>
		public delegate bool OtherCharLeaveVisualRangeNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort kCharGuid );
		public OtherCharLeaveVisualRangeNotifyDelegate OtherCharLeaveVisualRangeNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9026 reads six Nettention values: the ushort key (named KCharGuid with a capital K
		/// here and in the case body), a byte job, then avatar, weapon, level and premium code as
		/// ints, in that order.
		/// </summary>
		public delegate bool OtherCharVisualChangeNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  KCharGuid, 
			byte  job, 
			int iAvatarID, 
			int iWeaponID, 
			int iLevel, 
			int premiumCode );
		public OtherCharVisualChangeNotifyDelegate OtherCharVisualChangeNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9027 reads kShooterGuid, iProjectileID, vPos, fAngle, iHitID and tServerTime. vPos
		/// is the only Zenvavan read in the message; the other five go through the Nettention
		/// marshaler.
		/// </summary>
		public delegate bool ProjectileFireAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort  kShooterGuid, 
			int  iProjectileID, 
			Vector3  vPos, 
			float  fAngle, 
			int iHitID, 
			long  tServerTime );
		public ProjectileFireAckDelegate ProjectileFireAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9028 starts with the same ushort shooter key and int projectile ID as case 9027,
		/// then a byte reason and a long tServerTime. The spelling Extict is used alike in the
		/// delegate type, the field, the name constant and the Common member the case refers to.
		/// </summary>
		public delegate bool ProjectileExtictAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			ushort kShooterGuid, 
			int iProjectileID, 
			byte btReason, 
			long  tServerTime );
		public ProjectileExtictAckDelegate ProjectileExtictAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9029 reads one int through the Nettention marshaler; the stub does not look the
		/// value up, it only forwards it.
		/// </summary>
		public delegate bool PopupMsgNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			int iMsg );
		public PopupMsgNotifyDelegate PopupMsgNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9030 has no arguments; as with the other empty messages, its handler is given only
		/// the sender and the context.
		/// </summary>
		public delegate bool NotifyUnauthedAccessDelegate(
			HostID remote, 
			RmiContext rmiContext );
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9031 reads a NamedAddrPort and then a byte recommandChannel, both through the
		/// Nettention marshaler.
		/// </summary>
		public delegate bool ReturnToLobbyServerAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			NamedAddrPort lobbyServerAddr, 
			byte recommandChannel );
		public ReturnToLobbyServerAckDelegate ReturnToLobbyServerAck = delegate
		{
			return false;
		};

		/// <summary>
		/// PvPReadyAck (case 9032) and PvPStartNofify (case 9033) both carry no arguments. Each has
		/// its own RMI ID, name constant and field, so handling one leaves the warning in place for
		/// the other.
		/// </summary>
		public delegate bool PvPReadyAckDelegate(
			HostID remote, 
			RmiContext rmiContext );
		public PvPReadyAckDelegate PvPReadyAck = delegate
		{
			return false;
		};

		/// <summary>
		/// The spelling Nofify is used alike in the delegate type, the field, the name constant and
		/// the Common member that case 9033 refers to.
		/// </summary>
		public delegate bool PvPStartNofifyDelegate(
			HostID remote, 
			RmiContext rmiContext );
		public PvPStartNofifyDelegate PvPStartNofify = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9034 reads one CRankerDetail through the Zenvavan marshaler and forwards it
		/// unchanged.
		/// </summary>
		public delegate bool PvPJoinUserInfoNotifyDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			Zenvavan.Common.Character.CRankerDetail rankerDetail );
		public PvPJoinUserInfoNotifyDelegate PvPJoinUserInfoNotify = delegate
		{
			return false;
		};

		/// <summary>
		/// This message has the longest field list in the stub: fourteen values read in this exact
		/// order. Two of them, the item chunk and the final stat, use the Zenvavan marshaler; the
		/// rest use the Nettention marshaler.
		/// </summary>
		public delegate bool FriendUserSearchInfoAckDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			string targetName, 
			bool connected, 
			byte targetJob, 
			byte targetLevel, 
			Zenvavan.Common.Item.CChunkItem itemInfo, 
			Zenvavan.Common.Character.CFinalStat finalStat, 
			int avatar, 
			int hairShape, 
			int hairColor, 
			int faceShape, 
			NamedAddrPort lobbyServerAddr, 
			int townIndex, 
			byte lobbyChannel, 
			int premiumCode );
		/// <summary>
		/// ProcessReceivedMessage calls this with all fourteen decoded values as separate
		/// positional arguments. Several neighbours share a type, such as hairShape, hairColor and
		/// faceShape, so swapping them in a handler compiles but gives each value the other's name.
		/// </summary>
		public FriendUserSearchInfoAckDelegate FriendUserSearchInfoAck = delegate
		{
			return false;
		};

		/// <summary>
		/// Case 9036 reads one int resultCode through the Nettention marshaler; the stub does not
		/// interpret the code.
		/// </summary>
		public delegate bool PvPMatchingResultDelegate(
			HostID remote, 
			RmiContext rmiContext, 
			int resultCode );
		public PvPMatchingResultDelegate PvPMatchingResult = delegate
		{
			return false;
		};



		/// <summary>
		/// Dispatches one received message. It notes the sender and reads the RMI ID; for a known
		/// ID it decodes the arguments, runs the optional notify and profiling hooks around the
		/// matching handler field, and returns true. hostTag is not interpreted: it is copied into
		/// the RmiContext and both profiling records. A false result means the ID could not be read
		/// or is not one of 9001 to 9036.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			// remote is both the first handler argument and the hostID in the profiling records;
			// the context's sentFrom is read from pa again and holds the same property.
			HostID remote = pa.RemoteHostID;
			// A message from HostID_None only triggers the warning; processing continues and the
			// message is still dispatched below.
			if (remote == HostID.HostID_None) ShowUnknownHostIDWarning(remote);
			Message rmiMessage = pa.ReadOnlyMessage;
			// The offset is captured before the RMI ID is read, so it marks where the ID begins;
			// it is written back only when the ID matches no case.
			int messageReadOffset = rmiMessage.ReadOffset;
			
			Nettention.Proud.RmiID rmiID = Nettention.Proud.RmiID.RmiID_None;
			// If the ID cannot be read, the method returns false at once, without reaching the
			// offset restore at the end of the method.
			if (!rmiMessage.Read(out rmiID))
				return false;
			
			// The switch compares the ID as a plain int against literal labels, while the hooks
			// and records inside each case name the message through Common constants. A new
			// message therefore needs both a label here and its Common entry.
			switch ((int)rmiID)
			{
				// Every case follows the same sequence. It reads the arguments in order and calls
				// PostCheckReadMessage, then builds an RmiContext and optionally reports through
				// NotifyCallFromStub. It optionally records a BeforeRmiSummary, then times and
				// invokes the handler field, warning if it returned false. Finally it optionally
				// records an AfterRmiSummary and returns true. Only the reads and the argument
				// lists differ between cases.
				case 9001:
				{
					int errorCode;
					// errorCode is the only value that 9001 carries, read through the Nettention
					// marshaler.
					Nettention.Proud.Marshaler.Read(rmiMessage, out errorCode);
					// In every case, PostCheckReadMessage runs after the last argument is read and
					// before the context, the hooks or the handler. It receives the message's name
					// constant, so anything it reports names this RMI.
					core.PostCheckReadMessage(rmiMessage, RmiName_ErrorNotify);


					
					// A new RmiContext is made for each message from three sources: sentFrom from
					// the received message's RemoteHostID, relayed from its IsRelayed flag, and
					// hostTag from this method's argument.
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					// The notify text is each argument's ToString followed by a comma, including
					// after the last one; errorCode 42 produces "42,".
					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += errorCode.ToString()+",";
						NotifyCallFromStub(Common.ErrorNotify,RmiName_ErrorNotify, notifyCallFromStubMessage);
					}
					
					// The before-record is filled with the Common ID, the name constant, the
					// sender and hostTag, and handed to BeforeRmiInvocation before the clock is
					// read for the handler.
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ErrorNotify;
						beforeRmiSummary.rmiName = RmiName_ErrorNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					// The start time is taken whether or not profiling is on; it is read again
					// only inside the after-profiling block.
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// Delegate invocation is synchronous, so the handler runs on the thread that
					// called ProcessReceivedMessage and its whole duration falls inside the
					// measured time.
					bool ret = ErrorNotify(remote,_localrmiContext, errorCode );
					// A false return only produces the warning; the message is still treated as
					// consumed.
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ErrorNotify);
					}
					
					// enableStubProfiling is checked again here rather than cached. If a handler
					// switches it on mid-call, an after-record is sent without a before-record; if
					// it switches it off, the reverse happens.
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ErrorNotify;
						afterRmiSummary.rmiName = RmiName_ErrorNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						// elapsedTime is read after the warning call as well, so it covers the
						// handler plus any warning. For readings of 1000 before and 1003 after it
						// is 3, in whatever unit GetTimeMs returns.
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					// Once the ID has matched, the result is true whatever the handler returned.
					return true;
				}
				
				case 9002:
				{
					Zenvavan.Common.Chat.Chatting message;
					// Game-defined types such as Chatting are decoded by the Zenvavan marshaler,
					// not the Nettention one.
					Zenvavan.Marshaler.Read(rmiMessage, out message);
					core.PostCheckReadMessage(rmiMessage, RmiName_Chat);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// The entry is whatever the Chatting value's ToString returns, plus a
						// comma, so its content depends on that type's own ToString.
						notifyCallFromStubMessage += message.ToString()+",";
						NotifyCallFromStub(Common.Chat,RmiName_Chat, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.Chat;
						beforeRmiSummary.rmiName = RmiName_Chat;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the decoded Chatting object itself; the stub stores no
					// reference to it once this call returns.
					bool ret = Chat(remote,_localrmiContext, message );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Chat);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.Chat;
						afterRmiSummary.rmiName = RmiName_Chat;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9003:
				{
					Zenvavan.Common.Chat.ChatNotice message;
					Zenvavan.Marshaler.Read(rmiMessage, out message);
					core.PostCheckReadMessage(rmiMessage, RmiName_ChatNotice);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += message.ToString()+",";
						NotifyCallFromStub(Common.ChatNotice,RmiName_ChatNotice, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ChatNotice;
						beforeRmiSummary.rmiName = RmiName_ChatNotice;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// ChatNotice goes only to its own field; the Chat field is not consulted for
					// this ID even though both messages carry one chat-related value.
					bool ret = ChatNotice(remote,_localrmiContext, message );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChatNotice);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ChatNotice;
						afterRmiSummary.rmiName = RmiName_ChatNotice;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9004:
				{
					Zenvavan.Common.Notice.CNoticeShout noticeShout;
					Zenvavan.Marshaler.Read(rmiMessage, out noticeShout);
					core.PostCheckReadMessage(rmiMessage, RmiName_NoticeShoutNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += noticeShout.ToString()+",";
						NotifyCallFromStub(Common.NoticeShoutNotify,RmiName_NoticeShoutNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.NoticeShoutNotify;
						beforeRmiSummary.rmiName = RmiName_NoticeShoutNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The CNoticeShout decoded above reaches the handler directly, with no copy
					// made in between.
					bool ret = NoticeShoutNotify(remote,_localrmiContext, noticeShout );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.NoticeShoutNotify;
						afterRmiSummary.rmiName = RmiName_NoticeShoutNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9005:
				{
					Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList;
					Zenvavan.Marshaler.Read(rmiMessage, out noticeShoutList);
					core.PostCheckReadMessage(rmiMessage, RmiName_NoticeShoutListNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += noticeShoutList.ToString()+",";
						NotifyCallFromStub(Common.NoticeShoutListNotify,RmiName_NoticeShoutListNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.NoticeShoutListNotify;
						beforeRmiSummary.rmiName = RmiName_NoticeShoutListNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The whole chunk is passed in one argument, so the handler sees every shout
					// of this message in a single call.
					bool ret = NoticeShoutListNotify(remote,_localrmiContext, noticeShoutList );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutListNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.NoticeShoutListNotify;
						afterRmiSummary.rmiName = RmiName_NoticeShoutListNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9006:
				{
					ErrorType reason;
					Nettention.Proud.Marshaler.Read(rmiMessage, out reason);
					Zenvavan.Common.Network.ReturnType eMoreReason;
					Zenvavan.Marshaler.Read(rmiMessage, out eMoreReason);
					core.PostCheckReadMessage(rmiMessage, RmiName_NotifyNextLogonFailed);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// With the hook on, the text has the form of reason's text, a comma,
						// eMoreReason's text and a trailing comma.
						notifyCallFromStubMessage += reason.ToString()+",";
						notifyCallFromStubMessage += eMoreReason.ToString()+",";
						NotifyCallFromStub(Common.NotifyNextLogonFailed,RmiName_NotifyNextLogonFailed, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.NotifyNextLogonFailed;
						beforeRmiSummary.rmiName = RmiName_NotifyNextLogonFailed;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The two reasons are passed in read order; their types differ, so the
					// compiler would reject them if they were swapped.
					bool ret = NotifyNextLogonFailed(remote,_localrmiContext, reason, eMoreReason );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonFailed);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.NotifyNextLogonFailed;
						afterRmiSummary.rmiName = RmiName_NotifyNextLogonFailed;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9007:
				{
					System.Guid Gamerguid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out Gamerguid);
					Zenvavan.Common.Character.CHeroInfo charInfo;
					Zenvavan.Marshaler.Read(rmiMessage, out charInfo);
					ushort kTWGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kTWGuid);
					core.PostCheckReadMessage(rmiMessage, RmiName_NotifyNextLogonSuccess);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// Guid.ToString with no format gives 32 hex digits in hyphenated
						// 8-4-4-4-12 groups, so the first entry of this text is 36 characters long
						// before its comma.
						notifyCallFromStubMessage += Gamerguid.ToString()+",";
						notifyCallFromStubMessage += charInfo.ToString()+",";
						notifyCallFromStubMessage += kTWGuid.ToString()+",";
						NotifyCallFromStub(Common.NotifyNextLogonSuccess,RmiName_NotifyNextLogonSuccess, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.NotifyNextLogonSuccess;
						beforeRmiSummary.rmiName = RmiName_NotifyNextLogonSuccess;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// charInfo reaches the handler as the object the Zenvavan marshaler produced;
					// kTWGuid arrives as a ushort, so it ranges from 0 to 65535.
					bool ret = NotifyNextLogonSuccess(remote,_localrmiContext, Gamerguid, charInfo, kTWGuid );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonSuccess);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.NotifyNextLogonSuccess;
						afterRmiSummary.rmiName = RmiName_NotifyNextLogonSuccess;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9008:
				{
					Zenvavan.Common.Character.CStatInfo statInfo;
					Zenvavan.Marshaler.Read(rmiMessage, out statInfo);
					core.PostCheckReadMessage(rmiMessage, RmiName_StatNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += statInfo.ToString()+",";
						NotifyCallFromStub(Common.StatNotify,RmiName_StatNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.StatNotify;
						beforeRmiSummary.rmiName = RmiName_StatNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = StatNotify(remote,_localrmiContext, statInfo );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_StatNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.StatNotify;
						afterRmiSummary.rmiName = RmiName_StatNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9009:
				{
					Zenvavan.Common.Skill.CChunkSkill skillInfo;
					Zenvavan.Marshaler.Read(rmiMessage, out skillInfo);
					core.PostCheckReadMessage(rmiMessage, RmiName_SkillInfoNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += skillInfo.ToString()+",";
						NotifyCallFromStub(Common.SkillInfoNotify,RmiName_SkillInfoNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.SkillInfoNotify;
						beforeRmiSummary.rmiName = RmiName_SkillInfoNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = SkillInfoNotify(remote,_localrmiContext, skillInfo );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillInfoNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.SkillInfoNotify;
						afterRmiSummary.rmiName = RmiName_SkillInfoNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9010:
				{
					Zenvavan.Common.Item.CChunkItem itemInfo;
					Zenvavan.Marshaler.Read(rmiMessage, out itemInfo);
					core.PostCheckReadMessage(rmiMessage, RmiName_InventoryItemInfoNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += itemInfo.ToString()+",";
						NotifyCallFromStub(Common.InventoryItemInfoNotify,RmiName_InventoryItemInfoNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.InventoryItemInfoNotify;
						beforeRmiSummary.rmiName = RmiName_InventoryItemInfoNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = InventoryItemInfoNotify(remote,_localrmiContext, itemInfo );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InventoryItemInfoNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.InventoryItemInfoNotify;
						afterRmiSummary.rmiName = RmiName_InventoryItemInfoNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9011:
				{
					System.Guid StageGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out StageGuid);
					core.PostCheckReadMessage(rmiMessage, RmiName_MatchingNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += StageGuid.ToString()+",";
						NotifyCallFromStub(Common.MatchingNotify,RmiName_MatchingNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.MatchingNotify;
						beforeRmiSummary.rmiName = RmiName_MatchingNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// StageGuid is the only payload; nothing else in this message identifies which
					// stage it refers to.
					bool ret = MatchingNotify(remote,_localrmiContext, StageGuid );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MatchingNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.MatchingNotify;
						afterRmiSummary.rmiName = RmiName_MatchingNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9012:
				{
					long tServerTime;
					// tServerTime arrives as a long and is passed on without conversion; the stub
					// does not compare it with PreciseCurrentTime.
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_StartGameAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.StartGameAck,RmiName_StartGameAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.StartGameAck;
						beforeRmiSummary.rmiName = RmiName_StartGameAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = StartGameAck(remote,_localrmiContext, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_StartGameAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.StartGameAck;
						afterRmiSummary.rmiName = RmiName_StartGameAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9013:
				{
					long tServerTime;
					// Decoded exactly as in case 9012; only the handler field, the name constant
					// and the Common ID differ.
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_ServerTimeSyncNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.ServerTimeSyncNotify,RmiName_ServerTimeSyncNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ServerTimeSyncNotify;
						beforeRmiSummary.rmiName = RmiName_ServerTimeSyncNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = ServerTimeSyncNotify(remote,_localrmiContext, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ServerTimeSyncNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ServerTimeSyncNotify;
						afterRmiSummary.rmiName = RmiName_ServerTimeSyncNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9014:
				{
					Zenvavan.Common.Character.COtherCharacterInfo kCharInfo;
					// The character info comes first and is read by the Zenvavan marshaler before
					// the position.
					Zenvavan.Marshaler.Read(rmiMessage, out kCharInfo);
					Vector3 vCurPos;
					// Vector3 is read through the Zenvavan marshaler. Every Vector3 in this stub
					// uses that same path.
					Zenvavan.Marshaler.Read(rmiMessage, out vCurPos);
					float fCurDir;
					// Direction and action ID follow the position as a float and an int through
					// the Nettention marshaler. Reading them before the Vector3 would consume the
					// data meant for the position.
					Nettention.Proud.Marshaler.Read(rmiMessage, out fCurDir);
					int iActionID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iActionID);
					core.PostCheckReadMessage(rmiMessage, RmiName_OtherCharEnterVisualRangeNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kCharInfo.ToString()+",";
						// Vector3.ToString yields the parenthesised x, y, z form with commas
						// between the components, so the position adds commas of its own inside
						// this text.
						notifyCallFromStubMessage += vCurPos.ToString()+",";
						notifyCallFromStubMessage += fCurDir.ToString()+",";
						notifyCallFromStubMessage += iActionID.ToString()+",";
						NotifyCallFromStub(Common.OtherCharEnterVisualRangeNotify,RmiName_OtherCharEnterVisualRangeNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.OtherCharEnterVisualRangeNotify;
						beforeRmiSummary.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = OtherCharEnterVisualRangeNotify(remote,_localrmiContext, kCharInfo, vCurPos, fCurDir, iActionID );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherCharEnterVisualRangeNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.OtherCharEnterVisualRangeNotify;
						afterRmiSummary.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9015:
				{
					ushort userGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out userGuid);
					int iDamage;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iDamage);
					int needCoin;
					Nettention.Proud.Marshaler.Read(rmiMessage, out needCoin);
					int needDia;
					Nettention.Proud.Marshaler.Read(rmiMessage, out needDia);
					core.PostCheckReadMessage(rmiMessage, RmiName_CharacterDieNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += userGuid.ToString()+",";
						notifyCallFromStubMessage += iDamage.ToString()+",";
						notifyCallFromStubMessage += needCoin.ToString()+",";
						notifyCallFromStubMessage += needDia.ToString()+",";
						NotifyCallFromStub(Common.CharacterDieNotify,RmiName_CharacterDieNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.CharacterDieNotify;
						beforeRmiSummary.rmiName = RmiName_CharacterDieNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The four values go to the handler in read order. iDamage, needCoin and
					// needDia are all ints, so the compiler would not catch them being passed in a
					// different order.
					bool ret = CharacterDieNotify(remote,_localrmiContext, userGuid, iDamage, needCoin, needDia );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharacterDieNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.CharacterDieNotify;
						afterRmiSummary.rmiName = RmiName_CharacterDieNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9016:
				{
					ushort kAttackerCharacterGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kAttackerCharacterGuid);
					ushort kTargetGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kTargetGuid);
					int iDamage;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iDamage);
					bool bCritical;
					// bCritical is read between the damage and the hit ID, through the Nettention
					// marshaler like the numeric fields around it.
					Nettention.Proud.Marshaler.Read(rmiMessage, out bCritical);
					int iHitID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iHitID);
					byte curGage;
					Nettention.Proud.Marshaler.Read(rmiMessage, out curGage);
					core.PostCheckReadMessage(rmiMessage, RmiName_CharacterAttackAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kAttackerCharacterGuid.ToString()+",";
						notifyCallFromStubMessage += kTargetGuid.ToString()+",";
						notifyCallFromStubMessage += iDamage.ToString()+",";
						// bool.ToString gives "True" or "False". An attack from key 3 on key 7 for
						// 120 damage, critical, hit ID 55, gauge 80 appears as
						// "3,7,120,True,55,80,".
						notifyCallFromStubMessage += bCritical.ToString()+",";
						notifyCallFromStubMessage += iHitID.ToString()+",";
						notifyCallFromStubMessage += curGage.ToString()+",";
						NotifyCallFromStub(Common.CharacterAttackAck,RmiName_CharacterAttackAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.CharacterAttackAck;
						beforeRmiSummary.rmiName = RmiName_CharacterAttackAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = CharacterAttackAck(remote,_localrmiContext, kAttackerCharacterGuid, kTargetGuid, iDamage, bCritical, iHitID, curGage );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharacterAttackAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.CharacterAttackAck;
						afterRmiSummary.rmiName = RmiName_CharacterAttackAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9017:
				{
					// Nothing is read for this message, so the post-read check runs directly after
					// the RMI ID.
					core.PostCheckReadMessage(rmiMessage, RmiName_StageClearNotify);

					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// The notify text stays empty because there are no arguments to append.
						NotifyCallFromStub(Common.StageClearNotify,RmiName_StageClearNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.StageClearNotify;
						beforeRmiSummary.rmiName = RmiName_StageClearNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = StageClearNotify(remote,_localrmiContext );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_StageClearNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.StageClearNotify;
						afterRmiSummary.rmiName = RmiName_StageClearNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9018:
				{
					Zenvavan.Common.PvP.CPvPResult kResult;
					Zenvavan.Marshaler.Read(rmiMessage, out kResult);
					core.PostCheckReadMessage(rmiMessage, RmiName_PvPResultNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kResult.ToString()+",";
						NotifyCallFromStub(Common.PvPResultNotify,RmiName_PvPResultNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PvPResultNotify;
						beforeRmiSummary.rmiName = RmiName_PvPResultNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// kResult is forwarded as decoded; the stub does not read any of its members.
					bool ret = PvPResultNotify(remote,_localrmiContext, kResult );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPResultNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PvPResultNotify;
						afterRmiSummary.rmiName = RmiName_PvPResultNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9019:
				{
					ushort userGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out userGuid);
					int value;
					Nettention.Proud.Marshaler.Read(rmiMessage, out value);
					core.PostCheckReadMessage(rmiMessage, RmiName_RecoveryHP);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += userGuid.ToString()+",";
						notifyCallFromStubMessage += value.ToString()+",";
						NotifyCallFromStub(Common.RecoveryHP,RmiName_RecoveryHP, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.RecoveryHP;
						beforeRmiSummary.rmiName = RmiName_RecoveryHP;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// value is passed as the raw int read from the message; the stub applies no
					// clamp or sign check to it.
					bool ret = RecoveryHP(remote,_localrmiContext, userGuid, value );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RecoveryHP);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.RecoveryHP;
						afterRmiSummary.rmiName = RmiName_RecoveryHP;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9020:
				{
					int skillindex;
					Nettention.Proud.Marshaler.Read(rmiMessage, out skillindex);
					byte curGage;
					Nettention.Proud.Marshaler.Read(rmiMessage, out curGage);
					float fSkillCoolTime;
					// The cool time is the last field and the only float in this message.
					Nettention.Proud.Marshaler.Read(rmiMessage, out fSkillCoolTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_SkillUseAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += skillindex.ToString()+",";
						notifyCallFromStubMessage += curGage.ToString()+",";
						// float.ToString with no format uses the current culture, so the decimal
						// separator in this text follows the machine's culture settings.
						notifyCallFromStubMessage += fSkillCoolTime.ToString()+",";
						NotifyCallFromStub(Common.SkillUseAck,RmiName_SkillUseAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.SkillUseAck;
						beforeRmiSummary.rmiName = RmiName_SkillUseAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = SkillUseAck(remote,_localrmiContext, skillindex, curGage, fSkillCoolTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillUseAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.SkillUseAck;
						afterRmiSummary.rmiName = RmiName_SkillUseAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9021:
				{
					ushort userGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out userGuid);
					int buffCode;
					Nettention.Proud.Marshaler.Read(rmiMessage, out buffCode);
					float duration;
					// duration is read last, after the key pair that case 9022 also reads.
					Nettention.Proud.Marshaler.Read(rmiMessage, out duration);
					core.PostCheckReadMessage(rmiMessage, RmiName_UserBuffStartNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += userGuid.ToString()+",";
						notifyCallFromStubMessage += buffCode.ToString()+",";
						notifyCallFromStubMessage += duration.ToString()+",";
						NotifyCallFromStub(Common.UserBuffStartNotify,RmiName_UserBuffStartNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.UserBuffStartNotify;
						beforeRmiSummary.rmiName = RmiName_UserBuffStartNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = UserBuffStartNotify(remote,_localrmiContext, userGuid, buffCode, duration );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserBuffStartNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.UserBuffStartNotify;
						afterRmiSummary.rmiName = RmiName_UserBuffStartNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9022:
				{
					ushort userGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out userGuid);
					int buffCode;
					// Only the key pair is read here; there is no duration, unlike case 9021.
					Nettention.Proud.Marshaler.Read(rmiMessage, out buffCode);
					core.PostCheckReadMessage(rmiMessage, RmiName_UserBuffEndNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += userGuid.ToString()+",";
						notifyCallFromStubMessage += buffCode.ToString()+",";
						NotifyCallFromStub(Common.UserBuffEndNotify,RmiName_UserBuffEndNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.UserBuffEndNotify;
						beforeRmiSummary.rmiName = RmiName_UserBuffEndNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = UserBuffEndNotify(remote,_localrmiContext, userGuid, buffCode );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserBuffEndNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.UserBuffEndNotify;
						afterRmiSummary.rmiName = RmiName_UserBuffEndNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9023:
				{
					ushort kCharGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kCharGuid);
					Vector3 vCurPos;
					Zenvavan.Marshaler.Read(rmiMessage, out vCurPos);
					float fCurDir;
					Nettention.Proud.Marshaler.Read(rmiMessage, out fCurDir);
					Vector3 vPrePos;
					// The previous position is the second Vector3, read after the current
					// direction and before the previous direction.
					Zenvavan.Marshaler.Read(rmiMessage, out vPrePos);
					float fPreDir;
					Nettention.Proud.Marshaler.Read(rmiMessage, out fPreDir);
					int iActionID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iActionID);
					long tServerTime;
					// tServerTime is the last read in this message, after the action ID.
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_OtherCharMoveNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kCharGuid.ToString()+",";
						notifyCallFromStubMessage += vCurPos.ToString()+",";
						notifyCallFromStubMessage += fCurDir.ToString()+",";
						notifyCallFromStubMessage += vPrePos.ToString()+",";
						notifyCallFromStubMessage += fPreDir.ToString()+",";
						notifyCallFromStubMessage += iActionID.ToString()+",";
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.OtherCharMoveNotify,RmiName_OtherCharMoveNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.OtherCharMoveNotify;
						beforeRmiSummary.rmiName = RmiName_OtherCharMoveNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The handler gets nine arguments: the sender, the context and the seven
					// decoded values. vCurPos and vPrePos share a type, as do fCurDir and fPreDir,
					// so the compiler does not check their order in this call.
					bool ret = OtherCharMoveNotify(remote,_localrmiContext, kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherCharMoveNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.OtherCharMoveNotify;
						afterRmiSummary.rmiName = RmiName_OtherCharMoveNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9024:
				{
					ushort kCharGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kCharGuid);
					int iActionID;
					// The action ID is read second here, before the position, which differs from
					// its place in cases 9014 and 9023.
					Nettention.Proud.Marshaler.Read(rmiMessage, out iActionID);
					Vector3 vCurPos;
					Zenvavan.Marshaler.Read(rmiMessage, out vCurPos);
					float fCurDir;
					Nettention.Proud.Marshaler.Read(rmiMessage, out fCurDir);
					long tServerTime;
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_OtherCharActionChangeNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kCharGuid.ToString()+",";
						notifyCallFromStubMessage += iActionID.ToString()+",";
						notifyCallFromStubMessage += vCurPos.ToString()+",";
						notifyCallFromStubMessage += fCurDir.ToString()+",";
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.OtherCharActionChangeNotify,RmiName_OtherCharActionChangeNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.OtherCharActionChangeNotify;
						beforeRmiSummary.rmiName = RmiName_OtherCharActionChangeNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// Argument order in this call mirrors the read order above: key, action,
					// position, direction, time.
					bool ret = OtherCharActionChangeNotify(remote,_localrmiContext, kCharGuid, iActionID, vCurPos, fCurDir, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherCharActionChangeNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.OtherCharActionChangeNotify;
						afterRmiSummary.rmiName = RmiName_OtherCharActionChangeNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9025:
				{
					ushort kCharGuid;
					// The character key is the whole payload; the stub reads no reason for the
					// leave.
					Nettention.Proud.Marshaler.Read(rmiMessage, out kCharGuid);
					core.PostCheckReadMessage(rmiMessage, RmiName_OtherCharLeaveVisualRangeNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kCharGuid.ToString()+",";
						NotifyCallFromStub(Common.OtherCharLeaveVisualRangeNotify,RmiName_OtherCharLeaveVisualRangeNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.OtherCharLeaveVisualRangeNotify;
						beforeRmiSummary.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = OtherCharLeaveVisualRangeNotify(remote,_localrmiContext, kCharGuid );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherCharLeaveVisualRangeNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.OtherCharLeaveVisualRangeNotify;
						afterRmiSummary.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9026:
				{
					ushort KCharGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out KCharGuid);
					byte job;
					Nettention.Proud.Marshaler.Read(rmiMessage, out job);
					int iAvatarID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iAvatarID);
					int iWeaponID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iWeaponID);
					int iLevel;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iLevel);
					int premiumCode;
					// premiumCode is the last of four consecutive int reads, so one extra or
					// missing int earlier would shift the avatar, weapon, level and premium values
					// into each other's places.
					Nettention.Proud.Marshaler.Read(rmiMessage, out premiumCode);
					core.PostCheckReadMessage(rmiMessage, RmiName_OtherCharVisualChangeNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += KCharGuid.ToString()+",";
						notifyCallFromStubMessage += job.ToString()+",";
						notifyCallFromStubMessage += iAvatarID.ToString()+",";
						notifyCallFromStubMessage += iWeaponID.ToString()+",";
						notifyCallFromStubMessage += iLevel.ToString()+",";
						notifyCallFromStubMessage += premiumCode.ToString()+",";
						NotifyCallFromStub(Common.OtherCharVisualChangeNotify,RmiName_OtherCharVisualChangeNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.OtherCharVisualChangeNotify;
						beforeRmiSummary.rmiName = RmiName_OtherCharVisualChangeNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// job is the only byte among the values passed; the other four after the key
					// are ints.
					bool ret = OtherCharVisualChangeNotify(remote,_localrmiContext, KCharGuid, job, iAvatarID, iWeaponID, iLevel, premiumCode );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherCharVisualChangeNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.OtherCharVisualChangeNotify;
						afterRmiSummary.rmiName = RmiName_OtherCharVisualChangeNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9027:
				{
					ushort kShooterGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kShooterGuid);
					int iProjectileID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iProjectileID);
					Vector3 vPos;
					// The position is the third field, read by the Zenvavan marshaler between two
					// Nettention reads.
					Zenvavan.Marshaler.Read(rmiMessage, out vPos);
					float fAngle;
					Nettention.Proud.Marshaler.Read(rmiMessage, out fAngle);
					int iHitID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iHitID);
					long tServerTime;
					// The fire message ends with tServerTime, as the extinction message in case
					// 9028 also does.
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_ProjectileFireAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kShooterGuid.ToString()+",";
						notifyCallFromStubMessage += iProjectileID.ToString()+",";
						notifyCallFromStubMessage += vPos.ToString()+",";
						notifyCallFromStubMessage += fAngle.ToString()+",";
						notifyCallFromStubMessage += iHitID.ToString()+",";
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.ProjectileFireAck,RmiName_ProjectileFireAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ProjectileFireAck;
						beforeRmiSummary.rmiName = RmiName_ProjectileFireAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = ProjectileFireAck(remote,_localrmiContext, kShooterGuid, iProjectileID, vPos, fAngle, iHitID, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ProjectileFireAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ProjectileFireAck;
						afterRmiSummary.rmiName = RmiName_ProjectileFireAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9028:
				{
					ushort kShooterGuid;
					Nettention.Proud.Marshaler.Read(rmiMessage, out kShooterGuid);
					int iProjectileID;
					Nettention.Proud.Marshaler.Read(rmiMessage, out iProjectileID);
					byte btReason;
					// btReason is a single byte between the projectile ID and the time; the stub
					// forwards it without mapping it to a named reason.
					Nettention.Proud.Marshaler.Read(rmiMessage, out btReason);
					long tServerTime;
					Nettention.Proud.Marshaler.Read(rmiMessage, out tServerTime);
					core.PostCheckReadMessage(rmiMessage, RmiName_ProjectileExtictAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += kShooterGuid.ToString()+",";
						notifyCallFromStubMessage += iProjectileID.ToString()+",";
						notifyCallFromStubMessage += btReason.ToString()+",";
						notifyCallFromStubMessage += tServerTime.ToString()+",";
						NotifyCallFromStub(Common.ProjectileExtictAck,RmiName_ProjectileExtictAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ProjectileExtictAck;
						beforeRmiSummary.rmiName = RmiName_ProjectileExtictAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = ProjectileExtictAck(remote,_localrmiContext, kShooterGuid, iProjectileID, btReason, tServerTime );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ProjectileExtictAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ProjectileExtictAck;
						afterRmiSummary.rmiName = RmiName_ProjectileExtictAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9029:
				{
					int iMsg;
					// iMsg is the only value; the stub forwards it without checking its range.
					Nettention.Proud.Marshaler.Read(rmiMessage, out iMsg);
					core.PostCheckReadMessage(rmiMessage, RmiName_PopupMsgNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += iMsg.ToString()+",";
						NotifyCallFromStub(Common.PopupMsgNotify,RmiName_PopupMsgNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PopupMsgNotify;
						beforeRmiSummary.rmiName = RmiName_PopupMsgNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = PopupMsgNotify(remote,_localrmiContext, iMsg );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PopupMsgNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PopupMsgNotify;
						afterRmiSummary.rmiName = RmiName_PopupMsgNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9030:
				{
					// No arguments are read; the check follows the RMI ID directly, as in cases
					// 9017, 9032 and 9033.
					core.PostCheckReadMessage(rmiMessage, RmiName_NotifyUnauthedAccess);

					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						NotifyCallFromStub(Common.NotifyUnauthedAccess,RmiName_NotifyUnauthedAccess, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.NotifyUnauthedAccess;
						beforeRmiSummary.rmiName = RmiName_NotifyUnauthedAccess;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = NotifyUnauthedAccess(remote,_localrmiContext );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyUnauthedAccess);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.NotifyUnauthedAccess;
						afterRmiSummary.rmiName = RmiName_NotifyUnauthedAccess;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9031:
				{
					NamedAddrPort lobbyServerAddr;
					// The lobby address is read as a NamedAddrPort through the Nettention
					// marshaler, followed by one byte through the same marshaler.
					Nettention.Proud.Marshaler.Read(rmiMessage, out lobbyServerAddr);
					byte recommandChannel;
					Nettention.Proud.Marshaler.Read(rmiMessage, out recommandChannel);
					core.PostCheckReadMessage(rmiMessage, RmiName_ReturnToLobbyServerAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// The first entry of the notify text is whatever NamedAddrPort's ToString
						// returns.
						notifyCallFromStubMessage += lobbyServerAddr.ToString()+",";
						notifyCallFromStubMessage += recommandChannel.ToString()+",";
						NotifyCallFromStub(Common.ReturnToLobbyServerAck,RmiName_ReturnToLobbyServerAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.ReturnToLobbyServerAck;
						beforeRmiSummary.rmiName = RmiName_ReturnToLobbyServerAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The address and channel reach the handler as decoded; the stub opens no
					// connection itself.
					bool ret = ReturnToLobbyServerAck(remote,_localrmiContext, lobbyServerAddr, recommandChannel );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ReturnToLobbyServerAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.ReturnToLobbyServerAck;
						afterRmiSummary.rmiName = RmiName_ReturnToLobbyServerAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9032:
				{
					core.PostCheckReadMessage(rmiMessage, RmiName_PvPReadyAck);

					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						NotifyCallFromStub(Common.PvPReadyAck,RmiName_PvPReadyAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PvPReadyAck;
						beforeRmiSummary.rmiName = RmiName_PvPReadyAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The handler is called with only the sender and the context, since this ID
					// carries no payload.
					bool ret = PvPReadyAck(remote,_localrmiContext );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPReadyAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PvPReadyAck;
						afterRmiSummary.rmiName = RmiName_PvPReadyAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9033:
				{
					core.PostCheckReadMessage(rmiMessage, RmiName_PvPStartNofify);

					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						NotifyCallFromStub(Common.PvPStartNofify,RmiName_PvPStartNofify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PvPStartNofify;
						beforeRmiSummary.rmiName = RmiName_PvPStartNofify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// Same empty-payload call pattern as PvPReadyAck, but it goes to a separate
					// field.
					bool ret = PvPStartNofify(remote,_localrmiContext );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPStartNofify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PvPStartNofify;
						afterRmiSummary.rmiName = RmiName_PvPStartNofify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9034:
				{
					Zenvavan.Common.Character.CRankerDetail rankerDetail;
					// rankerDetail is the single payload, decoded in one Zenvavan marshaler call.
					Zenvavan.Marshaler.Read(rmiMessage, out rankerDetail);
					core.PostCheckReadMessage(rmiMessage, RmiName_PvPJoinUserInfoNotify);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += rankerDetail.ToString()+",";
						NotifyCallFromStub(Common.PvPJoinUserInfoNotify,RmiName_PvPJoinUserInfoNotify, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PvPJoinUserInfoNotify;
						beforeRmiSummary.rmiName = RmiName_PvPJoinUserInfoNotify;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					bool ret = PvPJoinUserInfoNotify(remote,_localrmiContext, rankerDetail );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPJoinUserInfoNotify);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PvPJoinUserInfoNotify;
						afterRmiSummary.rmiName = RmiName_PvPJoinUserInfoNotify;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9035:
				{
					string targetName;
					// targetName is the first of the fourteen reads; it and the three scalars
					// after it are all decoded before the two Zenvavan-read values.
					Nettention.Proud.Marshaler.Read(rmiMessage, out targetName);
					bool connected;
					Nettention.Proud.Marshaler.Read(rmiMessage, out connected);
					byte targetJob;
					Nettention.Proud.Marshaler.Read(rmiMessage, out targetJob);
					byte targetLevel;
					Nettention.Proud.Marshaler.Read(rmiMessage, out targetLevel);
					Zenvavan.Common.Item.CChunkItem itemInfo;
					// The item chunk and the final stat sit in the middle of the message, read by
					// the Zenvavan marshaler between Nettention reads.
					Zenvavan.Marshaler.Read(rmiMessage, out itemInfo);
					Zenvavan.Common.Character.CFinalStat finalStat;
					Zenvavan.Marshaler.Read(rmiMessage, out finalStat);
					int avatar;
					Nettention.Proud.Marshaler.Read(rmiMessage, out avatar);
					int hairShape;
					Nettention.Proud.Marshaler.Read(rmiMessage, out hairShape);
					int hairColor;
					Nettention.Proud.Marshaler.Read(rmiMessage, out hairColor);
					int faceShape;
					Nettention.Proud.Marshaler.Read(rmiMessage, out faceShape);
					NamedAddrPort lobbyServerAddr;
					// A NamedAddrPort appears here too, read the same way as in case 9031.
					Nettention.Proud.Marshaler.Read(rmiMessage, out lobbyServerAddr);
					int townIndex;
					Nettention.Proud.Marshaler.Read(rmiMessage, out townIndex);
					byte lobbyChannel;
					Nettention.Proud.Marshaler.Read(rmiMessage, out lobbyChannel);
					int premiumCode;
					Nettention.Proud.Marshaler.Read(rmiMessage, out premiumCode);
					core.PostCheckReadMessage(rmiMessage, RmiName_FriendUserSearchInfoAck);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						// The fourteen entries are joined only by trailing commas and nothing is
						// escaped, so a comma inside targetName appears in the text as is.
						notifyCallFromStubMessage += targetName.ToString()+",";
						notifyCallFromStubMessage += connected.ToString()+",";
						notifyCallFromStubMessage += targetJob.ToString()+",";
						notifyCallFromStubMessage += targetLevel.ToString()+",";
						notifyCallFromStubMessage += itemInfo.ToString()+",";
						notifyCallFromStubMessage += finalStat.ToString()+",";
						notifyCallFromStubMessage += avatar.ToString()+",";
						notifyCallFromStubMessage += hairShape.ToString()+",";
						notifyCallFromStubMessage += hairColor.ToString()+",";
						notifyCallFromStubMessage += faceShape.ToString()+",";
						notifyCallFromStubMessage += lobbyServerAddr.ToString()+",";
						notifyCallFromStubMessage += townIndex.ToString()+",";
						notifyCallFromStubMessage += lobbyChannel.ToString()+",";
						notifyCallFromStubMessage += premiumCode.ToString()+",";
						NotifyCallFromStub(Common.FriendUserSearchInfoAck,RmiName_FriendUserSearchInfoAck, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.FriendUserSearchInfoAck;
						beforeRmiSummary.rmiName = RmiName_FriendUserSearchInfoAck;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The fourteen values are passed in the same order as they were read, after
					// the sender and the context.
					bool ret = FriendUserSearchInfoAck(remote,_localrmiContext, targetName, connected, targetJob, targetLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape, lobbyServerAddr, townIndex, lobbyChannel, premiumCode );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoAck);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.FriendUserSearchInfoAck;
						afterRmiSummary.rmiName = RmiName_FriendUserSearchInfoAck;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
				case 9036:
				{
					int resultCode;
					// resultCode is the only payload, read through the Nettention marshaler.
					Nettention.Proud.Marshaler.Read(rmiMessage, out resultCode);
					core.PostCheckReadMessage(rmiMessage, RmiName_PvPMatchingResult);


					
					RmiContext _localrmiContext = new RmiContext();
					_localrmiContext.sentFrom = pa.RemoteHostID;
					_localrmiContext.relayed = pa.IsRelayed;
					_localrmiContext.hostTag = hostTag;

					if (enableNotifyCallFromStub)
					{
						string notifyCallFromStubMessage = string.Empty;
						notifyCallFromStubMessage += resultCode.ToString()+",";
						NotifyCallFromStub(Common.PvPMatchingResult,RmiName_PvPMatchingResult, notifyCallFromStubMessage);
					}
					
					if(enableStubProfiling)
					{
						BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
						beforeRmiSummary.rmiID = Common.PvPMatchingResult;
						beforeRmiSummary.rmiName = RmiName_PvPMatchingResult;
						beforeRmiSummary.hostID = remote;
						beforeRmiSummary.hostTag = hostTag;
						BeforeRmiInvocation(beforeRmiSummary);
					}
					
					long beforeRmiTime = PreciseCurrentTime.GetTimeMs();
					
					// The code is forwarded untouched; the stub gives no meaning to any particular
					// value.
					bool ret = PvPMatchingResult(remote,_localrmiContext, resultCode );
					if (!ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPMatchingResult);
					}
					
					if(enableStubProfiling)
					{
						AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
						afterRmiSummary.rmiID = Common.PvPMatchingResult;
						afterRmiSummary.rmiName = RmiName_PvPMatchingResult;
						afterRmiSummary.hostID = remote;
						afterRmiSummary.hostTag = hostTag;
						afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beforeRmiTime;
						AfterRmiInvocation(afterRmiSummary);
					}
					return true;
				}
				
			}
			
			// Restoring the saved offset undoes the read of the unmatched ID, so the message's
			// read position is as it was on entry.
			rmiMessage.ReadOffset = messageReadOffset;
			// False here means only that the ID is not one this stub dispatches.
			return false;
		}

		/// <summary>
		/// Returns Common.RmiIDList as is; the switch in ProcessReceivedMessage does not consult
		/// it.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList 
		{
			get { return Common.RmiIDList; }
		}

		/// <summary>
		/// Each constant named after a message is passed by its case to PostCheckReadMessage,
		/// NotifyCallFromStub and ShowNotImplementedRmiWarning, and is stored in both profiling
		/// records. Changing a string only changes how the message is labelled in those calls.
		/// </summary>
		private const string RmiName_ErrorNotify = "ErrorNotify";
		private const string RmiName_First = "ErrorNotify";
		private const string RmiName_Chat = "Chat";
		private const string RmiName_ChatNotice = "ChatNotice";
		private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
		private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
		private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
		private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
		private const string RmiName_StatNotify = "StatNotify";
		private const string RmiName_SkillInfoNotify = "SkillInfoNotify";
		private const string RmiName_InventoryItemInfoNotify = "InventoryItemInfoNotify";
		private const string RmiName_MatchingNotify = "MatchingNotify";
		private const string RmiName_StartGameAck = "StartGameAck";
		private const string RmiName_ServerTimeSyncNotify = "ServerTimeSyncNotify";
		private const string RmiName_OtherCharEnterVisualRangeNotify = "OtherCharEnterVisualRangeNotify";
		private const string RmiName_CharacterDieNotify = "CharacterDieNotify";
		private const string RmiName_CharacterAttackAck = "CharacterAttackAck";
		private const string RmiName_StageClearNotify = "StageClearNotify";
		private const string RmiName_PvPResultNotify = "PvPResultNotify";
		private const string RmiName_RecoveryHP = "RecoveryHP";
		private const string RmiName_SkillUseAck = "SkillUseAck";
		private const string RmiName_UserBuffStartNotify = "UserBuffStartNotify";
		private const string RmiName_UserBuffEndNotify = "UserBuffEndNotify";
		private const string RmiName_OtherCharMoveNotify = "OtherCharMoveNotify";
		private const string RmiName_OtherCharActionChangeNotify = "OtherCharActionChangeNotify";
		private const string RmiName_OtherCharLeaveVisualRangeNotify = "OtherCharLeaveVisualRangeNotify";
		private const string RmiName_OtherCharVisualChangeNotify = "OtherCharVisualChangeNotify";
		private const string RmiName_ProjectileFireAck = "ProjectileFireAck";
		/// <summary>
		/// The string keeps the Extict spelling used by the field and delegate names.
		/// </summary>
		private const string RmiName_ProjectileExtictAck = "ProjectileExtictAck";
		private const string RmiName_PopupMsgNotify = "PopupMsgNotify";
		private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
		private const string RmiName_ReturnToLobbyServerAck = "ReturnToLobbyServerAck";
		private const string RmiName_PvPReadyAck = "PvPReadyAck";
		/// <summary>
		/// The string keeps the Nofify spelling used by the field and delegate names.
		/// </summary>
		private const string RmiName_PvPStartNofify = "PvPStartNofify";
		private const string RmiName_PvPJoinUserInfoNotify = "PvPJoinUserInfoNotify";
		private const string RmiName_FriendUserSearchInfoAck = "FriendUserSearchInfoAck";
		private const string RmiName_PvPMatchingResult = "PvPMatchingResult";

	}
}
