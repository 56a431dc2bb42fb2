using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>In a stage: the mini-shop at its start, loot, death and revival, typed into the host as a player types them.</summary>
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
				QuestJobTests.Until(() => hero.m_trade.m_aBoostCode[0] == EXP_BOOSTER, "the booster applied");
				Assert.Equal(gold - 100, hero.m_info.m_money);
				// kept on the hero's booster slot for the table's Duration, 60 minutes as the client reads it (UIBooster: * 60 s)
				Assert.InRange((hero.m_trade.m_aBoostEnd[0] - DateTime.Now).TotalMinutes, 59, 60);
				Assert.DoesNotContain(MINI_SHOP, host.WaitFor("Battle/Set1/Attack/Label = Attack"));
				// past this stage's clear into the next stage: its offer shows the booster in use
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				for (int i = 0; i < 15 && StageJobTests.Monsters(host).Count > 0; i++)
				{
					host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
					Thread.Sleep(700);
				}
				host.WaitFor("StageClear(Clone)/NextStage");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/StageClear/StageClear(Clone)/NextStage");
				host.WaitFor("SelectStage(Clone)/Enter");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor(MINI_SHOP + "Good1/Using = Using");
			}
		}

		/// <summary>The server's dice always land on the lowest face: every drop of a monster's table falls.</summary>
		class LuckyDice : System.Random
		{
			public override int Next(int max) { return 0; }
			public override int Next(int min, int max) { return min; }
		}

		/// <summary>
		/// Into the first stage with a hero (its server record changed first), every drop falling, past the mini-shop; the two
		/// goblins come up to the hero (their blows show over it) and the sword swings until both are dead.
		/// </summary>
		internal static void KillTheGoblins(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StageJobTests.EnterTown(host, name, record);
			typeof(GameServer.Server).GetField("m_battleRandom", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host.m_server, new LuckyDice());
			host.Type("drag Warrior 0 1 60");
			host.WaitFor("SelectStage(Clone)/Enter");
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
			StageJobTests.CloseMiniShop(host);
			host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
			for (int i = 0; i < 15 && StageJobTests.Monsters(host).Count > 0; i++)
			{
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
				Thread.Sleep(700);
			}
			Assert.Empty(StageJobTests.Monsters(host));
		}

		/// <summary>The drops the server keeps on the ground of the hero's stage.</summary>
		static int DropsOnTheGround(HostSession host)
		{
			object stage = BattlePlayer(host, "m_stage");
			lock (host.m_server)
			{
				return ((System.Collections.IDictionary)stage.GetType().GetField("m_drops").GetValue(stage)).Count;
			}
		}

		const int GOBLIN_EAR = 381000001;

		[Fact]
		public void TheGoblinsDropsAtTheHerosFeetArePickedUpIntoTheBag()
		{
			using (HostSession host = new HostSession())
			{
				int gold = 0;
				KillTheGoblins(host, "Lute", hero => gold = hero.m_info.m_money);
				GameServer.Hero hero = host.m_server.m_world.FindHero("Lute");
				QuestJobTests.Until(() => DropsOnTheGround(host) == 0, "every drop picked up");
				Assert.Contains(hero.m_items, i => i.m_code == GOBLIN_EAR);
				Assert.True(hero.m_info.m_money > gold);
			}
		}

		const string DIE = "UIWorld(Clone)/Popup/Popup(Clone)/Die(Clone)/";
		const string OK = "UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK";

		/// <summary>Into the first stage past the mini-shop with a hero (its server record changed first) that the battle server keeps at 1 HP: the goblins' first blow kills it and the revival popup shows.</summary>
		static string Die(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StageJobTests.EnterTown(host, name, record);
			host.Type("drag Warrior 0 1 60");
			host.WaitFor("SelectStage(Clone)/Enter");
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
			StageJobTests.CloseMiniShop(host);
			Zenvavan.Common.Character.CStatInfo stat = (Zenvavan.Common.Character.CStatInfo)BattlePlayer(host, "m_stat");
			lock (host.m_server)
			{
				stat.m_curHP = 1;
			}
			return host.WaitFor(DIE + "Revive");
		}

		[Fact]
		public void TheHeroDiesAndTheFreeRevivalBringsItBackAtHalfItsHP()
		{
			using (HostSession host = new HostSession())
			{
				string screen = Die(host, "Vera");
				// the costs of the first death: a revival coin, or 5 diamonds for the revenge
				Assert.Contains(DIE + "Coin/Need = 1", screen);
				Assert.Contains(DIE + "Revenge/Need = 5", screen);
				Assert.True((bool)BattlePlayer(host, "m_dead"));
				host.Type("click " + DIE + "Revive");
				int full = host.m_server.m_world.FindHero("Vera").ComputeStat().m_finalStat.m_hp;
				QuestJobTests.Until(() => !(bool)BattlePlayer(host, "m_dead"), "the hero revived");
				Assert.Equal(full / 2, StageJobTests.HeroHP(host));
				Assert.DoesNotContain(DIE, host.WaitFor("Battle/Set1/Attack/Label = Attack"));
				// the goblins strike the revived hero again
				QuestJobTests.Until(() => StageJobTests.HeroHP(host) < full / 2, "a goblin's blow on the revived hero");
			}
		}

		[Fact]
		public void TheRevengeRevivalSpendsTheHerosDiamondsForFullHP()
		{
			using (HostSession host = new HostSession())
			{
				Die(host, "Wren");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Wren");
				int diamonds = hero.m_info.m_diamond;
				host.Type("click " + DIE + "Revenge");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + OK);
				QuestJobTests.Until(() => !(bool)BattlePlayer(host, "m_dead"), "the hero revived");
				Assert.Equal(diamonds - 5, hero.m_info.m_diamond);
				Assert.Equal(hero.ComputeStat().m_finalStat.m_hp, StageJobTests.HeroHP(host));
			}
		}

		[Fact]
		public void GoingToTownFromTheRevivalPopupLeavesTheStage()
		{
			using (HostSession host = new HostSession())
			{
				Die(host, "Yuri");
				host.Type("click " + DIE + "Town");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + OK);
				host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
			}
		}

		const int REVIVAL_COIN = 381000203;

		const string CHARGE = "UIWorld(Clone)/Popup/Popup(Clone)/ShopCharge(Clone)/";

		[Fact]
		public void WithoutACoinTheCoinRevivalOpensTheCoinShopAndABoughtCoinRevives()
		{
			using (HostSession host = new HostSession())
			{
				Die(host, "Xia");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Xia");
				int diamonds = hero.m_info.m_diamond;
				host.Type("click " + DIE + "Coin");
				// the box tells the coins held: none (the coin's slot, which the client reads as always there, at 0)
				Assert.Contains("MessageBox(Clone)/Info/Revival/Remain = 0", host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK"));
				host.Type("click " + OK);
				// no coin: "Revival coin not enough." opens the coin shop, which sells a coin for 5 diamonds in the stage too
				host.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Revival Coin");
				host.Type("click " + CHARGE + "Bag/Table/Item(Clone)");
				host.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/ChargeBuy(Clone)/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/ChargeBuy(Clone)/OK");
				host.WaitFor("Ingame(Clone)/Resources/Dia = " + (diamonds - 5));
				Assert.Equal(1, hero.m_items.Find(i => i.m_code == REVIVAL_COIN).m_count);
				Assert.Equal(diamonds - 5, hero.m_info.m_diamond);
				host.Type("click " + CHARGE + "Close");
				host.Type("click " + DIE + "Coin");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + OK);
				QuestJobTests.Until(() => !(bool)BattlePlayer(host, "m_dead"), "the hero revived");
				Assert.Equal(0, hero.m_items.Find(i => i.m_code == REVIVAL_COIN).m_count);
				Assert.Equal(hero.ComputeStat().m_finalStat.m_hp, StageJobTests.HeroHP(host));
				Assert.DoesNotContain("NullReferenceException", host.Printed);
			}
		}

		[Fact]
		public void LeftAloneTheRevivalPopupCountsDownAndRevivesForFree()
		{
			using (HostSession host = new HostSession())
			{
				Die(host, "Zeno");
				host.WaitFor(DIE + "Time = 14");
				QuestJobTests.Until(() => !(bool)BattlePlayer(host, "m_dead"), "the hero revived", 30);
				Assert.Equal(host.m_server.m_world.FindHero("Zeno").ComputeStat().m_finalStat.m_hp / 2, StageJobTests.HeroHP(host));
			}
		}
	}
}
