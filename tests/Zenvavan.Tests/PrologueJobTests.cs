using System;
using System.Threading;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The prologue a new hero plays before the town, typed into the host as a player types it, against the stand-in server.</summary>
	public class PrologueJobTests
	{
		[Fact]
		public void NewHeroPlaysThePrologueByClicksAndGoesOn()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.CreateHero(host, "Aria");
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				// the hero walks up to the dummy by itself; each lesson's tooltip names the button to tap
				host.WaitFor("Prologue/HUD/Attack/Tip_Attack(Clone) = Tap Attack to strike the dummy.");
				host.Type("click Prologue/HUD/Attack");
				host.WaitFor("Prologue/HUD/Dodge/Tip_Dodge(Clone)");
				host.Type("click Prologue/HUD/Dodge");
				host.WaitFor("Prologue/HUD/Skill1/Tip_Skill(Clone)");
				host.Type("click Prologue/HUD/Skill1");
				host.WaitFor("Prologue/HUD/Skill3/Tip_Combo1(Clone)");
				host.Type("click Prologue/HUD/Skill3");
				host.WaitFor("Prologue/HUD/Skill4/Tip_Combo2(Clone)");
				host.Type("click Prologue/HUD/Skill4");
				host.WaitFor("Prologue/HUD/Goal/Tip_Gate(Clone)");
				host.Type("click Prologue/HUD/Dodge");
				host.WaitFor("Prologue/HUD/Caption = Beyond the gate the road leads to town.");

				GameServer.Hero hero = host.m_server.m_world.m_accounts[0].m_heroes[0];
				for (int i = 0; i < 100 && !hero.m_bPrologueDone; ++i) Thread.Sleep(100);
				Assert.True(hero.m_bPrologueDone);
				string screen = host.WaitFor("label  ");
				for (DateTime end = DateTime.UtcNow.AddSeconds(30); screen.Contains("Prologue/") && DateTime.UtcNow < end; )
				{
					screen = host.WaitFor("label  ");
				}
				Assert.DoesNotContain("Prologue/", screen);
				// in town, the dummy's HP bar went with it
				Assert.DoesNotContain("HPBar(Clone)/Name = Training Dummy", host.WaitFor("NamePlate(Clone)/Name = Captain Hale"));
				// in the first stage the battle HUD's Skill1 is the hero's Slash (its first slot): a tap shows its cool-down, a second is refused
				Thread.Sleep(2000);
				StageJobTests.WalkUntil(host, 1, "SelectStage(Clone)/Enter");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor("Battle/Set1/Attack/Label = Attack");
				StageJobTests.CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Skill1");
				// the slots the prologue's Rush and Finisher held are empty: no cool-down on them
				Assert.Single(host.WaitFor("Battle/Set1/Skill1/Icon/Cool/Time = ").Split('\n'), line => line.Contains("/Cool/Time"));
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Skill1");
				Thread.Sleep(1000);
				Assert.Equal(new[] { 110110081 }, (System.Collections.Generic.List<int>)CombatJobTests.Player(host, "m_skills"));
			}
		}
	}
}
