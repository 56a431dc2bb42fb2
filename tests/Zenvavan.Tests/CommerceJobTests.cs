using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The shop, the currency charge and in-app purchase, premium, attendance and events, typed into the host as a player types them.</summary>
	public class CommerceJobTests
	{
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string MENU = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/";
		const string SHOP = MENU + "Shop(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string CHARGE = POPUP + "ShopCharge(Clone)/";
		const int LONG_SWORD = 300110120, PREMIUM_1 = 392000001;

		/// <summary>Plays a new hero past the prologue into town, after any change of the server's record of it.</summary>
		internal static GameServer.Hero PlayHero(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			return StartJobTests.PlayInTown(host, name, record);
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
			Assert.Contains(POPUP + "ChargeBuy(Clone)/Message = Buy this for the price below?", host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK"));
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
				Assert.Contains(SHOP + "Bag/Table/Item(Clone)/Name = Starter Pack", screen);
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
		public void AnAvatarIsBoughtAndWorn()
		{
			using (HostSession host = ToolTests.DeveloperHost())
			{
				// a hero changed to a later job (the base jobs may not buy avatars), a new account with 100 diamonds
				GameServer.Hero hero = SkillJobTests.ChangeJob(host, "Ansel");
				Until(() => hero.m_info.m_type == (int)Zenvavan.Common.CHARACTER_TYPE.CHARACTER_TYPE_PALADIN);
				host.Type("click " + HUD + "RandomBoxShop");
				host.WaitFor("button " + SHOP + "Buttons/Pluck");
				host.Type("click " + SHOP + "Tabs/Avatar");
				host.WaitFor(SHOP + "Bag/Table/Item(Clone)/Name = ");
				host.Type("click " + SHOP + "Bag/Table/Item(Clone)");
				host.WaitFor(SHOP + "Detail/Name = Paladin Outfit");
				Buy(host);
				// bought and worn at once: the shop offers to take it off
				host.WaitFor("button " + SHOP + "Buttons/UnEquip");
				Assert.Equal(340000210, hero.m_info.m_avatar);
				Assert.Contains(340000210, hero.m_trade.m_avatars);
				Assert.Equal(0, hero.m_info.m_diamond);
			}
		}

		[Fact]
		public void AnExpiredMembershipIsBoughtBackFromItsOffer()
		{
			using (HostSession host = new HostSession())
			{
				// premium 1 ended an hour ago; the account holds 500 diamonds
				GameServer.Hero hero = PlayHero(host, "Orin", h =>
				{
					h.m_info.m_premiumCode = PREMIUM_1;
					h.m_info.m_premiumRemainTime = GameServer.TradeRules.TimeText(DateTime.Now.AddHours(-1));
					h.m_account.SetDiamond(500);
				});
				// the lobby ended it on the log-on and offered it again
				string screen = host.WaitFor(POPUP + "Repurchase(Clone)/Name = Premium 1");
				Assert.Contains(POPUP + "Repurchase(Clone)/Cost = 300", screen);
				host.Type("click " + POPUP + "Repurchase(Clone)/Buy");
				Until(() => hero.m_info.m_premiumCode == PREMIUM_1);
				Assert.Equal(200, hero.m_info.m_diamond);
				Assert.Empty(hero.m_trade.m_expireKeys);
			}
		}

		[Fact]
		public void MembershipIsBoughtFromThePremiumShopAndShowsItsTime()
		{
			using (HostSession host = new HostSession())
			{
				const string PREMIUM = "UIWorld(Clone)/Menu/Menu(Clone)/PremiumShop/PremiumShop(Clone)/";
				GameServer.Hero hero = PlayHero(host, "Mira", h => h.m_account.SetDiamond(500));
				host.Type("click " + HUD + "PremiumShop");
				string screen = host.WaitFor(PREMIUM + "Price = 300");
				Assert.Contains(PREMIUM + "Items/Item1/Name = [FFFFFF]1.Small Health Potion 5", screen);
				Assert.DoesNotContain(PREMIUM + "Membership/Active", screen);
				host.Type("click " + PREMIUM + "Buy");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				// the membership of step 1 and its time left (30 days, shown in whole days: 29 and some hours)
				screen = host.WaitFor(PREMIUM + "Membership/Active/Remain/Time = 29d");
				Assert.Contains(PREMIUM + "Membership/Active/Level = 1", screen);
				Assert.Equal(PREMIUM_1, hero.m_info.m_premiumCode);
				Assert.Equal(200, hero.m_info.m_diamond);
			}
		}

		[Fact]
		public void MembershipOfStepTwoOpensItsAutoLootAndAutoPotionSettings()
		{
			using (HostSession host = new HostSession())
			{
				const string PREMIUM = "UIWorld(Clone)/Menu/Menu(Clone)/PremiumShop/PremiumShop(Clone)/";
				const string SETTING = POPUP + "PremiumSetting(Clone)/";
				GameServer.Hero hero = PlayHero(host, "Nell", h => h.m_account.SetDiamond(500));
				host.Type("click " + HUD + "PremiumShop");
				host.WaitFor(PREMIUM + "Price = 300");
				host.Type("click " + PREMIUM + "Right");
				host.WaitFor(PREMIUM + "Price = 500");
				// the steps go on past two, each with its daily items
				host.Type("click " + PREMIUM + "Right");
				string screen = host.WaitFor(PREMIUM + "Price = 800");
				Assert.Contains(PREMIUM + "Items/Item3/Name = [82b932]3.Revival Coin 1", screen);
				host.Type("click " + PREMIUM + "Left");
				host.WaitFor(PREMIUM + "Price = 500");
				host.Type("click " + PREMIUM + "Buy");
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				host.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/Ok/OK");
				host.Type("click " + POPUP + "MessageBox(Clone)/Buttons/Ok/OK");
				// step 2 offers its settings: nothing is set yet
				screen = host.WaitFor(SETTING + "LootHigh/Label");
				Assert.DoesNotContain("Check", screen);
				Assert.Equal(392000002, hero.m_info.m_premiumCode);
				host.Type("click " + SETTING + "LootHigh");
				host.Type("click " + SETTING + "Potion");
				screen = host.WaitFor(SETTING + "Potion/Check/Label = On");
				Assert.Contains(SETTING + "LootHigh/Check/Label = On", screen);
				// the rare grade replaces the high grade
				host.Type("click " + SETTING + "LootRare");
				screen = host.WaitFor(SETTING + "LootRare/Check/Label = On");
				Assert.DoesNotContain(SETTING + "LootHigh/Check", screen);
				// cash potions, chosen with auto use off, turn it on
				host.Type("click " + SETTING + "Potion");
				host.Type("click " + SETTING + "CashPotion");
				host.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				Assert.Contains(SETTING + "Potion/Check/Label = On", host.WaitFor(SETTING + "CashPotion/Check/Label = On"));
			}
		}

		[Fact]
		public void ABoosterSlotIsBoughtForItsDiamonds()
		{
			using (HostSession host = new HostSession())
			{
				// a new account holds 100 diamonds; a hero starts with one booster slot
				GameServer.Hero hero = PlayHero(host, "Xan");
				host.Type("click " + HUD + "RandomBoxShop");
				string screen = host.WaitFor(SHOP + "Boosters/Slot2/State/Buy/Label = Buy slot");
				Assert.Contains(SHOP + "Boosters/Slot1/State/Empty/Label = Empty", screen);
				// the premium tab sells a booster; the shop's goods fill its grid from the first opening
				host.Type("click " + SHOP + "Tabs/Premium");
				screen = host.WaitFor(SHOP + "Bag/Table/Item(Clone)/Name = EXP Booster");
				Assert.Contains(SHOP + "Bag/Table/Item(Clone)/Price = 10", screen);
				Assert.DoesNotContain("UIShopBag", host.Printed);
				host.Type("click " + SHOP + "Boosters/Slot2");
				host.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				host.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				host.WaitFor(SHOP + "Boosters/Slot2/State/Empty/Label = Empty");
				Assert.Equal(2, hero.m_trade.m_iBoostSlots);
				Assert.Equal(40, hero.m_info.m_diamond);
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
				// the first purchase's bonus (the server's operator file) is offered first
				host.WaitFor("button " + POPUP + "ChargeBuy(Clone)/OK");
				host.Type("click " + POPUP + "ChargeBuy(Clone)/OK");
				// the lobby gave an order number, the store answered unpaid, the client reported the failure: the order is closed
				Until(() => host.m_server.m_world.m_tradeOrders.Values.Any(o => o.m_hero == hero && o.m_bDone));
				string screen = host.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Diamonds x100");
				Assert.DoesNotContain(CHARGE + "Wait", screen);
				Assert.Equal(100, hero.m_info.m_diamond);
			}
		}
	}

	/// <summary>The in-app purchase that the store takes as paid: only a test's own call makes the store stand-in answer so.</summary>
	[Collection("InProcess")]
	public class InAppPurchasePaidTests
	{
		[Fact]
		public void DiamondsForRealMoneyAreGrantedForAPaidReceiptWithTheFirstPurchaseBonus()
		{
			using (InProcessClient client = new InProcessClient())
			{
				const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
				const string CHARGE = "UIWorld(Clone)/Popup/Popup(Clone)/ShopCharge(Clone)/";
				client.WaitFor("Framework/BundleUpdatePopup/OK");
				client.Type("click Framework/BundleUpdatePopup/OK");
				client.WaitFor("button StartScene/Start");
				client.Type("click StartScene/Start");
				client.WaitFor("IntroScene/Start");
				client.Type("click IntroScene/Start");
				client.WaitFor("button LoginScene/Login/Guest");
				client.Type("click LoginScene/Login/Guest");
				client.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				client.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				client.Type("click LoginScene/SelectServer/Connect");
				client.WaitFor("button EntryScene/Create/Next");
				client.Type("click EntryScene/Create/Next");
				client.WaitFor("button EntryScene/Customize/Create");
				client.Type("type EntryScene/Customize/Name Pax");
				client.Type("click EntryScene/Customize/Create");
				client.WaitFor("EntryScene/Select/Slot1/Name = Pax");
				GameServer.Hero hero = client.m_server.m_world.FindHero("Pax");
				hero.m_bPrologueDone = true;
				client.Type("click EntryScene/Select/Slot1");
				client.Type("click EntryScene/Select/Play");
				client.WaitFor(HUD + "Player/Level = ");
				client.Type("click " + HUD + "RandomBoxShop");
				client.WaitFor("button UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Shop(Clone)/Charge/Diamond");
				client.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Shop(Clone)/Charge/Diamond");
				client.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Diamonds x100");
				client.Type("click " + CHARGE + "Bag/Table/Item(Clone)");
				client.WaitFor("button UIWorld(Clone)/Popup/Popup(Clone)/ChargeBuy(Clone)/OK");
				// the player pays in the store
				C2SModule.Inapp.TestSetPaid(true);
				client.Type("click UIWorld(Clone)/Popup/Popup(Clone)/ChargeBuy(Clone)/OK");
				// the receipt went to the lobby with the order number; it granted the good's 100 diamonds and the first purchase's 50, and closed the order
				CommerceJobTests.Until(() => hero.m_info.m_diamond == 250);
				Assert.Contains(client.m_server.m_world.m_tradeOrders.Values, o => o.m_hero == hero && o.m_bDone);
				// the client hears of it after the server: its charge screen drops the wait
				CommerceJobTests.Until(() => !client.WaitFor(CHARGE + "Bag/Table/Item(Clone)/Name = Diamonds x100").Contains(CHARGE + "Wait"));
			}
		}
	}

	/// <summary>The client in this test process, alone (its engine is this process's), so that a test's own call reaches its store stand-in.</summary>
	[CollectionDefinition("InProcess", DisableParallelization = true)]
	public class InProcessCollection
	{
	}

	/// <summary>
	/// The stand-in server and the client, both in this process: the host's own steps (its tables step, its frame loop, its
	/// click/type/show commands from Host.dll) on a thread of their own, the lines typed as into the host.
	/// </summary>
	public sealed class InProcessClient : IDisposable
	{
		static readonly Type s_program, s_tables;
		public readonly GameServer.Server m_server = new GameServer.Server();
		readonly string m_root = Path.Combine(Path.GetTempPath(), "zenvavan-inproc-" + Guid.NewGuid().ToString("N"));
		readonly BlockingCollection<Action> m_queue = new BlockingCollection<Action>();
		readonly Thread m_loop;
		volatile bool m_bStop;

		static InProcessClient()
		{
			string config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
			Assembly host = Assembly.LoadFrom(Path.Combine(HostSession.Root, "host", "bin", config, "net10.0", "Host.dll"));
			s_program = host.GetType("Host.Program");
			s_tables = host.GetType("Host.Tables");
		}

		public InProcessClient()
		{
			// the game's singletons as a fresh process has them, not as an earlier test in this process left them
			foreach (Type type in typeof(Zenvavan.Framework.NetworkManager).Assembly.GetTypes())
			{
				for (Type b = type.BaseType; b != null; b = b.BaseType)
				{
					if (!b.IsGenericType || b.ContainsGenericParameters || (b.GetGenericTypeDefinition() != typeof(Zenvavan.Core.BaseMonoSingleton<>) && b.GetGenericTypeDefinition() != typeof(Zenvavan.Core.BaseSingleton<>))) continue;
					foreach (FieldInfo field in b.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
					{
						field.SetValue(null, field.Name == "m_bEnableRecreate" ? (object)true : field.FieldType == typeof(bool) ? (object)false : null);
					}
				}
			}
			string data = Path.Combine(HostSession.Root, "data");
			string http = Path.Combine(m_root, "http");
			HostSession.StartServer(m_server, data, http);
			Directory.CreateDirectory(Path.Combine(m_root, "persistent"));
			m_loop = new Thread(() => Loop(data, Path.Combine(m_root, "persistent"), http));
			m_loop.Start();
		}

		/// <summary>The host's Main, its frame loop: the typed lines, a frame, then the touches of that frame let go and clicked.</summary>
		void Loop(string data, string persistent, string http)
		{
			TextWriter log = Headless.log;
			string dataPath = Headless.dataPath, persistentPath = Headless.persistentDataPath, httpRoot = Headless.httpRoot;
			Headless.log = TextWriter.Null;
			Headless.dataPath = data;
			s_tables.GetMethod("Make").Invoke(null, new object[] { data });
			Headless.persistentDataPath = persistent;
			Headless.httpRoot = http;
			Headless.LoadScene("Framework");
			List<GameObject> touched = (List<GameObject>)s_program.GetField("s_liTouched", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			while (!m_bStop)
			{
				Action action;
				while (m_queue.TryTake(out action))
				{
					action();
				}
				Headless.Step(1f / 30f);
				foreach (GameObject go in touched)
				{
					UICamera.Notify(go, "OnPress", false);
					UICamera.Notify(go, "OnClick", null);
				}
				touched.Clear();
				Thread.Sleep(33);
			}
			foreach (GameObject root in Headless.roots)
			{
				UnityEngine.Object.DestroyImmediate(root);
			}
			Headless.log = log;
			Headless.dataPath = dataPath;
			Headless.persistentDataPath = persistentPath;
			Headless.httpRoot = httpRoot;
		}

		public void Type(string line)
		{
			m_queue.Add(() => s_program.GetMethod("Run").Invoke(null, new object[] { line }));
		}

		/// <summary>Asks `show` until a shown line contains the text; returns that screen.</summary>
		public string WaitFor(string text, int seconds = 60)
		{
			string screen = "";
			for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < end; Thread.Sleep(300))
			{
				TaskCompletionSource<string> shown = new TaskCompletionSource<string>();
				m_queue.Add(() => shown.SetResult((string)s_program.GetMethod("Show").Invoke(null, null)));
				screen = shown.Task.Result;
				if (screen.Contains(text))
				{
					return screen;
				}
			}
			Assert.Fail("not shown within " + seconds + " s: " + text + "\nlast screen:\n" + screen);
			return null;
		}

		public void Dispose()
		{
			m_bStop = true;
			m_loop.Join();
			m_server.Dispose();
			C2SModule.Inapp.TestSetPaid(false);
			Directory.Delete(m_root, true);
		}
	}
}

