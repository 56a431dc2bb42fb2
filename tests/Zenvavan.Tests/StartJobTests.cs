/*
 * Walks the path from launch to town by typing commands into HostSession and waiting for lines in
 * its dump. LogIn, CreateHero and PlayInTown are chained helpers that other test classes reuse.
 * Each helper picks up at the screen where the previous one stopped, on the same host, so they
 * must run in that order. The tests check both the client's dump and the server's world (accounts,
 * heroes), so each step is known to have reached the server.
 */
using System;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The way from launch to town, typed into the host as a new player types it, against the stand-in server.</summary>
	public class StartJobTests
	{
		/// <summary>Launch, take the data update, the start and intro screens, and log in as a guest.</summary>
		internal static void LogIn(HostSession host)
		{
			// Each click is typed only once its node is in the dump, so it never targets a screen
			// that has not appeared yet.
			host.WaitFor("Framework/BundleUpdatePopup/OK");
			host.Type("click Framework/BundleUpdatePopup/OK");
			host.WaitFor("button StartScene/Start");
			host.Type("click StartScene/Start");
			host.WaitFor("IntroScene/Start");
			host.Type("click IntroScene/Start");
			host.WaitFor("button LoginScene/Login/Guest");
			// Returns right after the guest click; callers wait for the server list themselves.
			host.Type("click LoginScene/Login/Guest");
		}

		/// <summary>From launch to the hero select screen of the first world, with one new hero.</summary>
		internal static void CreateHero(HostSession host, string name)
		{
			LogIn(host);
			host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
			host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
			// World choice and Connect are typed back to back, with no wait between them.
			host.Type("click LoginScene/SelectServer/Connect");
			host.WaitFor("button EntryScene/Create/Next");
			// Next is pressed without picking a class, so the creation screen's default class is
			// used.
			host.Type("click EntryScene/Create/Next");
			host.WaitFor("button EntryScene/Customize/Create");
			host.Type("type EntryScene/Customize/Name " + name);
			host.Type("click EntryScene/Customize/Create");
			// The slot showing the name proves the server accepted the hero.
			host.WaitFor("EntryScene/Select/Slot1/Name = " + name);
		}

		/// <summary>A new hero past the prologue, after any change of the server's record of it, played into town.</summary>
		internal static GameServer.Hero PlayInTown(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			// The flag is set before Play, so the hero enters town rather than the prologue.
			hero.m_bPrologueDone = true;
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			// An empty value after "= " matches any level, so this only waits for the in-game HUD.
			host.WaitFor("UIWorld(Clone)/InGame/Ingame(Clone)/Player/Level = ");
			// Returns the live server record, which callers can keep changing.
			return hero;
		}

		[Fact]
		public void StartUpTakesTheDataUpdateAndShowsTheStartScreen()
		{
			using (HostSession host = new HostSession())
			{
				// The first thing shown is the data update popup, and its text is checked before
				// the click.
				Assert.Contains("New game data is ready.", host.WaitFor("Framework/BundleUpdatePopup/OK"));
				host.Type("click Framework/BundleUpdatePopup/OK");
				// "label" followed by two spaces is the dump's form for a label line.
				Assert.Contains("label  StartScene/Start/Label = Touch to start", host.WaitFor("button StartScene/Start"));
			}
		}

		[Fact]
		public void GuestLoginListsTheWorlds()
		{
			using (HostSession host = new HostSession())
			{
				LogIn(host);
				Assert.Contains("LoginScene/SelectServer/Servers/Server(Clone)/Name = Greenvale", host.WaitFor("Server(Clone)/Name"));
				// The guest login made exactly one account on the server.
				Assert.Single(host.m_server.m_world.m_accounts);
			}
		}

		[Fact]
		public void WorldSelectConnectsToTheEntryServer()
		{
			using (HostSession host = new HostSession())
			{
				LogIn(host);
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				// The creation screen's class prompt proves the entry server answered the connect.
				Assert.Contains("Choose a class", host.WaitFor("button EntryScene/Create/Next"));
			}
		}

		[Fact]
		public void HeroCreateRefusesAnEmptyNameAndMakesANamedSorceressWhoCastsFireBoltInAStage()
		{
			using (HostSession host = new HostSession())
			{
				LogIn(host);
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				host.WaitFor("button EntryScene/Create/Sorceress");
				host.Type("click EntryScene/Create/Sorceress");
				host.Type("click EntryScene/Create/Next");
				Assert.Contains("EntryScene/Customize/Job = Sorceress", host.WaitFor("button EntryScene/Customize/Create"));
				// Create is pressed with the name still empty.
				host.Type("click EntryScene/Customize/Create");
				// The server refuses it with a name length error.
				host.WaitFor("Char name length error.");
				// The refusal left the account without heroes.
				Assert.Empty(host.m_server.m_world.m_accounts[0].m_heroes);

				host.Type("type EntryScene/Customize/Name Aria");
				host.Type("click EntryScene/Customize/Create");
				// The new hero is listed at level 1 in Slot1.
				Assert.Contains("EntryScene/Select/Slot1/Level = LV.1", host.WaitFor("EntryScene/Select/Slot1/Name = Aria"));
				GameServer.Hero hero = host.m_server.m_world.m_accounts[0].m_heroes[0];
				Assert.Equal("Aria", hero.m_info.m_name);
				// her own face and hair (the customize screen's first parts), so that her model is built
				Assert.Equal((21, 150210101, 150210201), (hero.m_info.m_type, hero.m_info.m_cFaceShape, hero.m_info.m_hairShape));

				// past her prologue, through the town's stage portal: her Fire Bolt (on Skill1 from her creation) is cast at the goblins
				hero.m_bPrologueDone = true;
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				host.WaitFor("UIWorld(Clone)/InGame/Ingame(Clone)/Player/Level = ");
				// The drag walks her to the stage portal, as ClearStage does for a warrior.
				host.Type("drag Sorceress 0 1 60");
				host.WaitFor("SelectStage(Clone)/Enter");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor("Battle/Set1/Attack/Label = Attack");
				StageJobTests.CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Skill1");
				// The cooldown timer on Skill1 shows the client fired the skill.
				host.WaitFor("Battle/Set1/Skill1/Icon/Cool/Time = ");
				// Polls the server's list of used skills every 200 ms, for up to 10 s.
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); CombatJobTests.SkillsUsed(host).Length == 0 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				// Exactly one cast, of the asserted skill code.
				Assert.Equal(new[] { 110210081 }, CombatJobTests.SkillsUsed(host));
			}
		}

		[Fact]
		public void HeroDeleteAsksAndRemovesTheHero()
		{
			using (HostSession host = new HostSession())
			{
				CreateHero(host, "Brin");
				host.Type("click EntryScene/Select/Slot1");
				// Delete only asks; the hero is removed only after OK.
				host.Type("click EntryScene/Select/Delete");
				host.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/OkCancel/OK");
				// Polls up to 100 times at 100 ms, about 10 s, for the server to drop the hero.
				for (int i = 0; i < 100 && host.m_server.m_world.m_accounts[0].m_heroes.Count > 0; ++i) System.Threading.Thread.Sleep(100);
				Assert.Empty(host.m_server.m_world.m_accounts[0].m_heroes);
				// The select screen no longer lists the hero's name.
				Assert.DoesNotContain("Slot1/Name = Brin", host.WaitFor("Select a hero"));
			}
		}
	}
}
