using System;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The town NPCs' menus (storage, craft, shop, premium) and the bag's boosters, typed into the host as a player types them.</summary>
	public class NpcJobTests
	{
		const string NPC_MENU = "UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/";
		const string COMPARE = "UIWorld(Clone)/Popup/Popup(Clone)/ItemCompare(Clone)/";
		const int IRON_ORE = 382000001;

		/// <summary>Plays a new hero past the prologue at level 5 with 100 gold, that the server gave these items, standing in front of Orla (Town01_NPC: -4 0 6), and opens her menu.</summary>
		internal static GameServer.Hero TalkToOrla(HostSession host, string name, params int[] codes)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			hero.m_info.m_money = 100;
			hero.m_info.m_level = 5;
			hero.m_info.m_vPos = new Vector3(-4, 0, 4.5f);
			foreach (int code in codes)
			{
				host.m_server.GiveItem(hero, code, 1);
			}
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Hero/Name = " + name);
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
			host.WaitFor(NPC_MENU + "Name = Orla");
			return hero;
		}

		const string STORAGE = NPC_MENU + "StorageMenu(Clone)/";

		/// <summary>Waits until the server keeps the hero's item of this code in this tab.</summary>
		static void WaitForTab(GameServer.Hero hero, int code, int tab)
		{
			for (int i = 0; i < 100 && hero.m_items.Find(item => item.m_code == code).m_tab != tab; ++i) System.Threading.Thread.Sleep(100);
			Assert.Equal(tab, (int)hero.m_items.Find(item => item.m_code == code).m_tab);
		}

		[Fact]
		public void StorageFromTheNpcMenuTakesABagItemAndGivesItBack()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = TalkToOrla(host, "Sela", IRON_ORE);
				host.Type("click " + NPC_MENU + "Buttons/Storage");
				// both sides open on their items tab: the ore is in the bag, the storage is empty
				string screen = host.WaitFor(STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)/Level = LvL.1");
				Assert.DoesNotContain(STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)/Level", screen);
				host.Type("click " + STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/Storage/Move");
				host.Type("click " + COMPARE + "Buttons/Storage/Move");
				screen = host.WaitFor(STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)/Level = LvL.1");
				Assert.DoesNotContain(STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)/Level", screen);
				WaitForTab(hero, IRON_ORE, 8);
				host.Type("click " + STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/Storage/Move");
				host.Type("click " + COMPARE + "Buttons/Storage/Move");
				screen = host.WaitFor(STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)/Level = LvL.1");
				Assert.DoesNotContain(STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)/Level", screen);
				WaitForTab(hero, IRON_ORE, 4);
			}
		}
	}
}
