/*
 * Turns each incoming client message into a call on one of this Stub's handler delegates, chosen
 * by the RMI ID at the front of the message. ProcessReceivedMessage reads that ID and matches it
 * against the Rmi constants. The matching case builds a fresh RmiContext and unpacks the arguments
 * in wire order, using Nettention.Proud.Marshaler for built-in types and Zenvavan.Marshaler for
 * game types. It then has core check the read and invokes the delegate with remote, the context
 * and the arguments. Every case shares the instance flags enableNotifyCallFromStub and
 * enableStubProfiling, which turn on the argument log and the before and after timing hooks. The
 * message's ReadOffset is the only cursor: each read moves it forward in place, and it is put back
 * only when the ID is missing or unknown.
 */
namespace BattleC2S
{
	internal partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Reads the RMI ID from the front of the received message and sends the message to the
		/// handler delegate for that ID. Each case follows the same order: build the context, read
		/// the arguments, check the message, log if enabled, run the profiling hook, invoke the
		/// handler, run the profiling hook again. Returns false only when the ID cannot be read or
		/// does not belong to this stub, so the caller can offer the message to another stub.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa,object hostTag)
		{
			// remote is read once here and reused as the handler's first argument and as hostID in
			// every profiling summary. Each case's context reads pa.RemoteHostID again into
			// sentFrom, so both hold the same sender.
			Nettention.Proud.HostID remote=pa.RemoteHostID ;
			// A message with no known sender only triggers a warning. Dispatch still goes ahead
			// and remote is passed to the handler as is.
			if(remote==Nettention.Proud.HostID.HostID_None)
			{
				// The warning is passed the same HostID_None value that was just tested. Nothing
				// is skipped after it, so such a message is still dispatched with HostID_None as
				// the sender.
				base.ShowUnknownHostIDWarning(remote);
			}

			// Every argument read in the switch goes through this single msg object. The offset it
			// holds therefore moves forward field by field as a case consumes its arguments.
			Nettention.Proud.Message msg=pa.ReadOnlyMessage;
			// The read position before the RMI ID is saved so it can be restored on the two
			// early-out paths. Restoring it leaves the message unconsumed for whatever the caller
			// tries next.
			int readOffset=msg.ReadOffset;
			// The zero start value never reaches the switch. An out argument is always assigned by
			// Read, and a failed read returns from the method before rmiID is used.
			Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)0;
			// Only a successful read of the ID lets control reach the switch. No context, log,
			// hook or handler is involved before this point.
			if(!msg.Read(out rmiID))
			{
				// The ID could not be read, so the offset is put back before returning false.
				msg.ReadOffset=readOffset;
				// Returning false here means no context is built, no hook runs and no handler is
				// called for this message.
				return false;
			}

			// Each case is a braced block, which lets every case reuse the local names __ctx,
			// __summary and __fn_ret without clashing.
			switch(rmiID)
			{
				//-------------------------------------------------------------
				// 로그온 요청하기
				case (Nettention.Proud.RmiID)Rmi.RequestNextLogon:
				{
					// The context holds the sender, whether the message came through a relay, and
					// the caller's hostTag. A new context is built for every message, so a handler
					// never sees values left over from an earlier call.
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					// sentFrom carries the same sender as remote. A HostID_None sender reaches the
					// handler here as well, because the warning above does not stop dispatch.
					__ctx.sentFrom=pa.RemoteHostID;
					// relayed is copied unchanged from pa.IsRelayed. The stub makes no decision on
					// it and leaves any use of it to the handler.
					__ctx.relayed=pa.IsRelayed;
					// hostTag is whatever object the caller passed in. The stub neither reads nor
					// replaces it and only forwards it to the context and the summaries.
					__ctx.hostTag=hostTag;
					// Arguments must be read in exactly the order and with exactly the types the
					// sender wrote them. Reordering or retyping any read here shifts every later
					// field.
					System.Guid accountGuid=new System.Guid();
					// accountGuid is read first and authTicket second, and the handler receives
					// them in that order. Both are Guid, so swapping either the reads or the
					// Invoke arguments would compile and quietly hand each value to the other
					// parameter.
					Nettention.Proud.Marshaler.Read(msg, out accountGuid);
					System.Guid authTicket=new System.Guid();
					// authTicket is the last field, so after this read the offset should sit at
					// the end of the arguments the sender wrote.
					Nettention.Proud.Marshaler.Read(msg, out authTicket);
					// This runs after the last argument is read, so the library can check the
					// message against what this case consumed. This case passes a string literal
					// as the name, while the other cases pass an RmiName_ field.
					core.PostCheckReadMessage(msg,"RequestNextLogon");
					// The log string is built only when call notification is on. Each argument is
					// appended as its ToString() followed by a comma, so the string always ends in
					// a comma; for example, two Guids give "guidA,guidB,".
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// Guid.ToString gives the 36-character hyphenated form, so each Guid adds
						// 37 characters including its comma, and this two-argument entry is 74
						// characters long.
						__stringToNotify+=accountGuid.ToString()+",";
						__stringToNotify+=authTicket.ToString()+",";
						// The literal "RequestNextLogon" is used for the name in the log, the
						// warning and both summaries, so this case does not change if the RmiName_
						// members change.
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.RequestNextLogon, "RequestNextLogon", __stringToNotify );
					}
				// The before-call hook receives the ID, name, sender and hostTag, but no
				// arguments.
				if(enableStubProfiling)
				{
					// BeforeRmiSummary is built fresh for each call, so one message's hook data
					// never leaks into the next.
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RequestNextLogon;
					__summary.rmiName = "RequestNextLogon";
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					// The hook runs after the message check and the optional log. A hook that
					// fails by throwing would stop the case before the handler is invoked.
					BeforeRmiInvocation(__summary);
				}
					// The timer starts after the before-call hook and stops before the after-call
					// hook, so elapsedTime covers only the handler call.
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler returns false when it has no implementation. That only produces
					// a warning: the message still counts as handled and the method goes on to
					// return true.
					bool __fn_ret=RequestNextLogon.Invoke(remote,__ctx,accountGuid,authTicket);
					if(!__fn_ret)
					{
						// The not-implemented warning uses the same literal name as the rest of
						// this case.
						core.ShowNotImplementedRmiWarning("RequestNextLogon");
					}
					if(enableStubProfiling)
					{
						// This second __summary is declared inside its own if block, separate from
						// the before-call one, so the name can be reused with the different type
						// AfterRmiSummary.
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RequestNextLogon;
						__summary.rmiName = "RequestNextLogon";
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						// Both times come from the same millisecond clock, so a handler that takes
						// under 1 ms reports 0; for example, 1000 - 1000 = 0.
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						// AfterRmiInvocation runs only when Invoke returns normally. An exception
						// from the handler leaves this block and the final return true unreached,
						// and the read offset stays where the arguments ended.
						AfterRmiInvocation(__summary);
					}
				}
				// break leads to the final return true. The read offset is left after the two
				// Guids and is not restored, because the message has been consumed.
				break;

				//-------------------------------------------------------------
				// 채팅하기
				case (Nettention.Proud.RmiID)Rmi.Chat:
				{
					// The context from the previous case went out of scope with its block, so this
					// one is a separate object with the same three fields set from the same
					// sources.
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// Chatting is a game type, so it is read with Zenvavan.Marshaler instead of the
					// Proud marshaler. That reader must consume exactly the bytes the sender's
					// matching writer produced.
					global::Zenvavan.Common.Chat.Chatting chat=new global::Zenvavan.Common.Chat.Chatting();
					// Only Zenvavan.Marshaler knows the Chatting layout, so the stub cannot read
					// part of it. Wherever that reader stops is the point the following check
					// treats as the end of the arguments.
					Zenvavan.Marshaler.Read(msg, out chat);
					// From here on this case uses RmiName_Chat instead of a literal, so the log,
					// the warning and both summaries all follow that member's value.
					core.PostCheckReadMessage(msg,RmiName_Chat);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// The entry relies on Chatting's own ToString. If that type does not
						// override it, .NET's default gives the full type name, followed here by a
						// comma.
						__stringToNotify+=chat.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.Chat, RmiName_Chat, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.Chat;
					// The before-call summary gets the same name and ID as the log call, so hooks
					// and log entries for one message can be matched up.
					__summary.rmiName = RmiName_Chat;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The whole Chatting value goes to the handler after remote and __ctx. None of
					// its fields is examined by the stub.
					bool __fn_ret=Chat.Invoke(remote,__ctx,chat);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Chat);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.Chat;
						__summary.rmiName = RmiName_Chat;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						// For example, a start reading of 2000 and an end reading of 2003 give
						// elapsedTime = 3.
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				// A handled Chat message ends here and the method returns true.
				break;

				//-------------------------------------------------------------
				// 튜토리얼 셋팅
				case (Nettention.Proud.RmiID)Rmi.Tutorial:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					// The context fields match every other case: sender, relay flag and the
					// caller's hostTag.
					__ctx.hostTag=hostTag;
					// The tutorial payload arrives as one length-carrying byte array, and the stub
					// passes it through without looking inside.
					Nettention.Proud.ByteArray tutorialData=new Nettention.Proud.ByteArray();
					// ByteArray is a Proud type, so it goes through Nettention.Proud.Marshaler and
					// not the Zenvavan one used for Chatting above.
					Nettention.Proud.Marshaler.Read(msg, out tutorialData);
					core.PostCheckReadMessage(msg,RmiName_Tutorial);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// ByteArray's own ToString decides what the log shows. The stub does not
						// format or dump the bytes itself.
						__stringToNotify+=tutorialData.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.Tutorial, RmiName_Tutorial, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.Tutorial;
					__summary.rmiName = RmiName_Tutorial;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// tutorialData is used for nothing after this call, so the handler is its only
					// consumer.
					bool __fn_ret=Tutorial.Invoke(remote,__ctx,tutorialData);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Tutorial);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.Tutorial;
						__summary.rmiName = RmiName_Tutorial;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						// The after-call hook gets only the ID, name, sender, hostTag and elapsed
						// time, never the tutorial bytes.
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스테이지 시작 요청하기
				case (Nettention.Proud.RmiID)Rmi.StartGameReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					System.Guid characterGuid=new System.Guid();
					// The single Guid is the whole argument list, so the message check follows
					// right after it.
					Nettention.Proud.Marshaler.Read(msg, out characterGuid);
					core.PostCheckReadMessage(msg,RmiName_StartGameReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For one Guid the log string is its 36-character hyphenated form plus a
						// trailing comma, 37 characters in all.
						__stringToNotify+=characterGuid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.StartGameReq, RmiName_StartGameReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.StartGameReq;
					__summary.rmiName = RmiName_StartGameReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// characterGuid is the third argument after remote and __ctx. The stub makes
					// no check on the Guid before the call.
					bool __fn_ret=StartGameReq.Invoke(remote,__ctx,characterGuid);
					if(!__fn_ret)
					{
						// A false return gives a warning and nothing else. The character Guid is
						// not logged again here.
						core.ShowNotImplementedRmiWarning(RmiName_StartGameReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.StartGameReq;
						__summary.rmiName = RmiName_StartGameReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 다음 스테이지 게이트 오픈
				case (Nettention.Proud.RmiID)Rmi.OpenGateReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// new int() gives 0, but the out read assigns stageNo before any use, so that
					// starting value never reaches the handler.
					int stageNo=new int();
					// stageNo is a signed 32-bit int, so negative values can arrive. The stub
					// applies no range check before the handler sees it.
					Nettention.Proud.Marshaler.Read(msg, out stageNo);
					core.PostCheckReadMessage(msg,RmiName_OpenGateReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, stageNo 12 is logged as "12,".
						__stringToNotify+=stageNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.OpenGateReq, RmiName_OpenGateReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OpenGateReq;
					__summary.rmiName = RmiName_OpenGateReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only stageNo follows remote and __ctx. The gate is not validated in this
					// method.
					bool __fn_ret=OpenGateReq.Invoke(remote,__ctx,stageNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OpenGateReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OpenGateReq;
						__summary.rmiName = RmiName_OpenGateReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						// The after-call hook for OpenGateReq fires once per message, just like
						// the others, and is skipped entirely when profiling is off.
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 몬스터 이동 통지
				case (Nettention.Proud.RmiID)Rmi.MonsterMoveNotify:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// monsterNo is read as a ushort, so only values 0 to 65535 can arrive. pos and
					// rot are Vector3 values, read with the Zenvavan marshaler.
					ushort monsterNo=new ushort();
					// monsterNo goes through the Proud reader while the next two fields go through
					// the Zenvavan reader. Both advance the same msg offset, so each must stop
					// exactly where the next one starts.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					UnityEngine.Vector3 pos=new UnityEngine.Vector3();
					Zenvavan.Marshaler.Read(msg, out pos);
					UnityEngine.Vector3 rot=new UnityEngine.Vector3();
					// rot is a second Vector3 read right after pos. Swapping the two reads would
					// compile and consume the same bytes but hand position and rotation to the
					// wrong parameters.
					Zenvavan.Marshaler.Read(msg, out rot);
					// elapsedTime is read as a long after both vectors. The order is monsterNo,
					// then pos, then rot, then elapsedTime.
					long elapsedTime=new long();
					// This elapsedTime is the message argument. The profiling field
					// __summary.elapsedTime further down has the same name but belongs to the
					// summary, so the two never clash.
					Nettention.Proud.Marshaler.Read(msg, out elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_MonsterMoveNotify);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=monsterNo.ToString()+",";
						// Vector3's text puts commas between x, y and z, so pos and rot add extra
						// commas to the comma-separated entry, and the entry cannot be split back
						// into four fields on commas alone.
						__stringToNotify+=pos.ToString()+",";
						__stringToNotify+=rot.ToString()+",";
						__stringToNotify+=elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MonsterMoveNotify, RmiName_MonsterMoveNotify, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterMoveNotify;
					__summary.rmiName = RmiName_MonsterMoveNotify;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Arguments reach the handler in read order: monsterNo, pos, rot, elapsedTime.
					bool __fn_ret=MonsterMoveNotify.Invoke(remote,__ctx,monsterNo,pos,rot,elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MonsterMoveNotify);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterMoveNotify;
						__summary.rmiName = RmiName_MonsterMoveNotify;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						// The profiling elapsed time is measured here by the stub and is unrelated
						// to the elapsedTime argument the client sent.
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 몬스터 타켓 선택 요청
				case (Nettention.Proud.RmiID)Rmi.MonsterTargetSelectReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort monsterNo=new ushort();
					// monsterNo has the same ushort type as in MonsterMoveNotify, so the same 0 to
					// 65535 range applies.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					// monsterNo is a ushort, but targetNetId is an int, so the two fields have
					// different widths on the wire.
					int targetNetId=new int();
					// targetNetId is read after monsterNo. Reading it as a ushort instead would
					// leave bytes unread and shift everything after it.
					Nettention.Proud.Marshaler.Read(msg, out targetNetId);
					core.PostCheckReadMessage(msg,RmiName_MonsterTargetSelectReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=monsterNo.ToString()+",";
						// For example, monsterNo 7 and targetNetId 300 give "7,300,".
						__stringToNotify+=targetNetId.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MonsterTargetSelectReq, RmiName_MonsterTargetSelectReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterTargetSelectReq;
					__summary.rmiName = RmiName_MonsterTargetSelectReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler gets the two ids exactly as read. Whether the target exists is
					// left to the handler.
					bool __fn_ret=MonsterTargetSelectReq.Invoke(remote,__ctx,monsterNo,targetNetId);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MonsterTargetSelectReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterTargetSelectReq;
						__summary.rmiName = RmiName_MonsterTargetSelectReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 몬스터 공격 요청
				case (Nettention.Proud.RmiID)Rmi.MonsterAttackReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort monsterNo=new ushort();
					// monsterNo opens the attack payload with the same ushort width as in the
					// other monster cases.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					int targetNetId=new int();
					// targetNetId is an int, as in MonsterTargetSelectReq, so the two cases agree
					// on the target id width.
					Nettention.Proud.Marshaler.Read(msg, out targetNetId);
					// The fields are read in this order: monster, target, damage, current HP,
					// time. Changing the order on one side only would mix up damage and HP.
					int damage=new int();
					Nettention.Proud.Marshaler.Read(msg, out damage);
					int currentHP=new int();
					// currentHP arrives from the client and is not looked up here. The stub passes
					// on whatever value was sent.
					Nettention.Proud.Marshaler.Read(msg, out currentHP);
					long attackTime=new long();
					// attackTime is a long read last, after one ushort and three ints.
					Nettention.Proud.Marshaler.Read(msg, out attackTime);
					core.PostCheckReadMessage(msg,RmiName_MonsterAttackReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=monsterNo.ToString()+",";
						__stringToNotify+=targetNetId.ToString()+",";
						__stringToNotify+=damage.ToString()+",";
						__stringToNotify+=currentHP.ToString()+",";
						// For example, monster 3, target 42, damage 150, HP 980 and time 1234567
						// give "3,42,150,980,1234567,".
						__stringToNotify+=attackTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MonsterAttackReq, RmiName_MonsterAttackReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterAttackReq;
					__summary.rmiName = RmiName_MonsterAttackReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The five values reach the handler in read order after remote and __ctx.
					bool __fn_ret=MonsterAttackReq.Invoke(remote,__ctx,monsterNo,targetNetId,damage,currentHP,attackTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MonsterAttackReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterAttackReq;
						__summary.rmiName = RmiName_MonsterAttackReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						// When profiling is on, both hooks for MonsterAttackReq see the same
						// rmiID, rmiName, hostID and hostTag, and only the after-call summary also
						// carries the time.
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 몬스터 청크 이동 통지
				case (Nettention.Proud.RmiID)Rmi.MonsterChunkMoveNotify:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The monster chunk is a composite game type, read as a whole by the Zenvavan
					// marshaler before the trailing long.
					global::Zenvavan.Common.Monster.CMonsterInfoChunk monsterInfo=new global::Zenvavan.Common.Monster.CMonsterInfoChunk();
					// CMonsterInfoChunk's reader decides how many bytes the chunk takes. The
					// following long is read from wherever that reader stops.
					Zenvavan.Marshaler.Read(msg, out monsterInfo);
					long elapsedTime=new long();
					// This elapsedTime is the second and last argument. It is separate from the
					// profiling summary's field of the same name.
					Nettention.Proud.Marshaler.Read(msg, out elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_MonsterChunkMoveNotify);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// The chunk's log text comes from its own ToString. Without an override,
						// .NET prints the type name.
						__stringToNotify+=monsterInfo.ToString()+",";
						__stringToNotify+=elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MonsterChunkMoveNotify, RmiName_MonsterChunkMoveNotify, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterChunkMoveNotify;
					__summary.rmiName = RmiName_MonsterChunkMoveNotify;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// monsterInfo and elapsedTime are handed over in the order they were read.
					bool __fn_ret=MonsterChunkMoveNotify.Invoke(remote,__ctx,monsterInfo,elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MonsterChunkMoveNotify);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterChunkMoveNotify;
						__summary.rmiName = RmiName_MonsterChunkMoveNotify;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 공격 요청
				case (Nettention.Proud.RmiID)Rmi.CharacterAttackReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// characterNetID is read as a ushort, while targetNetId is read as an int.
					ushort characterNetID=new ushort();
					// characterNetID has the same ushort width as the monster numbers in the
					// monster cases.
					Nettention.Proud.Marshaler.Read(msg, out characterNetID);
					int targetNetId=new int();
					Nettention.Proud.Marshaler.Read(msg, out targetNetId);
					int damage=new int();
					// damage and currentHP are two ints in a row, so swapping them would compile
					// and consume the same bytes.
					Nettention.Proud.Marshaler.Read(msg, out damage);
					int currentHP=new int();
					Nettention.Proud.Marshaler.Read(msg, out currentHP);
					// critical is a single byte, not a bool. Any value from 0 to 255 reaches the
					// handler unchanged.
					byte critical=new byte();
					// Between currentHP and position sits the one critical byte. Dropping or
					// widening it would misalign position and attackTime.
					Nettention.Proud.Marshaler.Read(msg, out critical);
					UnityEngine.Vector3 position=new UnityEngine.Vector3();
					// position is the only Zenvavan-read field in this case and sits between two
					// Proud reads. Its reader must stop exactly where attackTime begins.
					Zenvavan.Marshaler.Read(msg, out position);
					long attackTime=new long();
					Nettention.Proud.Marshaler.Read(msg, out attackTime);
					core.PostCheckReadMessage(msg,RmiName_CharacterAttackReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=characterNetID.ToString()+",";
						__stringToNotify+=targetNetId.ToString()+",";
						__stringToNotify+=damage.ToString()+",";
						__stringToNotify+=currentHP.ToString()+",";
						// critical is logged as a number, for example "1,", and not as True or
						// False.
						__stringToNotify+=critical.ToString()+",";
						// Like the other Vector3 fields, position adds its own commas inside the
						// log entry.
						__stringToNotify+=position.ToString()+",";
						__stringToNotify+=attackTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.CharacterAttackReq, RmiName_CharacterAttackReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterAttackReq;
					__summary.rmiName = RmiName_CharacterAttackReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Seven arguments go to the handler here, the most of any case in this stub,
					// in the exact read order.
					bool __fn_ret=CharacterAttackReq.Invoke(remote,__ctx,characterNetID,targetNetId,damage,currentHP,critical,position,attackTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharacterAttackReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterAttackReq;
						__summary.rmiName = RmiName_CharacterAttackReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 이동요청
				case (Nettention.Proud.RmiID)Rmi.CharacterMoveReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					UnityEngine.Vector3 goalPos=new UnityEngine.Vector3();
					// goalPos comes first and is read by the Zenvavan reader before any Proud read
					// in this case.
					Zenvavan.Marshaler.Read(msg, out goalPos);
					// speed is a float and playTime is an int, followed by a long elapsedTime.
					float speed=new float();
					// speed is a float passed through without any check on its value.
					Nettention.Proud.Marshaler.Read(msg, out speed);
					int playTime=new int();
					// playTime is an int and elapsedTime a long, so the two trailing numbers have
					// different widths.
					Nettention.Proud.Marshaler.Read(msg, out playTime);
					long elapsedTime=new long();
					Nettention.Proud.Marshaler.Read(msg, out elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_CharacterMoveReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=goalPos.ToString()+",";
						// float.ToString follows the current culture, so a speed of 2.5 may be
						// logged as "2.5," or, where the decimal separator is a comma, as "2,5,".
						__stringToNotify+=speed.ToString()+",";
						__stringToNotify+=playTime.ToString()+",";
						__stringToNotify+=elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.CharacterMoveReq, RmiName_CharacterMoveReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterMoveReq;
					__summary.rmiName = RmiName_CharacterMoveReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// goalPos, speed, playTime and elapsedTime reach the handler in read order.
					bool __fn_ret=CharacterMoveReq.Invoke(remote,__ctx,goalPos,speed,playTime,elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharacterMoveReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterMoveReq;
						__summary.rmiName = RmiName_CharacterMoveReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 액션변경 요청
				case (Nettention.Proud.RmiID)Rmi.CharacterActionChangeReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int actionState=new int();
					// actionState is a plain int, not an enum, so any 32-bit value reaches the
					// handler.
					Nettention.Proud.Marshaler.Read(msg, out actionState);
					// Names with a leading underscore are used only for local variables. The
					// handler receives them by position.
					UnityEngine.Vector3 _startPos=new UnityEngine.Vector3();
					Zenvavan.Marshaler.Read(msg, out _startPos);
					float jumpHeight=new float();
					// jumpHeight is a float read between the start position and the time.
					Nettention.Proud.Marshaler.Read(msg, out jumpHeight);
					long _elapsedTime=new long();
					Nettention.Proud.Marshaler.Read(msg, out _elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_CharacterActionChangeReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=actionState.ToString()+",";
						__stringToNotify+=_startPos.ToString()+",";
						// jumpHeight is a float, so its log text depends on the culture just like
						// speed in CharacterMoveReq.
						__stringToNotify+=jumpHeight.ToString()+",";
						__stringToNotify+=_elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.CharacterActionChangeReq, RmiName_CharacterActionChangeReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterActionChangeReq;
					__summary.rmiName = RmiName_CharacterActionChangeReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives _startPos and _elapsedTime in the positions the read
					// order gives them.
					bool __fn_ret=CharacterActionChangeReq.Invoke(remote,__ctx,actionState,_startPos,jumpHeight,_elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharacterActionChangeReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.CharacterActionChangeReq;
						__summary.rmiName = RmiName_CharacterActionChangeReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 드랍 아이템 정보 요청
				case (Nettention.Proud.RmiID)Rmi.DropItemInfoReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The drop item serial number is a 64-bit long.
					long dropItemSN=new long();
					// dropItemSN is the only field, so the message check comes straight after it.
					Nettention.Proud.Marshaler.Read(msg, out dropItemSN);
					core.PostCheckReadMessage(msg,RmiName_DropItemInfoReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, dropItemSN 9000000001 is logged as "9000000001,". That
						// value is past int range, which a long covers.
						__stringToNotify+=dropItemSN.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.DropItemInfoReq, RmiName_DropItemInfoReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DropItemInfoReq;
					__summary.rmiName = RmiName_DropItemInfoReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The serial number is passed as read, and the stub does not look it up.
					bool __fn_ret=DropItemInfoReq.Invoke(remote,__ctx,dropItemSN);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DropItemInfoReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DropItemInfoReq;
						__summary.rmiName = RmiName_DropItemInfoReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 드랍 아이템 줍기 요청
				case (Nettention.Proud.RmiID)Rmi.DropItemPickUpReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// This reads the same single long as DropItemInfoReq. Only the RMI ID
					// separates a pickup request from an info request.
					long dropItemSN=new long();
					Nettention.Proud.Marshaler.Read(msg, out dropItemSN);
					core.PostCheckReadMessage(msg,RmiName_DropItemPickUpReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// The log entry looks the same as an info request with the same serial,
						// and only the RMI name in the notify call tells them apart.
						__stringToNotify+=dropItemSN.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.DropItemPickUpReq, RmiName_DropItemPickUpReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DropItemPickUpReq;
					__summary.rmiName = RmiName_DropItemPickUpReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the pickup handler is reached from this case, and the info handler is
					// not involved.
					bool __fn_ret=DropItemPickUpReq.Invoke(remote,__ctx,dropItemSN);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DropItemPickUpReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DropItemPickUpReq;
						__summary.rmiName = RmiName_DropItemPickUpReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬습득 요청
				case (Nettention.Proud.RmiID)Rmi.SkillAcquireReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int skillResNo=new int();
					// skillResNo is a single int and is the whole payload of this request.
					Nettention.Proud.Marshaler.Read(msg, out skillResNo);
					core.PostCheckReadMessage(msg,RmiName_SkillAcquireReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, skillResNo 1001 is logged as "1001,".
						__stringToNotify+=skillResNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillAcquireReq, RmiName_SkillAcquireReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillAcquireReq;
					__summary.rmiName = RmiName_SkillAcquireReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The skill number goes to the handler without a check against any skill
					// table.
					bool __fn_ret=SkillAcquireReq.Invoke(remote,__ctx,skillResNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillAcquireReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillAcquireReq;
						__summary.rmiName = RmiName_SkillAcquireReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬 장착 요청
				case (Nettention.Proud.RmiID)Rmi.SkillEquipReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int skillResNo=new int();
					// skillResNo is read before the slot byte. Reversing the two reads would take
					// the slot from the first byte of the int.
					Nettention.Proud.Marshaler.Read(msg, out skillResNo);
					// The slot index is a byte, so at most 256 slots can be addressed.
					byte skillSlotIdx=new byte();
					Nettention.Proud.Marshaler.Read(msg, out skillSlotIdx);
					core.PostCheckReadMessage(msg,RmiName_SkillEquipReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=skillResNo.ToString()+",";
						// For example, skillResNo 1001 and slot 2 give "1001,2,".
						__stringToNotify+=skillSlotIdx.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillEquipReq, RmiName_SkillEquipReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillEquipReq;
					__summary.rmiName = RmiName_SkillEquipReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Both values are passed unchanged. A slot index past the number of slots is
					// left to the handler.
					bool __fn_ret=SkillEquipReq.Invoke(remote,__ctx,skillResNo,skillSlotIdx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillEquipReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillEquipReq;
						__summary.rmiName = RmiName_SkillEquipReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬 장착해제 요청
				case (Nettention.Proud.RmiID)Rmi.SkillUnEquipReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int skillResNo=new int();
					// The layout matches SkillEquipReq exactly, an int and then a byte. The two
					// requests differ only by RMI ID and handler.
					Nettention.Proud.Marshaler.Read(msg, out skillResNo);
					byte skillSlotIdx=new byte();
					Nettention.Proud.Marshaler.Read(msg, out skillSlotIdx);
					core.PostCheckReadMessage(msg,RmiName_SkillUnEquipReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=skillResNo.ToString()+",";
						__stringToNotify+=skillSlotIdx.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillUnEquipReq, RmiName_SkillUnEquipReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillUnEquipReq;
					__summary.rmiName = RmiName_SkillUnEquipReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The unequip handler gets the same two parameters the equip handler does.
					bool __fn_ret=SkillUnEquipReq.Invoke(remote,__ctx,skillResNo,skillSlotIdx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillUnEquipReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillUnEquipReq;
						__summary.rmiName = RmiName_SkillUnEquipReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬 레벨업 요청
				case (Nettention.Proud.RmiID)Rmi.SkillLevelUpReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int skillResNo=new int();
					// SkillLevelUpReq carries only a skill number, the same single int as
					// SkillAcquireReq.
					Nettention.Proud.Marshaler.Read(msg, out skillResNo);
					core.PostCheckReadMessage(msg,RmiName_SkillLevelUpReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=skillResNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillLevelUpReq, RmiName_SkillLevelUpReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillLevelUpReq;
					__summary.rmiName = RmiName_SkillLevelUpReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only skillResNo is forwarded. Nothing in the stub tracks skill levels.
					bool __fn_ret=SkillLevelUpReq.Invoke(remote,__ctx,skillResNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillLevelUpReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillLevelUpReq;
						__summary.rmiName = RmiName_SkillLevelUpReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스페셜 스킬 시전 요청
				case (Nettention.Proud.RmiID)Rmi.SpecialSkillCastReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int skillResNo=new int();
					// SpecialSkillCastReq also reads one int, so its wire layout matches the
					// acquire and level-up requests.
					Nettention.Proud.Marshaler.Read(msg, out skillResNo);
					core.PostCheckReadMessage(msg,RmiName_SpecialSkillCastReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=skillResNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SpecialSkillCastReq, RmiName_SpecialSkillCastReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SpecialSkillCastReq;
					__summary.rmiName = RmiName_SpecialSkillCastReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The cast handler receives the skill number as read.
					bool __fn_ret=SpecialSkillCastReq.Invoke(remote,__ctx,skillResNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SpecialSkillCastReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SpecialSkillCastReq;
						__summary.rmiName = RmiName_SpecialSkillCastReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 부활요청
				case (Nettention.Proud.RmiID)Rmi.RevivalReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The revival flag is a byte, not a bool. The stub does not limit it to 0 or
					// 1.
					byte isGemRevival=new byte();
					// isGemRevival is the only field, one byte long.
					Nettention.Proud.Marshaler.Read(msg, out isGemRevival);
					core.PostCheckReadMessage(msg,RmiName_RevivalReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// A value of 1 is logged as "1,", since the byte is printed as a number.
						__stringToNotify+=isGemRevival.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.RevivalReq, RmiName_RevivalReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RevivalReq;
					__summary.rmiName = RmiName_RevivalReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The byte goes to the handler unchanged, so any non-boolean value is the
					// handler's to interpret.
					bool __fn_ret=RevivalReq.Invoke(remote,__ctx,isGemRevival);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RevivalReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RevivalReq;
						__summary.rmiName = RmiName_RevivalReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 매각요청
				case (Nettention.Proud.RmiID)Rmi.ItemSellReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// tabNo and slotIndex are one byte each, 0 to 255, and the tab is read first.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					core.PostCheckReadMessage(msg,RmiName_ItemSellReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						// For example, tab 0 and slot 12 give "0,12,".
						__stringToNotify+=slotIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemSellReq, RmiName_ItemSellReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemSellReq;
					__summary.rmiName = RmiName_ItemSellReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The sell handler receives tab and slot in that order.
					bool __fn_ret=ItemSellReq.Invoke(remote,__ctx,tabNo,slotIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemSellReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemSellReq;
						__summary.rmiName = RmiName_ItemSellReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 이동요청
				case (Nettention.Proud.RmiID)Rmi.ItemMoveReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The move reads four bytes in this order: source tab, source index,
					// destination tab, destination index.
					byte srcTabNo=new byte();
					Nettention.Proud.Marshaler.Read(msg, out srcTabNo);
					byte fromIndex=new byte();
					// fromIndex is the source slot, read right after its tab.
					Nettention.Proud.Marshaler.Read(msg, out fromIndex);
					byte dstTabNo=new byte();
					Nettention.Proud.Marshaler.Read(msg, out dstTabNo);
					byte toIndex=new byte();
					// toIndex is the last byte, so the message check follows it.
					Nettention.Proud.Marshaler.Read(msg, out toIndex);
					core.PostCheckReadMessage(msg,RmiName_ItemMoveReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=srcTabNo.ToString()+",";
						__stringToNotify+=fromIndex.ToString()+",";
						__stringToNotify+=dstTabNo.ToString()+",";
						// For example, a move from tab 0 slot 3 to tab 1 slot 5 is logged as
						// "0,3,1,5,".
						__stringToNotify+=toIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemMoveReq, RmiName_ItemMoveReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemMoveReq;
					__summary.rmiName = RmiName_ItemMoveReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The stub does not compare source and destination, so equal or different
					// values are passed on alike.
					bool __fn_ret=ItemMoveReq.Invoke(remote,__ctx,srcTabNo,fromIndex,dstTabNo,toIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemMoveReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemMoveReq;
						__summary.rmiName = RmiName_ItemMoveReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 사용 요청
				case (Nettention.Proud.RmiID)Rmi.ItemUseReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte srcTabNo=new byte();
					// Only a source tab and index are read, with no destination pair as in
					// ItemMoveReq.
					Nettention.Proud.Marshaler.Read(msg, out srcTabNo);
					byte fromIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out fromIndex);
					core.PostCheckReadMessage(msg,RmiName_ItemUseReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=srcTabNo.ToString()+",";
						// For example, tab 2 and index 9 give "2,9,".
						__stringToNotify+=fromIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemUseReq, RmiName_ItemUseReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemUseReq;
					__summary.rmiName = RmiName_ItemUseReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The use handler gets the same two byte fields that identify the slot.
					bool __fn_ret=ItemUseReq.Invoke(remote,__ctx,srcTabNo,fromIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemUseReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemUseReq;
						__summary.rmiName = RmiName_ItemUseReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 전직 요청
				case (Nettention.Proud.RmiID)Rmi.ChangeJobReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte jobClass=new byte();
					// jobClass is a single byte, so only 256 distinct values can be sent.
					Nettention.Proud.Marshaler.Read(msg, out jobClass);
					core.PostCheckReadMessage(msg,RmiName_ChangeJobReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, jobClass 4 is logged as "4,".
						__stringToNotify+=jobClass.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ChangeJobReq, RmiName_ChangeJobReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChangeJobReq;
					__summary.rmiName = RmiName_ChangeJobReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The job value is forwarded without validation against any class list.
					bool __fn_ret=ChangeJobReq.Invoke(remote,__ctx,jobClass);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChangeJobReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChangeJobReq;
						__summary.rmiName = RmiName_ChangeJobReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 게임머니 인벤 싱크 요청
				case (Nettention.Proud.RmiID)Rmi.GameMoneyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// This request has no arguments. The message check still runs, so the library
					// can see whether any bytes are left unread.
					core.PostCheckReadMessage(msg,RmiName_GameMoneyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// With no arguments the log string stays empty.
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.GameMoneyReq, RmiName_GameMoneyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GameMoneyReq;
					__summary.rmiName = RmiName_GameMoneyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and __ctx are passed, since the request carries no data of its
					// own.
					bool __fn_ret=GameMoneyReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GameMoneyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GameMoneyReq;
						__summary.rmiName = RmiName_GameMoneyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 젬 인벤 싱크 요청
				case (Nettention.Proud.RmiID)Rmi.DiamondNotifyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// No arguments are read, so the message check follows directly after the
					// context is built, as in GameMoneyReq.
					core.PostCheckReadMessage(msg,RmiName_DiamondNotifyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// NotifyCallFromStub still gets the RMI ID and name, so an argument-less
						// call is logged with an empty argument part.
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.DiamondNotifyReq, RmiName_DiamondNotifyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DiamondNotifyReq;
					__summary.rmiName = RmiName_DiamondNotifyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler signature has only remote and __ctx, matching the empty payload.
					bool __fn_ret=DiamondNotifyReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DiamondNotifyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DiamondNotifyReq;
						__summary.rmiName = RmiName_DiamondNotifyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 인벤 정리 요청
				case (Nettention.Proud.RmiID)Rmi.ItemSortReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// tabNo is the single byte naming which tab to sort.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					core.PostCheckReadMessage(msg,RmiName_ItemSortReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, tabNo 1 is logged as "1,".
						__stringToNotify+=tabNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemSortReq, RmiName_ItemSortReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemSortReq;
					__summary.rmiName = RmiName_ItemSortReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The sort handler receives only the tab number.
					bool __fn_ret=ItemSortReq.Invoke(remote,__ctx,tabNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemSortReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemSortReq;
						__summary.rmiName = RmiName_ItemSortReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 퀘스트 포기 요청
				case (Nettention.Proud.RmiID)Rmi.QuestGiveUpReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int questNo=new int();
					// questNo is one int and the whole payload of a give-up request.
					Nettention.Proud.Marshaler.Read(msg, out questNo);
					core.PostCheckReadMessage(msg,RmiName_QuestGiveUpReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=questNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.QuestGiveUpReq, RmiName_QuestGiveUpReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.QuestGiveUpReq;
					__summary.rmiName = RmiName_QuestGiveUpReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The quest number is forwarded unchanged.
					bool __fn_ret=QuestGiveUpReq.Invoke(remote,__ctx,questNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_QuestGiveUpReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.QuestGiveUpReq;
						__summary.rmiName = RmiName_QuestGiveUpReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 퀘스트 완료 요청
				case (Nettention.Proud.RmiID)Rmi.QuestCompleteReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int chapterNo=new int();
					// chapterNo comes before questNo. Both are int, so swapping them would compile
					// and consume the same bytes.
					Nettention.Proud.Marshaler.Read(msg, out chapterNo);
					int questNo=new int();
					Nettention.Proud.Marshaler.Read(msg, out questNo);
					core.PostCheckReadMessage(msg,RmiName_QuestCompleteReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=chapterNo.ToString()+",";
						// For example, chapter 2 and quest 15 give "2,15,".
						__stringToNotify+=questNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.QuestCompleteReq, RmiName_QuestCompleteReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.QuestCompleteReq;
					__summary.rmiName = RmiName_QuestCompleteReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives chapterNo then questNo, the order of the reads.
					bool __fn_ret=QuestCompleteReq.Invoke(remote,__ctx,chapterNo,questNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.QuestCompleteReq;
						__summary.rmiName = RmiName_QuestCompleteReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬 사용 요청
				case (Nettention.Proud.RmiID)Rmi.SkillUseReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort casterNetID=new ushort();
					// casterNetID is a ushort, like the character and monster ids in the attack
					// cases.
					Nettention.Proud.Marshaler.Read(msg, out casterNetID);
					int skillNo=new int();
					// skillNo is an int read after the caster id, so this request is two fields of
					// different widths.
					Nettention.Proud.Marshaler.Read(msg, out skillNo);
					core.PostCheckReadMessage(msg,RmiName_SkillUseReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=casterNetID.ToString()+",";
						// For example, caster 5 and skill 2003 give "5,2003,".
						__stringToNotify+=skillNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillUseReq, RmiName_SkillUseReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillUseReq;
					__summary.rmiName = RmiName_SkillUseReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The caster id is taken from the message, not from remote or __ctx, and both
					// sources reach the handler.
					bool __fn_ret=SkillUseReq.Invoke(remote,__ctx,casterNetID,skillNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillUseReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillUseReq;
						__summary.rmiName = RmiName_SkillUseReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 포지션 복귀 요청
				case (Nettention.Proud.RmiID)Rmi.MonsterRetornToPosReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort monsterNo=new ushort();
					// monsterNo is the only field, read as a ushort like the other monster
					// numbers.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					core.PostCheckReadMessage(msg,RmiName_MonsterRetornToPosReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, monsterNo 18 is logged as "18,".
						__stringToNotify+=monsterNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MonsterRetornToPosReq, RmiName_MonsterRetornToPosReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterRetornToPosReq;
					__summary.rmiName = RmiName_MonsterRetornToPosReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler's name is used exactly as declared, MonsterRetornToPosReq.
					bool __fn_ret=MonsterRetornToPosReq.Invoke(remote,__ctx,monsterNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MonsterRetornToPosReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MonsterRetornToPosReq;
						__summary.rmiName = RmiName_MonsterRetornToPosReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 다른 캐릭터 몬스터 이동요청
				case (Nettention.Proud.RmiID)Rmi.OtherMonsterMoveReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort monsterNo=new ushort();
					// This case reads monsterNo and then the same goalPos, speed, playTime,
					// elapsedTime sequence as CharacterMoveReq.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					UnityEngine.Vector3 goalPos=new UnityEngine.Vector3();
					Zenvavan.Marshaler.Read(msg, out goalPos);
					float speed=new float();
					// speed is a float here too and is passed without a range check.
					Nettention.Proud.Marshaler.Read(msg, out speed);
					int playTime=new int();
					Nettention.Proud.Marshaler.Read(msg, out playTime);
					long elapsedTime=new long();
					// elapsedTime is the last of five fields and is unrelated to the profiling
					// time.
					Nettention.Proud.Marshaler.Read(msg, out elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_OtherMonsterMoveReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=monsterNo.ToString()+",";
						__stringToNotify+=goalPos.ToString()+",";
						__stringToNotify+=speed.ToString()+",";
						__stringToNotify+=playTime.ToString()+",";
						__stringToNotify+=elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.OtherMonsterMoveReq, RmiName_OtherMonsterMoveReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OtherMonsterMoveReq;
					__summary.rmiName = RmiName_OtherMonsterMoveReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The five values reach the handler in read order, monster number first.
					bool __fn_ret=OtherMonsterMoveReq.Invoke(remote,__ctx,monsterNo,goalPos,speed,playTime,elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherMonsterMoveReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OtherMonsterMoveReq;
						__summary.rmiName = RmiName_OtherMonsterMoveReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 다른 캐릭터 몬스터 액션변경 요청
				case (Nettention.Proud.RmiID)Rmi.OtherMonsterActionChangeReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					ushort monsterNo=new ushort();
					// Like OtherMonsterMoveReq, this puts a ushort monsterNo in front of the
					// CharacterActionChangeReq fields.
					Nettention.Proud.Marshaler.Read(msg, out monsterNo);
					int actionState=new int();
					Nettention.Proud.Marshaler.Read(msg, out actionState);
					UnityEngine.Vector3 _startPos=new UnityEngine.Vector3();
					// _startPos is read by the Zenvavan reader between two Proud reads, so it must
					// consume exactly its own bytes.
					Zenvavan.Marshaler.Read(msg, out _startPos);
					float jumpHeight=new float();
					Nettention.Proud.Marshaler.Read(msg, out jumpHeight);
					long _elapsedTime=new long();
					Nettention.Proud.Marshaler.Read(msg, out _elapsedTime);
					core.PostCheckReadMessage(msg,RmiName_OtherMonsterActionChangeReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=monsterNo.ToString()+",";
						__stringToNotify+=actionState.ToString()+",";
						__stringToNotify+=_startPos.ToString()+",";
						__stringToNotify+=jumpHeight.ToString()+",";
						__stringToNotify+=_elapsedTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.OtherMonsterActionChangeReq, RmiName_OtherMonsterActionChangeReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OtherMonsterActionChangeReq;
					__summary.rmiName = RmiName_OtherMonsterActionChangeReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler takes five values after the context, monster number first and
					// _elapsedTime last.
					bool __fn_ret=OtherMonsterActionChangeReq.Invoke(remote,__ctx,monsterNo,actionState,_startPos,jumpHeight,_elapsedTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_OtherMonsterActionChangeReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.OtherMonsterActionChangeReq;
						__summary.rmiName = RmiName_OtherMonsterActionChangeReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 장비 수리 비용 요청
				case (Nettention.Proud.RmiID)Rmi.ItemRepairCostReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// Repair cost requests carry no fields, so only the message check and dispatch
					// remain.
					core.PostCheckReadMessage(msg,RmiName_ItemRepairCostReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemRepairCostReq, RmiName_ItemRepairCostReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemRepairCostReq;
					__summary.rmiName = RmiName_ItemRepairCostReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The cost handler is called with just the sender and context.
					bool __fn_ret=ItemRepairCostReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemRepairCostReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemRepairCostReq;
						__summary.rmiName = RmiName_ItemRepairCostReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 장비 수리 요청
				case (Nettention.Proud.RmiID)Rmi.ItemRepairReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The repair request also has no fields, which makes it look identical on the
					// wire to the cost request except for the RMI ID.
					core.PostCheckReadMessage(msg,RmiName_ItemRepairReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemRepairReq, RmiName_ItemRepairReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemRepairReq;
					__summary.rmiName = RmiName_ItemRepairReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The repair handler receives only remote and __ctx.
					bool __fn_ret=ItemRepairReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemRepairReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemRepairReq;
						__summary.rmiName = RmiName_ItemRepairReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 몬스터 스포너 가동
				case (Nettention.Proud.RmiID)Rmi.ActivateMonsterSpawner:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int spawnerID=new int();
					// spawnerID is a single int, so any 32-bit value can name a spawner.
					Nettention.Proud.Marshaler.Read(msg, out spawnerID);
					core.PostCheckReadMessage(msg,RmiName_ActivateMonsterSpawner);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, spawnerID 40 is logged as "40,".
						__stringToNotify+=spawnerID.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ActivateMonsterSpawner, RmiName_ActivateMonsterSpawner, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ActivateMonsterSpawner;
					__summary.rmiName = RmiName_ActivateMonsterSpawner;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The spawner id is forwarded without any lookup in the stub.
					bool __fn_ret=ActivateMonsterSpawner.Invoke(remote,__ctx,spawnerID);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ActivateMonsterSpawner);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ActivateMonsterSpawner;
						__summary.rmiName = RmiName_ActivateMonsterSpawner;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 친구 검색정보 요청
				case (Nettention.Proud.RmiID)Rmi.FriendUserSearchInfoReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// A string is left unassigned here because the out parameter of Read sets it.
					string strName;
					// The stub places no length limit on strName before passing it on.
					Nettention.Proud.Marshaler.Read(msg, out strName);
					core.PostCheckReadMessage(msg,RmiName_FriendUserSearchInfoReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, a name abc is logged as "abc,".
						__stringToNotify+=strName.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.FriendUserSearchInfoReq, RmiName_FriendUserSearchInfoReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendUserSearchInfoReq;
					__summary.rmiName = RmiName_FriendUserSearchInfoReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The search handler receives the name string as read.
					bool __fn_ret=FriendUserSearchInfoReq.Invoke(remote,__ctx,strName);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendUserSearchInfoReq;
						__summary.rmiName = RmiName_FriendUserSearchInfoReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 우정 추가요청
				case (Nettention.Proud.RmiID)Rmi.FriendAddReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string strName;
					// This has the same single-string layout as the search request, and the RMI ID
					// alone selects FriendAddReq.
					Nettention.Proud.Marshaler.Read(msg, out strName);
					core.PostCheckReadMessage(msg,RmiName_FriendAddReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=strName.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.FriendAddReq, RmiName_FriendAddReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendAddReq;
					__summary.rmiName = RmiName_FriendAddReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The add handler gets the name and nothing else.
					bool __fn_ret=FriendAddReq.Invoke(remote,__ctx,strName);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendAddReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendAddReq;
						__summary.rmiName = RmiName_FriendAddReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 우정 추가응답
				case (Nettention.Proud.RmiID)Rmi.FriendAddAck:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string strName;
					// strName comes first, just as in the other friend requests.
					Nettention.Proud.Marshaler.Read(msg, out strName);
					// The name is read before the accept flag, so the two reads must stay in this
					// order.
					bool accept=new bool();
					// accept is read as a bool, unlike the byte flags used in the combat and item
					// cases.
					Nettention.Proud.Marshaler.Read(msg, out accept);
					core.PostCheckReadMessage(msg,RmiName_FriendAddAck);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=strName.ToString()+",";
						// bool.ToString gives "True" or "False", so an accepted request for abc
						// logs as "abc,True,".
						__stringToNotify+=accept.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.FriendAddAck, RmiName_FriendAddAck, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendAddAck;
					__summary.rmiName = RmiName_FriendAddAck;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The name and flag are passed in read order.
					bool __fn_ret=FriendAddAck.Invoke(remote,__ctx,strName,accept);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendAddAck);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendAddAck;
						__summary.rmiName = RmiName_FriendAddAck;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 우정 삭제요청
				case (Nettention.Proud.RmiID)Rmi.FriendDelReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string strName;
					// The delete request reads one string, the same layout as FriendAddReq.
					Nettention.Proud.Marshaler.Read(msg, out strName);
					core.PostCheckReadMessage(msg,RmiName_FriendDelReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=strName.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.FriendDelReq, RmiName_FriendDelReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendDelReq;
					__summary.rmiName = RmiName_FriendDelReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the name goes to the delete handler.
					bool __fn_ret=FriendDelReq.Invoke(remote,__ctx,strName);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendDelReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.FriendDelReq;
						__summary.rmiName = RmiName_FriendDelReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 강화 비용 요청
				case (Nettention.Proud.RmiID)Rmi.ItemEnchantCostReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// tabNo and slotIndex are the same one-byte pair used by the sell request.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					core.PostCheckReadMessage(msg,RmiName_ItemEnchantCostReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						// For example, tab 1 and slot 4 give "1,4,".
						__stringToNotify+=slotIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemEnchantCostReq, RmiName_ItemEnchantCostReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantCostReq;
					__summary.rmiName = RmiName_ItemEnchantCostReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The cost handler receives the slot pair as read.
					bool __fn_ret=ItemEnchantCostReq.Invoke(remote,__ctx,tabNo,slotIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCostReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantCostReq;
						__summary.rmiName = RmiName_ItemEnchantCostReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 강화 요청
				case (Nettention.Proud.RmiID)Rmi.ItemEnchantReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// The first two fields repeat the tab and slot pair from the cost request.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					// itemResNo and protectorResNo are ints that follow the two byte-sized slot
					// fields.
					int itemResNo=new int();
					Nettention.Proud.Marshaler.Read(msg, out itemResNo);
					int protectorResNo=new int();
					// protectorResNo is the last field, read after itemResNo. Both are int, so
					// their order must match the sender's.
					Nettention.Proud.Marshaler.Read(msg, out protectorResNo);
					core.PostCheckReadMessage(msg,RmiName_ItemEnchantReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						__stringToNotify+=slotIndex.ToString()+",";
						__stringToNotify+=itemResNo.ToString()+",";
						// For example, tab 1, slot 4, item 5001 and protector 7001 give
						// "1,4,5001,7001,".
						__stringToNotify+=protectorResNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemEnchantReq, RmiName_ItemEnchantReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantReq;
					__summary.rmiName = RmiName_ItemEnchantReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// All four values reach the handler in read order.
					bool __fn_ret=ItemEnchantReq.Invoke(remote,__ctx,tabNo,slotIndex,itemResNo,protectorResNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantReq;
						__summary.rmiName = RmiName_ItemEnchantReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 강화 복구 비용 요청
				case (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreCostReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// Like the repair requests, this one has no fields to read.
					core.PostCheckReadMessage(msg,RmiName_ItemEnchantRestoreCostReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreCostReq, RmiName_ItemEnchantRestoreCostReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreCostReq;
					__summary.rmiName = RmiName_ItemEnchantRestoreCostReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The restore cost handler receives only remote and __ctx.
					bool __fn_ret=ItemEnchantRestoreCostReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreCostReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreCostReq;
						__summary.rmiName = RmiName_ItemEnchantRestoreCostReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 젬 강화 취소요청
				case (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// No fields are read for this request.
					core.PostCheckReadMessage(msg,RmiName_ItemEnchantRestoreReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreReq, RmiName_ItemEnchantRestoreReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreReq;
					__summary.rmiName = RmiName_ItemEnchantRestoreReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is called with the sender and context only.
					bool __fn_ret=ItemEnchantRestoreReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantRestoreReq;
						__summary.rmiName = RmiName_ItemEnchantRestoreReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 젬 강화 완료요청
				case (Nettention.Proud.RmiID)Rmi.ItemEnchantCompleteReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The complete request carries no fields, so nothing moves the offset before
					// the check.
					core.PostCheckReadMessage(msg,RmiName_ItemEnchantCompleteReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ItemEnchantCompleteReq, RmiName_ItemEnchantCompleteReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantCompleteReq;
					__summary.rmiName = RmiName_ItemEnchantCompleteReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and __ctx are passed here.
					bool __fn_ret=ItemEnchantCompleteReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCompleteReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ItemEnchantCompleteReq;
						__summary.rmiName = RmiName_ItemEnchantCompleteReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 메일 열람
				case (Nettention.Proud.RmiID)Rmi.MailOpenReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// Opening mail needs no fields, so the message check runs straight away.
					core.PostCheckReadMessage(msg,RmiName_MailOpenReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailOpenReq, RmiName_MailOpenReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailOpenReq;
					__summary.rmiName = RmiName_MailOpenReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The open handler receives only the sender and context.
					bool __fn_ret=MailOpenReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailOpenReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailOpenReq;
						__summary.rmiName = RmiName_MailOpenReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 메일 전체 추출요청
				case (Nettention.Proud.RmiID)Rmi.MailDetachReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The local variable is named Guid, which hides the type name inside this
					// block. Refer to the type with its full name, System.Guid, here.
					System.Guid Guid=new System.Guid();
					// The single Guid is the whole payload.
					Nettention.Proud.Marshaler.Read(msg, out Guid);
					core.PostCheckReadMessage(msg,RmiName_MailDetachReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// Here Guid is the local variable, so Guid.ToString() is the instance call
						// on the value just read, not a type member.
						__stringToNotify+=Guid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailDetachReq, RmiName_MailDetachReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachReq;
					__summary.rmiName = RmiName_MailDetachReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The local named Guid is passed as the third argument.
					bool __fn_ret=MailDetachReq.Invoke(remote,__ctx,Guid);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailDetachReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachReq;
						__summary.rmiName = RmiName_MailDetachReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 골드 추출요청
				case (Nettention.Proud.RmiID)Rmi.MailDetachMoneyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					System.Guid Guid=new System.Guid();
					// The money detach request reads one Guid, the same layout as MailDetachReq.
					Nettention.Proud.Marshaler.Read(msg, out Guid);
					core.PostCheckReadMessage(msg,RmiName_MailDetachMoneyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=Guid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailDetachMoneyReq, RmiName_MailDetachMoneyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachMoneyReq;
					__summary.rmiName = RmiName_MailDetachMoneyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the RMI ID separates this handler from the whole-mail detach.
					bool __fn_ret=MailDetachMoneyReq.Invoke(remote,__ctx,Guid);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailDetachMoneyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachMoneyReq;
						__summary.rmiName = RmiName_MailDetachMoneyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 추출요청
				case (Nettention.Proud.RmiID)Rmi.MailDetachItemReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The mail id is read first and the item guid second, and the handler receives
					// them in that order.
					System.Guid mailID=new System.Guid();
					Nettention.Proud.Marshaler.Read(msg, out mailID);
					System.Guid itemMailGuid=new System.Guid();
					// Both ids are Guid, so a change in their order would compile and consume the
					// same bytes.
					Nettention.Proud.Marshaler.Read(msg, out itemMailGuid);
					core.PostCheckReadMessage(msg,RmiName_MailDetachItemReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=mailID.ToString()+",";
						// Two Guids give a 74-character entry: 36 characters plus a comma for
						// each.
						__stringToNotify+=itemMailGuid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailDetachItemReq, RmiName_MailDetachItemReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachItemReq;
					__summary.rmiName = RmiName_MailDetachItemReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// mailID and itemMailGuid are passed in the order they were read.
					bool __fn_ret=MailDetachItemReq.Invoke(remote,__ctx,mailID,itemMailGuid);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailDetachItemReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDetachItemReq;
						__summary.rmiName = RmiName_MailDetachItemReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 한통삭제 요청
				case (Nettention.Proud.RmiID)Rmi.MailDelReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					System.Guid Guid=new System.Guid();
					// Deleting one mail reads a single Guid, the same shape as MailReadReq.
					Nettention.Proud.Marshaler.Read(msg, out Guid);
					core.PostCheckReadMessage(msg,RmiName_MailDelReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=Guid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailDelReq, RmiName_MailDelReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDelReq;
					__summary.rmiName = RmiName_MailDelReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The delete handler receives that Guid only.
					bool __fn_ret=MailDelReq.Invoke(remote,__ctx,Guid);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailDelReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDelReq;
						__summary.rmiName = RmiName_MailDelReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 전체삭제 요청
				case (Nettention.Proud.RmiID)Rmi.MailDelAllReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// Deleting all mail needs no fields.
					core.PostCheckReadMessage(msg,RmiName_MailDelAllReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailDelAllReq, RmiName_MailDelAllReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDelAllReq;
					__summary.rmiName = RmiName_MailDelAllReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is called with remote and __ctx only.
					bool __fn_ret=MailDelAllReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailDelAllReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailDelAllReq;
						__summary.rmiName = RmiName_MailDelAllReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 메일 작성
				case (Nettention.Proud.RmiID)Rmi.MailSendReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string acceptCharName;
					// Three strings are read back to back: recipient name, title, content. They
					// share one type, so only their order tells them apart.
					Nettention.Proud.Marshaler.Read(msg, out acceptCharName);
					string title;
					Nettention.Proud.Marshaler.Read(msg, out title);
					string content;
					Nettention.Proud.Marshaler.Read(msg, out content);
					int giftMoney=new int();
					// giftMoney is a signed int passed through without a range check.
					Nettention.Proud.Marshaler.Read(msg, out giftMoney);
					// The gift item list is read as a whole with the Zenvavan marshaler, after
					// three strings and an int.
					System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> giftItemList=new System.Collections.Generic.List<global::Zenvavan.Common.Item.CTabSlot>();
					Zenvavan.Marshaler.Read(msg, out giftItemList);
					core.PostCheckReadMessage(msg,RmiName_MailSendReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=acceptCharName.ToString()+",";
						__stringToNotify+=title.ToString()+",";
						// The mail content goes into the log entry as is, so a long body makes a
						// long log line.
						__stringToNotify+=content.ToString()+",";
						__stringToNotify+=giftMoney.ToString()+",";
						// ToString on a List gives its type name, not its contents, so the log
						// shows no item details.
						__stringToNotify+=giftItemList.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailSendReq, RmiName_MailSendReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailSendReq;
					__summary.rmiName = RmiName_MailSendReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives the three strings, the money and the list in read
					// order.
					bool __fn_ret=MailSendReq.Invoke(remote,__ctx,acceptCharName,title,content,giftMoney,giftItemList);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailSendReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailSendReq;
						__summary.rmiName = RmiName_MailSendReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 메일 읽기 요청
				case (Nettention.Proud.RmiID)Rmi.MailReadReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					System.Guid Guid=new System.Guid();
					// Reading a mail needs one Guid, like the other single-mail requests.
					Nettention.Proud.Marshaler.Read(msg, out Guid);
					core.PostCheckReadMessage(msg,RmiName_MailReadReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=Guid.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MailReadReq, RmiName_MailReadReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailReadReq;
					__summary.rmiName = RmiName_MailReadReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The read handler gets only the Guid after remote and __ctx.
					bool __fn_ret=MailReadReq.Invoke(remote,__ctx,Guid);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MailReadReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MailReadReq;
						__summary.rmiName = RmiName_MailReadReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 젬 장착 요청
				case (Nettention.Proud.RmiID)Rmi.TakeInGemReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte itemTabNo=new byte();
					// Three bytes are read in this order: item tab, item slot, gem index.
					Nettention.Proud.Marshaler.Read(msg, out itemTabNo);
					byte itemSlotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out itemSlotIndex);
					byte gemIndex=new byte();
					// gemIndex is the third byte, so its range is also 0 to 255.
					Nettention.Proud.Marshaler.Read(msg, out gemIndex);
					core.PostCheckReadMessage(msg,RmiName_TakeInGemReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=itemTabNo.ToString()+",";
						__stringToNotify+=itemSlotIndex.ToString()+",";
						// For example, tab 0, slot 6 and gem 1 give "0,6,1,".
						__stringToNotify+=gemIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.TakeInGemReq, RmiName_TakeInGemReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.TakeInGemReq;
					__summary.rmiName = RmiName_TakeInGemReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The gem handler receives the three bytes in read order.
					bool __fn_ret=TakeInGemReq.Invoke(remote,__ctx,itemTabNo,itemSlotIndex,gemIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TakeInGemReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.TakeInGemReq;
						__summary.rmiName = RmiName_TakeInGemReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 투사체 발사 요청
				case (Nettention.Proud.RmiID)Rmi.ProjectileFireReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The first int is the casting process.
					int castingProcess=new int();
					Nettention.Proud.Marshaler.Read(msg, out castingProcess);
					UnityEngine.Vector3 position=new UnityEngine.Vector3();
					// position is read by the Zenvavan reader between two Proud reads.
					Zenvavan.Marshaler.Read(msg, out position);
					float speed=new float();
					// speed is a float, read right after the position.
					Nettention.Proud.Marshaler.Read(msg, out speed);
					// attackX2Cnt is an int sent between speed and the timestamp.
					int attackX2Cnt=new int();
					Nettention.Proud.Marshaler.Read(msg, out attackX2Cnt);
					long nowTimeStamp=new long();
					// nowTimeStamp is the last field, a long.
					Nettention.Proud.Marshaler.Read(msg, out nowTimeStamp);
					core.PostCheckReadMessage(msg,RmiName_ProjectileFireReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=castingProcess.ToString()+",";
						__stringToNotify+=position.ToString()+",";
						__stringToNotify+=speed.ToString()+",";
						__stringToNotify+=attackX2Cnt.ToString()+",";
						// The entry ends with nowTimeStamp and its comma, after the Vector3 text
						// with its inner commas.
						__stringToNotify+=nowTimeStamp.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ProjectileFireReq, RmiName_ProjectileFireReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ProjectileFireReq;
					__summary.rmiName = RmiName_ProjectileFireReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Five values follow remote and __ctx, in read order.
					bool __fn_ret=ProjectileFireReq.Invoke(remote,__ctx,castingProcess,position,speed,attackX2Cnt,nowTimeStamp);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ProjectileFireReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ProjectileFireReq;
						__summary.rmiName = RmiName_ProjectileFireReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 투사체 소멸 요청
				case (Nettention.Proud.RmiID)Rmi.ProjectileExtictReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int projectileID=new int();
					// projectileID is an int and comes first.
					Nettention.Proud.Marshaler.Read(msg, out projectileID);
					// isHit is a byte, like the other flag fields in this stub.
					byte isHit=new byte();
					Nettention.Proud.Marshaler.Read(msg, out isHit);
					long nowTimeStamp=new long();
					// nowTimeStamp is a long read last, the same as in ProjectileFireReq.
					Nettention.Proud.Marshaler.Read(msg, out nowTimeStamp);
					core.PostCheckReadMessage(msg,RmiName_ProjectileExtictReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=projectileID.ToString()+",";
						__stringToNotify+=isHit.ToString()+",";
						// For example, projectile 12, isHit 1 and time 5000 give "12,1,5000,".
						__stringToNotify+=nowTimeStamp.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ProjectileExtictReq, RmiName_ProjectileExtictReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ProjectileExtictReq;
					__summary.rmiName = RmiName_ProjectileExtictReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The three values are passed in read order.
					bool __fn_ret=ProjectileExtictReq.Invoke(remote,__ctx,projectileID,isHit,nowTimeStamp);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ProjectileExtictReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ProjectileExtictReq;
						__summary.rmiName = RmiName_ProjectileExtictReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 파티 강퇴
				case (Nettention.Proud.RmiID)Rmi.PartyLeaveReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string partyMemberName;
					// partyMemberName is the only field, one string.
					Nettention.Proud.Marshaler.Read(msg, out partyMemberName);
					core.PostCheckReadMessage(msg,RmiName_PartyLeaveReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, a name xy is logged as "xy,".
						__stringToNotify+=partyMemberName.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.PartyLeaveReq, RmiName_PartyLeaveReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.PartyLeaveReq;
					__summary.rmiName = RmiName_PartyLeaveReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives the member name as read.
					bool __fn_ret=PartyLeaveReq.Invoke(remote,__ctx,partyMemberName);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyLeaveReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.PartyLeaveReq;
						__summary.rmiName = RmiName_PartyLeaveReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 황금재화 추출 요청
				case (Nettention.Proud.RmiID)Rmi.GoldenChestExtractReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// This request has no fields.
					core.PostCheckReadMessage(msg,RmiName_GoldenChestExtractReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.GoldenChestExtractReq, RmiName_GoldenChestExtractReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GoldenChestExtractReq;
					__summary.rmiName = RmiName_GoldenChestExtractReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and __ctx reach the handler.
					bool __fn_ret=GoldenChestExtractReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GoldenChestExtractReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GoldenChestExtractReq;
						__summary.rmiName = RmiName_GoldenChestExtractReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 황금재화 추출 1회 더요청
				case (Nettention.Proud.RmiID)Rmi.GoldenChestExtractOneMoreReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The one-more request also has no fields, so only its RMI ID separates it
					// from GoldenChestExtractReq.
					core.PostCheckReadMessage(msg,RmiName_GoldenChestExtractOneMoreReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.GoldenChestExtractOneMoreReq, RmiName_GoldenChestExtractOneMoreReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GoldenChestExtractOneMoreReq;
					__summary.rmiName = RmiName_GoldenChestExtractOneMoreReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the sender and context are passed.
					bool __fn_ret=GoldenChestExtractOneMoreReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GoldenChestExtractOneMoreReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.GoldenChestExtractOneMoreReq;
						__summary.rmiName = RmiName_GoldenChestExtractOneMoreReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 미니상점 구매 요청
				case (Nettention.Proud.RmiID)Rmi.MiniShopBuyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// The list of item ids is read with the Zenvavan marshaler, so its length comes
					// from the message.
					System.Collections.Generic.List<int> itemIDList=new System.Collections.Generic.List<int>();
					Zenvavan.Marshaler.Read(msg, out itemIDList);
					core.PostCheckReadMessage(msg,RmiName_MiniShopBuyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// As with the mail gift list, the log records the List's type name and not
						// the ids.
						__stringToNotify+=itemIDList.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MiniShopBuyReq, RmiName_MiniShopBuyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MiniShopBuyReq;
					__summary.rmiName = RmiName_MiniShopBuyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The whole list goes to the handler, and an empty list is passed just like a
					// full one.
					bool __fn_ret=MiniShopBuyReq.Invoke(remote,__ctx,itemIDList);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MiniShopBuyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MiniShopBuyReq;
						__summary.rmiName = RmiName_MiniShopBuyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 스킬 초기화
				case (Nettention.Proud.RmiID)Rmi.SkillInitialize:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// SkillInitialize reads no fields.
					core.PostCheckReadMessage(msg,RmiName_SkillInitialize);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.SkillInitialize, RmiName_SkillInitialize, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillInitialize;
					__summary.rmiName = RmiName_SkillInitialize;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler receives only remote and __ctx.
					bool __fn_ret=SkillInitialize.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillInitialize);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.SkillInitialize;
						__summary.rmiName = RmiName_SkillInitialize;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 클라이언트 브로드 캐스트 동기화 시간
				case (Nettention.Proud.RmiID)Rmi.ClientAliveSync:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					long clientTime=new long();
					// clientTime is a long taken from the message. The stub does not compare it
					// with any server clock.
					Nettention.Proud.Marshaler.Read(msg, out clientTime);
					core.PostCheckReadMessage(msg,RmiName_ClientAliveSync);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, clientTime 1700 is logged as "1700,".
						__stringToNotify+=clientTime.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ClientAliveSync, RmiName_ClientAliveSync, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ClientAliveSync;
					__summary.rmiName = RmiName_ClientAliveSync;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The client's time value is forwarded unchanged.
					bool __fn_ret=ClientAliveSync.Invoke(remote,__ctx,clientTime);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ClientAliveSync);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ClientAliveSync;
						__summary.rmiName = RmiName_ClientAliveSync;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 클라이언트 브로드 캐스트 휴식시간
				case (Nettention.Proud.RmiID)Rmi.ClientPauseSync:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					bool isPause=new bool();
					// isPause is a bool, so the log shows "True," or "False,".
					Nettention.Proud.Marshaler.Read(msg, out isPause);
					core.PostCheckReadMessage(msg,RmiName_ClientPauseSync);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=isPause.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ClientPauseSync, RmiName_ClientPauseSync, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ClientPauseSync;
					__summary.rmiName = RmiName_ClientPauseSync;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The pause flag is the only value passed after the context.
					bool __fn_ret=ClientPauseSync.Invoke(remote,__ctx,isPause);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ClientPauseSync);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ClientPauseSync;
						__summary.rmiName = RmiName_ClientPauseSync;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 부스트 슬롯 구매
				case (Nettention.Proud.RmiID)Rmi.BoostSlotBuyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// BoostSlotBuyReq carries no fields.
					core.PostCheckReadMessage(msg,RmiName_BoostSlotBuyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.BoostSlotBuyReq, RmiName_BoostSlotBuyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.BoostSlotBuyReq;
					__summary.rmiName = RmiName_BoostSlotBuyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is called with the sender and context only.
					bool __fn_ret=BoostSlotBuyReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BoostSlotBuyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.BoostSlotBuyReq;
						__summary.rmiName = RmiName_BoostSlotBuyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 아이템 분해 요청
				case (Nettention.Proud.RmiID)Rmi.DecompositionReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// tabNo and slotIndex are the usual one-byte slot pair.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					byte decompsitionCnt=new byte();
					// decompsitionCnt is a byte, so at most 255 can be asked for in one message.
					Nettention.Proud.Marshaler.Read(msg, out decompsitionCnt);
					core.PostCheckReadMessage(msg,RmiName_DecompositionReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						__stringToNotify+=slotIndex.ToString()+",";
						// For example, tab 1, slot 2 and count 3 give "1,2,3,".
						__stringToNotify+=decompsitionCnt.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.DecompositionReq, RmiName_DecompositionReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DecompositionReq;
					__summary.rmiName = RmiName_DecompositionReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The three bytes reach the handler in read order.
					bool __fn_ret=DecompositionReq.Invoke(remote,__ctx,tabNo,slotIndex,decompsitionCnt);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DecompositionReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DecompositionReq;
						__summary.rmiName = RmiName_DecompositionReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 공지 요청
				case (Nettention.Proud.RmiID)Rmi.NoticeReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// NoticeReq reads no fields.
					core.PostCheckReadMessage(msg,RmiName_NoticeReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.NoticeReq, RmiName_NoticeReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.NoticeReq;
					__summary.rmiName = RmiName_NoticeReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and __ctx are passed.
					bool __fn_ret=NoticeReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_NoticeReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.NoticeReq;
						__summary.rmiName = RmiName_NoticeReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 재화 구입 요청
				case (Nettention.Proud.RmiID)Rmi.ChargeGoldReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int resNo=new int();
					// resNo is one int.
					Nettention.Proud.Marshaler.Read(msg, out resNo);
					core.PostCheckReadMessage(msg,RmiName_ChargeGoldReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=resNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ChargeGoldReq, RmiName_ChargeGoldReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeGoldReq;
					__summary.rmiName = RmiName_ChargeGoldReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The gold handler receives resNo unchanged.
					bool __fn_ret=ChargeGoldReq.Invoke(remote,__ctx,resNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChargeGoldReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeGoldReq;
						__summary.rmiName = RmiName_ChargeGoldReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				// ChargeGoldReq, ChargeStaminaReq and ChargeCoinReq all read the same single int,
				// resNo. Only the RMI ID decides which handler runs.
				break;

				//-------------------------------------------------------------
				// 재화 구입 요청
				case (Nettention.Proud.RmiID)Rmi.ChargeStaminaReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int resNo=new int();
					// The stamina request reads the same single int as the gold request.
					Nettention.Proud.Marshaler.Read(msg, out resNo);
					core.PostCheckReadMessage(msg,RmiName_ChargeStaminaReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=resNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ChargeStaminaReq, RmiName_ChargeStaminaReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeStaminaReq;
					__summary.rmiName = RmiName_ChargeStaminaReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only the stamina handler runs for this ID.
					bool __fn_ret=ChargeStaminaReq.Invoke(remote,__ctx,resNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChargeStaminaReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeStaminaReq;
						__summary.rmiName = RmiName_ChargeStaminaReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 재화 구입 요청
				case (Nettention.Proud.RmiID)Rmi.ChargeCoinReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int resNo=new int();
					// The coin request uses the same one-int layout.
					Nettention.Proud.Marshaler.Read(msg, out resNo);
					core.PostCheckReadMessage(msg,RmiName_ChargeCoinReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=resNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ChargeCoinReq, RmiName_ChargeCoinReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeCoinReq;
					__summary.rmiName = RmiName_ChargeCoinReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The coin handler receives resNo as read.
					bool __fn_ret=ChargeCoinReq.Invoke(remote,__ctx,resNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChargeCoinReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargeCoinReq;
						__summary.rmiName = RmiName_ChargeCoinReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 포션 구입 요청
				case (Nettention.Proud.RmiID)Rmi.ChargePotionReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int resNo=new int();
					// ChargePotionReq reads the same single int as the three charge requests
					// before it.
					Nettention.Proud.Marshaler.Read(msg, out resNo);
					core.PostCheckReadMessage(msg,RmiName_ChargePotionReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=resNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ChargePotionReq, RmiName_ChargePotionReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargePotionReq;
					__summary.rmiName = RmiName_ChargePotionReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The potion handler receives resNo unchanged.
					bool __fn_ret=ChargePotionReq.Invoke(remote,__ctx,resNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChargePotionReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ChargePotionReq;
						__summary.rmiName = RmiName_ChargePotionReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 샵 리스트 요청
				case (Nettention.Proud.RmiID)Rmi.ShopGoodsListReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte shopCategory=new byte();
					// shopCategory is one byte.
					Nettention.Proud.Marshaler.Read(msg, out shopCategory);
					core.PostCheckReadMessage(msg,RmiName_ShopGoodsListReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, shopCategory 2 is logged as "2,".
						__stringToNotify+=shopCategory.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ShopGoodsListReq, RmiName_ShopGoodsListReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ShopGoodsListReq;
					__summary.rmiName = RmiName_ShopGoodsListReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The category byte is forwarded without a check.
					bool __fn_ret=ShopGoodsListReq.Invoke(remote,__ctx,shopCategory);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ShopGoodsListReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ShopGoodsListReq;
						__summary.rmiName = RmiName_ShopGoodsListReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 인앱 구매 요청
				case (Nettention.Proud.RmiID)Rmi.InAppPurchaseReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int shopGoods=new int();
					// shopGoods is a single int.
					Nettention.Proud.Marshaler.Read(msg, out shopGoods);
					core.PostCheckReadMessage(msg,RmiName_InAppPurchaseReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=shopGoods.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.InAppPurchaseReq, RmiName_InAppPurchaseReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InAppPurchaseReq;
					__summary.rmiName = RmiName_InAppPurchaseReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The purchase handler gets shopGoods as read.
					bool __fn_ret=InAppPurchaseReq.Invoke(remote,__ctx,shopGoods);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InAppPurchaseReq;
						__summary.rmiName = RmiName_InAppPurchaseReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 인앱 구매 결과 요청
				case (Nettention.Proud.RmiID)Rmi.InAppPurchaseResultReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// receiptKey is a long. After it come an int and three strings, read in the
					// order receipt, signature, JSON.
					long receiptKey=new long();
					Nettention.Proud.Marshaler.Read(msg, out receiptKey);
					int itemResNo=new int();
					// itemResNo is an int read after the long key and before the three strings.
					Nettention.Proud.Marshaler.Read(msg, out itemResNo);
					string receiptData;
					// receiptData is the first of three strings, followed by signatureData and
					// then jsonData. All three are string, so only their order separates them.
					Nettention.Proud.Marshaler.Read(msg, out receiptData);
					string signatureData;
					Nettention.Proud.Marshaler.Read(msg, out signatureData);
					string jsonData;
					// jsonData is the last field, so the message check follows it.
					Nettention.Proud.Marshaler.Read(msg, out jsonData);
					core.PostCheckReadMessage(msg,RmiName_InAppPurchaseResultReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=receiptKey.ToString()+",";
						__stringToNotify+=itemResNo.ToString()+",";
						__stringToNotify+=receiptData.ToString()+",";
						__stringToNotify+=signatureData.ToString()+",";
						// All three strings go into the log in full, so a large JSON body makes a
						// large log entry.
						__stringToNotify+=jsonData.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.InAppPurchaseResultReq, RmiName_InAppPurchaseResultReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InAppPurchaseResultReq;
					__summary.rmiName = RmiName_InAppPurchaseResultReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The five values are passed in read order.
					bool __fn_ret=InAppPurchaseResultReq.Invoke(remote,__ctx,receiptKey,itemResNo,receiptData,signatureData,jsonData);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseResultReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InAppPurchaseResultReq;
						__summary.rmiName = RmiName_InAppPurchaseResultReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 인벤토리 슬롯 구매 요청
				case (Nettention.Proud.RmiID)Rmi.InventorySlotBuyReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte invenTabNo=new byte();
					// invenTabNo is one byte naming the inventory tab.
					Nettention.Proud.Marshaler.Read(msg, out invenTabNo);
					core.PostCheckReadMessage(msg,RmiName_InventorySlotBuyReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, invenTabNo 3 is logged as "3,".
						__stringToNotify+=invenTabNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.InventorySlotBuyReq, RmiName_InventorySlotBuyReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InventorySlotBuyReq;
					__summary.rmiName = RmiName_InventorySlotBuyReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The slot-buy handler gets the tab byte as read.
					bool __fn_ret=InventorySlotBuyReq.Invoke(remote,__ctx,invenTabNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InventorySlotBuyReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.InventorySlotBuyReq;
						__summary.rmiName = RmiName_InventorySlotBuyReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 캐릭터 사용언어 변경 요청
				case (Nettention.Proud.RmiID)Rmi.UseLanguageReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte serviceTypeIdx=new byte();
					// serviceTypeIdx is a single byte.
					Nettention.Proud.Marshaler.Read(msg, out serviceTypeIdx);
					core.PostCheckReadMessage(msg,RmiName_UseLanguageReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, index 1 is logged as "1,".
						__stringToNotify+=serviceTypeIdx.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.UseLanguageReq, RmiName_UseLanguageReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.UseLanguageReq;
					__summary.rmiName = RmiName_UseLanguageReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The language handler receives the index unchanged.
					bool __fn_ret=UseLanguageReq.Invoke(remote,__ctx,serviceTypeIdx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UseLanguageReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.UseLanguageReq;
						__summary.rmiName = RmiName_UseLanguageReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 소켓 생성 요청
				case (Nettention.Proud.RmiID)Rmi.MakeSocketReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// MakeSocketReq reads the usual tab and slot byte pair.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					core.PostCheckReadMessage(msg,RmiName_MakeSocketReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						__stringToNotify+=slotIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.MakeSocketReq, RmiName_MakeSocketReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MakeSocketReq;
					__summary.rmiName = RmiName_MakeSocketReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Tab and slot reach the handler in read order.
					bool __fn_ret=MakeSocketReq.Invoke(remote,__ctx,tabNo,slotIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MakeSocketReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.MakeSocketReq;
						__summary.rmiName = RmiName_MakeSocketReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 소켓 아이템 탈착요청
				case (Nettention.Proud.RmiID)Rmi.TakeOutGemReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// TakeOutGemReq uses the same tab-then-slot byte layout as MakeSocketReq.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					core.PostCheckReadMessage(msg,RmiName_TakeOutGemReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						__stringToNotify+=slotIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.TakeOutGemReq, RmiName_TakeOutGemReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.TakeOutGemReq;
					__summary.rmiName = RmiName_TakeOutGemReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The take-out handler receives the two bytes unchanged.
					bool __fn_ret=TakeOutGemReq.Invoke(remote,__ctx,tabNo,slotIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TakeOutGemReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.TakeOutGemReq;
						__summary.rmiName = RmiName_TakeOutGemReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 삭제 요청
				case (Nettention.Proud.RmiID)Rmi.DeleteGemReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					byte tabNo=new byte();
					// DeleteGemReq also reads a tab byte and then a slot byte.
					Nettention.Proud.Marshaler.Read(msg, out tabNo);
					byte slotIndex=new byte();
					Nettention.Proud.Marshaler.Read(msg, out slotIndex);
					core.PostCheckReadMessage(msg,RmiName_DeleteGemReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=tabNo.ToString()+",";
						__stringToNotify+=slotIndex.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.DeleteGemReq, RmiName_DeleteGemReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DeleteGemReq;
					__summary.rmiName = RmiName_DeleteGemReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The delete handler receives the pair in read order.
					bool __fn_ret=DeleteGemReq.Invoke(remote,__ctx,tabNo,slotIndex);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DeleteGemReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.DeleteGemReq;
						__summary.rmiName = RmiName_DeleteGemReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 배틀씬 이동요청
				case (Nettention.Proud.RmiID)Rmi.BattleCreateStageReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					int resNo=new int();
					// resNo is one int.
					Nettention.Proud.Marshaler.Read(msg, out resNo);
					core.PostCheckReadMessage(msg,RmiName_BattleCreateStageReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						// For example, resNo 301 is logged as "301,".
						__stringToNotify+=resNo.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.BattleCreateStageReq, RmiName_BattleCreateStageReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.BattleCreateStageReq;
					__summary.rmiName = RmiName_BattleCreateStageReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The stage handler receives resNo as read.
					bool __fn_ret=BattleCreateStageReq.Invoke(remote,__ctx,resNo);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BattleCreateStageReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.BattleCreateStageReq;
						__summary.rmiName = RmiName_BattleCreateStageReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 생존 확인 요청
				case (Nettention.Proud.RmiID)Rmi.RequestAlive:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// RequestAlive carries no fields.
					core.PostCheckReadMessage(msg,RmiName_RequestAlive);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.RequestAlive, RmiName_RequestAlive, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RequestAlive;
					__summary.rmiName = RmiName_RequestAlive;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// Only remote and __ctx reach the handler.
					bool __fn_ret=RequestAlive.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RequestAlive);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.RequestAlive;
						__summary.rmiName = RmiName_RequestAlive;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// 배틀 종료 후 로비서버로 돌아가기 요청
				case (Nettention.Proud.RmiID)Rmi.ReturnToLobbyServerReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					// ReturnToLobbyServerReq has no fields.
					core.PostCheckReadMessage(msg,RmiName_ReturnToLobbyServerReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.ReturnToLobbyServerReq, RmiName_ReturnToLobbyServerReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ReturnToLobbyServerReq;
					__summary.rmiName = RmiName_ReturnToLobbyServerReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The handler is called with the sender and context only.
					bool __fn_ret=ReturnToLobbyServerReq.Invoke(remote,__ctx);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ReturnToLobbyServerReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.ReturnToLobbyServerReq;
						__summary.rmiName = RmiName_ReturnToLobbyServerReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

				//-------------------------------------------------------------
				// IAB 결제 통지
				case (Nettention.Proud.RmiID)Rmi.PurchaseLogReq:
				{
					Nettention.Proud.RmiContext __ctx=new Nettention.Proud.RmiContext();
					__ctx.sentFrom=pa.RemoteHostID;
					__ctx.relayed=pa.IsRelayed;
					__ctx.hostTag=hostTag;
					string payMethod;
					// payMethod is the first string, read before the float price.
					Nettention.Proud.Marshaler.Read(msg, out payMethod);
					// salesPrice is sent as a float between the two strings.
					float salesPrice=new float();
					Nettention.Proud.Marshaler.Read(msg, out salesPrice);
					string purchaseData;
					// purchaseData is the last field, a second string after the price.
					Nettention.Proud.Marshaler.Read(msg, out purchaseData);
					core.PostCheckReadMessage(msg,RmiName_PurchaseLogReq);
					if(enableNotifyCallFromStub)
					{
						string __stringToNotify = "";
						__stringToNotify+=payMethod.ToString()+",";
						__stringToNotify+=salesPrice.ToString()+",";
						// For example, a method card, price 1.99 and data d give "card,1.99,d,"
						// under a culture that uses a dot for decimals.
						__stringToNotify+=purchaseData.ToString()+",";
						NotifyCallFromStub((Nettention.Proud.RmiID)Rmi.PurchaseLogReq, RmiName_PurchaseLogReq, __stringToNotify );
					}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
					__summary.rmiID = (Nettention.Proud.RmiID)Rmi.PurchaseLogReq;
					__summary.rmiName = RmiName_PurchaseLogReq;
					__summary.hostID = remote;
					__summary.hostTag = hostTag;
					BeforeRmiInvocation(__summary);
				}
					long __stopWatch_elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
					// The three values reach the handler in read order.
					bool __fn_ret=PurchaseLogReq.Invoke(remote,__ctx,payMethod,salesPrice,purchaseData);
					if(!__fn_ret)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PurchaseLogReq);
					}
					if(enableStubProfiling)
					{
						Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
						__summary.rmiID = (Nettention.Proud.RmiID)Rmi.PurchaseLogReq;
						__summary.rmiName = RmiName_PurchaseLogReq;
						__summary.hostID = remote;
						__summary.hostTag = hostTag;
						__summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stopWatch_elapsedTimeMs;
						AfterRmiInvocation(__summary);
					}
				}
				break;

			// The ID belongs to no case here, so the offset is restored and false is returned to
			// let another stub try the message.
			default:
				// Restoring the offset undoes the RMI ID read, so the next stub starts at the same
				// position this one did.
				msg.ReadOffset=readOffset;
				// No context is built and no hook runs for an unknown ID.
				return false;
			}
			// Reached after any known case, whether or not the handler was implemented.
			return true;
		}
	}
}
