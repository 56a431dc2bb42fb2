using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Skills and combo macros used in the stage from the battle HUD, typed into the host as a player types them.</summary>
	[Collection("Host")]
	public class CombatJobTests
	{
		const string Battle = "UIWorld(Clone)/InGame/Ingame(Clone)/Battle/Set1/";

		/// <summary>The hero's user data as the skill screen leaves it (HeroInfo.Serialize): version, slot count, each slot's skill.</summary>
		internal static Nettention.Proud.ByteArray Slots(params int[] skills)
		{
			byte[] data = new byte[4 + 1 + 8 * 4 + 1];
			System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(new Span<byte>(data, 0, 4), 2014040201);
			data[4] = 8;
			for (int i = 0; i < skills.Length; i++)
			{
				System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(new Span<byte>(data, 5 + 4 * i, 4), skills[i]);
			}
			return new Nettention.Proud.ByteArray(data);
		}

		[Fact]
		public void ASkillLearntAndEquippedOnASlotIsUsedFromItsHudButtonAndHitsAGoblin()
		{
			using (HostSession host = new HostSession())
			{
				// as the skill screen left it: Guard Break learnt and on the first slot
				StageJobTests.EnterTown(host, "Aria", hero =>
				{
					hero.m_trade.m_skills.Add(new Zenvavan.Common.Skill.CSkill { m_skillCode = 110110031 });
					hero.m_info.m_tutorial = Slots(110110031);
				});
				host.Type("drag Warrior 0 1 60");
				host.WaitFor("SelectStage(Clone)/Enter");
				host.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
				host.WaitFor("Ingame(Clone)/Battle/Set1/Attack/Label = Attack");
				StageJobTests.CloseMiniShop(host);
				host.WaitFor("Hud(Clone)/Damage/Text(Clone) = -");
				// Guard Break's swing (its action, its hit) reaches the server, which takes its damage off the goblins
				host.Type("click " + Battle + "Skill1");
				host.WaitFor("Hud(Clone)/HP/HPBar(Clone)/Name = Goblin");
				Dictionary<ushort, int> hit = StageJobTests.Monsters(host);
				for (DateTime end = DateTime.UtcNow.AddSeconds(10); hit.Values.All(hp => hp == 60) && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200))
				{
					hit = StageJobTests.Monsters(host);
				}
				Assert.Contains(hit.Values, hp => hp < 60);
				System.Threading.Thread.Sleep(1000);
				hit = StageJobTests.Monsters(host);
				// its cool-down (PCSkill CoolTime 6 s) refuses a second use at once: the goblins keep their hit points
				host.Type("click " + Battle + "Skill1");
				System.Threading.Thread.Sleep(2000);
				Assert.Equal(hit, StageJobTests.Monsters(host));
			}
		}
	}
}
