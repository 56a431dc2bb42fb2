// Stand-in for ProudNet (headless, written from src/'s calls): NetClient, one TCP connection to a NetServer pumped by FrameMove.
using System;

namespace Nettention.Proud
{
	/// <summary>
	/// Connect starts a background connect and returns at once; JoinServerCompleteHandler then
	/// fires from FrameMove (Ok once the server accepted the protocolVersion, otherwise an error).
	/// LeaveServerHandler fires from FrameMove when an established connection is lost or closed by
	/// the server. Disconnect (and Connect over a live connection) close silently: no handler fires
	/// and messages still queued from that connection are dropped. The server is HostID_Server.
	/// </summary>
	public class NetClient : NetCore, IDisposable
	{
		public delegate void JoinServerCompleteDelegate(ErrorInfo info, ByteArray replyFromServer);
		public delegate void LeaveServerDelegate(ErrorInfo errorInfo);
		public delegate void P2PMemberJoinDelegate(HostID memberHostID, HostID groupHostID, int memberCount, ByteArray customField);
		public delegate void P2PMemberLeaveDelegate(HostID memberHostID, HostID groupHostID, int memberCount);

		public JoinServerCompleteDelegate JoinServerCompleteHandler;
		public LeaveServerDelegate LeaveServerHandler;
		/// <summary>Never fired: the stand-in server has no P2P groups.</summary>
		public P2PMemberJoinDelegate P2PMemberJoinHandler;
		public P2PMemberLeaveDelegate P2PMemberLeaveHandler;

		private const long ConnectTimeoutMs = 10000;
		private const long PingIntervalMs = 1000;

		private Link m_kLink;
		private bool m_bJoined;
		private long m_lConnectStartMs;
		private long m_lLastPingMs;

		public bool Connect(NetConnectionParam param)
		{
			if (param == null || string.IsNullOrEmpty(param.serverIP) || param.serverPort == 0)
			{
				return false;
			}
			DropLink();

			m_kLink = new Link(new System.Collections.Concurrent.ConcurrentQueue<Frame>(), param.serverIP, param.serverPort);
			m_bJoined = false;
			m_lConnectStartMs = PreciseCurrentTime.GetTimeMs();
			Message hello = Link.NewBody(Link.KindHello);
			hello.Write(param.protocolVersion);
			m_kLink.Send(hello);
			m_kLink.Start();
			return true;
		}

		public void Disconnect()
		{
			DropLink();
		}

		public void Dispose()
		{
			DropLink();
		}

		/// <summary>Delivers everything received since the last call; all handlers run here.</summary>
		public void FrameMove()
		{
			Link link = m_kLink;
			if (link == null)
			{
				return;
			}

			Frame f;
			while (m_kLink == link && link.Inbox.TryDequeue(out f))
			{
				HandleFrame(link, f);
			}

			if (m_kLink != link)
			{
				return;
			}
			long now = PreciseCurrentTime.GetTimeMs();
			if (!m_bJoined && now - m_lConnectStartMs > ConnectTimeoutMs)
			{
				DropLink();
				FireJoinFailed(ErrorType.ErrorType_ConnectServerTimeout, "timeout", "no answer from the server within " + ConnectTimeoutMs + " ms");
			}
			else if (m_bJoined && now - m_lLastPingMs >= PingIntervalMs)
			{
				m_lLastPingMs = now;
				Message ping = Link.NewBody(Link.KindPing);
				ping.Write(now);
				link.Send(ping);
			}
		}

		/// <summary>Round trip of the last keep-alive ping to the server; -1 when not connected or not yet measured.</summary>
		public int GetRecentReliablePingMs(HostID remote)
		{
			if (m_kLink == null || !m_bJoined)
			{
				return -1;
			}
			return m_kLink.recentPingMs;
		}

		public double GetRecentReliablePingSec(HostID remote)
		{
			int ms = GetRecentReliablePingMs(remote);
			return ms < 0 ? -1.0 : ms / 1000.0;
		}

		public NetClientStats GetStats()
		{
			NetClientStats stats = new NetClientStats();
			if (m_kLink != null)
			{
				stats.totalSendBytes = System.Threading.Interlocked.Read(ref m_kLink.sentBytes);
				stats.totalReceiveBytes = System.Threading.Interlocked.Read(ref m_kLink.receivedBytes);
			}
			return stats;
		}

		internal override bool SendRmi(HostID[] remotes, Message msg)
		{
			if (m_kLink == null || !m_bJoined || remotes == null || remotes.Length == 0)
			{
				return false;
			}
			Message body = Link.NewBody(Link.KindRmiTo);
			body.Write(remotes.Length);
			foreach (HostID h in remotes)
			{
				body.Write((int)h);
			}
			body.WriteBytes(msg.Data, 0, msg.Length);
			return m_kLink.Send(body);
		}

		private void DropLink()
		{
			Link link = m_kLink;
			m_kLink = null;
			m_bJoined = false;
			if (link != null)
			{
				link.Close("disconnected by this client", true);
			}
		}

		private void HandleFrame(Link link, Frame f)
		{
			switch (f.kind)
			{
				case Link.KindWelcome:
					{
						int id;
						ByteArray reply;
						if (m_bJoined || !f.body.Read(out id) || !f.body.Read(out reply))
						{
							break;
						}
						link.hostID = (HostID)id;
						m_bJoined = true;
						m_lLastPingMs = 0;
						ErrorInfo ok = new ErrorInfo(ErrorType.Ok, string.Empty, string.Empty);
						Guard(HostID.HostID_Server, () =>
						{
							if (JoinServerCompleteHandler != null)
							{
								JoinServerCompleteHandler(ok, reply);
							}
						});
					}
					return;
				case Link.KindRefuse:
					{
						int type;
						string comment;
						f.body.Read(out type);
						f.body.Read(out comment);
						DropLink();
						FireJoinFailed((ErrorType)type, "refused by server", comment);
					}
					return;
				case Link.KindRmiFrom:
					{
						int from;
						bool relayed;
						if (!m_bJoined || !f.body.Read(out from) || !f.body.Read(out relayed))
						{
							break;
						}
						Message msg = new Message(f.body.Data, f.body.ReadOffset, f.body.Length - f.body.ReadOffset);
						DispatchRmi((HostID)from, relayed, msg);
					}
					return;
				case Link.KindClosed:
					{
						bool joined = m_bJoined;
						DropLink();
						if (joined)
						{
							ErrorInfo info = new ErrorInfo(ErrorType.ErrorType_DisconnectFromRemote, f.reason, "the connection to the server was lost");
							Guard(HostID.HostID_Server, () =>
							{
								if (LeaveServerHandler != null)
								{
									LeaveServerHandler(info);
								}
							});
						}
						else
						{
							FireJoinFailed(ErrorType.ErrorType_TCPConnectFailure, f.reason, "could not connect to the server");
						}
					}
					return;
			}

			// A frame this state does not allow: treat the stream as broken.
			link.Close("invalid frame kind " + f.kind, false);
		}

		private void FireJoinFailed(ErrorType type, string detail, string comment)
		{
			ErrorInfo info = new ErrorInfo(type, detail, comment);
			Guard(HostID.HostID_Server, () =>
			{
				if (JoinServerCompleteHandler != null)
				{
					JoinServerCompleteHandler(info, new ByteArray());
				}
			});
		}
	}
}
