using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The hero's movement, the stage from the town's portal, combat and the stage clear, typed into the host as a player types them.</summary>
	public class StageJobTests
	{
		/// <summary>From launch into town on a new hero that has played the prologue, standing where the server keeps it.</summary>
		internal static void EnterTown(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.PlayInTown(host, name, record);
		}

		[Fact]
		public void DraggingTheJoystickWalksTheHeroIntoTheTownPortalAndTheTownsShow()
		{
			using (HostSession host = new HostSession())
			{
				EnterTown(host, "Aria");
				host.Type("drag Warrior 0 -1 60");
				string screen = host.WaitFor("SelectTown(Clone)/Town1/Label = Greenvale");
				Assert.Contains("SelectTown(Clone)/Town1/Level = LV.1", screen);
			}
		}

		/// <summary>The hit points of each monster of the server's stages (its battle record), by guid; read again if the server's
		/// thread changed them meanwhile.</summary>
		internal static Dictionary<ushort, int> Monsters(HostSession host)
		{
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
			System.Collections.IDictionary stages = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("m_battleStages", flags).GetValue(host.m_server);
			while (true)
			{
				try
				{
					Dictionary<ushort, int> monsters = new Dictionary<ushort, int>();
					foreach (object stage in stages.Values)
					{
						System.Collections.IDictionary list = (System.Collections.IDictionary)stage.GetType().GetField("m_monsters", flags).GetValue(stage);
						foreach (object monster in list.Values)
						{
							monsters[(ushort)monster.GetType().GetField("m_guid", flags).GetValue(monster)] = (int)monster.GetType().GetField("m_hp", flags).GetValue(monster);
						}
					}
					return monsters;
				}
				catch (InvalidOperationException)
				{
				}
			}
		}

		/// <summary>The hit points the battle server keeps for the (one) hero logged on to it.</summary>
		internal static int HeroHP(HostSession host)
		{
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
			System.Collections.IDictionary players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("m_battlePlayers", flags).GetValue(host.m_server);
			foreach (object player in players.Values)
			{
				return ((Zenvavan.Common.Character.CStatInfo)player.GetType().GetField("m_stat", flags).GetValue(player)).m_curHP;
			}
			return -1;
		}

		/// <summary>A walk (the joystick held at (0, y)) repeated until the text shows: a hero just come to town may not be under control yet.</summary>
		internal static void WalkUntil(HostSession host, int y, string shown)
		{
			for (int i = 0; ; ++i)
			{
				host.Type("drag Warrior 0 " + y + " 60");
				try
				{
					host.WaitFor(shown, 5);
					return;
				}
				catch (Xunit.Sdk.FailException) when (i < 5)
				{
				}
			}
		}

		/// <summary>From town through the stage portal (Town01/StagePortal) and its stage select into the first stage, until its battle HUD shows.</summary>
		internal static string EnterStage(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			EnterTown(host, name, record);
			host.Type("drag Warrior 0 1 60");
			host.WaitFor("SelectStage(Clone)/Enter");
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			return host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
		}

		[Fact]
		public void StagePortalListsTheStagesAndEnteringLoadsTheStageWithTheServersMonsters()
		{
			using (HostSession host = new HostSession())
			{
				EnterTown(host, "Aria");
				host.Type("drag Warrior 0 1 60");
				string screen = host.WaitFor("SelectStage(Clone)/Stage1/Label = Goblin Woods");
				Assert.Contains("SelectStage(Clone)/StageName = Goblin Woods", screen);
				Assert.Contains("button UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter", screen);
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				// a new hero has no special skill: the battle HUD hides its button
				Assert.DoesNotContain("Battle/Set1/Special/", host.WaitFor("Ingame(Clone)/Battle/Set1/Dodge/Label = Dodge"));
				// the server's map (data/Stage0101.txt) spawns its two goblins at the start
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); Monsters(host).Count < 2 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Equal(new[] { 60, 60 }, Monsters(host).Values);
				// the portal's empty places (stage 0) are not looked up in the stage table
				Assert.DoesNotContain("CStageTableRow!=0", host.Printed);
			}
		}

		/// <summary>Closes the stage's opening booster offer (the mini-shop popup), which holds the hero still while it shows.</summary>
		internal static void CloseMiniShop(HostSession host)
		{
			host.WaitFor("MiniShop(Clone)/Close");
			host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MiniShop(Clone)/Close");
			for (DateTime end = DateTime.UtcNow.AddSeconds(10); host.WaitFor("Ingame(Clone)").Contains("MiniShop(Clone)") && DateTime.UtcNow < end; ) { }
		}

		[Fact]
		public void AttackingTheGoblinsUntilTheyDieShowsTheDamageAndTheServerRecordsThemDead()
		{
			using (HostSession host = new HostSession())
			{
				EnterStage(host, "Aria");
				CloseMiniShop(host);
				// the goblins come up to the hero (their blows show over it), then a swing of the sword
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
				string screen = host.WaitFor("Hud(Clone)/HP/HPBar(Clone)/Name = Goblin");
				// the damage the server dealt, over the goblin (the goblins' own blows show as negative numbers over the hero)
				Assert.Matches(@"Hud\(Clone\)/Damage/Text\(Clone\) = \d+", screen);
				Assert.All(Monsters(host).Values, hp => Assert.InRange(hp, 1, 59));
				// with no swing the goblin's bar fades out and goes; the next swing shows it again
				for (DateTime end = DateTime.UtcNow.AddSeconds(5); screen.Contains("HPBar(Clone)/Name = Goblin") && DateTime.UtcNow < end; )
				{
					screen = host.WaitFor("Ingame(Clone)/Battle/Set1/Attack");
				}
				Assert.DoesNotContain("HPBar(Clone)/Name = Goblin", screen);
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
				host.WaitFor("Hud(Clone)/HP/HPBar(Clone)/Name = Goblin");
				for (int i = 0; i < 10 && Monsters(host).Count > 0; i++)
				{
					host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
					System.Threading.Thread.Sleep(700);
				}
				Assert.Empty(Monsters(host));
				// each goblin's exp (MonsterGeneral: 10), and the clear's share on top
				Assert.InRange(host.m_server.m_world.FindHero("Aria").m_info.m_exp, 20, 1000);
			}
		}

		[Fact]
		public void TheGoblinsChaseTheHeroAndTheirBlowsAreReportedToTheServer()
		{
			using (HostSession host = new HostSession())
			{
				EnterStage(host, "Aria");
				CloseMiniShop(host);
				// the hero stands still: the goblins' graph (monster/goblin_ai.json) asks for a target, chases and strikes
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				Assert.InRange(HeroHP(host), 1, host.m_server.m_world.FindHero("Aria").ComputeStat().m_finalStat.m_hp - 1);
			}
		}

		[Fact]
		public void ClearingTheStageShowsTheResultAndGoingToTownReturnsToTheLobby()
		{
			using (HostSession host = new HostSession())
			{
				EnterStage(host, "Aria");
				CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				for (int i = 0; i < 10 && Monsters(host).Count > 0; i++)
				{
					host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
					System.Threading.Thread.Sleep(700);
				}
				// the result screen's FSM holds what the server's StageClearResultNotify gave
				string screen = host.WaitFor("StageClear(Clone)/Kill_Value = 2");
				Assert.Contains("StageClear(Clone)/Die_Value = 0", screen);
				Assert.Matches(@"StageClear\(Clone\)/Exp_Value = \d+XP", screen);
				Assert.Matches(@"StageClear\(Clone\)/Total_Rank = \d", screen);
				Assert.True(host.m_server.m_world.FindHero("Aria").m_stageClears.ContainsKey(403010101));
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/StageClear/StageClear(Clone)/GotoTown");
				screen = host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
				// at the stage row's return position (the town's start), not in the stage portal again
				Assert.DoesNotContain("SelectStage(Clone)", screen);
				Assert.DoesNotContain("StageClear(Clone)", screen);
				// the goblins' HP bars fade out after their last blow and go, not left over the town
				for (DateTime end = DateTime.UtcNow.AddSeconds(5); screen.Contains("HPBar(Clone)/Name = Goblin") && DateTime.UtcNow < end; )
				{
					screen = host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
				}
				Assert.DoesNotContain("HPBar(Clone)/Name = Goblin", screen);
			}
		}
	}
}
