// Stand-in game server (not the game's real servers): the four servers on the ProudNet replacement's server side, each on its
// own port of 127.0.0.1. Each part (Login.cs, Entry.cs, Lobby*.cs, Battle.cs) receives through the project's own C2S
// stub and answers through its own S2C proxy; the state they share is in World.cs.
using System;
using System.Threading;
using Nettention.Proud;

namespace GameServer
{
	public partial class Server : IDisposable
	{
		public const string Address = "127.0.0.1";
		public const ushort DefaultLoginPort = 43556;

		public readonly NetServer m_login = new NetServer();
		public readonly NetServer m_entry = new NetServer();
		public readonly NetServer m_lobby = new NetServer();
		public readonly NetServer m_battle = new NetServer();
		public readonly World m_world = new World();

		Thread m_thread;
		volatile bool m_bRun, m_bDrop;

		partial void StartLogin();
		partial void StartEntry();
		partial void StartLobby();
		partial void StartBattle();

		/// <summary>
		/// The login server listens on the given port (0: any free one); the others on free ports that the servers hand out. The
		/// tables and what an operator sends (World.ReadOperatorFile) come from the data folder (null: the nearest "data" folder above the program).
		/// </summary>
		public void Start(ushort loginPort, string dataPath = null)
		{
			m_world.ReadOperatorFile(Tables.Load(dataPath));
			Guid version = Zenvavan.Common.Version.ProtocolVersion;
			m_login.Start(loginPort, version);
			m_entry.Start(0, version);
			m_lobby.Start(0, version);
			m_battle.Start(0, version);
			StartLogin();
			StartEntry();
			StartLobby();
			StartBattle();
		}

		public static NamedAddrPort AddrOf(NetServer server)
		{
			NamedAddrPort addr = new NamedAddrPort();
			addr.addr = Address;
			addr.port = server.Port;
			return addr;
		}

		/// <summary>Closes every client's connection to every server at the next FrameMove, as a network loss does; the servers and their world stay up (the console's "drop").</summary>
		public void Drop()
		{
			m_bDrop = true;
		}

		/// <summary>Delivers what the clients sent; every handler runs here.</summary>
		public void FrameMove()
		{
			if (m_bDrop)
			{
				m_bDrop = false;
				foreach (NetServer server in new NetServer[] { m_login, m_entry, m_lobby, m_battle })
				{
					foreach (HostID client in server.GetClientHostIDs())
					{
						server.CloseConnection(client);
					}
				}
			}
			m_login.FrameMove();
			m_entry.FrameMove();
			m_lobby.FrameMove();
			m_battle.FrameMove();
		}

		/// <summary>Pumps FrameMove on a thread of its own, for a program that runs the client on its main thread.</summary>
		public void RunInBackground()
		{
			m_bRun = true;
			m_thread = new Thread(() => { while (m_bRun) { FrameMove(); Thread.Sleep(2); } });
			m_thread.IsBackground = true;
			m_thread.Start();
		}

		public void Dispose()
		{
			m_bRun = false;
			if (m_thread != null)
			{
				m_thread.Join();
			}
			m_login.Dispose();
			m_entry.Dispose();
			m_lobby.Dispose();
			m_battle.Dispose();
		}
	}
}
