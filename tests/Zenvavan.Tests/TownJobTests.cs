using System;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>From hero select into the first town, and the town's own requests to the lobby, typed into the host as a player types them.</summary>
	public class TownJobTests
	{
		const string ChannelSelect = "UIWorld(Clone)/Popup/Popup(Clone)/ChannelSelect(Clone)";
		const string Channels = ChannelSelect + "/Channels";
		const string NpcMenu = "UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)";
		const string RemoteNpc = "UIWorld(Clone)/Popup/Popup(Clone)/RemoteNpc(Clone)";
		const string SelectTown = "UIWorld(Clone)/Menu/Menu(Clone)/SelectTown/SelectTown(Clone)";
		internal const string Character = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Character(Clone)";

		/// <summary>
		/// From launch to Play on a new hero that the server records as having played the prologue (its own Hero.m_bPrologueDone),
		/// after any other change of the server's record of the hero.
		/// </summary>
		static void PlayHero(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
		}

		[Fact]
		public void PlayLogsOnToTheLobbyAndEntersTownWithItsNpcsAndTheHeroOnTheHud()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Aria");
				string screen = host.WaitFor("Ingame(Clone)/Player/Level = 1");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Character");
				screen = host.WaitFor(Character + "/Name = Aria");
				Assert.Contains(Character + "/Level = LV. 1", screen);
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				screen = host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
				Assert.Contains("NamePlate(Clone)/Name = Bram", screen);
				Assert.Contains("NamePlate(Clone)/Name = Orla", screen);
			}
		}

		[Fact]
		public void TownPortalAsksTheLobbyForTheTownsAndListsThem()
		{
			using (HostSession host = new HostSession())
			{
				// the hero logged out standing in the town portal (Town01/TownPortal), so it enters the town there
				PlayHero(host, "Brin", hero => hero.m_info.m_vPos = new Vector3(0, 0, -8));
				string screen = host.WaitFor("SelectTown(Clone)/Town1/Label = Greenvale");
				Assert.Contains("SelectTown(Clone)/Town1/Level = LV.1", screen);
			}
		}

		[Fact]
		public void JoiningAnotherTownFromTheTownListLoadsItWithItsNpcs()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Cato", hero => hero.m_info.m_vPos = new Vector3(0, 0, -8));
				host.WaitFor("SelectTown(Clone)/Town2/Label = Stonebridge");
				host.Type("click " + SelectTown + "/Town2");
				host.Type("click " + SelectTown + "/Join");
				string screen = host.WaitFor("NamePlate(Clone)/Name = Wren");
				Assert.DoesNotContain("Name = Bram", screen);
				Assert.Equal(400000200, host.m_server.m_world.FindHero("Cato").m_info.m_iTownIndex);
				// the way back: Stonebridge's town portal, walked to as in the first town
				host.Type("drag Warrior 0 -1 60");
				host.WaitFor("SelectTown(Clone)/Town1/Label = Greenvale");
			}
		}

		[Fact]
		public void ChannelListMovesTheHeroToTheChosenLobbyChannel()
		{
			using (HostSession host = new HostSession())
			{
				// the hero logged out on the second channel; the list's first row is the first channel
				PlayHero(host, "Dara", hero => hero.m_channel = 2);
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				GameServer.Hero record = host.m_server.m_world.FindHero("Dara");
				Assert.Equal(2, record.m_channel);
				ushort guid = record.m_twGuid;
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Channel");
				host.WaitFor(Channels + "/Row(Clone)/Name = Lobby 1");
				host.Type("click " + Channels + "/Row(Clone)");
				host.Type("click " + ChannelSelect + "/Connect");
				for (int i = 0; i < 100 && record.m_twGuid == guid; ++i) System.Threading.Thread.Sleep(200);
				Assert.NotEqual(guid, record.m_twGuid);
				Assert.Equal(1, record.m_channel);
				host.WaitFor("Ingame(Clone)/Player/Level = ");
			}
		}

		[Fact]
		public void HudShowsGoldDiamondsAndStatsFromTheServerAndTheMapOpens()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Edda", hero =>
				{
					hero.m_info.m_money = 1234;
					host.m_server.m_world.m_accounts.Find(a => a.m_heroes.Contains(hero)).SetDiamond(56);
				});
				string screen = host.WaitFor("Ingame(Clone)/Resources/Gold = 1234");
				Assert.Contains("Ingame(Clone)/Resources/Dia = 56", screen);
				GameServer.Hero record = host.m_server.m_world.FindHero("Edda");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Character");
				screen = host.WaitFor(Character + "/Name = Edda");
				Assert.Contains(Character + "/MaxHP = " + record.ComputeStat().m_finalStat.m_hp, screen);
				Assert.Contains(Character + "/Power = " + record.ComputeStat().m_basicStat.m_power, screen);
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				host.WaitFor("button UIWorld(Clone)/InGame/Ingame(Clone)/MapButton");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/MapButton");
				screen = host.WaitFor("Ingame(Clone)/Map/Close/Label = Close");
				Assert.DoesNotContain("Ingame(Clone)/MapButton", screen);
			}
		}

		[Fact]
		public void TalkNearAnNpcOpensItsMenuWithTheEntriesOfItsTableRow()
		{
			using (HostSession host = new HostSession())
			{
				// the hero logged out just in front of Orla (Town01_NPC: -4 0 6, trigger radius 3)
				PlayHero(host, "Fenn", hero => hero.m_info.m_vPos = new Vector3(-4, 0, 4.5f));
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
				string screen = host.WaitFor(NpcMenu + "/Name = Orla");
				Assert.Contains(NpcMenu + "/Talk = Bring me ore and I will forge you a blade.", screen);
				Assert.Contains("button " + NpcMenu + "/Buttons/Storage", screen);
				Assert.Contains("button " + NpcMenu + "/Buttons/Shop", screen);
				Assert.Contains("button " + NpcMenu + "/Buttons/Craft", screen);
				Assert.DoesNotContain(NpcMenu + "/Buttons/Quest", screen);
				Assert.DoesNotContain(NpcMenu + "/Buttons/Premium", screen);
			}
		}

		[Fact]
		public void PremiumHeroCallsARemoteNpcFromTheHudAndGetsItsMenu()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Gale", hero =>
				{
					hero.m_info.m_premiumCode = 392000001;
					hero.m_info.m_premiumRemainTime = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
				});
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/RemoteNpc");
				host.WaitFor(RemoteNpc + "/Npc1/Button/Label = Orla");
				host.Type("click " + RemoteNpc + "/Npc1/Button");
				string screen = host.WaitFor(NpcMenu + "/Name = Orla");
				Assert.Contains("button " + NpcMenu + "/Buttons/Craft", screen);
			}
		}

		[Fact]
		public void HeroWithoutPremiumIsOfferedThePremiumShopInsteadOfARemoteNpc()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Hale");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/RemoteNpc");
				host.WaitFor(RemoteNpc + "/Npc1/Button/Label = Orla");
				host.Type("click " + RemoteNpc + "/Npc1/Button");
				string screen = host.WaitFor("MessageBox(Clone)/Message = Calling an NPC from afar is a premium right. Open the premium shop?");
				Assert.DoesNotContain(NpcMenu, screen);
			}
		}

		[Fact]
		public void TouchingAnotherPlayersHeroInTownOpensThatPlayersInfo()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				// Bo stands a few steps ahead of Ana, in her camera's view
				SocialJobTests.InTown(ana, "Ana", hero => hero.m_info.m_vPos = new UnityEngine.Vector3(0, 0, -4));
				SocialJobTests.InTown(bo, "Bo", hero => hero.m_info.m_vPos = new UnityEngine.Vector3(0, 0, 0));
				// Bo's hero (the other player's prefab, player/base/warrior) with its name over it on Ana's screen
				ana.WaitFor("Hud(Clone)/HP/HPBar(Clone)/Name = Bo");
				// a player's name stays over the hero (its bar keeps), unlike a monster's bar that fades out
				System.Threading.Thread.Sleep(3500);
				Assert.Contains("Hud(Clone)/HP/HPBar(Clone)/Name = Bo", ana.WaitFor("Ingame(Clone)/Player/Level = "));
				ana.Type("click warrior(Clone)");
				ana.WaitFor("UIWorld(Clone)/Popup/Popup(Clone)/UserInfo(Clone)/Name = Bo");
			}
		}
	}
}
