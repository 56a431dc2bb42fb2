using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The skill screen of the town's main menu, clicked through as a player does, with the lobby answering.</summary>
	public class SkillJobTests
	{
		const string Skills = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/SkillMenu(Clone)";
		// the first row is the warrior's Guard Break (PCSkill 110110031: level 1, 1 skill point, not given by itself)
		const string FirstRow = Skills + "/Rows/SkillRow(Clone)";
		// the first row of the second job's skills
		const string JobRow = Skills + "/JobRows/SkillRow(Clone)";
		const string Combos = Skills + "/ComboList";
		const string ComboRow = Combos + "/Rows/ComboRow(Clone)";
		const string Setting = "UIWorld(Clone)/Popup/Popup(Clone)/SkillSetting(Clone)";

		/// <summary>
		/// From launch into town on a new hero past its tutorials with the skill points the server keeps for it (as after level-ups), the HUD's
		/// Skill button, then the first row's skill and Learn, confirmed.
		/// </summary>
		static void LearnFirstSkill(HostSession host, string name, short sp)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			hero.m_info.m_sp = sp;
			hero.m_info.m_tutorial = CombatJobTests.UserData();
			PlayToTheSkillScreen(host);
			Assert.Contains(FirstRow + "/Lv = Lv 0", host.WaitFor(Skills + "/SP = " + sp));
			host.Type("click " + FirstRow + "/SkillButton");
			host.WaitFor("button " + Setting + "/Learn");
			host.Type("click " + Setting + "/Learn");
			// the box asks for the skill point it costs
			Assert.Contains("MessageBox(Clone)/Title = Learn Skill", host.WaitFor("MessageBox(Clone)/Info/SkillPoint/Value = 1"));
			host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
		}

		/// <summary>From the hero select, the first hero played into town, then the HUD's Skill button.</summary>
		static void PlayToTheSkillScreen(HostSession host)
		{
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("button UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
		}

		[Fact]
		public void ASkillIsLearntForItsSkillPointsOnTheSkillScreen()
		{
			using (HostSession host = new HostSession())
			{
				LearnFirstSkill(host, "Cato", 2);
				string screen = host.WaitFor(Skills + "/SP = 1");
				Assert.DoesNotContain("Lv 0", screen);
				Assert.Contains(FirstRow + "/Upgrade = +1", screen);
			}
		}

		[Fact]
		public void ALearntSkillIsUpgradedForItsNextLevelsSkillPoints()
		{
			using (HostSession host = new HostSession())
			{
				LearnFirstSkill(host, "Elia", 2);
				host.WaitFor(Skills + "/SP = 1");
				host.Type("click " + FirstRow + "/SkillButton");
				host.WaitFor("button " + Setting + "/UpgradeSkill");
				host.Type("click " + Setting + "/UpgradeSkill");
				string box = host.WaitFor("MessageBox(Clone)/Info/SkillPoint/Value = 1");
				Assert.Contains("MessageBox(Clone)/Title = Upgrade Skill", box);
				// Guard Break's level 1 and level 2 descriptions (PCSkill Desc_2, and Desc_2 + 2 for the next level)
				Assert.Contains("SkillPoint/Before2 = Damage 120%", box);
				Assert.Contains("SkillPoint/After2 = Damage 140%", box);
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				Assert.Contains(Setting + "/SP = 0", host.WaitFor(Setting + "/Upgrade = +2"));
				host.Type("click " + Setting + "/Close");
				Assert.Contains(FirstRow + "/Upgrade = +2", host.WaitFor(Skills + "/SP = 0"));
				Assert.DoesNotContain("Invailed NameStringTable ID", host.Printed);
			}
		}

		[Fact]
		public void ALearntSkillIsEquippedInTheSlotPicked()
		{
			using (HostSession host = new HostSession())
			{
				LearnFirstSkill(host, "Fenn", 1);
				host.WaitFor(Skills + "/SP = 0");
				host.Type("click " + Setting + "/Slot1");
				host.WaitFor(FirstRow + "/Slot = 1");
				// the slots go to the server in the hero's user data (HeroInfo.Serialize), which a re-login hands back
				Assert.Equal(110110031, EquippedSlot(host, "Fenn", 0));
			}
		}

		[Fact]
		public void TheSlotsTheServerKeepsAreEquippedAgainAtTheNextLogin()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.CreateHero(host, "Juno");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Juno");
				hero.m_bPrologueDone = true;
				// of level 2, so that the point spent on Guard Break can be reset
				hero.m_info.m_level = 2;
				// as an earlier session left it: Guard Break learnt and on the first slot, Slash upgraded to +2 on the second
				hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110031 });
				hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110082 });
				hero.m_info.m_tutorial = CombatJobTests.UserData(110110031, 110110082);
				PlayToTheSkillScreen(host);
				host.WaitFor(FirstRow + "/Slot = 1");
				// a reset unlearns Guard Break; Slash, which the warrior keeps, is back at +1 on its slot
				hero.m_info.m_diamond = 60;
				host.Type("click " + Skills + "/Reset");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				host.WaitFor(Skills + "/SP = 2");
				System.Func<int, int> saved = slot => System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new System.ReadOnlySpan<byte>(hero.m_info.m_tutorial.data, 5 + 4 * slot, 4));
				for (int i = 0; i < 100 && saved(0) != 0; ++i) System.Threading.Thread.Sleep(100);
				Assert.Equal(0, saved(0));
				Assert.Equal(110110081, saved(1));
			}
		}

		/// <summary>The skill the server's record of the hero keeps on a slot: its user data holds a 4-byte version, the slot count, then each slot's skill (big-endian).</summary>
		internal static int EquippedSlot(HostSession host, string name, int slot)
		{
			for (System.DateTime end = System.DateTime.UtcNow.AddSeconds(10); System.DateTime.UtcNow < end; System.Threading.Thread.Sleep(100))
			{
				byte[] data = host.m_server.m_world.FindHero(name).m_info.m_tutorial.data;
				if (data != null && data.Length >= 5 + 4 * (slot + 1) && System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new System.ReadOnlySpan<byte>(data, 5 + 4 * slot, 4)) != 0)
				{
					return System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new System.ReadOnlySpan<byte>(data, 5 + 4 * slot, 4));
				}
			}
			return 0;
		}

		[Fact]
		public void AResetGivesTheSkillPointsBackForItsDiamondsAndTheSkillsAreUnlearnt()
		{
			using (HostSession host = new HostSession())
			{
				LearnFirstSkill(host, "Gale", 2);
				host.WaitFor(Skills + "/SP = 1");
				host.m_server.m_world.FindHero("Gale").m_info.m_diamond = 60;
				host.Type("click " + Setting + "/Close");
				host.Type("click " + Skills + "/Reset");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				Assert.Contains(FirstRow + "/Lv = Lv 0", host.WaitFor(Skills + "/SP = 2"));
				GameServer.Hero hero = host.m_server.m_world.FindHero("Gale");
				Assert.Equal(10, hero.m_info.m_diamond);
				Assert.DoesNotContain(hero.m_trade.m_skills, s => s.m_skillCode == 110110031);
				// learnt again, it goes on the slot picked, and the server keeps that slot for the next login
				host.Type("click " + FirstRow + "/SkillButton");
				host.WaitFor("button " + Setting + "/Learn");
				host.Type("click " + Setting + "/Learn");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				host.WaitFor(Skills + "/SP = 1");
				host.Type("click " + Setting + "/Slot3");
				host.WaitFor(FirstRow + "/Slot = 3");
				Assert.Equal(110110031, EquippedSlot(host, "Gale", 2));
			}
		}

		/// <summary>
		/// A new hero in town on a developer's device, brought to level 15 (where the paladin's skills, PCSkill job 12, begin) by the
		/// console's "lv up", then changed to its second job on the skill screen.
		/// </summary>
		internal static GameServer.Hero ChangeJob(HostSession host, string name)
		{
			GameServer.Hero hero = StartJobTests.PlayInTown(host, name);
			host.Type("key Menu");
			host.WaitFor("button Framework(Clone)/Console/Input/Send");
			for (int level = 1; level < 15; level = hero.m_info.m_level)
			{
				ToolTests.Cheat(host, "lv up");
				CommerceJobTests.Until(() => hero.m_info.m_level > level);
				host.WaitFor("Ingame(Clone)/Player/Level = " + hero.m_info.m_level);
			}
			host.Type("key Menu");
			// at that level the hero is asked to change job; OK leads to the skill screen
			host.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/Ok/OK");
			host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/Ok/OK");
			host.WaitFor(Skills + "/Job1/Name = Paladin");
			TutorialJobTests.TouchTheSkillPointTip(host);
			host.Type("click " + Skills + "/Job1/Button");
			Assert.Contains(Skills + "/ChangeJob/Info = A warrior who guards the party.", host.WaitFor("button " + Skills + "/ChangeJob/Change"));
			host.Type("click " + Skills + "/ChangeJob/Change");
			return hero;
		}

		[Fact]
		public void AtTheLevelOfItsSkillsTheHeroChangesToASecondJobAndGetsItsSkills()
		{
			using (HostSession host = ToolTests.DeveloperHost())
			{
				GameServer.Hero hero = ChangeJob(host, "Hana");
				string screen = host.WaitFor(JobRow + "/Upgrade = +1");
				Assert.Equal(15, hero.m_info.m_level);
				Assert.Equal(12, hero.m_info.m_type);
				Assert.Contains(hero.m_trade.m_skills, s => s.m_skillCode == 110120011);
				Assert.Contains(JobRow + "/SkillButton/Label = Holy Strike", screen);
			}
		}

		[Fact]
		public void ACombosMacroIsMadeOnTheComboListAndKeptForTheHero()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.CreateHero(host, "Iris");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Iris");
				hero.m_bPrologueDone = true;
				// the warrior's combo (ComboSkill 114000001) is Slash then Whirlwind: a hero of level 3 who has both can use it
				hero.m_info.m_level = 3;
				hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110021 });
				hero.m_info.m_tutorial = CombatJobTests.UserData();
				PlayToTheSkillScreen(host);
				host.WaitFor("button " + Skills + "/Combo");
				host.Type("click " + Skills + "/Combo");
				Assert.Contains(Combos + "/Macro1/Add = Add", host.WaitFor(ComboRow + "/Button/Label = COMBO1"));
				host.Type("click " + ComboRow + "/Button");
				host.Type("click " + Combos + "/Macro1");
				Assert.Contains(ComboRow + "/Equipped = Macro", host.WaitFor(Combos + "/Macro1/Combo = COMBO1"));
				// kept under the hero's name: the list opened again shows it
				host.Type("click " + Combos + "/Close");
				host.WaitFor("button " + Skills + "/Combo");
				host.Type("click " + Skills + "/Combo");
				Assert.DoesNotContain(Combos + "/Macro1/Add", host.WaitFor(Combos + "/Macro1/Combo = COMBO1"));
				// the game quit and started again on the device: the list opens with the combo still on its first macro
				host.Type("click " + Combos + "/Close");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				host.WaitFor("button UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/PopupMenu(Clone)/Exit");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/PopupMenu(Clone)/Exit");
				host.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				Assert.True(host.Exits());
				using (HostSession again = new HostSession(host))
				{
					// the data is up to date: no update asked
					again.WaitFor("button StartScene/Start");
					again.Type("click StartScene/Start");
					again.WaitFor("button LoginScene/Login/Guest");
					again.Type("click LoginScene/Login/Guest");
					again.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
					again.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
					again.Type("click LoginScene/SelectServer/Connect");
					again.WaitFor("EntryScene/Select/Slot1/Name = Iris");
					PlayToTheSkillScreen(again);
					again.WaitFor("button " + Skills + "/Combo");
					again.Type("click " + Skills + "/Combo");
					again.WaitFor(Combos + "/Macro1/Combo = COMBO1");
					Assert.DoesNotContain("NullReferenceException", again.Printed);
				}
			}
		}

		[Fact]
		public void AResetWithNothingLearntIsRefused()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.CreateHero(host, "Kira");
				host.m_server.m_world.FindHero("Kira").m_bPrologueDone = true;
				host.m_server.m_world.FindHero("Kira").m_info.m_tutorial = CombatJobTests.UserData();
				PlayToTheSkillScreen(host);
				host.WaitFor(Skills + "/SP = 0");
				host.Type("click " + Skills + "/Reset");
				// level 1 with no points spent: nothing to give back (ALIM_SKILL_POINT_INIT_NOT), the server is not asked
				host.WaitFor("ErrorMessage(Clone)/Box/Text = Skill point init not.");
			}
		}

		[Fact]
		public void LearningWithoutSkillPointsIsRefused()
		{
			using (HostSession host = new HostSession())
			{
				LearnFirstSkill(host, "Dara", 0);
				// the client asks; the lobby refuses (ERROR_SKILL_POINT_NOT) and nothing is learnt
				string screen = host.WaitFor("ErrorMessage(Clone)/Box/Text = Skill point not.");
				Assert.Contains(FirstRow + "/Lv = Lv 0", screen);
				Assert.Contains(Skills + "/SP = 0", screen);
			}
		}
	}
}
