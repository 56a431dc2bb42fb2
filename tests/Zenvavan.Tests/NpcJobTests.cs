using System;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The town NPCs' menus (storage, craft, shop, premium) and the bag's boosters, typed into the host as a player types them.</summary>
	public class NpcJobTests
	{
		const string NPC_MENU = "UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/";
		const string MESSAGE = "UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string COMPARE = "UIWorld(Clone)/Popup/Popup(Clone)/ItemCompare(Clone)/";
		const int IRON_ORE = 382000001, LEATHER_SCRAP = 382000002, LONG_SWORD = 300110120, BRONZE_SWORD = 300110130, SHORT_SWORD = 300110110, SMALL_POTION = 381000001, EXP_BOOSTER = 381000301, EXP_BOOST = 395000001;

		/// <summary>
		/// Plays a new hero past the prologue at level 5 with 1000 gold (100 diamonds), that the server gave these items (code, count,
		/// code, count...), standing in front of Orla (Town01_NPC: -4 0 6), and opens her menu.
		/// </summary>
		internal static GameServer.Hero TalkToOrla(HostSession host, string name, params int[] items)
		{
			GameServer.Hero hero = StartJobTests.PlayInTown(host, name, record =>
			{
				record.m_info.m_money = 1000;
				record.m_info.m_level = 5;
				record.m_info.m_vPos = new Vector3(-4, 0, 4.5f);
				for (int i = 0; i < items.Length; i += 2)
				{
					host.m_server.GiveItem(record, items[i], (byte)items[i + 1]);
				}
			});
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
				GameServer.Hero hero = TalkToOrla(host, "Sela", IRON_ORE, 1, LONG_SWORD, 1);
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
				// the equipment tab: the long sword in the bag goes into storage and back
				host.Type("click " + STORAGE + "InvenTabs/Equip");
				host.WaitFor(STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)/Level = LvL.5");
				host.Type("click " + STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/Storage/Move");
				host.Type("click " + COMPARE + "Buttons/Storage/Move");
				host.WaitFor(STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)/Level = LvL.5");
				WaitForTab(hero, LONG_SWORD, 6);
				host.Type("click " + STORAGE + "Storage/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/Storage/Move");
				host.Type("click " + COMPARE + "Buttons/Storage/Move");
				host.WaitFor(STORAGE + "Inventory/Bag(Clone)/Table/Item(Clone)/Level = LvL.5");
				WaitForTab(hero, LONG_SWORD, 1);
			}
		}

		const string CRAFT = NPC_MENU + "ItemCraft(Clone)/";
		const string LEVELUP = "UIWorld(Clone)/Popup/Popup(Clone)/NpcMenu/ItemLevelup(Clone)/Storage/Storage(Clone)/";

		[Fact]
		public void CraftFromTheNpcMenuTakesTheMaterialsAndFinishesAtOnceForDiamonds()
		{
			using (HostSession host = new HostSession())
			{
				// Orla's recipe: a long sword from 5 iron ore and 2 leather scraps for 200 gold, in a minute or at once for 5 diamonds
				GameServer.Hero hero = TalkToOrla(host, "Cora", IRON_ORE, 5, LEATHER_SCRAP, 2);
				host.Type("click " + NPC_MENU + "Buttons/Craft");
				host.WaitFor(CRAFT + "Tabs/Craft/On/Label = [Craft]");
				host.Type("click " + CRAFT + "Bag/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor(COMPARE + "Select/Name = Long Sword");
				host.Type("click " + COMPARE + "Buttons/Production/Craft");
				for (int i = 0; i < 100 && !hero.m_items.Exists(item => item.m_code == LONG_SWORD); ++i) System.Threading.Thread.Sleep(100);
				Assert.Equal(9, (int)hero.m_items.Find(item => item.m_code == LONG_SWORD).m_tab);
				Assert.False(hero.m_items.Exists(item => item.m_code == IRON_ORE || item.m_code == LEATHER_SCRAP));
				Assert.Equal(800, hero.m_info.m_money);
				host.WaitFor("ErrorMessage(Clone)/Box/Text = Req craft item.");
				host.Type("click " + CRAFT + "Tabs/InProgress");
				host.WaitFor(CRAFT + "Tabs/InProgress/On/Label = [In progress]");
				host.Type("click " + CRAFT + "Bag/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/NowCompletion/NowComplete");
				host.Type("click " + COMPARE + "Buttons/NowCompletion/NowComplete");
				host.WaitFor(MESSAGE + "Info/Cash/Value = 5");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				// the notice of the finished item shows once the server has answered
				System.Threading.Thread.Sleep(1000);
				string screen = host.WaitFor("ErrorMessage(Clone)/Box/Text = Ack craft item.");
				Assert.DoesNotContain(CRAFT + "Bag/Bag(Clone)/Table/Item(Clone)/Level", screen);
				Assert.Equal(1, (int)hero.m_items.Find(item => item.m_code == LONG_SWORD).m_tab);
				Assert.Equal(95, hero.m_info.m_diamond);
			}
		}

		[Fact]
		public void LevelUpFromTheCraftMenuTurnsTheItemIntoItsNextForItsMaterials()
		{
			using (HostSession host = new HostSession())
			{
				// a bronze sword levels up to a long sword for 2 iron ore and 20 gold
				GameServer.Hero hero = TalkToOrla(host, "Lev", BRONZE_SWORD, 1, IRON_ORE, 2);
				host.Type("click " + NPC_MENU + "Buttons/Craft");
				host.WaitFor(CRAFT + "Tabs/Craft/On/Label = [Craft]");
				host.Type("click " + CRAFT + "Tabs/Synthesize");
				host.WaitFor("button " + CRAFT + "Synthesize/Levelup");
				host.Type("click " + CRAFT + "Synthesize/Levelup");
				host.WaitFor(LEVELUP + "Bag/Bag(Clone)/Table/Item(Clone)/Level = LvL.1");
				host.Type("click " + LEVELUP + "Bag/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/MaterialLevelup/Levelup");
				host.Type("click " + COMPARE + "Buttons/MaterialLevelup/Levelup");
				string screen = host.WaitFor("ErrorMessage(Clone)/Box/Text = Ack levelup item.");
				Assert.Contains(LEVELUP + "Bag/Bag(Clone)/Table/Item(Clone)/Level = LvL.5", screen);
				Assert.Equal(LONG_SWORD, hero.m_items.Find(item => item.m_tab == 1).m_code);
				Assert.False(hero.m_items.Exists(item => item.m_code == IRON_ORE || item.m_code == BRONZE_SWORD));
				Assert.Equal(980, hero.m_info.m_money);
			}
		}

		const string SHOP = NPC_MENU + "Shop(Clone)/";

		[Fact]
		public void NpcShopSellsItsGoodsForGold()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = TalkToOrla(host, "Shep");
				host.Type("click " + NPC_MENU + "Buttons/Shop");
				host.WaitFor("button " + SHOP + "Buy");
				// it opens on her packages: the starter pack (10 small potions, a leather cap and 500 gold) for 100 gold
				Assert.Contains(SHOP + "Package/Item2/Level = LvL.1", host.WaitFor(SHOP + "Package/Price = 100"));
				// Orla's weapons: a short sword for 80 gold
				host.Type("click " + SHOP + "MenuTabs/Equip");
				host.WaitFor(SHOP + "ItemCompare/Select/Name = Short Sword");
				host.Type("click " + SHOP + "Buy");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				for (int i = 0; i < 100 && hero.m_info.m_money == 1000; ++i) System.Threading.Thread.Sleep(100);
				Assert.Equal(920, hero.m_info.m_money);
				Assert.Equal(1, (int)hero.m_items.Find(item => item.m_code == SHORT_SWORD && item.m_tab != 0).m_tab);
				host.WaitFor("Ingame(Clone)/Resources/Gold = 920");
				host.Type("click " + SHOP + "MenuTabs/Package");
				host.WaitFor(SHOP + "Package/Price = 100");
				host.Type("click " + SHOP + "Buy");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				host.WaitFor("Ingame(Clone)/Resources/Gold = 1320");
				Assert.Equal(10, (int)hero.m_items.Find(item => item.m_code == SMALL_POTION).m_count);
				// she sells no gems: Buy on the empty tab asks nothing
				host.Type("click " + SHOP + "MenuTabs/Gem");
				host.Type("click " + SHOP + "Buy");
				host.Type("click " + SHOP + "MenuTabs/Equip");
				Assert.DoesNotContain("ChargeBuy(Clone)", host.WaitFor(SHOP + "ItemCompare/Select/Name = Short Sword"));
				Assert.DoesNotContain("NullReferenceException", host.Printed);
			}
		}

		[Fact]
		public void PremiumNpcGivesTheMembershipsDailyItems()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = StartJobTests.PlayInTown(host, "Prim", record =>
				{
					record.m_info.m_premiumCode = 392000001;
					record.m_info.m_premiumRemainTime = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
					// just in front of Wren in Stonebridge (Town02_NPC: 0 0 6), whose row has the storage and premium services
					record.m_info.m_iTownIndex = 400000200;
					record.m_info.m_vPos = new Vector3(0, 0, 4.5f);
				});
				// the membership's potions come every 24 hours: today's are there
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
				host.WaitFor("button " + NPC_MENU + "Buttons/Premium");
				host.Type("click " + NPC_MENU + "Buttons/Premium");
				host.WaitFor("button " + NPC_MENU + "Premium(Clone)/Level01");
				host.Type("click " + NPC_MENU + "Premium(Clone)/Level01");
				// the box tells what the day's items are
				Assert.Contains(MESSAGE + "Title = Premium", host.WaitFor(MESSAGE + "Message = Take your daily premium items? Potions: "));
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				for (int i = 0; i < 100 && !hero.m_items.Exists(item => item.m_code == SMALL_POTION); ++i) System.Threading.Thread.Sleep(100);
				Assert.Equal(5, (int)hero.m_items.Find(item => item.m_code == SMALL_POTION).m_count);
				host.WaitFor("button " + NPC_MENU + "Premium(Clone)/Level01");
			}
		}

		const string INVENTORY = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Inventory(Clone)/";

		[Fact]
		public void ABoosterUsedFromTheBagsPopupTakesABoosterSlot()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.CreateHero(host, "Boo");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Boo");
				hero.m_bPrologueDone = true;
				host.m_server.GiveItem(hero, EXP_BOOSTER, 1);
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor("button " + INVENTORY + "Tabs/Normal");
				host.Type("click " + INVENTORY + "Tabs/Normal");
				// the exp booster (Item.txt Booster 395000001), a common item: its popup offers Use
				host.WaitFor(INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)/Level");
				host.Type("click " + INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor("button " + COMPARE + "Buttons/Use/Use");
				host.Type("click " + COMPARE + "Buttons/Use/Use");
				for (int i = 0; i < 100 && Array.IndexOf(hero.m_trade.m_aBoostCode, EXP_BOOST) < 0; ++i) System.Threading.Thread.Sleep(100);
				Assert.Contains(EXP_BOOST, hero.m_trade.m_aBoostCode);
				Assert.False(hero.m_items.Exists(item => item.m_code == EXP_BOOSTER));
			}
		}
	}
}
