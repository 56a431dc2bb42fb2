using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The hero's movement, the stage from the town's portal, combat and the stage clear, typed into the host as a player types them.</summary>
	[Collection("Host")]
	public class StageJobTests
	{
		/// <summary>From launch into town on a new hero that has played the prologue, standing where the server keeps it.</summary>
		internal static void EnterTown(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			StartJobTests.CreateHero(host, name);
			GameServer.Hero hero = host.m_server.m_world.FindHero(name);
			hero.m_bPrologueDone = true;
			record?.Invoke(hero);
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Hero/Name = " + name);
		}

		[Fact]
		public void DraggingTheJoystickWalksTheHeroIntoTheTownPortalAndTheTownsShow()
		{
			using (HostSession host = new HostSession())
			{
				EnterTown(host, "Aria");
				host.Type("drag Warrior 0 -1 60");
				string screen = host.WaitFor("SelectTown(Clone)/Town1/Label = Greenvale");
				Assert.Contains("SelectTown(Clone)/Town1/Level = LV.1", screen);
			}
		}
	}
}
