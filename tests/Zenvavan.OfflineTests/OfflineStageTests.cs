using System;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>
	/// The offline test bed: a stage scene played directly, as in the editor, through the host with no server. Its own test
	/// project, apart from the sessions that start a server.
	/// </summary>
	public class OfflineStageTests
	{
		[Fact]
		public void TheStageScenePlayedInTheEditorPlaysOfflineWithTheFakeHeroItsHudAndGoblinsThatComeToFight()
		{
			using (HostSession host = HostSession.InEditor("Stage0101"))
			{
				// the fake manager's warrior (fakeprefab/fakenetworkmanager.json) gets the HUD of the scene's UIWorld
				const string Battle = "UIWorld/InGame/Ingame(Clone)/Battle/Set1/";
				host.WaitFor("Ingame(Clone)/Hero/Job = Warrior");
				host.WaitFor(Battle + "Skill1/Label = Skill");
				// the goblins of the scene's spawner come at the hero, who stands where he started; his swing strikes them
				const string Goblin = "UIWorld/Hud/Hud(Clone)/HP/HPBar(Clone)/Name = Goblin";
				for (DateTime end = DateTime.UtcNow.AddSeconds(30); !host.Printed.Contains(Goblin) && DateTime.UtcNow < end; System.Threading.Thread.Sleep(500))
				{
					host.Type("click " + Battle + "Attack");
					host.Type("show");
				}
				Assert.Contains(Goblin, host.Printed);
				// the skill of the fake hero's first slot, Slash, from its button: its cool-down counts on the button
				host.Type("click " + Battle + "Skill1");
				host.WaitFor(Battle + "Skill1/Cool/Time = ");
			}
		}
	}
}
