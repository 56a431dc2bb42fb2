using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The town's inventory screen, typed into the host as a player types it.</summary>
	public class ItemJobTests
	{
		const int LONG_SWORD = 300110120, LEATHER_CAP = 311100110, LEATHER_VEST = 312100110;

		/// <summary>Plays a new hero past the prologue that the server gave a long sword and a leather cap (as a drop would) at level 5 and opens its bag from the HUD.</summary>
		static void OpenBag(HostSession host, string name)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			hero.m_info.m_money = 100;
			hero.m_info.m_level = 5;
			host.m_server.GiveItem(hero, LONG_SWORD, 1);
			host.m_server.GiveItem(hero, LEATHER_CAP, 1);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Player/Level = ");
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
		}

		const int SMALL_POTION = 381000001, IRON_ORE = 382000001, LEATHER_SCRAP = 382000002, BRONZE_SWORD = 300110130, RED_GEM = 330000110;

		/// <summary>The server's dice for enchants, fixed to one roll (0..1).</summary>
		class FixedRandom : System.Random
		{
			readonly double m_roll;

			public FixedRandom(double roll)
			{
				m_roll = roll;
			}

			protected override double Sample()
			{
				return m_roll;
			}
		}

		/// <summary>Plays a new hero past the prologue at level 5 with 100 gold, that the server gave these items, into town.</summary>
		static GameServer.Hero PlayHero(HostSession host, string name, params int[] codes)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			hero.m_info.m_money = 100;
			hero.m_info.m_level = 5;
			foreach (int code in codes)
			{
				host.m_server.GiveItem(hero, code, 1);
			}
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Player/Level = ");
			return hero;
		}

		/// <summary>Waits until the screen shows the first text above the second.</summary>
		static void WaitForOrder(HostSession host, string first, string second)
		{
			for (int i = 0; i < 100; ++i)
			{
				string screen = host.WaitFor(second);
				if (screen.IndexOf(first) >= 0 && screen.IndexOf(first) < screen.IndexOf(second))
				{
					return;
				}
			}
			Assert.Fail("not shown above " + second + ": " + first);
		}

		/// <summary>Clicks the object until the screen shows the text (an answer the screen takes in a later frame).</summary>
		static void ClickUntil(HostSession host, string path, string text)
		{
			for (int i = 0; ; ++i)
			{
				host.Type("click " + path);
				try
				{
					host.WaitFor(text, 2);
					return;
				}
				catch (Xunit.Sdk.FailException) when (i < 10)
				{
				}
			}
		}

		const string INVENTORY = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Inventory(Clone)/";
		const string BAG = INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)";
		const string MESSAGE = "UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/";
		const string COMPARE = "UIWorld(Clone)/Popup/Popup(Clone)/ItemCompare(Clone)/";

		[Fact]
		public void BagShowsTheItemsAndSellingOneFromItsPopupRaisesTheGold()
		{
			using (HostSession host = new HostSession())
			{
				OpenBag(host, "Cara");
				string screen = host.WaitFor(INVENTORY + "Gold = 100");
				Assert.Contains(INVENTORY + "Equip/Equip(Clone)/Weapon/Item(Clone)/Level = LvL.1", screen);
				Assert.Contains(INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)/Level = LvL.5", screen);
				// the first bag slot holds the long sword: its popup tells it and the worn short sword apart
				host.Type("click " + INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)");
				screen = host.WaitFor(COMPARE + "Select/Name = Long Sword");
				Assert.Contains(COMPARE + "Select/Desc = A longer blade for a stronger arm.", screen);
				Assert.Contains(COMPARE + "Worn/Name = Short Sword", screen);
				host.Type("click " + COMPARE + "Buttons/Default/Sell");
				screen = host.WaitFor(INVENTORY + "Gold = 160");
				Assert.DoesNotContain("Level = LvL.5", screen);
				Assert.Equal(160, host.m_server.m_world.FindHero("Cara").m_info.m_money);
			}
		}

		[Fact]
		public void EquippingFromThePopupWearsTheItemAndRaisesTheAttack()
		{
			using (HostSession host = new HostSession())
			{
				OpenBag(host, "Dane");
				// with the worn short sword (8~12)
				host.WaitFor(INVENTORY + "Hero/Attack = 50");
				host.Type("click " + INVENTORY + "Bag/Bag(Clone)/Table/Item(Clone)");
				host.WaitFor(COMPARE + "Select/Name = Long Sword");
				host.Type("click " + COMPARE + "Buttons/Default/Equip");
				string screen = host.WaitFor(INVENTORY + "Equip/Equip(Clone)/Weapon/Item(Clone)/Level = LvL.5");
				Assert.DoesNotContain("Table/Item(Clone)/Level = LvL.5", screen);
				// the screen reads the hero's stats when it opens: closed and opened again it shows the long sword's (14~20)
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(INVENTORY + "Hero/Attack = 57");
				// the worn sword's popup offers Unequip in place of Equip: the sword goes back to the bag
				host.Type("click " + INVENTORY + "Equip/Equip(Clone)/Weapon/Item(Clone)");
				screen = host.WaitFor("button " + COMPARE + "Buttons/Default/Unequip");
				Assert.DoesNotContain("button " + COMPARE + "Buttons/Default/Equip", screen);
				host.Type("click " + COMPARE + "Buttons/Default/Unequip");
				host.WaitFor(BAG + "/Level = LvL.5");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Dane");
				for (int i = 0; i < 100 && hero.FindItem(0, 0) != null; ++i) System.Threading.Thread.Sleep(100);
				Assert.Null(hero.FindItem(0, 0));
			}
		}
	
		[Fact]
		public void BagTabsSortSellAllRepairAndSlotBuyShowTheirEffect()
		{
			using (HostSession host = new HostSession())
			{
				// the cap before the long sword in the equipment tab, three potions in the items tab, the worn sword half broken
				GameServer.Hero hero = PlayHero(host, "Gale", LEATHER_CAP, LONG_SWORD, SMALL_POTION, SMALL_POTION, SMALL_POTION);
				hero.FindItem(0, 0).m_durability = 50;
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				string screen = host.WaitFor(BAG + "/Level = LvL.5");
				Assert.True(screen.IndexOf(BAG + "/Level = LvL.1") < screen.IndexOf(BAG + "/Level = LvL.5"));
				host.Type("click " + INVENTORY + "Sort");
				WaitForOrder(host, BAG + "/Level = LvL.5", BAG + "/Level = LvL.1");
				Assert.Equal(LONG_SWORD, hero.FindItem(1, 0).m_code);
				// the items tab: sell all asks first, with the price
				host.Type("click " + INVENTORY + "Tabs/Normal");
				host.WaitFor(BAG + "/Count = 3");
				host.Type("click " + INVENTORY + "SellAll");
				host.WaitFor(MESSAGE + "Info/Gold/Value = 15");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				screen = host.WaitFor(INVENTORY + "Gold = 115");
				Assert.DoesNotContain(BAG + "/Count", screen);
				// repair all: the cost (50 points at 1 gold) is asked first
				host.Type("click " + INVENTORY + "Repair");
				Assert.Contains(MESSAGE + "Message = Repair your worn items for the gold below?", host.WaitFor(MESSAGE + "Info/Gold/Value = 50"));
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.WaitFor(INVENTORY + "Gold = 65");
				Assert.Equal(100, hero.FindItem(0, 0).m_durability);
				// the slot after the 20 equipment slots buys 5 more for 50 diamonds; then the next 5 cost 60
				host.Type("click " + INVENTORY + "Tabs/Equip");
				host.WaitFor(BAG + "/Level = LvL.5");
				host.Type("click " + BAG + "#20");
				host.WaitFor(MESSAGE + "Info/Cash/Value = 50");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.WaitFor(INVENTORY + "Diamond = 50");
				ClickUntil(host, BAG + "#25", MESSAGE + "Info/Cash/Value = 60");
				Assert.Equal(25, hero.m_trade.m_aTabSize[1]);
			}
		}
	
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string NPC_MENU = "UIWorld(Clone)/Menu/Menu(Clone)/NpcMenu/NpcMenu(Clone)/";

		[Fact]
		public void ReinforcingSucceedsOrFailsByTheServersAnswerAndAFailedItemIsRestored()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = PlayHero(host, "Hale", LONG_SWORD, IRON_ORE, IRON_ORE, IRON_ORE);
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(BAG + "/Level = LvL.5");
				host.Type("click " + BAG);
				host.WaitFor(COMPARE + "Select/Name = Long Sword");
				host.Type("click " + COMPARE + "Buttons/Default/Reinforce");
				// the costs of +1: an iron ore, 1 diamond, 100 gold for the insurance
				string screen = host.WaitFor(POPUP + "Reinforce(Clone)/Insurance = 100");
				Assert.Contains(POPUP + "Reinforce(Clone)/Stone/Need = Need 1", screen);
				Assert.Contains(POPUP + "Reinforce(Clone)/Cost00 = 1", screen);
				Assert.Contains("ItemCompareSimple(Clone)/Upgrade/Name = Long Sword +1", screen);
				host.Type("click " + POPUP + "Reinforce(Clone)/Reinforce");
				screen = host.WaitFor(POPUP + "ReinforceConfirm(Clone)/Gold/Cost = 100");
				Assert.Contains(POPUP + "ReinforceConfirm(Clone)/Cash/Cost = 1", screen);
				host.Type("click " + POPUP + "ReinforceConfirm(Clone)/OK");
				host.WaitFor(POPUP + "ReinforceResult(Clone)/Result/Success = Success");
				Assert.Equal(1, hero.FindItem(1, 0).m_enchant);
				host.Type("click " + POPUP + "ReinforceResult(Clone)/OK");
				host.WaitFor("Reinforce(Clone)/Compare/ItemCompareSimple(Clone)/Upgrade/Name = Long Sword +2");
				// +2 without insurance, and the server's roll misses: the sword falls back to +0
				host.m_server.m_world.m_tradeRandom = new FixedRandom(0.99);
				host.Type("click " + POPUP + "Reinforce(Clone)/Safe");
				host.Type("click " + POPUP + "Reinforce(Clone)/Reinforce");
				screen = host.WaitFor(POPUP + "ReinforceConfirm(Clone)/Cash/Cost = 1");
				Assert.DoesNotContain("ReinforceConfirm(Clone)/Gold", screen);
				host.Type("click " + POPUP + "ReinforceConfirm(Clone)/OK");
				host.WaitFor(POPUP + "ReinforceResult(Clone)/Result/Fail = Failed");
				Assert.Equal(0, hero.FindItem(1, 0).m_enchant);
				// restoring costs 5 diamonds and brings +1 back
				host.Type("click " + POPUP + "ReinforceResult(Clone)/Restore");
				host.WaitFor(MESSAGE + "Info/Cash/Value = 5");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				screen = host.WaitFor(POPUP + "Reinforce(Clone)/Luck = 1");
				Assert.Contains("Reinforce(Clone)/Compare/ItemCompareSimple(Clone)/Select/Name = Long Sword +1", screen);
				Assert.Equal(1, hero.FindItem(1, 0).m_enchant);
				Assert.Equal(93, hero.m_info.m_diamond);
				// worn, the +1 sword gives the attack its popup shows: 14~20 raised by 5% (15~21), not the plain sword's (57)
				host.Type("click " + POPUP + "Reinforce(Clone)/Close");
				ClickUntil(host, BAG, COMPARE + "Select/Name = Long Sword +1");
				host.Type("click " + COMPARE + "Buttons/Default/Equip");
				host.WaitFor(INVENTORY + "Equip/Equip(Clone)/Weapon/Item(Clone)/Level = LvL.5");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(INVENTORY + "Hero/Attack = 58");
			}
		}
	
		[Fact]
		public void ASetPiecesPopupShowsItsSetAndThePieceIsReinforcedLikeASword()
		{
			using (HostSession host = new HostSession())
			{
				// the Leather Set (SetItem 800000001): cap, vest and boots
				GameServer.Hero hero = PlayHero(host, "Iris", LEATHER_CAP, LEATHER_VEST, LEATHER_SCRAP);
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(BAG + "/Level = LvL.1");
				host.Type("click " + BAG + "#1");
				host.WaitFor(COMPARE + "Select/SetItem/Title = Leather Set");
				host.Type("click " + COMPARE + "Buttons/Default/Equip");
				host.WaitFor(INVENTORY + "Equip/Equip(Clone)/Top/Item(Clone)/Level = LvL.1");
				// the cap's popup: its set's parts, the worn vest checked, and the set's bonus
				ClickUntil(host, BAG, COMPARE + "Select/Name = Leather Cap");
				string screen = host.WaitFor(COMPARE + "Select/SetItem/Grid/Top/Check/Label = Worn");
				Assert.Contains(COMPARE + "Select/SetItem/Title = Leather Set", screen);
				Assert.Contains(COMPARE + "Select/SetItem/Use/Incomplete = Set incomplete", screen);
				Assert.Contains(COMPARE + "Select/SetItem/Grid/Helm = Helm", screen);
				Assert.DoesNotContain("Grid/Helm/Check", screen);
				Assert.DoesNotContain("Grid/Gloves", screen);
				Assert.Contains(COMPARE + "Select/SetItem/MainBonus = Toughness : 5", screen);
				// reinforced with a leather scrap, the armour's stone
				host.Type("click " + COMPARE + "Buttons/Default/Reinforce");
				screen = host.WaitFor(POPUP + "Reinforce(Clone)/Insurance = 100");
				Assert.Contains(POPUP + "Reinforce(Clone)/Stone/Need = Need 1", screen);
				Assert.Contains("ItemCompareSimple(Clone)/Upgrade/Name = Leather Cap +1", screen);
				host.Type("click " + POPUP + "Reinforce(Clone)/Reinforce");
				host.WaitFor("button " + POPUP + "ReinforceConfirm(Clone)/OK");
				host.Type("click " + POPUP + "ReinforceConfirm(Clone)/OK");
				screen = host.WaitFor(POPUP + "ReinforceResult(Clone)/Result/Success = Success");
				Assert.DoesNotContain("ReinforceResult(Clone)/Result/Fail", screen);
				Assert.Equal(1, hero.FindItem(1, 0).m_enchant);
				Assert.DoesNotContain("NullReferenceException", host.Printed);
			}
		}
	
		[Fact]
		public void DecomposingACheckedItemGivesItsMaterialsForItsGold()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = PlayHero(host, "Ivor", BRONZE_SWORD, BRONZE_SWORD);
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(BAG + "/Level = LvL.1");
				host.Type("click " + INVENTORY + "SelectMode");
				host.Type("click " + BAG + "#1");
				host.Type("click " + INVENTORY + "Decompose");
				host.WaitFor(POPUP + "Decomposition(Clone)/CostLow = 10");
				host.Type("click " + POPUP + "Decomposition(Clone)/OK");
				string screen = host.WaitFor(POPUP + "GetMaterial(Clone)/Material1/Name = Leather Scrap");
				Assert.Contains(POPUP + "GetMaterial(Clone)/Material1/Value = 3", screen);
				host.WaitFor(INVENTORY + "Gold = 90");
				Assert.Equal(BRONZE_SWORD, hero.FindItem(1, 0).m_code);
				Assert.Null(hero.FindItem(1, 1));
				Assert.Equal(3, hero.m_items.Find(i => i.m_code == LEATHER_SCRAP).m_count);
			}
		}
	
		[Fact]
		public void ASocketIsMadeAndAGemSetTakenOutAndBroken()
		{
			using (HostSession host = new HostSession())
			{
				// two gems bought for 120 gold each from the gem tab of Bram's shop (Town01_NPC: 4 0 6)
				GameServer.Hero hero = StartJobTests.PlayInTown(host, "Jory", record =>
				{
					record.m_info.m_money = 340;
					record.m_info.m_level = 5;
					record.m_info.m_vPos = new UnityEngine.Vector3(4, 0, 4.5f);
					host.m_server.GiveItem(record, BRONZE_SWORD, 1);
				});
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Interaction");
				host.WaitFor("button " + NPC_MENU + "Buttons/Shop");
				host.Type("click " + NPC_MENU + "Buttons/Shop");
				host.WaitFor("button " + NPC_MENU + "Shop(Clone)/Buy");
				host.Type("click " + NPC_MENU + "Shop(Clone)/MenuTabs/Gem");
				host.WaitFor(NPC_MENU + "Shop(Clone)/ItemCompare/Select/Name = Red Gem");
				for (int i = 1; i <= 2; ++i)
				{
					host.Type("click " + NPC_MENU + "Shop(Clone)/Buy");
					host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
					host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
					host.WaitFor("Ingame(Clone)/Resources/Gold = " + (340 - 120 * i));
				}
				host.Type("click " + NPC_MENU + "Shop(Clone)/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(BAG + "/Level = LvL.1");
				host.Type("click " + BAG);
				host.WaitFor(COMPARE + "Select/Name = Bronze Sword");
				// a socket for 30 diamonds
				host.Type("click " + COMPARE + "Select/Gem/None/MakeSocket");
				host.WaitFor(MESSAGE + "Info/Cash/Value = 30");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.WaitFor(COMPARE + "Select/GemName = Empty socket");
				Assert.Equal(1, hero.FindItem(1, 0).m_socketexist);
				// the gem chosen from the gem tab goes in
				const string GEMS = POPUP + "GemIn(Clone)/Storage/Storage(Clone)/Bag/Bag(Clone)/Table/Item(Clone)";
				host.Type("click " + COMPARE + "Select/Gem/Empty/GemIn");
				host.WaitFor(GEMS + "/Count = 2");
				ClickUntil(host, GEMS, MESSAGE + "Buttons/OkCancel/OK");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				// the item popup shows the gem that was touched: the sword's own shows it set
				host.Type("click " + COMPARE + "Close");
				ClickUntil(host, BAG, COMPARE + "Select/Gem/Have/TakeOut");
				Assert.Equal(RED_GEM, hero.FindItem(1, 0).m_socketcode);
				Assert.Equal(1, hero.FindItem(3, 0).m_count);
				// taken out, it is back in the gem tab
				host.Type("click " + COMPARE + "Select/Gem/Have/TakeOut");
				host.WaitFor(MESSAGE + "Info/Cash/Value = 0");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.WaitFor(COMPARE + "Select/Gem/Empty/GemIn");
				Assert.Equal(0, hero.FindItem(1, 0).m_socketcode);
				Assert.Equal(2, hero.FindItem(3, 0).m_count);
				// set again and broken for 10 gold
				host.Type("click " + COMPARE + "Select/Gem/Empty/GemIn");
				host.WaitFor(GEMS + "/Count = 2");
				ClickUntil(host, GEMS, MESSAGE + "Buttons/OkCancel/OK");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.Type("click " + COMPARE + "Close");
				ClickUntil(host, BAG, COMPARE + "Select/Gem/Have/Delete");
				host.Type("click " + COMPARE + "Select/Gem/Have/Delete");
				host.WaitFor(MESSAGE + "Info/Gold/Value = 10");
				host.Type("click " + MESSAGE + "Buttons/OkCancel/OK");
				host.WaitFor(INVENTORY + "Gold = 90");
				Assert.Equal(0, hero.FindItem(1, 0).m_socketcode);
				Assert.Equal(1, hero.FindItem(3, 0).m_count);
			}
		}
	
		[Fact]
		public void TheMenuTabsSwitchBetweenTheBagAndTheSkills()
		{
			using (HostSession host = new HostSession())
			{
				PlayHero(host, "Kael");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
				host.WaitFor(INVENTORY + "Gold = 100");
				const string MENU = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/";
				host.Type("click " + MENU + "Tabs/Skill");
				string screen = host.WaitFor(MENU + "SkillMenu(Clone)/SP = ");
				Assert.DoesNotContain(INVENTORY, screen);
				TutorialJobTests.TouchTheSkillPointTip(host);
				host.Type("click " + MENU + "Tabs/Inventory");
				// with the tip's reward
				screen = host.WaitFor(INVENTORY + "Gold = " + (100 + host.m_server.m_world.m_tutorialRewardGold));
				Assert.DoesNotContain(MENU + "SkillMenu(Clone)", screen);
			}
		}
	}
}
