// Stand-in game server (not the game's real servers): the lobby server's connection state. Its requests are answered in
// LobbyTown.cs (log-on, town, stages, party, quests, chat, notices, events) and LobbyTrade.cs (items, shop, mail,
// friends, skills, premium).
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer
{
	public partial class Server
	{
		readonly LobbyC2S.Stub m_lobbyStub = new LobbyC2S.Stub();
		readonly LobbyS2C.Proxy m_lobbyProxy = new LobbyS2C.Proxy();
		/// <summary>The hero each logged-on lobby client plays.</summary>
		readonly Dictionary<HostID, Hero> m_lobbyHeroes = new Dictionary<HostID, Hero>();

		partial void StartLobbyTown();
		partial void StartLobbyTrade();
		/// <summary>Sends what LobbyTrade.cs keeps of the hero (inventory, skills, friends, mail...) when it logs on to the lobby.</summary>
		partial void SendTradeState(HostID remote, Hero hero);

		partial void StartLobby()
		{
			m_lobby.AttachStub(m_lobbyStub);
			m_lobby.AttachProxy(m_lobbyProxy);
			m_lobby.ClientLeaveHandler = (host, info) => m_lobbyHeroes.Remove(host);
			StartLobbyTown();
			StartLobbyTrade();
		}
	}
}
