/*
 * Receives remote calls from the server and turns each incoming message into a call on one of the
 * public delegate fields of Stub. ProcessReceivedMessage reads an RmiID from the front of the
 * message and matches it against the ID constants in Common. It then reads that call's parameters
 * in a fixed order and invokes the matching delegate with the sender's host ID and a freshly built
 * RmiContext. Around that call it can report a comma-joined text of the arguments and before/after
 * profiling summaries, each switched on by flags inherited from RmiStub. Messages whose ID is
 * unknown or unreadable get their read position restored and are reported as not handled.
 */
using System;    // this file's code is derived from a Proud-generated file, so it needs the System namespace.
using System.Collections.Generic;    // this file's code is derived from a Proud-generated file, so it needs the System.Collections.Generic namespace.
using System.Collections;    // this file's code is derived from a Proud-generated file, so it needs the System.Collections namespace.


namespace EntryS2C
{
	/// <summary>
	/// Holds one assignable handler field per incoming call, plus the dispatch method that feeds
	/// them. Each case reads its delegate field at the moment of dispatch, so a handler assigned
	/// later only sees messages processed after the assignment. The members core,
	/// enableNotifyCallFromStub, enableStubProfiling, NotifyCallFromStub, BeforeRmiInvocation,
	/// AfterRmiInvocation and ShowUnknownHostIDWarning come from the RmiStub base class.
	/// </summary>
	internal class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Text names for each call. They are handed to core.PostCheckReadMessage, to
		/// core.ShowNotImplementedRmiWarning, to NotifyCallFromStub and to both profiling
		/// summaries, so warnings and logs name the call in words rather than by its numeric ID.
		/// </summary>
		private const string RmiName_ErrorNotify = "ErrorNotify";
		/// <summary>
		/// Holds the same text as RmiName_ErrorNotify, the first entry in this list. The
		/// ErrorNotify case below passes a string literal with that same text instead of either
		/// constant.
		/// </summary>
		private const string RmiName_First = "ErrorNotify";
		/// <summary>
		/// Each constant's text matches its field and delegate name, so a name printed in a warning
		/// can be traced straight to the handler field that a maintainer has to assign.
		/// </summary>
		private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
		private const string RmiName_ShowError = "ShowError";
		private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
		private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
		private const string RmiName_NotifyReturnToEntryFailed = "NotifyReturnToEntryFailed";
		private const string RmiName_NotifySelectHeroFailed = "NotifySelectHeroFailed";
		private const string RmiName_NotifySelectHeroSuccess = "NotifySelectHeroSuccess";
		private const string RmiName_HeroSlotOpenNotify = "HeroSlotOpenNotify";
		/// <summary>
		/// The Begin, Add and End names come in triples for heroes, removed heroes and lobbies.
		/// Each member of a triple is still a separate call with its own case below, and the stub
		/// keeps no state linking them, so any grouping of Add calls between a Begin and an End has
		/// to be done by the assigned handlers.
		/// </summary>
		private const string RmiName_HeroList_Begin = "HeroList_Begin";
		private const string RmiName_HeroList_Add = "HeroList_Add";
		private const string RmiName_HeroList_End = "HeroList_End";
		private const string RmiName_RemovedHeroList_Begin = "RemovedHeroList_Begin";
		private const string RmiName_RemovedHeroList_Add = "RemovedHeroList_Add";
		private const string RmiName_RemovedHeroList_End = "RemovedHeroList_End";
		private const string RmiName_NotifySelectedHero = "NotifySelectedHero";
		private const string RmiName_NotifyAddHeroSuccess = "NotifyAddHeroSuccess";
		private const string RmiName_NotifyAddHeroFailed = "NotifyAddHeroFailed";
		private const string RmiName_NotifyRemoveHeroSuccess = "NotifyRemoveHeroSuccess";
		private const string RmiName_LobbyList_Begin = "LobbyList_Begin";
		private const string RmiName_LobbyList_Add = "LobbyList_Add";
		private const string RmiName_LobbyList_End = "LobbyList_End";
		/// <summary>
		/// From here on, calls carry notices, gamer data, currency amounts and timing values; their
		/// cases follow the same read, report, invoke and profile order as the earlier calls.
		/// </summary>
		private const string RmiName_EnterPrologueStage = "EnterPrologueStage";
		private const string RmiName_NoticeAck = "NoticeAck";
		private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
		private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
		private const string RmiName_NotifyGamerInfo = "NotifyGamerInfo";
		private const string RmiName_DiamondNotifyAck = "DiamondNotifyAck";
		private const string RmiName_ExpandCharSlotAck = "ExpandCharSlotAck";
		private const string RmiName_RecommendFriendNotify = "RecommendFriendNotify";
		private const string RmiName_RecommendFriendAck = "RecommendFriendAck";
		private const string RmiName_InAppPurchaseResultAck = "InAppPurchaseResultAck";
		private const string RmiName_ServerTimeNotify = "ServerTimeNotify";
		private const string RmiName_CPIGiftAck = "CPIGiftAck";
		private const string RmiName_PopupMsgNotify = "PopupMsgNotify";

		/// <summary>
		/// Every delegate type takes the sender's HostID and the RmiContext built for the message
		/// first, followed by the call's own parameters in the order they are read from the
		/// message. The bool result only decides whether the not-implemented warning is shown. It
		/// does not change what ProcessReceivedMessage returns.
		/// </summary>
		public delegate bool ErrorNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int errorCode);
		/// <summary>
		/// The default handler returns false. Until real code is assigned, each ErrorNotify message
		/// is still consumed, because ProcessReceivedMessage returns true, but it also triggers
		/// core.ShowNotImplementedRmiWarning. A replacement handler has to return true to silence
		/// that warning.
		/// </summary>
		public ErrorNotifyDelegate ErrorNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int errorCode) { return false; };

		/// <summary>
		/// No payload beyond the context; the case for this call reads nothing after the RmiID
		/// before running the post-read check.
		/// </summary>
		public delegate bool NotifyUnauthedAccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		/// <summary>
		/// Like every other default in this class, this anonymous handler ignores its arguments and
		/// returns false.
		/// </summary>
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// errTxt is the one string read from the message for this call, and the stub passes it on
		/// unchanged to the handler.
		/// </summary>
		public delegate bool ShowErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string errTxt);
		public ShowErrorDelegate ShowError = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string errTxt) { return false; };

		/// <summary>
		/// ErrorType reason is read with the Nettention.Proud marshaler. The same single-reason
		/// shape is shared by NotifyNextLogonFailed, NotifyReturnToEntryFailed,
		/// NotifySelectHeroFailed and NotifyAddHeroFailed.
		/// </summary>
		public delegate bool NotifyNextLogonFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason);
		public NotifyNextLogonFailedDelegate NotifyNextLogonFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason) { return false; };

		/// <summary>
		/// Three parameters are read in this order: two Guids and then an int. The handler receives
		/// them in that same order, so swapping the two Guid parameters here would silently hand
		/// each value to the wrong argument without any read error.
		/// </summary>
		public delegate bool NotifyNextLogonSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid Gamerguid, System.Guid credential, int serverId);
		public NotifyNextLogonSuccessDelegate NotifyNextLogonSuccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid Gamerguid, System.Guid credential, int serverId) { return false; };

		/// <summary>
		/// Same shape as NotifyNextLogonFailed: one ErrorType after the context.
		/// </summary>
		public delegate bool NotifyReturnToEntryFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason);
		public NotifyReturnToEntryFailedDelegate NotifyReturnToEntryFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason) { return false; };

		public delegate bool NotifySelectHeroFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason);
		public NotifySelectHeroFailedDelegate NotifySelectHeroFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason) { return false; };

		/// <summary>
		/// heroname is read as a string and passed on unchanged.
		/// </summary>
		public delegate bool NotifySelectHeroSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroname);
		public NotifySelectHeroSuccessDelegate NotifySelectHeroSuccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroname) { return false; };

		/// <summary>
		/// slotNumber is a byte, so the handler only ever sees values from 0 to 255. Wider slot
		/// numbers cannot be carried by this call without changing the read type in its case as
		/// well.
		/// </summary>
		public delegate bool HeroSlotOpenNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotNumber);
		public HeroSlotOpenNotifyDelegate HeroSlotOpenNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotNumber) { return false; };

		/// <summary>
		/// Begin and End for the hero list carry no data. The handler is invoked once per message,
		/// and nothing here checks that Add calls fall between them.
		/// </summary>
		public delegate bool HeroList_BeginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public HeroList_BeginDelegate HeroList_Begin = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// CHeroInfo is read by Zenvavan.Marshaler rather than the Nettention.Proud one, so the
		/// layout of this value is decided by that project-side reader.
		/// </summary>
		public delegate bool HeroList_AddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CHeroInfo charinfo);
		public HeroList_AddDelegate HeroList_Add = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CHeroInfo charinfo) { return false; };

		public delegate bool HeroList_EndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public HeroList_EndDelegate HeroList_End = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public delegate bool RemovedHeroList_BeginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public RemovedHeroList_BeginDelegate RemovedHeroList_Begin = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// Each removed-hero entry carries a name string and then a Guid, read in that order.
		/// </summary>
		public delegate bool RemovedHeroList_AddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroName, System.Guid heroGuid);
		public RemovedHeroList_AddDelegate RemovedHeroList_Add = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroName, System.Guid heroGuid) { return false; };

		public delegate bool RemovedHeroList_EndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public RemovedHeroList_EndDelegate RemovedHeroList_End = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// A single Guid identifies the hero; it is passed unchanged.
		/// </summary>
		public delegate bool NotifySelectedHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid);
		public NotifySelectedHeroDelegate NotifySelectedHero = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid) { return false; };

		/// <summary>
		/// Success for adding a hero carries no payload, while the matching failure call below
		/// carries an ErrorType.
		/// </summary>
		public delegate bool NotifyAddHeroSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public NotifyAddHeroSuccessDelegate NotifyAddHeroSuccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public delegate bool NotifyAddHeroFailedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason);
		public NotifyAddHeroFailedDelegate NotifyAddHeroFailed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ErrorType reason) { return false; };

		/// <summary>
		/// No payload; only the context reaches the handler.
		/// </summary>
		public delegate bool NotifyRemoveHeroSuccessDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public NotifyRemoveHeroSuccessDelegate NotifyRemoveHeroSuccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// Lobby Begin and End carry no data and bracket LobbyList_Add calls only by the sender's
		/// ordering.
		/// </summary>
		public delegate bool LobbyList_BeginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public LobbyList_BeginDelegate LobbyList_Begin = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// Each lobby entry is read as a string, then a NamedAddrPort, then an int, and the handler
		/// receives them in that order.
		/// </summary>
		public delegate bool LobbyList_AddDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string lobbyName, Nettention.Proud.NamedAddrPort serverAddr, int gamerCount);
		public LobbyList_AddDelegate LobbyList_Add = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string lobbyName, Nettention.Proud.NamedAddrPort serverAddr, int gamerCount) { return false; };

		public delegate bool LobbyList_EndDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public LobbyList_EndDelegate LobbyList_End = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// No payload; only the sender's host ID and context reach the handler.
		/// </summary>
		public delegate bool EnterPrologueStageDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public EnterPrologueStageDelegate EnterPrologueStage = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// The three notice types and CGamerInfo are read with Zenvavan.Marshaler, like CHeroInfo.
		/// </summary>
		public delegate bool NoticeAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice);
		public NoticeAckDelegate NoticeAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNotice notice) { return false; };

		public delegate bool NoticeShoutNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout);
		public NoticeShoutNotifyDelegate NoticeShoutNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CNoticeShout noticeShout) { return false; };

		public delegate bool NoticeShoutListNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList);
		public NoticeShoutListNotifyDelegate NoticeShoutListNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList) { return false; };

		public delegate bool NotifyGamerInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CGamerInfo gamerInfo);
		public NotifyGamerInfoDelegate NotifyGamerInfo = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Character.CGamerInfo gamerInfo) { return false; };

		/// <summary>
		/// diamond is a plain int read with the Nettention.Proud marshaler. InAppPurchaseResultAck
		/// also carries an int with the same name, read after a long.
		/// </summary>
		public delegate bool DiamondNotifyAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int diamond);
		public DiamondNotifyAckDelegate DiamondNotifyAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int diamond) { return false; };

		/// <summary>
		/// charslot is read as an int, unlike HeroSlotOpenNotify's byte slotNumber, so it carries
		/// the full int range.
		/// </summary>
		public delegate bool ExpandCharSlotAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int charslot);
		public ExpandCharSlotAckDelegate ExpandCharSlotAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int charslot) { return false; };

		/// <summary>
		/// Both recommend-friend calls carry no payload.
		/// </summary>
		public delegate bool RecommendFriendNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public RecommendFriendNotifyDelegate RecommendFriendNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public delegate bool RecommendFriendAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public RecommendFriendAckDelegate RecommendFriendAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// buySeq is a long read before the int diamond. Reversing these reads would misalign both
		/// values, because the long takes the first eight bytes of the payload.
		/// </summary>
		public delegate bool InAppPurchaseResultAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long buySeq, int diamond);
		public InAppPurchaseResultAckDelegate InAppPurchaseResultAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long buySeq, int diamond) { return false; };

		/// <summary>
		/// serverTime arrives as a string and is handed to the handler unparsed; any conversion to
		/// a time value happens in the handler.
		/// </summary>
		public delegate bool ServerTimeNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string serverTime);
		public ServerTimeNotifyDelegate ServerTimeNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string serverTime) { return false; };

		/// <summary>
		/// No payload; only the context reaches the handler.
		/// </summary>
		public delegate bool CPIGiftAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public CPIGiftAckDelegate CPIGiftAck = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		/// <summary>
		/// iMsg is an int passed through with no lookup in this class.
		/// </summary>
		public delegate bool PopupMsgNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iMsg);
		public PopupMsgNotifyDelegate PopupMsgNotify = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iMsg) { return false; };

		/// <summary>
		/// The constructor body is empty; every handler field already holds its false-returning
		/// default from its initializer by the time this body runs.
		/// </summary>
		public Stub()
		{
		}

		/// <summary>
		/// Dispatches one received message. It returns true when the leading RmiID matches a case
		/// here, whatever the handler returns. It returns false, with the message's read position
		/// put back, when the ID cannot be read or matches no case, so other code can still read
		/// the message from its original position. hostTag is not inspected here; each case copies
		/// it into the context and the profiling summaries.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, Object hostTag)
		{
			// The sender's host ID is kept in a local named HostID_Server and passed to every
			// handler and summary; it is the same value that each case stores in __ctx.sentFrom.
			Nettention.Proud.HostID HostID_Server = pa.RemoteHostID;
			// A sender of HostID_None only produces a warning. Processing continues, and the
			// handler still runs with HostID_None as its remote argument.
			if (HostID_Server == Nettention.Proud.HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(HostID_Server);
			}
			// Every read below advances this message's ReadOffset. The starting offset is saved
			// first so the failure paths can rewind to it.
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			int __msg_originalReadOffset = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID;
			// If even the RmiID cannot be read, the message is too short or malformed for this
			// stub. The offset is restored before returning false so that no bytes count as
			// consumed.
			if (!__msg.Read(out __rmiID))
			{
				__msg.ReadOffset = __msg_originalReadOffset;
				return false;
			}

			// Each case compares against an ID constant from Common. Each case builds a context,
			// reads parameters, calls the post-read check, optionally reports the call, optionally
			// records a before-summary, times and calls the handler, warns on false, optionally
			// records an after-summary, and returns true.
			switch (__rmiID)
			{
			// ErrorNotify carries one int error code.
			case Common.RmiID_ErrorNotify:
				{
					// A new RmiContext is made per message, so a handler that keeps a reference to
					// it never sees it reused for a later message.
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					// relayed copies pa.IsRelayed, letting the handler tell a relayed delivery
					// apart from a direct one using only the context.
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					int errorCode;
					// Parameters must be read in exactly the order the sender wrote them. A read
					// that fails is not checked here; the value goes to the handler as whatever
					// Read left in it.
					Nettention.Proud.Marshaler.Read(__msg, out errorCode);
     				// This literal has the same text as RmiName_ErrorNotify and is used instead of
     				// the constant in every place this case names the call; renaming the call
     				// means changing all of these literals to keep warnings and summaries
     				// consistent.
     				core.PostCheckReadMessage(__msg, "ErrorNotify");

					// The argument text is only built when this inherited flag is set, so the
					// string concatenation costs nothing otherwise.
					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// Every argument is followed by a comma, including the last one: an
						// errorCode of 5 yields "5,". A call with no parameters reports an empty
						// string.
						__s = __s + errorCode.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_ErrorNotify, "ErrorNotify", __s);
					}

					// The before-summary carries the ID, name, sender and hostTag but no time;
					// only the after-summary records an elapsed value.
					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_ErrorNotify;
						__summary.rmiName = "ErrorNotify";
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					// The start time is taken even when profiling is off. It is in milliseconds
					// from PreciseCurrentTime.
					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler runs after the post-read check and after the optional report, so
					// both see the parameters exactly as read rather than any changes made by the
					// handler.
					bool __ret = ErrorNotify(HostID_Server, __ctx, errorCode);
					// A false result, including the default handler's, leads to a not-implemented
					// warning. It does not change the true returned below.
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning("ErrorNotify");
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_ErrorNotify;
						__summary.rmiName = "ErrorNotify";
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						// elapsedTime is now minus the saved start. With a start of 1000 ms and an
						// end of 1012 ms the summary records 12. Because the warning call sits
						// between the two readings, its time is included whenever the handler
						// returns false.
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				// The message counts as handled once its ID has matched, even if the handler
				// returned false.
				return true;

			// This call carries no parameters, so the post-read check runs straight after the
			// context is built.
			case Common.RmiID_NotifyUnauthedAccess:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_NotifyUnauthedAccess);

					// With no parameters the reported argument text stays empty.
					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_NotifyUnauthedAccess, RmiName_NotifyUnauthedAccess, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyUnauthedAccess;
						__summary.rmiName = RmiName_NotifyUnauthedAccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the host ID and context are passed, matching
					// NotifyUnauthedAccessDelegate.
					bool __ret = NotifyUnauthedAccess(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyUnauthedAccess);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyUnauthedAccess;
						__summary.rmiName = RmiName_NotifyUnauthedAccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				// Returns true, as every matched case does.
				return true;

			// ShowError carries a single string.
			case Common.RmiID_ShowError:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					string errTxt;
					// The string is read with the Nettention.Proud marshaler and passed unchanged.
					Nettention.Proud.Marshaler.Read(__msg, out errTxt);
     				core.PostCheckReadMessage(__msg, RmiName_ShowError);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// The report for ShowError is the text followed by a comma; an errTxt of
						// "oops" reports "oops,".
						__s = __s + errTxt.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_ShowError, RmiName_ShowError, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_ShowError;
						__summary.rmiName = RmiName_ShowError;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives the same string instance that was read and reported.
					bool __ret = ShowError(HostID_Server, __ctx, errTxt);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ShowError);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_ShowError;
						__summary.rmiName = RmiName_ShowError;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One ErrorType reason, read the same way in the four failure cases that use it.
			case Common.RmiID_NotifyNextLogonFailed:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Nettention.Proud.ErrorType reason;
					Nettention.Proud.Marshaler.Read(__msg, out reason);
     				core.PostCheckReadMessage(__msg, RmiName_NotifyNextLogonFailed);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// The enum is reported through ToString, which gives a named member's name
						// or, for an undefined value, its number, followed by a comma.
						__s = __s + reason.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifyNextLogonFailed, RmiName_NotifyNextLogonFailed, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyNextLogonFailed;
						__summary.rmiName = RmiName_NotifyNextLogonFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The reason value is passed as read, with no mapping.
					bool __ret = NotifyNextLogonFailed(HostID_Server, __ctx, reason);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonFailed);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyNextLogonFailed;
						__summary.rmiName = RmiName_NotifyNextLogonFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Three reads in a row; each one advances the offset that the next read starts from.
			case Common.RmiID_NotifyNextLogonSuccess:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					System.Guid Gamerguid;
					// Read first: the Guid passed to the handler as Gamerguid.
					Nettention.Proud.Marshaler.Read(__msg, out Gamerguid);
					System.Guid credential;
					// Read second: the Guid passed as credential.
					Nettention.Proud.Marshaler.Read(__msg, out credential);
					int serverId;
					// Read last: the int passed as serverId.
					Nettention.Proud.Marshaler.Read(__msg, out serverId);
     				core.PostCheckReadMessage(__msg, RmiName_NotifyNextLogonSuccess);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// Guids are reported in their default text form, so the report lists the
						// two Guids and then the server ID, each followed by a comma, for example
						// ending in ",7," for serverId 7.
						__s = __s + Gamerguid.ToString() + ",";
						__s = __s + credential.ToString() + ",";
						__s = __s + serverId.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifyNextLogonSuccess, RmiName_NotifyNextLogonSuccess, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyNextLogonSuccess;
						__summary.rmiName = RmiName_NotifyNextLogonSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The three values go to the handler in the order they were read.
					bool __ret = NotifyNextLogonSuccess(HostID_Server, __ctx, Gamerguid, credential, serverId);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonSuccess);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyNextLogonSuccess;
						__summary.rmiName = RmiName_NotifyNextLogonSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Same layout as NotifyNextLogonFailed: one ErrorType reason.
			case Common.RmiID_NotifyReturnToEntryFailed:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Nettention.Proud.ErrorType reason;
					// The reason value is read with the Nettention.Proud marshaler as in the other
					// failure cases.
					Nettention.Proud.Marshaler.Read(__msg, out reason);
     				core.PostCheckReadMessage(__msg, RmiName_NotifyReturnToEntryFailed);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + reason.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifyReturnToEntryFailed, RmiName_NotifyReturnToEntryFailed, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyReturnToEntryFailed;
						__summary.rmiName = RmiName_NotifyReturnToEntryFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The reason reaches the handler unchanged.
					bool __ret = NotifyReturnToEntryFailed(HostID_Server, __ctx, reason);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyReturnToEntryFailed);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyReturnToEntryFailed;
						__summary.rmiName = RmiName_NotifyReturnToEntryFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Failure to select a hero carries one ErrorType reason.
			case Common.RmiID_NotifySelectHeroFailed:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Nettention.Proud.ErrorType reason;
					Nettention.Proud.Marshaler.Read(__msg, out reason);
     				core.PostCheckReadMessage(__msg, RmiName_NotifySelectHeroFailed);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + reason.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifySelectHeroFailed, RmiName_NotifySelectHeroFailed, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectHeroFailed;
						__summary.rmiName = RmiName_NotifySelectHeroFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler sees the reason exactly as read.
					bool __ret = NotifySelectHeroFailed(HostID_Server, __ctx, reason);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifySelectHeroFailed);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectHeroFailed;
						__summary.rmiName = RmiName_NotifySelectHeroFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Success carries the selected hero's name as a string.
			case Common.RmiID_NotifySelectHeroSuccess:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					string heroname;
					Nettention.Proud.Marshaler.Read(__msg, out heroname);
     				core.PostCheckReadMessage(__msg, RmiName_NotifySelectHeroSuccess);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// The name is reported followed by a comma.
						__s = __s + heroname.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifySelectHeroSuccess, RmiName_NotifySelectHeroSuccess, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectHeroSuccess;
						__summary.rmiName = RmiName_NotifySelectHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The name reaches the handler unchanged.
					bool __ret = NotifySelectHeroSuccess(HostID_Server, __ctx, heroname);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifySelectHeroSuccess);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectHeroSuccess;
						__summary.rmiName = RmiName_NotifySelectHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One byte slot number.
			case Common.RmiID_HeroSlotOpenNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					byte slotNumber;
					// A single byte is read, so this call's payload after the ID is one byte long
					// for the reader.
					Nettention.Proud.Marshaler.Read(__msg, out slotNumber);
     				core.PostCheckReadMessage(__msg, RmiName_HeroSlotOpenNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// A slotNumber of 3 reports "3,".
						__s = __s + slotNumber.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_HeroSlotOpenNotify, RmiName_HeroSlotOpenNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_HeroSlotOpenNotify;
						__summary.rmiName = RmiName_HeroSlotOpenNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The byte is passed unchanged; no range check beyond the byte type is made
					// here.
					bool __ret = HeroSlotOpenNotify(HostID_Server, __ctx, slotNumber);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_HeroSlotOpenNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_HeroSlotOpenNotify;
						__summary.rmiName = RmiName_HeroSlotOpenNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Begin carries no data; the handler is simply invoked.
			case Common.RmiID_HeroList_Begin:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_HeroList_Begin);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_HeroList_Begin, RmiName_HeroList_Begin, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_Begin;
						__summary.rmiName = RmiName_HeroList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Nothing here records that a list has started, so repeated or missing Begin
					// calls reach the handler without complaint.
					bool __ret = HeroList_Begin(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_HeroList_Begin);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_Begin;
						__summary.rmiName = RmiName_HeroList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Each Add carries one CHeroInfo, read by Zenvavan.Marshaler.
			case Common.RmiID_HeroList_Add:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Zenvavan.Common.Character.CHeroInfo charinfo;
					// The project's own marshaler reads the hero data; its layout must match what
					// the sender writes.
					Zenvavan.Marshaler.Read(__msg, out charinfo);
     				core.PostCheckReadMessage(__msg, RmiName_HeroList_Add);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// The report uses CHeroInfo's ToString, so its content depends on that
						// type's own override, if any.
						__s = __s + charinfo.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_HeroList_Add, RmiName_HeroList_Add, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_Add;
						__summary.rmiName = RmiName_HeroList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// One handler call per hero entry.
					bool __ret = HeroList_Add(HostID_Server, __ctx, charinfo);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_HeroList_Add);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_Add;
						__summary.rmiName = RmiName_HeroList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// End carries no data.
			case Common.RmiID_HeroList_End:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_HeroList_End);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_HeroList_End, RmiName_HeroList_End, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_End;
						__summary.rmiName = RmiName_HeroList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is the only place that can react to the list being finished.
					bool __ret = HeroList_End(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_HeroList_End);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_HeroList_End;
						__summary.rmiName = RmiName_HeroList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Begin for removed heroes carries no data.
			case Common.RmiID_RemovedHeroList_Begin:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_RemovedHeroList_Begin);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_RemovedHeroList_Begin, RmiName_RemovedHeroList_Begin, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_Begin;
						__summary.rmiName = RmiName_RemovedHeroList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Invoked once per Begin message, with no state kept here.
					bool __ret = RemovedHeroList_Begin(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RemovedHeroList_Begin);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_Begin;
						__summary.rmiName = RmiName_RemovedHeroList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Each removed-hero entry: a string then a Guid.
			case Common.RmiID_RemovedHeroList_Add:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					string heroName;
					// The name is read first.
					Nettention.Proud.Marshaler.Read(__msg, out heroName);
					System.Guid heroGuid;
					// The Guid is read after the name.
					Nettention.Proud.Marshaler.Read(__msg, out heroGuid);
     				core.PostCheckReadMessage(__msg, RmiName_RemovedHeroList_Add);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// The report lists the name then the Guid, each followed by a comma.
						__s = __s + heroName.ToString() + ",";
						__s = __s + heroGuid.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_RemovedHeroList_Add, RmiName_RemovedHeroList_Add, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_Add;
						__summary.rmiName = RmiName_RemovedHeroList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Both values are passed in read order.
					bool __ret = RemovedHeroList_Add(HostID_Server, __ctx, heroName, heroGuid);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RemovedHeroList_Add);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_Add;
						__summary.rmiName = RmiName_RemovedHeroList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// End for removed heroes carries no data.
			case Common.RmiID_RemovedHeroList_End:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_RemovedHeroList_End);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_RemovedHeroList_End, RmiName_RemovedHeroList_End, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_End;
						__summary.rmiName = RmiName_RemovedHeroList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler alone decides what the end of this list means.
					bool __ret = RemovedHeroList_End(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RemovedHeroList_End);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_RemovedHeroList_End;
						__summary.rmiName = RmiName_RemovedHeroList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One Guid identifying the selected hero.
			case Common.RmiID_NotifySelectedHero:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					System.Guid heroGuid;
					// The Guid is read with the Nettention.Proud marshaler.
					Nettention.Proud.Marshaler.Read(__msg, out heroGuid);
     				core.PostCheckReadMessage(__msg, RmiName_NotifySelectedHero);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + heroGuid.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifySelectedHero, RmiName_NotifySelectedHero, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectedHero;
						__summary.rmiName = RmiName_NotifySelectedHero;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The Guid reaches the handler unchanged.
					bool __ret = NotifySelectedHero(HostID_Server, __ctx, heroGuid);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifySelectedHero);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifySelectedHero;
						__summary.rmiName = RmiName_NotifySelectedHero;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Success carries no payload.
			case Common.RmiID_NotifyAddHeroSuccess:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_NotifyAddHeroSuccess);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_NotifyAddHeroSuccess, RmiName_NotifyAddHeroSuccess, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyAddHeroSuccess;
						__summary.rmiName = RmiName_NotifyAddHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = NotifyAddHeroSuccess(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyAddHeroSuccess);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyAddHeroSuccess;
						__summary.rmiName = RmiName_NotifyAddHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Failure carries one ErrorType reason.
			case Common.RmiID_NotifyAddHeroFailed:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Nettention.Proud.ErrorType reason;
					Nettention.Proud.Marshaler.Read(__msg, out reason);
     				core.PostCheckReadMessage(__msg, RmiName_NotifyAddHeroFailed);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// Reported as the enum text followed by a comma.
						__s = __s + reason.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifyAddHeroFailed, RmiName_NotifyAddHeroFailed, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyAddHeroFailed;
						__summary.rmiName = RmiName_NotifyAddHeroFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The reason is passed as read.
					bool __ret = NotifyAddHeroFailed(HostID_Server, __ctx, reason);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyAddHeroFailed);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyAddHeroFailed;
						__summary.rmiName = RmiName_NotifyAddHeroFailed;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// No payload follows the ID for hero removal success.
			case Common.RmiID_NotifyRemoveHeroSuccess:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_NotifyRemoveHeroSuccess);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_NotifyRemoveHeroSuccess, RmiName_NotifyRemoveHeroSuccess, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyRemoveHeroSuccess;
						__summary.rmiName = RmiName_NotifyRemoveHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = NotifyRemoveHeroSuccess(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyRemoveHeroSuccess);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyRemoveHeroSuccess;
						__summary.rmiName = RmiName_NotifyRemoveHeroSuccess;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Lobby Begin carries no data.
			case Common.RmiID_LobbyList_Begin:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_LobbyList_Begin);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_LobbyList_Begin, RmiName_LobbyList_Begin, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_Begin;
						__summary.rmiName = RmiName_LobbyList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Invoked once per Begin message.
					bool __ret = LobbyList_Begin(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LobbyList_Begin);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_Begin;
						__summary.rmiName = RmiName_LobbyList_Begin;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Each lobby entry is read as three values in a fixed order.
			case Common.RmiID_LobbyList_Add:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					string lobbyName;
					// The lobby name is read first.
					Nettention.Proud.Marshaler.Read(__msg, out lobbyName);
					Nettention.Proud.NamedAddrPort serverAddr;
					// The server address is read next as a NamedAddrPort.
					Nettention.Proud.Marshaler.Read(__msg, out serverAddr);
					int gamerCount;
					// The player count is read last as an int.
					Nettention.Proud.Marshaler.Read(__msg, out gamerCount);
     				core.PostCheckReadMessage(__msg, RmiName_LobbyList_Add);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + lobbyName.ToString() + ",";
						// The address part of the report comes from NamedAddrPort's ToString,
						// followed by a comma like the other two values.
						__s = __s + serverAddr.ToString() + ",";
						__s = __s + gamerCount.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_LobbyList_Add, RmiName_LobbyList_Add, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_Add;
						__summary.rmiName = RmiName_LobbyList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The three values go to the handler in read order.
					bool __ret = LobbyList_Add(HostID_Server, __ctx, lobbyName, serverAddr, gamerCount);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LobbyList_Add);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_Add;
						__summary.rmiName = RmiName_LobbyList_Add;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// Lobby End carries no data.
			case Common.RmiID_LobbyList_End:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_LobbyList_End);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_LobbyList_End, RmiName_LobbyList_End, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_End;
						__summary.rmiName = RmiName_LobbyList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is told the list has ended; nothing is checked here.
					bool __ret = LobbyList_End(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LobbyList_End);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_LobbyList_End;
						__summary.rmiName = RmiName_LobbyList_End;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// No payload follows the ID for this call.
			case Common.RmiID_EnterPrologueStage:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_EnterPrologueStage);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_EnterPrologueStage, RmiName_EnterPrologueStage, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_EnterPrologueStage;
						__summary.rmiName = RmiName_EnterPrologueStage;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = EnterPrologueStage(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_EnterPrologueStage);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_EnterPrologueStage;
						__summary.rmiName = RmiName_EnterPrologueStage;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One CChunkNotice read by Zenvavan.Marshaler.
			case Common.RmiID_NoticeAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Zenvavan.Common.Notice.CChunkNotice notice;
					// The notice chunk's layout is decided by the project marshaler.
					Zenvavan.Marshaler.Read(__msg, out notice);
     				core.PostCheckReadMessage(__msg, RmiName_NoticeAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + notice.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NoticeAck, RmiName_NoticeAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeAck;
						__summary.rmiName = RmiName_NoticeAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The notice object read is the one passed to the handler.
					bool __ret = NoticeAck(HostID_Server, __ctx, notice);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeAck;
						__summary.rmiName = RmiName_NoticeAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One CNoticeShout read by Zenvavan.Marshaler.
			case Common.RmiID_NoticeShoutNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Zenvavan.Common.Notice.CNoticeShout noticeShout;
					Zenvavan.Marshaler.Read(__msg, out noticeShout);
     				core.PostCheckReadMessage(__msg, RmiName_NoticeShoutNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + noticeShout.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NoticeShoutNotify, RmiName_NoticeShoutNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeShoutNotify;
						__summary.rmiName = RmiName_NoticeShoutNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The shout object is passed as read.
					bool __ret = NoticeShoutNotify(HostID_Server, __ctx, noticeShout);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeShoutNotify;
						__summary.rmiName = RmiName_NoticeShoutNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One CChunkNoticeShout read by Zenvavan.Marshaler.
			case Common.RmiID_NoticeShoutListNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList;
					Zenvavan.Marshaler.Read(__msg, out noticeShoutList);
     				core.PostCheckReadMessage(__msg, RmiName_NoticeShoutListNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + noticeShoutList.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NoticeShoutListNotify, RmiName_NoticeShoutListNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeShoutListNotify;
						__summary.rmiName = RmiName_NoticeShoutListNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The list object is passed as read.
					bool __ret = NoticeShoutListNotify(HostID_Server, __ctx, noticeShoutList);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutListNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NoticeShoutListNotify;
						__summary.rmiName = RmiName_NoticeShoutListNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One CGamerInfo read by Zenvavan.Marshaler.
			case Common.RmiID_NotifyGamerInfo:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					Zenvavan.Common.Character.CGamerInfo gamerInfo;
					// The project marshaler fills gamerInfo from the message.
					Zenvavan.Marshaler.Read(__msg, out gamerInfo);
     				core.PostCheckReadMessage(__msg, RmiName_NotifyGamerInfo);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + gamerInfo.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_NotifyGamerInfo, RmiName_NotifyGamerInfo, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyGamerInfo;
						__summary.rmiName = RmiName_NotifyGamerInfo;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The gamer info reaches the handler unchanged.
					bool __ret = NotifyGamerInfo(HostID_Server, __ctx, gamerInfo);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NotifyGamerInfo);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_NotifyGamerInfo;
						__summary.rmiName = RmiName_NotifyGamerInfo;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One int diamond amount.
			case Common.RmiID_DiamondNotifyAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					int diamond;
					Nettention.Proud.Marshaler.Read(__msg, out diamond);
     				core.PostCheckReadMessage(__msg, RmiName_DiamondNotifyAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// A diamond of 250 reports "250,".
						__s = __s + diamond.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_DiamondNotifyAck, RmiName_DiamondNotifyAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_DiamondNotifyAck;
						__summary.rmiName = RmiName_DiamondNotifyAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The amount is passed as read, with no range check.
					bool __ret = DiamondNotifyAck(HostID_Server, __ctx, diamond);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DiamondNotifyAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_DiamondNotifyAck;
						__summary.rmiName = RmiName_DiamondNotifyAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One int slot count.
			case Common.RmiID_ExpandCharSlotAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					int charslot;
					Nettention.Proud.Marshaler.Read(__msg, out charslot);
     				core.PostCheckReadMessage(__msg, RmiName_ExpandCharSlotAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + charslot.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_ExpandCharSlotAck, RmiName_ExpandCharSlotAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_ExpandCharSlotAck;
						__summary.rmiName = RmiName_ExpandCharSlotAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// charslot reaches the handler unchanged.
					bool __ret = ExpandCharSlotAck(HostID_Server, __ctx, charslot);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ExpandCharSlotAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_ExpandCharSlotAck;
						__summary.rmiName = RmiName_ExpandCharSlotAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// No payload for the friend recommendation notice.
			case Common.RmiID_RecommendFriendNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_RecommendFriendNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_RecommendFriendNotify, RmiName_RecommendFriendNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_RecommendFriendNotify;
						__summary.rmiName = RmiName_RecommendFriendNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = RecommendFriendNotify(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RecommendFriendNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_RecommendFriendNotify;
						__summary.rmiName = RmiName_RecommendFriendNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// No payload for the friend recommendation reply.
			case Common.RmiID_RecommendFriendAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_RecommendFriendAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_RecommendFriendAck, RmiName_RecommendFriendAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_RecommendFriendAck;
						__summary.rmiName = RmiName_RecommendFriendAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = RecommendFriendAck(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RecommendFriendAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_RecommendFriendAck;
						__summary.rmiName = RmiName_RecommendFriendAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// A long purchase sequence number followed by an int diamond amount.
			case Common.RmiID_InAppPurchaseResultAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					long buySeq;
					// The long is read first and takes eight bytes of the payload.
					Nettention.Proud.Marshaler.Read(__msg, out buySeq);
					int diamond;
					// The int is read after the long.
					Nettention.Proud.Marshaler.Read(__msg, out diamond);
     				core.PostCheckReadMessage(__msg, RmiName_InAppPurchaseResultAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						// A buySeq of 42 and a diamond of 100 report "42,100,".
						__s = __s + buySeq.ToString() + ",";
						__s = __s + diamond.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_InAppPurchaseResultAck, RmiName_InAppPurchaseResultAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_InAppPurchaseResultAck;
						__summary.rmiName = RmiName_InAppPurchaseResultAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Both values are passed in read order.
					bool __ret = InAppPurchaseResultAck(HostID_Server, __ctx, buySeq, diamond);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseResultAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_InAppPurchaseResultAck;
						__summary.rmiName = RmiName_InAppPurchaseResultAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One string carrying the server time.
			case Common.RmiID_ServerTimeNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					string serverTime;
					// The time is read as text, not as a numeric or date type.
					Nettention.Proud.Marshaler.Read(__msg, out serverTime);
     				core.PostCheckReadMessage(__msg, RmiName_ServerTimeNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + serverTime.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_ServerTimeNotify, RmiName_ServerTimeNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_ServerTimeNotify;
						__summary.rmiName = RmiName_ServerTimeNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The text reaches the handler unparsed.
					bool __ret = ServerTimeNotify(HostID_Server, __ctx, serverTime);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ServerTimeNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_ServerTimeNotify;
						__summary.rmiName = RmiName_ServerTimeNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// No payload for this reply.
			case Common.RmiID_CPIGiftAck:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
     				core.PostCheckReadMessage(__msg, RmiName_CPIGiftAck);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						NotifyCallFromStub(Common.RmiID_CPIGiftAck, RmiName_CPIGiftAck, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_CPIGiftAck;
						__summary.rmiName = RmiName_CPIGiftAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __ret = CPIGiftAck(HostID_Server, __ctx);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CPIGiftAck);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_CPIGiftAck;
						__summary.rmiName = RmiName_CPIGiftAck;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			// One int message value, the last case in the switch.
			case Common.RmiID_PopupMsgNotify:
				{
					Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					int iMsg;
					// The int is read with the Nettention.Proud marshaler.
					Nettention.Proud.Marshaler.Read(__msg, out iMsg);
     				core.PostCheckReadMessage(__msg, RmiName_PopupMsgNotify);

					if (enableNotifyCallFromStub)
					{
						string __s = string.Empty;
						__s = __s + iMsg.ToString() + ",";
						NotifyCallFromStub(Common.RmiID_PopupMsgNotify, RmiName_PopupMsgNotify, __s);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
						__summary.rmiID = Common.RmiID_PopupMsgNotify;
						__summary.rmiName = RmiName_PopupMsgNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						BeforeRmiInvocation(__summary);
					}

					long __elapsed = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// iMsg reaches the handler unchanged.
					bool __ret = PopupMsgNotify(HostID_Server, __ctx, iMsg);
					if(!__ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PopupMsgNotify);
					}

					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = Common.RmiID_PopupMsgNotify;
						__summary.rmiName = RmiName_PopupMsgNotify;
						__summary.hostID = HostID_Server;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__elapsed;
						AfterRmiInvocation(__summary);
					}

				}
				return true;

			}
			// Reached only when the ID matched no case. The offset goes back to where it was
			// before the RmiID read, leaving the whole message, ID included, unread.
			__msg.ReadOffset = __msg_originalReadOffset;
			// False signals that this stub did not handle the message.
			return false;
		}
		/// <summary>
		/// Reports the RmiID table held in Common, the same class whose constants the switch cases
		/// compare against.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList {
			get{ return Common.RmiIDList; }
		}
	};

}
