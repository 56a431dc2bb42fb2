using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>In a stage: the mini-shop at its start, loot, death and revival, typed into the host as a player types them.</summary>
	[Collection("Host")]
	public class BattleJobTests
	{
		const string MINI_SHOP = "UIWorld(Clone)/Popup/Popup(Clone)/MiniShop(Clone)/";
		const int EXP_BOOSTER = 395000001;

		/// <summary>A field of the one hero the server's battle side keeps (its BattlePlayer).</summary>
		internal static object BattlePlayer(HostSession host, string field)
		{
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			System.Collections.IDictionary players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("m_battlePlayers", flags).GetValue(host.m_server);
			lock (host.m_server)
			{
				foreach (object player in players.Values)
				{
					return player.GetType().GetField(field, flags).GetValue(player);
				}
			}
			return null;
		}

		[Fact]
		public void TheMiniShopAtTheStageStartBuysTheBoosterForItsGold()
		{
			using (HostSession host = new HostSession())
			{
				StageJobTests.EnterStage(host, "Mina");
				string screen = host.WaitFor(MINI_SHOP + "Good1/Name = EXP Booster");
				Assert.Contains(MINI_SHOP + "Good1/Cost = 100", screen);
				host.Type("click " + MINI_SHOP + "Good1");
				host.WaitFor(MINI_SHOP + "Good1/Selected");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Mina");
				int gold = hero.m_info.m_money;
				host.Type("click " + MINI_SHOP + "Buy");
				QuestJobTests.Until(() => ((List<int>)BattlePlayer(host, "m_boosters")).Contains(EXP_BOOSTER), "the booster applied");
				Assert.Equal(gold - 100, hero.m_info.m_money);
				Assert.DoesNotContain(MINI_SHOP, host.WaitFor("Battle/Set1/Attack/Label = Attack"));
			}
		}
	}
}
