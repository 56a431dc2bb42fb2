using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Skills and combo macros used in the stage from the battle HUD, typed into the host as a player types them.</summary>
	public class CombatJobTests
	{
		const string Battle = "UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/";

		/// <summary>
		/// The hero's user data (HeroInfo.Serialize) of a hero past its tutorials: version, slot count, each slot's skill
		/// (big-endian), then the finished tutorials.
		/// </summary>
		internal static Nettention.Proud.ByteArray UserData(params int[] skills)
		{
			int tutorials = Enum.GetValues(typeof(Zenvavan.Game.Tutorial.TutorialManager.E_TUTORIAL)).Length - 1;
			byte[] data = new byte[4 + 1 + 8 * 4 + 1 + tutorials];
			System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(new Span<byte>(data, 0, 4), 2014040201);
			data[4] = 8;
			for (int i = 0; i < skills.Length; i++)
			{
				System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(new Span<byte>(data, 5 + 4 * i, 4), skills[i]);
			}
			data[37] = (byte)tutorials;
			for (int i = 1; i <= tutorials; i++)
			{
				data[37 + i] = (byte)i;
			}
			return new Nettention.Proud.ByteArray(data);
		}

		/// <summary>The battle server's record of the (one) hero logged on to it: a field of its BattlePlayer.</summary>
		internal static object Player(HostSession host, string field)
		{
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
			System.Collections.IDictionary players = (System.Collections.IDictionary)typeof(GameServer.Server).GetField("m_battlePlayers", flags).GetValue(host.m_server);
			foreach (object player in players.Values)
			{
				return player.GetType().GetField(field, flags).GetValue(player);
			}
			return null;
		}

		/// <summary>The sword swung until the battle server's gauge of the hero is full (each blow adds its hit's GagePercent).</summary>
		static void FillTheGaugeWithBlows(HostSession host)
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(30); (byte)Player(host, "m_gauge") < 100 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(700))
			{
				host.Type("click " + Battle + "Attack");
			}
			Assert.Equal((byte)100, Player(host, "m_gauge"));
		}

		/// <summary>The skills the battle server was told the hero used, in order.</summary>
		internal static int[] SkillsUsed(HostSession host)
		{
			return ((List<int>)Player(host, "m_skills")).ToArray();
		}

		/// <summary>
		/// The main menu closed, the hero walks into the stage portal and enters the stage, whose HUD shows the text; its offer
		/// closed, until the goblins' first blow.
		/// </summary>
		static void EnterTheStageFromTheMenu(HostSession host, string hud)
		{
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
			// the town's controls come back as the menu goes
			System.Threading.Thread.Sleep(2000);
			host.Type("drag Warrior 0 1 60");
			host.WaitFor("SelectStage(Clone)/Enter");
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			host.WaitFor(hud);
			StageJobTests.CloseMiniShop(host);
			host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
		}

		[Fact]
		public void ASkillLearntAndEquippedOnASlotIsUsedFromItsHudButtonAndHitsAGoblin()
		{
			using (HostSession host = new HostSession())
			{
				StageJobTests.EnterTown(host, "Aria", hero =>
				{
					hero.m_info.m_sp = 1;
					hero.m_info.m_tutorial = UserData();
				});
				// the skill screen: Guard Break (the first row) learnt for its point, then put on the first slot
				const string Skills = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/SkillMenu(Clone)";
				const string Setting = "UIWorld(Clone)/Popup/Popup(Clone)/SkillSetting(Clone)";
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
				// the new hero's Slash (PCSkill CreateSlot 1) is on the first slot, the HUD's Skill1
				Assert.Contains(Skills + "/Rows/SkillRow(Clone)/Slot = 1", host.WaitFor(Skills + "/SP = 1"));
				host.Type("click " + Skills + "/Rows/SkillRow(Clone)/SkillButton");
				host.WaitFor("button " + Setting + "/Learn");
				host.Type("click " + Setting + "/Learn");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				host.WaitFor(Skills + "/SP = 0");
				host.Type("click " + Setting + "/Slot1");
				host.WaitFor(Skills + "/Rows/SkillRow(Clone)/Slot = 1");
				host.Type("click " + Setting + "/Close");
				EnterTheStageFromTheMenu(host, "Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
				// Guard Break's swing (its action, its hit) reaches the server, which takes its damage off the goblins
				host.Type("click " + Battle + "Skill1");
				host.WaitFor(Battle + "Skill1/Icon/Cool/Time = ");
				host.WaitFor("Hud(Clone)/HP/HPBar(Clone)/Name = Goblin");
				Dictionary<ushort, int> hit = StageJobTests.Monsters(host);
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); hit.Values.All(hp => hp == 60) && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200))
				{
					hit = StageJobTests.Monsters(host);
				}
				Assert.Contains(hit.Values, hp => hp < 60);
				System.Threading.Thread.Sleep(1000);
				hit = StageJobTests.Monsters(host);
				// its cool-down (PCSkill CoolTime 6 s) refuses a second use at once: the goblins keep their hit points
				host.Type("click " + Battle + "Skill1");
				System.Threading.Thread.Sleep(2000);
				Assert.Equal(hit, StageJobTests.Monsters(host));
				Assert.Equal(new[] { 110110031 }, SkillsUsed(host));
			}
		}

		[Fact]
		public void TheSkillOnAnySlotTheDodgeAndTheFullSpecialAreUsedFromTheBattleHudsButtons()
		{
			using (HostSession host = new HostSession())
			{
				// Slash on the first slot, Guard Break on the second; Whirlwind, the warrior's special, learnt at level 3
				StageJobTests.EnterStage(host, "Iris", hero =>
				{
					hero.m_info.m_level = 3;
					hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110031 });
					hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110021 });
					hero.m_info.m_tutorial = UserData(110110081, 110110031);
				});
				StageJobTests.CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				// the special's gauge is empty: its button casts nothing
				host.Type("click " + Battle + "Special");
				host.Type("click " + Battle + "Skill2");
				host.WaitFor(Battle + "Skill2/Icon/Cool/Time = ");
				FillTheGaugeWithBlows(host);
				// the full gauge no longer covers the special's button; a tap casts Whirlwind
				host.WaitFor("fill   " + Battle + "Special/Gage = 0");
				System.Threading.Thread.Sleep(1000);
				host.Type("click " + Battle + "Special");
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); SkillsUsed(host).Length < 2 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Equal(new[] { 110110031, 110110021 }, SkillsUsed(host));
				Assert.DoesNotContain(Battle + "Special/Gage", host.WaitFor(Battle + "Special/Label = Special"));
				// the dodge is the warrior's Evasion (action index 7) at the level of no membership (Premium 392000100: 0)
				System.Threading.Thread.Sleep(1500);
				host.Type("click " + Battle + "Dodge");
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); (int)Player(host, "m_action") != 112110700 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(100)) { }
				Assert.Equal(112110700, Player(host, "m_action"));
			}
		}

		[Fact]
		public void AComboMacroMadeOnTheSkillScreenIsPlayedFromTheHudsMacroButtonSkillAfterSkill()
		{
			using (HostSession host = new HostSession())
			{
				// the warrior's combo (ComboSkill 114000001) is Slash then Whirlwind: a hero of level 3 who has both
				StageJobTests.EnterTown(host, "Iris", hero =>
				{
					hero.m_info.m_level = 3;
					hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110021 });
					hero.m_info.m_tutorial = UserData();
				});
				const string Skills = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/SkillMenu(Clone)";
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Skill");
				host.WaitFor("button " + Skills + "/Combo");
				host.Type("click " + Skills + "/Combo");
				host.WaitFor(Skills + "/ComboList/Rows/ComboRow(Clone)/Button/Label = COMBO1");
				host.Type("click " + Skills + "/ComboList/Rows/ComboRow(Clone)/Button");
				host.Type("click " + Skills + "/ComboList/Macro1");
				host.WaitFor(Skills + "/ComboList/Macro1/Combo = COMBO1");
				host.Type("click " + Skills + "/ComboList/Close");
				// the HUD's first macro button holds the combo
				EnterTheStageFromTheMenu(host, "Ingame(Clone)/Battle/Set1/Macro/Macro1/Combo = COMBO1");
				// Whirlwind is the special: it wants the gauge full, which the sword's blows fill (each its hit's GagePercent)
				FillTheGaugeWithBlows(host);
				System.Threading.Thread.Sleep(1000);
				Dictionary<ushort, int> before = StageJobTests.Monsters(host);
				host.Type("click " + Battle + "Macro/Macro1");
				// Slash, then Whirlwind as Slash's swing may be cut: both told to the server in that order, and their blows land
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); SkillsUsed(host).Length < 2 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Equal(new[] { 110110081, 110110021 }, SkillsUsed(host));
				Assert.NotEqual(before, StageJobTests.Monsters(host));
			}
		}
	}
}
