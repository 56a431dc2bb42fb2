using System.Threading;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The guided tutorial in town (the PlayMaker graph data/fsm/tutorial.json with the Tutorial/FSMAction actions), played through the host.</summary>
	public class TutorialJobTests
	{
		const string Skills = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/SkillMenu(Clone)";
		const string Tip = Skills + "/SP/Tip_SkillSp(Clone) = These are your skill points. Tap them, then spend them on a skill.";
		// TutorialManager.E_TUTORIAL.E_SKILL_SP
		const int SkillSp = 6;

		/// <summary>A new hero (its prologue played) into town, then the HUD's Skill button: the skill screen's first tutorial step.</summary>
		internal static GameServer.Hero OpenSkillsInTown(HostSession host, string name)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("button UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
			return hero;
		}

		/// <summary>The skill point tip, which holds the focus, touched on the skill screen; returns once it has gone.</summary>
		internal static void TouchTheSkillPointTip(HostSession host)
		{
			host.WaitFor(Tip);
			host.Type("click " + Skills + "/SP");
			for (int i = 0; i < 50 && host.WaitFor(Skills + "/SP = ").Contains("Tip_SkillSp"); ++i) Thread.Sleep(100);
		}

		[Fact]
		public void NewHerosFirstStepShowsAndTouchingItKeepsAndRewardsIt()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = OpenSkillsInTown(host, "Ines");
				int gold = hero.m_info.m_money;
				host.WaitFor(Tip);
				// while the tip has the focus, a touch elsewhere does nothing: no reset box, the screen stays open
				host.Type("click " + Skills + "/Reset");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				Thread.Sleep(1000);
				Assert.DoesNotContain("MessageBox(Clone)", host.WaitFor(Tip, 5));
				host.Type("click " + Skills + "/SP");
				string screen = host.WaitFor("Ingame(Clone)/Resources/Gold = " + (gold + host.m_server.m_world.m_tutorialRewardGold));
				Assert.DoesNotContain("Tip_SkillSp", screen);
				Assert.Contains(SkillSp, hero.m_rewardedTutorials);
				Assert.Contains((byte)SkillSp, hero.m_info.m_tutorial.data);
			}
		}

		[Fact]
		public void StepLeftUntouchedIsIgnoredAndNotShownAgain()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = OpenSkillsInTown(host, "Jory");
				host.WaitFor(Tip);
				// the step waits 20 s for the touch (TouchUI m_fTimeOut), then it is ignored
				string screen = host.WaitFor("Ingame(Clone)/Player/Level = ");
				for (int i = 0; i < 60 && screen.Contains("Tip_SkillSp"); ++i)
				{
					Thread.Sleep(500);
					screen = host.WaitFor("Ingame(Clone)/Player/Level = ");
				}
				Assert.DoesNotContain("Tip_SkillSp", screen);
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
				host.WaitFor(Skills + "/SP = 0");
				Thread.Sleep(3000);
				Assert.DoesNotContain("Tip_SkillSp", host.WaitFor(Skills + "/SP = 0"));
				Assert.DoesNotContain(SkillSp, hero.m_rewardedTutorials);
				// the step timed out while the skill screen was open: once it is closed, the hero walks into the town portal
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				StageJobTests.WalkUntil(host, -1, "SelectTown(Clone)/Town1/Label = Greenvale");
			}
		}
	}
}
