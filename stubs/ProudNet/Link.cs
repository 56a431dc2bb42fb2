// Stand-in for ProudNet (headless, written from src/'s calls): one framed TCP connection with its reader/writer threads, shared by NetClient and NetServer.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Nettention.Proud
{
	/// <summary>One received frame (or the end of a connection), queued for the owner's FrameMove.</summary>
	internal sealed class Frame
	{
		public Link link;
		public byte kind;
		/// <summary>Frame body, ReadOffset just past the kind byte.</summary>
		public Message body;
		public string reason;
		public bool closedLocally;
	}

	/// <summary>
	/// Framing on the TCP stream: int32 LE body length (1..16 MiB), then the body; body[0] is the kind:
	///   1 Hello    client->server  Guid protocolVersion
	///   2 Welcome  server->client  int32 HostID given to the client, ByteArray reply
	///   3 Refuse   server->client  int32 ErrorType, string comment; the server then closes
	///   4 RmiTo    client->server  int32 n, n x int32 target HostID, then the RMI message bytes
	///   5 RmiFrom  server->client  int32 sender HostID, bool relayed, then the RMI message bytes
	///   6 Ping / 7 Pong            int64 sender's PreciseCurrentTime; answered and timed on the reader thread
	/// Kind 0 never travels: it is the local "connection ended" frame, queued exactly once per link.
	/// The threads only move bytes between the socket and the queues; the owner handles frames in FrameMove.
	/// </summary>
	internal sealed class Link
	{
		public const byte KindClosed = 0;
		public const byte KindHello = 1;
		public const byte KindWelcome = 2;
		public const byte KindRefuse = 3;
		public const byte KindRmiTo = 4;
		public const byte KindRmiFrom = 5;
		public const byte KindPing = 6;
		public const byte KindPong = 7;
		private const int MaxFrameBytes = 16 * 1024 * 1024;

		private readonly ConcurrentQueue<Frame> m_kInbox;
		private readonly BlockingCollection<byte[]> m_kOutbox = new BlockingCollection<byte[]>();
		private readonly TcpClient m_kTcp;
		private readonly string m_strHost;
		private readonly int m_iPort;
		private readonly object m_kSync = new object();
		private Thread m_kWriter;
		private int m_iClosed;

		/// <summary>Owner's bookkeeping (the client's own id, or the id the server gave this peer).</summary>
		public HostID hostID = HostID.HostID_None;
		public volatile int recentPingMs = -1;
		public long sentBytes;
		public long receivedBytes;

		/// <summary>Outgoing link: Start connects on the reader thread.</summary>
		public Link(ConcurrentQueue<Frame> inbox, string host, int port)
		{
			m_kInbox = inbox;
			m_strHost = host;
			m_iPort = port;
			m_kTcp = new TcpClient();
		}

		/// <summary>Link over a socket accepted by NetServer.</summary>
		public Link(ConcurrentQueue<Frame> inbox, TcpClient accepted)
		{
			m_kInbox = inbox;
			m_kTcp = accepted;
		}

		public ConcurrentQueue<Frame> Inbox
		{
			get { return m_kInbox; }
		}

		public bool IsClosed
		{
			get { return Volatile.Read(ref m_iClosed) != 0; }
		}

		public void Start()
		{
			Thread t = new Thread(ReadLoop);
			t.IsBackground = true;
			t.Name = "ProudNet reader";
			t.Start();
		}

		public static Message NewBody(byte kind)
		{
			Message m = new Message();
			m.Write(kind);
			return m;
		}

		/// <summary>Queues a frame body for the writer thread (frames queued before the connect completes go out after it).</summary>
		public bool Send(Message body)
		{
			if (IsClosed)
			{
				return false;
			}
			byte[] frame = new byte[4 + body.Length];
			BinaryPrimitives.WriteInt32LittleEndian(frame, body.Length);
			Buffer.BlockCopy(body.Data, 0, frame, 4, body.Length);
			try
			{
				m_kOutbox.Add(frame);
			}
			catch (InvalidOperationException)
			{
				return false;
			}
			Interlocked.Add(ref sentBytes, frame.Length);
			return true;
		}

		/// <summary>
		/// First call wins and queues this link's Closed frame. Frames already queued are still
		/// written, then the send side is shut down; the socket is released when the peer closes
		/// too, or after 5 s at the latest.
		/// </summary>
		public void Close(string reason, bool local)
		{
			if (Interlocked.Exchange(ref m_iClosed, 1) != 0)
			{
				return;
			}
			m_kOutbox.CompleteAdding();
			Frame f = new Frame();
			f.link = this;
			f.kind = KindClosed;
			f.reason = reason;
			f.closedLocally = local;
			m_kInbox.Enqueue(f);

			bool noWriter;
			lock (m_kSync)
			{
				noWriter = m_kWriter == null;
			}
			if (noWriter)
			{
				Abort();
			}
			else
			{
				Task.Delay(5000).ContinueWith(t => Abort());
			}
		}

		private void Abort()
		{
			try
			{
				m_kTcp.Close();
			}
			catch (Exception)
			{
			}
		}

		private void ReadLoop()
		{
			string reason = "connection closed by remote";
			try
			{
				if (m_strHost != null)
				{
					m_kTcp.Connect(m_strHost, m_iPort);
				}
				m_kTcp.NoDelay = true;
				NetworkStream stream = m_kTcp.GetStream();
				lock (m_kSync)
				{
					if (IsClosed)
					{
						throw new ObjectDisposedException("link", "closed while connecting");
					}
					m_kWriter = new Thread(() => WriteLoop(stream));
					m_kWriter.IsBackground = true;
					m_kWriter.Name = "ProudNet writer";
					m_kWriter.Start();
				}

				byte[] head = new byte[4];
				while (ReadExact(stream, head, 4))
				{
					int n = BinaryPrimitives.ReadInt32LittleEndian(head);
					if (n < 1 || n > MaxFrameBytes)
					{
						reason = "invalid frame length " + n;
						break;
					}
					byte[] data = new byte[n];
					if (!ReadExact(stream, data, n))
					{
						break;
					}
					Interlocked.Add(ref receivedBytes, n + 4);

					Message body = new Message(data, 0, n);
					body.ReadOffset = 1;
					if (data[0] == KindPing)
					{
						data[0] = KindPong;
						Send(new Message(data, 0, n));
						continue;
					}
					if (data[0] == KindPong)
					{
						long sentAt;
						if (body.Read(out sentAt))
						{
							recentPingMs = (int)Math.Max(0, PreciseCurrentTime.GetTimeMs() - sentAt);
						}
						continue;
					}
					Frame f = new Frame();
					f.link = this;
					f.kind = data[0];
					f.body = body;
					m_kInbox.Enqueue(f);
				}
			}
			catch (Exception e)
			{
				reason = e.Message;
			}

			Close(reason, false);
			Thread writer;
			lock (m_kSync)
			{
				writer = m_kWriter;
			}
			if (writer != null)
			{
				writer.Join(5000);
			}
			Abort();
		}

		private void WriteLoop(NetworkStream stream)
		{
			try
			{
				foreach (byte[] frame in m_kOutbox.GetConsumingEnumerable())
				{
					stream.Write(frame, 0, frame.Length);
				}
				m_kTcp.Client.Shutdown(SocketShutdown.Send);
			}
			catch (Exception)
			{
				Abort();
			}
		}

		private static bool ReadExact(NetworkStream stream, byte[] buf, int count)
		{
			int got = 0;
			while (got < count)
			{
				int n = stream.Read(buf, got, count - got);
				if (n <= 0)
				{
					return false;
				}
				got += n;
			}
			return true;
		}
	}
}
