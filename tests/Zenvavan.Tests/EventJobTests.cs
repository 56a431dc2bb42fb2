using System;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Attendance, events, banners and coupons, typed into the host as a player types them.</summary>
	[Collection("Host")]
	public class EventJobTests
	{
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string ATTENDANCE = POPUP + "Attendance(Clone)/";

		[Fact]
		public void EnteringTownOnTheSecondDayInARowShowsTheAttendanceAndGivesThatDaysGold()
		{
			using (HostSession host = new HostSession())
			{
				host.m_server.m_world.m_bAttendance = true;
				// the hero first came in yesterday, with no gold
				GameServer.Hero hero = CommerceJobTests.PlayHero(host, "Dara", h => { h.m_info.m_money = 0; h.m_trade.m_attendanceDate = DateTime.Now.Date.AddDays(-1); h.m_trade.m_continueDay = 1; });
				string screen = host.WaitFor(ATTENDANCE + "Day14/Count = 50");
				Assert.Contains(ATTENDANCE + "Day1/Check = Received", screen);
				Assert.Contains(ATTENDANCE + "Day2/Count = 200", screen);
				Assert.DoesNotContain(ATTENDANCE + "Day2/Check", screen);
				Assert.Contains(ATTENDANCE + "Day3/ItemName = ", screen);
				Assert.Equal(2, hero.m_trade.m_continueDay);
				Assert.Equal(200, hero.m_info.m_money);
				host.Type("click " + ATTENDANCE + "Close");
				host.WaitFor("button " + HUD + "Inventory");
			}
		}
	}
}
