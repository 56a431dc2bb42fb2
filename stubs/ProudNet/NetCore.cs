// Stand-in for ProudNet (headless, written from src/'s calls): NetCore (shared base of NetClient/NetServer), RmiStub, RmiProxy, ReceivedMessage.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Nettention.Proud
{
	/// <summary>
	/// Holds the attached proxies/stubs and the error/warning/exception handlers. Every handler and
	/// every stub dispatch runs inside FrameMove on the caller's thread.
	/// </summary>
	public abstract class NetCore
	{
		public delegate void ErrorInfoDelegate(ErrorInfo errorInfo);
		public delegate void ExceptionDelegate(HostID remote, Exception e);

		public ErrorInfoDelegate ErrorHandler;
		public ErrorInfoDelegate WarningHandler;
		public ErrorInfoDelegate InformationHandler;
		/// <summary>Gets exceptions thrown by handlers and stub delegates during FrameMove; when null they propagate out of FrameMove.</summary>
		public ExceptionDelegate ExceptionHandler;

		private readonly List<RmiStub> m_liStubs = new List<RmiStub>();
		private readonly List<RmiProxy> m_liProxies = new List<RmiProxy>();

		internal NetCore()
		{
		}

		public void AttachProxy(RmiProxy proxy)
		{
			if (proxy == null)
			{
				throw new ArgumentNullException("proxy");
			}
			if (proxy.core != null && proxy.core != this)
			{
				throw new InvalidOperationException("The proxy is already attached to another NetClient or NetServer.");
			}
			proxy.core = this;
			if (!m_liProxies.Contains(proxy))
			{
				m_liProxies.Add(proxy);
			}
		}

		/// <summary>Received messages are offered to the stubs in attach order until one accepts it.</summary>
		public void AttachStub(RmiStub stub)
		{
			if (stub == null)
			{
				throw new ArgumentNullException("stub");
			}
			if (stub.core != null && stub.core != this)
			{
				throw new InvalidOperationException("The stub is already attached to another NetClient or NetServer.");
			}
			stub.core = this;
			if (!m_liStubs.Contains(stub))
			{
				m_liStubs.Add(stub);
			}
		}

		/// <summary>Called by stubs after reading the arguments: reports a message that was too short (error) or had bytes left over (warning).</summary>
		public void PostCheckReadMessage(Message msg, string rmiName)
		{
			if (msg.m_bReadFailed)
			{
				RaiseError(ErrorType.ErrorType_InvalidPacketFormat, "message too short", rmiName + ": the message ended before all arguments were read");
			}
			else if (msg.ReadOffset < msg.Length)
			{
				RaiseWarning(ErrorType.ErrorType_InvalidPacketFormat, "trailing bytes", rmiName + ": " + (msg.Length - msg.ReadOffset) + " bytes left unread");
			}
		}

		public void ShowNotImplementedRmiWarning(string rmiName)
		{
			RaiseWarning(ErrorType.ErrorType_RMIUnhandled, "not implemented", rmiName + ": the handler is not set or returned false");
		}

		internal abstract bool SendRmi(HostID[] remotes, Message msg);

		/// <summary>Offers one received RMI to the stubs; nobody taking it gives a warning.</summary>
		internal void DispatchRmi(HostID remote, bool relayed, Message msg)
		{
			ReceivedMessage pa = new ReceivedMessage();
			pa.RemoteHostID = remote;
			pa.IsRelayed = relayed;
			pa.ReadOnlyMessage = msg;
			try
			{
				foreach (RmiStub stub in m_liStubs.ToArray())
				{
					if (stub.ProcessReceivedMessage(pa, null))
					{
						return;
					}
				}
			}
			catch (Exception e)
			{
				RaiseException(remote, e);
				return;
			}
			msg.ReadOffset = 0;
			RmiID id;
			msg.Read(out id);
			RaiseWarning(ErrorType.ErrorType_RMIUnhandled, "no stub", "RMI id " + (int)id + " from host " + (int)remote + " was not taken by any attached stub");
		}

		internal void RaiseError(ErrorType type, string detail, string comment)
		{
			if (ErrorHandler != null)
			{
				ErrorHandler(new ErrorInfo(type, detail, comment));
			}
		}

		internal void RaiseWarning(ErrorType type, string detail, string comment)
		{
			if (WarningHandler != null)
			{
				WarningHandler(new ErrorInfo(type, detail, comment));
			}
		}

		internal void RaiseException(HostID remote, Exception e)
		{
			if (ExceptionHandler == null)
			{
				ExceptionDispatchInfo.Capture(e).Throw();
			}
			ExceptionHandler(remote, e);
		}

		/// <summary>Runs a user callback, routing an exception to ExceptionHandler.</summary>
		internal void Guard(HostID remote, Action call)
		{
			try
			{
				call();
			}
			catch (Exception e)
			{
				RaiseException(remote, e);
			}
		}
	}

	public class ReceivedMessage
	{
		public HostID RemoteHostID { get; set; }
		public bool IsRelayed { get; set; }
		public Message ReadOnlyMessage { get; set; }
	}

	/// <summary>Base of generated receivers. ProcessReceivedMessage returns false (offset restored) for ids it does not own.</summary>
	public abstract class RmiStub
	{
		public NetCore core;
		public bool enableStubProfiling;
		public bool enableNotifyCallFromStub;

		public abstract RmiID[] GetRmiIDList { get; }

		public abstract bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag);

		public virtual void NotifyCallFromStub(RmiID rmiID, string methodName, string parameters)
		{
		}

		public virtual void BeforeRmiInvocation(BeforeRmiSummary summary)
		{
		}

		public virtual void AfterRmiInvocation(AfterRmiSummary summary)
		{
		}

		public void ShowUnknownHostIDWarning(HostID remote)
		{
			if (core != null)
			{
				core.RaiseWarning(ErrorType.ErrorType_Unexpected, "unknown host", "message from unknown host id " + (int)remote);
			}
		}
	}

	/// <summary>Base of generated senders. RmiSend hands the message to the attached NetClient/NetServer, then calls NotifySendByProxy.</summary>
	public abstract class RmiProxy
	{
		public NetCore core;

		public abstract RmiID[] GetRmiIDList();

		/// <summary>False when not attached, not connected, or a target is unknown.</summary>
		public bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
		{
			if (core == null || msg == null)
			{
				return false;
			}
			bool ok = core.SendRmi(remotes, msg);

			MessageSummary summary = new MessageSummary();
			summary.rmiName = rmiName;
			summary.rmiID = rmiID;
			NotifySendByProxy(remotes, summary, rmiContext, msg);
			return ok;
		}

		public virtual void NotifySendByProxy(HostID[] remotes, MessageSummary summary, RmiContext rmiContext, Message msg)
		{
		}
	}
}
