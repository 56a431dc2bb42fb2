/*
 * Runs social features across several HostSession instances that share one server world. The first
 * session is built alone, and each further one is built from an earlier session with its own
 * device id, so all heroes can be found through one m_world. Each test brings its heroes into town
 * through InTown, drives the screens with typed click and type commands, and waits on printed
 * paths. It checks both what each host prints and the server's hero records: friends, mails,
 * money, items and stages. The server applies changes after the clicks, so record checks poll in
 * loops of at most 20 seconds before asserting, and chat text is polled through Shows.
 */
using System;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Mail, chat, friends, parties and PvP between two players in town, typed into two hosts against one stand-in server.</summary>
	public class SocialJobTests
	{
		/// <summary>
		/// Item code of the sword Ana is given, mailed to Bo and then searched for in both heroes'
		/// items.
		/// </summary>
		const int LONG_SWORD = 300110120;
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string COMMUNITY = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Community(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";

		/// <summary>A new hero past the prologue, after any change of the server's record of it, played into town.</summary>
		internal static void InTown(HostSession host, string name, Action<GameServer.Hero> record = null)
		{
			// Passes record on to StartJobTests.PlayInTown, so a change to the hero's record is
			// made before the hero enters town.
			StartJobTests.PlayInTown(host, name, record);
		}

		const string CHAT = HUD + "Chat/UIChat(Clone)/";

		/// <summary>Asks `show` until the host has printed the text (a chat list's label prints a line per message).</summary>
		internal static void Shows(HostSession host, string text, int seconds = 30)
		{
			// Types show again every 300 ms until Printed contains the text. Assert.Fail ends the
			// test if the deadline passes first.
			for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < end; System.Threading.Thread.Sleep(300))
			{
				host.Type("show");
				if (host.Printed.Contains(text)) return;
			}
			Assert.Fail("not shown within " + seconds + " s: " + text);
		}

		/// <summary>Opens the full chat (its area tab chosen).</summary>
		static void OpenChat(HostSession host)
		{
			// Waits for the mini chat's Open button before clicking it, then for the full chat's
			// Send button.
			host.WaitFor("button " + CHAT + "Mini/Open");
			host.Type("click " + CHAT + "Mini/Open");
			host.WaitFor("button " + CHAT + "Full/Send");
		}

		[Fact]
		public void ChatReachesThePlayersInTownAWhisperOnlyItsTargetAndTheChannelSettingsDecideWhatShows()
		{
			// The sessions are chained: Bo's is built from Ana's and Cy's from Bo's, each with its
			// own device id.
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			using (HostSession cy = new HostSession(bo, "headless-device-0003"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				InTown(cy, "Cy");
				OpenChat(ana);
				OpenChat(bo);
				OpenChat(cy);
				// Cy turns the area channel off
				cy.Type("click " + CHAT + "Full/Settings");
				cy.WaitFor("button " + CHAT + "Setting/Area");
				cy.Type("click " + CHAT + "Setting/Area");
				// Rereads the Area setting every 300 ms, for at most 20 seconds, until its check
				// label is no longer On; the loop body is empty.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); cy.WaitFor("button " + CHAT + "Setting/Area").Contains(CHAT + "Setting/Area/Check/Label = On") && DateTime.UtcNow < end; System.Threading.Thread.Sleep(300)) { }
				// Cy's chat is still open when Ana types, so the assertions at the end of this
				// test can rely on Cy never having printed the area and whisper lines.
				cy.Type("click " + CHAT + "Setting/Close");
				ana.Type("type " + CHAT + "Full/Input hello town");
				ana.Type("click " + CHAT + "Full/Send");
				// Bo keeps the area channel on and sees Ana's line with its link and colour
				// markup.
				Shows(bo, "Ana[/url] :[FFFFFF]hello town");
				// a whisper to Bo, from his card
				OpenFriends(ana);
				ana.Type("click " + COMMUNITY + "Friend/Search");
				ana.WaitFor("button " + POPUP + "UserSearch(Clone)/Search");
				ana.Type("type " + POPUP + "UserSearch(Clone)/Name Bo");
				ana.Type("click " + POPUP + "UserSearch(Clone)/Search");
				ana.WaitFor(POPUP + "UserInfo(Clone)/Name = Bo");
				ana.Type("click " + POPUP + "UserInfo(Clone)/Whisper");
				// The card's Whisper button sets the full chat's To field to Bo, so the next Send
				// is a whisper.
				ana.WaitFor(CHAT + "Full/To = Bo");
				ana.Type("type " + CHAT + "Full/Input psst");
				ana.Type("click " + CHAT + "Full/Send");
				// The receiver's line names the sender in its link, while the sender's own line
				// names the receiver and adds "(to)".
				Shows(bo, "{Whisper}[url=Ana][FFFF00]Ana[/url] :[FFFFFF]psst");
				// the sender's own line names whom it went to
				Shows(ana, "{Whisper}[url=Bo][FFFF00]Bo[/url] (to):[FFFFFF]psst");
				// the trade channel reaches everyone: Cy hears it, and neither of the others
				ana.Type("click " + CHAT + "Full/Tabs/Trade");
				ana.Type("type " + CHAT + "Full/Input selling swords");
				ana.Type("click " + CHAT + "Full/Send");
				Shows(cy, "{Trade}[url=Ana][FFFF00]Ana[/url] :[FFFFFF]selling swords");
				Assert.DoesNotContain("hello town", cy.Printed);
				Assert.DoesNotContain("psst", cy.Printed);
				// a shout reaches everyone too, for the loudspeaker's 5 diamonds that the box asks
				int diamonds = ana.m_server.m_world.FindHero("Ana").m_info.m_diamond;
				ana.Type("click " + CHAT + "Full/Tabs/Loud");
				ana.Type("type " + CHAT + "Full/Input hear me");
				ana.Type("click " + CHAT + "Full/Send");
				// A loud message first asks for confirmation and shows its cost of 5; clicking OK
				// sends it.
				ana.WaitFor(POPUP + "MessageBox(Clone)/Info/Cash/Value = 5");
				ana.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				Shows(cy, "Ana[/url] :[FFFFFF]hear me");
				Assert.Equal(diamonds - 5, ana.m_server.m_world.FindHero("Ana").m_info.m_diamond);
			}
		}

		/// <summary>Opens the community's friends from the HUD.</summary>
		static void OpenFriends(HostSession host)
		{
			// Waits for the Friends tab label before clicking it, and then for the Search button,
			// which only the friends screen shows.
			host.Type("click " + HUD + "Community");
			host.WaitFor(COMMUNITY + "Tabs/Friends/Label");
			host.Type("click " + COMMUNITY + "Tabs/Friends");
			host.WaitFor("button " + COMMUNITY + "Friend/Search");
		}

		/// <summary>Searches the named player from the friends screen and asks it to be a friend from its card.</summary>
		static void AskFriend(HostSession host, string name)
		{
			// Expects the friends screen to be open already. It leaves the player's card open, and
			// callers close it themselves.
			host.Type("click " + COMMUNITY + "Friend/Search");
			host.WaitFor("button " + POPUP + "UserSearch(Clone)/Search");
			host.Type("type " + POPUP + "UserSearch(Clone)/Name " + name);
			host.Type("click " + POPUP + "UserSearch(Clone)/Search");
			host.WaitFor(POPUP + "UserInfo(Clone)/Name = " + name);
			host.Type("click " + POPUP + "UserInfo(Clone)/Friend");
		}

		/// <summary>
		/// REQUEST rows list pending requests and FRIEND rows the accepted friends.
		/// </summary>
		const string REQUEST = COMMUNITY + "Friend/Requests/FriendStandbyRow(Clone)/";
		const string FRIEND = COMMUNITY + "Friend/List/FriendRow(Clone)/";

		[Fact]
		public void AFriendRequestAcceptedShowsInBothListsAndIsDeleted()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				OpenFriends(ana);
				OpenFriends(bo);
				AskFriend(ana, "Bo");
				bo.Type("click " + COMMUNITY + "Friend/Tabs/Requests");
				bo.WaitFor(REQUEST + "Name = Ana");
				bo.Type("click " + REQUEST + "Accept");
				bo.Type("click " + COMMUNITY + "Friend/Tabs/List");
				// After accepting and switching to the list, Ana appears as a friend and no longer
				// as a request.
				Assert.DoesNotContain(REQUEST + "Name = Ana", bo.WaitFor(FRIEND + "Name = Ana"));
				// Closing the card returns Ana to her friends screen, which then lists Bo.
				ana.Type("click " + POPUP + "UserInfo(Clone)/Close");
				ana.WaitFor(FRIEND + "Name = Bo");
				GameServer.Hero anaHero = ana.m_server.m_world.FindHero("Ana");
				// After the accept, Ana's record holds Bo with m_state 2. In the refusal test the
				// pending side holds 1.
				Assert.Contains(anaHero.m_trade.m_friends, f => f.m_hero.m_info.m_name == "Bo" && f.m_state == 2);
				// Ana deletes Bo (confirmed)
				ana.Type("click " + FRIEND + "Delete");
				ana.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				ana.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				// Polls Ana's friends list on the server until it is empty.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); anaHero.m_trade.m_friends.Count > 0 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Empty(anaHero.m_trade.m_friends);
				// Deleting also empties Bo's side of the friendship.
				Assert.Empty(ana.m_server.m_world.FindHero("Bo").m_trade.m_friends);
				Assert.DoesNotContain(FRIEND + "Name = Bo", ana.WaitFor("button " + COMMUNITY + "Friend/Search"));
			}
		}

		[Fact]
		public void AFriendRequestRefusedLeavesBothListsEmpty()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				OpenFriends(ana);
				OpenFriends(bo);
				AskFriend(ana, "Bo");
				bo.Type("click " + COMMUNITY + "Friend/Tabs/Requests");
				bo.WaitFor(REQUEST + "Name = Ana");
				GameServer.Hero boHero = bo.m_server.m_world.FindHero("Bo");
				Assert.Contains(boHero.m_trade.m_friends, f => f.m_hero.m_info.m_name == "Ana" && f.m_state == 1);
				bo.Type("click " + REQUEST + "Refuse");
				// Refusing removes the pending entry from Bo's record and leaves Ana's record
				// empty as well.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); boHero.m_trade.m_friends.Count > 0 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Empty(boHero.m_trade.m_friends);
				Assert.Empty(ana.m_server.m_world.FindHero("Ana").m_trade.m_friends);
				Assert.DoesNotContain(REQUEST + "Name = Ana", bo.WaitFor("button " + COMMUNITY + "Friend/Search"));
				// With the card closed, Ana's friends screen shows no Bo.
				ana.Type("click " + POPUP + "UserInfo(Clone)/Close");
				Assert.DoesNotContain(FRIEND + "Name = Bo", ana.WaitFor("button " + COMMUNITY + "Friend/Search"));
			}
		}

		const string PARTY = COMMUNITY + "Party/Grid/PartyRow(Clone)/";

		[Fact]
		public void APartyInviteAcceptedShowsTheMembersAndALeaveEndsIt()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				OpenFriends(ana);
				ana.Type("click " + COMMUNITY + "Friend/Search");
				ana.WaitFor("button " + POPUP + "UserSearch(Clone)/Search");
				ana.Type("type " + POPUP + "UserSearch(Clone)/Name Bo");
				ana.Type("click " + POPUP + "UserSearch(Clone)/Search");
				ana.WaitFor(POPUP + "UserInfo(Clone)/Name = Bo");
				// The card's Party button sends Bo an invite, which shows on his side as a message
				// box.
				ana.Type("click " + POPUP + "UserInfo(Clone)/Party");
				// Bo accepts the invite in its message box
				bo.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				bo.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				// Each HUD lists the other hero as Member1.
				bo.WaitFor(HUD + "Party/Member1/Name = Ana");
				ana.WaitFor(HUD + "Party/Member1/Name = Bo");
				// the community's party screen lists both, the leader first
				bo.Type("click " + HUD + "Community");
				// Bo's party screen lists both names and marks one row with the Leader label.
				string screen = bo.WaitFor(PARTY + "Name = Bo");
				Assert.Contains(PARTY + "Name = Ana", screen);
				Assert.Contains(PARTY + "Leader/Label = Leader", screen);
				// Bo leaves: the party of one ends
				bo.Type("click " + PARTY + "Leave");
				// Rereads Ana's HUD through Player/Level, which is printed whether or not she is
				// in a party, until Party/Member1 is gone.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); ana.WaitFor(HUD + "Player/Level").Contains(HUD + "Party/Member1") && DateTime.UtcNow < end; System.Threading.Thread.Sleep(300)) { }
				Assert.DoesNotContain(HUD + "Party/Member1", ana.WaitFor(HUD + "Player/Level"));
				// Bo's screen no longer lists Ana as a party member either.
				Assert.DoesNotContain(PARTY + "Name = Ana", bo.WaitFor(HUD + "Player/Level"));
			}
		}

		const string ROOM = POPUP + "AutoParty(Clone)/Rooms/Room(Clone)/";

		[Fact]
		public void AnAutoPartyRoomMadeByOneIsListedJoinedByTheOtherAndStartedForBoth()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				// Ana makes a room for the first stage she can play (Goblin Woods, easy)
				ana.Type("click " + HUD + "AutoParty");
				ana.WaitFor("button " + POPUP + "AutoParty(Clone)/Create");
				ana.Type("click " + POPUP + "AutoParty(Clone)/Create");
				ana.WaitFor("button " + POPUP + "CreateRoom(Clone)/Stages/AbleStage(Clone)/Easy");
				// Easy on the first AbleStage row makes the room.
				ana.Type("click " + POPUP + "CreateRoom(Clone)/Stages/AbleStage(Clone)/Easy");
				// The maker sees Go and Leave on her room, and the leader label on Member1.
				string screen = ana.WaitFor("button " + ROOM + "Start/Go");
				Assert.Contains(ROOM + "Difficulty/Easy = Easy", screen);
				Assert.Contains("button " + ROOM + "Enter/Leave", screen);
				Assert.Contains(ROOM + "Member1/PartyMember(Clone)/Master/Yes/Label = Leader", screen);
				// Bo's list shows it; he joins
				bo.Type("click " + HUD + "AutoParty");
				bo.WaitFor("button " + ROOM + "Enter/Join");
				// Bo's list shows the same room with Join, which he clicks.
				bo.Type("click " + ROOM + "Enter/Join");
				screen = bo.WaitFor("button " + ROOM + "Enter/Leave");
				// Only the leader sees Go; Bo sees Leave.
				Assert.DoesNotContain("button " + ROOM + "Start/Go", screen);
				// Bo is the second member and is marked Me on his own screen.
				Assert.Contains(ROOM + "Member2/PartyMember(Clone)/Me/Label = Me", bo.WaitFor(ROOM + "Member2/PartyMember(Clone)/Level"));
				// Ana's room also gets the second member.
				ana.WaitFor(ROOM + "Member2/PartyMember(Clone)/Level");
				// the leader starts: Bo accepts the ready box, and both connect to the battle server and load the room's stage, each seeing the other there
				ana.Type("click " + ROOM + "Start/Go");
				// PartyJobTests.ReadyBoxShowsTheStage checks Bo's ready box before he accepts it.
				PartyJobTests.ReadyBoxShowsTheStage(bo);
				bo.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				PartyJobTests.InStageShows(ana, "HPBar(Clone)/Name = Bo");
				PartyJobTests.InStageShows(bo, "HPBar(Clone)/Name = Ana");
				// The server must hold exactly one stage whose heroes, sorted by name, are Ana and
				// Bo.
				Assert.Single(ana.m_server.m_world.m_stages.Values, s => s.m_heroes.Select(h => h.m_info.m_name).OrderBy(n => n).SequenceEqual(new[] { "Ana", "Bo" }));
			}
		}

		/// <summary>PvP is shut in this build: the HUD's PvP button and a player card's duel answer "Coming soon." (ERROR_COMING_SOON).</summary>
		[Fact]
		public void PvpFromTheHudAndADuelFromAPlayersCardAreRefusedAsComingSoon()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				InTown(ana, "Ana");
				InTown(bo, "Bo");
				OpenFriends(ana);
				ana.Type("click " + COMMUNITY + "Friend/Search");
				ana.WaitFor("button " + POPUP + "UserSearch(Clone)/Search");
				ana.Type("type " + POPUP + "UserSearch(Clone)/Name Bo");
				ana.Type("click " + POPUP + "UserSearch(Clone)/Search");
				ana.WaitFor(POPUP + "UserInfo(Clone)/Name = Bo");
				// The card's Pvp button is answered with "Coming soon.".
				ana.Type("click " + POPUP + "UserInfo(Clone)/Pvp");
				ana.WaitFor("Coming soon.");
				// the message goes after its time; the HUD's PvP button shows it again
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); ana.WaitFor(HUD + "Player/Level").Contains("Coming soon.") && DateTime.UtcNow < end; System.Threading.Thread.Sleep(300)) { }
				ana.Type("click " + POPUP + "UserInfo(Clone)/Close");
				ana.Type("click " + HUD + "Pvp");
				// The HUD's Pvp button opens no ranking screen, and no waiting screen has been
				// printed at any point.
				Assert.DoesNotContain("PvpRanking(Clone)", ana.WaitFor("Coming soon."));
				Assert.DoesNotContain("PvpWaiting(Clone)", ana.Printed);
			}
		}

		[Fact]
		public void MailWithGoldAndAnItemReachesTheOtherHeroWhoTakesThemOneByOneOrAllAndDeletesIt()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				// Before Ana enters town, her record is set to 1000 gold and the server gives her
				// one sword.
				InTown(ana, "Ana", hero => { hero.m_info.m_money = 1000; ana.m_server.GiveItem(hero, LONG_SWORD, 1); });
				InTown(bo, "Bo");
				// Ana writes to Bo, with 5 (x100) gold and the sword from her bag
				ana.Type("click " + HUD + "Mail");
				ana.WaitFor("button " + COMMUNITY + "MailBox/Write");
				ana.Type("click " + COMMUNITY + "MailBox/Write");
				ana.WaitFor("button " + POPUP + "MailWriter(Clone)/Send");
				ana.Type("type " + POPUP + "MailWriter(Clone)/To Bo");
				ana.Type("type " + POPUP + "MailWriter(Clone)/Title Hello");
				ana.Type("type " + POPUP + "MailWriter(Clone)/Contents A gift");
				ana.Type("click " + POPUP + "MailWriter(Clone)/AttachGold");
				ana.WaitFor("button " + POPUP + "AttachGold(Clone)/Attach");
				// The input counts hundreds: 5 becomes 500 gold, with a tax of 5, for a total of
				// 505.
				ana.Type("type " + POPUP + "AttachGold(Clone)/Input 5");
				Assert.Contains(POPUP + "AttachGold(Clone)/Tax = 5", ana.WaitFor(POPUP + "AttachGold(Clone)/Total = 505"));
				ana.Type("click " + POPUP + "AttachGold(Clone)/Attach");
				ana.WaitFor(POPUP + "MailWriter(Clone)/Gold = 500");
				// Clicking the empty Item1 slot opens Ana's bag, where the sword is listed.
				ana.Type("click " + POPUP + "MailWriter(Clone)/Item1/Item(Clone)");
				const string BAG = POPUP + "AttachItem(Clone)/Storage/Storage(Clone)/Bag/Bag(Clone)/Table/Item(Clone)";
				ana.WaitFor(BAG + "/Level = LvL.5");
				ana.Type("click " + BAG);
				ana.WaitFor("button " + POPUP + "ItemCompare(Clone)/Buttons/MaterialIn/In");
				// MaterialIn/In moves the chosen item into the mail's Item1 slot.
				ana.Type("click " + POPUP + "ItemCompare(Clone)/Buttons/MaterialIn/In");
				ana.WaitFor(POPUP + "MailWriter(Clone)/Item1/Item(Clone)/Level = LvL.5");
				ana.Type("click " + POPUP + "MailWriter(Clone)/Send");
				// Send asks for confirmation and shows a postage of 30 gold.
				Assert.Contains(POPUP + "MessageBox(Clone)/Info/Gold/Value = 30", ana.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK"));
				ana.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				GameServer.Hero anaHero = ana.m_server.m_world.FindHero("Ana");
				GameServer.Hero boHero = ana.m_server.m_world.FindHero("Bo");
				// Polls until Bo's record holds the mail.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); boHero.m_trade.m_mails.Count == 0 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				// she pays what the boxes showed: the gold with its tax (505) and the postage (30)
				Assert.Equal(1000 - 505 - 30, anaHero.m_info.m_money);
				// The sword has left Ana's items.
				Assert.DoesNotContain(anaHero.m_items, i => i.m_code == LONG_SWORD);
				// Bo's list shows it (MailArriveNotify): he reads it and takes the sword, then the gold, and deletes it
				bo.Type("click " + HUD + "Mail");
				// Bo's mail list shows the mail's title before he opens it.
				bo.WaitFor(COMMUNITY + "MailBox/Grid/Mail(Clone)/Title = Hello");
				bo.Type("click " + COMMUNITY + "MailBox/Grid/Mail(Clone)");
				string screen = bo.WaitFor(POPUP + "MailReader(Clone)/Contents = A gift");
				Assert.Contains(POPUP + "MailReader(Clone)/Sender = Ana", screen);
				Assert.Contains(POPUP + "MailReader(Clone)/Attach1/Value = 500", screen);
				Assert.Contains(POPUP + "MailReader(Clone)/Item1/Item(Clone)/Level = LvL.5", screen);
				// Takes the item first, then polls until the sword is in Bo's record.
				bo.Type("click " + POPUP + "MailReader(Clone)/Item1/Take");
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); !boHero.m_items.Any(i => i.m_code == LONG_SWORD) && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Contains(boHero.m_items, i => i.m_code == LONG_SWORD);
				// Money is read just before TakeGold, so the gain can be checked as exactly 500.
				int before = boHero.m_info.m_money;
				bo.Type("click " + POPUP + "MailReader(Clone)/TakeGold");
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); boHero.m_info.m_money == before && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Equal(before + 500, boHero.m_info.m_money);
				bo.Type("click " + POPUP + "MailReader(Clone)/Delete");
				// Delete removes the mail from Bo's record, and the list then no longer shows it.
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); boHero.m_trade.m_mails.Count > 0 && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Empty(boHero.m_trade.m_mails);
				Assert.DoesNotContain("Mail(Clone)/Title = Hello", bo.WaitFor(COMMUNITY + "MailBox/Write"));
				// a second mail, with gold only: Bo takes everything in his box at once
				ana.Type("click " + COMMUNITY + "MailBox/Write");
				ana.WaitFor("button " + POPUP + "MailWriter(Clone)/Send");
				ana.Type("type " + POPUP + "MailWriter(Clone)/To Bo");
				ana.Type("type " + POPUP + "MailWriter(Clone)/Title Again");
				ana.Type("click " + POPUP + "MailWriter(Clone)/AttachGold");
				ana.WaitFor("button " + POPUP + "AttachGold(Clone)/Attach");
				// An input of 1 attaches 100 gold, as the writer's Gold label shows.
				ana.Type("type " + POPUP + "AttachGold(Clone)/Input 1");
				ana.Type("click " + POPUP + "AttachGold(Clone)/Attach");
				ana.WaitFor(POPUP + "MailWriter(Clone)/Gold = 100");
				ana.Type("click " + POPUP + "MailWriter(Clone)/Send");
				ana.WaitFor("button " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				ana.Type("click " + POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK");
				bo.WaitFor(COMMUNITY + "MailBox/Grid/Mail(Clone)/Title = Again");
				before = boHero.m_info.m_money;
				// OpenAll takes everything in the box at once; Bo's money must then rise by
				// exactly the 100.
				bo.Type("click " + COMMUNITY + "MailBox/OpenAll");
				for (DateTime end = DateTime.UtcNow.AddSeconds(20); boHero.m_info.m_money == before && DateTime.UtcNow < end; System.Threading.Thread.Sleep(200)) { }
				Assert.Equal(before + 100, boHero.m_info.m_money);
			}
		}
	}
}
