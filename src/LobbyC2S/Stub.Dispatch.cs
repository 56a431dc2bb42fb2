/*
 * Decodes incoming ProudNet RMI messages for the LobbyC2S stub and routes each one to a typed
 * handler method on this partial Stub class. ProcessReceivedMessage reads the RMI ID at the front
 * of the message, and a single switch picks the case that owns that ID. Each case unpacks its own
 * arguments from the same Message in wire order, asks core to check the read, optionally reports
 * the call as text and as profiling summaries, and then invokes the handler with the sender ID and
 * a fresh RmiContext. The two flags enableNotifyCallFromStub and enableStubProfiling are the only
 * shared state read here. The message read offset is the only state written.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Reflection; using System.Threading; using System.Text; using System.IO; using Nettention.Proud; using Nettention.Proud.Parameter;
using System.Runtime.InteropServices; 
using Zenvavan.Common; using Zenvavan; 
using UnityEngine; 
using Zenvavan.Common.Chat;
// This is a stub class of LobbyC2S.

// It receives Remote Method Invocation(RMI) from remote peer.
namespace LobbyC2S
{


partial class Stub : global::Nettention.Proud.RmiStub
{
	/// <summary>
	/// Entry point for every message sent to this stub. It returns true when the message carried
	/// one of the RMI IDs 3001 to 3112 and was handled. It returns false, with the read position
	/// restored, when the ID belongs to some other stub or the ID could not be read.
	/// </summary>
	public override bool ProcessReceivedMessage(global::Nettention.Proud.ReceivedMessage pa, object hostTag)
	{ 
		// The remote host ID is captured once. It is passed to the handler, to the profiling
		// summaries and to the call-log path, so all three report the same sender.
		Nettention.Proud.HostID remote = pa.RemoteHostID;
		// A message from HostID_None only triggers a warning; it is still decoded and dispatched
		// like any other.
		if (remote == HostID.HostID_None) base.ShowUnknownHostIDWarning(remote);			 
		// msg is the payload cursor that every case reads from. Each Read below advances its
		// ReadOffset, so all argument reads in a case depend on running against this one object in
		// strict sequence, starting right after the RMI ID.
		Nettention.Proud.Message msg = pa.ReadOnlyMessage;
		// The read position is saved before the RMI ID is consumed. Both rejection paths rewind to
		// it so the next stub in the chain sees the message untouched.
		var rmiMsg_saved = msg.ReadOffset;						
		// The None start value is never what the switch compares. C# requires an out parameter to
		// be assigned before Read returns normally, so after a true return memberID holds the
		// decoded ID, and after a false return the method exits before the switch.
		RmiID memberID = RmiID.None;
		// The RMI ID is the first field of every message. If even that cannot be read, the message
		// is left as it was and declined.
		if (!msg.Read(out memberID))			 
		{
			// The offset is rewound so a failed ID read leaves no partial consumption behind.
			msg.ReadOffset = rmiMsg_saved;
			// None of the later steps has run at this point. No context exists yet, nothing has
			// been logged and no profiling record has been sent, so a failed ID read leaves no
			// trace beyond the false result.
			return false;
		}

		// Every case follows the same sequence: build the context, read the arguments in wire
		// order, verify the read, optionally log, optionally profile, then call the handler.
		// Arguments must be read in exactly the order and with exactly the types the sending side
		// wrote them. Changing a width, such as byte versus int, or swapping two fields, shifts
		// every later read.
		switch(memberID)
		{
		// The ID 3001 must match the ID the sending proxy uses for RequestNextLogon. The literal
		// is repeated in the log and both profiling summaries, so all four must change together.
		case Common.RequestNextLogon : {
			// A fresh context is built per message, so handlers never see state left over from an
			// earlier call.
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			// relayed records whether the message came through a relay rather than directly.
			// Handlers can use it to treat relayed input differently.
			rmiContext.relayed = pa.IsRelayed; 
			// hostTag is the caller-supplied object passed into ProcessReceivedMessage. It is
			// forwarded unchanged.
			rmiContext.hostTag = hostTag; 
			

			// Argument locals are declared without initialisers and filled only through out
			// parameters. The C# definite-assignment rules guarantee each one has a value before
			// it is logged or passed on, so the handler never receives an unassigned variable.
			System.Guid guid;
 			// Wire order for this call is guid, then int code, then byte login type.
 			global::Nettention.Proud.Marshaler.Read(msg, out guid);

			// code is a 32-bit signed int, so any value from -2,147,483,648 to 2,147,483,647 can
			// arrive here. The stub applies no range check; RequestNextLogon gets exactly what the
			// sender wrote.
			int code;
 			global::Nettention.Proud.Marshaler.Read(msg, out code);

			// LoginType is a single byte read after the int, so it can only hold 0 to 255. If the
			// sender widened it, the extra bytes would stay unread after this point.
			byte LoginType;
 			global::Nettention.Proud.Marshaler.Read(msg, out LoginType);


			// This runs after the last argument is read and before any logging or handler call. It
			// checks the message against what was read, so it must stay after the final Read.
			core.PostCheckReadMessage(msg, "RequestNextLogon"); 


			// The parameter text is built only when call notification is on, so the string
			// concatenation costs nothing otherwise.
			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// Each value is followed by a comma, including the last one. A call with no
				// arguments produces an empty string.
				paramText += guid.ToString() + ","; 

				// Guid.ToString() uses the default D format, 36 characters with hyphens. So with
				// code 7 and LoginType 2 the finished text is that guid string followed by
				// ",7,2,".
				paramText += code.ToString() + ","; 

				paramText += LoginType.ToString() + ","; 

				// This is the only use of paramText in the case. The ID, the literal name and the
				// text travel together, so a listener can key on either the ID or the name.
				this.NotifyCallFromStub(Common.RequestNextLogon, "RequestNextLogon", paramText);
			} 
			
			// The before-summary goes out before the timer starts, so its own cost is not counted
			// in elapsedTime.
			if (enableStubProfiling) 
			{
				// A new summary object is built for every call rather than reused. Any reference
				// kept by a BeforeRmiInvocation override therefore keeps its own values after
				// later calls.
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RequestNextLogon;
				summary.rmiName = "RequestNextLogon";
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			// The timestamp is taken in milliseconds just before the handler. elapsedTime
			// therefore measures the handler alone. For example, a start of 1000 and an end of
			// 1012 reports 12.
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The handler receives the sender ID and context first, then the decoded arguments in
			// wire order.
			bool __ret = RequestNextLogon(remote,rmiContext, guid, code, LoginType);
			// A false return from a handler is treated as "not implemented" and only produces a
			// warning. The message still counts as consumed.
			if(!__ret)
			{
				// The warning uses the same literal name as the notification and the summaries, so
				// all records for one call can be matched by that name.
				core.ShowNotImplementedRmiWarning("RequestNextLogon"); 
			}

			if(enableStubProfiling)
			{
				// The after-summary repeats the ID, name, host ID and tag of the before-summary. A
				// profiler can pair the two records for one call from these fields alone, without
				// state of its own.
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RequestNextLogon;
				summary.rmiName = "RequestNextLogon";
				summary.hostID = remote;
				summary.hostTag = hostTag;
				// The end time is read after the not-implemented warning, so the time spent on
				// that warning is included.
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				// enableStubProfiling is read twice per call, once before the handler and once
				// after. If the flag changes between the two checks, for example inside the
				// handler, a call can produce a before record with no after record, or the
				// reverse.
				this.AfterRmiInvocation(summary);
			}

			// Returns true whatever the handler returned, so a known ID is never offered to
			// another stub.
			return true; 
		}
		// Chat carries one structured value instead of scalar fields. The non-Proud marshaler
		// alone decides how many bytes that value uses, and so how far ReadOffset has moved when
		// the post-read check runs.
		case Common.Chat : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
						
			// The type is written out in full, so the choice does not depend on the using
			// directive for the chat namespace at the top of the file.
			global::Zenvavan.Common.Chat.Chatting chatInfo;
				// The chat payload uses the project's own Zenvavan marshaler rather than the Proud
				// one. Its layout is defined by that type's reader.
				global::Zenvavan.Marshaler.Read(msg, out chatInfo); 
			

			// This case and the ones below pass a RmiName_ constant where 3001 passes a literal.
			// Either way, the name must match the one the caller registers for the same ID.
			core.PostCheckReadMessage(msg, RmiName_Chat); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += chatInfo.ToString() + ","; 

				// The text is whatever Chatting.ToString returns. If that type does not override
				// ToString, object.ToString supplies its full type name, so the log shows the type
				// rather than the message content.
				this.NotifyCallFromStub(Common.Chat, RmiName_Chat, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.Chat;
				summary.rmiName = RmiName_Chat;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// chatInfo reaches the handler exactly as the reader produced it. This stub checks
			// none of its contents, so any limit on chat content belongs in Chat.
			bool __ret = Chat(remote,rmiContext, chatInfo);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Chat); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.Chat;
				summary.rmiName = RmiName_Chat;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// Tutorial takes one ProudNet ByteArray and nothing else. The array's own encoding decides
		// how far the read advances before the post-read check.
		case Common.Tutorial : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			// buf is a ProudNet ByteArray, not a byte[]. The handler receives that wrapper type,
			// and any conversion is left to it.
			global::Nettention.Proud.ByteArray buf;
 			// The tutorial payload arrives as an opaque byte array. Its meaning is left to the
 			// handler.
 			global::Nettention.Proud.Marshaler.Read(msg, out buf);


			core.PostCheckReadMessage(msg, RmiName_Tutorial); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// The stub adds only the trailing comma. The rest of the text is whatever
				// ByteArray.ToString produces for the whole array.
				paramText += buf.ToString() + ","; 

				this.NotifyCallFromStub(Common.Tutorial, RmiName_Tutorial, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.Tutorial;
				summary.rmiName = RmiName_Tutorial;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// As with every case, a false result from Tutorial adds only the not-implemented
			// warning. The case still ends in return true.
			bool __ret = Tutorial(remote,rmiContext, buf);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Tutorial); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.Tutorial;
				summary.rmiName = RmiName_Tutorial;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// StartGameReq is one of the argument-free calls. After the ID nothing is read, so the
		// handler learns only who sent the call, whether it was relayed and the host tag.
		case Common.StartGameReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			// Calls with no arguments still run the post-read check, so unexpected trailing data
			// is caught.
			core.PostCheckReadMessage(msg, RmiName_StartGameReq); 


			if (enableNotifyCallFromStub) 
			{ 
				// For argument-free calls paramText stays string.Empty, so NotifyCallFromStub
				// receives an empty string, never null.
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.StartGameReq, RmiName_StartGameReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.StartGameReq;
				summary.rmiName = RmiName_StartGameReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// Only the sender ID and the context are passed. rmiContext.sentFrom was filled from
			// the same received message, so a handler has the sender in both places.
			bool __ret = StartGameReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_StartGameReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.StartGameReq;
				summary.rmiName = RmiName_StartGameReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PortalInfoReq's body is one 32-bit int, read by the Proud marshaler directly after the
		// ID.
		case Common.PortalInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int portalAreaCode;
 			// The single int argument is the portal area code.
 			global::Nettention.Proud.Marshaler.Read(msg, out portalAreaCode);


			core.PostCheckReadMessage(msg, RmiName_PortalInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// For an area code of 12 the notification text is "12,", since int.ToString()
				// prints the plain decimal value.
				paramText += portalAreaCode.ToString() + ","; 

				this.NotifyCallFromStub(Common.PortalInfoReq, RmiName_PortalInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PortalInfoReq;
				summary.rmiName = RmiName_PortalInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// portalAreaCode is passed unchecked. Any range that portal lookups accept has to be
			// enforced inside PortalInfoReq.
			bool __ret = PortalInfoReq(remote,rmiContext, portalAreaCode);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PortalInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PortalInfoReq;
				summary.rmiName = RmiName_PortalInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// TownInfoReq has the same argument-free shape as StartGameReq. The two cases differ only
		// in the ID constant, the name constant and the handler they call.
		case Common.TownInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			core.PostCheckReadMessage(msg, RmiName_TownInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.TownInfoReq, RmiName_TownInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.TownInfoReq;
				summary.rmiName = RmiName_TownInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The handler's only inputs are the sender and the context. Whatever town data it
			// needs must come from state keyed by remote.
			bool __ret = TownInfoReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_TownInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.TownInfoReq;
				summary.rmiName = RmiName_TownInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// TownMigrationReq mixes widths, a 32-bit int followed by an 8-bit byte. If the sender
		// wrote the second field as an int, this byte read would take only part of it and leave
		// the rest unread.
		case Common.TownMigrationReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int townNumber;
 			// Wire order for this call is an int town number, then a byte type.
 			global::Nettention.Proud.Marshaler.Read(msg, out townNumber);

			// The local is named Type. Inside this block that name means the byte, not
			// System.Type, because a local hides a type name of the same spelling in expressions.
			byte Type;
 			global::Nettention.Proud.Marshaler.Read(msg, out Type);


			core.PostCheckReadMessage(msg, RmiName_TownMigrationReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += townNumber.ToString() + ","; 

				paramText += Type.ToString() + ","; 

				this.NotifyCallFromStub(Common.TownMigrationReq, RmiName_TownMigrationReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.TownMigrationReq;
				summary.rmiName = RmiName_TownMigrationReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// Arguments reach the handler in read order, town number first and Type second, so the
			// parameter order of TownMigrationReq must match the wire order.
			bool __ret = TownMigrationReq(remote,rmiContext, townNumber, Type);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_TownMigrationReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.TownMigrationReq;
				summary.rmiName = RmiName_TownMigrationReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// CreateStageReq reads two ints back to back. Because both fields have the same type,
		// swapping them on either side would not fail a read; it would quietly exchange StageID
		// and type.
		case Common.CreateStageReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int StageID;
 			// Both fields are ints here: the stage ID first, then the type.
 			global::Nettention.Proud.Marshaler.Read(msg, out StageID);

			// type is a full int here, unlike the byte Type in TownMigrationReq. A sender that
			// shares code between the two calls must pick the right width for each.
			int type;
 			global::Nettention.Proud.Marshaler.Read(msg, out type);


			core.PostCheckReadMessage(msg, RmiName_CreateStageReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += StageID.ToString() + ","; 

				paramText += type.ToString() + ","; 

				this.NotifyCallFromStub(Common.CreateStageReq, RmiName_CreateStageReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.CreateStageReq;
				summary.rmiName = RmiName_CreateStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// With StageID 100 and type 2 the handler call is CreateStageReq(remote, rmiContext,
			// 100, 2), and the notification text is "100,2,".
			bool __ret = CreateStageReq(remote,rmiContext, StageID, type);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_CreateStageReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.CreateStageReq;
				summary.rmiName = RmiName_CreateStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// SkillAcquireReq carries only the int skill type. SkillLevelUpReq decodes the same way,
		// so the RMI ID alone tells the two apart.
		case Common.SkillAcquireReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int type;
 			// The skill type is an int. Equip and unequip add a byte slot group after it.
 			global::Nettention.Proud.Marshaler.Read(msg, out type);


			core.PostCheckReadMessage(msg, RmiName_SkillAcquireReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += type.ToString() + ","; 

				this.NotifyCallFromStub(Common.SkillAcquireReq, RmiName_SkillAcquireReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.SkillAcquireReq;
				summary.rmiName = RmiName_SkillAcquireReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The int is passed unchecked. An unknown skill type has to be rejected by
			// SkillAcquireReq itself.
			bool __ret = SkillAcquireReq(remote,rmiContext, type);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_SkillAcquireReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.SkillAcquireReq;
				summary.rmiName = RmiName_SkillAcquireReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// SkillEquipReq reads an int followed by a byte. With type 40 and slotGroup 3 the
		// notification text is "40,3,".
		case Common.SkillEquipReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int type;
 			global::Nettention.Proud.Marshaler.Read(msg, out type);

			byte slotGroup;
 			// The slot group is a byte, so it holds 0 to 255.
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_SkillEquipReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += type.ToString() + ","; 

				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.SkillEquipReq, RmiName_SkillEquipReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.SkillEquipReq;
				summary.rmiName = RmiName_SkillEquipReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The handler receives type before slotGroup, matching the read order.
			bool __ret = SkillEquipReq(remote,rmiContext, type, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_SkillEquipReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.SkillEquipReq;
				summary.rmiName = RmiName_SkillEquipReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// SkillUnEquipReq decodes exactly like SkillEquipReq. Only the ID decides which handler
		// runs, and the two cases share no code after the switch.
		case Common.SkillUnEquipReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int type;
 			global::Nettention.Proud.Marshaler.Read(msg, out type);

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_SkillUnEquipReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += type.ToString() + ","; 

				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.SkillUnEquipReq, RmiName_SkillUnEquipReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.SkillUnEquipReq;
				summary.rmiName = RmiName_SkillUnEquipReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The same int-then-byte pair as equip reaches the unequip handler, so both handlers
			// must accept identical parameter types.
			bool __ret = SkillUnEquipReq(remote,rmiContext, type, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_SkillUnEquipReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.SkillUnEquipReq;
				summary.rmiName = RmiName_SkillUnEquipReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// SkillLevelUpReq has the same single-int layout as SkillAcquireReq, so it is subject to
		// the same unchecked range.
		case Common.SkillLevelUpReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int type;
 			global::Nettention.Proud.Marshaler.Read(msg, out type);


			core.PostCheckReadMessage(msg, RmiName_SkillLevelUpReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += type.ToString() + ","; 

				this.NotifyCallFromStub(Common.SkillLevelUpReq, RmiName_SkillLevelUpReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.SkillLevelUpReq;
				summary.rmiName = RmiName_SkillLevelUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = SkillLevelUpReq(remote,rmiContext, type);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_SkillLevelUpReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.SkillLevelUpReq;
				summary.rmiName = RmiName_SkillLevelUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemSellReq reads two bytes, which together can address at most 256 by 256 positions.
		// ItemUseReq, ItemEnchantCostReq and MakeSocketReq use the same pair.
		case Common.ItemSellReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte slotGroup;
 			// Item calls that take two bytes read the slot group first and the item group second.
 			// Gem take-out and delete below use the reverse order.
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemSellReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += slotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemSellReq, RmiName_ItemSellReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemSellReq;
				summary.rmiName = RmiName_ItemSellReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The two bytes reach ItemSellReq in read order, slot group first and item group
			// second.
			bool __ret = ItemSellReq(remote,rmiContext, slotGroup, itemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemSellReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemSellReq;
				summary.rmiName = RmiName_ItemSellReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemMoveReq reads four bytes and forwards them in the same order. A move from slot group
		// 1, item 5 to slot group 2, item 0 produces the notification text "1,5,2,0,".
		case Common.ItemMoveReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte FromSlotGroup;
 			// Four bytes in this order: source slot group, source item group, destination slot
 			// group, destination item group.
 			global::Nettention.Proud.Marshaler.Read(msg, out FromSlotGroup);

			byte FromItemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out FromItemGroup);

			byte ToSlotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out ToSlotGroup);

			byte ToItemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out ToItemGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemMoveReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += FromSlotGroup.ToString() + ","; 

				paramText += FromItemGroup.ToString() + ","; 

				paramText += ToSlotGroup.ToString() + ","; 

				paramText += ToItemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemMoveReq, RmiName_ItemMoveReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemMoveReq;
				summary.rmiName = RmiName_ItemMoveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The source pair comes before the destination pair in the handler's parameters.
			// Keeping that aligned with the sender is what stops a move from running in reverse.
			bool __ret = ItemMoveReq(remote,rmiContext, FromSlotGroup, FromItemGroup, ToSlotGroup, ToItemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemMoveReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemMoveReq;
				summary.rmiName = RmiName_ItemMoveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemSortReq carries only the byte slot group. No item group follows it, so a second byte
		// from the sender would be left unread.
		case Common.ItemSortReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemSortReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemSortReq, RmiName_ItemSortReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemSortReq;
				summary.rmiName = RmiName_ItemSortReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemSortReq(remote,rmiContext, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemSortReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemSortReq;
				summary.rmiName = RmiName_ItemSortReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemUseReq has the same slot-then-item byte layout as ItemSellReq. The two differ only
		// in ID, name and handler.
		case Common.ItemUseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemUseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += slotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemUseReq, RmiName_ItemUseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemUseReq;
				summary.rmiName = RmiName_ItemUseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemUseReq(remote,rmiContext, slotGroup, itemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemUseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemUseReq;
				summary.rmiName = RmiName_ItemUseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChangeJobReq carries a single byte named chairSlot. The stub attaches no meaning to it
		// and passes it on as read.
		case Common.ChangeJobReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			// As a byte, chairSlot is limited to 0 to 255, whatever the sender meant to put in it.
			byte chairSlot;
 			global::Nettention.Proud.Marshaler.Read(msg, out chairSlot);


			core.PostCheckReadMessage(msg, RmiName_ChangeJobReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += chairSlot.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChangeJobReq, RmiName_ChangeJobReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChangeJobReq;
				summary.rmiName = RmiName_ChangeJobReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChangeJobReq(remote,rmiContext, chairSlot);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChangeJobReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChangeJobReq;
				summary.rmiName = RmiName_ChangeJobReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		case Common.GameMoneyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			// The money, diamond and repair-cost queries carry no arguments. Only the sender ID
			// tells the handler who is asking.
			core.PostCheckReadMessage(msg, RmiName_GameMoneyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.GameMoneyReq, RmiName_GameMoneyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.GameMoneyReq;
				summary.rmiName = RmiName_GameMoneyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// With no arguments, GameMoneyReq can only tell who is asking through remote or
			// rmiContext.sentFrom.
			bool __ret = GameMoneyReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_GameMoneyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.GameMoneyReq;
				summary.rmiName = RmiName_GameMoneyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// DiamondNotifyReq follows the argument-free pattern. Its notification text is always
		// empty and its profiling records carry only the ID, name, host and tag.
		case Common.DiamondNotifyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_DiamondNotifyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.DiamondNotifyReq, RmiName_DiamondNotifyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.DiamondNotifyReq;
				summary.rmiName = RmiName_DiamondNotifyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = DiamondNotifyReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_DiamondNotifyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.DiamondNotifyReq;
				summary.rmiName = RmiName_DiamondNotifyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// QuestAcceptReq carries one int QuestID. QuestGiveUpReq has the identical layout, so a
		// sender that chose the wrong proxy call would still decode cleanly here.
		case Common.QuestAcceptReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int QuestID;
 			global::Nettention.Proud.Marshaler.Read(msg, out QuestID);


			core.PostCheckReadMessage(msg, RmiName_QuestAcceptReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += QuestID.ToString() + ","; 

				this.NotifyCallFromStub(Common.QuestAcceptReq, RmiName_QuestAcceptReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.QuestAcceptReq;
				summary.rmiName = RmiName_QuestAcceptReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = QuestAcceptReq(remote,rmiContext, QuestID);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_QuestAcceptReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.QuestAcceptReq;
				summary.rmiName = RmiName_QuestAcceptReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// QuestGiveUpReq decodes the same single int as QuestAcceptReq, and QuestID passes through
		// without any check.
		case Common.QuestGiveUpReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int QuestID;
 			global::Nettention.Proud.Marshaler.Read(msg, out QuestID);


			core.PostCheckReadMessage(msg, RmiName_QuestGiveUpReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += QuestID.ToString() + ","; 

				this.NotifyCallFromStub(Common.QuestGiveUpReq, RmiName_QuestGiveUpReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.QuestGiveUpReq;
				summary.rmiName = RmiName_QuestGiveUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = QuestGiveUpReq(remote,rmiContext, QuestID);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_QuestGiveUpReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.QuestGiveUpReq;
				summary.rmiName = RmiName_QuestGiveUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// QuestCompleteReq has two ints of the same width, so a swap of questid and count on the
		// sending side would decode without error.
		case Common.QuestCompleteReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int questid;
 			// The quest ID is read first, then an int count.
 			global::Nettention.Proud.Marshaler.Read(msg, out questid);

			// count is a signed int. Zero and negative values are not rejected here and reach
			// QuestCompleteReq unchanged.
			int count;
 			global::Nettention.Proud.Marshaler.Read(msg, out count);


			core.PostCheckReadMessage(msg, RmiName_QuestCompleteReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += questid.ToString() + ","; 

				paramText += count.ToString() + ","; 

				this.NotifyCallFromStub(Common.QuestCompleteReq, RmiName_QuestCompleteReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.QuestCompleteReq;
				summary.rmiName = RmiName_QuestCompleteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = QuestCompleteReq(remote,rmiContext, questid, count);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.QuestCompleteReq;
				summary.rmiName = RmiName_QuestCompleteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchAvailableStageReq has no arguments. Like the other bare requests, only the
		// sender and context reach the handler.
		case Common.PartyAutoMatchAvailableStageReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchAvailableStageReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchAvailableStageReq, RmiName_PartyAutoMatchAvailableStageReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchAvailableStageReq;
				summary.rmiName = RmiName_PartyAutoMatchAvailableStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchAvailableStageReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchAvailableStageReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchAvailableStageReq;
				summary.rmiName = RmiName_PartyAutoMatchAvailableStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// Both fields are same-width ints. An exchange of stageId and stageInstanceId by the
		// sender would decode without error and reach the handler swapped.
		case Common.PartyAutoMatchCreatePartyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 
			int stageId;
 			// The stage ID comes before the stage instance ID. Quick join uses the same layout.
 			global::Nettention.Proud.Marshaler.Read(msg, out stageId);

			int stageInstanceId;
 			global::Nettention.Proud.Marshaler.Read(msg, out stageInstanceId);


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchCreatePartyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += stageId.ToString() + ","; 

				paramText += stageInstanceId.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyAutoMatchCreatePartyReq, RmiName_PartyAutoMatchCreatePartyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchCreatePartyReq;
				summary.rmiName = RmiName_PartyAutoMatchCreatePartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchCreatePartyReq(remote,rmiContext, stageId, stageInstanceId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchCreatePartyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchCreatePartyReq;
				summary.rmiName = RmiName_PartyAutoMatchCreatePartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchPartyListReq has no arguments, so any filtering of the returned list has
		// to come from server-side state for remote.
		case Common.PartyAutoMatchPartyListReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchPartyListReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchPartyListReq, RmiName_PartyAutoMatchPartyListReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchPartyListReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// The party is chosen by this one Guid. No stage fields are read, unlike the create and
		// quick-join calls.
		case Common.PartyAutoMatchJoinPartyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid selectPartyId;
 			// The party to join is identified by a Guid.
 			global::Nettention.Proud.Marshaler.Read(msg, out selectPartyId);


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchJoinPartyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += selectPartyId.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyAutoMatchJoinPartyReq, RmiName_PartyAutoMatchJoinPartyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchJoinPartyReq;
				summary.rmiName = RmiName_PartyAutoMatchJoinPartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchJoinPartyReq(remote,rmiContext, selectPartyId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchJoinPartyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchJoinPartyReq;
				summary.rmiName = RmiName_PartyAutoMatchJoinPartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchQuickJoinReq decodes and notifies exactly like the create-party call. The
		// two differ only in the handler they reach.
		case Common.PartyAutoMatchQuickJoinReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 
			int stageId;
 			global::Nettention.Proud.Marshaler.Read(msg, out stageId);

			int stageInstanceId;
 			global::Nettention.Proud.Marshaler.Read(msg, out stageInstanceId);


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchQuickJoinReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += stageId.ToString() + ","; 

				paramText += stageInstanceId.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyAutoMatchQuickJoinReq, RmiName_PartyAutoMatchQuickJoinReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchQuickJoinReq;
				summary.rmiName = RmiName_PartyAutoMatchQuickJoinReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchQuickJoinReq(remote,rmiContext, stageId, stageInstanceId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchQuickJoinReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchQuickJoinReq;
				summary.rmiName = RmiName_PartyAutoMatchQuickJoinReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchLeavePartyReq names no party. The handler has only the sender to identify
		// which membership to end.
		case Common.PartyAutoMatchLeavePartyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchLeavePartyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchLeavePartyReq, RmiName_PartyAutoMatchLeavePartyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchLeavePartyReq;
				summary.rmiName = RmiName_PartyAutoMatchLeavePartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchLeavePartyReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchLeavePartyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchLeavePartyReq;
				summary.rmiName = RmiName_PartyAutoMatchLeavePartyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchStartStageReq has no arguments. The stage to start is not carried in this
		// message.
		case Common.PartyAutoMatchStartStageReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchStartStageReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchStartStageReq, RmiName_PartyAutoMatchStartStageReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchStartStageReq;
				summary.rmiName = RmiName_PartyAutoMatchStartStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchStartStageReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchStartStageReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchStartStageReq;
				summary.rmiName = RmiName_PartyAutoMatchStartStageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// Among the party auto-match calls this is the only one named Ack and the only one whose
		// argument is a bool.
		case Common.PartyAutoMatchStartStageAck : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			bool isEnd;
 			// The one bool argument is the isEnd flag.
 			global::Nettention.Proud.Marshaler.Read(msg, out isEnd);


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchStartStageAck); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += isEnd.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyAutoMatchStartStageAck, RmiName_PartyAutoMatchStartStageAck, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchStartStageAck;
				summary.rmiName = RmiName_PartyAutoMatchStartStageAck;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchStartStageAck(remote,rmiContext, isEnd);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchStartStageAck); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchStartStageAck;
				summary.rmiName = RmiName_PartyAutoMatchStartStageAck;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// CharacterMoveReq mixes two marshalers in one message, the non-Proud reader for the
		// Vector3 and Proud's for the float, int and long. Both advance the same ReadOffset, so
		// each must consume exactly the bytes its writer produced.
		case Common.CharacterMoveReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
						
			UnityEngine.Vector3 movevector;
				// The move vector is read with the Zenvavan marshaler. The scalars after it use
				// Proud's.
				global::Zenvavan.Marshaler.Read(msg, out movevector); 
			

			// _moveDirectionZone is a 32-bit float, read by the Proud marshaler straight after the
			// vector.
			float _moveDirectionZone;
 			global::Nettention.Proud.Marshaler.Read(msg, out _moveDirectionZone);

			// _moveActionState is a 32-bit int placed between the float and the long.
			int _moveActionState;
 			global::Nettention.Proud.Marshaler.Read(msg, out _moveActionState);

			long _allocatedTime;
 			// _allocatedTime is a 64-bit long. Reading it as an int would misalign nothing here
 			// only because it is the last field, but any field after it would be misread.
 			global::Nettention.Proud.Marshaler.Read(msg, out _allocatedTime);


			core.PostCheckReadMessage(msg, RmiName_CharacterMoveReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// Unity's Vector3.ToString yields a parenthesised, comma-separated form such as
				// "(1.0, 2.0, 3.0)". This text therefore holds more commas than there are
				// arguments.
				paramText += movevector.ToString() + ","; 

				// float.ToString() follows the current culture. Where that culture uses a comma as
				// the decimal mark, 1.5 prints as "1,5", which adds another comma to paramText.
				paramText += _moveDirectionZone.ToString() + ","; 

				paramText += _moveActionState.ToString() + ","; 

				paramText += _allocatedTime.ToString() + ","; 

				this.NotifyCallFromStub(Common.CharacterMoveReq, RmiName_CharacterMoveReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.CharacterMoveReq;
				summary.rmiName = RmiName_CharacterMoveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The four decoded values follow remote and rmiContext in wire order: vector,
			// direction, action state, then the 64-bit time.
			bool __ret = CharacterMoveReq(remote,rmiContext, movevector, _moveDirectionZone, _moveActionState, _allocatedTime);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_CharacterMoveReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.CharacterMoveReq;
				summary.rmiName = RmiName_CharacterMoveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// CharacterActionChangeReq reads an int, a Vector3 through the non-Proud marshaler, a
		// float and a long, in that order. It switches between the two marshalers twice within one
		// message.
		case Common.CharacterActionChangeReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			int _StateMachineIndex;
 			// The state machine index comes first, ahead of the position vector, unlike the move
 			// request, which starts with its vector.
 			global::Nettention.Proud.Marshaler.Read(msg, out _StateMachineIndex);
						
			UnityEngine.Vector3 _sync_position;
				global::Zenvavan.Marshaler.Read(msg, out _sync_position); 
			

			// _sync_angle is a 32-bit float and is printed with the same culture-dependent
			// float.ToString() as the move direction.
			float _sync_angle;
 			global::Nettention.Proud.Marshaler.Read(msg, out _sync_angle);

			// _allocatedTime is the last field here as in CharacterMoveReq, and it has the same
			// 64-bit width in both calls.
			long _allocatedTime;
 			global::Nettention.Proud.Marshaler.Read(msg, out _allocatedTime);


			core.PostCheckReadMessage(msg, RmiName_CharacterActionChangeReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += _StateMachineIndex.ToString() + ","; 

				paramText += _sync_position.ToString() + ","; 

				paramText += _sync_angle.ToString() + ","; 

				paramText += _allocatedTime.ToString() + ","; 

				this.NotifyCallFromStub(Common.CharacterActionChangeReq, RmiName_CharacterActionChangeReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.CharacterActionChangeReq;
				summary.rmiName = RmiName_CharacterActionChangeReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = CharacterActionChangeReq(remote,rmiContext, _StateMachineIndex, _sync_position, _sync_angle, _allocatedTime);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_CharacterActionChangeReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.CharacterActionChangeReq;
				summary.rmiName = RmiName_CharacterActionChangeReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemRepairCostReq carries no item selector. Whatever set of items the cost covers is
		// decided by the handler from state for remote.
		case Common.ItemRepairCostReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_ItemRepairCostReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.ItemRepairCostReq, RmiName_ItemRepairCostReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemRepairCostReq;
				summary.rmiName = RmiName_ItemRepairCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemRepairCostReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemRepairCostReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemRepairCostReq;
				summary.rmiName = RmiName_ItemRepairCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemRepairReq has the same empty body as the cost query, so the message itself does not
		// tie a repair to an earlier cost answer.
		case Common.ItemRepairReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_ItemRepairReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.ItemRepairReq, RmiName_ItemRepairReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemRepairReq;
				summary.rmiName = RmiName_ItemRepairReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemRepairReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemRepairReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemRepairReq;
				summary.rmiName = RmiName_ItemRepairReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// FriendUserSearchInfoReq carries one Proud-marshalled string. The stub does no trimming
		// or length checking, so the handler receives the name exactly as sent.
		case Common.FriendUserSearchInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string charName;
 			// Character names arrive as strings.
 			global::Nettention.Proud.Marshaler.Read(msg, out charName);


			core.PostCheckReadMessage(msg, RmiName_FriendUserSearchInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// string.ToString() returns the same instance, so the text is the name plus a
				// comma. A name that itself contains commas makes the fields in the log text
				// impossible to split reliably.
				paramText += charName.ToString() + ","; 

				this.NotifyCallFromStub(Common.FriendUserSearchInfoReq, RmiName_FriendUserSearchInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.FriendUserSearchInfoReq;
				summary.rmiName = RmiName_FriendUserSearchInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = FriendUserSearchInfoReq(remote,rmiContext, charName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.FriendUserSearchInfoReq;
				summary.rmiName = RmiName_FriendUserSearchInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// FriendAddReq has the same single-string layout as the search call. The two are told
		// apart only by the RMI ID.
		case Common.FriendAddReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string friendCharName;
 			global::Nettention.Proud.Marshaler.Read(msg, out friendCharName);


			core.PostCheckReadMessage(msg, RmiName_FriendAddReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += friendCharName.ToString() + ","; 

				this.NotifyCallFromStub(Common.FriendAddReq, RmiName_FriendAddReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.FriendAddReq;
				summary.rmiName = RmiName_FriendAddReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = FriendAddReq(remote,rmiContext, friendCharName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_FriendAddReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.FriendAddReq;
				summary.rmiName = RmiName_FriendAddReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// FriendAddAck reads a string and then a bool. bool.ToString() prints "True" or "False",
		// so a positive answer from a sender logs as the name followed by ",True,".
		case Common.FriendAddAck : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string fromCharName;
 			global::Nettention.Proud.Marshaler.Read(msg, out fromCharName);

			bool IsAnswer;
 			// The bool that follows the sender's name is the IsAnswer flag.
 			global::Nettention.Proud.Marshaler.Read(msg, out IsAnswer);


			core.PostCheckReadMessage(msg, RmiName_FriendAddAck); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += fromCharName.ToString() + ","; 

				paramText += IsAnswer.ToString() + ","; 

				this.NotifyCallFromStub(Common.FriendAddAck, RmiName_FriendAddAck, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.FriendAddAck;
				summary.rmiName = RmiName_FriendAddAck;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = FriendAddAck(remote,rmiContext, fromCharName, IsAnswer);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_FriendAddAck); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.FriendAddAck;
				summary.rmiName = RmiName_FriendAddAck;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// FriendDelReq carries only the character name. Any lookup of the friend record by that
		// name is done by the handler.
		case Common.FriendDelReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string delcharname;
 			global::Nettention.Proud.Marshaler.Read(msg, out delcharname);


			core.PostCheckReadMessage(msg, RmiName_FriendDelReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += delcharname.ToString() + ","; 

				this.NotifyCallFromStub(Common.FriendDelReq, RmiName_FriendDelReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.FriendDelReq;
				summary.rmiName = RmiName_FriendDelReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = FriendDelReq(remote,rmiContext, delcharname);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_FriendDelReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.FriendDelReq;
				summary.rmiName = RmiName_FriendDelReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemEnchantCostReq uses the slot-then-item byte pair shared by several item calls.
		case Common.ItemEnchantCostReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemEnchantCostReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += slotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemEnchantCostReq, RmiName_ItemEnchantCostReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemEnchantCostReq;
				summary.rmiName = RmiName_ItemEnchantCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemEnchantCostReq(remote,rmiContext, slotGroup, itemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCostReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemEnchantCostReq;
				summary.rmiName = RmiName_ItemEnchantCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemEnchantReq has four fields of two widths, two bytes for the source and two ints for
		// the destination. The sender must write them with exactly these widths, or every field
		// after the first mismatch shifts.
		case Common.ItemEnchantReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte fromSlotGroup;
 			// The source fields are bytes, but the destination fields are 32-bit ints. The sender
 			// must write them with the same widths.
 			global::Nettention.Proud.Marshaler.Read(msg, out fromSlotGroup);

			byte fromItemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out fromItemGroup);

			// Because the destination fields are ints, values above 255 pass through here even
			// though the matching source fields are limited to bytes.
			int toSlotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out toSlotGroup);

			int toItemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out toItemGroup);


			core.PostCheckReadMessage(msg, RmiName_ItemEnchantReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += fromSlotGroup.ToString() + ","; 

				paramText += fromItemGroup.ToString() + ","; 

				paramText += toSlotGroup.ToString() + ","; 

				paramText += toItemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemEnchantReq, RmiName_ItemEnchantReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemEnchantReq;
				summary.rmiName = RmiName_ItemEnchantReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// Mixed types reach the handler in read order: byte, byte, int, int.
			bool __ret = ItemEnchantReq(remote,rmiContext, fromSlotGroup, fromItemGroup, toSlotGroup, toItemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemEnchantReq;
				summary.rmiName = RmiName_ItemEnchantReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemEnchantRestoreCostReq has no arguments, so the item it prices is not named in the
		// message.
		case Common.ItemEnchantRestoreCostReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_ItemEnchantRestoreCostReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.ItemEnchantRestoreCostReq, RmiName_ItemEnchantRestoreCostReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemEnchantRestoreCostReq;
				summary.rmiName = RmiName_ItemEnchantRestoreCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemEnchantRestoreCostReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreCostReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemEnchantRestoreCostReq;
				summary.rmiName = RmiName_ItemEnchantRestoreCostReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemEnchantRestoreReq is argument-free like its cost query. It follows the same context,
		// check, notify, profile and call sequence with an empty paramText.
		case Common.ItemEnchantRestoreReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_ItemEnchantRestoreReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.ItemEnchantRestoreReq, RmiName_ItemEnchantRestoreReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemEnchantRestoreReq;
				summary.rmiName = RmiName_ItemEnchantRestoreReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemEnchantRestoreReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemEnchantRestoreReq;
				summary.rmiName = RmiName_ItemEnchantRestoreReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemEnchantCompleteReq carries nothing after the ID, so the enchant it completes is not
		// named in the message.
		case Common.ItemEnchantCompleteReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_ItemEnchantCompleteReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.ItemEnchantCompleteReq, RmiName_ItemEnchantCompleteReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemEnchantCompleteReq;
				summary.rmiName = RmiName_ItemEnchantCompleteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemEnchantCompleteReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCompleteReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemEnchantCompleteReq;
				summary.rmiName = RmiName_ItemEnchantCompleteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailOpenReq is argument-free. The mailbox it opens is implied by remote.
		case Common.MailOpenReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			


			core.PostCheckReadMessage(msg, RmiName_MailOpenReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.MailOpenReq, RmiName_MailOpenReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailOpenReq;
				summary.rmiName = RmiName_MailOpenReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailOpenReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailOpenReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailOpenReq;
				summary.rmiName = RmiName_MailOpenReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailDetachReq carries one Guid. MailDetachMoneyReq, MailDelReq and MailReadReq use the
		// same single-Guid layout.
		case Common.MailDetachReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid mailGuid;
 			// The mail is identified by a Guid.
 			global::Nettention.Proud.Marshaler.Read(msg, out mailGuid);


			core.PostCheckReadMessage(msg, RmiName_MailDetachReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += mailGuid.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailDetachReq, RmiName_MailDetachReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailDetachReq;
				summary.rmiName = RmiName_MailDetachReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailDetachReq(remote,rmiContext, mailGuid);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailDetachReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailDetachReq;
				summary.rmiName = RmiName_MailDetachReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailDetachMoneyReq decodes like MailDetachReq. Only the ID routes it to a different
		// handler.
		case Common.MailDetachMoneyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid mailGuid;
 			global::Nettention.Proud.Marshaler.Read(msg, out mailGuid);


			core.PostCheckReadMessage(msg, RmiName_MailDetachMoneyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += mailGuid.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailDetachMoneyReq, RmiName_MailDetachMoneyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailDetachMoneyReq;
				summary.rmiName = RmiName_MailDetachMoneyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailDetachMoneyReq(remote,rmiContext, mailGuid);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailDetachMoneyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailDetachMoneyReq;
				summary.rmiName = RmiName_MailDetachMoneyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailDetachItemReq reads two Guids of identical type, so a swap of mail and item IDs on
		// the sending side would not fail any read.
		case Common.MailDetachItemReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid mailId;
 			// The mail ID comes first, then the ID of the item to detach.
 			global::Nettention.Proud.Marshaler.Read(msg, out mailId);

			System.Guid itemId;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemId);


			core.PostCheckReadMessage(msg, RmiName_MailDetachItemReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += mailId.ToString() + ","; 

				paramText += itemId.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailDetachItemReq, RmiName_MailDetachItemReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailDetachItemReq;
				summary.rmiName = RmiName_MailDetachItemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailDetachItemReq(remote,rmiContext, mailId, itemId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailDetachItemReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailDetachItemReq;
				summary.rmiName = RmiName_MailDetachItemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailDelReq removes by one Guid, with the same layout as the other single-Guid mail
		// calls.
		case Common.MailDelReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid mailGuid;
 			global::Nettention.Proud.Marshaler.Read(msg, out mailGuid);


			core.PostCheckReadMessage(msg, RmiName_MailDelReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += mailGuid.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailDelReq, RmiName_MailDelReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailDelReq;
				summary.rmiName = RmiName_MailDelReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailDelReq(remote,rmiContext, mailGuid);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailDelReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailDelReq;
				summary.rmiName = RmiName_MailDelReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailDelAllReq carries no selector, so the handler has only the sender to decide which
		// mail is affected.
		case Common.MailDelAllReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_MailDelAllReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.MailDelAllReq, RmiName_MailDelAllReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailDelAllReq;
				summary.rmiName = RmiName_MailDelAllReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailDelAllReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailDelAllReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailDelAllReq;
				summary.rmiName = RmiName_MailDelAllReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailSendReq has the largest mixed layout in the mail group: three strings and an int
		// through Proud, then a List through the non-Proud marshaler, all on one ReadOffset.
		case Common.MailSendReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
						
			string receiverCharName;
 			// Wire order: receiver name, title, content, int money, then an item-slot list decoded
 			// by the Zenvavan marshaler.
 			global::Nettention.Proud.Marshaler.Read(msg, out receiverCharName); 
			
			// title follows the receiver name directly. Both are Proud strings, so their order on
			// the wire is the only thing that tells them apart.
			string title;
 			global::Nettention.Proud.Marshaler.Read(msg, out title); 
			
			string content;
 			global::Nettention.Proud.Marshaler.Read(msg, out content); 

			// money is a signed int. This stub does not reject negative amounts, so MailSendReq
			// receives them as written.
			int money;
 			global::Nettention.Proud.Marshaler.Read(msg, out money);
						
			// The list of CTabSlot is decoded entirely by the non-Proud reader, including however
			// it encodes the element count.
			System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> itemSlot;
				global::Zenvavan.Marshaler.Read(msg, out itemSlot); 
			

			core.PostCheckReadMessage(msg, RmiName_MailSendReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += receiverCharName.ToString() + ","; 

				paramText += title.ToString() + ","; 

				paramText += content.ToString() + ","; 

				paramText += money.ToString() + ","; 

				// List<T> does not override ToString, so this field logs as its full generic type
				// name, not the slots it holds.
				paramText += itemSlot.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailSendReq, RmiName_MailSendReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailSendReq;
				summary.rmiName = RmiName_MailSendReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// All five values reach the handler in wire order: receiver, title, content, money,
			// slots.
			bool __ret = MailSendReq(remote,rmiContext, receiverCharName, title, content, money, itemSlot);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailSendReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailSendReq;
				summary.rmiName = RmiName_MailSendReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MailReadReq has the same single-Guid layout as delete and detach.
		case Common.MailReadReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid mailGuid;
 			global::Nettention.Proud.Marshaler.Read(msg, out mailGuid);


			core.PostCheckReadMessage(msg, RmiName_MailReadReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += mailGuid.ToString() + ","; 

				this.NotifyCallFromStub(Common.MailReadReq, RmiName_MailReadReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MailReadReq;
				summary.rmiName = RmiName_MailReadReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MailReadReq(remote,rmiContext, mailGuid);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MailReadReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MailReadReq;
				summary.rmiName = RmiName_MailReadReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// DecompositionReq reads three bytes, so each of slot group, item group and jewel count is
		// capped at 255.
		case Common.DecompositionReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);

			byte jewelCount;
 			// The byte after the two group bytes is the jewel count.
 			global::Nettention.Proud.Marshaler.Read(msg, out jewelCount);


			core.PostCheckReadMessage(msg, RmiName_DecompositionReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += slotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				paramText += jewelCount.ToString() + ","; 

				this.NotifyCallFromStub(Common.DecompositionReq, RmiName_DecompositionReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.DecompositionReq;
				summary.rmiName = RmiName_DecompositionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = DecompositionReq(remote,rmiContext, slotGroup, itemGroup, jewelCount);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_DecompositionReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.DecompositionReq;
				summary.rmiName = RmiName_DecompositionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MakeSocketReq uses the standard slot-then-item byte pair.
		case Common.MakeSocketReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);


			core.PostCheckReadMessage(msg, RmiName_MakeSocketReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += slotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.MakeSocketReq, RmiName_MakeSocketReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MakeSocketReq;
				summary.rmiName = RmiName_MakeSocketReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MakeSocketReq(remote,rmiContext, slotGroup, itemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MakeSocketReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MakeSocketReq;
				summary.rmiName = RmiName_MakeSocketReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// TakeInGemReq puts two slot-group bytes before the item group, an order that differs from
		// the slot-then-item pair used by ItemSellReq.
		case Common.TakeInGemReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte fromSlotGroup;
 			// Wire order for this call is source slot group, destination slot group, item group.
 			global::Nettention.Proud.Marshaler.Read(msg, out fromSlotGroup);

			byte toSlotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out toSlotGroup);

			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);


			core.PostCheckReadMessage(msg, RmiName_TakeInGemReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += fromSlotGroup.ToString() + ","; 

				paramText += toSlotGroup.ToString() + ","; 

				paramText += itemGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.TakeInGemReq, RmiName_TakeInGemReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.TakeInGemReq;
				summary.rmiName = RmiName_TakeInGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = TakeInGemReq(remote,rmiContext, fromSlotGroup, toSlotGroup, itemGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_TakeInGemReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.TakeInGemReq;
				summary.rmiName = RmiName_TakeInGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// TakeOutGemReq's handler receives itemGroup first, matching its reversed read order.
		// Callers must not assume the usual slot-first parameter order.
		case Common.TakeOutGemReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte itemGroup;
 			// This call reads the item group before the slot group.
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_TakeOutGemReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += itemGroup.ToString() + ","; 

				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.TakeOutGemReq, RmiName_TakeOutGemReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.TakeOutGemReq;
				summary.rmiName = RmiName_TakeOutGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = TakeOutGemReq(remote,rmiContext, itemGroup, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_TakeOutGemReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.TakeOutGemReq;
				summary.rmiName = RmiName_TakeOutGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// DeleteGemReq keeps the item-then-slot order of TakeOutGemReq.
		case Common.DeleteGemReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte itemGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemGroup);

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_DeleteGemReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += itemGroup.ToString() + ","; 

				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.DeleteGemReq, RmiName_DeleteGemReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.DeleteGemReq;
				summary.rmiName = RmiName_DeleteGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// The reversed order holds in the handler arguments too, so DeleteGemReq's first byte
			// parameter is the item group.
			bool __ret = DeleteGemReq(remote,rmiContext, itemGroup, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_DeleteGemReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.DeleteGemReq;
				summary.rmiName = RmiName_DeleteGemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemProductionReq carries one int recipe ID. The stub does not check it against any
		// recipe set.
		case Common.ItemProductionReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int RecipePID;
 			global::Nettention.Proud.Marshaler.Read(msg, out RecipePID);


			core.PostCheckReadMessage(msg, RmiName_ItemProductionReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += RecipePID.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemProductionReq, RmiName_ItemProductionReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemProductionReq;
				summary.rmiName = RmiName_ItemProductionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemProductionReq(remote,rmiContext, RecipePID);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemProductionReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemProductionReq;
				summary.rmiName = RmiName_ItemProductionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// RareItemProductionReq reads two CTabSlot values, both decoded by the non-Proud
		// marshaler. The first must end exactly where the second begins.
		case Common.RareItemProductionReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
						
			global::Zenvavan.Common.Item.CTabSlot slot;
				// Two CTabSlot values in order: the source slot, then the result slot.
				global::Zenvavan.Marshaler.Read(msg, out slot); 
			
						
			// getSlot is read right after slot with the same reader, so the two share a layout and
			// are told apart only by position.
			global::Zenvavan.Common.Item.CTabSlot getSlot;
				global::Zenvavan.Marshaler.Read(msg, out getSlot); 
			

			core.PostCheckReadMessage(msg, RmiName_RareItemProductionReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += slot.ToString() + ","; 

				paramText += getSlot.ToString() + ","; 

				this.NotifyCallFromStub(Common.RareItemProductionReq, RmiName_RareItemProductionReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RareItemProductionReq;
				summary.rmiName = RmiName_RareItemProductionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = RareItemProductionReq(remote,rmiContext, slot, getSlot);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_RareItemProductionReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RareItemProductionReq;
				summary.rmiName = RmiName_RareItemProductionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ItemProductLevelUpReq carries one CTabSlot. Its bytes are fully consumed by the
		// non-Proud reader before the post-read check.
		case Common.ItemProductLevelUpReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
						
			global::Zenvavan.Common.Item.CTabSlot slot;
				global::Zenvavan.Marshaler.Read(msg, out slot); 
			


			core.PostCheckReadMessage(msg, RmiName_ItemProductLevelUpReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += slot.ToString() + ","; 

				this.NotifyCallFromStub(Common.ItemProductLevelUpReq, RmiName_ItemProductLevelUpReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ItemProductLevelUpReq;
				summary.rmiName = RmiName_ItemProductLevelUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ItemProductLevelUpReq(remote,rmiContext, slot);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ItemProductLevelUpReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ItemProductLevelUpReq;
				summary.rmiName = RmiName_ItemProductLevelUpReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ProductionImmediatelyInfoReq takes one byte slot index, so at most 256 production slots
		// are addressable.
		case Common.ProductionImmediatelyInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte ProductionSlotIndex;
 			// The production slot index is a byte.
 			global::Nettention.Proud.Marshaler.Read(msg, out ProductionSlotIndex);


			core.PostCheckReadMessage(msg, RmiName_ProductionImmediatelyInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += ProductionSlotIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.ProductionImmediatelyInfoReq, RmiName_ProductionImmediatelyInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ProductionImmediatelyInfoReq;
				summary.rmiName = RmiName_ProductionImmediatelyInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ProductionImmediatelyInfoReq(remote,rmiContext, ProductionSlotIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ProductionImmediatelyInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ProductionImmediatelyInfoReq;
				summary.rmiName = RmiName_ProductionImmediatelyInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ProductionImmediatelyReq has the same single-byte layout as its info query. The two
		// differ only in ID and handler.
		case Common.ProductionImmediatelyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte ProductionSlotIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out ProductionSlotIndex);


			core.PostCheckReadMessage(msg, RmiName_ProductionImmediatelyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += ProductionSlotIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.ProductionImmediatelyReq, RmiName_ProductionImmediatelyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ProductionImmediatelyReq;
				summary.rmiName = RmiName_ProductionImmediatelyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ProductionImmediatelyReq(remote,rmiContext, ProductionSlotIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ProductionImmediatelyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ProductionImmediatelyReq;
				summary.rmiName = RmiName_ProductionImmediatelyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// AvatarMountReq carries one int avatar ID. AvatarUnmountReq has the same layout.
		case Common.AvatarMountReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int avatarId;
 			global::Nettention.Proud.Marshaler.Read(msg, out avatarId);


			core.PostCheckReadMessage(msg, RmiName_AvatarMountReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += avatarId.ToString() + ","; 

				this.NotifyCallFromStub(Common.AvatarMountReq, RmiName_AvatarMountReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.AvatarMountReq;
				summary.rmiName = RmiName_AvatarMountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = AvatarMountReq(remote,rmiContext, avatarId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_AvatarMountReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.AvatarMountReq;
				summary.rmiName = RmiName_AvatarMountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// AvatarUnmountReq decodes like the mount call, and only the RMI ID chooses the direction.
		case Common.AvatarUnmountReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int avatarId;
 			global::Nettention.Proud.Marshaler.Read(msg, out avatarId);


			core.PostCheckReadMessage(msg, RmiName_AvatarUnmountReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += avatarId.ToString() + ","; 

				this.NotifyCallFromStub(Common.AvatarUnmountReq, RmiName_AvatarUnmountReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.AvatarUnmountReq;
				summary.rmiName = RmiName_AvatarUnmountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = AvatarUnmountReq(remote,rmiContext, avatarId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_AvatarUnmountReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.AvatarUnmountReq;
				summary.rmiName = RmiName_AvatarUnmountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopGoodsListReq takes only a byte shop type.
		case Common.ShopGoodsListReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte shopType;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopType);


			core.PostCheckReadMessage(msg, RmiName_ShopGoodsListReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopType.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopGoodsListReq, RmiName_ShopGoodsListReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopGoodsListReq;
				summary.rmiName = RmiName_ShopGoodsListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopGoodsListReq(remote,rmiContext, shopType);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopGoodsListReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopGoodsListReq;
				summary.rmiName = RmiName_ShopGoodsListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopNpcGoodsListReq extends the goods-list layout with an int in front. A sender that
		// dropped that int would have its shop type read as the low part of an int, and the rest
		// would fail.
		case Common.ShopNpcGoodsListReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int npcUniqueID;
 			// The NPC's unique ID is an int that precedes the byte shop type.
 			global::Nettention.Proud.Marshaler.Read(msg, out npcUniqueID);

			byte shopType;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopType);


			core.PostCheckReadMessage(msg, RmiName_ShopNpcGoodsListReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += npcUniqueID.ToString() + ","; 

				paramText += shopType.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopNpcGoodsListReq, RmiName_ShopNpcGoodsListReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopNpcGoodsListReq;
				summary.rmiName = RmiName_ShopNpcGoodsListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopNpcGoodsListReq(remote,rmiContext, npcUniqueID, shopType);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopNpcGoodsListReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopNpcGoodsListReq;
				summary.rmiName = RmiName_ShopNpcGoodsListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopBuyItemReq carries one int shop index. The avatar and premium purchases use the same
		// layout.
		case Common.ShopBuyItemReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);


			core.PostCheckReadMessage(msg, RmiName_ShopBuyItemReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopBuyItemReq, RmiName_ShopBuyItemReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopBuyItemReq;
				summary.rmiName = RmiName_ShopBuyItemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopBuyItemReq(remote,rmiContext, shopIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopBuyItemReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopBuyItemReq;
				summary.rmiName = RmiName_ShopBuyItemReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopBuyAvatarReq decodes the same single int as ShopBuyItemReq. Only the ID routes it
		// differently.
		case Common.ShopBuyAvatarReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);


			core.PostCheckReadMessage(msg, RmiName_ShopBuyAvatarReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopBuyAvatarReq, RmiName_ShopBuyAvatarReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopBuyAvatarReq;
				summary.rmiName = RmiName_ShopBuyAvatarReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopBuyAvatarReq(remote,rmiContext, shopIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopBuyAvatarReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopBuyAvatarReq;
				summary.rmiName = RmiName_ShopBuyAvatarReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopBuyPremiumReq is the third single-int purchase call. The index passes through
		// unchecked.
		case Common.ShopBuyPremiumReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);


			core.PostCheckReadMessage(msg, RmiName_ShopBuyPremiumReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopBuyPremiumReq, RmiName_ShopBuyPremiumReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopBuyPremiumReq;
				summary.rmiName = RmiName_ShopBuyPremiumReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopBuyPremiumReq(remote,rmiContext, shopIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopBuyPremiumReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopBuyPremiumReq;
				summary.rmiName = RmiName_ShopBuyPremiumReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// RandomChestOpenReq carries one int chest index. Extract and close use the same layout.
		case Common.RandomChestOpenReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int chestIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out chestIndex);


			core.PostCheckReadMessage(msg, RmiName_RandomChestOpenReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += chestIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.RandomChestOpenReq, RmiName_RandomChestOpenReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RandomChestOpenReq;
				summary.rmiName = RmiName_RandomChestOpenReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = RandomChestOpenReq(remote,rmiContext, chestIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_RandomChestOpenReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RandomChestOpenReq;
				summary.rmiName = RmiName_RandomChestOpenReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// RandomChestExtractReq decodes exactly like the open call. The chest index is the only
		// link between the two messages.
		case Common.RandomChestExtractReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int chestIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out chestIndex);


			core.PostCheckReadMessage(msg, RmiName_RandomChestExtractReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += chestIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.RandomChestExtractReq, RmiName_RandomChestExtractReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RandomChestExtractReq;
				summary.rmiName = RmiName_RandomChestExtractReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = RandomChestExtractReq(remote,rmiContext, chestIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_RandomChestExtractReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RandomChestExtractReq;
				summary.rmiName = RmiName_RandomChestExtractReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// RandomChestCloseReq is the last of the three single-int chest calls.
		case Common.RandomChestCloseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int chestIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out chestIndex);


			core.PostCheckReadMessage(msg, RmiName_RandomChestCloseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += chestIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.RandomChestCloseReq, RmiName_RandomChestCloseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RandomChestCloseReq;
				summary.rmiName = RmiName_RandomChestCloseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = RandomChestCloseReq(remote,rmiContext, chestIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_RandomChestCloseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RandomChestCloseReq;
				summary.rmiName = RmiName_RandomChestCloseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyInviteReq carries only the target character name, as a Proud string.
		case Common.PartyInviteReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string charname;
 			global::Nettention.Proud.Marshaler.Read(msg, out charname);


			core.PostCheckReadMessage(msg, RmiName_PartyInviteReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += charname.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyInviteReq, RmiName_PartyInviteReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyInviteReq;
				summary.rmiName = RmiName_PartyInviteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyInviteReq(remote,rmiContext, charname);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyInviteReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyInviteReq;
				summary.rmiName = RmiName_PartyInviteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyInviteDecideReq reads a string then a byte. The decision byte is passed on raw, so
		// any mapping of its values belongs to the handler.
		case Common.PartyInviteDecideReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
			

			string fromName;
 			global::Nettention.Proud.Marshaler.Read(msg, out fromName);

			byte decision;
 			// A byte decision code follows the inviter's name. The PvP invite decision uses the
 			// same layout.
 			global::Nettention.Proud.Marshaler.Read(msg, out decision);


			core.PostCheckReadMessage(msg, RmiName_PartyInviteDecideReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += fromName.ToString() + ","; 

				paramText += decision.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyInviteDecideReq, RmiName_PartyInviteDecideReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyInviteDecideReq;
				summary.rmiName = RmiName_PartyInviteDecideReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyInviteDecideReq(remote,rmiContext, fromName, decision);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyInviteDecideReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyInviteDecideReq;
				summary.rmiName = RmiName_PartyInviteDecideReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyLeaveReq carries a name, so the member leaving is named by the message rather than
		// taken from remote. The handler decides how those two relate.
		case Common.PartyLeaveReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string leaveName;
 			global::Nettention.Proud.Marshaler.Read(msg, out leaveName);


			core.PostCheckReadMessage(msg, RmiName_PartyLeaveReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += leaveName.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyLeaveReq, RmiName_PartyLeaveReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyLeaveReq;
				summary.rmiName = RmiName_PartyLeaveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyLeaveReq(remote,rmiContext, leaveName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyLeaveReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyLeaveReq;
				summary.rmiName = RmiName_PartyLeaveReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyStartPopupReq reads two same-width ints, stage then instance, which is the same int
		// pair as the auto-match create call.
		case Common.PartyStartPopupReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			int stage;
 			global::Nettention.Proud.Marshaler.Read(msg, out stage);

			int instance;
 			global::Nettention.Proud.Marshaler.Read(msg, out instance);


			core.PostCheckReadMessage(msg, RmiName_PartyStartPopupReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += stage.ToString() + ","; 

				paramText += instance.ToString() + ","; 

				this.NotifyCallFromStub(Common.PartyStartPopupReq, RmiName_PartyStartPopupReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyStartPopupReq;
				summary.rmiName = RmiName_PartyStartPopupReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyStartPopupReq(remote,rmiContext, stage, instance);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyStartPopupReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyStartPopupReq;
				summary.rmiName = RmiName_PartyStartPopupReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyStartAcceptReq has no arguments. Which popup it accepts is not carried in the
		// message.
		case Common.PartyStartAcceptReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyStartAcceptReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyStartAcceptReq, RmiName_PartyStartAcceptReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyStartAcceptReq;
				summary.rmiName = RmiName_PartyStartAcceptReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyStartAcceptReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyStartAcceptReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyStartAcceptReq;
				summary.rmiName = RmiName_PartyStartAcceptReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PremiumDaliyItemRecvReq is argument-free. The name is used unchanged in every constant
		// and call.
		case Common.PremiumDaliyItemRecvReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PremiumDaliyItemRecvReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PremiumDaliyItemRecvReq, RmiName_PremiumDaliyItemRecvReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PremiumDaliyItemRecvReq;
				summary.rmiName = RmiName_PremiumDaliyItemRecvReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PremiumDaliyItemRecvReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PremiumDaliyItemRecvReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PremiumDaliyItemRecvReq;
				summary.rmiName = RmiName_PremiumDaliyItemRecvReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargeDiaReq, ChargeGoldReq, ChargeStaminaReq, ChargeCoinReq and ChargePotionReq all
		// read one signed int. The stub passes negative or zero amounts through as sent.
		case Common.ChargeDiaReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int dia;
 			// Each charge request carries a single int amount, which is passed to the handler as
 			// received.
 			global::Nettention.Proud.Marshaler.Read(msg, out dia);


			core.PostCheckReadMessage(msg, RmiName_ChargeDiaReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += dia.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargeDiaReq, RmiName_ChargeDiaReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargeDiaReq;
				summary.rmiName = RmiName_ChargeDiaReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargeDiaReq(remote,rmiContext, dia);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargeDiaReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargeDiaReq;
				summary.rmiName = RmiName_ChargeDiaReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargeGoldReq repeats the single-int charge layout. With gold 500 the notification text
		// is "500,".
		case Common.ChargeGoldReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int gold;
 			global::Nettention.Proud.Marshaler.Read(msg, out gold);


			core.PostCheckReadMessage(msg, RmiName_ChargeGoldReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += gold.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargeGoldReq, RmiName_ChargeGoldReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargeGoldReq;
				summary.rmiName = RmiName_ChargeGoldReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargeGoldReq(remote,rmiContext, gold);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargeGoldReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargeGoldReq;
				summary.rmiName = RmiName_ChargeGoldReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargeStaminaReq's int is named staminaGage and is treated like every other charge
		// amount.
		case Common.ChargeStaminaReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int staminaGage;
 			global::Nettention.Proud.Marshaler.Read(msg, out staminaGage);


			core.PostCheckReadMessage(msg, RmiName_ChargeStaminaReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += staminaGage.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargeStaminaReq, RmiName_ChargeStaminaReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargeStaminaReq;
				summary.rmiName = RmiName_ChargeStaminaReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargeStaminaReq(remote,rmiContext, staminaGage);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargeStaminaReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargeStaminaReq;
				summary.rmiName = RmiName_ChargeStaminaReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargeCoinReq is another single-int charge call and applies no bounds in this stub.
		case Common.ChargeCoinReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int coin;
 			global::Nettention.Proud.Marshaler.Read(msg, out coin);


			core.PostCheckReadMessage(msg, RmiName_ChargeCoinReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += coin.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargeCoinReq, RmiName_ChargeCoinReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargeCoinReq;
				summary.rmiName = RmiName_ChargeCoinReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargeCoinReq(remote,rmiContext, coin);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargeCoinReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargeCoinReq;
				summary.rmiName = RmiName_ChargeCoinReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargePotionReq ends the group of single-int charge calls. Its repurchase variant
		// further down has a different two-field layout.
		case Common.ChargePotionReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int potion;
 			global::Nettention.Proud.Marshaler.Read(msg, out potion);


			core.PostCheckReadMessage(msg, RmiName_ChargePotionReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += potion.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargePotionReq, RmiName_ChargePotionReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargePotionReq;
				summary.rmiName = RmiName_ChargePotionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargePotionReq(remote,rmiContext, potion);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargePotionReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargePotionReq;
				summary.rmiName = RmiName_ChargePotionReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ClientAliveSync carries one 64-bit tick. The stub only forwards it and keeps no timing
		// state of its own.
		case Common.ClientAliveSync : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			long _SyncTick;
 			// The sync tick is a 64-bit long.
 			global::Nettention.Proud.Marshaler.Read(msg, out _SyncTick);


			core.PostCheckReadMessage(msg, RmiName_ClientAliveSync); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += _SyncTick.ToString() + ","; 

				this.NotifyCallFromStub(Common.ClientAliveSync, RmiName_ClientAliveSync, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ClientAliveSync;
				summary.rmiName = RmiName_ClientAliveSync;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ClientAliveSync(remote,rmiContext, _SyncTick);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ClientAliveSync); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ClientAliveSync;
				summary.rmiName = RmiName_ClientAliveSync;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ClientPauseSync reads a single bool.
		case Common.ClientPauseSync : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			bool _Pause;
 			global::Nettention.Proud.Marshaler.Read(msg, out _Pause);


			core.PostCheckReadMessage(msg, RmiName_ClientPauseSync); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				// bool.ToString() gives "True" or "False", so the notification text is "True," or
				// "False,".
				paramText += _Pause.ToString() + ","; 

				this.NotifyCallFromStub(Common.ClientPauseSync, RmiName_ClientPauseSync, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ClientPauseSync;
				summary.rmiName = RmiName_ClientPauseSync;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ClientPauseSync(remote,rmiContext, _Pause);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ClientPauseSync); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ClientPauseSync;
				summary.rmiName = RmiName_ClientPauseSync;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// SkillInitialize has no arguments, so nothing in the message limits which skills it
		// applies to.
		case Common.SkillInitialize : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_SkillInitialize); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.SkillInitialize, RmiName_SkillInitialize, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.SkillInitialize;
				summary.rmiName = RmiName_SkillInitialize;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = SkillInitialize(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_SkillInitialize); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.SkillInitialize;
				summary.rmiName = RmiName_SkillInitialize;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// InAppPurchaseReq carries one int product index. The result call repeats that index next
		// to its transaction data.
		case Common.InAppPurchaseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
			
			int productIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out productIndex);


			core.PostCheckReadMessage(msg, RmiName_InAppPurchaseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += productIndex.ToString() + ","; 

				this.NotifyCallFromStub(Common.InAppPurchaseReq, RmiName_InAppPurchaseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.InAppPurchaseReq;
				summary.rmiName = RmiName_InAppPurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = InAppPurchaseReq(remote,rmiContext, productIndex);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.InAppPurchaseReq;
				summary.rmiName = RmiName_InAppPurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// InAppPurchaseResultReq reads a long, an int and three strings. A width mismatch in
		// either of the first two fields would shift every string after it.
		case Common.InAppPurchaseResultReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Int64 transactionId;
 			// Wire order: Int64 transaction ID, int product index, then the receipt, signature and
 			// product ID strings.
 			global::Nettention.Proud.Marshaler.Read(msg, out transactionId);

			int productIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out productIndex);

			// receipt, signature and productId are all Proud strings read back to back, so only
			// their position tells them apart.
			string receipt;
 			global::Nettention.Proud.Marshaler.Read(msg, out receipt);

			string signature;
 			global::Nettention.Proud.Marshaler.Read(msg, out signature);

			string productId;
 			global::Nettention.Proud.Marshaler.Read(msg, out productId);


			core.PostCheckReadMessage(msg, RmiName_InAppPurchaseResultReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += transactionId.ToString() + ","; 

				paramText += productIndex.ToString() + ","; 

				// The receipt and signature are copied verbatim into the notification text
				// whenever notification is on.
				paramText += receipt.ToString() + ","; 

				paramText += signature.ToString() + ","; 

				paramText += productId.ToString() + ","; 

				this.NotifyCallFromStub(Common.InAppPurchaseResultReq, RmiName_InAppPurchaseResultReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.InAppPurchaseResultReq;
				summary.rmiName = RmiName_InAppPurchaseResultReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// All five purchase values reach the handler in wire order. The stub does no checking
			// of them.
			bool __ret = InAppPurchaseResultReq(remote,rmiContext, transactionId, productIndex, receipt, signature, productId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseResultReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.InAppPurchaseResultReq;
				summary.rmiName = RmiName_InAppPurchaseResultReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// BoostSlotBuyReq carries no arguments.
		case Common.BoostSlotBuyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_BoostSlotBuyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.BoostSlotBuyReq, RmiName_BoostSlotBuyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.BoostSlotBuyReq;
				summary.rmiName = RmiName_BoostSlotBuyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = BoostSlotBuyReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_BoostSlotBuyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.BoostSlotBuyReq;
				summary.rmiName = RmiName_BoostSlotBuyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// NoticeReq carries no arguments.
		case Common.NoticeReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_NoticeReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.NoticeReq, RmiName_NoticeReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.NoticeReq;
				summary.rmiName = RmiName_NoticeReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = NoticeReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_NoticeReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.NoticeReq;
				summary.rmiName = RmiName_NoticeReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// LobbyListReq carries no arguments.
		case Common.LobbyListReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_LobbyListReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.LobbyListReq, RmiName_LobbyListReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.LobbyListReq;
				summary.rmiName = RmiName_LobbyListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = LobbyListReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_LobbyListReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.LobbyListReq;
				summary.rmiName = RmiName_LobbyListReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// LobbyMigrationReq names its target lobby with one string, unlike TownMigrationReq, which
		// uses an int and a byte.
		case Common.LobbyMigrationReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string lobbyName;
 			global::Nettention.Proud.Marshaler.Read(msg, out lobbyName);


			core.PostCheckReadMessage(msg, RmiName_LobbyMigrationReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += lobbyName.ToString() + ","; 

				this.NotifyCallFromStub(Common.LobbyMigrationReq, RmiName_LobbyMigrationReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.LobbyMigrationReq;
				summary.rmiName = RmiName_LobbyMigrationReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = LobbyMigrationReq(remote,rmiContext, lobbyName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_LobbyMigrationReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.LobbyMigrationReq;
				summary.rmiName = RmiName_LobbyMigrationReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PremiumDaliyItemCountReq is argument-free, like its receive counterpart above.
		case Common.PremiumDaliyItemCountReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PremiumDaliyItemCountReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PremiumDaliyItemCountReq, RmiName_PremiumDaliyItemCountReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PremiumDaliyItemCountReq;
				summary.rmiName = RmiName_PremiumDaliyItemCountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PremiumDaliyItemCountReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PremiumDaliyItemCountReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PremiumDaliyItemCountReq;
				summary.rmiName = RmiName_PremiumDaliyItemCountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopBuyItemRepurchaseReq reads an int shop index followed by a Guid.
		case Common.ShopBuyItemRepurchaseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);

			System.Guid itemId;
 			// The shop index comes first, then the item Guid. The two repurchase calls below share
 			// this layout.
 			global::Nettention.Proud.Marshaler.Read(msg, out itemId);


			core.PostCheckReadMessage(msg, RmiName_ShopBuyItemRepurchaseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				paramText += itemId.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopBuyItemRepurchaseReq, RmiName_ShopBuyItemRepurchaseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopBuyItemRepurchaseReq;
				summary.rmiName = RmiName_ShopBuyItemRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopBuyItemRepurchaseReq(remote,rmiContext, shopIndex, itemId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopBuyItemRepurchaseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopBuyItemRepurchaseReq;
				summary.rmiName = RmiName_ShopBuyItemRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ShopBuyPremiumRepurchaseReq decodes the same int-plus-Guid pair as the item repurchase.
		case Common.ShopBuyPremiumRepurchaseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);

			System.Guid itemId;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemId);


			core.PostCheckReadMessage(msg, RmiName_ShopBuyPremiumRepurchaseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				paramText += itemId.ToString() + ","; 

				this.NotifyCallFromStub(Common.ShopBuyPremiumRepurchaseReq, RmiName_ShopBuyPremiumRepurchaseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ShopBuyPremiumRepurchaseReq;
				summary.rmiName = RmiName_ShopBuyPremiumRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ShopBuyPremiumRepurchaseReq(remote,rmiContext, shopIndex, itemId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ShopBuyPremiumRepurchaseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ShopBuyPremiumRepurchaseReq;
				summary.rmiName = RmiName_ShopBuyPremiumRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// ChargePotionRepurchaseReq uses the int-plus-Guid repurchase layout, not the single int
		// of ChargePotionReq.
		case Common.ChargePotionRepurchaseReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int shopIndex;
 			global::Nettention.Proud.Marshaler.Read(msg, out shopIndex);

			System.Guid itemId;
 			global::Nettention.Proud.Marshaler.Read(msg, out itemId);


			core.PostCheckReadMessage(msg, RmiName_ChargePotionRepurchaseReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += shopIndex.ToString() + ","; 

				paramText += itemId.ToString() + ","; 

				this.NotifyCallFromStub(Common.ChargePotionRepurchaseReq, RmiName_ChargePotionRepurchaseReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.ChargePotionRepurchaseReq;
				summary.rmiName = RmiName_ChargePotionRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = ChargePotionRepurchaseReq(remote,rmiContext, shopIndex, itemId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_ChargePotionRepurchaseReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.ChargePotionRepurchaseReq;
				summary.rmiName = RmiName_ChargePotionRepurchaseReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// InventorySlotBuyReq carries only a byte slot group.
		case Common.InventorySlotBuyReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte slotGroup;
 			global::Nettention.Proud.Marshaler.Read(msg, out slotGroup);


			core.PostCheckReadMessage(msg, RmiName_InventorySlotBuyReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += slotGroup.ToString() + ","; 

				this.NotifyCallFromStub(Common.InventorySlotBuyReq, RmiName_InventorySlotBuyReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.InventorySlotBuyReq;
				summary.rmiName = RmiName_InventorySlotBuyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = InventorySlotBuyReq(remote,rmiContext, slotGroup);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_InventorySlotBuyReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.InventorySlotBuyReq;
				summary.rmiName = RmiName_InventorySlotBuyReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// MarketReviewRewardReq has no arguments.
		case Common.MarketReviewRewardReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_MarketReviewRewardReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.MarketReviewRewardReq, RmiName_MarketReviewRewardReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.MarketReviewRewardReq;
				summary.rmiName = RmiName_MarketReviewRewardReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = MarketReviewRewardReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_MarketReviewRewardReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.MarketReviewRewardReq;
				summary.rmiName = RmiName_MarketReviewRewardReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// FriendRecommendCountReq has no arguments.
		case Common.FriendRecommendCountReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_FriendRecommendCountReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.FriendRecommendCountReq, RmiName_FriendRecommendCountReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.FriendRecommendCountReq;
				summary.rmiName = RmiName_FriendRecommendCountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = FriendRecommendCountReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_FriendRecommendCountReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.FriendRecommendCountReq;
				summary.rmiName = RmiName_FriendRecommendCountReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// UseCouponReq carries the coupon as a Proud string, passed on without trimming or case
		// changes.
		case Common.UseCouponReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string coupon;
 			global::Nettention.Proud.Marshaler.Read(msg, out coupon);


			core.PostCheckReadMessage(msg, RmiName_UseCouponReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += coupon.ToString() + ","; 

				this.NotifyCallFromStub(Common.UseCouponReq, RmiName_UseCouponReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.UseCouponReq;
				summary.rmiName = RmiName_UseCouponReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = UseCouponReq(remote,rmiContext, coupon);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_UseCouponReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.UseCouponReq;
				summary.rmiName = RmiName_UseCouponReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// TutorialRewardReq carries one int boxType, forwarded unchecked.
		case Common.TutorialRewardReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			int boxType;
 			global::Nettention.Proud.Marshaler.Read(msg, out boxType);


			core.PostCheckReadMessage(msg, RmiName_TutorialRewardReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += boxType.ToString() + ","; 

				this.NotifyCallFromStub(Common.TutorialRewardReq, RmiName_TutorialRewardReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.TutorialRewardReq;
				summary.rmiName = RmiName_TutorialRewardReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = TutorialRewardReq(remote,rmiContext, boxType);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_TutorialRewardReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.TutorialRewardReq;
				summary.rmiName = RmiName_TutorialRewardReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// UseLanguageReq carries a single byte, so at most 256 distinct language codes fit.
		case Common.UseLanguageReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			byte Language;
 			global::Nettention.Proud.Marshaler.Read(msg, out Language);


			core.PostCheckReadMessage(msg, RmiName_UseLanguageReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += Language.ToString() + ","; 

				this.NotifyCallFromStub(Common.UseLanguageReq, RmiName_UseLanguageReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.UseLanguageReq;
				summary.rmiName = RmiName_UseLanguageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = UseLanguageReq(remote,rmiContext, Language);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_UseLanguageReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.UseLanguageReq;
				summary.rmiName = RmiName_UseLanguageReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// RequestAlive carries no payload, unlike ClientAliveSync, which sends a tick.
		case Common.RequestAlive : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_RequestAlive); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.RequestAlive, RmiName_RequestAlive, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.RequestAlive;
				summary.rmiName = RmiName_RequestAlive;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = RequestAlive(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_RequestAlive); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.RequestAlive;
				summary.rmiName = RmiName_RequestAlive;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchPartyListBroadcastRegistReq is argument-free. Identifiers keep the Regist
		// spelling and must match it exactly.
		case Common.PartyAutoMatchPartyListBroadcastRegistReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchPartyListBroadcastRegistReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchPartyListBroadcastRegistReq, RmiName_PartyAutoMatchPartyListBroadcastRegistReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListBroadcastRegistReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListBroadcastRegistReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchPartyListBroadcastRegistReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListBroadcastRegistReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListBroadcastRegistReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListBroadcastRegistReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PartyAutoMatchPartyListBroadcastUnregistReq is the argument-free counterpart of the
		// register call.
		case Common.PartyAutoMatchPartyListBroadcastUnregistReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PartyAutoMatchPartyListBroadcastUnregistReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PartyAutoMatchPartyListBroadcastUnregistReq, RmiName_PartyAutoMatchPartyListBroadcastUnregistReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListBroadcastUnregistReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PartyAutoMatchPartyListBroadcastUnregistReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListBroadcastUnregistReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistReq;
				summary.rmiName = RmiName_PartyAutoMatchPartyListBroadcastUnregistReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// CPIGiftReq carries a single string. The stub does not parse its format.
		case Common.CPIGiftReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string giftUUID;
 			// The gift UUID arrives as a string, not as a Guid.
 			global::Nettention.Proud.Marshaler.Read(msg, out giftUUID);


			core.PostCheckReadMessage(msg, RmiName_CPIGiftReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += giftUUID.ToString() + ","; 

				this.NotifyCallFromStub(Common.CPIGiftReq, RmiName_CPIGiftReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.CPIGiftReq;
				summary.rmiName = RmiName_CPIGiftReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = CPIGiftReq(remote,rmiContext, giftUUID);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_CPIGiftReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.CPIGiftReq;
				summary.rmiName = RmiName_CPIGiftReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PvpRankingMyInfoReq has no arguments.
		case Common.PvpRankingMyInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_PvpRankingMyInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.PvpRankingMyInfoReq, RmiName_PvpRankingMyInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PvpRankingMyInfoReq;
				summary.rmiName = RmiName_PvpRankingMyInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PvpRankingMyInfoReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PvpRankingMyInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PvpRankingMyInfoReq;
				summary.rmiName = RmiName_PvpRankingMyInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PvpRankingInfoReq reads byte, byte, int, int. The two bytes and the two ints could each
		// be swapped within their pair without any read failing.
		case Common.PvpRankingInfoReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			byte rankType;
 			// Two bytes, the rank type and job type, come before two ints, the index and count.
 			global::Nettention.Proud.Marshaler.Read(msg, out rankType);

			byte jobType;
 			global::Nettention.Proud.Marshaler.Read(msg, out jobType);

			int index;
 			global::Nettention.Proud.Marshaler.Read(msg, out index);

			int count;
 			global::Nettention.Proud.Marshaler.Read(msg, out count);


			core.PostCheckReadMessage(msg, RmiName_PvpRankingInfoReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += rankType.ToString() + ","; 

				paramText += jobType.ToString() + ","; 

				paramText += index.ToString() + ","; 

				// With rankType 1, jobType 0, index 20 and count 10 the notification text is
				// "1,0,20,10,".
				paramText += count.ToString() + ","; 

				this.NotifyCallFromStub(Common.PvpRankingInfoReq, RmiName_PvpRankingInfoReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PvpRankingInfoReq;
				summary.rmiName = RmiName_PvpRankingInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PvpRankingInfoReq(remote,rmiContext, rankType, jobType, index, count);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PvpRankingInfoReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PvpRankingInfoReq;
				summary.rmiName = RmiName_PvpRankingInfoReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PvpRankingInfoDetailReq reads one Guid.
		case Common.PvpRankingInfoDetailReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			System.Guid charId;
 			// The character is identified by a Guid.
 			global::Nettention.Proud.Marshaler.Read(msg, out charId);


			core.PostCheckReadMessage(msg, RmiName_PvpRankingInfoDetailReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += charId.ToString() + ","; 

				this.NotifyCallFromStub(Common.PvpRankingInfoDetailReq, RmiName_PvpRankingInfoDetailReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PvpRankingInfoDetailReq;
				summary.rmiName = RmiName_PvpRankingInfoDetailReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PvpRankingInfoDetailReq(remote,rmiContext, charId);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PvpRankingInfoDetailReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PvpRankingInfoDetailReq;
				summary.rmiName = RmiName_PvpRankingInfoDetailReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PvpMatchInviteReq has the same single-name layout as PartyInviteReq.
		case Common.PvpMatchInviteReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			

			string charName;
 			global::Nettention.Proud.Marshaler.Read(msg, out charName);


			core.PostCheckReadMessage(msg, RmiName_PvpMatchInviteReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				paramText += charName.ToString() + ","; 

				this.NotifyCallFromStub(Common.PvpMatchInviteReq, RmiName_PvpMatchInviteReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PvpMatchInviteReq;
				summary.rmiName = RmiName_PvpMatchInviteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PvpMatchInviteReq(remote,rmiContext, charName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PvpMatchInviteReq;
				summary.rmiName = RmiName_PvpMatchInviteReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PvpMatchInviteDecideReq carries the inviter's name and a raw decision byte.
		case Common.PvpMatchInviteDecideReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			string fromName;
 			global::Nettention.Proud.Marshaler.Read(msg, out fromName);

			byte decision;
 			global::Nettention.Proud.Marshaler.Read(msg, out decision);


			core.PostCheckReadMessage(msg, RmiName_PvpMatchInviteDecideReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += fromName.ToString() + ","; 

				paramText += decision.ToString() + ","; 

				this.NotifyCallFromStub(Common.PvpMatchInviteDecideReq, RmiName_PvpMatchInviteDecideReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PvpMatchInviteDecideReq;
				summary.rmiName = RmiName_PvpMatchInviteDecideReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = PvpMatchInviteDecideReq(remote,rmiContext, fromName, decision);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteDecideReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PvpMatchInviteDecideReq;
				summary.rmiName = RmiName_PvpMatchInviteDecideReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// CreatePvPReq carries no arguments.
		case Common.CreatePvPReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			 


			core.PostCheckReadMessage(msg, RmiName_CreatePvPReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
 
				this.NotifyCallFromStub(Common.CreatePvPReq, RmiName_CreatePvPReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.CreatePvPReq;
				summary.rmiName = RmiName_CreatePvPReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			bool __ret = CreatePvPReq(remote,rmiContext);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_CreatePvPReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.CreatePvPReq;
				summary.rmiName = RmiName_CreatePvPReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// PurchaseLogReq reads string, float, string.
		case Common.PurchaseLogReq : {
			global::Nettention.Proud.RmiContext rmiContext = new global::Nettention.Proud.RmiContext(); 
			rmiContext.sentFrom = pa.RemoteHostID; 
			rmiContext.relayed = pa.IsRelayed; 
			rmiContext.hostTag = hostTag; 
			
 
			string receipt;
 			global::Nettention.Proud.Marshaler.Read(msg, out receipt);

			float money;
 			// money is a 32-bit float, unlike the int money in mail send.
 			global::Nettention.Proud.Marshaler.Read(msg, out money);

			string purchaseItemName;
 			global::Nettention.Proud.Marshaler.Read(msg, out purchaseItemName);


			core.PostCheckReadMessage(msg, RmiName_PurchaseLogReq); 


			if (enableNotifyCallFromStub) 
			{ 
				string paramText = string.Empty; 
				 
				paramText += receipt.ToString() + ","; 

				// float.ToString() follows the current culture, so the money value may print with
				// a comma decimal mark and add an extra field to the comma-separated text.
				paramText += money.ToString() + ","; 

				paramText += purchaseItemName.ToString() + ","; 

				this.NotifyCallFromStub(Common.PurchaseLogReq, RmiName_PurchaseLogReq, paramText);
			} 
			
			if (enableStubProfiling) 
			{
				BeforeRmiSummary summary = new BeforeRmiSummary();
				summary.rmiID = Common.PurchaseLogReq;
				summary.rmiName = RmiName_PurchaseLogReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				this.BeforeRmiInvocation(summary);
			}
			long __rmiExecTimeBase = PreciseCurrentTime.GetTimeMs(); 
			// Receipt, money and item name reach the handler in wire order, unchanged.
			bool __ret = PurchaseLogReq(remote,rmiContext, receipt, money, purchaseItemName);
			if(!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_PurchaseLogReq); 
			}

			if(enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary();
				summary.rmiID = Common.PurchaseLogReq;
				summary.rmiName = RmiName_PurchaseLogReq;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __rmiExecTimeBase;
				this.AfterRmiInvocation(summary);
			}

			return true; 
		}
		// An ID outside 3001 to 3112 is declined. The read position goes back to before the ID so
		// another stub can parse the message from the start.
		default:
			// The offset is rewound only in this branch and the ID-read failure. Every matched
			// case consumes the message and returns true.
			msg.ReadOffset = rmiMsg_saved;
			// This is the only false return after a successful ID read.
			return false;
		}
	}
}
}
