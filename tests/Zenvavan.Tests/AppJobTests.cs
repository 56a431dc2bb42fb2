/*
 * Drives the app through a host session by typing commands such as click and type, then waiting
 * for the screen text it prints, to check popups, reconnects, region choice, settings and account
 * linking against the server objects the session exposes. DataCopy builds a throwaway data folder
 * whose http files are private copies, so a test can edit them with Change before passing the
 * folder's path to HostSession. The other folders and top-level files are symbolic links to the
 * repository's data. Each test opens its session in a using block, and where a DataCopy is used
 * the session is disposed first and the folder after it. Helpers from other test classes (log in,
 * enter a stage, create a hero) bring the app to the starting screen of each scenario.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Nettention.Proud;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>The app's own jobs: maintenance, forced update, region, disconnect (also from a stage's battle server), settings; typed into the host against the stand-in server.</summary>
	public class AppJobTests
	{
		/// <summary>The repository's data/ with the test's own copy of the CDN files (http/), changed by the test; the rest linked.</summary>
		sealed class DataCopy : IDisposable
		{
			/// <summary>
			/// A fresh GUID per instance keeps tests that run at once from sharing or deleting each
			/// other's folder; the "N" format gives 32 hex digits with no dashes.
			/// </summary>
			public readonly string m_path = Path.Combine(Path.GetTempPath(), "zenvavan-data-" + Guid.NewGuid().ToString("N"));

			public DataCopy()
			{
				string data = Path.Combine(HostSession.Root, "data");
				Directory.CreateDirectory(m_path);
				// Every folder but http is linked, not copied, so the copy is quick; a write
				// through one of these links would reach the repository's data, which is why only
				// files under http/ are changed.
				foreach (string dir in Directory.GetDirectories(data).Where(d => Path.GetFileName(d) != "http"))
				{
					Directory.CreateSymbolicLink(Path.Combine(m_path, Path.GetFileName(dir)), dir);
				}
				// Top-level files of data/ are linked the same way.
				foreach (string file in Directory.GetFiles(data))
				{
					File.CreateSymbolicLink(Path.Combine(m_path, Path.GetFileName(file)), file);
				}
				// Files under http/ are copied one by one with their relative path kept, e.g.
				// data/http/connect/android/E_ETC1.0.5.xml becomes
				// <m_path>/http/connect/android/E_ETC1.0.5.xml.
				foreach (string file in Directory.GetFiles(Path.Combine(data, "http"), "*", SearchOption.AllDirectories))
				{
					string to = Path.Combine(m_path, Path.GetRelativePath(data, file));
					// File.Copy does not create folders, so the nested folders of each file are
					// made first.
					Directory.CreateDirectory(Path.GetDirectoryName(to));
					File.Copy(file, to);
				}
			}

			/// <summary>Replaces text in a CDN file of the copy (path below http/).</summary>
			public DataCopy Change(string file, string from, string to)
			{
				// The file name is relative to http/, so callers pass paths such as
				// ServerCheck/android/... without that prefix.
				string path = Path.Combine(m_path, "http", file);
				string text = File.ReadAllText(path);
				// The assert makes a test fail here when the data file no longer holds the
				// expected text, instead of running on with the value unchanged; Replace changes
				// every occurrence.
				Assert.Contains(from, text);
				File.WriteAllText(path, text.Replace(from, to));
				// Returning this lets several changes chain on the new DataCopy expression.
				return this;
			}

			public void Dispose()
			{
				// Recursive, so the copied http tree and every link go with the folder.
				Directory.Delete(m_path, true);
			}
		}

		[Fact]
		public void ClosedServerShowsTheMaintenancePopupWhoseButtonsOpenTheLinkAndQuit()
		{
			// Two edits to the same file: the state closes the server, and the maintenance text
			// and its first link are replaced so the popup's description and the opened URL can be
			// checked.
			using (DataCopy data = new DataCopy().Change("ServerCheck/android/ServerState_E_ETC.xml", "Open=\"true\"", "Open=\"false\"")
				.Change("ServerCheck/android/ServerState_E_ETC.xml", "Text=\"The server is under maintenance.\" Link1=\"\"", "Text=\"Back at noon.\" Link1=\"http://community.example/news\""))
			using (HostSession host = new HostSession(data.m_path))
			{
				host.WaitFor("Framework/ServerCheckPopup/Description = Back at noon.");
				host.Type("click Framework/ServerCheckPopup/Community");
				// The host prints each OpenURL call, so the button is checked by waiting for that
				// print.
				host.WaitForPrint("Application.OpenURL: http://community.example/news");
				host.Type("click Framework/ServerCheckPopup/OK");
				// The OK button of the maintenance popup must make the host exit.
				Assert.True(host.Exits());
			}
		}

		[Fact]
		public void UpdateAppFlagShowsTheUpdatePopupWhoseOkOpensTheStore()
		{
			// Turning on UpdateApp in the connect file makes the app ask for an update before it
			// goes on.
			using (DataCopy data = new DataCopy().Change("connect/android/E_ETC1.0.5.xml", "UpdateApp=\"false\"", "UpdateApp=\"true\""))
			using (HostSession host = new HostSession(data.m_path))
			{
				host.WaitFor("Framework/Popup/Description = A new version is out. Please update.");
				host.Type("click Framework/Popup/OK");
				host.WaitForPrint("Application.OpenURL: market://details?id=");
			}
		}

		[Fact]
		public void UnreachableServerCheckShowsTheNetworkPopupWhoseOkTriesAgainAndTellsItAgain()
		{
			using (DataCopy data = new DataCopy())
			{
				// Without the server-state file the check's read fails, which the app shows as the
				// network popup.
				File.Delete(Path.Combine(data.m_path, "http/ServerCheck/android/ServerState_E_ETC.xml"));
				using (HostSession host = new HostSession(data.m_path))
				{
					host.WaitFor("Framework/Popup/Description = Cannot reach the network. Please try again.");
					host.Type("click Framework/Popup/OK");
					// the retry's check fails on a later frame: the popup is up again, not a blank screen
					QuestJobTests.Until(() => host.Printed.Split("ServerCheck cWWW.error").Length == 3, "the check read again");
					// The OK button must be back after the retry, so the failure ends on the popup
					// again.
					host.WaitFor("button Framework/Popup/OK", 10);
				}
			}
		}

		[Fact]
		public void MccAnswerPicksTheRegionWhoseFilesLeadToTheLoginServer()
		{
			// Changing cloud_url from 4 to 3 changes the region the answer selects.
			using (DataCopy data = new DataCopy().Change("mcc/mcc_check_v2.php", "<cloud_url>4</cloud_url>", "<cloud_url>3</cloud_url>"))
			{
				// With E_ETC's check and connect files gone, the server list below can be reached
				// only through the region the changed answer picks.
				File.Delete(Path.Combine(data.m_path, "http/ServerCheck/android/ServerState_E_ETC.xml"));
				File.Delete(Path.Combine(data.m_path, "http/connect/android/E_ETC1.0.5.xml"));
				using (HostSession host = new HostSession(data.m_path))
				{
					StartJobTests.LogIn(host);
					host.WaitFor("LoginScene/SelectServer/Servers/Server(Clone)/Name = Greenvale");
				}
			}
		}

		/// <summary>
		/// The single OK of the message box these tests see on network errors.
		/// </summary>
		const string c_ok = "UIWorld(Clone)/Popup/Popup(Clone)/MessageBox(Clone)/Buttons/Ok/OK";

		[Fact]
		public void DroppedClientGetsTheReconnectPopupAndReconnectJoinsAgain()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.LogIn(host);
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				// the network is lost (the server's console line "drop")
				host.m_server.Drop();
				// WaitFor returns the screen text, so the popup's message is checked in the same
				// output that shows its OK button.
				Assert.Contains("The network is slow.", host.WaitFor("button " + c_ok));
				host.Type("click " + c_ok);
				host.WaitFor("button LoginScene/Login/Guest");
				host.Type("click LoginScene/Login/Guest");
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				host.WaitFor("button EntryScene/Create/Next");

				// Single asserts exactly one client is joined to the entry server; its HostID is
				// kept because NetServer gives each join a new, higher id, so a reconnect shows up
				// as a different one.
				HostID dropped = host.m_server.m_entry.GetClientHostIDs().Single();
				host.m_server.Drop();
				Assert.Contains("The network is slow.", host.WaitFor("button " + c_ok));
				host.Type("click " + c_ok);
				// Polls up to 100 times at 100 ms, about ten seconds, until a client other than
				// the dropped one has joined; the loop ends quietly and the asserts below decide.
				for (int i = 0; i < 100 && !host.m_server.m_entry.GetClientHostIDs().Any(id => id != dropped); ++i) Thread.Sleep(100);
				// The message box must be gone once the entry screen's Next button is back.
				Assert.DoesNotContain(c_ok, host.WaitFor("button EntryScene/Create/Next"));
				// Single also proves the dropped client has left and only the new one remains.
				Assert.NotEqual(dropped, host.m_server.m_entry.GetClientHostIDs().Single());
			}
		}

		[Fact]
		public void ReconnectToAServerThatIsGoneGoesBackToTheStart()
		{
			using (HostSession host = new HostSession())
			{
				StartJobTests.LogIn(host);
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				// Stop closes every connection of the login server and stops listening, so the
				// reconnect offered by the first OK cannot succeed and a second message leads back
				// to the start scene.
				host.m_server.m_login.Stop();
				host.WaitFor("button " + c_ok);
				host.Type("click " + c_ok);
				host.WaitFor("Message = The connection to the server was lost.");
				host.Type("click " + c_ok);
				host.WaitFor("button StartScene/Start");
			}
		}

		/// <summary>
		/// Prefix of the popup shown when the connection to the battle server is lost.
		/// </summary>
		const string Disconnect = "UIWorld(Clone)/Popup/Popup(Clone)/ServerDisconnect(Clone)/";

		[Fact]
		public void DroppedFromTheBattleServerInAStageTheReconnectPopupJoinsTheStageAgain()
		{
			using (HostSession host = new HostSession())
			{
				StageJobTests.EnterStage(host, "Aria");
				StageJobTests.CloseMiniShop(host);
				// the network is lost (the server's console line "drop")
				Nettention.Proud.HostID dropped = host.m_server.m_battle.GetClientHostIDs().Single();
				host.m_server.Drop();
				Assert.Contains(Disconnect + "Text = The connection to the battle server was lost.", host.WaitFor("button " + Disconnect + "Reconnect"));
				host.Type("click " + Disconnect + "Reconnect");
				// logged on again with an empty stage guid, the client asks for its stage once more: the stage loads with its offer
				Assert.DoesNotContain("ServerDisconnect(Clone)", host.WaitFor("MiniShop(Clone)/Close"));
				// A new HostID shows the client joined the battle server again instead of keeping
				// the old link.
				Assert.NotEqual(dropped, host.m_server.m_battle.GetClientHostIDs().Single());
				// A non-null m_stage on the player means the stage was entered again.
				Assert.NotNull(CombatJobTests.Player(host, "m_stage"));
			}
		}

		[Fact]
		public void DroppedFromTheBattleServerInAStageGoingToTownReturnsToTheLobby()
		{
			using (HostSession host = new HostSession())
			{
				StageJobTests.EnterStage(host, "Aria");
				StageJobTests.CloseMiniShop(host);
				// CloseConnection drops the client from the server side; the server raises its
				// leave with ErrorType_DisconnectFromLocal on a later FrameMove.
				host.m_server.m_battle.CloseConnection(host.m_server.m_battle.GetClientHostIDs().Single());
				host.WaitFor("button " + Disconnect + "GotoTown");
				host.Type("click " + Disconnect + "GotoTown");
				string screen = host.WaitFor("NamePlate(Clone)/Name = Captain Hale");
				Assert.DoesNotContain("ServerDisconnect(Clone)", screen);
				// Going to town leaves the battle server with no clients at all.
				Assert.Empty(host.m_server.m_battle.GetClientHostIDs());
			}
		}

		const string c_popup = "UIWorld(Clone)/Popup/Popup(Clone)/";
		/// <summary>
		/// OK of the two-button message box, used for confirmations such as exit and region change.
		/// </summary>
		const string c_okCancel = c_popup + "MessageBox(Clone)/Buttons/OkCancel/OK";

		/// <summary>From launch into town with a new hero that has played the prologue, then the HUD's menu.</summary>
		internal static void OpenMenuInTown(HostSession host, string name)
		{
			StartJobTests.CreateHero(host, name);
			// Marking the server's hero as having played the prologue lets Play take the hero
			// straight into town.
			host.m_server.m_world.FindHero(name).m_bPrologueDone = true;
			host.Type("click EntryScene/Select/Slot1");
			host.Type("click EntryScene/Select/Play");
			host.WaitFor("Ingame(Clone)/Player/Level = ");
			host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
			host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Setting");
		}

		/// <summary>The saved PlayerPrefs of the host's device (its persistent folder).</summary>
		static string Prefs(HostSession host)
		{
			// Settings are kept as JSON in the persistent folder, so they are checked as text such
			// as "SOUND":0.
			return File.ReadAllText(Path.Combine(host.m_persistent, "PlayerPrefs.json"));
		}

		[Fact]
		public void SettingsSwitchLanguageSoundAndPushKeepThemAndExitQuits()
		{
			using (HostSession host = new HostSession())
			{
				OpenMenuInTown(host, "Aria");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Setting");
				host.WaitFor(c_popup + "GameSetting(Clone)/Title = Settings");
				host.WaitFor(c_popup + "GameSetting(Clone)/Language/English = English");
				host.Type("click " + c_popup + "GameSetting(Clone)/Next");
				// Next moves the language choice on; simplified Chinese follows English in this
				// list.
				host.WaitFor(c_popup + "GameSetting(Clone)/Language/ChineseSim = 简体中文");
				host.Type("click " + c_popup + "GameSetting(Clone)/SoundOff");
				host.Type("click " + c_popup + "GameSetting(Clone)/PushOff");
				host.Type("click " + c_popup + "GameSetting(Clone)/Ok");
				// The Chinese title after Ok shows the new language applied at once while the
				// settings popup stays open.
				string screen = host.WaitFor(c_popup + "GameSetting(Clone)/Title = 设置");
				Assert.Contains(c_popup + "GameSetting(Clone)/Sound/Off = Sound off", screen);
				host.WaitFor(c_popup + "GameSetting(Clone)/Push/Off = Push off");
				// The language is also stored on the server's hero, as the enum's byte value.
				Assert.Equal((byte)Zenvavan.Framework.Localizer.eLanguage.Chinese_Sim, host.m_server.m_world.FindHero("Aria").m_language);
				string prefs = Prefs(host);
				// These three prefs show each choice was saved on the device, not only shown on
				// screen.
				Assert.Contains("\"Localizer Language\":4", prefs);
				Assert.Contains("\"SOUND\":0", prefs);
				Assert.Contains("\"PUSH_STATE_KEY\":0", prefs);
				host.Type("click " + c_popup + "GameSetting(Clone)/License");
				host.WaitForPrint("Application.OpenURL: http://zenvavan.example/licence");
				host.Type("click " + c_popup + "GameSetting(Clone)/Close");
				// the menu's notice board shows the server's notice, its help the game's help
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Notice");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Notice");
				screen = host.WaitFor(c_popup + "Notice(Clone)/Text = Welcome to Zenvavan.");
				Assert.Contains(c_popup + "Notice(Clone)/Rows/Row1/Selected = Welcome", screen);
				Assert.Contains(c_popup + "Notice(Clone)/Rows/Row2/Title = Events", screen);
				host.Type("click " + c_popup + "Notice(Clone)/Rows/Row2");
				host.WaitFor(c_popup + "Notice(Clone)/Text = Gold +50% in Greenvale this week.");
				host.Type("click " + c_popup + "Notice(Clone)/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Help");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Help");
				host.WaitFor(c_popup + "GameHelp(Clone)/Title = Help");
				host.Type("click " + c_popup + "GameHelp(Clone)/Close");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Exit");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Exit");
				host.WaitFor("button " + c_okCancel);
				host.Type("click " + c_okCancel);
				Assert.True(host.Exits());
			}
		}

		[Fact]
		public void ALanguageWithNoTextOfItsOwnReadsTheEnglishText()
		{
			using (HostSession host = new HostSession())
			{
				// French, saved on a French device: the tables have no French column
				File.WriteAllText(Path.Combine(host.m_persistent, "PlayerPrefs.json"), "{\"Localizer Language\":" + (int)Zenvavan.Framework.Localizer.eLanguage.French + "}");
				StartJobTests.LogIn(host);
				// Reaching the server list with its English name shows the missing French text
				// fell back to English.
				host.WaitFor("LoginScene/SelectServer/Servers/Server(Clone)/Name = Greenvale");
			}
		}

		/// <summary>From the open menu, Settings' region choice: Asia, selected.</summary>
		static void ChooseAsiaInSettings(HostSession host)
		{
				// Expects the menu already open, as OpenMenuInTown leaves it; only picks Asia,
				// leaving the confirm dialog to the caller.
				host.Type("click " + c_popup + "PopupMenu(Clone)/Setting");
				host.WaitFor("button " + c_popup + "GameSetting(Clone)/ServerSelect/Region");
				host.Type("click " + c_popup + "GameSetting(Clone)/ServerSelect/Region");
				host.WaitFor(c_popup + "ServerSelect(Clone)/Servers/Row(Clone)/Name = Asia");
				host.Type("click " + c_popup + "ServerSelect(Clone)/Servers/Row(Clone)");
				host.Type("click " + c_popup + "ServerSelect(Clone)/Select");
		}

		[Fact]
		public void RegionChangeFromSettingsReconnectsToTheLoginServerAndIsKept()
		{
			using (HostSession host = new HostSession())
			{
				OpenMenuInTown(host, "Aria");
				// The region saved before the change is E_ETC, so finding E_ASIA later proves the
				// change was stored.
				Assert.Contains("\"CONNECT_SERVER_ENUM\":\"E_ETC\"", Prefs(host));
				ChooseAsiaInSettings(host);
				Assert.Contains(c_popup + "MessageBox(Clone)/Title = Change Region", host.WaitFor("button " + c_okCancel));
				host.Type("click " + c_okCancel);
				host.WaitFor("button LoginScene/Login/Guest");
				Assert.Contains("\"CONNECT_SERVER_ENUM\":\"E_ASIA\"", Prefs(host));
				host.Type("click LoginScene/Login/Guest");
				host.WaitFor("LoginScene/SelectServer/Servers/Server(Clone)/Name = Greenvale");
			}
		}

		[Fact]
		public void MovingToAClosedRegionFromSettingsIsRefusedAndTheRegionKept()
		{
			// Closing Asia's Android server makes the region change fail after it is confirmed.
			using (DataCopy data = new DataCopy().Change("ServerCheck/android/ServerState_E_ASIA.xml", "<Android Open=\"true\"", "<Android Open=\"false\""))
			using (HostSession host = new HostSession(data.m_path))
			{
				OpenMenuInTown(host, "Aria");
				ChooseAsiaInSettings(host);
				host.WaitFor("button " + c_okCancel);
				host.Type("click " + c_okCancel);
				Assert.Contains("The region's server is under maintenance.", host.WaitFor("button " + c_ok));
				host.Type("click " + c_ok);
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				// After the refusal the saved region is still E_ETC.
				Assert.Contains("\"CONNECT_SERVER_ENUM\":\"E_ETC\"", Prefs(host));
			}
		}

		[Fact]
		public void GuestLinkedFromTheMenuIsConvertedLogsOutAndLogsInAgain()
		{
			using (HostSession host = new HostSession())
			{
				OpenMenuInTown(host, "Aria");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Login");
				host.WaitFor("button LoginScene/Login/Platform");
				host.Type("click LoginScene/Login/Platform");
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				// Single asserts the world holds exactly one account, the guest's; the same object
				// is watched while linking converts it.
				GameServer.Account account = host.m_server.m_world.m_accounts.Single();
				// The type change may land after the screen moves on, so it polls up to 50 times
				// at 100 ms before the assert.
				for (int i = 0; i < 50 && account.m_type != (byte)Zenvavan.Framework.AccountManager.E_TYPE.E_HIVE; ++i) Thread.Sleep(100);
				Assert.Equal((byte)Zenvavan.Framework.AccountManager.E_TYPE.E_HIVE, account.m_type);
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				host.WaitFor("EntryScene/Select/Slot1/Name = Aria");
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				// Once linked, the menu offers Logout instead of Login.
				Assert.DoesNotContain(c_popup + "PopupMenu(Clone)/Login", host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Logout"));
				host.Type("click " + c_popup + "PopupMenu(Clone)/Logout");
				host.WaitFor("button LoginScene/Login/Guest");
				host.Type("click LoginScene/Login/Platform");
				host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)");
				// Logging on through the platform again reuses the linked account instead of
				// making a second one.
				Assert.Single(host.m_server.m_world.m_accounts);
				// logged out again, the device's guest log-on comes to the account it was linked into
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				host.WaitFor("EntryScene/Select/Slot1/Name = Aria");
				host.Type("click EntryScene/Select/New");
				host.WaitFor("button EntryScene/Create/Next");
				host.Type("click EntryScene/Create/Next");
				host.WaitFor("button EntryScene/Customize/Create");
				host.Type("type EntryScene/Customize/Name Corwin");
				host.Type("click EntryScene/Customize/Create");
				host.WaitFor("EntryScene/Select/Slot2/Name = Corwin");
				host.Type("click EntryScene/Select/Slot1");
				host.Type("click EntryScene/Select/Play");
				host.WaitFor("Ingame(Clone)/Player/Level = ");
				host.Type("click UIWorld(Clone)/InGame/Ingame(Clone)/Menu");
				host.WaitFor("button " + c_popup + "PopupMenu(Clone)/Logout");
				host.Type("click " + c_popup + "PopupMenu(Clone)/Logout");
				host.WaitFor("button LoginScene/Login/Guest");
				host.Type("click LoginScene/Login/Guest");
				// The guest log-on after logout must reach the server list without a disconnect
				// message.
				Assert.DoesNotContain("Disconnected", host.WaitFor("button LoginScene/SelectServer/Servers/Server(Clone)"));
				host.Type("click LoginScene/SelectServer/Servers/Server(Clone)");
				host.Type("click LoginScene/SelectServer/Connect");
				// the hero played last (Aria, slot 1) is selected and the heroes after it are still listed
				Assert.Contains("button EntryScene/Select/Slot2", host.WaitFor("EntryScene/Select/Slot1/Name = Aria"));
				// Still one account, so the new hero and the guest log-on stayed on the linked
				// account.
				Assert.Single(host.m_server.m_world.m_accounts);
			}
		}
	}
}
