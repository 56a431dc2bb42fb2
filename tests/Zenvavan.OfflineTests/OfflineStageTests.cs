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
			using (HostSession host = new HostSession(System.IO.Path.Combine(HostSession.Root, "data"), "Stage0101"))
			{
				// the fake manager's warrior (fakeprefab/fakenetworkmanager.json) gets the HUD of the scene's UIWorld
				const string Battle = "UIWorld/InGame/Ingame(Clone)/Battle/Set1/";
				host.WaitFor("Ingame(Clone)/Player/Level = 20");
				host.WaitFor(Battle + "Skill1/Label = Skill");
				// the goblins of the scene's spawner come at the hero, who stands where he started; his swing strikes them
				TapUntilShown(host, Battle + "Attack", "UIWorld/Hud/Hud(Clone)/HP/HPBar(Clone)/Name = Goblin");
				// the skill of the fake hero's first slot, Slash, from its button (once the swing has ended): its cool-down counts on the button
				TapUntilShown(host, Battle + "Skill1", Battle + "Skill1/Icon/Cool/Time = ");
			}
		}

		/// <summary>Taps the button, as a player taps again while the hero's action still runs, until the screen shows the text.</summary>
		static void TapUntilShown(HostSession host, string button, string text)
		{
			int from = host.Printed.Length;
			for (DateTime end = DateTime.UtcNow.AddSeconds(30); !host.Printed.Substring(from).Contains(text) && DateTime.UtcNow < end; System.Threading.Thread.Sleep(500))
			{
				host.Type("click " + button);
				host.Type("show");
			}
			Assert.Contains(text, host.Printed.Substring(from));
		}
	}
}
