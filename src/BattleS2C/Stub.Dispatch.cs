/*
 * Turns each incoming battle message into a call on the member of the same name as its RMI.
 * ProcessReceivedMessage reads the RMI id from the message, and the matching case reads that RMI's
 * arguments in order and runs a post-read check. It then optionally reports the call, optionally
 * profiles it, and calls the member with the sender's host id, a fresh RmiContext and the
 * arguments. Every case follows that sequence; only the argument list differs. The one piece of
 * shared state is the read offset of the single message being processed. An id that can't be read,
 * or that has no case, puts the offset back and returns false.
 */
namespace BattleS2C
{
	/// <summary>
	/// BattleS2C stub dispatch: reads each message the battle server sends (ids 6001 to 6125) and
	/// calls its handler field, generated from the BattleS2C proxy.
	/// </summary>
	internal partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Returns true whenever the id matches a case, whatever the handler returns. Returns
		/// false, with the offset restored, only when the id can't be read or has no case. hostTag
		/// is never inspected here: it is copied into each RmiContext and each profiling summary
		/// for the handler and the hooks to use.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			// The remote host id is read once and used twice: as the handler's first argument and
			// as hostID in both profiling summaries. Each case also copies pa.RemoteHostID into
			// its own RmiContext.
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message from HostID_None only raises a warning. Processing carries on, and the
			// handler still receives HostID_None as its sender.
			if(remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);
			// __msg is the single read cursor behind every step below. The id read and each
			// argument read advance its ReadOffset in turn, so the order of the reads is the wire
			// layout of the message.
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// The read position is saved so that a message this stub does not claim is left as it arrived.
			int __msgIndexBeforeReading = __msg.ReadOffset;
			// rmiID selects the case. Every case label is a Common constant, and the id sits in
			// the message ahead of all arguments, so it must be read first.
			Nettention.Proud.RmiID rmiID;
			// If the id can't be read, for example from a message too short to hold one, the
			// offset is put back before returning. The caller then sees the message untouched.
			if(!__msg.Read(out rmiID)) {
				__msg.ReadOffset = __msgIndexBeforeReading;
				// False here, as in the default case, means this stub did not take the message and
				// no handler was called.
				return false;
			}
			// Each case reads the arguments in the order and with the marshaler the proxy writes them.
			switch(rmiID) {
			// ErrorNotify carries one int, errorCode, read with the Proud marshaler. Every case
			// below repeats this case's steps in the same order: a fresh RmiContext, the argument
			// reads in wire order, the post-read check, optional call logging, optional profiling
			// around the handler call, and a warning if the handler returns false.
			case Common.ErrorNotify: {
				// A new RmiContext is made per message, so nothing a handler changes in it carries
				// over to the next message.
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				// sentFrom holds the same value as remote. relayed copies pa.IsRelayed, so the
				// handler can tell whether the message was relayed.
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				// hostTag is passed through unchanged from the caller's argument.
				rmiContext.hostTag = hostTag;
				int errorCode;
				// The read advances __msg.ReadOffset past errorCode. The value must be read with
				// the same marshaler and type the sender used, or every later read in the message
				// starts at the wrong position.
				Nettention.Proud.Marshaler.Read(__msg,out errorCode);
				// The post-read check comes after the last argument read and before any logging or
				// handler call, so it sees the final read position. It names the message through
				// RmiName_ErrorNotify.
				core.PostCheckReadMessage(__msg,RmiName_ErrorNotify);
				// The log text is built only when enableNotifyCallFromStub is set, so the string
				// work costs nothing when call logging is off.
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Each argument's ToString is followed by a comma. An errorCode of 5 gives the
					// text "5,", and a message with no arguments leaves the text empty.
					__stubLogText = __stubLogText + errorCode.ToString() + ",";
					// NotifyCallFromStub receives the id, the name and the text, after the check
					// and before the profiling hooks and the handler.
					NotifyCallFromStub(Common.ErrorNotify, RmiName_ErrorNotify, __stubLogText);
				}
				// With enableStubProfiling set, BeforeRmiInvocation receives the id, name, sender
				// and hostTag before the handler runs. This summary carries no timing.
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ErrorNotify;
					__bs.rmiName = RmiName_ErrorNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				// The start time is taken after BeforeRmiInvocation, so the hook's own time is not
				// counted. It is taken even when profiling is off and is then simply unused.
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler gets the sender, the context, and then the arguments in read order.
				// Its bool result only decides whether the warning below is shown.
				bool __ret = ErrorNotify(remote,rmiContext, errorCode);
				if(__ret == false)
				{
					// A false return only shows a not-implemented warning under this RMI's name.
					// The case still breaks and the method still returns true, so the message
					// counts as handled.
					core.ShowNotImplementedRmiWarning(RmiName_ErrorNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ErrorNotify;
					__as.rmiName = RmiName_ErrorNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					// elapsedTime is the handler's wall time in milliseconds: a start of 1000 and
					// an end of 1003 give 3. The end is read after the handler and after any
					// warning, so a warning's time is included.
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					// AfterRmiInvocation gets the same id, name, sender and tag as the before
					// hook, plus the elapsed time.
					AfterRmiInvocation(__as);
				}
				// break leads to the return true after the switch; no matched case returns from
				// inside the switch.
				break;
				}
			// Chat carries one Zenvavan.Common.Chat.Chatting, read with the Zenvavan marshaler
			// rather than the Proud one. The sender must write it with the matching marshaler for
			// the bytes to line up. Its log entry is Chatting's ToString followed by a comma.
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
				// Chat receives the sender, its fresh context and the decoded message. If it
				// returns false, the warning is shown and the elapsed time then includes that
				// warning.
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
			// ChatNotice reads a single Zenvavan.Common.Chat.ChatNotice through the Zenvavan
			// marshaler. The layout has Chat's shape but a different type, so the sender and this
			// stub must agree on which id goes with which type.
			case Common.ChatNotice: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Chat.ChatNotice message;
				Zenvavan.Marshaler.Read(__msg,out message);
				core.PostCheckReadMessage(__msg,RmiName_ChatNotice);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + message.ToString() + ",";
					NotifyCallFromStub(Common.ChatNotice, RmiName_ChatNotice, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChatNotice;
					__bs.rmiName = RmiName_ChatNotice;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// ChatNotice runs after the post-read check and the optional log. With profiling
				// on, it sits between the before and after summaries for RmiName_ChatNotice.
				bool __ret = ChatNotice(remote,rmiContext, message);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChatNotice);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChatNotice;
					__as.rmiName = RmiName_ChatNotice;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NotifyUnauthedAccess carries no arguments. The context is built and then the
			// post-read check follows at once.
			case Common.NotifyUnauthedAccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				// With nothing read, the check sees the offset just past the id.
				core.PostCheckReadMessage(__msg,RmiName_NotifyUnauthedAccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The log text stays empty because there are no arguments to append.
					NotifyCallFromStub(Common.NotifyUnauthedAccess, RmiName_NotifyUnauthedAccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyUnauthedAccess;
					__bs.rmiName = RmiName_NotifyUnauthedAccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and the context reach the handler, since the message carries
				// nothing else.
				bool __ret = NotifyUnauthedAccess(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyUnauthedAccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyUnauthedAccess;
					__as.rmiName = RmiName_NotifyUnauthedAccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ShowError carries one string, errTxt, read with the Proud marshaler. Its log entry
			// is the text itself followed by a comma, so any commas inside errTxt appear in the
			// log unchanged.
			case Common.ShowError: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string errTxt;
				Nettention.Proud.Marshaler.Read(__msg,out errTxt);
				core.PostCheckReadMessage(__msg,RmiName_ShowError);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + errTxt.ToString() + ",";
					NotifyCallFromStub(Common.ShowError, RmiName_ShowError, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShowError;
					__bs.rmiName = RmiName_ShowError;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// ShowError gets errTxt exactly as read; this stub does no trimming or other
				// processing of the string.
				bool __ret = ShowError(remote,rmiContext, errTxt);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShowError);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShowError;
					__as.rmiName = RmiName_ShowError;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NotifyNextLogonFailed reads two values read by different marshalers: a
			// Nettention.Proud.ErrorType through the Proud marshaler, then a Zenvavan ReturnType
			// through the Zenvavan marshaler. Swapping their order or their marshalers on either
			// side would misread both values.
			case Common.NotifyNextLogonFailed: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Nettention.Proud.ErrorType reason;
				Nettention.Proud.Marshaler.Read(__msg,out reason);
				Zenvavan.Common.Network.ReturnType eMoreReason;
				Zenvavan.Marshaler.Read(__msg,out eMoreReason);
				core.PostCheckReadMessage(__msg,RmiName_NotifyNextLogonFailed);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The log lists reason and then eMoreReason, each with a trailing comma, in
					// the order they were read.
					__stubLogText = __stubLogText + reason.ToString() + ",";
					__stubLogText = __stubLogText + eMoreReason.ToString() + ",";
					NotifyCallFromStub(Common.NotifyNextLogonFailed, RmiName_NotifyNextLogonFailed, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyNextLogonFailed;
					__bs.rmiName = RmiName_NotifyNextLogonFailed;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives reason and eMoreReason in read order, after the sender and
				// context.
				bool __ret = NotifyNextLogonFailed(remote,rmiContext, reason, eMoreReason);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonFailed);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyNextLogonFailed;
					__as.rmiName = RmiName_NotifyNextLogonFailed;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NotifyNextLogonSuccess reads a System.Guid, a CHeroInfo and a ushort, in that order.
			// The Guid and ushort use the Proud marshaler and the hero info uses the Zenvavan one.
			// kTWGuid, as a ushort, ranges from 0 to 65535.
			case Common.NotifyNextLogonSuccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid Gamerguid;
				Nettention.Proud.Marshaler.Read(__msg,out Gamerguid);
				Zenvavan.Common.Character.CHeroInfo charInfo;
				Zenvavan.Marshaler.Read(__msg,out charInfo);
				ushort kTWGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kTWGuid);
				core.PostCheckReadMessage(__msg,RmiName_NotifyNextLogonSuccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A Guid logs in its default hyphenated 36-character form. The entry is the
					// Guid, then the hero info text, then kTWGuid, each ending in a comma.
					__stubLogText = __stubLogText + Gamerguid.ToString() + ",";
					__stubLogText = __stubLogText + charInfo.ToString() + ",";
					__stubLogText = __stubLogText + kTWGuid.ToString() + ",";
					NotifyCallFromStub(Common.NotifyNextLogonSuccess, RmiName_NotifyNextLogonSuccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyNextLogonSuccess;
					__bs.rmiName = RmiName_NotifyNextLogonSuccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// All three values go to the handler in read order, with Gamerguid as the first
				// argument after the context.
				bool __ret = NotifyNextLogonSuccess(remote,rmiContext, Gamerguid, charInfo, kTWGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonSuccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyNextLogonSuccess;
					__as.rmiName = RmiName_NotifyNextLogonSuccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// StatNotify carries one CStatInfo read with the Zenvavan marshaler. Its byte layout
			// is set by that marshaler's reader for the type, and the sender must match it.
			case Common.StatNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CStatInfo statInfo;
				Zenvavan.Marshaler.Read(__msg,out statInfo);
				core.PostCheckReadMessage(__msg,RmiName_StatNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + statInfo.ToString() + ",";
					NotifyCallFromStub(Common.StatNotify, RmiName_StatNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StatNotify;
					__bs.rmiName = RmiName_StatNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// StatNotify gets the decoded statInfo. A false return only produces the warning;
				// the method still reports the message as handled.
				bool __ret = StatNotify(remote,rmiContext, statInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StatNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StatNotify;
					__as.rmiName = RmiName_StatNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillInfoNotify carries one CChunkSkill through the Zenvavan marshaler. It is a
			// different type from the single CSkill that SkillAcquireNotify reads.
			case Common.SkillInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Skill.CChunkSkill skillInfo;
				Zenvavan.Marshaler.Read(__msg,out skillInfo);
				core.PostCheckReadMessage(__msg,RmiName_SkillInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillInfo.ToString() + ",";
					NotifyCallFromStub(Common.SkillInfoNotify, RmiName_SkillInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillInfoNotify;
					__bs.rmiName = RmiName_SkillInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The decoded skillInfo reaches the handler after the post-read check and the
				// optional log.
				bool __ret = SkillInfoNotify(remote,rmiContext, skillInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillInfoNotify;
					__as.rmiName = RmiName_SkillInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// InventoryItemInfoNotify reads one CChunkItem. FriendUserSearchInfoAck reads the same
			// type as its fifth argument.
			case Common.InventoryItemInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_InventoryItemInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.InventoryItemInfoNotify, RmiName_InventoryItemInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InventoryItemInfoNotify;
					__bs.rmiName = RmiName_InventoryItemInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The start time was taken after BeforeRmiInvocation, so the elapsed figure covers
				// this handler plus any warning.
				bool __ret = InventoryItemInfoNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InventoryItemInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InventoryItemInfoNotify;
					__as.rmiName = RmiName_InventoryItemInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// StartGameAck carries one long, tServerTime, read with the Proud marshaler. The stub
			// passes it on without converting it or comparing it with the local clock.
			case Common.StartGameAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_StartGameAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A long logs as its decimal digits, so a value of 1234 yields "1234,".
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.StartGameAck, RmiName_StartGameAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StartGameAck;
					__bs.rmiName = RmiName_StartGameAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// StartGameAck receives tServerTime exactly as read.
				bool __ret = StartGameAck(remote,rmiContext, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StartGameAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StartGameAck;
					__as.rmiName = RmiName_StartGameAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ServerTimeSyncNotify has the same single-long layout as StartGameAck. Only the id
			// tells them apart, so the case decides which handler sees the time.
			case Common.ServerTimeSyncNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ServerTimeSyncNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ServerTimeSyncNotify, RmiName_ServerTimeSyncNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ServerTimeSyncNotify;
					__bs.rmiName = RmiName_ServerTimeSyncNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// ServerTimeSyncNotify receives the time along with the sender and context.
				bool __ret = ServerTimeSyncNotify(remote,rmiContext, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ServerTimeSyncNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ServerTimeSyncNotify;
					__as.rmiName = RmiName_ServerTimeSyncNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// CreateMonsterNotify reads nine values in fixed order: a ushort guid, two ints, a
			// Vector3, a float, two more ints, a bool and an int for HP. One read in the wrong
			// order or with the wrong type would shift every value after it.
			case Common.CreateMonsterNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				int iSpawnID;
				Nettention.Proud.Marshaler.Read(__msg,out iSpawnID);
				int iGeneralID;
				Nettention.Proud.Marshaler.Read(__msg,out iGeneralID);
				UnityEngine.Vector3 vPos;
				// vPos is the only value in this message read by the Zenvavan marshaler; the other
				// eight use the Proud marshaler.
				Zenvavan.Marshaler.Read(__msg,out vPos);
				float fAngleY;
				Nettention.Proud.Marshaler.Read(__msg,out fAngleY);
				int iAppearID;
				Nettention.Proud.Marshaler.Read(__msg,out iAppearID);
				int iPatrolGroupID;
				Nettention.Proud.Marshaler.Read(__msg,out iPatrolGroupID);
				bool bDirectSpawn;
				Nettention.Proud.Marshaler.Read(__msg,out bDirectSpawn);
				int monsterHP;
				Nettention.Proud.Marshaler.Read(__msg,out monsterHP);
				core.PostCheckReadMessage(__msg,RmiName_CreateMonsterNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// With kMonsterGuid 12 and iSpawnID 3, the text begins "12,3," and ends with
					// monsterHP and a comma. Vector3's ToString contains commas of its own, so the
					// entry can't be split back into nine fields on commas alone.
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iSpawnID.ToString() + ",";
					__stubLogText = __stubLogText + iGeneralID.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					__stubLogText = __stubLogText + fAngleY.ToString() + ",";
					__stubLogText = __stubLogText + iAppearID.ToString() + ",";
					__stubLogText = __stubLogText + iPatrolGroupID.ToString() + ",";
					__stubLogText = __stubLogText + bDirectSpawn.ToString() + ",";
					__stubLogText = __stubLogText + monsterHP.ToString() + ",";
					NotifyCallFromStub(Common.CreateMonsterNotify, RmiName_CreateMonsterNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CreateMonsterNotify;
					__bs.rmiName = RmiName_CreateMonsterNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// All nine values are passed in read order. The handler's parameter order must
				// match, since neighbouring ints such as iSpawnID and iGeneralID would be swapped
				// without any error.
				bool __ret = CreateMonsterNotify(remote,rmiContext, kMonsterGuid, iSpawnID, iGeneralID, vPos, fAngleY, iAppearID, iPatrolGroupID, bDirectSpawn, monsterHP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CreateMonsterNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CreateMonsterNotify;
					__as.rmiName = RmiName_CreateMonsterNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterTargetSelectNotify reads two ushort guids through the Proud marshaler: first
			// the monster, then its target.
			case Common.MonsterTargetSelectNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				ushort kTargetGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kTargetGuid);
				core.PostCheckReadMessage(__msg,RmiName_MonsterTargetSelectNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The guids log in read order: monster 7 targeting 2 gives "7,2,".
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + kTargetGuid.ToString() + ",";
					NotifyCallFromStub(Common.MonsterTargetSelectNotify, RmiName_MonsterTargetSelectNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterTargetSelectNotify;
					__bs.rmiName = RmiName_MonsterTargetSelectNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The monster and target guids are passed in that order; both are ushort values
				// from 0 to 65535.
				bool __ret = MonsterTargetSelectNotify(remote,rmiContext, kMonsterGuid, kTargetGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterTargetSelectNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterTargetSelectNotify;
					__as.rmiName = RmiName_MonsterTargetSelectNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterReturnPos reads a ushort guid and then a Vector3 position. The guid uses the
			// Proud marshaler and the vector the Zenvavan one.
			case Common.MonsterReturnPos: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				UnityEngine.Vector3 vPos;
				Zenvavan.Marshaler.Read(__msg,out vPos);
				core.PostCheckReadMessage(__msg,RmiName_MonsterReturnPos);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					NotifyCallFromStub(Common.MonsterReturnPos, RmiName_MonsterReturnPos, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterReturnPos;
					__bs.rmiName = RmiName_MonsterReturnPos;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the monster guid first and the position second.
				bool __ret = MonsterReturnPos(remote,rmiContext, kMonsterGuid, vPos);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterReturnPos);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterReturnPos;
					__as.rmiName = RmiName_MonsterReturnPos;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterAttackAck reads, in order, the attacker monster guid, the defender character
			// guid, the damage, the hit id and a byte gauge. curGage, as a byte, can only carry 0
			// to 255.
			case Common.MonsterAttackAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kAttackerMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kAttackerMonsterGuid);
				ushort kDefenderCharacterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kDefenderCharacterGuid);
				int iDamage;
				Nettention.Proud.Marshaler.Read(__msg,out iDamage);
				int iHitID;
				Nettention.Proud.Marshaler.Read(__msg,out iHitID);
				byte curGage;
				Nettention.Proud.Marshaler.Read(__msg,out curGage);
				core.PostCheckReadMessage(__msg,RmiName_MonsterAttackAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// For attacker 5, defender 1, damage 120, hit 9 and gauge 40, the text is
					// "5,1,120,9,40,".
					__stubLogText = __stubLogText + kAttackerMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + kDefenderCharacterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iDamage.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + curGage.ToString() + ",";
					NotifyCallFromStub(Common.MonsterAttackAck, RmiName_MonsterAttackAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterAttackAck;
					__bs.rmiName = RmiName_MonsterAttackAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The five values go to the handler in read order, with the damage unclamped and
				// unchecked here.
				bool __ret = MonsterAttackAck(remote,rmiContext, kAttackerMonsterGuid, kDefenderCharacterGuid, iDamage, iHitID, curGage);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterAttackAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterAttackAck;
					__as.rmiName = RmiName_MonsterAttackAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterDieNotify carries only the ushort monster guid.
			case Common.MonsterDieNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				core.PostCheckReadMessage(__msg,RmiName_MonsterDieNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					NotifyCallFromStub(Common.MonsterDieNotify, RmiName_MonsterDieNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterDieNotify;
					__bs.rmiName = RmiName_MonsterDieNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// MonsterDieNotify gets that guid after the sender and context.
				bool __ret = MonsterDieNotify(remote,rmiContext, kMonsterGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterDieNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterDieNotify;
					__as.rmiName = RmiName_MonsterDieNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterDisappaerNotify has the same one-ushort layout as MonsterDieNotify; the id
			// alone separates the two.
			case Common.MonsterDisappaerNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				core.PostCheckReadMessage(__msg,RmiName_MonsterDisappaerNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					NotifyCallFromStub(Common.MonsterDisappaerNotify, RmiName_MonsterDisappaerNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterDisappaerNotify;
					__bs.rmiName = RmiName_MonsterDisappaerNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The member called is MonsterDisappaerNotify, spelled as declared, and it
				// receives the guid as read.
				bool __ret = MonsterDisappaerNotify(remote,rmiContext, kMonsterGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterDisappaerNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterDisappaerNotify;
					__as.rmiName = RmiName_MonsterDisappaerNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// CharacterGroggyNotify reads a ushort user guid, a byte groggyTime and a float
			// applyGroggyTime. As a byte, groggyTime is limited to 0 to 255, while the float can
			// carry fractions.
			case Common.CharacterGroggyNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				byte groggyTime;
				Nettention.Proud.Marshaler.Read(__msg,out groggyTime);
				float applyGroggyTime;
				Nettention.Proud.Marshaler.Read(__msg,out applyGroggyTime);
				core.PostCheckReadMessage(__msg,RmiName_CharacterGroggyNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + groggyTime.ToString() + ",";
					// The float logs through its default ToString, which formats with the current
					// culture.
					__stubLogText = __stubLogText + applyGroggyTime.ToString() + ",";
					NotifyCallFromStub(Common.CharacterGroggyNotify, RmiName_CharacterGroggyNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterGroggyNotify;
					__bs.rmiName = RmiName_CharacterGroggyNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// All three values reach the handler in read order.
				bool __ret = CharacterGroggyNotify(remote,rmiContext, userGuid, groggyTime, applyGroggyTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterGroggyNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterGroggyNotify;
					__as.rmiName = RmiName_CharacterGroggyNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// CharacterDieNotify reads the user guid and then three ints: the damage, then
			// needCoin, then needDia. The three ints share a type, so only their position keeps
			// them apart on the wire.
			case Common.CharacterDieNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int iDamage;
				Nettention.Proud.Marshaler.Read(__msg,out iDamage);
				int needCoin;
				Nettention.Proud.Marshaler.Read(__msg,out needCoin);
				int needDia;
				Nettention.Proud.Marshaler.Read(__msg,out needDia);
				core.PostCheckReadMessage(__msg,RmiName_CharacterDieNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + iDamage.ToString() + ",";
					__stubLogText = __stubLogText + needCoin.ToString() + ",";
					__stubLogText = __stubLogText + needDia.ToString() + ",";
					NotifyCallFromStub(Common.CharacterDieNotify, RmiName_CharacterDieNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterDieNotify;
					__bs.rmiName = RmiName_CharacterDieNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives userGuid, iDamage, needCoin and needDia in that order.
				bool __ret = CharacterDieNotify(remote,rmiContext, userGuid, iDamage, needCoin, needDia);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterDieNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterDieNotify;
					__as.rmiName = RmiName_CharacterDieNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// CharacterAttackAck reads six values: attacker character guid, target monster guid,
			// damage, a critical flag, hit id and a byte gauge. It differs from MonsterAttackAck
			// by the bool read between the damage and the hit id.
			case Common.CharacterAttackAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kAttackerCharacterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kAttackerCharacterGuid);
				ushort kTargetMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kTargetMonsterGuid);
				int iDamage;
				Nettention.Proud.Marshaler.Read(__msg,out iDamage);
				bool bCritical;
				Nettention.Proud.Marshaler.Read(__msg,out bCritical);
				int iHitID;
				Nettention.Proud.Marshaler.Read(__msg,out iHitID);
				byte curGage;
				Nettention.Proud.Marshaler.Read(__msg,out curGage);
				core.PostCheckReadMessage(__msg,RmiName_CharacterAttackAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kAttackerCharacterGuid.ToString() + ",";
					__stubLogText = __stubLogText + kTargetMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iDamage.ToString() + ",";
					// bCritical logs as True or False, so a critical hit of 300 damage shows as
					// "300,True," in the middle of the text.
					__stubLogText = __stubLogText + bCritical.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + curGage.ToString() + ",";
					NotifyCallFromStub(Common.CharacterAttackAck, RmiName_CharacterAttackAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterAttackAck;
					__bs.rmiName = RmiName_CharacterAttackAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The six values reach the handler in read order.
				bool __ret = CharacterAttackAck(remote,rmiContext, kAttackerCharacterGuid, kTargetMonsterGuid, iDamage, bCritical, iHitID, curGage);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterAttackAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterAttackAck;
					__as.rmiName = RmiName_CharacterAttackAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// CharacterAttackNonControlMonsterAck reads the attacker guid, target guid, damage and
			// hit id like CharacterAttackAck, without its critical flag or gauge. It ends with a
			// Vector3 position read by the Zenvavan marshaler.
			case Common.CharacterAttackNonControlMonsterAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kAttackerCharacterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kAttackerCharacterGuid);
				ushort kTargetMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kTargetMonsterGuid);
				int iDamage;
				Nettention.Proud.Marshaler.Read(__msg,out iDamage);
				int iHitID;
				Nettention.Proud.Marshaler.Read(__msg,out iHitID);
				UnityEngine.Vector3 vPos;
				Zenvavan.Marshaler.Read(__msg,out vPos);
				core.PostCheckReadMessage(__msg,RmiName_CharacterAttackNonControlMonsterAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kAttackerCharacterGuid.ToString() + ",";
					__stubLogText = __stubLogText + kTargetMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iDamage.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					NotifyCallFromStub(Common.CharacterAttackNonControlMonsterAck, RmiName_CharacterAttackNonControlMonsterAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CharacterAttackNonControlMonsterAck;
					__bs.rmiName = RmiName_CharacterAttackNonControlMonsterAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the attacker, target, damage, hit id and position, in read
				// order.
				bool __ret = CharacterAttackNonControlMonsterAck(remote,rmiContext, kAttackerCharacterGuid, kTargetMonsterGuid, iDamage, iHitID, vPos);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CharacterAttackNonControlMonsterAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CharacterAttackNonControlMonsterAck;
					__as.rmiName = RmiName_CharacterAttackNonControlMonsterAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// AcquireExpNotify carries one int, exp.
			case Common.AcquireExpNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int exp;
				Nettention.Proud.Marshaler.Read(__msg,out exp);
				core.PostCheckReadMessage(__msg,RmiName_AcquireExpNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + exp.ToString() + ",";
					NotifyCallFromStub(Common.AcquireExpNotify, RmiName_AcquireExpNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AcquireExpNotify;
					__bs.rmiName = RmiName_AcquireExpNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// exp passes to the handler as read; this stub places no limit on its value,
				// negative included.
				bool __ret = AcquireExpNotify(remote,rmiContext, exp);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AcquireExpNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AcquireExpNotify;
					__as.rmiName = RmiName_AcquireExpNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// LevelUpNotify reads an int level and then a byte remainSP, which holds 0 to 255.
			// SkillPointNotify carries remainSP as an int, so the sender must write the matching
			// type for each id.
			case Common.LevelUpNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curLevel;
				Nettention.Proud.Marshaler.Read(__msg,out curLevel);
				byte remainSP;
				Nettention.Proud.Marshaler.Read(__msg,out remainSP);
				core.PostCheckReadMessage(__msg,RmiName_LevelUpNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curLevel.ToString() + ",";
					__stubLogText = __stubLogText + remainSP.ToString() + ",";
					NotifyCallFromStub(Common.LevelUpNotify, RmiName_LevelUpNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LevelUpNotify;
					__bs.rmiName = RmiName_LevelUpNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// curLevel and remainSP reach the handler in read order.
				bool __ret = LevelUpNotify(remote,rmiContext, curLevel, remainSP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LevelUpNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LevelUpNotify;
					__as.rmiName = RmiName_LevelUpNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillAcquireNotify reads a CSkill, an int resulting SP and a ReturnType. The first
			// and last use the Zenvavan marshaler and the middle one the Proud marshaler.
			case Common.SkillAcquireNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Skill.CSkill skillInfo;
				Zenvavan.Marshaler.Read(__msg,out skillInfo);
				int iResultSP;
				Nettention.Proud.Marshaler.Read(__msg,out iResultSP);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillAcquireNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillInfo.ToString() + ",";
					__stubLogText = __stubLogText + iResultSP.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillAcquireNotify, RmiName_SkillAcquireNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillAcquireNotify;
					__bs.rmiName = RmiName_SkillAcquireNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the skill, the SP value and eReturn together, in read
				// order.
				bool __ret = SkillAcquireNotify(remote,rmiContext, skillInfo, iResultSP, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillAcquireNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillAcquireNotify;
					__as.rmiName = RmiName_SkillAcquireNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterDropItemNotify carries a single CChunkDropItem read with the Zenvavan
			// marshaler.
			case Common.MonsterDropItemNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkDropItem dropItemList;
				Zenvavan.Marshaler.Read(__msg,out dropItemList);
				core.PostCheckReadMessage(__msg,RmiName_MonsterDropItemNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + dropItemList.ToString() + ",";
					NotifyCallFromStub(Common.MonsterDropItemNotify, RmiName_MonsterDropItemNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterDropItemNotify;
					__bs.rmiName = RmiName_MonsterDropItemNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler gets the decoded drop list; the log shows only the type's ToString,
				// not any breakdown made here.
				bool __ret = MonsterDropItemNotify(remote,rmiContext, dropItemList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterDropItemNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterDropItemNotify;
					__as.rmiName = RmiName_MonsterDropItemNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// DropItemInfoAck carries one CDropItem, a different type from the chunk that
			// MonsterDropItemNotify reads.
			case Common.DropItemInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CDropItem dropItemInfo;
				Zenvavan.Marshaler.Read(__msg,out dropItemInfo);
				core.PostCheckReadMessage(__msg,RmiName_DropItemInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + dropItemInfo.ToString() + ",";
					NotifyCallFromStub(Common.DropItemInfoAck, RmiName_DropItemInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DropItemInfoAck;
					__bs.rmiName = RmiName_DropItemInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// DropItemInfoAck receives dropItemInfo after the post-read check.
				bool __ret = DropItemInfoAck(remote,rmiContext, dropItemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DropItemInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DropItemInfoAck;
					__as.rmiName = RmiName_DropItemInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// DropItemPickUpAck reads a bool result and then a long serial. A result of true with
			// serial 42 logs as "True,42,".
			case Common.DropItemPickUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				bool result;
				Nettention.Proud.Marshaler.Read(__msg,out result);
				long serial;
				Nettention.Proud.Marshaler.Read(__msg,out serial);
				core.PostCheckReadMessage(__msg,RmiName_DropItemPickUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + result.ToString() + ",";
					__stubLogText = __stubLogText + serial.ToString() + ",";
					NotifyCallFromStub(Common.DropItemPickUpAck, RmiName_DropItemPickUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DropItemPickUpAck;
					__bs.rmiName = RmiName_DropItemPickUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// result and serial reach the handler in that order; the serial is passed on
				// whether result is true or false.
				bool __ret = DropItemPickUpAck(remote,rmiContext, result, serial);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DropItemPickUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DropItemPickUpAck;
					__as.rmiName = RmiName_DropItemPickUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// EventClearNotify carries one int event id.
			case Common.EventClearNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iEventId;
				Nettention.Proud.Marshaler.Read(__msg,out iEventId);
				core.PostCheckReadMessage(__msg,RmiName_EventClearNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iEventId.ToString() + ",";
					NotifyCallFromStub(Common.EventClearNotify, RmiName_EventClearNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.EventClearNotify;
					__bs.rmiName = RmiName_EventClearNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives iEventId as read.
				bool __ret = EventClearNotify(remote,rmiContext, iEventId);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_EventClearNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.EventClearNotify;
					__as.rmiName = RmiName_EventClearNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OpenGateNotify has EventClearNotify's single-int layout, with the variable spelled
			// iEventID instead of iEventId. Only the id constant separates the two messages.
			case Common.OpenGateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iEventID;
				Nettention.Proud.Marshaler.Read(__msg,out iEventID);
				core.PostCheckReadMessage(__msg,RmiName_OpenGateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iEventID.ToString() + ",";
					NotifyCallFromStub(Common.OpenGateNotify, RmiName_OpenGateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OpenGateNotify;
					__bs.rmiName = RmiName_OpenGateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// OpenGateNotify receives the event id with the sender and context.
				bool __ret = OpenGateNotify(remote,rmiContext, iEventID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OpenGateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OpenGateNotify;
					__as.rmiName = RmiName_OpenGateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// StageClearNotify carries no arguments, so the post-read check follows the context
			// directly.
			case Common.StageClearNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_StageClearNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// With no arguments the logged text is empty.
					NotifyCallFromStub(Common.StageClearNotify, RmiName_StageClearNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StageClearNotify;
					__bs.rmiName = RmiName_StageClearNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = StageClearNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StageClearNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StageClearNotify;
					__as.rmiName = RmiName_StageClearNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// StageClearResultNotify carries one CStageClearResult through the Zenvavan marshaler.
			case Common.StageClearResultNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Stage.CStageClearResult kResult;
				Zenvavan.Marshaler.Read(__msg,out kResult);
				core.PostCheckReadMessage(__msg,RmiName_StageClearResultNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kResult.ToString() + ",";
					NotifyCallFromStub(Common.StageClearResultNotify, RmiName_StageClearResultNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StageClearResultNotify;
					__bs.rmiName = RmiName_StageClearResultNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives kResult as decoded.
				bool __ret = StageClearResultNotify(remote,rmiContext, kResult);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StageClearResultNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StageClearResultNotify;
					__as.rmiName = RmiName_StageClearResultNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// RevivalAck reads the Vector3 position first, where most messages here lead with a
			// guid. The ushort user guid, an int current HP and a byte type follow.
			case Common.RevivalAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				UnityEngine.Vector3 pos;
				Zenvavan.Marshaler.Read(__msg,out pos);
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int currentHP;
				Nettention.Proud.Marshaler.Read(__msg,out currentHP);
				byte type;
				Nettention.Proud.Marshaler.Read(__msg,out type);
				core.PostCheckReadMessage(__msg,RmiName_RevivalAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The log starts with the vector's own text, which contains commas, before the
					// user guid, HP and type.
					__stubLogText = __stubLogText + pos.ToString() + ",";
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + currentHP.ToString() + ",";
					__stubLogText = __stubLogText + type.ToString() + ",";
					NotifyCallFromStub(Common.RevivalAck, RmiName_RevivalAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RevivalAck;
					__bs.rmiName = RmiName_RevivalAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler's parameters follow the same order: position, guid, HP, then type.
				bool __ret = RevivalAck(remote,rmiContext, pos, userGuid, currentHP, type);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RevivalAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RevivalAck;
					__as.rmiName = RmiName_RevivalAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillEquipAck reads an int skill index, a byte slot and a ReturnType. As a byte,
			// slot is limited to 0 to 255.
			case Common.SkillEquipAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillEquipAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillEquipAck, RmiName_SkillEquipAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillEquipAck;
					__bs.rmiName = RmiName_SkillEquipAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives skillIndex, slot and eReturn in read order.
				bool __ret = SkillEquipAck(remote,rmiContext, skillIndex, slot, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillEquipAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillEquipAck;
					__as.rmiName = RmiName_SkillEquipAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillUnEquipAck has exactly SkillEquipAck's layout; only the id decides which
			// handler runs.
			case Common.SkillUnEquipAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillUnEquipAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillUnEquipAck, RmiName_SkillUnEquipAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillUnEquipAck;
					__bs.rmiName = RmiName_SkillUnEquipAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// SkillUnEquipAck receives the same three kinds of value as SkillEquipAck.
				bool __ret = SkillUnEquipAck(remote,rmiContext, skillIndex, slot, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillUnEquipAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillUnEquipAck;
					__as.rmiName = RmiName_SkillUnEquipAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillLevelUpAck reads an int skill index, an int resulting SP and a ReturnType. Its
			// second value is an int, where SkillEquipAck has a byte slot.
			case Common.SkillLevelUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				int iResultSP;
				Nettention.Proud.Marshaler.Read(__msg,out iResultSP);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillLevelUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + iResultSP.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillLevelUpAck, RmiName_SkillLevelUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillLevelUpAck;
					__bs.rmiName = RmiName_SkillLevelUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler gets skillIndex, iResultSP and eReturn in read order.
				bool __ret = SkillLevelUpAck(remote,rmiContext, skillIndex, iResultSP, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillLevelUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillLevelUpAck;
					__as.rmiName = RmiName_SkillLevelUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SpecialSkillCastAck reads an int skill index and then a ReturnType through the
			// Zenvavan marshaler.
			case Common.SpecialSkillCastAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iSkillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out iSkillIndex);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SpecialSkillCastAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iSkillIndex.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SpecialSkillCastAck, RmiName_SpecialSkillCastAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SpecialSkillCastAck;
					__bs.rmiName = RmiName_SpecialSkillCastAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives iSkillIndex and eReturn.
				bool __ret = SpecialSkillCastAck(remote,rmiContext, iSkillIndex, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SpecialSkillCastAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SpecialSkillCastAck;
					__as.rmiName = RmiName_SpecialSkillCastAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// LimitGaugeNotify reads the current gauge and then the maximum, both bytes from 0 to
			// 255. Nothing in this stub compares the two, so the handler gets them as sent.
			case Common.LimitGaugeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte btCurGauge;
				Nettention.Proud.Marshaler.Read(__msg,out btCurGauge);
				byte btMaxGauge;
				Nettention.Proud.Marshaler.Read(__msg,out btMaxGauge);
				core.PostCheckReadMessage(__msg,RmiName_LimitGaugeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A current gauge of 30 with a maximum of 100 logs as "30,100,".
					__stubLogText = __stubLogText + btCurGauge.ToString() + ",";
					__stubLogText = __stubLogText + btMaxGauge.ToString() + ",";
					NotifyCallFromStub(Common.LimitGaugeNotify, RmiName_LimitGaugeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LimitGaugeNotify;
					__bs.rmiName = RmiName_LimitGaugeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The current gauge is the first argument after the context and the maximum is the
				// second.
				bool __ret = LimitGaugeNotify(remote,rmiContext, btCurGauge, btMaxGauge);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LimitGaugeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LimitGaugeNotify;
					__as.rmiName = RmiName_LimitGaugeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GroggyClearNotify reads the ushort user guid and then the int current HP.
			case Common.GroggyClearNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int currentHP;
				Nettention.Proud.Marshaler.Read(__msg,out currentHP);
				core.PostCheckReadMessage(__msg,RmiName_GroggyClearNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + currentHP.ToString() + ",";
					NotifyCallFromStub(Common.GroggyClearNotify, RmiName_GroggyClearNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GroggyClearNotify;
					__bs.rmiName = RmiName_GroggyClearNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the guid and HP in that order.
				bool __ret = GroggyClearNotify(remote,rmiContext, userGuid, currentHP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GroggyClearNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GroggyClearNotify;
					__as.rmiName = RmiName_GroggyClearNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemRemoveNotify reads two bytes, tab and then slot. Tab 2 and slot 15 log as
			// "2,15,".
			case Common.ItemRemoveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte tab;
				Nettention.Proud.Marshaler.Read(__msg,out tab);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				core.PostCheckReadMessage(__msg,RmiName_ItemRemoveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tab.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					NotifyCallFromStub(Common.ItemRemoveNotify, RmiName_ItemRemoveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRemoveNotify;
					__bs.rmiName = RmiName_ItemRemoveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// tab and slot reach the handler in read order; both are in the range 0 to 255.
				bool __ret = ItemRemoveNotify(remote,rmiContext, tab, slot);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRemoveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRemoveNotify;
					__as.rmiName = RmiName_ItemRemoveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemMoveAck reads two CItem values through the Zenvavan marshaler: the source first
			// and the destination second.
			case Common.ItemMoveAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem srcItem;
				Zenvavan.Marshaler.Read(__msg,out srcItem);
				Zenvavan.Common.Item.CItem desItem;
				Zenvavan.Marshaler.Read(__msg,out desItem);
				core.PostCheckReadMessage(__msg,RmiName_ItemMoveAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + srcItem.ToString() + ",";
					__stubLogText = __stubLogText + desItem.ToString() + ",";
					NotifyCallFromStub(Common.ItemMoveAck, RmiName_ItemMoveAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemMoveAck;
					__bs.rmiName = RmiName_ItemMoveAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives srcItem then desItem; swapping them on either side would
				// reverse the move.
				bool __ret = ItemMoveAck(remote,rmiContext, srcItem, desItem);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemMoveAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemMoveAck;
					__as.rmiName = RmiName_ItemMoveAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GameMoneyAck carries one int, money.
			case Common.GameMoneyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int money;
				Nettention.Proud.Marshaler.Read(__msg,out money);
				core.PostCheckReadMessage(__msg,RmiName_GameMoneyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + money.ToString() + ",";
					NotifyCallFromStub(Common.GameMoneyAck, RmiName_GameMoneyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GameMoneyAck;
					__bs.rmiName = RmiName_GameMoneyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// GameMoneyAck receives the value as read.
				bool __ret = GameMoneyAck(remote,rmiContext, money);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GameMoneyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GameMoneyAck;
					__as.rmiName = RmiName_GameMoneyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// DiamondNotifyAck carries one int, diamond.
			case Common.DiamondNotifyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int diamond;
				Nettention.Proud.Marshaler.Read(__msg,out diamond);
				core.PostCheckReadMessage(__msg,RmiName_DiamondNotifyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + diamond.ToString() + ",";
					NotifyCallFromStub(Common.DiamondNotifyAck, RmiName_DiamondNotifyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DiamondNotifyAck;
					__bs.rmiName = RmiName_DiamondNotifyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler gets diamond unchanged.
				bool __ret = DiamondNotifyAck(remote,rmiContext, diamond);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DiamondNotifyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DiamondNotifyAck;
					__as.rmiName = RmiName_DiamondNotifyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemInsertNotify carries one CItem.
			case Common.ItemInsertNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemInsertNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemInsertNotify, RmiName_ItemInsertNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemInsertNotify;
					__bs.rmiName = RmiName_ItemInsertNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded item.
				bool __ret = ItemInsertNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemInsertNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemInsertNotify;
					__as.rmiName = RmiName_ItemInsertNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemUpdateNotify carries one CItem in the same layout as ItemInsertNotify; the id
			// decides whether the item is handled as an insert or an update.
			case Common.ItemUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemUpdateNotify, RmiName_ItemUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemUpdateNotify;
					__bs.rmiName = RmiName_ItemUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// ItemUpdateNotify receives the item as decoded.
				bool __ret = ItemUpdateNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemUpdateNotify;
					__as.rmiName = RmiName_ItemUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// RecoveryHP reads the ushort user guid and then an int value.
			case Common.RecoveryHP: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int value;
				Nettention.Proud.Marshaler.Read(__msg,out value);
				core.PostCheckReadMessage(__msg,RmiName_RecoveryHP);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + value.ToString() + ",";
					NotifyCallFromStub(Common.RecoveryHP, RmiName_RecoveryHP, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RecoveryHP;
					__bs.rmiName = RmiName_RecoveryHP;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The guid and value reach the handler in read order.
				bool __ret = RecoveryHP(remote,rmiContext, userGuid, value);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RecoveryHP);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RecoveryHP;
					__as.rmiName = RmiName_RecoveryHP;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChangeJobAck reads two ints, avatar and then weapon.
			case Common.ChangeJobAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				int weapon;
				Nettention.Proud.Marshaler.Read(__msg,out weapon);
				core.PostCheckReadMessage(__msg,RmiName_ChangeJobAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Avatar 3 and weapon 8 log as "3,8,".
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					__stubLogText = __stubLogText + weapon.ToString() + ",";
					NotifyCallFromStub(Common.ChangeJobAck, RmiName_ChangeJobAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeJobAck;
					__bs.rmiName = RmiName_ChangeJobAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// avatar and weapon go to the handler in that order.
				bool __ret = ChangeJobAck(remote,rmiContext, avatar, weapon);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeJobAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeJobAck;
					__as.rmiName = RmiName_ChangeJobAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChangeAvatarNotify carries only the int avatar.
			case Common.ChangeAvatarNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				core.PostCheckReadMessage(__msg,RmiName_ChangeAvatarNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					NotifyCallFromStub(Common.ChangeAvatarNotify, RmiName_ChangeAvatarNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeAvatarNotify;
					__bs.rmiName = RmiName_ChangeAvatarNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives avatar alone.
				bool __ret = ChangeAvatarNotify(remote,rmiContext, avatar);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeAvatarNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeAvatarNotify;
					__as.rmiName = RmiName_ChangeAvatarNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChangeWeaponNotify carries only the int weapon.
			case Common.ChangeWeaponNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int weapon;
				Nettention.Proud.Marshaler.Read(__msg,out weapon);
				core.PostCheckReadMessage(__msg,RmiName_ChangeWeaponNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + weapon.ToString() + ",";
					NotifyCallFromStub(Common.ChangeWeaponNotify, RmiName_ChangeWeaponNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeWeaponNotify;
					__bs.rmiName = RmiName_ChangeWeaponNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives weapon alone.
				bool __ret = ChangeWeaponNotify(remote,rmiContext, weapon);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeWeaponNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeWeaponNotify;
					__as.rmiName = RmiName_ChangeWeaponNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillPointNotify carries remainSP as an int, not the byte used in LevelUpNotify.
			case Common.SkillPointNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int remainSP;
				Nettention.Proud.Marshaler.Read(__msg,out remainSP);
				core.PostCheckReadMessage(__msg,RmiName_SkillPointNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + remainSP.ToString() + ",";
					NotifyCallFromStub(Common.SkillPointNotify, RmiName_SkillPointNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillPointNotify;
					__bs.rmiName = RmiName_SkillPointNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the full int value.
				bool __ret = SkillPointNotify(remote,rmiContext, remainSP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillPointNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillPointNotify;
					__as.rmiName = RmiName_SkillPointNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// QuestListNotify carries one CChunkQuest through the Zenvavan marshaler.
			case Common.QuestListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CChunkQuest questList;
				Zenvavan.Marshaler.Read(__msg,out questList);
				core.PostCheckReadMessage(__msg,RmiName_QuestListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questList.ToString() + ",";
					NotifyCallFromStub(Common.QuestListNotify, RmiName_QuestListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestListNotify;
					__bs.rmiName = RmiName_QuestListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives questList as decoded.
				bool __ret = QuestListNotify(remote,rmiContext, questList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestListNotify;
					__as.rmiName = RmiName_QuestListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// QuestCompleteListNotify carries one CChunkQuestComplete.
			case Common.QuestCompleteListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList;
				Zenvavan.Marshaler.Read(__msg,out questCompleteList);
				core.PostCheckReadMessage(__msg,RmiName_QuestCompleteListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questCompleteList.ToString() + ",";
					NotifyCallFromStub(Common.QuestCompleteListNotify, RmiName_QuestCompleteListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestCompleteListNotify;
					__bs.rmiName = RmiName_QuestCompleteListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives questCompleteList.
				bool __ret = QuestCompleteListNotify(remote,rmiContext, questCompleteList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestCompleteListNotify;
					__as.rmiName = RmiName_QuestCompleteListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// QuestGiveUpAck carries an int quest id.
			case Common.QuestGiveUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int questID;
				Nettention.Proud.Marshaler.Read(__msg,out questID);
				core.PostCheckReadMessage(__msg,RmiName_QuestGiveUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questID.ToString() + ",";
					NotifyCallFromStub(Common.QuestGiveUpAck, RmiName_QuestGiveUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestGiveUpAck;
					__bs.rmiName = RmiName_QuestGiveUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives questID.
				bool __ret = QuestGiveUpAck(remote,rmiContext, questID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestGiveUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestGiveUpAck;
					__as.rmiName = RmiName_QuestGiveUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// QuestProgressNotify carries one CQuest.
			case Common.QuestProgressNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CQuest questInfo;
				Zenvavan.Marshaler.Read(__msg,out questInfo);
				core.PostCheckReadMessage(__msg,RmiName_QuestProgressNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questInfo.ToString() + ",";
					NotifyCallFromStub(Common.QuestProgressNotify, RmiName_QuestProgressNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestProgressNotify;
					__bs.rmiName = RmiName_QuestProgressNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives questInfo.
				bool __ret = QuestProgressNotify(remote,rmiContext, questInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestProgressNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestProgressNotify;
					__as.rmiName = RmiName_QuestProgressNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// QuestCompleteAck carries an int quest id, in the same layout as QuestGiveUpAck.
			case Common.QuestCompleteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int questID;
				Nettention.Proud.Marshaler.Read(__msg,out questID);
				core.PostCheckReadMessage(__msg,RmiName_QuestCompleteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questID.ToString() + ",";
					NotifyCallFromStub(Common.QuestCompleteAck, RmiName_QuestCompleteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestCompleteAck;
					__bs.rmiName = RmiName_QuestCompleteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// QuestCompleteAck receives questID; the id constant, not the layout, chose this
				// handler.
				bool __ret = QuestCompleteAck(remote,rmiContext, questID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestCompleteAck;
					__as.rmiName = RmiName_QuestCompleteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// SkillUseAck reads an int skill index, a byte gauge and a float cool time, in that
			// order.
			case Common.SkillUseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillindex;
				Nettention.Proud.Marshaler.Read(__msg,out skillindex);
				byte curGage;
				Nettention.Proud.Marshaler.Read(__msg,out curGage);
				float fSkillCoolTime;
				Nettention.Proud.Marshaler.Read(__msg,out fSkillCoolTime);
				core.PostCheckReadMessage(__msg,RmiName_SkillUseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillindex.ToString() + ",";
					__stubLogText = __stubLogText + curGage.ToString() + ",";
					__stubLogText = __stubLogText + fSkillCoolTime.ToString() + ",";
					NotifyCallFromStub(Common.SkillUseAck, RmiName_SkillUseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillUseAck;
					__bs.rmiName = RmiName_SkillUseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// skillindex, curGage and fSkillCoolTime reach the handler in read order.
				bool __ret = SkillUseAck(remote,rmiContext, skillindex, curGage, fSkillCoolTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillUseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillUseAck;
					__as.rmiName = RmiName_SkillUseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// UserBuffStartNotify reads a ushort user guid, an int buff code and a float duration.
			case Common.UserBuffStartNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int buffCode;
				Nettention.Proud.Marshaler.Read(__msg,out buffCode);
				float duration;
				Nettention.Proud.Marshaler.Read(__msg,out duration);
				core.PostCheckReadMessage(__msg,RmiName_UserBuffStartNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + buffCode.ToString() + ",";
					__stubLogText = __stubLogText + duration.ToString() + ",";
					NotifyCallFromStub(Common.UserBuffStartNotify, RmiName_UserBuffStartNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.UserBuffStartNotify;
					__bs.rmiName = RmiName_UserBuffStartNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the guid, buff code and duration in read order.
				bool __ret = UserBuffStartNotify(remote,rmiContext, userGuid, buffCode, duration);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_UserBuffStartNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.UserBuffStartNotify;
					__as.rmiName = RmiName_UserBuffStartNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// UserBuffEndNotify reads the user guid and buff code, the start message's fields
			// without the duration.
			case Common.UserBuffEndNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int buffCode;
				Nettention.Proud.Marshaler.Read(__msg,out buffCode);
				core.PostCheckReadMessage(__msg,RmiName_UserBuffEndNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + buffCode.ToString() + ",";
					NotifyCallFromStub(Common.UserBuffEndNotify, RmiName_UserBuffEndNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.UserBuffEndNotify;
					__bs.rmiName = RmiName_UserBuffEndNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives userGuid and buffCode.
				bool __ret = UserBuffEndNotify(remote,rmiContext, userGuid, buffCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_UserBuffEndNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.UserBuffEndNotify;
					__as.rmiName = RmiName_UserBuffEndNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterBuffStartNotify reads the monster guid, then a user guid, then the buff code
			// and a float duration. The two ushorts come back to back, so only their order
			// separates monster from user.
			case Common.MonsterBuffStartNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort monsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out monsterGuid);
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				int buffCode;
				Nettention.Proud.Marshaler.Read(__msg,out buffCode);
				float duration;
				Nettention.Proud.Marshaler.Read(__msg,out duration);
				core.PostCheckReadMessage(__msg,RmiName_MonsterBuffStartNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Monster 4, user 1, buff 200 and duration 2.5 log in that order, each
					// followed by a comma.
					__stubLogText = __stubLogText + monsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					__stubLogText = __stubLogText + buffCode.ToString() + ",";
					__stubLogText = __stubLogText + duration.ToString() + ",";
					NotifyCallFromStub(Common.MonsterBuffStartNotify, RmiName_MonsterBuffStartNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterBuffStartNotify;
					__bs.rmiName = RmiName_MonsterBuffStartNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives monsterGuid, userGuid, buffCode and duration in read order.
				bool __ret = MonsterBuffStartNotify(remote,rmiContext, monsterGuid, userGuid, buffCode, duration);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterBuffStartNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterBuffStartNotify;
					__as.rmiName = RmiName_MonsterBuffStartNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MonsterBuffEndNotify reads the monster guid and the buff code, with no user guid.
			case Common.MonsterBuffEndNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort monsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out monsterGuid);
				int buffCode;
				Nettention.Proud.Marshaler.Read(__msg,out buffCode);
				core.PostCheckReadMessage(__msg,RmiName_MonsterBuffEndNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + monsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + buffCode.ToString() + ",";
					NotifyCallFromStub(Common.MonsterBuffEndNotify, RmiName_MonsterBuffEndNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MonsterBuffEndNotify;
					__bs.rmiName = RmiName_MonsterBuffEndNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives monsterGuid then buffCode.
				bool __ret = MonsterBuffEndNotify(remote,rmiContext, monsterGuid, buffCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MonsterBuffEndNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MonsterBuffEndNotify;
					__as.rmiName = RmiName_MonsterBuffEndNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherCharMoveNotify reads seven values: character guid, current position and
			// direction, previous position and direction, action id and server time. The two
			// positions use the Zenvavan marshaler and the rest use the Proud one.
			case Common.OtherCharMoveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				UnityEngine.Vector3 vPrePos;
				Zenvavan.Marshaler.Read(__msg,out vPrePos);
				float fPreDir;
				Nettention.Proud.Marshaler.Read(__msg,out fPreDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharMoveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The entry contains two Vector3 texts, each with commas of its own, between
					// the guid and the action id.
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + vPrePos.ToString() + ",";
					__stubLogText = __stubLogText + fPreDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharMoveNotify, RmiName_OtherCharMoveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharMoveNotify;
					__bs.rmiName = RmiName_OtherCharMoveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The seven values reach the handler in read order, so current and previous pairs
				// must not be swapped on the sender's side.
				bool __ret = OtherCharMoveNotify(remote,rmiContext, kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharMoveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharMoveNotify;
					__as.rmiName = RmiName_OtherCharMoveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherCharActionChangeNotify reads guid, action id, position, direction and server
			// time. The action id comes second here, whereas in the move message it comes just
			// before the time.
			case Common.OtherCharActionChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharActionChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharActionChangeNotify, RmiName_OtherCharActionChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharActionChangeNotify;
					__bs.rmiName = RmiName_OtherCharActionChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the five values in this message's own order, which differs
				// from the move handler's.
				bool __ret = OtherCharActionChangeNotify(remote,rmiContext, kCharGuid, iActionID, vCurPos, fCurDir, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharActionChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharActionChangeNotify;
					__as.rmiName = RmiName_OtherCharActionChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherCharEnterVisualRangeNotify reads a COtherCharacterInfo, a position, a direction
			// and an action id. It has no separate guid and no server time.
			case Common.OtherCharEnterVisualRangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.COtherCharacterInfo kCharInfo;
				Zenvavan.Marshaler.Read(__msg,out kCharInfo);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharEnterVisualRangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharInfo.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharEnterVisualRangeNotify, RmiName_OtherCharEnterVisualRangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharEnterVisualRangeNotify;
					__bs.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the character info, position, direction and action id in
				// read order.
				bool __ret = OtherCharEnterVisualRangeNotify(remote,rmiContext, kCharInfo, vCurPos, fCurDir, iActionID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharEnterVisualRangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharEnterVisualRangeNotify;
					__as.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherCharLeaveVisualRangeNotify carries only the ushort character guid.
			case Common.OtherCharLeaveVisualRangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharLeaveVisualRangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharLeaveVisualRangeNotify, RmiName_OtherCharLeaveVisualRangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharLeaveVisualRangeNotify;
					__bs.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives kCharGuid alone.
				bool __ret = OtherCharLeaveVisualRangeNotify(remote,rmiContext, kCharGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharLeaveVisualRangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharLeaveVisualRangeNotify;
					__as.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherCharVisualChangeNotify reads a ushort KCharGuid, a byte job, and four ints:
			// avatar, weapon, level and premium code.
			case Common.OtherCharVisualChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort KCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out KCharGuid);
				byte job;
				Nettention.Proud.Marshaler.Read(__msg,out job);
				int iAvatarID;
				Nettention.Proud.Marshaler.Read(__msg,out iAvatarID);
				int iWeaponID;
				Nettention.Proud.Marshaler.Read(__msg,out iWeaponID);
				int iLevel;
				Nettention.Proud.Marshaler.Read(__msg,out iLevel);
				int premiumCode;
				Nettention.Proud.Marshaler.Read(__msg,out premiumCode);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharVisualChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The entry lists the guid, job, avatar, weapon, level and premium code in
					// read order, each with a comma.
					__stubLogText = __stubLogText + KCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + job.ToString() + ",";
					__stubLogText = __stubLogText + iAvatarID.ToString() + ",";
					__stubLogText = __stubLogText + iWeaponID.ToString() + ",";
					__stubLogText = __stubLogText + iLevel.ToString() + ",";
					__stubLogText = __stubLogText + premiumCode.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharVisualChangeNotify, RmiName_OtherCharVisualChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharVisualChangeNotify;
					__bs.rmiName = RmiName_OtherCharVisualChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The six values go to the handler in read order; the four adjacent ints depend on
				// position alone.
				bool __ret = OtherCharVisualChangeNotify(remote,rmiContext, KCharGuid, job, iAvatarID, iWeaponID, iLevel, premiumCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharVisualChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharVisualChangeNotify;
					__as.rmiName = RmiName_OtherCharVisualChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherMonsterMoveNotify has OtherCharMoveNotify's seven-value layout, but its guid
			// names a monster.
			case Common.OtherMonsterMoveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				UnityEngine.Vector3 vPrePos;
				Zenvavan.Marshaler.Read(__msg,out vPrePos);
				float fPreDir;
				Nettention.Proud.Marshaler.Read(__msg,out fPreDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherMonsterMoveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + vPrePos.ToString() + ",";
					__stubLogText = __stubLogText + fPreDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherMonsterMoveNotify, RmiName_OtherMonsterMoveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherMonsterMoveNotify;
					__bs.rmiName = RmiName_OtherMonsterMoveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the monster guid, current and previous position and
				// direction, action id and server time.
				bool __ret = OtherMonsterMoveNotify(remote,rmiContext, kMonsterGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherMonsterMoveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherMonsterMoveNotify;
					__as.rmiName = RmiName_OtherMonsterMoveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// OtherMonsterActionChangeNotify has the same five-value layout as the character
			// version: guid, action id, position, direction, time.
			case Common.OtherMonsterActionChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kMonsterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kMonsterGuid);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherMonsterActionChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kMonsterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherMonsterActionChangeNotify, RmiName_OtherMonsterActionChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherMonsterActionChangeNotify;
					__bs.rmiName = RmiName_OtherMonsterActionChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The values reach the handler in read order.
				bool __ret = OtherMonsterActionChangeNotify(remote,rmiContext, kMonsterGuid, iActionID, vCurPos, fCurDir, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherMonsterActionChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherMonsterActionChangeNotify;
					__as.rmiName = RmiName_OtherMonsterActionChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyMemberStateUpdateNotify carries one float, fHPRatio. No member id is in the
			// message, so the sender and context are all the handler has to go on beyond the
			// ratio.
			case Common.PartyMemberStateUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				float fHPRatio;
				Nettention.Proud.Marshaler.Read(__msg,out fHPRatio);
				core.PostCheckReadMessage(__msg,RmiName_PartyMemberStateUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + fHPRatio.ToString() + ",";
					NotifyCallFromStub(Common.PartyMemberStateUpdateNotify, RmiName_PartyMemberStateUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyMemberStateUpdateNotify;
					__bs.rmiName = RmiName_PartyMemberStateUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives fHPRatio as read.
				bool __ret = PartyMemberStateUpdateNotify(remote,rmiContext, fHPRatio);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyMemberStateUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyMemberStateUpdateNotify;
					__as.rmiName = RmiName_PartyMemberStateUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemRepairCostAck carries one int, repairCost.
			case Common.ItemRepairCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int repairCost;
				Nettention.Proud.Marshaler.Read(__msg,out repairCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemRepairCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + repairCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemRepairCostAck, RmiName_ItemRepairCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRepairCostAck;
					__bs.rmiName = RmiName_ItemRepairCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives repairCost.
				bool __ret = ItemRepairCostAck(remote,rmiContext, repairCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRepairCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRepairCostAck;
					__as.rmiName = RmiName_ItemRepairCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemRepairAck reads a List of CItem through the Zenvavan marshaler. List<T> does not
			// override ToString, so the log shows the list's type name rather than its items.
			case Common.ItemRepairAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemRepairAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemRepairAck, RmiName_ItemRepairAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRepairAck;
					__bs.rmiName = RmiName_ItemRepairAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded list.
				bool __ret = ItemRepairAck(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRepairAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRepairAck;
					__as.rmiName = RmiName_ItemRepairAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// FriendUserSearchInfoAck reads fourteen values. In order they are the name string,
			// connected flag, job and level bytes, a CChunkItem and a CFinalStat, four ints for
			// avatar, hair shape, hair colour and face shape, a NamedAddrPort, an int town index,
			// a byte channel and an int premium code.
			case Common.FriendUserSearchInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string targetName;
				Nettention.Proud.Marshaler.Read(__msg,out targetName);
				bool connected;
				Nettention.Proud.Marshaler.Read(__msg,out connected);
				byte targetJob;
				Nettention.Proud.Marshaler.Read(__msg,out targetJob);
				byte targetLevel;
				Nettention.Proud.Marshaler.Read(__msg,out targetLevel);
				Zenvavan.Common.Item.CChunkItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				Zenvavan.Common.Character.CFinalStat finalStat;
				Zenvavan.Marshaler.Read(__msg,out finalStat);
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				int hairShape;
				Nettention.Proud.Marshaler.Read(__msg,out hairShape);
				int hairColor;
				Nettention.Proud.Marshaler.Read(__msg,out hairColor);
				int faceShape;
				Nettention.Proud.Marshaler.Read(__msg,out faceShape);
				Nettention.Proud.NamedAddrPort lobbyServerAddr;
				// lobbyServerAddr is a Proud NamedAddrPort and is read by the Proud marshaler,
				// unlike the two game types read just before it.
				Nettention.Proud.Marshaler.Read(__msg,out lobbyServerAddr);
				int townIndex;
				Nettention.Proud.Marshaler.Read(__msg,out townIndex);
				byte lobbyChannel;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyChannel);
				int premiumCode;
				Nettention.Proud.Marshaler.Read(__msg,out premiumCode);
				core.PostCheckReadMessage(__msg,RmiName_FriendUserSearchInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The entry joins all fourteen values in read order, each followed by a comma.
					__stubLogText = __stubLogText + targetName.ToString() + ",";
					__stubLogText = __stubLogText + connected.ToString() + ",";
					__stubLogText = __stubLogText + targetJob.ToString() + ",";
					__stubLogText = __stubLogText + targetLevel.ToString() + ",";
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					__stubLogText = __stubLogText + finalStat.ToString() + ",";
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					__stubLogText = __stubLogText + hairShape.ToString() + ",";
					__stubLogText = __stubLogText + hairColor.ToString() + ",";
					__stubLogText = __stubLogText + faceShape.ToString() + ",";
					__stubLogText = __stubLogText + lobbyServerAddr.ToString() + ",";
					__stubLogText = __stubLogText + townIndex.ToString() + ",";
					__stubLogText = __stubLogText + lobbyChannel.ToString() + ",";
					__stubLogText = __stubLogText + premiumCode.ToString() + ",";
					NotifyCallFromStub(Common.FriendUserSearchInfoAck, RmiName_FriendUserSearchInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendUserSearchInfoAck;
					__bs.rmiName = RmiName_FriendUserSearchInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// All fourteen values reach the handler in read order. The four adjacent
				// appearance ints are told apart only by position.
				bool __ret = FriendUserSearchInfoAck(remote,rmiContext, targetName, connected, targetJob, targetLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape, lobbyServerAddr, townIndex, lobbyChannel, premiumCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendUserSearchInfoAck;
					__as.rmiName = RmiName_FriendUserSearchInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// FriendAddReq carries one CFRIEND, senderInfo.
			case Common.FriendAddReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Friend.CFRIEND senderInfo;
				Zenvavan.Marshaler.Read(__msg,out senderInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendAddReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + senderInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendAddReq, RmiName_FriendAddReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendAddReq;
					__bs.rmiName = RmiName_FriendAddReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives senderInfo.
				bool __ret = FriendAddReq(remote,rmiContext, senderInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendAddReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendAddReq;
					__as.rmiName = RmiName_FriendAddReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// FriendAddAck reads a bool decide and then a CFRIEND; a decide of false still carries
			// the friend info.
			case Common.FriendAddAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				bool decide;
				Nettention.Proud.Marshaler.Read(__msg,out decide);
				Zenvavan.Common.Friend.CFRIEND senderInfo;
				Zenvavan.Marshaler.Read(__msg,out senderInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendAddAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A decide of true logs as "True," before the friend info text.
					__stubLogText = __stubLogText + decide.ToString() + ",";
					__stubLogText = __stubLogText + senderInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendAddAck, RmiName_FriendAddAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendAddAck;
					__bs.rmiName = RmiName_FriendAddAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// decide and senderInfo reach the handler in that order.
				bool __ret = FriendAddAck(remote,rmiContext, decide, senderInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendAddAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendAddAck;
					__as.rmiName = RmiName_FriendAddAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// FriendDelAck carries one string, delName.
			case Common.FriendDelAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string delName;
				Nettention.Proud.Marshaler.Read(__msg,out delName);
				core.PostCheckReadMessage(__msg,RmiName_FriendDelAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + delName.ToString() + ",";
					NotifyCallFromStub(Common.FriendDelAck, RmiName_FriendDelAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendDelAck;
					__bs.rmiName = RmiName_FriendDelAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives delName exactly as read.
				bool __ret = FriendDelAck(remote,rmiContext, delName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendDelAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendDelAck;
					__as.rmiName = RmiName_FriendDelAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// FriendInfoUpdateNotify carries one CFRIEND, userInfo.
			case Common.FriendInfoUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Friend.CFRIEND userInfo;
				Zenvavan.Marshaler.Read(__msg,out userInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendInfoUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendInfoUpdateNotify, RmiName_FriendInfoUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendInfoUpdateNotify;
					__bs.rmiName = RmiName_FriendInfoUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives userInfo.
				bool __ret = FriendInfoUpdateNotify(remote,rmiContext, userInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendInfoUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendInfoUpdateNotify;
					__as.rmiName = RmiName_FriendInfoUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemEnchantCostAck reads seven ints, in order: stone type, stones held, stones
			// needed, insurance cost, normal and high probability costs, and random enchant cost.
			// All seven share a type, so their order alone keeps them apart.
			case Common.ItemEnchantCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int stoneType;
				Nettention.Proud.Marshaler.Read(__msg,out stoneType);
				int haveStoneCount;
				Nettention.Proud.Marshaler.Read(__msg,out haveStoneCount);
				int needStoneCount;
				Nettention.Proud.Marshaler.Read(__msg,out needStoneCount);
				int insuranceCost;
				Nettention.Proud.Marshaler.Read(__msg,out insuranceCost);
				int normalProbablityCost;
				Nettention.Proud.Marshaler.Read(__msg,out normalProbablityCost);
				int highProbablityCost;
				Nettention.Proud.Marshaler.Read(__msg,out highProbablityCost);
				int randomEnchantCost;
				Nettention.Proud.Marshaler.Read(__msg,out randomEnchantCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// With values 1 to 7 in order, the text is "1,2,3,4,5,6,7,".
					__stubLogText = __stubLogText + stoneType.ToString() + ",";
					__stubLogText = __stubLogText + haveStoneCount.ToString() + ",";
					__stubLogText = __stubLogText + needStoneCount.ToString() + ",";
					__stubLogText = __stubLogText + insuranceCost.ToString() + ",";
					__stubLogText = __stubLogText + normalProbablityCost.ToString() + ",";
					__stubLogText = __stubLogText + highProbablityCost.ToString() + ",";
					__stubLogText = __stubLogText + randomEnchantCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantCostAck, RmiName_ItemEnchantCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantCostAck;
					__bs.rmiName = RmiName_ItemEnchantCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The seven ints are passed in read order; the handler's parameter list must keep
				// the same sequence.
				bool __ret = ItemEnchantCostAck(remote,rmiContext, stoneType, haveStoneCount, needStoneCount, insuranceCost, normalProbablityCost, highProbablityCost, randomEnchantCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantCostAck;
					__as.rmiName = RmiName_ItemEnchantCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemEnchantAck carries one byte result, 0 to 255.
			case Common.ItemEnchantAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte result;
				Nettention.Proud.Marshaler.Read(__msg,out result);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + result.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantAck, RmiName_ItemEnchantAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantAck;
					__bs.rmiName = RmiName_ItemEnchantAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the byte result.
				bool __ret = ItemEnchantAck(remote,rmiContext, result);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantAck;
					__as.rmiName = RmiName_ItemEnchantAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemEnchantRestoreCostAck carries one int restore cost.
			case Common.ItemEnchantRestoreCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int restoreCost;
				Nettention.Proud.Marshaler.Read(__msg,out restoreCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantRestoreCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + restoreCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantRestoreCostAck, RmiName_ItemEnchantRestoreCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantRestoreCostAck;
					__bs.rmiName = RmiName_ItemEnchantRestoreCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives restoreCost.
				bool __ret = ItemEnchantRestoreCostAck(remote,rmiContext, restoreCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantRestoreCostAck;
					__as.rmiName = RmiName_ItemEnchantRestoreCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemEnchantRestoreAck carries no arguments; the post-read check follows the context
			// directly.
			case Common.ItemEnchantRestoreAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantRestoreAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ItemEnchantRestoreAck, RmiName_ItemEnchantRestoreAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantRestoreAck;
					__bs.rmiName = RmiName_ItemEnchantRestoreAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context reach the handler.
				bool __ret = ItemEnchantRestoreAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantRestoreAck;
					__as.rmiName = RmiName_ItemEnchantRestoreAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ItemEnchantCompleteAck carries no arguments either, so its log text is empty.
			case Common.ItemEnchantCompleteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantCompleteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ItemEnchantCompleteAck, RmiName_ItemEnchantCompleteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantCompleteAck;
					__bs.rmiName = RmiName_ItemEnchantCompleteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives only the sender and context.
				bool __ret = ItemEnchantCompleteAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCompleteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantCompleteAck;
					__as.rmiName = RmiName_ItemEnchantCompleteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PopupMsgNotify carries one int, iMsg.
			case Common.PopupMsgNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iMsg;
				Nettention.Proud.Marshaler.Read(__msg,out iMsg);
				core.PostCheckReadMessage(__msg,RmiName_PopupMsgNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iMsg.ToString() + ",";
					NotifyCallFromStub(Common.PopupMsgNotify, RmiName_PopupMsgNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PopupMsgNotify;
					__bs.rmiName = RmiName_PopupMsgNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives iMsg as read.
				bool __ret = PopupMsgNotify(remote,rmiContext, iMsg);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PopupMsgNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PopupMsgNotify;
					__as.rmiName = RmiName_PopupMsgNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailArriveNotify reads a string sender and then a System.Guid, both through the
			// Proud marshaler.
			case Common.MailArriveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string sender;
				Nettention.Proud.Marshaler.Read(__msg,out sender);
				System.Guid uuid;
				Nettention.Proud.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailArriveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The entry is the sender text and then the Guid's 36-character form, each
					// with a trailing comma.
					__stubLogText = __stubLogText + sender.ToString() + ",";
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailArriveNotify, RmiName_MailArriveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailArriveNotify;
					__bs.rmiName = RmiName_MailArriveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// sender and uuid reach the handler in read order.
				bool __ret = MailArriveNotify(remote,rmiContext, sender, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailArriveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailArriveNotify;
					__as.rmiName = RmiName_MailArriveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailOpenAck reads a List of CMailHeader with the Zenvavan marshaler. Its log entry
			// is the list's type name, since List<T> does not override ToString.
			case Common.MailOpenAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader> mailHeaders;
				Zenvavan.Marshaler.Read(__msg,out mailHeaders);
				core.PostCheckReadMessage(__msg,RmiName_MailOpenAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mailHeaders.ToString() + ",";
					NotifyCallFromStub(Common.MailOpenAck, RmiName_MailOpenAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailOpenAck;
					__bs.rmiName = RmiName_MailOpenAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded header list.
				bool __ret = MailOpenAck(remote,rmiContext, mailHeaders);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailOpenAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailOpenAck;
					__as.rmiName = RmiName_MailOpenAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDetachAck carries one CMail.
			case Common.MailDetachAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachAck, RmiName_MailDetachAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachAck;
					__bs.rmiName = RmiName_MailDetachAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded mail.
				bool __ret = MailDetachAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachAck;
					__as.rmiName = RmiName_MailDetachAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDetachMoneyAck carries one CMail in the same layout as MailDetachAck.
			case Common.MailDetachMoneyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachMoneyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachMoneyAck, RmiName_MailDetachMoneyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachMoneyAck;
					__bs.rmiName = RmiName_MailDetachMoneyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// MailDetachMoneyAck receives the mail.
				bool __ret = MailDetachMoneyAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachMoneyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachMoneyAck;
					__as.rmiName = RmiName_MailDetachMoneyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDetachItemAck carries one CMail, the third id sharing this layout.
			case Common.MailDetachItemAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachItemAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachItemAck, RmiName_MailDetachItemAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachItemAck;
					__bs.rmiName = RmiName_MailDetachItemAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// MailDetachItemAck receives the mail.
				bool __ret = MailDetachItemAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachItemAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachItemAck;
					__as.rmiName = RmiName_MailDetachItemAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDelAck carries a single System.Guid read with the Proud marshaler.
			case Common.MailDelAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid uuid;
				Nettention.Proud.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailDelAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailDelAck, RmiName_MailDelAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDelAck;
					__bs.rmiName = RmiName_MailDelAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the one uuid.
				bool __ret = MailDelAck(remote,rmiContext, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDelAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDelAck;
					__as.rmiName = RmiName_MailDelAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDelAllAck carries a List of Guid read with the Zenvavan marshaler, unlike the
			// single Guid in MailDelAck, which uses the Proud one.
			case Common.MailDelAllAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<System.Guid> uuid;
				Zenvavan.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailDelAllAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailDelAllAck, RmiName_MailDelAllAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDelAllAck;
					__bs.rmiName = RmiName_MailDelAllAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the whole list; its log entry is the list's type name
				// rather than the Guids.
				bool __ret = MailDelAllAck(remote,rmiContext, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDelAllAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDelAllAck;
					__as.rmiName = RmiName_MailDelAllAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailSendAck carries no arguments.
			case Common.MailSendAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_MailSendAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.MailSendAck, RmiName_MailSendAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailSendAck;
					__bs.rmiName = RmiName_MailSendAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = MailSendAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailSendAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailSendAck;
					__as.rmiName = RmiName_MailSendAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailReadAck carries one CMail.
			case Common.MailReadAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailReadAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailReadAck, RmiName_MailReadAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailReadAck;
					__bs.rmiName = RmiName_MailReadAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded mail.
				bool __ret = MailReadAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailReadAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailReadAck;
					__as.rmiName = RmiName_MailReadAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ProjectileFireAck reads a shooter guid, an int projectile id, a Vector3 position, a
			// float angle, an int hit id and a long server time, in that order.
			case Common.ProjectileFireAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kShooterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kShooterGuid);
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
				core.PostCheckReadMessage(__msg,RmiName_ProjectileFireAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// The vector's own commas sit between the projectile id and the angle in the
					// entry.
					__stubLogText = __stubLogText + kShooterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iProjectileID.ToString() + ",";
					__stubLogText = __stubLogText + vPos.ToString() + ",";
					__stubLogText = __stubLogText + fAngle.ToString() + ",";
					__stubLogText = __stubLogText + iHitID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ProjectileFireAck, RmiName_ProjectileFireAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ProjectileFireAck;
					__bs.rmiName = RmiName_ProjectileFireAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The six values reach the handler in read order.
				bool __ret = ProjectileFireAck(remote,rmiContext, kShooterGuid, iProjectileID, vPos, fAngle, iHitID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ProjectileFireAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ProjectileFireAck;
					__as.rmiName = RmiName_ProjectileFireAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ProjectileExtictAck reads the shooter guid, the int projectile id, a byte reason and
			// a long server time.
			case Common.ProjectileExtictAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kShooterGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kShooterGuid);
				int iProjectileID;
				Nettention.Proud.Marshaler.Read(__msg,out iProjectileID);
				byte btReason;
				Nettention.Proud.Marshaler.Read(__msg,out btReason);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ProjectileExtictAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Shooter 3, projectile 11, reason 2 and time 500 log as "3,11,2,500,".
					__stubLogText = __stubLogText + kShooterGuid.ToString() + ",";
					__stubLogText = __stubLogText + iProjectileID.ToString() + ",";
					__stubLogText = __stubLogText + btReason.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ProjectileExtictAck, RmiName_ProjectileExtictAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ProjectileExtictAck;
					__bs.rmiName = RmiName_ProjectileExtictAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The member called is ProjectileExtictAck, spelled as declared, with the four
				// values in read order.
				bool __ret = ProjectileExtictAck(remote,rmiContext, kShooterGuid, iProjectileID, btReason, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ProjectileExtictAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ProjectileExtictAck;
					__as.rmiName = RmiName_ProjectileExtictAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyLeaveAck carries no arguments.
			case Common.PartyLeaveAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyLeaveAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyLeaveAck, RmiName_PartyLeaveAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyLeaveAck;
					__bs.rmiName = RmiName_PartyLeaveAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = PartyLeaveAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyLeaveAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyLeaveAck;
					__as.rmiName = RmiName_PartyLeaveAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyDelNotify carries one string, target.
			case Common.PartyDelNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string target;
				Nettention.Proud.Marshaler.Read(__msg,out target);
				core.PostCheckReadMessage(__msg,RmiName_PartyDelNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + target.ToString() + ",";
					NotifyCallFromStub(Common.PartyDelNotify, RmiName_PartyDelNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyDelNotify;
					__bs.rmiName = RmiName_PartyDelNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives target as read.
				bool __ret = PartyDelNotify(remote,rmiContext, target);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyDelNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyDelNotify;
					__as.rmiName = RmiName_PartyDelNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyLeaderChangeNotify carries one string, target, in the same layout as
			// PartyDelNotify.
			case Common.PartyLeaderChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string target;
				Nettention.Proud.Marshaler.Read(__msg,out target);
				core.PostCheckReadMessage(__msg,RmiName_PartyLeaderChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + target.ToString() + ",";
					NotifyCallFromStub(Common.PartyLeaderChangeNotify, RmiName_PartyLeaderChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyLeaderChangeNotify;
					__bs.rmiName = RmiName_PartyLeaderChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives target; the id alone distinguishes this from a party
				// deletion.
				bool __ret = PartyLeaderChangeNotify(remote,rmiContext, target);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyLeaderChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyLeaderChangeNotify;
					__as.rmiName = RmiName_PartyLeaderChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyDestroyNotify carries no arguments.
			case Common.PartyDestroyNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyDestroyNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyDestroyNotify, RmiName_PartyDestroyNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyDestroyNotify;
					__bs.rmiName = RmiName_PartyDestroyNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = PartyDestroyNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyDestroyNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyDestroyNotify;
					__as.rmiName = RmiName_PartyDestroyNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GoldenChestOpenNotify reads a List of CChestItem through the Zenvavan marshaler.
			case Common.GoldenChestOpenNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items;
				Zenvavan.Marshaler.Read(__msg,out items);
				core.PostCheckReadMessage(__msg,RmiName_GoldenChestOpenNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + items.ToString() + ",";
					NotifyCallFromStub(Common.GoldenChestOpenNotify, RmiName_GoldenChestOpenNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GoldenChestOpenNotify;
					__bs.rmiName = RmiName_GoldenChestOpenNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded list; the log held only its type name.
				bool __ret = GoldenChestOpenNotify(remote,rmiContext, items);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GoldenChestOpenNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GoldenChestOpenNotify;
					__as.rmiName = RmiName_GoldenChestOpenNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GoldenChestExtractAck reads a byte recvType and then a CItem.
			case Common.GoldenChestExtractAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_GoldenChestExtractAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.GoldenChestExtractAck, RmiName_GoldenChestExtractAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GoldenChestExtractAck;
					__bs.rmiName = RmiName_GoldenChestExtractAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// recvType and item reach the handler in that order.
				bool __ret = GoldenChestExtractAck(remote,rmiContext, recvType, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GoldenChestExtractAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GoldenChestExtractAck;
					__as.rmiName = RmiName_GoldenChestExtractAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GoldenChestExtractOneMoreAck uses GoldenChestExtractAck's byte-then-CItem layout;
			// the id picks the handler.
			case Common.GoldenChestExtractOneMoreAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_GoldenChestExtractOneMoreAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.GoldenChestExtractOneMoreAck, RmiName_GoldenChestExtractOneMoreAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GoldenChestExtractOneMoreAck;
					__bs.rmiName = RmiName_GoldenChestExtractOneMoreAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives recvType and item.
				bool __ret = GoldenChestExtractOneMoreAck(remote,rmiContext, recvType, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GoldenChestExtractOneMoreAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GoldenChestExtractOneMoreAck;
					__as.rmiName = RmiName_GoldenChestExtractOneMoreAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MiniShopBuyAck reads a List of int through the Zenvavan marshaler, not the Proud one
			// that reads single ints elsewhere in this method.
			case Common.MiniShopBuyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<int> applyBoosterCode;
				Zenvavan.Marshaler.Read(__msg,out applyBoosterCode);
				core.PostCheckReadMessage(__msg,RmiName_MiniShopBuyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + applyBoosterCode.ToString() + ",";
					NotifyCallFromStub(Common.MiniShopBuyAck, RmiName_MiniShopBuyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MiniShopBuyAck;
					__bs.rmiName = RmiName_MiniShopBuyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the whole list of booster codes.
				bool __ret = MiniShopBuyAck(remote,rmiContext, applyBoosterCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MiniShopBuyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MiniShopBuyAck;
					__as.rmiName = RmiName_MiniShopBuyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// BoostUseAck carries one CBoostInfo.
			case Common.BoostUseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CBoostInfo boostInfo;
				Zenvavan.Marshaler.Read(__msg,out boostInfo);
				core.PostCheckReadMessage(__msg,RmiName_BoostUseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + boostInfo.ToString() + ",";
					NotifyCallFromStub(Common.BoostUseAck, RmiName_BoostUseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostUseAck;
					__bs.rmiName = RmiName_BoostUseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives boostInfo.
				bool __ret = BoostUseAck(remote,rmiContext, boostInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostUseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostUseAck;
					__as.rmiName = RmiName_BoostUseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// BoostSlotCountNotify carries one byte, so the count ranges from 0 to 255.
			case Common.BoostSlotCountNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte slotCount;
				Nettention.Proud.Marshaler.Read(__msg,out slotCount);
				core.PostCheckReadMessage(__msg,RmiName_BoostSlotCountNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + slotCount.ToString() + ",";
					NotifyCallFromStub(Common.BoostSlotCountNotify, RmiName_BoostSlotCountNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostSlotCountNotify;
					__bs.rmiName = RmiName_BoostSlotCountNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives slotCount.
				bool __ret = BoostSlotCountNotify(remote,rmiContext, slotCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostSlotCountNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostSlotCountNotify;
					__as.rmiName = RmiName_BoostSlotCountNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// BoostSlotInfoNotify carries one CChunkBoostInfo, a different type from the single
			// CBoostInfo in BoostUseAck.
			case Common.BoostSlotInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CChunkBoostInfo boostInfo;
				Zenvavan.Marshaler.Read(__msg,out boostInfo);
				core.PostCheckReadMessage(__msg,RmiName_BoostSlotInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + boostInfo.ToString() + ",";
					NotifyCallFromStub(Common.BoostSlotInfoNotify, RmiName_BoostSlotInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostSlotInfoNotify;
					__bs.rmiName = RmiName_BoostSlotInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the decoded chunk.
				bool __ret = BoostSlotInfoNotify(remote,rmiContext, boostInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostSlotInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostSlotInfoNotify;
					__as.rmiName = RmiName_BoostSlotInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// DecompositionAck carries one CChunkCompleteInfo.
			case Common.DecompositionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkCompleteInfo info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_DecompositionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.DecompositionAck, RmiName_DecompositionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DecompositionAck;
					__bs.rmiName = RmiName_DecompositionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives info.
				bool __ret = DecompositionAck(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DecompositionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DecompositionAck;
					__as.rmiName = RmiName_DecompositionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NoticeAck carries one CChunkNotice.
			case Common.NoticeAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CChunkNotice notice;
				Zenvavan.Marshaler.Read(__msg,out notice);
				core.PostCheckReadMessage(__msg,RmiName_NoticeAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + notice.ToString() + ",";
					NotifyCallFromStub(Common.NoticeAck, RmiName_NoticeAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeAck;
					__bs.rmiName = RmiName_NoticeAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives notice.
				bool __ret = NoticeAck(remote,rmiContext, notice);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeAck;
					__as.rmiName = RmiName_NoticeAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NoticeShoutNotify carries one CNoticeShout.
			case Common.NoticeShoutNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CNoticeShout noticeShout;
				Zenvavan.Marshaler.Read(__msg,out noticeShout);
				core.PostCheckReadMessage(__msg,RmiName_NoticeShoutNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + noticeShout.ToString() + ",";
					NotifyCallFromStub(Common.NoticeShoutNotify, RmiName_NoticeShoutNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeShoutNotify;
					__bs.rmiName = RmiName_NoticeShoutNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives noticeShout.
				bool __ret = NoticeShoutNotify(remote,rmiContext, noticeShout);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeShoutNotify;
					__as.rmiName = RmiName_NoticeShoutNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChargeGoldAck carries no arguments.
			case Common.ChargeGoldAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeGoldAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeGoldAck, RmiName_ChargeGoldAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeGoldAck;
					__bs.rmiName = RmiName_ChargeGoldAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = ChargeGoldAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeGoldAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeGoldAck;
					__as.rmiName = RmiName_ChargeGoldAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChargeStaminaAck carries no arguments.
			case Common.ChargeStaminaAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeStaminaAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeStaminaAck, RmiName_ChargeStaminaAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeStaminaAck;
					__bs.rmiName = RmiName_ChargeStaminaAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = ChargeStaminaAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeStaminaAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeStaminaAck;
					__as.rmiName = RmiName_ChargeStaminaAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChargeCoinAck carries no arguments.
			case Common.ChargeCoinAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeCoinAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeCoinAck, RmiName_ChargeCoinAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeCoinAck;
					__bs.rmiName = RmiName_ChargeCoinAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = ChargeCoinAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeCoinAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeCoinAck;
					__as.rmiName = RmiName_ChargeCoinAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ChargePotionAck carries no arguments; the four Charge ids differ only in which
			// handler they reach.
			case Common.ChargePotionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargePotionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargePotionAck, RmiName_ChargePotionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargePotionAck;
					__bs.rmiName = RmiName_ChargePotionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// Only the sender and context are passed.
				bool __ret = ChargePotionAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargePotionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargePotionAck;
					__as.rmiName = RmiName_ChargePotionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ShopGoodsListAck reads a List of CGoods through the Zenvavan marshaler.
			case Common.ShopGoodsListAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods;
				Zenvavan.Marshaler.Read(__msg,out goods);
				core.PostCheckReadMessage(__msg,RmiName_ShopGoodsListAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + goods.ToString() + ",";
					NotifyCallFromStub(Common.ShopGoodsListAck, RmiName_ShopGoodsListAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopGoodsListAck;
					__bs.rmiName = RmiName_ShopGoodsListAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the goods list.
				bool __ret = ShopGoodsListAck(remote,rmiContext, goods);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopGoodsListAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopGoodsListAck;
					__as.rmiName = RmiName_ShopGoodsListAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// NoticeShoutListNotify carries one CChunkNoticeShout.
			case Common.NoticeShoutListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList;
				Zenvavan.Marshaler.Read(__msg,out noticeShoutList);
				core.PostCheckReadMessage(__msg,RmiName_NoticeShoutListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + noticeShoutList.ToString() + ",";
					NotifyCallFromStub(Common.NoticeShoutListNotify, RmiName_NoticeShoutListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeShoutListNotify;
					__bs.rmiName = RmiName_NoticeShoutListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives noticeShoutList.
				bool __ret = NoticeShoutListNotify(remote,rmiContext, noticeShoutList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeShoutListNotify;
					__as.rmiName = RmiName_NoticeShoutListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// InAppPurchaseAck reads a long buySeq and then an int shopIndex.
			case Common.InAppPurchaseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long buySeq;
				Nettention.Proud.Marshaler.Read(__msg,out buySeq);
				int shopIndex;
				Nettention.Proud.Marshaler.Read(__msg,out shopIndex);
				core.PostCheckReadMessage(__msg,RmiName_InAppPurchaseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// A buySeq of 900 with shopIndex 4 logs as "900,4,".
					__stubLogText = __stubLogText + buySeq.ToString() + ",";
					__stubLogText = __stubLogText + shopIndex.ToString() + ",";
					NotifyCallFromStub(Common.InAppPurchaseAck, RmiName_InAppPurchaseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppPurchaseAck;
					__bs.rmiName = RmiName_InAppPurchaseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// buySeq and shopIndex reach the handler in read order.
				bool __ret = InAppPurchaseAck(remote,rmiContext, buySeq, shopIndex);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppPurchaseAck;
					__as.rmiName = RmiName_InAppPurchaseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// InAppPurchaseResultAck reads a long buySeq and an int diamond, the same
			// long-then-int shape as InAppPurchaseAck with a different meaning for the int.
			case Common.InAppPurchaseResultAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long buySeq;
				Nettention.Proud.Marshaler.Read(__msg,out buySeq);
				int diamond;
				Nettention.Proud.Marshaler.Read(__msg,out diamond);
				core.PostCheckReadMessage(__msg,RmiName_InAppPurchaseResultAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + buySeq.ToString() + ",";
					__stubLogText = __stubLogText + diamond.ToString() + ",";
					NotifyCallFromStub(Common.InAppPurchaseResultAck, RmiName_InAppPurchaseResultAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppPurchaseResultAck;
					__bs.rmiName = RmiName_InAppPurchaseResultAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives buySeq and diamond.
				bool __ret = InAppPurchaseResultAck(remote,rmiContext, buySeq, diamond);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseResultAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppPurchaseResultAck;
					__as.rmiName = RmiName_InAppPurchaseResultAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// InventorySlotBuyAck reads two bytes, tab and slotCount, each from 0 to 255.
			case Common.InventorySlotBuyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte tab;
				Nettention.Proud.Marshaler.Read(__msg,out tab);
				byte slotCount;
				Nettention.Proud.Marshaler.Read(__msg,out slotCount);
				core.PostCheckReadMessage(__msg,RmiName_InventorySlotBuyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tab.ToString() + ",";
					__stubLogText = __stubLogText + slotCount.ToString() + ",";
					NotifyCallFromStub(Common.InventorySlotBuyAck, RmiName_InventorySlotBuyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InventorySlotBuyAck;
					__bs.rmiName = RmiName_InventorySlotBuyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// tab and slotCount reach the handler in that order.
				bool __ret = InventorySlotBuyAck(remote,rmiContext, tab, slotCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InventorySlotBuyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InventorySlotBuyAck;
					__as.rmiName = RmiName_InventorySlotBuyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// RevengeClearNotify carries only the ushort user guid.
			case Common.RevengeClearNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort userGuid;
				Nettention.Proud.Marshaler.Read(__msg,out userGuid);
				core.PostCheckReadMessage(__msg,RmiName_RevengeClearNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userGuid.ToString() + ",";
					NotifyCallFromStub(Common.RevengeClearNotify, RmiName_RevengeClearNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RevengeClearNotify;
					__bs.rmiName = RmiName_RevengeClearNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives userGuid.
				bool __ret = RevengeClearNotify(remote,rmiContext, userGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RevengeClearNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RevengeClearNotify;
					__as.rmiName = RmiName_RevengeClearNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// InAppInfoNotify carries one CInAppPurchaseBonus.
			case Common.InAppInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Shop.CInAppPurchaseBonus info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_InAppInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.InAppInfoNotify, RmiName_InAppInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppInfoNotify;
					__bs.rmiName = RmiName_InAppInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives info.
				bool __ret = InAppInfoNotify(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppInfoNotify;
					__as.rmiName = RmiName_InAppInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailDetachNotify carries one int errorCode, the same layout as ErrorNotify. The id
			// alone decides which handler gets the code.
			case Common.MailDetachNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int errorCode;
				Nettention.Proud.Marshaler.Read(__msg,out errorCode);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + errorCode.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachNotify, RmiName_MailDetachNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachNotify;
					__bs.rmiName = RmiName_MailDetachNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// MailDetachNotify receives errorCode.
				bool __ret = MailDetachNotify(remote,rmiContext, errorCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachNotify;
					__as.rmiName = RmiName_MailDetachNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// BattleCreateStageAck reads a ReturnType, a StageInfo and a CHeroInfo, all through
			// the Zenvavan marshaler, in that order.
			case Common.BattleCreateStageAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Network.ReturnType eRet;
				Zenvavan.Marshaler.Read(__msg,out eRet);
				Zenvavan.Common.Map.StageInfo kStageInfo;
				Zenvavan.Marshaler.Read(__msg,out kStageInfo);
				Zenvavan.Common.Character.CHeroInfo charInfo;
				Zenvavan.Marshaler.Read(__msg,out charInfo);
				core.PostCheckReadMessage(__msg,RmiName_BattleCreateStageAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eRet.ToString() + ",";
					__stubLogText = __stubLogText + kStageInfo.ToString() + ",";
					__stubLogText = __stubLogText + charInfo.ToString() + ",";
					NotifyCallFromStub(Common.BattleCreateStageAck, RmiName_BattleCreateStageAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BattleCreateStageAck;
					__bs.rmiName = RmiName_BattleCreateStageAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// eRet, kStageInfo and charInfo reach the handler in read order; the stage and
				// hero info are passed whatever eRet holds.
				bool __ret = BattleCreateStageAck(remote,rmiContext, eRet, kStageInfo, charInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BattleCreateStageAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BattleCreateStageAck;
					__as.rmiName = RmiName_BattleCreateStageAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PartyUpdateNotify carries one CPartyMember.
			case Common.PartyUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.CPartyMember member;
				Zenvavan.Marshaler.Read(__msg,out member);
				core.PostCheckReadMessage(__msg,RmiName_PartyUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + member.ToString() + ",";
					NotifyCallFromStub(Common.PartyUpdateNotify, RmiName_PartyUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyUpdateNotify;
					__bs.rmiName = RmiName_PartyUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives member.
				bool __ret = PartyUpdateNotify(remote,rmiContext, member);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyUpdateNotify;
					__as.rmiName = RmiName_PartyUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// ReturnToLobbyServerAck reads a Proud NamedAddrPort and then a byte recommandChannel.
			case Common.ReturnToLobbyServerAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Nettention.Proud.NamedAddrPort lobbyServerAddr;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyServerAddr);
				byte recommandChannel;
				Nettention.Proud.Marshaler.Read(__msg,out recommandChannel);
				core.PostCheckReadMessage(__msg,RmiName_ReturnToLobbyServerAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + lobbyServerAddr.ToString() + ",";
					__stubLogText = __stubLogText + recommandChannel.ToString() + ",";
					NotifyCallFromStub(Common.ReturnToLobbyServerAck, RmiName_ReturnToLobbyServerAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ReturnToLobbyServerAck;
					__bs.rmiName = RmiName_ReturnToLobbyServerAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// lobbyServerAddr and recommandChannel reach the handler in read order.
				bool __ret = ReturnToLobbyServerAck(remote,rmiContext, lobbyServerAddr, recommandChannel);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ReturnToLobbyServerAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ReturnToLobbyServerAck;
					__as.rmiName = RmiName_ReturnToLobbyServerAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// StaminaNotify reads two ints, current stamina and then remaining time.
			case Common.StaminaNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curStamina;
				Nettention.Proud.Marshaler.Read(__msg,out curStamina);
				int remainTime;
				Nettention.Proud.Marshaler.Read(__msg,out remainTime);
				core.PostCheckReadMessage(__msg,RmiName_StaminaNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					// Stamina 20 with 300 remaining logs as "20,300,".
					__stubLogText = __stubLogText + curStamina.ToString() + ",";
					__stubLogText = __stubLogText + remainTime.ToString() + ",";
					NotifyCallFromStub(Common.StaminaNotify, RmiName_StaminaNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StaminaNotify;
					__bs.rmiName = RmiName_StaminaNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// curStamina and remainTime reach the handler in that order.
				bool __ret = StaminaNotify(remote,rmiContext, curStamina, remainTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StaminaNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StaminaNotify;
					__as.rmiName = RmiName_StaminaNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// PvpTicketNotify reads two ints, current tickets and remaining time, the same shape
			// as StaminaNotify.
			case Common.PvpTicketNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curTicket;
				Nettention.Proud.Marshaler.Read(__msg,out curTicket);
				int remainTime;
				Nettention.Proud.Marshaler.Read(__msg,out remainTime);
				core.PostCheckReadMessage(__msg,RmiName_PvpTicketNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curTicket.ToString() + ",";
					__stubLogText = __stubLogText + remainTime.ToString() + ",";
					NotifyCallFromStub(Common.PvpTicketNotify, RmiName_PvpTicketNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpTicketNotify;
					__bs.rmiName = RmiName_PvpTicketNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// curTicket and remainTime reach the handler in that order.
				bool __ret = PvpTicketNotify(remote,rmiContext, curTicket, remainTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpTicketNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpTicketNotify;
					__as.rmiName = RmiName_PvpTicketNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// GameEventStartNotify reads a List of CEventBonus through the Zenvavan marshaler.
			case Common.GameEventStartNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo;
				Zenvavan.Marshaler.Read(__msg,out eventInfo);
				core.PostCheckReadMessage(__msg,RmiName_GameEventStartNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eventInfo.ToString() + ",";
					NotifyCallFromStub(Common.GameEventStartNotify, RmiName_GameEventStartNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GameEventStartNotify;
					__bs.rmiName = RmiName_GameEventStartNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler receives the event list; the log held only the list's type name.
				bool __ret = GameEventStartNotify(remote,rmiContext, eventInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GameEventStartNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GameEventStartNotify;
					__as.rmiName = RmiName_GameEventStartNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// MailGachaNotify reads a byte recvType and then a CItem, the layout also used by both
			// GoldenChest extract messages.
			case Common.MailGachaNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_MailGachaNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.MailGachaNotify, RmiName_MailGachaNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailGachaNotify;
					__bs.rmiName = RmiName_MailGachaNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// recvType and item reach the handler in that order.
				bool __ret = MailGachaNotify(remote,rmiContext, recvType, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailGachaNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailGachaNotify;
					__as.rmiName = RmiName_MailGachaNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			// Any id without a case ends here, after only the id has been read.
			default: {
				// Only the id was consumed, so restoring the saved offset undoes all reading
				// before false is returned.
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
				}
			}
			// Reached only through a case's break, so true means a handler was called for this
			// message, whether or not it returned true.
			return true;
		}
	}
}
