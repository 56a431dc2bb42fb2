/*
 * Drives a game host through the attendance, coupon, event banner, HUD bonus event and first
 * purchase screens by typing click and type commands. It then checks both the printed screen text
 * and the server's record of the hero. Each test opens its own HostSession and lets
 * CommerceJobTests.PlayHero bring a hero into play after adjusting the hero's record. WaitFor
 * blocks until a path and value appear, and the assertions that follow search the screen text it
 * returns. World state such as the attendance switch or the event list is set before PlayHero, so
 * the client sees it on entering.
 */
using System;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Attendance, events, banners and coupons, typed into the host as a player types them.</summary>
	public class EventJobTests
	{
		/// <summary>
		/// WaitFor strings are matched against the printed screen: a path followed by " = value"
		/// names a label with its text, and a leading "button " names a control by its path.
		/// </summary>
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		/// <summary>
		/// ATTENDANCE and COUPON are built on POPUP, so both sit under the popup root.
		/// </summary>
		const string ATTENDANCE = POPUP + "Attendance(Clone)/";
		const string SHOP = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Shop(Clone)/";
		const string COUPON = POPUP + "EventInputBox(Clone)/";

		/// <summary>The coupon box from the shop (HUD's box button), with the code typed in and OK.</summary>
		static void UseCoupon(HostSession host, string code)
		{
			// Every click waits first for its target to be printed, because the shop and the
			// coupon box open only after the host has handled the previous click.
			host.Type("click " + HUD + "RandomBoxShop");
			host.WaitFor("button " + SHOP + "Coupon");
			host.Type("click " + SHOP + "Coupon");
			// The prompt's text shows that the box is open before anything is typed into its
			// Input.
			host.WaitFor(COUPON + "Message = Enter your coupon code.");
			host.Type("type " + COUPON + "Input " + code);
			host.Type("click " + COUPON + "OK");
		}

		[Fact]
		public void EnteringTownOnTheSecondDayInARowShowsTheAttendanceAndGivesThatDaysGold()
		{
			using (HostSession host = new HostSession())
			{
				// The world's attendance switch must be on before PlayHero, so that the popup
				// appears on entering town.
				host.m_server.m_world.m_bAttendance = true;
				// the hero first came in yesterday, with no gold
				GameServer.Hero hero = CommerceJobTests.PlayHero(host, "Dara", h => { h.m_info.m_money = 0; h.m_trade.m_attendanceDate = DateTime.Now.Date.AddDays(-1); h.m_trade.m_continueDay = 1; });
				// The wait is on the last row, Day14, so the whole list has been printed before
				// the assertions read it.
				string screen = host.WaitFor(ATTENDANCE + "Day14/Count = 50");
				Assert.Contains(ATTENDANCE + "Day1/Check = Received", screen);
				Assert.Contains(ATTENDANCE + "Day2/Count = 200", screen);
				// Day 1 carries a Received check, but the row for the day just given carries none
				// on this screen.
				Assert.DoesNotContain(ATTENDANCE + "Day2/Check", screen);
				Assert.Contains(ATTENDANCE + "Day3/ItemName = ", screen);
				Assert.Equal(2, hero.m_trade.m_continueDay);
				Assert.Equal(200, hero.m_info.m_money);
				// Closing the popup leaves the HUD, which the Inventory button confirms.
				host.Type("click " + ATTENDANCE + "Close");
				host.WaitFor("button " + HUD + "Inventory");
			}
		}
	
		[Fact]
		public void ACouponCodeGoesToTheServerAndItsGoldArrives()
		{
			using (HostSession host = new HostSession())
			{
				// Money starts at 0, so the coupon is the only source of gold.
				GameServer.Hero hero = CommerceJobTests.PlayHero(host, "Cora", h => h.m_info.m_money = 0);
				UseCoupon(host, "welcome");
				// Until polls the hero's money on the server until it reaches the 1000 that the
				// "welcome" code is expected to give.
				CommerceJobTests.Until(() => hero.m_info.m_money == 1000);
				// the box closes on the server's answer
				Assert.DoesNotContain(COUPON, host.WaitFor("button " + SHOP + "Coupon"));
			}
		}

		[Fact]
		public void AWrongCouponCodeIsRefused()
		{
			using (HostSession host = new HostSession())
			{
				GameServer.Hero hero = CommerceJobTests.PlayHero(host, "Cade", h => h.m_info.m_money = 0);
				// An unknown code must bring the server's error text and leave the money at 0.
				UseCoupon(host, "NOSUCHCODE");
				host.WaitFor("ErrorMessage(Clone)/Box/Text = Not exist coupon.");
				Assert.Equal(0, hero.m_info.m_money);
			}
		}
	
		[Fact]
		public void TheEventButtonShowsTheBannersOfTheEventXmlAndTheRecommendRewards()
		{
			using (HostSession host = new HostSession())
			{
				CommerceJobTests.PlayHero(host, "Evin");
				host.Type("click " + HUD + "Event");
				// The Event button opens both the banner popup and the reward list; a new hero's
				// recommended-friends count is 0.
				string screen = host.WaitFor(POPUP + "EventRewardList(Clone)/Recommended = Friends recommended: 0");
				Assert.Contains(POPUP + "EventBanner(Clone)/Banner1/Link = http://cdn.example/Event/Welcome.html", screen);
				Assert.Contains(POPUP + "EventBanner(Clone)/Banner2/Link = http://cdn.example/Event/Coupon.html", screen);
				// No Banner3 means exactly two banners came from the event list.
				Assert.DoesNotContain(POPUP + "EventBanner(Clone)/Banner3", screen);
				Assert.Contains(POPUP + "EventRewardList(Clone)/Reward3/Count = 3", screen);
				Assert.Contains(POPUP + "EventRewardList(Clone)/Reward3/Diamond = 30", screen);
				// a banner closed goes, the other stays
				host.Type("click " + POPUP + "EventBanner(Clone)/Banner1/Close");
				// Polls the screen printed around Banner2's Close until Banner1 no longer appears
				// in it.
				CommerceJobTests.Until(() => !host.WaitFor("button " + POPUP + "EventBanner(Clone)/Banner2/Close").Contains("Banner1"));
			}
		}
	
		[Fact]
		public void ARunningGameEventShowsOnTheHudWithItsBonus()
		{
			using (HostSession host = new HostSession())
			{
				// the server's operator file runs a gold event of 50 % in the first town, and shouts of it on the screen and in the chat;
				// an operator adds an exp event of 30 % in the second town
				host.m_server.m_world.m_events.Add(new Zenvavan.Common.Event.CEventBonus { m_uniqueIndex = 8, m_eventType = (byte)Zenvavan.Common.EVENT_BONUS_TYPE.EVENT_BONUS_TYPE_EXP,
					m_applyType = (byte)Zenvavan.Common.EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_TOWN, m_applyValue = 400000200, m_percent = 30 });
				CommerceJobTests.PlayHero(host, "Gale");
				string screen = host.WaitFor("UIWorld(Clone)/Message/Notice/NoticeShout(Clone)/Box/Text = Gold +50% in Greenvale this week!");
				Assert.Matches(@"Chat/UIChat\(Clone\)/Mini/Text = .*Gold \+50% in Greenvale this week!", screen);
				// Event1 is the file's gold event and Event2 the added one, in list order.
				screen = host.WaitFor(HUD + "GameEvent/Event1/Value = 50%");
				Assert.Contains(HUD + "GameEvent/Event2/Value = 30%", screen);
				// Clicking an event icon prints its Desc, which names the type, the place and the
				// percent.
				host.Type("click " + HUD + "GameEvent/Event1");
				host.WaitFor(HUD + "GameEvent/Event1/Desc = Gold (Greenvale) +50%");
				host.Type("click " + HUD + "GameEvent/Event2");
				host.WaitFor(HUD + "GameEvent/Event2/Desc = EXP (Stonebridge) +30%");
			}
		}

		[Fact]
		public void AnEventForEveryStageOrForAMonsterGradeNamesWhereItApplies()
		{
			using (HostSession host = new HostSession())
			{
				// in place of the operator file's town event: item drops +20 % everywhere, gold +10 % from bosses
				host.m_server.m_world.m_events.Clear();
				host.m_server.m_world.m_events.Add(new Zenvavan.Common.Event.CEventBonus { m_uniqueIndex = 8, m_eventType = (byte)Zenvavan.Common.EVENT_BONUS_TYPE.EVENT_BONUS_TYPE_ITEMDROP,
					m_applyType = (byte)Zenvavan.Common.EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_ENTIRE, m_percent = 20 });
				// With a monster-grade apply type, m_applyValue holds an eAIGrade value, and the
				// Desc then names that grade, here "(Boss)".
				host.m_server.m_world.m_events.Add(new Zenvavan.Common.Event.CEventBonus { m_uniqueIndex = 9, m_eventType = (byte)Zenvavan.Common.EVENT_BONUS_TYPE.EVENT_BONUS_TYPE_GOLD,
					m_applyType = (byte)Zenvavan.Common.EVENT_BONUS_APPLY_TYPE.EVENT_BONUS_APPLY_TYPE_MONSTER_GRADE, m_applyValue = (int)Zenvavan.Game.Actor.AI.eAIGrade.Boss, m_percent = 10 });
				CommerceJobTests.PlayHero(host, "Hana");
				// Waiting on Event2 shows that both icons are listed.
				host.WaitFor(HUD + "GameEvent/Event2/Value = 10%");
				host.Type("click " + HUD + "GameEvent/Event1");
				host.WaitFor(HUD + "GameEvent/Event1/Desc = Item Drop (All) +20%");
				host.Type("click " + HUD + "GameEvent/Event2");
				host.WaitFor(HUD + "GameEvent/Event2/Desc = Gold (Boss) +10%");
				// The type and place names must come from the name table without any lookup error
				// being printed.
				Assert.DoesNotContain("Invailed NameStringTable ID", host.Printed);
			}
		}
	
		[Fact]
		public void TheFirstDiamondPurchaseOffersTheFirstBuyBonus()
		{
			using (HostSession host = new HostSession())
			{
				// the server's operator file gives 50 % more diamonds on a first purchase
				CommerceJobTests.PlayHero(host, "Fenn");
				host.Type("click " + HUD + "RandomBoxShop");
				host.WaitFor("button " + SHOP + "Charge/Diamond");
				host.Type("click " + SHOP + "Charge/Diamond");
				// The charge list is filled before its 100-diamond item is clicked.
				host.WaitFor(POPUP + "ShopCharge(Clone)/Bag/Table/Item(Clone)/Name = Diamonds x100");
				host.Type("click " + POPUP + "ShopCharge(Clone)/Bag/Table/Item(Clone)");
				// The buy box shows the bonus of 50 beside the base 100 diamonds.
				string screen = host.WaitFor(POPUP + "ChargeBuy(Clone)/Info/FirstBuy/Bonus = 50");
				Assert.Contains(POPUP + "ChargeBuy(Clone)/Info/FirstBuy/Diamonds = 100", screen);
			}
		}
	}
}
