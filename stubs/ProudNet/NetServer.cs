// Stand-in for ProudNet (headless, written from src/'s calls): NetServer, the listening side used by the stand-in game server.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	/// <summary>
	/// Listens on 127.0.0.1. A client that sends the right protocolVersion gets the next HostID
	/// (1000, 1001, ...) and ClientJoinHandler fires; a wrong version is refused (the client's
	/// JoinServerCompleteHandler gets ErrorType_ProtocolVersionMismatch). Attached stubs receive
	/// what clients send to HostID_Server; attached proxies send to client HostIDs. A client's
	/// message addressed to another client's HostID is relayed to it (IsRelayed = true).
	/// ClientLeaveHandler fires for every joined client that goes away, CloseConnection included.
	/// All handlers and stub calls run inside FrameMove on the caller's thread.
	/// </summary>
	public class NetServer : NetCore, IDisposable
	{
		public delegate void ClientJoinDelegate(HostID clientHostID);
		public delegate void ClientLeaveDelegate(HostID clientHostID, ErrorInfo errorInfo);

		public ClientJoinDelegate ClientJoinHandler;
		public ClientLeaveDelegate ClientLeaveHandler;

		private readonly ConcurrentQueue<Frame> m_kInbox = new ConcurrentQueue<Frame>();
		private readonly ConcurrentDictionary<Link, bool> m_kLinks = new ConcurrentDictionary<Link, bool>();
		private readonly Dictionary<HostID, Link> m_kClients = new Dictionary<HostID, Link>();
		private volatile TcpListener m_kListener;
		private Guid m_kProtocolVersion;
		private int m_iNextHostID = 1000;

		/// <summary>The bound port (the one the system chose when Start was given 0); 0 when stopped.</summary>
		public ushort Port { get; private set; }

		/// <summary>Binds 127.0.0.1:port (0 = any free port) and starts accepting. Throws if the port cannot be bound.</summary>
		public void Start(ushort port, Guid protocolVersion)
		{
			if (m_kListener != null)
			{
				throw new InvalidOperationException("NetServer is already started.");
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			m_kProtocolVersion = protocolVersion;
			Port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
			m_kListener = listener;

			Thread t = new Thread(() => AcceptLoop(listener));
			t.IsBackground = true;
			t.Name = "ProudNet accept";
			t.Start();
		}

		/// <summary>Stops listening and closes every connection; no leave handler fires.</summary>
		public void Stop()
		{
			TcpListener listener = m_kListener;
			m_kListener = null;
			if (listener == null)
			{
				return;
			}
			listener.Stop();
			foreach (Link link in m_kLinks.Keys)
			{
				link.Close("server stopped", true);
			}
			m_kLinks.Clear();
			m_kClients.Clear();
			Frame f;
			while (m_kInbox.TryDequeue(out f))
			{
			}
			Port = 0;
		}

		public void Dispose()
		{
			Stop();
		}

		/// <summary>HostIDs of the clients joined now, in ascending order.</summary>
		public HostID[] GetClientHostIDs()
		{
			List<HostID> ids = new List<HostID>(m_kClients.Keys);
			ids.Sort();
			return ids.ToArray();
		}

		/// <summary>Drops a joined client; its ClientLeaveHandler call (ErrorType_DisconnectFromLocal) comes from FrameMove. False if unknown.</summary>
		public bool CloseConnection(HostID clientHostID)
		{
			Link link;
			if (!m_kClients.TryGetValue(clientHostID, out link))
			{
				return false;
			}
			link.Close("closed by server", true);
			return true;
		}

		public void FrameMove()
		{
			Frame f;
			while (m_kListener != null && m_kInbox.TryDequeue(out f))
			{
				HandleFrame(f);
			}
		}

		internal override bool SendRmi(HostID[] remotes, Message msg)
		{
			if (remotes == null || remotes.Length == 0)
			{
				return false;
			}
			Message body = Link.NewBody(Link.KindRmiFrom);
			body.Write((int)HostID.HostID_Server);
			body.Write(false);
			body.WriteBytes(msg.Data, 0, msg.Length);

			bool all = true;
			foreach (HostID h in remotes)
			{
				Link link;
				all &= m_kClients.TryGetValue(h, out link) && link.Send(body);
			}
			return all;
		}

		private void AcceptLoop(TcpListener listener)
		{
			while (m_kListener == listener)
			{
				TcpClient tcp;
				try
				{
					tcp = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					continue;
				}
				Link link = new Link(m_kInbox, tcp);
				m_kLinks[link] = true;
				if (m_kListener != listener)
				{
					link.Close("server stopped", true);
				}
				link.Start();
			}
		}

		private void HandleFrame(Frame f)
		{
			Link link = f.link;
			if (f.kind != Link.KindClosed && link.IsClosed)
			{
				return;
			}
			switch (f.kind)
			{
				case Link.KindHello:
					{
						Guid version;
						if (link.hostID != HostID.HostID_None || !f.body.Read(out version))
						{
							break;
						}
						if (version != m_kProtocolVersion)
						{
							Message refuse = Link.NewBody(Link.KindRefuse);
							refuse.Write((int)ErrorType.ErrorType_ProtocolVersionMismatch);
							refuse.Write("protocol version " + version + " does not match the server's " + m_kProtocolVersion);
							link.Send(refuse);
							link.Close("protocol version mismatch", true);
							return;
						}
						HostID id = (HostID)m_iNextHostID++;
						link.hostID = id;
						m_kClients[id] = link;
						Message welcome = Link.NewBody(Link.KindWelcome);
						welcome.Write((int)id);
						welcome.Write(new ByteArray());
						link.Send(welcome);
						Guard(id, () =>
						{
							if (ClientJoinHandler != null)
							{
								ClientJoinHandler(id);
							}
						});
					}
					return;
				case Link.KindRmiTo:
					{
						Link joined;
						int n;
						if (link.hostID == HostID.HostID_None || !m_kClients.TryGetValue(link.hostID, out joined) || joined != link || !f.body.Read(out n) || n < 1 || n > 4096)
						{
							break;
						}
						HostID[] targets = new HostID[n];
						for (int i = 0; i < n; i++)
						{
							int t;
							if (!f.body.Read(out t))
							{
								link.Close("invalid RMI frame", false);
								return;
							}
							targets[i] = (HostID)t;
						}
						int start = f.body.ReadOffset;
						int count = f.body.Length - start;
						foreach (HostID target in targets)
						{
							Link peer;
							if (target == HostID.HostID_Server)
							{
								DispatchRmi(link.hostID, false, new Message(f.body.Data, start, count));
							}
							else if (m_kClients.TryGetValue(target, out peer))
							{
								Message relay = Link.NewBody(Link.KindRmiFrom);
								relay.Write((int)link.hostID);
								relay.Write(true);
								relay.WriteBytes(f.body.Data, start, count);
								peer.Send(relay);
							}
							else
							{
								RaiseWarning(ErrorType.ErrorType_Unexpected, "unknown host", "host " + (int)link.hostID + " sent an RMI to unknown host " + (int)target);
							}
						}
					}
					return;
				case Link.KindClosed:
					{
						bool b;
						m_kLinks.TryRemove(link, out b);
						Link joined;
						HostID id = link.hostID;
						if (id == HostID.HostID_None || !m_kClients.TryGetValue(id, out joined) || joined != link)
						{
							return;
						}
						m_kClients.Remove(id);
						ErrorInfo info = new ErrorInfo(f.closedLocally ? ErrorType.ErrorType_DisconnectFromLocal : ErrorType.ErrorType_DisconnectFromRemote, f.reason, "client " + (int)id + " left");
						Guard(id, () =>
						{
							if (ClientLeaveHandler != null)
							{
								ClientLeaveHandler(id, info);
							}
						});
					}
					return;
			}

			// Frame not allowed from this peer now (e.g. an RMI before the handshake): drop the peer.
			link.Close("invalid frame kind " + f.kind, false);
		}
	}
}
