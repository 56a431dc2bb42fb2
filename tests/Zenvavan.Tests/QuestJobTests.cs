using System;
using System.Threading;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Quests from a town NPC, typed into the host as a player types them.</summary>
	public class QuestJobTests
	{
		internal const int GOBLIN_TROUBLE = 600000001;
		internal const string NPC_QUEST = "UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/Quest(Clone)/Detail/";
		const string QUEST = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Quest(Clone)/Detail/";

		/// <summary>Plays a new hero past the prologue that logged out facing Captain Hale (Town01 NPC at 0,0,9; beside the stage portal) and talks to him from the HUD.</summary>
		internal static void TalkToTheCaptain(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			hero.m_info.m_vPos = new Vector3(1.8f, 0, 7.5f);
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
		}

		/// <summary>Waits until the condition on the server's record holds.</summary>
		internal static void Until(Func<bool> condition, string what, int seconds = 30)
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); !condition(); Thread.Sleep(200))
			{
				Assert.True(DateTime.UtcNow < end, "not within " + seconds + " s: " + what);
			}
		}

		[Fact]
		public void TheCaptainGivesAQuestThatTheQuestMenuShowsAndGivingItUpDropsIt()
		{
			using (HostSession host = new HostSession())
			{
				TalkToTheCaptain(host, "Quinn");
				string screen = host.WaitFor(NPC_QUEST + "Name = Goblin Trouble");
				Assert.Contains(NPC_QUEST + "Goal/Target1 = Goblin 0/5", screen);
				Assert.Contains(NPC_QUEST + "Gold = 50", screen);
				host.Type("click " + NPC_QUEST + "Accept");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Quinn");
				Until(() => hero.m_quests.Exists(q => q.m_questCode == GOBLIN_TROUBLE), "the quest accepted");
				// the HUD's quest button shows the quest held
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Quest");
				screen = host.WaitFor(QUEST + "Name = Goblin Trouble");
				Assert.Contains(QUEST + "Goal/Target1 = Goblin 0/5", screen);
				host.Type("click " + QUEST + "Giveup");
				host.WaitFor("MessageBox(Clone)/Message = Give up this quest?");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				Until(() => hero.m_quests.Count == 0, "the quest given up");
				Until(() => !host.WaitFor("MainMenu(Clone)/Tabs/Quest").Contains(QUEST), "the quest gone from the quest menu");
			}
		}

		[Fact]
		public void ADoneQuestIsReportedToTheCaptainForItsReward()
		{
			using (HostSession host = new HostSession())
			{
				// the server's record: no gold, the five goblins already killed
				TalkToTheCaptain(host, "Rhea", hero =>
				{
					hero.m_info.m_money = 0;
					hero.m_quests.Add(new Zenvavan.Common.Quest.CQuest { m_questCode = GOBLIN_TROUBLE, m_questState = 2, m_target1Count = 5 });
				});
				string screen = host.WaitFor(NPC_QUEST + "Goal/Target1 = Goblin 5/5");
				Assert.Contains(NPC_QUEST + "Complete", screen);
				Assert.DoesNotContain(NPC_QUEST + "Accept", screen);
				host.Type("click " + NPC_QUEST + "Complete");
				// the reward's 100 exp make level 2
				host.WaitFor("Ingame(Clone)/Player/Level = 2");
				// the next quest (level 2, after Goblin Trouble) also asks for Goblin Woods cleared: talked to again, the captain has none yet
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
				screen = host.WaitFor("NpcMenu(Clone)/Quest(Clone)/Close");
				Assert.DoesNotContain(NPC_QUEST + "Name = The Goblin Chief", screen);
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/Quest(Clone)/Close");
				// the hero screen, opened from the HUD, shows the new level
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/Buttons/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Character");
				host.WaitFor(TownJobTests.Character + "/Level = LV. 2");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Rhea");
				Assert.Equal(50, hero.m_info.m_money);
				Assert.Contains(GOBLIN_TROUBLE, hero.m_completedQuests);
				Assert.Empty(hero.m_quests);
			}
		}

		const string GOAL = "UIWorld(Clone)/InGame/Ingame(Clone)/QuestGoals/QuestGoal(Clone)/";

		[Fact]
		public void KillingTheQuestsGoblinsInTheStageCountsOnTheHud()
		{
			using (HostSession host = new HostSession())
			{
				BattleJobTests.KillTheGoblins(host, "Sami", hero => hero.m_quests.Add(new Zenvavan.Common.Quest.CQuest { m_questCode = GOBLIN_TROUBLE, m_questState = 1 }));
				string screen = host.WaitFor(GOAL + "Target1 = Goblin 2/5");
				Assert.Contains(GOAL + "Type1 = Defeat", screen);
				// the quest's five minutes count down on the battle HUD
				Assert.Matches(@"Ingame\(Clone\)/Battle/Timer/Time = 4:[0-5]\d", screen);
				Assert.Equal(2, host.m_server.m_world.FindHero("Sami").m_quests[0].m_target1Count);
			}
		}
	}
}
