using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The town's inventory screen, typed into the host as a player types it.</summary>
	[Collection("Host")]
	public class ItemJobTests
	{
		const int LONG_SWORD = 300110120, LEATHER_CAP = 311100110;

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
			host.WaitFor("Ingame(Clone)/Hero/Name = " + name);
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Inventory");
		}

		const string INVENTORY = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Inventory(Clone)/";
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
			}
		}
	}
}
