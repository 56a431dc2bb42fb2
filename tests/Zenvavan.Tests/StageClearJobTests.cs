/*
 * Drives the stage clear screen from end to end. ClearStage creates a hero, enters the first stage
 * and attacks until its monsters are gone, then returns the dump that shows the clear screen. Each
 * test then presses one of that screen's buttons. The tests check what the dump shows against the
 * hero record that the server holds in host.m_server.m_world. Changes to that record are made
 * through the callback, after the hero is created and before Slot1 and Play are clicked.
 */
using System;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The stage clear screen's choices (UIStageClear), typed into the host as a player types them.</summary>
	public class StageClearJobTests
	{
		/// <summary>
		/// Button prefix that already includes the click verb, so a test types c_clear followed by
		/// a button name.
		/// </summary>
		const string c_clear = "click UIWorld(Clone)/Menu/Menu(Clone)/StageClear/StageClear(Clone)/";
		/// <summary>
		/// Prefix of the box popup's nodes without a verb: it serves as a WaitFor pattern and is
		/// also typed after an explicit "click ".
		/// </summary>
		const string c_pluck = "UIWorld(Clone)/Popup/Popup(Clone)/RandomBoxPluck(Clone)/";

		/// <summary>From launch through the first stage (its two goblins struck down) to its clear screen.</summary>
		internal static string ClearStage(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			// CreateHero leaves the client on the select screen with the new hero in Slot1, and
			// the server record can be found by name from here on.
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			// The callback sees the record before Play is clicked, so its changes are already in
			// place when the hero enters.
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Player/Level = ");
			// The walk ends at the stage portal; the SelectStage wait below is what shows it got
			// there.
			host.Type("drag Warrior 0 1 60");
			host.WaitFor("SelectStage(Clone)/Enter");
			host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
			// The shop popup opened on entry is closed before the attack button is used.
			StageJobTests.CloseMiniShop(host);
			// A damage number means combat has started, so the attack loop runs against live
			// monsters.
			host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
			// At most ten attacks, 700 ms apart, and the loop stops early once Monsters reports
			// none. If ten attacks do not clear the stage, the final wait is what decides the
			// outcome.
			for (int i = 0; i < 10 && StageJobTests.Monsters(host).Count > 0; i++)
			{
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Attack");
				System.Threading.Thread.Sleep(700);
			}
			// Kill_Value = 2 matches the two goblins, so this wait also proves that both were
			// struck down.
			return host.WaitFor("StageClear(Clone)/Kill_Value = 2");
		}

		/// <summary>How many of the chest's items (RandomChest 391000101) the server's record of the hero holds.</summary>
		static int ChestItems(HostSession host, string name)
		{
			// These codes are counted as the chest's contents; codes outside the set are ignored.
			int[] chest = { 381000001, 382000001, 311100110, 330000110 };
			// The sum is taken over m_count, so every unit of a stack counts, not just each stack
			// once.
			return host.m_server.m_world.FindHero(name).m_items.Where(i => chest.Contains(i.m_code)).Sum(i => (int)i.m_count);
		}

		[Fact]
		public void OpeningTheBoxDrawsAnItemIntoTheInventoryAndOnceMoreSpendsDiamonds()
		{
			using (HostSession host = new HostSession())
			{
				ClearStage(host, "Aria");
				// The baseline is read after the clear, so items won in the stage are not counted
				// as draws from the box.
				int before = ChestItems(host, "Aria");
				host.Type(c_clear + "RandomBox");
				// the chest's four items, covered; opening shows the one the server drew
				host.WaitFor(c_pluck + "Buttons/Pluck/Label = Open");
				host.Type("click " + c_pluck + "Buttons/Pluck");
				string screen = host.WaitFor(c_pluck + "Buttons/OneMore/Gold/Label = Once more");
				// The \d matches whichever covered slot the server drew, since the draw is random.
				Assert.Matches(@"RandomBoxPluck\(Clone\)/Item\d/Won = Won", screen);
				// One opening adds exactly one unit of a chest item.
				Assert.Equal(before + 1, ChestItems(host, "Aria"));
				// Diamonds are read after the first draw, so the 5 checked below is the price of
				// Once more alone.
				int diamonds = host.m_server.m_world.FindHero("Aria").m_info.m_diamond;
				host.Type("click " + c_pluck + "Buttons/OneMore/Gold");
				host.WaitFor(c_pluck + "Buttons/Close/Label = Close");
				// The second draw adds one more unit, two over the baseline.
				Assert.Equal(before + 2, ChestItems(host, "Aria"));
				Assert.Equal(diamonds - 5, host.m_server.m_world.FindHero("Aria").m_info.m_diamond);
				host.Type("click " + c_pluck + "Buttons/Close");
				// Reads the dump until the popup is gone or ten seconds pass. The body is empty
				// because each pass waits inside WaitFor.
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); host.WaitFor("StageClear(Clone)").Contains("RandomBoxPluck(Clone)") && DateTime.UtcNow < end; ) { }
				Assert.DoesNotContain("RandomBoxPluck(Clone)", host.WaitFor("StageClear(Clone)/GotoTown"));
			}
		}

		[Fact]
		public void RepairingFromTheResultScreenMendsTheWornItemsForTheGoldItShows()
		{
			using (HostSession host = new HostSession())
			{
				// Every worn item (tab INVEN_WEAR) drops to durability 40 before entering, so the
				// repair has something to mend.
				ClearStage(host, "Aria", hero => hero.m_items.FindAll(i => i.m_tab == (byte)Zenvavan.Common.INVEN_TAB.INVEN_WEAR).ForEach(i => i.m_durability = 40));
				GameServer.Hero record = host.m_server.m_world.FindHero("Aria");
				// Money is set after the clear, so the cost can be read as the drop from 100000.
				record.m_info.m_money = 100000;
				host.Type(c_clear + "Repair");
				// This dump is kept because it shows the price before the repair is confirmed.
				string screen = host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				// Polls the server record every 200 ms, for up to 10 s, until the money changes.
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); record.m_info.m_money == 100000 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.InRange(record.m_info.m_money, 0, 99999);
				// The price shown must equal the gold spent. For example, if money ends at 98800,
				// the box must have shown Value = 1200.
				Assert.Contains("MessageBox(Clone)/Info/Gold/Value = " + (100000 - record.m_info.m_money), screen);
				// Every worn item is back at full durability, 100.
				Assert.All(record.m_items.FindAll(i => i.m_tab == (byte)Zenvavan.Common.INVEN_TAB.INVEN_WEAR), i => Assert.Equal(100, i.m_durability));
			}
		}
		[Fact]
		public void NextStageGoesBackThroughTheTownPortalWithTheUnlockedStageAndEntersIt()
		{
			using (HostSession host = new HostSession())
			{
				// the goblins' exp takes the hero to level 2, which Goblin Camp asks besides the clear of Goblin Woods
				ClearStage(host, "Aria", hero => hero.m_info.m_exp = 90);
				// Next Stage leads back through town to SelectStage, with the unlocked stage
				// already chosen.
				host.Type(c_clear + "NextStage");
				string screen = host.WaitFor("SelectStage(Clone)/StageName = Goblin Camp");
				Assert.Contains("SelectStage(Clone)/Stage2/Label = Goblin Camp", screen);
				// The clear screen must be gone from the same dump.
				Assert.DoesNotContain("StageClear(Clone)", screen);
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
				// the server's map of the second stage (data/Stage0102.txt) spawns the goblin chief
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); StageJobTests.Monsters(host).Count < 1 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				// Exactly one monster, whose value in Monsters is 400.
				Assert.Equal(new[] { 400 }, StageJobTests.Monsters(host).Values);
			}
		}
	}
}
