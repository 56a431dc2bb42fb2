using System;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The shop, the currency charge and in-app purchase, premium, attendance and events, typed into the host as a player types them.</summary>
	[Collection("Host")]
	public class CommerceJobTests
	{
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string MENU = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/";
		const string SHOP = MENU + "Shop(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string CHARGE = POPUP + "ShopCharge(Clone)/";
		const int LONG_SWORD = 300110120;

		/// <summary>Plays a new hero past the prologue into town, after any change of the server's record of it.</summary>
		internal static GameServer.Hero PlayHero(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor(HUD + "Hero/Name = " + name);
			return hero;
		}

		/// <summary>The shop from the HUD's box button, on its general tab with its first good chosen.</summary>
		static string OpenGeneralGood(HostSession host)
		{
			host.Type("click " + HUD + "RandomBoxShop");
			host.WaitFor("button " + SHOP + "Buttons/Pluck");
			host.Type("click " + SHOP + "Tabs/General");
			host.WaitFor(SHOP + "Bag/Table/Item(Clone)/Name = ");
			host.Type("click " + SHOP + "Bag/Table/Item(Clone)");
			return host.WaitFor("button " + SHOP + "Buttons/Buy");
		}

		/// <summary>Waits until the condition holds (on the server's record).</summary>
		internal static void Until(Func<bool> condition, int seconds = 30)
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); !condition(); System.Threading.Thread.Sleep(100))
			{
				Assert.True(DateTime.UtcNow < end, "not within " + seconds + " s");
			}
		}

		/// <summary>Buy, and OK on the price popup.</summary>
		static void Buy(HostSession host)
		{
			host.Type("click " + SHOP + "Buttons/Buy");
			host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
			host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
		}

		[Fact]
		public void ShopListsTheServersGoodsAndBuyingOneSpendsTheGoldAndPutsItInTheBag()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = PlayHero(host, "Sela", h => h.m_info.m_money = 300);
				string screen = OpenGeneralGood(host);
				Assert.Contains(SHOP + "Bag/Table/Item(Clone)/Name = Long Sword", screen);
				Assert.Contains(SHOP + "Detail/Name = Long Sword", screen);
				Assert.Contains(SHOP + "Detail/Price = 200", screen);
				Buy(host);
				// the bag (from the HUD) holds the long sword, the gold is spent
				host.Type("click " + MENU + "Close");
				host.Type("click " + HUD + "Inventory");
				screen = host.WaitFor(MENU + "Inventory(Clone)/Gold = 100");
				Assert.Contains(MENU + "Inventory(Clone)/Bag/Bag(Clone)/Table/Item(Clone)/Level = LvL.5", screen);
				Assert.Equal(100, hero.m_info.m_money);
				Assert.Contains(hero.m_items, i => i.m_code == LONG_SWORD);
			}
		}

		[Fact]
		public void BuyingWithoutEnoughGoldIsRefusedAndOpensTheGoldCharge()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = PlayHero(host, "Tovi", h => h.m_info.m_money = 100);
				OpenGeneralGood(host);
				Buy(host);
				// the lobby refuses (ERROR_MONEY_NOT_ENOUGH): its message, then the charge popup on its gold tab
				host.WaitFor("ErrorMessage(Clone)/Box/Text = Money not enough.");
				host.WaitFor(POPUP + "ShopCharge(Clone)/Bag/Table/Item(Clone)/Name = Gold x1000");
				Assert.Equal(100, hero.m_info.m_money);
				Assert.DoesNotContain(hero.m_items, i => i.m_code == LONG_SWORD);
			}
		}

		[Fact]
		public void RandomBoxDrawSpendsTheDiamondsAndGivesWhatTheServerDrew()
		{
			using (HostSession host = new HostSession())
			{
				// a new account holds 100 diamonds
				GameServer.Hero hero = PlayHero(host, "Rhea");
				host.Type("click " + HUD + "RandomBoxShop");
				host.WaitFor(SHOP + "Bag/Table/Item(Clone)/Name = Bronze Box");
				host.Type("click " + SHOP + "Bag/Table/Item(Clone)");
				host.WaitFor(SHOP + "Detail/Name = Bronze Box");
				host.Type("click " + SHOP + "Buttons/Pluck");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				// the drawn item shows with the offer of one more draw at the box's price
				string screen = host.WaitFor(POPUP + "PluckCompletion(Clone)/OneMore/Price = 30");
				Assert.Contains(POPUP + "PluckCompletion(Clone)/Item/Level = LvL.1", screen);
				Assert.Equal(70, hero.m_info.m_diamond);
				Assert.Single(hero.m_items, i => i.m_code == 381000001 || i.m_code == 330000110 || i.m_code == 321000110);
				// done: the warning, then the drawing closes on the server
				host.Type("click " + POPUP + "PluckCompletion(Clone)/Cancel");
				host.WaitFor("MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				Until(() => hero.m_trade.m_iChestShop == 0);
				Assert.DoesNotContain("PluckCompletion(Clone)", host.WaitFor("button " + SHOP + "Buttons/Pluck"));
			}
		}

		[Fact]
		public void GoldBoughtWithDiamondsFromTheChargeScreen()
		{
			using (HostSession host = new HostSession())
			{
				// a new account holds 100 diamonds
				GameServer.Hero hero = PlayHero(host, "Gwen", h => h.m_info.m_money = 0);
				host.Type("click " + HUD + "RandomBoxShop");
				host.WaitFor("button " + SHOP + "Charge/Gold");
				host.Type("click " + SHOP + "Charge/Gold");
				host.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Gold x1000");
				host.Type("click " + CHARGE + "Bag/Table/Item(Clone)");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				host.WaitFor("ErrorMessage(Clone)/Box/Text = Buy item.");
				Assert.Equal("1000 90", hero.m_info.m_money + " " + hero.m_info.m_diamond);
				Assert.Equal(90, hero.m_info.m_diamond);
			}
		}

		[Fact]
		public void DiamondsForRealMoneyAreNotGrantedWhenTheStoreAnswersUnpaid()
		{
			using (HostSession host = new HostSession())
			{
				// a new account holds 100 diamonds
				GameServer.Hero hero = PlayHero(host, "Ivo");
				host.Type("click " + HUD + "RandomBoxShop");
				host.WaitFor("button " + SHOP + "Charge/Diamond");
				host.Type("click " + SHOP + "Charge/Diamond");
				host.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = ");
				host.Type("click " + CHARGE + "Bag/Table/Item(Clone)");
				// the lobby gave an order number, the store answered unpaid, the client reported the failure: the order is closed
				Until(() => host.m_server.m_world.m_tradeOrders.Values.Any(o => o.m_hero == hero && o.m_bDone));
				string screen = host.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Diamonds x100");
				Assert.DoesNotContain(CHARGE + "Wait", screen);
				Assert.Equal(100, hero.m_info.m_diamond);
			}
		}
	}
}
