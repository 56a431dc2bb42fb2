/*
 * Receives server-to-client remote calls for the login flow through the Nettention ProudNet stub
 * base and turns each one into a call on an assignable handler field. ProcessReceivedMessage reads
 * an RmiID from the incoming message and picks a case for that ID. Each case reads the call's
 * arguments in a fixed order and passes the message to the core's post-read check. It then
 * optionally logs and profiles the call, and invokes the matching delegate field. Each field
 * starts out as a handler that returns false, which makes the core print a not-implemented
 * warning, so client code must assign the handlers it needs. Unknown IDs rewind the message and
 * return false.
 */
namespace LoginS2C
{
	/// <summary>
	/// Handlers are public delegate fields, not virtual methods, so a caller plugs in behaviour by
	/// assigning a lambda or method to the field with the matching name. There is no subclassing.
	/// Only ProcessReceivedMessage and GetRmiIDList override the ProudNet base.
	/// </summary>
	internal class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// These names are passed to the post-read check, the not-implemented warning, the call log
		/// and both profiling summaries, so a change here changes what all of those report.
		/// </summary>
		private const string RmiName_ErrorNotify = "ErrorNotify";
		/// <summary>
		/// Holds the same text as RmiName_ErrorNotify.
		/// </summary>
		private const string RmiName_First = "ErrorNotify";
		private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
		private const string RmiName_ShowError = "ShowError";
		private const string RmiName_WorldList_Begin = "WorldList_Begin";
		private const string RmiName_WorldList_Add = "WorldList_Add";
		private const string RmiName_WorldList_End = "WorldList_End";
		private const string RmiName_ConnectEntryServerAck = "ConnectEntryServerAck";
		private const string RmiName_TableVersionInfo = "TableVersionInfo";
		private const string RmiName_NotifyRequestExistAccount = "NotifyRequestExistAccount";
		private const string RmiName_NotifyRequestCreateAccountSuccess = "NotifyRequestCreateAccountSuccess";
		private const string RmiName_NotifyRequestCreateAccountFailed = "NotifyRequestCreateAccountFailed";
		private const string RmiName_NotifyRequestAuthoritySuccess = "NotifyRequestAuthoritySuccess";
		private const string RmiName_NotifyRequestAuthorityFailed = "NotifyRequestAuthorityFailed";
		private const string RmiName_NotifyConversionSuccess = "NotifyConversionSuccess";
		private const string RmiName_NotifyConversionFailed = "NotifyConversionFailed";
	
		/// <summary>
		/// Each handler returns a bool: true means the call was handled, and false makes the
		/// dispatcher report it as not implemented. The arguments arrive in the same order the
		/// dispatcher reads them from the wire: a Guid, then a NamedAddrPort.
		/// </summary>
		public delegate bool ConnectEntryServerAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid EntryCredential,Nettention.Proud.NamedAddrPort serverAddr);
		/// <summary>
		/// The default handler ignores its arguments and returns false. Until this field is
		/// replaced, every ConnectEntryServerAck triggers the not-implemented warning, though the
		/// message still counts as consumed.
		/// </summary>
		public ConnectEntryServerAckDelegate ConnectEntryServerAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid EntryCredential,Nettention.Proud.NamedAddrPort serverAddr){ return false; };
			
		/// <summary>
		/// The handler receives the sender's HostID, a fresh RmiContext built for this one call,
		/// and the single int read from the message.
		/// </summary>
		public delegate bool ErrorNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode);
		public ErrorNotifyDelegate ErrorNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode){ return false; };
			
		public delegate bool NotifyConversionFailedDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason);
		public NotifyConversionFailedDelegate NotifyConversionFailed = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason){ return false; };
			
		public delegate bool NotifyConversionSuccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int dia);
		public NotifyConversionSuccessDelegate NotifyConversionSuccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int dia){ return false; };
			
		public delegate bool NotifyRequestAuthorityFailedDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason);
		public NotifyRequestAuthorityFailedDelegate NotifyRequestAuthorityFailed = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason){ return false; };
			
		public delegate bool NotifyRequestAuthoritySuccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIdx);
		public NotifyRequestAuthoritySuccessDelegate NotifyRequestAuthoritySuccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long accountIdx){ return false; };
			
		public delegate bool NotifyRequestCreateAccountFailedDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason);
		public NotifyRequestCreateAccountFailedDelegate NotifyRequestCreateAccountFailed = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int reason){ return false; };
			
		/// <summary>
		/// This handler takes no payload beyond remote and rmiContext, because its dispatch case
		/// reads nothing after the RmiID.
		/// </summary>
		public delegate bool NotifyRequestCreateAccountSuccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public NotifyRequestCreateAccountSuccessDelegate NotifyRequestCreateAccountSuccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
			
		public delegate bool NotifyRequestExistAccountDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int exist);
		public NotifyRequestExistAccountDelegate NotifyRequestExistAccount = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int exist){ return false; };
			
		/// <summary>
		/// Like the other parameterless handlers, this receives no data; the arrival of the call is
		/// the whole message.
		/// </summary>
		public delegate bool NotifyUnauthedAccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
			
		public delegate bool ShowErrorDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string errTxt);
		public ShowErrorDelegate ShowError = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string errTxt){ return false; };
			
		public delegate bool TableVersionInfoDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string version);
		public TableVersionInfoDelegate TableVersionInfo = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string version){ return false; };
			
		/// <summary>
		/// The three arguments are read in exactly this order: the string, then the two ints.
		/// Reordering these parameters without changing the sender would misread the message.
		/// </summary>
		public delegate bool WorldList_AddDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string WorldName,int gamerCount,int worldNameCode);
		public WorldList_AddDelegate WorldList_Add = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string WorldName,int gamerCount,int worldNameCode){ return false; };
			
		/// <summary>
		/// WorldList_Begin, WorldList_Add and WorldList_End are dispatched independently. The stub
		/// keeps no list or state between them, so any collecting of entries has to happen inside
		/// the assigned handlers.
		/// </summary>
		public delegate bool WorldList_BeginDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public WorldList_BeginDelegate WorldList_Begin = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
			
		public delegate bool WorldList_EndDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public WorldList_EndDelegate WorldList_End = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };

		/// <summary>
		/// Entry point the ProudNet core calls for each received message, passing the message and
		/// the host tag. It returns true when the RmiID belongs to this stub and the call was
		/// dispatched, even if the handler itself returned false. It returns false when the ID
		/// could not be read or is not one of this stub's IDs; in that case the read offset is put
		/// back so the message is left as it was found.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message whose remote is HostID_None only produces a warning. Processing continues,
			// and the handler still receives HostID_None as remote.
			if(remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			
			// The offset is saved before the RmiID is read so both failure paths can rewind.
			// Without the rewind, a caller passing the message on would start reading after the ID
			// bytes.
			int __msgIndexBeforeReading = __msg.ReadOffset;
			Nettention.Proud.RmiID rmiID;
			// If not even an RmiID can be read, nothing is dispatched and the message is restored
			// unchanged.
			if(!__msg.Read(out rmiID)) {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
			}
			// Each case body sits in its own braces so that locals such as rmiContext, __ticks,
			// __ret and __bs can reuse the same names in every case.
			switch(rmiID) {
			case Common.RmiID_ErrorNotify: {
				// A new RmiContext is built for every call. It records who sent the message,
				// whether it was relayed, and the host tag given to this method, so a handler can
				// distinguish relayed calls.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int errorCode;
				// The argument is read only after the RmiID, which already advanced the read
				// offset, so it picks up immediately after the ID in the payload.
				Nettention.Proud.Marshaler.Read(__msg,out errorCode);
				// The post-read check runs after every argument is read and before logging,
				// profiling and the handler. It receives the message and the call name so any
				// report can say which RMI it concerns.
				core.PostCheckReadMessage(__msg,RmiName_ErrorNotify);
				// Call logging is off unless enableNotifyCallFromStub is set, so building the log
				// text costs nothing in the normal path.
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The log text is each argument's ToString followed by a comma; an errorCode
					// of 42 yields "42,".
					__stubLogText = __stubLogText + errorCode.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_ErrorNotify, RmiName_ErrorNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					// The before-summary carries the ID, name, sender and host tag, but no timing.
					// Timing appears only in the after-summary.
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_ErrorNotify;
					__bs.rmiName = RmiName_ErrorNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				// The start time is taken whether or not profiling is on. It is read immediately
				// before the handler call, so the measured span starts with the handler.
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler runs on the thread that called ProcessReceivedMessage. Whatever it
				// does happens before this method returns.
				bool __ret = ErrorNotify(remote,rmiContext, errorCode );
				// A false return only leads to a warning; the message stays consumed and the
				// method still returns true. The default handlers always land here.
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ErrorNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_ErrorNotify;
					__as.rmiName = RmiName_ErrorNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					// Elapsed time is measured after the not-implemented check, so it can include
					// the warning call as well as the handler. For example, a start of 1000 ms and
					// an end of 1007 ms record 7 ms.
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				// Breaking out of a recognised case leads to the final return true.
				break;
				}
			case Common.RmiID_NotifyUnauthedAccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				// This call has no arguments, so the post-read check comes straight after the
				// RmiID.
				core.PostCheckReadMessage(__msg,RmiName_NotifyUnauthedAccess);
				if(enableNotifyCallFromStub)
				{
					// With no arguments, the logged text stays empty, and NotifyCallFromStub
					// receives only the ID and name.
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RmiID_NotifyUnauthedAccess, RmiName_NotifyUnauthedAccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyUnauthedAccess;
					__bs.rmiName = RmiName_NotifyUnauthedAccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyUnauthedAccess(remote,rmiContext );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyUnauthedAccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyUnauthedAccess;
					__as.rmiName = RmiName_NotifyUnauthedAccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_ShowError: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string errTxt;
				// The error text is read as a string and passed to the handler as is; the stub
				// does no checks on its length or content.
				Nettention.Proud.Marshaler.Read(__msg,out errTxt);
				core.PostCheckReadMessage(__msg,RmiName_ShowError);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The text is logged through ToString with a trailing comma, so "Bad input" is
					// logged as "Bad input,".
					__stubLogText = __stubLogText + errTxt.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_ShowError, RmiName_ShowError, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_ShowError;
					__bs.rmiName = RmiName_ShowError;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShowError(remote,rmiContext, errTxt );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShowError);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_ShowError;
					__as.rmiName = RmiName_ShowError;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// Begin carries no payload, so this case builds the context, runs the post-read check
			// and calls the handler without reading anything more.
			case Common.RmiID_WorldList_Begin: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_WorldList_Begin);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RmiID_WorldList_Begin, RmiName_WorldList_Begin, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_WorldList_Begin;
					__bs.rmiName = RmiName_WorldList_Begin;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Its default handler returns false like all the others, so an unassigned
				// WorldList_Begin is reported as not implemented.
				bool __ret = WorldList_Begin(remote,rmiContext );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_WorldList_Begin);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_WorldList_Begin;
					__as.rmiName = RmiName_WorldList_Begin;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_WorldList_Add: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string WorldName;
				// The world name, the gamer count and the world name code are read in that order,
				// and the handler receives them in the same order.
				Nettention.Proud.Marshaler.Read(__msg,out WorldName);
				int gamerCount;
				Nettention.Proud.Marshaler.Read(__msg,out gamerCount);
				int worldNameCode;
				Nettention.Proud.Marshaler.Read(__msg,out worldNameCode);
				// The post-read check runs only after all three arguments are read, so it sees the
				// offset past the last int.
				core.PostCheckReadMessage(__msg,RmiName_WorldList_Add);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The three values join into one comma-terminated string; a name "Alpha" with
					// 12 gamers and code 3 logs as "Alpha,12,3,".
					__stubLogText = __stubLogText + WorldName.ToString() + ",";
					__stubLogText = __stubLogText + gamerCount.ToString() + ",";
					__stubLogText = __stubLogText + worldNameCode.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_WorldList_Add, RmiName_WorldList_Add, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_WorldList_Add;
					__bs.rmiName = RmiName_WorldList_Add;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Each WorldList_Add message becomes one handler call with one entry. Any grouping
				// of entries is up to the handler.
				bool __ret = WorldList_Add(remote,rmiContext, WorldName ,gamerCount ,worldNameCode );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_WorldList_Add);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_WorldList_Add;
					__as.rmiName = RmiName_WorldList_Add;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_WorldList_End: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				// End carries no payload; like Begin, it is passed to its handler with only the
				// sender and context.
				core.PostCheckReadMessage(__msg,RmiName_WorldList_End);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RmiID_WorldList_End, RmiName_WorldList_End, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_WorldList_End;
					__bs.rmiName = RmiName_WorldList_End;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = WorldList_End(remote,rmiContext );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_WorldList_End);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_WorldList_End;
					__as.rmiName = RmiName_WorldList_End;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_ConnectEntryServerAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid EntryCredential;
				// The Guid is read before the NamedAddrPort, which matches the delegate's
				// parameter order.
				Nettention.Proud.Marshaler.Read(__msg,out EntryCredential);
				Nettention.Proud.NamedAddrPort serverAddr;
				Nettention.Proud.Marshaler.Read(__msg,out serverAddr);
				core.PostCheckReadMessage(__msg,RmiName_ConnectEntryServerAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Both values are logged through their own ToString, so the log format of the
					// address depends on NamedAddrPort's ToString.
					__stubLogText = __stubLogText + EntryCredential.ToString() + ",";
					__stubLogText = __stubLogText + serverAddr.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_ConnectEntryServerAck, RmiName_ConnectEntryServerAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_ConnectEntryServerAck;
					__bs.rmiName = RmiName_ConnectEntryServerAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The Guid and address are passed straight to the handler; the stub neither stores
				// them nor acts on them.
				bool __ret = ConnectEntryServerAck(remote,rmiContext, EntryCredential ,serverAddr );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ConnectEntryServerAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_ConnectEntryServerAck;
					__as.rmiName = RmiName_ConnectEntryServerAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_TableVersionInfo: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string version;
				// The version arrives as a single string and is passed through without parsing or
				// comparison.
				Nettention.Proud.Marshaler.Read(__msg,out version);
				core.PostCheckReadMessage(__msg,RmiName_TableVersionInfo);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + version.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_TableVersionInfo, RmiName_TableVersionInfo, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_TableVersionInfo;
					__bs.rmiName = RmiName_TableVersionInfo;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = TableVersionInfo(remote,rmiContext, version );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TableVersionInfo);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_TableVersionInfo;
					__as.rmiName = RmiName_TableVersionInfo;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyRequestExistAccount: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int exist;
				// The exist value is read as an int and passed on unchanged; the stub does not
				// treat it as a bool or check its range.
				Nettention.Proud.Marshaler.Read(__msg,out exist);
				core.PostCheckReadMessage(__msg,RmiName_NotifyRequestExistAccount);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + exist.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyRequestExistAccount, RmiName_NotifyRequestExistAccount, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyRequestExistAccount;
					__bs.rmiName = RmiName_NotifyRequestExistAccount;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyRequestExistAccount(remote,rmiContext, exist );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyRequestExistAccount);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyRequestExistAccount;
					__as.rmiName = RmiName_NotifyRequestExistAccount;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyRequestCreateAccountSuccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				// Like the other parameterless cases, it runs the post-read check straight after
				// the RmiID.
				core.PostCheckReadMessage(__msg,RmiName_NotifyRequestCreateAccountSuccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RmiID_NotifyRequestCreateAccountSuccess, RmiName_NotifyRequestCreateAccountSuccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyRequestCreateAccountSuccess;
					__bs.rmiName = RmiName_NotifyRequestCreateAccountSuccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyRequestCreateAccountSuccess(remote,rmiContext );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyRequestCreateAccountSuccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyRequestCreateAccountSuccess;
					__as.rmiName = RmiName_NotifyRequestCreateAccountSuccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyRequestCreateAccountFailed: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int reason;
				// The reason is read as a single int and handed through unchanged; the meaning of
				// its values belongs to the handler.
				Nettention.Proud.Marshaler.Read(__msg,out reason);
				core.PostCheckReadMessage(__msg,RmiName_NotifyRequestCreateAccountFailed);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + reason.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyRequestCreateAccountFailed, RmiName_NotifyRequestCreateAccountFailed, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyRequestCreateAccountFailed;
					__bs.rmiName = RmiName_NotifyRequestCreateAccountFailed;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyRequestCreateAccountFailed(remote,rmiContext, reason );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyRequestCreateAccountFailed);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyRequestCreateAccountFailed;
					__as.rmiName = RmiName_NotifyRequestCreateAccountFailed;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyRequestAuthoritySuccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long accountIdx;
				// The account index is read as a long, matching the delegate's parameter type.
				// Reading it as an int would leave the offset short and misalign the post-read
				// check.
				Nettention.Proud.Marshaler.Read(__msg,out accountIdx);
				core.PostCheckReadMessage(__msg,RmiName_NotifyRequestAuthoritySuccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A long is logged in decimal with a trailing comma, so 1234567890123 logs as
					// "1234567890123,".
					__stubLogText = __stubLogText + accountIdx.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyRequestAuthoritySuccess, RmiName_NotifyRequestAuthoritySuccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyRequestAuthoritySuccess;
					__bs.rmiName = RmiName_NotifyRequestAuthoritySuccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyRequestAuthoritySuccess(remote,rmiContext, accountIdx );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyRequestAuthoritySuccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyRequestAuthoritySuccess;
					__as.rmiName = RmiName_NotifyRequestAuthoritySuccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyRequestAuthorityFailed: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int reason;
				// This reason is a separate local from the one in the create-account case; the
				// case braces keep the two apart.
				Nettention.Proud.Marshaler.Read(__msg,out reason);
				core.PostCheckReadMessage(__msg,RmiName_NotifyRequestAuthorityFailed);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + reason.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyRequestAuthorityFailed, RmiName_NotifyRequestAuthorityFailed, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyRequestAuthorityFailed;
					__bs.rmiName = RmiName_NotifyRequestAuthorityFailed;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyRequestAuthorityFailed(remote,rmiContext, reason );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyRequestAuthorityFailed);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyRequestAuthorityFailed;
					__as.rmiName = RmiName_NotifyRequestAuthorityFailed;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyConversionSuccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int dia;
				// The dia value is read as an int and passed on; the stub does no arithmetic on
				// it.
				Nettention.Proud.Marshaler.Read(__msg,out dia);
				core.PostCheckReadMessage(__msg,RmiName_NotifyConversionSuccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + dia.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyConversionSuccess, RmiName_NotifyConversionSuccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyConversionSuccess;
					__bs.rmiName = RmiName_NotifyConversionSuccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyConversionSuccess(remote,rmiContext, dia );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyConversionSuccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyConversionSuccess;
					__as.rmiName = RmiName_NotifyConversionSuccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RmiID_NotifyConversionFailed: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int reason;
				// The conversion-failed case reads a single int reason, just like the other
				// failure cases.
				Nettention.Proud.Marshaler.Read(__msg,out reason);
				core.PostCheckReadMessage(__msg,RmiName_NotifyConversionFailed);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + reason.ToString() + ",";
					NotifyCallFromStub(Common.RmiID_NotifyConversionFailed, RmiName_NotifyConversionFailed, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RmiID_NotifyConversionFailed;
					__bs.rmiName = RmiName_NotifyConversionFailed;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// As in every case, a false return here only triggers the warning and does not
				// change this method's return value.
				bool __ret = NotifyConversionFailed(remote,rmiContext, reason );
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyConversionFailed);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RmiID_NotifyConversionFailed;
					__as.rmiName = RmiName_NotifyConversionFailed;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// An RmiID outside this stub's cases rewinds the offset to where it was before the ID
			// was read and returns false, so the message is left as it came in.
			default: {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
				}
			}
			// Reached only after a recognised case finishes, whatever the handler returned.
			return true;
		}

		/// <summary>
		/// Returns Common.RmiIDList. The IDs this property reports come from Common, while the ones
		/// actually dispatched are the case labels in ProcessReceivedMessage, so adding an RMI
		/// means updating both.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList {
			get { return Common.RmiIDList; }
		}
	};

} // namespace LoginS2C
