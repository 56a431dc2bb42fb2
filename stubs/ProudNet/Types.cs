// Stand-in for ProudNet (headless, written from src/'s calls): ids, errors, contexts, addresses, summaries and small value types.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Nettention.Proud
{
	/// <summary>Peer id. The server is always HostID_Server; NetServer gives clients ids from 1000 up.</summary>
	public enum HostID
	{
		HostID_None = 0,
		HostID_Server = 1,
	}

	/// <summary>RMI id, sent as a little-endian ushort at the head of every RMI message.</summary>
	public enum RmiID : ushort
	{
		RmiID_None = 0,
		None = 0,
	}

	public enum ErrorType
	{
		Ok = 0,
		ErrorType_Ok = 0,
		ErrorType_Unexpected = 1,
		ErrorType_TCPConnectFailure = 2,
		ErrorType_ConnectServerTimeout = 3,
		ErrorType_ProtocolVersionMismatch = 4,
		ErrorType_DisconnectFromRemote = 5,
		ErrorType_DisconnectFromLocal = 6,
		ErrorType_InvalidPacketFormat = 7,
		ErrorType_RMIUnhandled = 8,
	}

	public class ErrorInfo
	{
		public ErrorType errorType = ErrorType.Ok;
		/// <summary>Free text naming the low-level cause (socket error, "closed by remote", ...).</summary>
		public string detailType = string.Empty;
		public string comment = string.Empty;

		public ErrorInfo()
		{
		}

		internal ErrorInfo(ErrorType type, string detail, string text)
		{
			errorType = type;
			detailType = detail ?? string.Empty;
			comment = text ?? string.Empty;
		}

		public static string TypeToString(ErrorType type)
		{
			switch (type)
			{
				case ErrorType.Ok: return "Ok";
				case ErrorType.ErrorType_Unexpected: return "Unexpected error";
				case ErrorType.ErrorType_TCPConnectFailure: return "TCP connect failure";
				case ErrorType.ErrorType_ConnectServerTimeout: return "Connect to server timed out";
				case ErrorType.ErrorType_ProtocolVersionMismatch: return "Protocol version mismatch";
				case ErrorType.ErrorType_DisconnectFromRemote: return "Disconnected by remote";
				case ErrorType.ErrorType_DisconnectFromLocal: return "Disconnected locally";
				case ErrorType.ErrorType_InvalidPacketFormat: return "Invalid packet format";
				case ErrorType.ErrorType_RMIUnhandled: return "RMI not handled";
			}
			return ((int)type).ToString();
		}

		public override string ToString()
		{
			string text = TypeToString(errorType);
			if (!string.IsNullOrEmpty(detailType))
			{
				text += " (" + detailType + ")";
			}
			if (!string.IsNullOrEmpty(comment))
			{
				text += ": " + comment;
			}
			return text;
		}
	}

	/// <summary>Send options and, on the receiving side, where a call came from. Every send goes over TCP.</summary>
	public class RmiContext
	{
		public static readonly RmiContext ReliableSend = new RmiContext();
		public static readonly RmiContext SecureReliableSend = new RmiContext();
		public static readonly RmiContext UnreliableSend = new RmiContext();

		public HostID sentFrom = HostID.HostID_None;
		public bool relayed;
		public object hostTag;
	}

	public class NamedAddrPort
	{
		public string addr = string.Empty;
		public ushort port;

		public override string ToString()
		{
			return addr + ":" + port;
		}
	}

	public class ByteArray
	{
		public byte[] data;

		public ByteArray()
		{
			data = new byte[0];
		}

		public ByteArray(byte[] src)
		{
			data = src ?? new byte[0];
		}
	}

	public class FastArray<T> : List<T>
	{
	}

	/// <summary>Filled before a stub handler runs (only when RmiStub.enableStubProfiling is on). A struct: generated code assigns every field of an unassigned local.</summary>
	public struct BeforeRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
	}

	public struct AfterRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
		public long elapsedTime;
	}

	/// <summary>Passed to RmiProxy.NotifySendByProxy for every send.</summary>
	public class MessageSummary
	{
		public string rmiName;
		public RmiID rmiID;
	}

	public class NetConnectionParam
	{
		public string serverIP = string.Empty;
		public ushort serverPort;
		public Guid protocolVersion;
	}

	/// <summary>Traffic counters of the current connection.</summary>
	public class NetClientStats
	{
		public long totalSendBytes;
		public long totalReceiveBytes;
	}

	public static class PreciseCurrentTime
	{
		/// <summary>Monotonic milliseconds (Stopwatch based).</summary>
		public static long GetTimeMs()
		{
			return (long)(Stopwatch.GetTimestamp() * (1000.0 / Stopwatch.Frequency));
		}
	}
}

namespace Nettention.Proud.Parameter
{
	// Only imported by src (LobbyC2S/Stub.Dispatch.cs); a namespace needs a type to exist in the assembly.
	internal static class NamespaceAnchor
	{
	}
}
