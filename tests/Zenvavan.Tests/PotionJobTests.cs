using System.Threading;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>A potion used in a stage, typed into the host as a player types it.</summary>
	public class PotionJobTests
	{
		const string POTION = "UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/Potion";
		const int SMALL_HEALTH_POTION = 381000001;

		[Fact]
		public void AfterAGoblinsBlowThePotionButtonRaisesTheHerosHPAndSpendsAPotion()
		{
			using (HostSession host = new HostSession())
			{
				// three small health potions (100 HP each) in the potion's place, the recovery tab's slot 0
				StageJobTests.EnterTown(host, "Pia", hero =>
				{
					Zenvavan.Common.Item.CItem potions = host.m_server.GiveItem(hero, SMALL_HEALTH_POTION, 3);
					potions.m_tab = (byte)Zenvavan.Common.INVEN_TAB.INVEN_RECOVER;
					potions.m_slot = 0;
				});
				host.Type("drag Warrior 0 1 60");
				host.WaitFor("SelectStage(Clone)/Enter");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor(POTION + "/Count = 3");
				StageJobTests.CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				GameServer.Hero hero = host.m_server.m_world.FindHero("Pia");
				int hp = StageJobTests.HeroHP(host);
				Assert.True(hp < hero.ComputeStat().m_finalStat.m_hp);
				host.Type("click " + POTION);
				QuestJobTests.Until(() => hero.m_items.Find(i => i.m_code == SMALL_HEALTH_POTION).m_count == 2, "a potion spent");
				Assert.True(StageJobTests.HeroHP(host) > hp);
				host.WaitFor(POTION + "/Count = 2");
			}
		}
	}
}
