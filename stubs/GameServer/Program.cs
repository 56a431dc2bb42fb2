// Stand-in game server (not the game's real servers): a console program that runs the login, entry, lobby and battle
// servers on 127.0.0.1 until it is stopped. Usage: GameServer [login port, default 43556] [data folder, default: the nearest "data" above the program].
// A console line "drop" closes every client's connection, as a network loss does, with the servers kept up.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			ushort port = args.Length > 0 ? ushort.Parse(args[0]) : Server.DefaultLoginPort;
			using (Server server = new Server())
			{
				server.Start(port, args.Length > 1 ? args[1] : null);
				Console.WriteLine("GameServer: login {0}:{1}, entry {2}, lobby {3}, battle {4}", Server.Address, server.m_login.Port,
					server.m_entry.Port, server.m_lobby.Port, server.m_battle.Port);
				BlockingCollection<string> lines = new BlockingCollection<string>();
				Thread reader = new Thread(() => { string line; while ((line = Console.ReadLine()) != null) lines.Add(line.Trim()); });
				reader.IsBackground = true;
				reader.Start();
				while (true)
				{
					string line;
					if (lines.TryTake(out line) && line == "drop")
					{
						server.Drop();
					}
					server.FrameMove();
					Thread.Sleep(2);
				}
			}
		}
	}
}
