using System;
using System.Linq;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>Two players in a party playing a stage together on the stand-in battle server, typed into two hosts.</summary>
	public class PartyJobTests
	{
		const string HUD = "UIWorld(Clone)/InGame/Ingame(Clone)/";
		const string COMMUNITY = "UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Community(Clone)/";
		const string POPUP = "UIWorld(Clone)/Popup/Popup(Clone)/";
		const string OK = POPUP + "MessageBox(Clone)/Buttons/OkCancel/OK";
		const string ATTACK = HUD + "Battle/Set1/Attack/Label = Attack";

		/// <summary>Ana and Bo in town, Ana's invite (from Bo's card) accepted by Bo.</summary>
		internal static void InParty(HostSession ana, HostSession bo)
		{
			SocialJobTests.InTown(ana, "Ana");
			SocialJobTests.InTown(bo, "Bo");
			ana.Type("click " + HUD + "Community");
			ana.WaitFor(COMMUNITY + "Tabs/Friends/Label");
			ana.Type("click " + COMMUNITY + "Tabs/Friends");
			ana.WaitFor("button " + COMMUNITY + "Friend/Search");
			ana.Type("click " + COMMUNITY + "Friend/Search");
			ana.WaitFor("button " + POPUP + "UserSearch(Clone)/Search");
			ana.Type("type " + POPUP + "UserSearch(Clone)/Name Bo");
			ana.Type("click " + POPUP + "UserSearch(Clone)/Search");
			ana.WaitFor(POPUP + "UserInfo(Clone)/Name = Bo");
			ana.Type("click " + POPUP + "UserInfo(Clone)/Party");
			bo.WaitFor("button " + OK);
			bo.Type("click " + OK);
			ana.WaitFor(HUD + "Party/Member1/Name = Bo");
			ana.Type("click " + POPUP + "UserInfo(Clone)/Close");
			ana.Type("click UIWorld(Clone)/Menu/Menu(Clone)/MainMenu/MainMenu(Clone)/Close");
			for (DateTime end = DateTime.UtcNow.AddSeconds(10); ana.WaitFor(HUD + "Player/Level").Contains("MainMenu(Clone)/Close") && DateTime.UtcNow < end; System.Threading.Thread.Sleep(300)) { }
		}

		/// <summary>Waits until the host plays a stage (its battle HUD shows) and shows the text there.</summary>
		internal static void InStageShows(HostSession host, string text)
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(30); DateTime.UtcNow < end; System.Threading.Thread.Sleep(300))
			{
				if (host.WaitFor(ATTACK).Contains(text)) return;
			}
			Assert.Fail("not shown in the stage within 30 s: " + text);
		}

		/// <summary>The friend party's leader starts the first stage and the member accepts, until both play it and see each other.</summary>
		static void PartyInStage(HostSession ana, HostSession bo)
		{
			InParty(ana, bo);
			// Ana walks into the stage portal and enters: Bo is asked (PartyStartPopupNotify) and accepts
			ana.Type("drag Warrior 0 1 60");
			ana.WaitFor("SelectStage(Clone)/Enter");
			ana.Type("click UIWorld(Clone)/Menu/Menu(Clone)/SelectStage/SelectStage(Clone)/Enter");
			// the box names the stage and counts down
			ReadyBoxShowsTheStage(bo);
			bo.Type("click " + OK);
			// both play the one stage the server made for the party, each seeing the other's HP bar
			InStageShows(ana, "HPBar(Clone)/Name = Bo");
			InStageShows(bo, "HPBar(Clone)/Name = Ana");
			StageJobTests.CloseMiniShop(ana);
			StageJobTests.CloseMiniShop(bo);
		}

		/// <summary>The party's ready box shows the stage's name, its difficulty and the seconds left, with OK.</summary>
		internal static void ReadyBoxShowsTheStage(HostSession host)
		{
			string screen = host.WaitFor(POPUP + "MessageBox(Clone)/Info/Party/Stage = Goblin Woods");
			Assert.Contains(POPUP + "MessageBox(Clone)/Info/Party/Difficulty/Easy = Easy", screen);
			Assert.Matches(@"MessageBox\(Clone\)/Info/Party/Seconds = \d+", screen);
			Assert.Contains("button " + OK, screen);
		}

		[Fact]
		public void TheLeaderStartsAStageForTheFriendPartyAndBothPlayItSeeingEachOther()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				PartyInStage(ana, bo);
				Assert.Single(ana.m_server.m_world.m_stages.Values, s => s.m_heroes.Select(h => h.m_info.m_name).OrderBy(n => n).SequenceEqual(new[] { "Ana", "Bo" }));
				// Bo's host played Ana's walk to the stage portal with her hero's actions
				Assert.DoesNotContain("Can not find Action", bo.Printed);
			}
		}

		const string CHAT = HUD + "Chat/UIChat(Clone)/";

		[Fact]
		public void ChatInAStageReachesTheOtherPartyMemberThere()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				PartyInStage(ana, bo);
				ana.Type("click " + CHAT + "Mini/Open");
				ana.WaitFor("button " + CHAT + "Full/Send");
				ana.Type("type " + CHAT + "Full/Input hello goblins");
				ana.Type("click " + CHAT + "Full/Send");
				// the battle server hands it to the stage's players: Bo's mini chat shows it on the party channel
				SocialJobTests.Shows(bo, "{Party}[url=Ana][FFFF00]Ana[/url] :[FFFFFF]hello goblins");
				Assert.Contains(CHAT + "Mini/Open", bo.WaitFor(ATTACK));
			}
		}

		[Fact]
		public void AnItemLinkedFromTheBagIntoChatOpensTheItemForTheReader()
		{
			using (HostSession ana = new HostSession())
			using (HostSession bo = new HostSession(ana, "headless-device-0002"))
			{
				SocialJobTests.InTown(ana, "Ana", hero => ana.m_server.GiveItem(hero, 311100110, 1));
				SocialJobTests.InTown(bo, "Bo");
				foreach (HostSession host in new[] { ana, bo })
				{
					host.WaitFor("button " + CHAT + "Mini/Open");
					host.Type("click " + CHAT + "Mini/Open");
					host.WaitFor("button " + CHAT + "Full/Send");
				}
				// Ana's chat bag: the leather cap, a piece of the Leather Set, linked into her input, sent
				ana.Type("click " + CHAT + "Full/ItemLink");
				const string BAG = POPUP + "ChatStorage(Clone)/Storage/Storage(Clone)/Bag/Bag(Clone)/Table/Item(Clone)";
				ana.WaitFor(BAG + "/Level = LvL.1");
				ana.Type("click " + BAG);
				ana.WaitFor("button " + POPUP + "ItemCompare(Clone)/Buttons/ItemLink/Link");
				ana.Type("click " + POPUP + "ItemCompare(Clone)/Buttons/ItemLink/Link");
				ana.WaitFor(CHAT + "Full/Input = [Leather Cap]");
				// she writes on after the link, a comma in her words
				ana.Type("type " + CHAT + "Full/Input [Leather Cap] hi, all");
				ana.Type("click " + CHAT + "Full/Send");
				// Bo's list shows the link, its fields in place and her words with their comma; a touch on its text opens the linked item
				SocialJobTests.Shows(bo, "Ana[/url] :[url={{ITEM_LINK}}=0,Leather Cap,0,311100110,1,311,0,0,0,0,0,0,,100,0,800000001,][FFFFFF][Leather Cap][FFFFFF] hi, all[/url]");
				bo.Type("click " + CHAT + "Full/List [Leather Cap]");
				string screen = bo.WaitFor(POPUP + "ItemLinkInfo(Clone)/Select/Name = Leather Cap");
				Assert.Contains(POPUP + "ItemLinkInfo(Clone)/Select/DefenceRow/Defence = 3", screen);
				Assert.Contains(POPUP + "ItemLinkInfo(Clone)/Select/SetItem/Title = Leather Set", screen);
				// a link tells nothing of what the reader wears: no part checked, the set neither complete nor incomplete
				Assert.DoesNotContain("/Check/Label = Worn", screen);
				Assert.DoesNotContain("/SetItem/Use/", screen);
				// the sender's name in the same line is its own link: a touch there opens her card instead
				bo.Type("click " + POPUP + "ItemLinkInfo(Clone)/Close");
				bo.Type("click " + CHAT + "Full/List Ana");
				bo.WaitFor(POPUP + "UserInfo(Clone)/Name = Ana");
			}
		}
	}
}
