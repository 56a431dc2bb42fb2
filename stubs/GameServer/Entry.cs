// Stand-in game server (not the game's real servers): the entry server — log-on with the login server's credential, hero
// slots and list, hero create / delete / select, the prologue, the lobby list and the account's diamonds (EntryClient, EntryScene).
using System;
using System.Collections.Generic;
using System.Globalization;
using Nettention.Proud;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Notice;

namespace GameServer
{
	// Credential contract (for the lobby and battle parts): the entry server's NotifyNextLogonSuccess hands out the
	// account's session credential (Account.m_sessionCredential, kept in World.m_credentials). The client stores it as
	// NetworkManager.pCredential (NetworkManager.OnLogin) and sends that same Guid in the lobby's and the battle
	// server's RequestNextLogon and in the entry's RequestReturnToEntry; nothing else changes pCredential. So a lobby
	// log-on looks up m_world.m_credentials[credential] -> Account, and plays account.m_selected, which the entry server sets
	// right before NotifySelectHeroSuccess. The session credential stays valid (do not remove it) until the account logs on to
	// the entry server again from the login server, which replaces it. The login server's ConnectEntryServerAck credential is
	// another one, used once by the entry's RequestNextLogon.
	public partial class Server
	{
		/// <summary>The one lobby: its name in LobbyList_Add (the client's pCurrentLobbyInfo.ChannelName).</summary>
		public const string LobbyName = "Lobby 1";

		readonly EntryC2S.Stub m_entryStub = new EntryC2S.Stub();
		readonly EntryS2C.Proxy m_entryProxy = new EntryS2C.Proxy();
		/// <summary>The account each logged-on entry client is.</summary>
		readonly Dictionary<HostID, Account> m_entryAccounts = new Dictionary<HostID, Account>();
		/// <summary>The hero an entry client is playing the prologue with (EnterPrologueStage .. ExitFromPrologueStage).</summary>
		readonly Dictionary<HostID, Hero> m_entryPrologue = new Dictionary<HostID, Hero>();

		partial void StartEntry()
		{
			m_entry.AttachStub(m_entryStub);
			m_entry.AttachProxy(m_entryProxy);
			m_entry.ClientLeaveHandler = (host, info) =>
			{
				m_entryAccounts.Remove(host);
				m_entryPrologue.Remove(host);
			};

			m_entryStub.RequestNextLogon = (remote, ctx, accountId, entryCredential) =>
			{
				Account account;
				if (!m_world.m_credentials.TryGetValue(entryCredential, out account) || entryCredential == account.m_sessionCredential
					|| (account.m_vid != accountId && !account.m_linkedVids.Contains(accountId)))
				{
					m_entryProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected);
					return true;
				}
				m_world.m_credentials.Remove(entryCredential);
				if (account.m_sessionCredential != Guid.Empty)
				{
					m_world.m_credentials.Remove(account.m_sessionCredential);
				}
				account.m_sessionCredential = m_world.IssueCredential(account);
				EntryLogon(remote, account);
				return true;
			};
			m_entryStub.RequestReturnToEntry = (remote, ctx, credential) =>
			{
				Account account;
				if (!m_world.m_credentials.TryGetValue(credential, out account) || credential != account.m_sessionCredential)
				{
					m_entryProxy.NotifyReturnToEntryFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected);
					return true;
				}
				EntryLogon(remote, account);
				return true;
			};
			m_entryStub.RequestHeroSlots = (remote, ctx) =>
			{
				Account account = EntryAccount(remote);
				if (account != null)
				{
					for (int slot = 1; slot <= account.m_heroSlots; slot++)
					{
						m_entryProxy.HeroSlotOpenNotify(remote, RmiContext.ReliableSend, (byte)slot);
					}
					m_entryProxy.HeroList_Begin(remote, RmiContext.ReliableSend);
					List<Hero> heroes = new List<Hero>(account.m_heroes);
					heroes.Sort((a, b) => a.m_info.m_slotPos.CompareTo(b.m_info.m_slotPos));
					foreach (Hero hero in heroes)
					{
						m_entryProxy.HeroList_Add(remote, RmiContext.ReliableSend, hero.m_info);
					}
					m_entryProxy.HeroList_End(remote, RmiContext.ReliableSend);
				}
				return true;
			};
			m_entryStub.RequestLobbyList = (remote, ctx) =>
			{
				if (EntryAccount(remote) != null)
				{
					m_entryProxy.LobbyList_Begin(remote, RmiContext.ReliableSend);
					m_entryProxy.LobbyList_Add(remote, RmiContext.ReliableSend, LobbyName, AddrOf(m_lobby), m_lobby.GetClientHostIDs().Length);
					m_entryProxy.LobbyList_End(remote, RmiContext.ReliableSend);
				}
				return true;
			};
			m_entryStub.RequestAddHero = (remote, ctx, name, heroType, hairShape, hairColor, faceShape, avatar) =>
			{
				Account account = EntryAccount(remote);
				if (account == null)
				{
					return true;
				}
				int error = -1;
				int slot = account.FreeHeroSlot();
				string trimmed = name == null ? string.Empty : name.Trim();
				if ((heroType != (int)CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR && heroType != (int)CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS)
					|| ItemType(avatar) != ITEM_TYPE.ITEM_TYPE_AVATOR)
				{
					error = (int)ERROR_CODE.ERROR_CREATE_CHARACTER_FAIL;
				}
				else if (trimmed.Length < (int)CHARACTER_NAME.CHARACTER_NAME_LENGTH_MIN || trimmed.Length > (int)CHARACTER_NAME.CHARACTER_NAME_LENGTH_MAX)
				{
					error = (int)ERROR_CODE.ERROR_CHAR_NAME_LENGTH_ERROR;
				}
				else if (m_world.FindHero(trimmed) != null)
				{
					error = (int)ERROR_CODE.ERROR_ALREADY_EXIST_CHARACTER_NAME;
				}
				else if (slot == 0)
				{
					error = (int)ERROR_CODE.ERROR_NONE_CREATE_CHARACTER_SLOT;
				}
				if (error >= 0)
				{
					m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, error);
					return true;
				}
				bool first = account.m_heroes.Count == 0;
				account.m_heroes.Add(NewHero(account, (byte)slot, trimmed, heroType, hairShape, hairColor, faceShape, avatar));
				m_entryProxy.NotifyAddHeroSuccess(remote, RmiContext.ReliableSend);
				if (first)
				{
					// The account's first hero: the client then offers the recommend-a-friend box (EventInfo.pFirstUserCreate).
					m_entryProxy.RecommendFriendNotify(remote, RmiContext.ReliableSend);
				}
				return true;
			};
			m_entryStub.RequestRemoveHero = (remote, ctx, guid) =>
			{
				Account account = EntryAccount(remote);
				Hero hero = account == null ? null : account.m_heroes.Find(h => h.m_info.m_guid == guid);
				if (hero == null)
				{
					if (account != null)
					{
						m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_GUID_IS_NULL);
					}
					return true;
				}
				if (account.m_selected == hero)
				{
					// Its diamonds are the account's; they stay with the account.
					account.m_gamerDiamond = hero.m_info.m_diamond;
					account.m_selected = null;
				}
				account.m_heroes.Remove(hero);
				m_entryProxy.NotifyRemoveHeroSuccess(remote, RmiContext.ReliableSend);
				return true;
			};
			m_entryStub.RequestSelectHero = (remote, ctx, guid) =>
			{
				Account account = EntryAccount(remote);
				Hero hero = account == null ? null : account.m_heroes.Find(h => h.m_info.m_guid == guid);
				if (hero == null)
				{
					if (account != null)
					{
						m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_GUID_IS_NULL);
					}
					return true;
				}
				if (!hero.m_bPrologueDone)
				{
					// The client plays the prologue offline with its selected hero, which is the last one HeroList_Add gave.
					m_entryPrologue[remote] = hero;
					m_entryProxy.HeroList_Add(remote, RmiContext.ReliableSend, hero.m_info);
					m_entryProxy.EnterPrologueStage(remote, RmiContext.ReliableSend);
					return true;
				}
				SelectHero(remote, account, hero);
				return true;
			};
			m_entryStub.ExitFromPrologueStage = (remote, ctx) =>
			{
				Account account = EntryAccount(remote);
				Hero hero;
				if (account != null && m_entryPrologue.TryGetValue(remote, out hero) && account.m_heroes.Contains(hero))
				{
					m_entryPrologue.Remove(remote);
					hero.m_bPrologueDone = true;
					SelectHero(remote, account, hero);
				}
				return true;
			};
			m_entryStub.NoticeReq = (remote, ctx) =>
			{
				if (EntryAccount(remote) != null)
				{
					m_entryProxy.NoticeAck(remote, RmiContext.ReliableSend, new CChunkNotice());
				}
				return true;
			};
			m_entryStub.DiamondNotifyReq = (remote, ctx) =>
			{
				Account account = EntryAccount(remote);
				if (account != null)
				{
					m_entryProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, account.GetDiamond());
				}
				return true;
			};
			m_entryStub.ExpandCharSlotReq = (remote, ctx) =>
			{
				Account account = EntryAccount(remote);
				if (account == null)
				{
					return true;
				}
				if (account.m_heroSlots >= CHARACTER_SLOT_COUNT)
				{
					m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_FULL_CHARACTER_SLOT);
					return true;
				}
				// The client shows the cost of EtcCost row 393000100, step (open slots - 1) (BMInfo.confirmExpandCharSlotReq).
				int cost = CharSlotCost[account.m_heroSlots - 1];
				int diamond = account.GetDiamond();
				if (diamond < cost)
				{
					m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_DIA_NOT_ENOUGH);
					return true;
				}
				account.SetDiamond(diamond - cost);
				account.m_heroSlots++;
				m_entryProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, account.GetDiamond());
				m_entryProxy.ExpandCharSlotAck(remote, RmiContext.ReliableSend, account.m_heroSlots);
				return true;
			};
			m_entryStub.RecommendFriendReq = (remote, ctx, friendName) =>
			{
				Account account = EntryAccount(remote);
				if (account == null)
				{
					return true;
				}
				Hero friend = m_world.FindHero(friendName);
				int error = -1;
				if (account.m_recommended != null)
				{
					error = (int)ERROR_CODE.ERROR_ALREADY_RECOMMEND_FRIEND;
				}
				else if (friend == null)
				{
					error = (int)ERROR_CODE.ERROR_SEARCH_NOT_FOUND_USER;
				}
				else if (friend.m_account == account)
				{
					error = (int)ERROR_CODE.ERROR_SELF_RECOMMAND;
				}
				if (error >= 0)
				{
					m_entryProxy.ErrorNotify(remote, RmiContext.ReliableSend, error);
					return true;
				}
				account.m_recommended = friend.m_info.m_name;
				m_entryProxy.RecommendFriendAck(remote, RmiContext.ReliableSend);
				return true;
			};
			m_entryStub.UseLanguageReq = (remote, ctx, language) =>
			{
				Account account = EntryAccount(remote);
				if (account != null)
				{
					account.m_language = language;
				}
				return true;
			};
			m_entryStub.InAppPurchaseResultReq = (remote, ctx, buySeq, resultCD, orderId, purchaseData, signature) =>
			{
				// Nothing is billed here (no purchase is pending on the entry server): the client learns its diamonds.
				Account account = EntryAccount(remote);
				if (account != null)
				{
					m_entryProxy.InAppPurchaseResultAck(remote, RmiContext.ReliableSend, buySeq, account.GetDiamond());
				}
				return true;
			};
			m_entryStub.CPIGiftReq = (remote, ctx, request) =>
			{
				if (EntryAccount(remote) != null)
				{
					m_entryProxy.CPIGiftAck(remote, RmiContext.ReliableSend);
				}
				return true;
			};
			m_entryStub.RequestAlive = (remote, ctx) => true;
			m_entryStub.PurchaseLogReq = (remote, ctx, mac, price, currency) => true;
			m_entryStub.ClientAliveSync = (remote, ctx, serverTime) => true;
			m_entryStub.ClientPauseSync = (remote, ctx, pause) => true;
		}

		const int CHARACTER_SLOT_COUNT = 4;
		/// <summary>Diamonds to open the 2nd, 3rd and 4th hero slot (EtcCost row 393000100, CostStep01..03).</summary>
		static readonly int[] CharSlotCost = { 100, 200, 300 };
		/// <summary>A new hero's gold, stamina, PvP tickets, town (Town row) and premium (Premium row: none).</summary>
		const int StartMoney = 1000;
		const int StartStamina = 100;
		const int StartPvpTicket = 10;
		const int StartTown = 400000100;
		const int NoPremiumCode = 392000100;
		/// <summary>The revival coin (Item 381000203), held from the start at count 0 in the recovery tab's slot 1, where the client reads it.</summary>
		const int RevivalCoin = 381000203;

		Account EntryAccount(HostID remote)
		{
			Account account;
			if (m_entryAccounts.TryGetValue(remote, out account))
			{
				return account;
			}
			m_entryProxy.NotifyUnauthedAccess(remote, RmiContext.ReliableSend);
			return null;
		}

		/// <summary>The log-on answer, from the login server or back from a lobby: the session credential, the server time
		/// ("yyyy-MM-dd HH:mm:ss", local, as EntryClient.ServerTimeNotifyDelegate cuts it up) and the account's money.</summary>
		void EntryLogon(HostID remote, Account account)
		{
			m_entryAccounts[remote] = account;
			m_entryPrologue.Remove(remote);
			m_entryProxy.NotifyNextLogonSuccess(remote, RmiContext.ReliableSend, account.m_gamerGuid, account.m_sessionCredential, 1);
			m_entryProxy.ServerTimeNotify(remote, RmiContext.ReliableSend, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
			CGamerInfo gamer = new CGamerInfo();
			gamer.m_diamond = account.GetDiamond();
			gamer.m_gold = account.m_selected == null ? 0 : account.m_selected.m_info.m_money;
			m_entryProxy.NotifyGamerInfo(remote, RmiContext.ReliableSend, gamer);
		}

		/// <summary>The hero the account plays from now on: it takes the account's diamonds, and the lobby log-on finds it.</summary>
		void SelectHero(HostID remote, Account account, Hero hero)
		{
			hero.m_info.m_diamond = account.GetDiamond();
			account.m_selected = hero;
			m_entryProxy.NotifySelectHeroSuccess(remote, RmiContext.ReliableSend, hero.m_info.m_name);
		}

		static ITEM_TYPE ItemType(int code)
		{
			return (ITEM_TYPE)(code / 1000000);
		}

		/// <summary>A level-1 hero of the type: the avatar item the client chose (type 340: its body), the job's starting weapon
		/// (item 300xx0110, xx = type: 300110110 warrior, 300210110 sorceress) worn in the weapon slot, and the account's diamonds.</summary>
		Hero NewHero(Account account, byte slot, string name, int heroType, int hairShape, int hairColor, int faceShape, int avatar)
		{
			Hero hero = new Hero();
			hero.m_account = account;
			CHeroInfo info = hero.m_info;
			info.m_guid = Guid.NewGuid();
			info.m_slotPos = slot;
			info.m_name = name;
			info.m_type = heroType;
			info.m_job = heroType;
			info.m_level = 1;
			info.m_money = StartMoney;
			info.m_diamond = account.GetDiamond();
			info.m_avatar = avatar;
			info.m_hairShape = hairShape;
			info.m_hairColor = hairColor;
			info.m_cFaceShape = faceShape;
			info.m_weapon = 300000000 + heroType * 10000 + 110;
			info.m_iTownIndex = StartTown;
			info.m_premiumCode = NoPremiumCode;
			info.m_premiumRemainTime = string.Empty;
			info.m_stemina = StartStamina;
			info.m_pvpTicket = StartPvpTicket;

			CItem weapon = new CItem();
			weapon.m_tab = (byte)INVEN_TAB.INVEN_WEAR;
			weapon.m_slot = (byte)INVEN_WEAR_POSITION.INVEN_WEAR_WEAPON;
			weapon.m_belong = 1;
			weapon.m_serial = m_world.NextSerial();
			weapon.m_code = info.m_weapon;
			weapon.m_count = 1;
			weapon.m_durability = 100;
			weapon.m_remainTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			hero.m_items.Add(weapon);
			hero.m_items.Add(TradeNewItem(RevivalCoin, 0, (byte)INVEN_TAB.INVEN_RECOVER, 1));
			return hero;
		}
	}

	public partial class Account
	{
		/// <summary>The account's diamonds while no hero is selected; once one is, they live in its CHeroInfo.m_diamond (which
		/// the lobby and battle parts change), so read and write them through GetDiamond / SetDiamond.</summary>
		public int m_gamerDiamond;
		/// <summary>Hero slots open (1..4); ExpandCharSlotReq opens the next.</summary>
		public int m_heroSlots = 2;
		/// <summary>The session credential the entry server handed out (see the contract at the top of Entry.cs).</summary>
		public Guid m_sessionCredential;
		/// <summary>The client's language (UseLanguageReq).</summary>
		public byte m_language;
		/// <summary>The hero name this account recommended (RecommendFriendReq), once.</summary>
		public string m_recommended;

		public int GetDiamond()
		{
			return m_selected == null ? m_gamerDiamond : m_selected.m_info.m_diamond;
		}

		public void SetDiamond(int diamond)
		{
			m_gamerDiamond = diamond;
			if (m_selected != null)
			{
				m_selected.m_info.m_diamond = diamond;
			}
		}

		/// <summary>The first open slot (1-based) no hero holds, 0 when none.</summary>
		public int FreeHeroSlot()
		{
			for (int slot = 1; slot <= m_heroSlots; slot++)
			{
				if (!m_heroes.Exists(h => h.m_info.m_slotPos == slot))
				{
					return slot;
				}
			}
			return 0;
		}
	}

	public partial class Hero
	{
		/// <summary>Played the prologue (ExitFromPrologueStage); until then selecting it starts the prologue.</summary>
		public bool m_bPrologueDone;
	}
}
