/*
 * Decodes incoming client-to-server remote calls and hands each one to a handler delegate that the
 * host can replace. ProcessReceivedMessage reads an RMI ID from the front of the received message
 * and picks the matching case. That case reads the call's arguments in a fixed order and passes
 * the sender's host ID, a fresh RmiContext and those arguments to the delegate field of the same
 * name. Around each handler call it can report the call as text and, when stub profiling is on,
 * emit before and after summaries with the elapsed milliseconds. A message too short to hold an
 * ID, or an ID with no case, leaves the read offset where it was and returns false; a matched ID
 * returns true whatever its handler returned.
 */
using Nettention.Proud;

namespace EntryC2S
{
	/// <summary>
	/// Derives from RmiStub, which supplies the members used below without being declared here:
	/// core, enableNotifyCallFromStub, enableStubProfiling, NotifyCallFromStub,
	/// BeforeRmiInvocation, AfterRmiInvocation and ShowUnknownHostIDWarning.
	/// </summary>
	class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Each delegate type fixes one call's parameter list: the sender's HostID, the RmiContext,
		/// then the call's own arguments in exactly the order ProcessReceivedMessage reads them
		/// from the message. A handler returns true once it has dealt with the call; returning
		/// false makes the stub log a not-implemented warning for that call name.
		/// </summary>
		public delegate bool RequestNextLogonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string AccountID, System.Guid EntryCredential);
		public delegate bool RequestReturnToEntryDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid credential);
		public delegate bool RequestHeroSlotsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool RequestSelectHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid);
		/// <summary>
		/// The longest parameter list: a string followed by five ints. The values arrive exactly as
		/// read from the message, with no range or length checks in this class.
		/// </summary>
		public delegate bool RequestAddHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroName, int heroType, int hairShape, int hairColor, int faceShape, int avatarIndex);
		public delegate bool RequestRemoveHeroDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid);
		public delegate bool RequestLobbyListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool ClientAliveSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long tServerTime);
		public delegate bool ClientPauseSyncDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bPause);
		public delegate bool ExitFromPrologueStageDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool NoticeReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool DiamondNotifyReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool ExpandCharSlotReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool RecommendFriendReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string name);
		public delegate bool UseLanguageReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte language);
		/// <summary>
		/// Carries a long, an int and three strings. The stub passes all of them through unchanged,
		/// so any checking of their contents happens only in whatever handler is assigned.
		/// </summary>
		public delegate bool InAppPurchaseResultReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture);
		public delegate bool RequestAliveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool CPIGiftReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string requestString);
		public delegate bool PurchaseLogReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string macAddress, float productPrice, string currency);

		/// <summary>
		/// Each default handler ignores its arguments and returns false. An unassigned call is
		/// therefore still fully decoded, then triggers ShowNotImplementedRmiWarning, and
		/// ProcessReceivedMessage still reports it as matched. Assigning with = replaces the
		/// default outright. Combining with += makes a multicast delegate, whose return value is
		/// that of the last handler in its invocation list.
		/// </summary>
		public RequestNextLogonDelegate RequestNextLogon = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string AccountID, System.Guid EntryCredential) { return false; };	// synchronous method. You can replace it by using "stub.RequestNextLogon = delegate..." or "stub.RequestNextLogon = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestReturnToEntryDelegate RequestReturnToEntry = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid credential) { return false; };	// synchronous method. You can replace it by using "stub.RequestReturnToEntry = delegate..." or "stub.RequestReturnToEntry = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestHeroSlotsDelegate RequestHeroSlots = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.RequestHeroSlots = delegate..." or "stub.RequestHeroSlots = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestSelectHeroDelegate RequestSelectHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid) { return false; };	// synchronous method. You can replace it by using "stub.RequestSelectHero = delegate..." or "stub.RequestSelectHero = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestAddHeroDelegate RequestAddHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string heroName, int heroType, int hairShape, int hairColor, int faceShape, int avatarIndex) { return false; };	// synchronous method. You can replace it by using "stub.RequestAddHero = delegate..." or "stub.RequestAddHero = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestRemoveHeroDelegate RequestRemoveHero = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid heroGuid) { return false; };	// synchronous method. You can replace it by using "stub.RequestRemoveHero = delegate..." or "stub.RequestRemoveHero = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestLobbyListDelegate RequestLobbyList = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.RequestLobbyList = delegate..." or "stub.RequestLobbyList = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public ClientAliveSyncDelegate ClientAliveSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long tServerTime) { return false; };	// synchronous method. You can replace it by using "stub.ClientAliveSync = delegate..." or "stub.ClientAliveSync = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public ClientPauseSyncDelegate ClientPauseSync = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bPause) { return false; };	// synchronous method. You can replace it by using "stub.ClientPauseSync = delegate..." or "stub.ClientPauseSync = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public ExitFromPrologueStageDelegate ExitFromPrologueStage = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.ExitFromPrologueStage = delegate..." or "stub.ExitFromPrologueStage = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public NoticeReqDelegate NoticeReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.NoticeReq = delegate..." or "stub.NoticeReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public DiamondNotifyReqDelegate DiamondNotifyReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.DiamondNotifyReq = delegate..." or "stub.DiamondNotifyReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public ExpandCharSlotReqDelegate ExpandCharSlotReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.ExpandCharSlotReq = delegate..." or "stub.ExpandCharSlotReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RecommendFriendReqDelegate RecommendFriendReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string name) { return false; };	// synchronous method. You can replace it by using "stub.RecommendFriendReq = delegate..." or "stub.RecommendFriendReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public UseLanguageReqDelegate UseLanguageReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte language) { return false; };	// synchronous method. You can replace it by using "stub.UseLanguageReq = delegate..." or "stub.UseLanguageReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public InAppPurchaseResultReqDelegate InAppPurchaseResultReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture) { return false; };	// synchronous method. You can replace it by using "stub.InAppPurchaseResultReq = delegate..." or "stub.InAppPurchaseResultReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public RequestAliveDelegate RequestAlive = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };	// synchronous method. You can replace it by using "stub.RequestAlive = delegate..." or "stub.RequestAlive = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public CPIGiftReqDelegate CPIGiftReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string requestString) { return false; };	// synchronous method. You can replace it by using "stub.CPIGiftReq = delegate..." or "stub.CPIGiftReq = (remote,rmiContext,...) => ...". Exceptions are not handled.
		public PurchaseLogReqDelegate PurchaseLogReq = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string macAddress, float productPrice, string currency) { return false; };	// synchronous method. You can replace it by using "stub.PurchaseLogReq = delegate..." or "stub.PurchaseLogReq = (remote,rmiContext,...) => ...". Exceptions are not handled.

		/// <summary>
		/// These names label each call in warnings, notify text and profiling summaries. Dispatch
		/// itself is by the numeric IDs from Common, not by these strings.
		/// </summary>
		const string RmiName_RequestNextLogon = "RequestNextLogon";
		const string RmiName_RequestReturnToEntry = "RequestReturnToEntry";
		const string RmiName_RequestHeroSlots = "RequestHeroSlots";
		const string RmiName_RequestSelectHero = "RequestSelectHero";
		const string RmiName_RequestAddHero = "RequestAddHero";
		const string RmiName_RequestRemoveHero = "RequestRemoveHero";
		const string RmiName_RequestLobbyList = "RequestLobbyList";
		const string RmiName_ClientAliveSync = "ClientAliveSync";
		const string RmiName_ClientPauseSync = "ClientPauseSync";
		const string RmiName_ExitFromPrologueStage = "ExitFromPrologueStage";
		const string RmiName_NoticeReq = "NoticeReq";
		const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
		const string RmiName_ExpandCharSlotReq = "ExpandCharSlotReq";
		const string RmiName_RecommendFriendReq = "RecommendFriendReq";
		const string RmiName_UseLanguageReq = "UseLanguageReq";
		const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
		const string RmiName_RequestAlive = "RequestAlive";
		const string RmiName_CPIGiftReq = "CPIGiftReq";
		const string RmiName_PurchaseLogReq = "PurchaseLogReq";
		/// <summary>
		/// Set to the first call's name, RequestNextLogon.
		/// </summary>
		const string RmiName_First = RmiName_RequestNextLogon;
		/// <summary>
		/// The ID list reported to the base class comes from Common.RmiIDList. The case labels in
		/// ProcessReceivedMessage also use constants from Common.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }	// RMI ID list to define.

		/// <summary>
		/// pa supplies the message, the sender and the relay flag. hostTag is copied unchanged into
		/// every RmiContext and profiling summary. The method returns false if no RMI ID could be
		/// read or none matched, rolling back the read offset in both cases. Otherwise it returns
		/// true after the matching handler has run.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag )
		{
			// Captured once and used both as the handler's remote argument and as the hostID in
			// the profiling summaries.
			Nettention.Proud.HostID sentHostID = pa.RemoteHostID;
			// HostID_None only raises a warning; decoding and dispatch continue with that ID.
			if(sentHostID == HostID.HostID_None)
				ShowUnknownHostIDWarning(sentHostID);
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// The saved offset points just before the RMI ID. Restoring it on either false path
			// leaves the message's read position as it was on entry.
			int __msgReadOffset = __msg.ReadOffset;

			Nettention.Proud.RmiID __rmiID = new Nettention.Proud.RmiID();
			if(!__msg.Read(out __rmiID))	// rmi_id is the first datum. Fetch it.
			{
				// If a whole RMI ID can't be read, any partial read is undone and the message is
				// reported as not handled here.
				__msg.ReadOffset = __msgReadOffset;
				return false;
			}
			// Every case below runs the same steps in the same order. It builds the context and
			// reads the arguments, then calls the post-check and optionally sends the notify text.
			// Next come the optional before summary, the timer start and the handler call,
			// followed by a warning if the handler returned false and the optional after summary.
			switch( __rmiID )
			{
			case Common.RequestNextLogon:
				{
					// Each call gets its own RmiContext holding the sender, whether the message
					// was relayed, and hostTag. Handlers receive this object rather than pa.
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.String AccountID;
					// Arguments are read in declared order: here a string, then a Guid. Each Read
					// continues from where the previous one stopped, so this order has to match
					// the order the sender wrote them in.
					Nettention.Proud.Marshaler.Read(__msg, out AccountID);
					System.Guid EntryCredential;
					Nettention.Proud.Marshaler.Read(__msg, out EntryCredential);

					// Runs only after the last argument has been read, so it sees the read offset
					// at the end of this call's data. It also receives the call name for anything
					// it reports.
					core.PostCheckReadMessage( __msg, RmiName_RequestNextLogon );
					if(enableNotifyCallFromStub)
					{
						// The text is built by appending each argument's ToString followed by a
						// comma. For an account ID "acct" it starts with "acct," and then adds the
						// Guid's default string form and a trailing comma.
						System.String __text_AccountID = string.Empty;
						__text_AccountID += AccountID.ToString()+",";
						__text_AccountID += EntryCredential.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RequestNextLogon, __text_AccountID );
					}
					if(base.enableStubProfiling)
					{
						// The summary carries the ID, name, sender and hostTag. It is passed to
						// BeforeRmiInvocation before the timer starts, so that hook's own time is
						// not counted in elapsedTime.
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestNextLogon;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					// Millisecond timestamp taken immediately before the handler call.
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// Runs synchronously on the caller's thread. If it throws, the exception
					// leaves ProcessReceivedMessage before the after summary is sent.
					bool hr = RequestNextLogon(sentHostID, __rmiContext , AccountID, EntryCredential);
					// A false result only logs a warning. It does not change this method's return
					// value or skip the after summary.
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestNextLogon );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestNextLogon;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						// Elapsed time is end minus start in milliseconds. For example, a start of
						// 5000 and an end of 5012 give 12, which also includes the not-implemented
						// warning when the handler returned false.
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads a single Guid and passes it to RequestReturnToEntry.
			case Common.RequestReturnToEntry:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Guid credential;
					Nettention.Proud.Marshaler.Read(__msg, out credential);

					core.PostCheckReadMessage( __msg, RmiName_RequestReturnToEntry );
					if(enableNotifyCallFromStub)
					{
						System.String __text_credential = string.Empty;
						// For a single Guid the notify text is the Guid's default string form plus
						// one trailing comma.
						__text_credential += credential.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RequestReturnToEntry, __text_credential );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestReturnToEntry;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The credential is passed exactly as read; it is not compared with anything
					// in this class.
					bool hr = RequestReturnToEntry(sentHostID, __rmiContext , credential);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestReturnToEntry );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestReturnToEntry;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments, so nothing is read between the RMI ID and PostCheckReadMessage.
			case Common.RequestHeroSlots:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_RequestHeroSlots );
					if(enableNotifyCallFromStub)
					{
						// With no arguments the notify text stays empty, yet NotifyCallFromStub is
						// still called with the ID and name.
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_RequestHeroSlots, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestHeroSlots;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// Only the sender ID and context reach this handler, so it must work out which
					// client's slots to use from those.
					bool hr = RequestHeroSlots(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestHeroSlots );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestHeroSlots;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one Guid and dispatches to RequestSelectHero.
			case Common.RequestSelectHero:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Guid heroGuid;
					Nettention.Proud.Marshaler.Read(__msg, out heroGuid);

					core.PostCheckReadMessage( __msg, RmiName_RequestSelectHero );
					if(enableNotifyCallFromStub)
					{
						System.String __text_heroGuid = string.Empty;
						__text_heroGuid += heroGuid.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RequestSelectHero, __text_heroGuid );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestSelectHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// heroGuid is passed unchanged; this stub does not check whether it refers to
					// anything.
					bool hr = RequestSelectHero(sentHostID, __rmiContext , heroGuid);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestSelectHero );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestSelectHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads six values in the delegate's order: one string, then five 32-bit ints.
			case Common.RequestAddHero:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.String heroName;
					Nettention.Proud.Marshaler.Read(__msg, out heroName);
					System.Int32 heroType;
					Nettention.Proud.Marshaler.Read(__msg, out heroType);
					System.Int32 hairShape;
					Nettention.Proud.Marshaler.Read(__msg, out hairShape);
					System.Int32 hairColor;
					Nettention.Proud.Marshaler.Read(__msg, out hairColor);
					System.Int32 faceShape;
					Nettention.Proud.Marshaler.Read(__msg, out faceShape);
					System.Int32 avatarIndex;
					Nettention.Proud.Marshaler.Read(__msg, out avatarIndex);

					core.PostCheckReadMessage( __msg, RmiName_RequestAddHero );
					if(enableNotifyCallFromStub)
					{
						// Although the variable is named after the first argument, it collects all
						// six. For example, "Ann", 1, 2, 3, 4, 5 produce "Ann,1,2,3,4,5,".
						System.String __text_heroName = string.Empty;
						__text_heroName += heroName.ToString()+",";
						__text_heroName += heroType.ToString()+",";
						__text_heroName += hairShape.ToString()+",";
						__text_heroName += hairColor.ToString()+",";
						__text_heroName += faceShape.ToString()+",";
						__text_heroName += avatarIndex.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RequestAddHero, __text_heroName );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestAddHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The five ints reach the handler without any bounds check here, so negative
					// or out-of-range values pass straight through.
					bool hr = RequestAddHero(sentHostID, __rmiContext , heroName, heroType, hairShape, hairColor, faceShape, avatarIndex);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestAddHero );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestAddHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Uses the same wire layout as RequestSelectHero, a single Guid; only the RMI ID, name
			// and handler differ.
			case Common.RequestRemoveHero:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Guid heroGuid;
					Nettention.Proud.Marshaler.Read(__msg, out heroGuid);

					core.PostCheckReadMessage( __msg, RmiName_RequestRemoveHero );
					if(enableNotifyCallFromStub)
					{
						System.String __text_heroGuid = string.Empty;
						__text_heroGuid += heroGuid.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RequestRemoveHero, __text_heroGuid );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestRemoveHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The after summary below runs only if this call returns instead of throwing.
					bool hr = RequestRemoveHero(sentHostID, __rmiContext , heroGuid);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestRemoveHero );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestRemoveHero;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments; the handler receives just the sender and context.
			case Common.RequestLobbyList:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_RequestLobbyList );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_RequestLobbyList, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestLobbyList;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// As with every case, a false return here still lets ProcessReceivedMessage
					// return true.
					bool hr = RequestLobbyList(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestLobbyList );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestLobbyList;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one 64-bit integer, which is passed to the handler as a long without
			// conversion.
			case Common.ClientAliveSync:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Int64 tServerTime;
					Nettention.Proud.Marshaler.Read(__msg, out tServerTime);

					core.PostCheckReadMessage( __msg, RmiName_ClientAliveSync );
					if(enableNotifyCallFromStub)
					{
						System.String __text_tServerTime = string.Empty;
						// A long's ToString gives its decimal form, so 1234 becomes "1234,".
						__text_tServerTime += tServerTime.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_ClientAliveSync, __text_tServerTime );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ClientAliveSync;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The value is handed over as received; any comparison against server time is
					// up to the handler.
					bool hr = ClientAliveSync(sentHostID, __rmiContext , tServerTime);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_ClientAliveSync );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ClientAliveSync;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one bool. Its notify text is "True," or "False,".
			case Common.ClientPauseSync:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Boolean bPause;
					Nettention.Proud.Marshaler.Read(__msg, out bPause);

					core.PostCheckReadMessage( __msg, RmiName_ClientPauseSync );
					if(enableNotifyCallFromStub)
					{
						System.String __text_bPause = string.Empty;
						__text_bPause += bPause.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_ClientPauseSync, __text_bPause );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ClientPauseSync;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// bPause is passed as read, and this class keeps no pause state between calls.
					bool hr = ClientPauseSync(sentHostID, __rmiContext , bPause);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_ClientPauseSync );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ClientPauseSync;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments; the call's identity comes only from its RMI ID.
			case Common.ExitFromPrologueStage:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_ExitFromPrologueStage );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_ExitFromPrologueStage, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ExitFromPrologueStage;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The sender's HostID is the handler's only way to tell which client sent the
					// call.
					bool hr = ExitFromPrologueStage(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_ExitFromPrologueStage );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ExitFromPrologueStage;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments. Its profiling summaries carry only the ID, name, sender and
			// hostTag, like every other call's.
			case Common.NoticeReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_NoticeReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_NoticeReq, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_NoticeReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// A handler left at its default makes each of these calls log
					// ShowNotImplementedRmiWarning.
					bool hr = NoticeReq(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_NoticeReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_NoticeReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments and dispatches to DiamondNotifyReq.
			case Common.DiamondNotifyReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_DiamondNotifyReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_DiamondNotifyReq, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_DiamondNotifyReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// Elapsed time for this call is measured around this handler call alone, as in
					// every case.
					bool hr = DiamondNotifyReq(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_DiamondNotifyReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_DiamondNotifyReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments and dispatches to ExpandCharSlotReq.
			case Common.ExpandCharSlotReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_ExpandCharSlotReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_ExpandCharSlotReq, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ExpandCharSlotReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// This stub does not limit how often the call can arrive; each message runs
					// the handler again.
					bool hr = ExpandCharSlotReq(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_ExpandCharSlotReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_ExpandCharSlotReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one string and dispatches to RecommendFriendReq.
			case Common.RecommendFriendReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.String name;
					Nettention.Proud.Marshaler.Read(__msg, out name);

					core.PostCheckReadMessage( __msg, RmiName_RecommendFriendReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_name = string.Empty;
						// The string is appended as-is, so any commas inside name can't be told
						// apart from the separator in this text.
						__text_name += name.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_RecommendFriendReq, __text_name );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RecommendFriendReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					bool hr = RecommendFriendReq(sentHostID, __rmiContext , name);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RecommendFriendReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RecommendFriendReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one byte, 0 to 255. The notify text prints it in decimal, so 3 becomes "3,".
			case Common.UseLanguageReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Byte language;
					Nettention.Proud.Marshaler.Read(__msg, out language);

					core.PostCheckReadMessage( __msg, RmiName_UseLanguageReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_language = string.Empty;
						__text_language += language.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_UseLanguageReq, __text_language );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_UseLanguageReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// The byte reaches the handler unmapped; this class gives its values no
					// meaning.
					bool hr = UseLanguageReq(sentHostID, __rmiContext , language);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_UseLanguageReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_UseLanguageReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads five values in the delegate's order: a long, an int, then three strings.
			case Common.InAppPurchaseResultReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.Int64 buySeq;
					Nettention.Proud.Marshaler.Read(__msg, out buySeq);
					System.Int32 resultCD;
					Nettention.Proud.Marshaler.Read(__msg, out resultCD);
					System.String orderId;
					Nettention.Proud.Marshaler.Read(__msg, out orderId);
					System.String purchaseData;
					Nettention.Proud.Marshaler.Read(__msg, out purchaseData);
					System.String signiture;
					Nettention.Proud.Marshaler.Read(__msg, out signiture);

					core.PostCheckReadMessage( __msg, RmiName_InAppPurchaseResultReq );
					if(enableNotifyCallFromStub)
					{
						// For example, buySeq 7, resultCD 0 and the strings "a", "b" and "c"
						// produce "7,0,a,b,c,". When notification is on, the full purchaseData and
						// signiture strings are included in this text.
						System.String __text_buySeq = string.Empty;
						__text_buySeq += buySeq.ToString()+",";
						__text_buySeq += resultCD.ToString()+",";
						__text_buySeq += orderId.ToString()+",";
						__text_buySeq += purchaseData.ToString()+",";
						__text_buySeq += signiture.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_InAppPurchaseResultReq, __text_buySeq );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_InAppPurchaseResultReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// All five values are passed exactly as read; this class does not check any of
					// them.
					bool hr = InAppPurchaseResultReq(sentHostID, __rmiContext , buySeq, resultCD, orderId, purchaseData, signiture);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_InAppPurchaseResultReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_InAppPurchaseResultReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Takes no arguments and dispatches to RequestAlive.
			case Common.RequestAlive:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;


					core.PostCheckReadMessage( __msg, RmiName_RequestAlive );
					if(enableNotifyCallFromStub)
					{
						System.String __text_ = string.Empty;
						NotifyCallFromStub(__rmiID, RmiName_RequestAlive, __text_ );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestAlive;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// Any reply to the sender would have to come from the handler; the stub itself
					// sends nothing back.
					bool hr = RequestAlive(sentHostID, __rmiContext );
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_RequestAlive );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_RequestAlive;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads one string and dispatches to CPIGiftReq.
			case Common.CPIGiftReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.String requestString;
					Nettention.Proud.Marshaler.Read(__msg, out requestString);

					core.PostCheckReadMessage( __msg, RmiName_CPIGiftReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_requestString = string.Empty;
						// The whole requestString appears in the notify text, followed by a comma.
						__text_requestString += requestString.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_CPIGiftReq, __text_requestString );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_CPIGiftReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					bool hr = CPIGiftReq(sentHostID, __rmiContext , requestString);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_CPIGiftReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_CPIGiftReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reads, in order, a string, a 32-bit float and a string.
			case Common.PurchaseLogReq:
				{
					Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
					__rmiContext.sentFrom = pa.RemoteHostID;
					__rmiContext.relayed = pa.IsRelayed;
					__rmiContext.hostTag = hostTag;
					System.String macAddress;
					Nettention.Proud.Marshaler.Read(__msg, out macAddress);
					System.Single productPrice;
					Nettention.Proud.Marshaler.Read(__msg, out productPrice);
					System.String currency;
					Nettention.Proud.Marshaler.Read(__msg, out currency);

					core.PostCheckReadMessage( __msg, RmiName_PurchaseLogReq );
					if(enableNotifyCallFromStub)
					{
						System.String __text_macAddress = string.Empty;
						__text_macAddress += macAddress.ToString()+",";
						// float.ToString() follows the current culture, so 1.5 may print as "1,5",
						// which looks like two fields in this comma-joined text.
						__text_macAddress += productPrice.ToString()+",";
						__text_macAddress += currency.ToString()+",";
						NotifyCallFromStub(__rmiID, RmiName_PurchaseLogReq, __text_macAddress );
					}
					if(base.enableStubProfiling)
					{
						BeforeRmiSummary __rmiSummary = new BeforeRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_PurchaseLogReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						BeforeRmiInvocation( __rmiSummary );
					}
					long __stopWatch = PreciseCurrentTime.GetTimeMs();
					// productPrice arrives as a float exactly as read, with no rounding or
					// currency handling in this class.
					bool hr = PurchaseLogReq(sentHostID, __rmiContext , macAddress, productPrice, currency);
					if(!hr)
					{
						core.ShowNotImplementedRmiWarning( RmiName_PurchaseLogReq );
					}
					if(base.enableStubProfiling)
					{
						AfterRmiSummary __rmiSummary = new AfterRmiSummary();
						__rmiSummary.rmiID = __rmiID;
						__rmiSummary.rmiName = RmiName_PurchaseLogReq;
						__rmiSummary.hostID = sentHostID;
						__rmiSummary.hostTag = hostTag;
						__rmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-__stopWatch;
						AfterRmiInvocation( __rmiSummary );
					}
				}
				break;
			// Reached for any RMI ID that has no case in this group.
			default:
				{
					__msg.ReadOffset = __msgReadOffset;	// RMI ID 숨김.
					return false;	// no matching RMI.
				}
			}	// switch(__rmiID)

			// Reached only after a matched case has run, whether its handler returned true or
			// false.
			return true;
		} // process_message(.)
	}	// class Stub {

}
