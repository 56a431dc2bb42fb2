// Stand-in game server (not the game's real servers): the lobby's town side — log-on, towns and channels, other players in the town, portals and stages, friend and auto-match parties, quests, chat, notices, coupons and events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Event;
using Zenvavan.Common.Item;
using Zenvavan.Common.Map;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Party;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Stage;
using Zenvavan.External;

namespace GameServer
{
	public partial class Hero
	{
		/// <summary>Town guid of the hero's lobby connection (NotifyNextLogonSuccess, OtherChar* notifies).</summary>
		public ushort m_twGuid;
		/// <summary>Lobby channel (1-based slot of the lobby list).</summary>
		public int m_channel = 1;
		/// <summary>True between StartGameReq and leaving the town: the others see the hero.</summary>
		public bool m_inTown;
		public float m_fDir;
		public int m_iAction;
		public byte m_language;
		/// <summary>Quests in progress (state 1) or done and waiting for their report (state 2).</summary>
		public readonly List<CQuest> m_quests = new List<CQuest>();
		public readonly List<int> m_completedQuests = new List<int>();
		public readonly HashSet<int> m_rewardedTutorials = new HashSet<int>();
		public readonly HashSet<string> m_usedCoupons = new HashSet<string>();
		public bool m_reviewRewarded;
		/// <summary>When the next PvP ticket started charging (a ticket every World.c_secTicketCharge while below the maximum).</summary>
		public DateTime m_ticketChargeFrom = DateTime.UtcNow;

		/// <summary>
		/// The hero's stats: its job's PC stat row (102000000 + type: power, toughness, vitality, precision, base HP at level 1)
		/// grown by the level (+2 power, toughness and vitality, +1 precision a level; without the row a formula of level and job),
		/// plus the worn items' (tab 0) average attack and defence from the item table at their reinforce (EnchantRate) and their set
		/// gems' stat bonuses. The lobby sends it in StatNotify; the
		/// battle server uses the same.
		/// </summary>
		public CStatInfo ComputeStat()
		{
			int level = Math.Max(1, (int)m_info.m_level);
			int group = m_info.m_type / 10;
			CPCStatTableRow pc = Tables.Row<CPCStatTableRow>(102000000 + m_info.m_type);
			CStatInfo stat = new CStatInfo();
			stat.m_basicStat.m_power = (pc != null ? pc.getPower() : 10 + (group == 1 || group == 3 ? level : 0)) + level * 2 - 2;
			stat.m_basicStat.m_toughness = (pc != null ? pc.getToughness() : 10 + (group == 1 ? level : 0)) + level * 2 - 2;
			stat.m_basicStat.m_vitality = (pc != null ? pc.getVitality() : 10) + level * 2 - 2;
			stat.m_basicStat.m_precision = (pc != null ? pc.getNeedPrecision() : 10 + (group == 2 || group == 4 ? level : 0)) + level - 1;
			foreach (CItem item in m_items)
			{
				for (int i = 0; i < 3 && item.m_tab == (byte)INVEN_TAB.INVEN_WEAR && item.m_socketcode != 0; i++)
				{
					switch ((STAT_BONUS)item.m_socketBonusType[i])
					{
						case STAT_BONUS.STAT_BONUS_POWER: stat.m_basicStat.m_power += item.m_socketBonusCode[i]; break;
						case STAT_BONUS.STAT_BONUS_TOUGHNESS: stat.m_basicStat.m_toughness += item.m_socketBonusCode[i]; break;
						case STAT_BONUS.STAT_BONUS_VITALITY: stat.m_basicStat.m_vitality += item.m_socketBonusCode[i]; break;
						case STAT_BONUS.STAT_BONUS_ACCURACY: stat.m_basicStat.m_precision += item.m_socketBonusCode[i]; break;
					}
				}
			}
			int attack = stat.m_basicStat.m_power * 2;
			int defence = stat.m_basicStat.m_toughness;
			foreach (CItem item in m_items)
			{
				CItemTableRow row = item.m_tab == (byte)INVEN_TAB.INVEN_WEAR ? Tables.Row<CItemTableRow>(item.m_code) : null;
				if (row != null)
				{
					attack += (Enchanted(700000100, row.getMinATK(), item.m_enchant) + Enchanted(700000100, row.getMaxATK(), item.m_enchant)) / 2;
					defence += Enchanted(700000200, row.getDEF(), item.m_enchant);
				}
			}
			stat.m_finalStat.m_attack = attack;
			stat.m_finalStat.m_defence = defence;
			stat.m_finalStat.m_hp = (pc != null ? pc.getBaseHP() : 100) + stat.m_basicStat.m_vitality * 10;
			stat.m_finalStat.m_critical = (byte)Math.Min(50, stat.m_basicStat.m_precision / 10);
			stat.m_curHP = stat.m_finalStat.m_hp;
			return stat;
		}

		/// <summary>A stat of an item at its reinforce, as the item popup shows it: raised by the EnchantRate row's percent for that step, rounded.</summary>
		static int Enchanted(int code, int baseStat, int reinforce)
		{
			CEnchantRateTableRow row = reinforce > 0 ? Tables.Row<CEnchantRateTableRow>(code) : null;
			float rate;
			return row != null && row.getDataByKey("Plus" + reinforce + "Success", out rate) ? (int)((1f + rate * 0.01f) * baseStat + 0.5f) : baseStat;
		}

		/// <summary>The PvP tickets after the charge time passed (at most World.c_maxPvpTicket).</summary>
		public int ChargedPvpTickets(out int remainSec)
		{
			DateTime now = DateTime.UtcNow;
			while (m_info.m_pvpTicket < World.c_maxPvpTicket && (now - m_ticketChargeFrom).TotalSeconds >= World.c_secTicketCharge)
			{
				m_info.m_pvpTicket++;
				m_ticketChargeFrom = m_ticketChargeFrom.AddSeconds(World.c_secTicketCharge);
			}
			if (m_info.m_pvpTicket >= World.c_maxPvpTicket)
			{
				m_ticketChargeFrom = now;
				remainSec = 0;
			}
			else
			{
				remainSec = World.c_secTicketCharge - (int)(now - m_ticketChargeFrom).TotalSeconds;
			}
			return m_info.m_pvpTicket;
		}
	}

	public partial class World
	{
		public const int c_maxPvpTicket = 10;
		public const int c_secTicketCharge = 30 * 60;
		/// <summary>Valid coupon codes (upper case) and the gold each gives, once per hero.</summary>
		public readonly Dictionary<string, int> m_coupons = new Dictionary<string, int> { { "ZENVAVAN2014", 5000 }, { "WELCOME", 1000 } };
		/// <summary>Gold for each tutorial step's reward (once per step) and diamonds for the market review (once).</summary>
		public int m_tutorialRewardGold = 500;
		public int m_reviewRewardDiamond = 10;
		/// <summary>Whether the first log-on of a day gives the login bonus (attendance); the tests of other jobs turn it off.</summary>
		public bool m_bAttendance = true;
		/// <summary>Extra diamonds, in percent of the good's amount, on a hero's first in-app purchase (0: no first-buy bonus).</summary>
		public byte m_firstBuyExtraPercent;
		public readonly List<CNotice> m_notices = new List<CNotice>();
		public readonly List<CNoticeShout> m_shouts = new List<CNoticeShout>();
		/// <summary>Running game events, sent on the log-on (GameEventStartNotify) when there are any.</summary>
		public readonly List<CEventBonus> m_events = new List<CEventBonus>();
		/// <summary>Lobby channels: all on the one lobby server; a channel is its 1-based place in this list.</summary>
		public readonly string[] m_channels = { Server.LobbyName, "Lobby 2" };

		/// <summary>
		/// What an operator sends, read at the server's start from Operator.txt of the data folder: a row a line, its fields
		/// tab-separated, its kind first ('#' starts a comment). "event": unique index, EVENT_BONUS_TYPE, EVENT_BONUS_APPLY_TYPE, apply
		/// value, percent. "shout": start and end date (yyyy-MM-dd HH:mm:ss), repeat minutes (0: once), NOTICE_POSION, daily window
		/// (1) or not (0), who registered it, text. "notice": the notice board's title and text, dated today. "firstbuy": m_firstBuyExtraPercent.
		/// </summary>
		public void ReadOperatorFile(string dataPath)
		{
			foreach (string line in File.ReadAllLines(Path.Combine(dataPath, "Operator.txt")))
			{
				string[] f = line.Split('\t');
				switch (f[0])
				{
					case "event":
						m_events.Add(new CEventBonus { m_uniqueIndex = int.Parse(f[1]), m_eventType = (byte)Enum.Parse<EVENT_BONUS_TYPE>(f[2]),
							m_applyType = (byte)Enum.Parse<EVENT_BONUS_APPLY_TYPE>(f[3]), m_applyValue = int.Parse(f[4]), m_percent = byte.Parse(f[5]) });
						break;
					case "shout":
						m_shouts.Add(new CNoticeShout { m_startDate = f[1], m_endDate = f[2], m_repeatMinute = short.Parse(f[3]), m_position = (byte)Enum.Parse<NOTICE_POSION>(f[4]),
							m_dailyRepeat = byte.Parse(f[5]), m_registerName = f[6], m_subStance_kor = f[7], m_subStance_eng = f[7], m_subStance_jpn = f[7], m_subStance_gan = f[7], m_subStance_bun = f[7] });
						break;
					case "notice":
						m_notices.Add(new CNotice { m_index = m_notices.Count + 1, m_title = f[1], m_subStance = f[2], m_regDate = DateTime.Now.ToString("yyyy-MM-dd") });
						break;
					case "firstbuy":
						m_firstBuyExtraPercent = byte.Parse(f[1]);
						break;
				}
			}
		}
	}

	public partial class Server
	{
		/// <summary>A party of friends (PartyInvite*): the leader is m_members[0].</summary>
		class FriendParty
		{
			public Guid m_guid = Guid.NewGuid();
			public readonly List<Hero> m_members = new List<Hero>();
			/// <summary>The stage the leader asked to start (PartyStartPopupReq) and who accepted it.</summary>
			public StageRoom m_start;
			public readonly HashSet<Hero> m_accepted = new HashSet<Hero>();
		}

		/// <summary>An auto-match room (PartyAutoMatch*): the leader is m_members[0].</summary>
		class AutoMatchRoom
		{
			public Guid m_guid = Guid.NewGuid();
			public int m_portal;
			public int m_stage;
			public Difficulty m_difficulty;
			public readonly List<Hero> m_members = new List<Hero>();
			public bool m_starting;
			public readonly HashSet<Hero> m_accepted = new HashSet<Hero>();
		}

		const int c_maxPartyMember = 4;
		readonly List<FriendParty> m_friendParties = new List<FriendParty>();
		readonly List<AutoMatchRoom> m_autoRooms = new List<AutoMatchRoom>();
		/// <summary>Lobby clients that asked for the auto-match room list's updates.</summary>
		readonly HashSet<HostID> m_autoRoomListeners = new HashSet<HostID>();
		/// <summary>Invited hero -> who invited it (party).</summary>
		readonly Dictionary<Hero, Hero> m_partyInvites = new Dictionary<Hero, Hero>();
		ushort m_nextTownGuid;

		/// <summary>Items a quest gives (GiveItem*, Reward*): into the bag by LobbyTrade's TradeGiveAndTell, the client told of each new item and grown stack.</summary>
		void GiveItems(HostID remote, Hero hero, int itemCode, int count)
		{
			if (!TradeGiveAndTell(remote, hero, itemCode, Math.Min(255, count)))
			{
				Error(remote, ERROR_CODE.ERROR_ITEM_NOT_EMPTY_SLOT);
			}
		}

		/// <summary>LobbyTrade changed what the hero wears: its stats change.</summary>
		partial void OnTradeEquipChanged(HostID remote, Hero hero)
		{
			m_lobbyProxy.StatNotify(remote, RmiContext.ReliableSend, hero.ComputeStat());
		}

		partial void StartLobbyTown()
		{
			NetServer.ClientLeaveDelegate previous = m_lobby.ClientLeaveHandler;
			m_lobby.ClientLeaveHandler = (host, info) =>
			{
				OnLobbyLeave(host);
				if (previous != null)
				{
					previous(host, info);
				}
			};

			LobbyC2S.Stub s = m_lobbyStub;
			s.RequestNextLogon = OnRequestNextLogon;
			s.StartGameReq = (remote, ctx) => Town(remote, hero => StartGame(remote, hero));
			s.ClientAliveSync = (remote, ctx, time) => Town(remote, hero => m_lobbyProxy.ServerTimeSyncNotify(remote, RmiContext.ReliableSend, Now()));
			s.ClientPauseSync = (remote, ctx, pause) => true;
			s.RequestAlive = (remote, ctx) => true;
			s.PurchaseLogReq = (remote, ctx, mac, price, currency) => true;
			s.UseLanguageReq = (remote, ctx, language) => Town(remote, hero => hero.m_language = language);
			s.Tutorial = (remote, ctx, data) => Town(remote, hero => hero.m_info.m_tutorial = new ByteArray(data.data));
			s.TutorialRewardReq = (remote, ctx, index) => Town(remote, hero => TutorialReward(remote, hero, index));
			s.UseCouponReq = (remote, ctx, code) => Town(remote, hero => UseCoupon(remote, hero, code));
			s.MarketReviewRewardReq = (remote, ctx) => Town(remote, hero => MarketReviewReward(remote, hero));
			s.CPIGiftReq = (remote, ctx, request) => Town(remote, hero => m_lobbyProxy.CPIGiftAck(remote, RmiContext.ReliableSend));
			s.NoticeReq = (remote, ctx) => Town(remote, hero => m_lobbyProxy.NoticeAck(remote, RmiContext.ReliableSend, Notices()));
			s.Chat = (remote, ctx, message) => Town(remote, hero => Chat(remote, hero, message));

			s.TownInfoReq = (remote, ctx) => Town(remote, hero => m_lobbyProxy.TownInfoAck(remote, RmiContext.ReliableSend, TownList(hero)));
			s.TownMigrationReq = (remote, ctx, town, channel) => Town(remote, hero => TownMigration(remote, hero, town));
			s.LobbyListReq = (remote, ctx) => Town(remote, hero => LobbyList(remote));
			s.LobbyMigrationReq = (remote, ctx, name) => Town(remote, hero => LobbyMigration(remote, name));
			s.CharacterMoveReq = (remote, ctx, pos, dir, action, time) => Town(remote, hero => Move(hero, pos, dir, action));
			s.CharacterActionChangeReq = (remote, ctx, action, pos, dir, time) => Town(remote, hero => ActionChange(hero, action, pos, dir));

			s.PortalInfoReq = (remote, ctx, portal) => Town(remote, hero => m_lobbyProxy.PortalInfoAck(remote, RmiContext.ReliableSend, Tables.Row<CPortalTableRow>(portal) != null ? ReturnType.eSuccess : ReturnType.eFail, Portal(hero, portal)));
			s.CreateStageReq = (remote, ctx, portal, stage) => Town(remote, hero => CreateStage(remote, hero, portal, stage));

			s.PartyInviteReq = (remote, ctx, target) => Town(remote, hero => PartyInvite(remote, hero, target));
			s.PartyInviteDecideReq = (remote, ctx, target, decide) => Town(remote, hero => PartyInviteDecide(remote, hero, target, decide));
			s.PartyLeaveReq = (remote, ctx, target) => Town(remote, hero => PartyLeave(remote, hero, target));
			s.PartyStartPopupReq = (remote, ctx, portal, stage) => Town(remote, hero => PartyStartPopup(remote, hero, portal, stage));
			s.PartyStartAcceptReq = (remote, ctx) => Town(remote, hero => PartyStartAccept(remote, hero));

			s.PartyAutoMatchAvailableStageReq = (remote, ctx) => Town(remote, hero => m_lobbyProxy.PartyAutoMatchAvailableStageAck(remote, RmiContext.ReliableSend, AvailableStages(hero)));
			s.PartyAutoMatchCreatePartyReq = (remote, ctx, portal, stage) => Town(remote, hero => AutoCreate(remote, hero, portal, stage));
			s.PartyAutoMatchPartyListReq = (remote, ctx) => Town(remote, hero => m_lobbyProxy.PartyAutoMatchPartyListAck(remote, RmiContext.ReliableSend, AutoRoomList()));
			s.PartyAutoMatchJoinPartyReq = (remote, ctx, guid) => Town(remote, hero => AutoJoin(remote, hero, m_autoRooms.Find(r => r.m_guid == guid)));
			s.PartyAutoMatchQuickJoinReq = (remote, ctx, portal, stage) => Town(remote, hero => AutoQuickJoin(remote, hero, portal, stage));
			s.PartyAutoMatchLeavePartyReq = (remote, ctx) => Town(remote, hero => AutoLeave(hero, true));
			s.PartyAutoMatchStartStageReq = (remote, ctx) => Town(remote, hero => AutoStartStage(remote, hero));
			s.PartyAutoMatchStartStageAck = (remote, ctx, accept) => Town(remote, hero => AutoStartAnswer(hero, accept));
			s.PartyAutoMatchPartyListBroadcastRegistReq = (remote, ctx) => Town(remote, hero =>
			{
				m_autoRoomListeners.Add(remote);
				m_lobbyProxy.PartyAutoMatchPartyListBroadcastRegistAck(remote, RmiContext.ReliableSend);
			});
			s.PartyAutoMatchPartyListBroadcastUnregistReq = (remote, ctx) => Town(remote, hero =>
			{
				m_autoRoomListeners.Remove(remote);
				m_lobbyProxy.PartyAutoMatchPartyListBroadcastUnregistAck(remote, RmiContext.ReliableSend);
			});

			s.QuestAcceptReq = (remote, ctx, quest) => Town(remote, hero => QuestAccept(remote, hero, quest));
			s.QuestGiveUpReq = (remote, ctx, quest) => Town(remote, hero => QuestGiveUp(remote, hero, quest));
			s.QuestCompleteReq = (remote, ctx, quest, select) => Town(remote, hero => QuestComplete(remote, hero, quest, select));
		}

		/// <summary>Runs a request of a logged-on lobby client; a client that has not logged on is told so.</summary>
		bool Town(HostID remote, Action<Hero> handle)
		{
			Hero hero;
			if (!m_lobbyHeroes.TryGetValue(remote, out hero))
			{
				m_lobbyProxy.NotifyUnauthedAccess(remote, RmiContext.ReliableSend);
				return true;
			}
			handle(hero);
			return true;
		}

		static long Now()
		{
			return PreciseCurrentTime.GetTimeMs();
		}

		/// <summary>The codes of a table in order (the first town).</summary>
		static List<int> SortedCodes<T>() where T : IRow, new()
		{
			List<int> codes = Tables.Codes<T>();
			codes.Sort();
			return codes;
		}

		/// <summary>
		/// A town's NPCs from the server's NPC list file: the town row's NpcListFileName below the data folder
		/// (Application.dataPath, else the nearest "data" folder above the program), ".txt" added when it has no extension. One
		/// NPC a line, "spawnObjectId generalTableId x y z angleY" (spaces, tabs or commas), '#' starts a comment.
		/// </summary>
		static List<NpcInfo> NpcFile(string name)
		{
			List<NpcInfo> list = new List<NpcInfo>();
			if (string.IsNullOrEmpty(name))
			{
				return list;
			}
			string rel = name.Replace('\\', '/').TrimStart('/');
			List<string> roots = new List<string> { Application.dataPath };
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				roots.Add(Path.Combine(dir.FullName, "data"));
			}
			string file = roots.ConvertAll(root => Path.Combine(root, rel)).Find(f => File.Exists(f) || File.Exists(f + ".txt"));
			if (file == null)
			{
				return list;
			}
			CultureInfo c = CultureInfo.InvariantCulture;
			foreach (string line in File.ReadAllLines(File.Exists(file) ? file : file + ".txt"))
			{
				string[] f = line.Split('#')[0].Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
				int spawner, general;
				float x, y, z, angle;
				if (f.Length >= 6 && int.TryParse(f[0], NumberStyles.Integer, c, out spawner) && int.TryParse(f[1], NumberStyles.Integer, c, out general)
					&& float.TryParse(f[2], NumberStyles.Float, c, out x) && float.TryParse(f[3], NumberStyles.Float, c, out y)
					&& float.TryParse(f[4], NumberStyles.Float, c, out z) && float.TryParse(f[5], NumberStyles.Float, c, out angle))
				{
					NpcInfo npc = new NpcInfo();
					npc.m_iSpawnerID = spawner;
					npc.m_iGeneralID = general;
					npc.m_vPos = new Vector3(x, y, z);
					npc.m_fAngleY = angle;
					list.Add(npc);
				}
			}
			return list;
		}

		HostID HostOf(Hero hero)
		{
			foreach (KeyValuePair<HostID, Hero> pair in m_lobbyHeroes)
			{
				if (pair.Value == hero)
				{
					return pair.Key;
				}
			}
			return HostID.HostID_None;
		}

		/// <summary>A hero logged on to the lobby, by name (any case).</summary>
		Hero OnlineHero(string name)
		{
			foreach (Hero hero in m_lobbyHeroes.Values)
			{
				if (name != null && string.Equals(hero.m_info.m_name, name, StringComparison.OrdinalIgnoreCase))
				{
					return hero;
				}
			}
			return null;
		}

		void Error(HostID remote, ERROR_CODE code)
		{
			m_lobbyProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)code);
		}

		// ---------------------------------------------------------------- log-on, start, leave

		/// <summary>
		/// The credential is the one the entry server handed the client (World.m_credentials), its account's m_selected is the
		/// hero. The town is the one the client asks for when the hero may enter it, else the hero's own, else the first town.
		/// </summary>
		bool OnRequestNextLogon(HostID remote, RmiContext ctx, Guid credential, int townIndex, byte channel)
		{
			Account account;
			if (!m_world.m_credentials.TryGetValue(credential, out account) || account.m_selected == null)
			{
				m_lobbyProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected);
				return true;
			}
			Hero hero = account.m_selected;
			HostID old = HostOf(hero);
			if (old != HostID.HostID_None && old != remote)
			{
				OnLobbyLeave(old);
				m_lobbyHeroes.Remove(old);
				m_lobby.CloseConnection(old);
			}
			hero.m_account = account;
			hero.m_info.m_name = hero.m_info.m_name ?? string.Empty;
			hero.m_info.m_premiumRemainTime = hero.m_info.m_premiumRemainTime ?? string.Empty;
			int town = CanEnterTown(hero, townIndex) ? townIndex : CanEnterTown(hero, hero.m_info.m_iTownIndex) ? hero.m_info.m_iTownIndex : FirstTown();
			if (town != hero.m_info.m_iTownIndex || hero.m_info.m_vPos == Vector3.zero)
			{
				hero.m_info.m_vPos = StartPos(town);
			}
			hero.m_info.m_iTownIndex = town;
			int channels = m_world.m_channels.Length;
			hero.m_channel = channel >= 1 && channel <= channels ? channel : hero.m_channel >= 1 && hero.m_channel <= channels ? hero.m_channel : 1;
			hero.m_inTown = false;
			hero.m_twGuid = NextTownGuid();
			m_lobbyHeroes[remote] = hero;

			int remain;
			hero.ChargedPvpTickets(out remain);
			m_lobbyProxy.NotifyNextLogonSuccess(remote, RmiContext.ReliableSend, account.m_gamerGuid, hero.m_info, hero.m_twGuid);
			m_lobbyProxy.StatNotify(remote, RmiContext.ReliableSend, hero.ComputeStat());
			m_lobbyProxy.ServerTimeSyncNotify(remote, RmiContext.ReliableSend, Now());
			m_lobbyProxy.QuestListNotify(remote, RmiContext.ReliableSend, QuestList(hero));
			m_lobbyProxy.QuestCompleteListNotify(remote, RmiContext.ReliableSend, CompleteList(hero));
			m_lobbyProxy.ClearStageListNotify(remote, RmiContext.ReliableSend, ClearStageList(hero));
			m_lobbyProxy.TownPortalInfoNotify(remote, RmiContext.ReliableSend, TownPortals(hero, town));
			m_lobbyProxy.NpcListNotify(remote, RmiContext.ReliableSend, NpcList(town));
			m_lobbyProxy.PvpTicketNotify(remote, RmiContext.ReliableSend, hero.m_info.m_pvpTicket, remain);
			m_lobbyProxy.NoticeShoutListNotify(remote, RmiContext.ReliableSend, Shouts());
			if (m_world.m_events.Count > 0)
			{
				m_lobbyProxy.GameEventStartNotify(remote, RmiContext.ReliableSend, new List<CEventBonus>(m_world.m_events));
			}
			SendTradeState(remote, hero);
			FriendParty party = PartyOf(hero);
			if (party != null)
			{
				m_lobbyProxy.PartyInfoNotify(remote, RmiContext.ReliableSend, 1, PartyInfo(party));
			}
			return true;
		}

		ushort NextTownGuid()
		{
			do
			{
				m_nextTownGuid = (ushort)(m_nextTownGuid % 9999 + 1);
			}
			while (FindByTownGuid(m_nextTownGuid) != null);
			return m_nextTownGuid;
		}

		Hero FindByTownGuid(ushort guid)
		{
			foreach (Hero hero in m_lobbyHeroes.Values)
			{
				if (hero.m_twGuid == guid)
				{
					return hero;
				}
			}
			return null;
		}

		/// <summary>The town is loaded: the hero appears to the others of its town and channel, and they to it.</summary>
		void StartGame(HostID remote, Hero hero)
		{
			m_lobbyProxy.StartGameAck(remote, RmiContext.ReliableSend, Now());
			if (hero.m_inTown)
			{
				return;
			}
			hero.m_inTown = true;
			foreach (KeyValuePair<HostID, Hero> mate in TownMates(hero))
			{
				m_lobbyProxy.OtherCharEnterVisualRangeNotify(remote, RmiContext.ReliableSend, OtherInfo(mate.Value), mate.Value.m_info.m_vPos, mate.Value.m_fDir, mate.Value.m_iAction);
				m_lobbyProxy.OtherCharEnterVisualRangeNotify(mate.Key, RmiContext.ReliableSend, OtherInfo(hero), hero.m_info.m_vPos, hero.m_fDir, hero.m_iAction);
			}
		}

		/// <summary>The heroes (and their lobby HostIDs) that see this one: started in the same town and channel.</summary>
		List<KeyValuePair<HostID, Hero>> TownMates(Hero hero)
		{
			List<KeyValuePair<HostID, Hero>> mates = new List<KeyValuePair<HostID, Hero>>();
			foreach (KeyValuePair<HostID, Hero> pair in m_lobbyHeroes)
			{
				Hero other = pair.Value;
				if (other != hero && other.m_inTown && other.m_info.m_iTownIndex == hero.m_info.m_iTownIndex && other.m_channel == hero.m_channel)
				{
					mates.Add(pair);
				}
			}
			return mates;
		}

		void LeaveTown(Hero hero)
		{
			if (!hero.m_inTown)
			{
				return;
			}
			foreach (KeyValuePair<HostID, Hero> mate in TownMates(hero))
			{
				m_lobbyProxy.OtherCharLeaveVisualRangeNotify(mate.Key, RmiContext.ReliableSend, hero.m_twGuid);
			}
			hero.m_inTown = false;
		}

		/// <summary>A lobby client went away (to a stage, another channel, the entry server, or for good).</summary>
		void OnLobbyLeave(HostID host)
		{
			Hero hero;
			m_autoRoomListeners.Remove(host);
			if (!m_lobbyHeroes.TryGetValue(host, out hero))
			{
				return;
			}
			LeaveTown(hero);
			m_partyInvites.Remove(hero);
			AutoLeave(hero, false);
			// A friend party outlives the connection (its member is offline until it logs on again), but a stage start it was
			// asked about goes on without it.
			FriendParty party = PartyOf(hero);
			if (party != null && party.m_start != null && !party.m_accepted.Contains(hero))
			{
				party.m_start.m_heroes.Remove(hero);
				PartyStartIfAccepted(party);
			}
		}

		COtherCharacterInfo OtherInfo(Hero hero)
		{
			COtherCharacterInfo info = new COtherCharacterInfo();
			info.m_kGuid = hero.m_twGuid;
			info.m_strName = hero.m_info.m_name;
			info.m_iClass = hero.m_info.m_type;
			info.m_iAvatarType = hero.m_info.m_avatar;
			info.m_iFaceType = hero.m_info.m_cFaceShape;
			info.m_iHairType = hero.m_info.m_hairShape;
			info.m_iHairColor = hero.m_info.m_hairColor;
			info.m_iWeapon = hero.m_info.m_weapon;
			info.m_iHp = hero.ComputeStat().m_finalStat.m_hp;
			info.m_btLevel = hero.m_info.m_level;
			info.m_premiumCode = hero.m_info.m_premiumCode;
			return info;
		}

		void Move(Hero hero, Vector3 pos, float dir, int action)
		{
			Vector3 prevPos = hero.m_info.m_vPos;
			float prevDir = hero.m_fDir;
			hero.m_info.m_vPos = pos;
			hero.m_fDir = dir;
			hero.m_iAction = action;
			if (!hero.m_inTown)
			{
				return;
			}
			foreach (KeyValuePair<HostID, Hero> mate in TownMates(hero))
			{
				m_lobbyProxy.OtherCharMoveNotify(mate.Key, RmiContext.UnreliableSend, hero.m_twGuid, pos, dir, prevPos, prevDir, action, Now());
			}
		}

		void ActionChange(Hero hero, int action, Vector3 pos, float dir)
		{
			hero.m_info.m_vPos = pos;
			hero.m_fDir = dir;
			hero.m_iAction = action;
			if (!hero.m_inTown)
			{
				return;
			}
			foreach (KeyValuePair<HostID, Hero> mate in TownMates(hero))
			{
				m_lobbyProxy.OtherCharActionChangeNotify(mate.Key, RmiContext.ReliableSend, hero.m_twGuid, action, pos, dir, Now());
			}
		}

		// ---------------------------------------------------------------- towns, channels, portals

		static int FirstTown()
		{
			List<int> towns = SortedCodes<CTownTableRow>();
			return towns.Count > 0 ? towns[0] : 0;
		}

		/// <summary>The level and stage conditions of a town, stage or quest: the level reached, and one of the condition stages cleared (0 = none).</summary>
		static bool Meets(Hero hero, int level, params int[] stages)
		{
			if (hero.m_info.m_level < level)
			{
				return false;
			}
			bool any = false;
			foreach (int stage in stages)
			{
				if (stage != 0)
				{
					any = true;
					if (hero.m_stageClears.ContainsKey(stage))
					{
						return true;
					}
				}
			}
			return !any;
		}

		static bool CanEnterTown(Hero hero, int town)
		{
			CTownTableRow row = town != 0 ? Tables.Row<CTownTableRow>(town) : null;
			return row != null && Meets(hero, row.getConditionLevel(), row.getConditionStageIndex(), row.getConditionStageIndex2(), row.getConditionStageIndex3(), row.getConditionStageIndex4());
		}

		static Vector3 StartPos(int town)
		{
			CTownTableRow row = Tables.Row<CTownTableRow>(town);
			return row != null ? new Vector3(row.getStartPosX1(), row.getStartPosY1(), row.getStartPosZ1()) : Vector3.zero;
		}

		/// <summary>Every town of the table (the client keeps 8), open when the hero meets its conditions.</summary>
		TownListInfo TownList(Hero hero)
		{
			TownListInfo list = new TownListInfo();
			foreach (int town in SortedCodes<CTownTableRow>())
			{
				if (list.m_listTownList.Count == 8)
				{
					break;
				}
				TownBriefInfo brief = new TownBriefInfo();
				brief.m_iTownIndex = town;
				brief.m_bActive = CanEnterTown(hero, town);
				list.m_listTownList.Add(brief);
			}
			list.m_iCount = list.m_listTownList.Count;
			return list;
		}

		void TownMigration(HostID remote, Hero hero, int town)
		{
			if (!CanEnterTown(hero, town))
			{
				Error(remote, ERROR_CODE.ERROR_MAP_CANNOT_MIGRATE_TOWN);
				return;
			}
			LeaveTown(hero);
			hero.m_info.m_iTownIndex = town;
			hero.m_info.m_vPos = StartPos(town);
			m_lobbyProxy.TownMigrationAck(remote, RmiContext.ReliableSend, town, hero.m_info.m_vPos);
			m_lobbyProxy.TownPortalInfoNotify(remote, RmiContext.ReliableSend, TownPortals(hero, town));
			m_lobbyProxy.NpcListNotify(remote, RmiContext.ReliableSend, NpcList(town));
		}

		void LobbyList(HostID remote)
		{
			m_lobbyProxy.LobbyList_Begin(remote, RmiContext.ReliableSend);
			for (int i = 0; i < m_world.m_channels.Length; ++i)
			{
				int count = 0;
				foreach (Hero hero in m_lobbyHeroes.Values)
				{
					count += hero.m_channel == i + 1 ? 1 : 0;
				}
				m_lobbyProxy.LobbyList_Add(remote, RmiContext.ReliableSend, m_world.m_channels[i], AddrOf(m_lobby), count);
			}
			m_lobbyProxy.LobbyList_End(remote, RmiContext.ReliableSend);
		}

		/// <summary>The client reconnects to the lobby it found in the list, with the slot given here as its channel.</summary>
		void LobbyMigration(HostID remote, string name)
		{
			int slot = Array.IndexOf(m_world.m_channels, name) + 1;
			if (slot == 0)
			{
				Error(remote, ERROR_CODE.ERROR_NO_LOBBY_SERVER);
				return;
			}
			m_lobbyProxy.LobbyMigrationAck(remote, RmiContext.ReliableSend, slot);
		}

		/// <summary>The town's first three portals, each open when one of its stages is open to the hero.</summary>
		TownPortal TownPortals(Hero hero, int town)
		{
			TownPortal portals = new TownPortal();
			portals.m_iTownIndex = town;
			CTownTableRow row = Tables.Row<CTownTableRow>(town);
			int[] codes = row != null ? new[] { row.getPortalIndex1(), row.getPortalIndex2(), row.getPortalIndex3() } : new int[3];
			for (int i = 0; i < 3; ++i)
			{
				PortalActive portal = new PortalActive();
				portal.m_iPortalIndex = codes[i];
				foreach (PortalStage stage in PortalStages(codes[i]))
				{
					portal.m_bActive |= StageOpen(hero, stage.m_stage);
				}
				portals.m_aPortalInfo[i] = portal;
			}
			return portals;
		}

		struct PortalStage
		{
			public int m_stage;
			public Difficulty m_difficulty;
			public int m_slot;
		}

		static readonly string[] s_difficultyNames = { "Easy", "Normal", "Hard", "Hell" };

		/// <summary>The stages of a portal row (StageIndex<Difficulty><1..10>) that are in the stage table.</summary>
		static List<PortalStage> PortalStages(int portal)
		{
			List<PortalStage> stages = new List<PortalStage>();
			CPortalTableRow row = portal != 0 ? Tables.Row<CPortalTableRow>(portal) : null;
			if (row == null)
			{
				return stages;
			}
			for (int d = 0; d < s_difficultyNames.Length; ++d)
			{
				for (int n = 1; n <= 10; ++n)
				{
					int stage = (int)typeof(CPortalTableRow).GetMethod("getStageIndex" + s_difficultyNames[d] + n).Invoke(row, null);
					if (stage != 0 && Tables.Row<CStageTableRow>(stage) != null)
					{
						PortalStage entry = new PortalStage();
						entry.m_stage = stage;
						entry.m_difficulty = (Difficulty)(d + 1);
						entry.m_slot = n;
						stages.Add(entry);
					}
				}
			}
			return stages;
		}

		static bool StageOpen(Hero hero, int stage)
		{
			CStageTableRow row = Tables.Row<CStageTableRow>(stage);
			return row != null && Meets(hero, row.getConditionLevel(), row.getConditionStageIndex(), row.getConditionStageIndex2(), row.getConditionStageIndex3(), row.getConditionStageIndex4());
		}

		/// <summary>The portal's stages, 6 per difficulty in the 24 places the client reads (slot n of Easy, Normal, Hard, Hell).</summary>
		PortalInfo Portal(Hero hero, int portal)
		{
			PortalInfo info = new PortalInfo();
			info.m_iPortalIndex = portal;
			CPortalTableRow row = Tables.Row<CPortalTableRow>(portal);
			info.m_strPortalName = row != null ? row.getPortalName() ?? string.Empty : string.Empty;
			for (int i = 0; i < info.m_aStageInfo.Length; ++i)
			{
				info.m_aStageInfo[i] = new StageBriefInfo();
				info.m_aStageInfo[i].m_eDifficulty = (Difficulty)(i % 4 + 1);
			}
			foreach (PortalStage stage in PortalStages(portal))
			{
				int place = (stage.m_slot - 1) * 4 + (int)stage.m_difficulty - 1;
				if (stage.m_slot <= 6)
				{
					info.m_aStageInfo[place].m_iStageIndex = stage.m_stage;
					info.m_aStageInfo[place].m_bActive = StageOpen(hero, stage.m_stage);
				}
			}
			return info;
		}

		/// <summary>A stage room on the battle server for the heroes: the battle server finds it in World.m_stages by its guid.</summary>
		StageRoom NewStage(Hero hero, int stage, Difficulty difficulty, bool party, IEnumerable<Hero> heroes)
		{
			CStageTableRow row = Tables.Row<CStageTableRow>(stage);
			StageRoom room = new StageRoom();
			room.m_info.m_kStageGuid = Guid.NewGuid();
			room.m_info.m_iStageIndex = stage;
			room.m_info.m_strStageName = row != null ? row.getStageName() ?? string.Empty : string.Empty;
			room.m_info.m_eDifficulty = difficulty;
			room.m_info.m_bParty = party;
			room.m_info.m_kServerAddr = AddrOf(m_battle);
			room.m_info.m_iTownIndex = hero.m_info.m_iTownIndex;
			room.m_heroes.AddRange(heroes);
			m_world.m_stages[room.m_info.m_kStageGuid] = room;
			return room;
		}

		static StageInfo NoStage()
		{
			StageInfo info = new StageInfo();
			info.m_strStageName = string.Empty;
			info.m_kServerAddr = new NamedAddrPort();
			return info;
		}

		bool FindPortalStage(Hero hero, int portal, int stage, out PortalStage found)
		{
			foreach (PortalStage entry in PortalStages(portal))
			{
				if (entry.m_stage == stage && StageOpen(hero, stage))
				{
					found = entry;
					return true;
				}
			}
			found = new PortalStage();
			return false;
		}

		void CreateStage(HostID remote, Hero hero, int portal, int stage)
		{
			PortalStage entry;
			if (!FindPortalStage(hero, portal, stage, out entry))
			{
				m_lobbyProxy.CreateStageAck(remote, RmiContext.ReliableSend, ReturnType.eFail, NoStage());
				return;
			}
			StageRoom room = NewStage(hero, stage, entry.m_difficulty, false, new[] { hero });
			m_lobbyProxy.CreateStageAck(remote, RmiContext.ReliableSend, ReturnType.eSuccess, room.m_info);
		}

		/// <summary>NPCs of the town from the server's NPC list file named in the town table (NpcListFileName), see NpcFile.</summary>
		static NpcInfoChunk NpcList(int town)
		{
			NpcInfoChunk chunk = new NpcInfoChunk();
			CTownTableRow row = Tables.Row<CTownTableRow>(town);
			if (row != null)
			{
				chunk.m_listNpc.AddRange(NpcFile(row.getNpcListFileName()));
			}
			chunk.m_btCount = (byte)chunk.m_listNpc.Count;
			return chunk;
		}

		// ---------------------------------------------------------------- chat, notices, events, rewards

		/// <summary>Whisper to its target (and back to the sender); party chat to the party; shout (for the loudspeaker's price) and trade to every lobby hero; the rest to the town.</summary>
		void Chat(HostID remote, Hero hero, Chatting message)
		{
			message.m_sender = hero.m_info.m_name;
			message.m_receiver = message.m_receiver ?? string.Empty;
			message.m_message = message.m_message ?? string.Empty;
			List<HostID> to = new List<HostID>();
			switch ((CHATTING_TYPE)message.m_chatType)
			{
				case CHATTING_TYPE.CHATTING_TYPE_WHISPER:
					Hero target = OnlineHero(message.m_receiver);
					if (target == null)
					{
						Error(remote, ERROR_CODE.ERROR_SEARCH_NOT_FOUND_USER);
						return;
					}
					message.m_receiver = target.m_info.m_name;
					to.Add(HostOf(target));
					if (target != hero)
					{
						to.Add(remote);
					}
					break;
				case CHATTING_TYPE.CHATTING_TYPE_PARTY:
					FriendParty party = PartyOf(hero);
					AutoMatchRoom room = AutoRoomOf(hero);
					foreach (Hero member in party != null ? party.m_members : room != null ? room.m_members : new List<Hero> { hero })
					{
						HostID host = HostOf(member);
						if (host != HostID.HostID_None)
						{
							to.Add(host);
						}
					}
					break;
				case CHATTING_TYPE.CHATTING_TYPE_LOUD:
					// the loudspeaker's price, the shop row the chat box asks (390000405)
					int gold, dia;
					CShopTableRow loudspeaker = TradeRules.Shop(390000405);
					TradeRules.Price(loudspeaker, loudspeaker.getPrice(), out gold, out dia);
					if (!TradePay(remote, hero, gold, dia))
					{
						return;
					}
					goto case CHATTING_TYPE.CHATTING_TYPE_TRADE;
				case CHATTING_TYPE.CHATTING_TYPE_TRADE:
					to.AddRange(m_lobbyHeroes.Keys);
					break;
				case CHATTING_TYPE.CHATTING_TYPE_CHEAT:
					// the console's item cheat (CTableManager.excuteCheatItem): "item <code> <count>"; its exp cheat (LobbyClient.ExpUp): "exp <amount>"
					string[] cheat = message.m_message.Split(' ');
					int code, count;
					if (cheat.Length == 3 && cheat[0] == "item" && int.TryParse(cheat[1], out code) && int.TryParse(cheat[2], out count) && Tables.Row<CItemTableRow>(code) != null)
					{
						GiveItems(remote, hero, code, count);
					}
					else if (cheat.Length == 2 && cheat[0] == "exp" && int.TryParse(cheat[1], out count))
					{
						GrantExp(remote, hero, count);
					}
					return;
				default:
					to.Add(remote);
					foreach (KeyValuePair<HostID, Hero> mate in TownMates(hero))
					{
						to.Add(mate.Key);
					}
					break;
			}
			foreach (HostID host in to)
			{
				m_lobbyProxy.Chat(host, RmiContext.ReliableSend, message);
			}
		}

		CChunkNotice Notices()
		{
			CChunkNotice chunk = new CChunkNotice();
			chunk.m_noticeList.AddRange(m_world.m_notices);
			chunk.m_count = (byte)chunk.m_noticeList.Count;
			return chunk;
		}

		CChunkNoticeShout Shouts()
		{
			CChunkNoticeShout chunk = new CChunkNoticeShout();
			chunk.m_noticeShoutList.AddRange(m_world.m_shouts);
			chunk.m_count = (byte)chunk.m_noticeShoutList.Count;
			return chunk;
		}

		void TutorialReward(HostID remote, Hero hero, int index)
		{
			if (!hero.m_rewardedTutorials.Add(index))
			{
				Error(remote, ERROR_CODE.ERROR_ALREADY_RECV_TUTORIAL_REWARD);
				return;
			}
			hero.m_info.m_money += m_world.m_tutorialRewardGold;
			m_lobbyProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
			m_lobbyProxy.TutorialRewardAck(remote, RmiContext.ReliableSend);
		}

		void UseCoupon(HostID remote, Hero hero, string code)
		{
			string key = (code ?? string.Empty).Trim().ToUpperInvariant();
			int gold;
			if (!m_world.m_coupons.TryGetValue(key, out gold))
			{
				Error(remote, ERROR_CODE.ERROR_NOT_EXIST_COUPON);
				return;
			}
			if (!hero.m_usedCoupons.Add(key))
			{
				Error(remote, ERROR_CODE.ERROR_COUPON_ALREADY_USED);
				return;
			}
			hero.m_info.m_money += gold;
			m_lobbyProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
			m_lobbyProxy.UseCouponAck(remote, RmiContext.ReliableSend);
		}

		void MarketReviewReward(HostID remote, Hero hero)
		{
			if (hero.m_reviewRewarded)
			{
				return;
			}
			hero.m_reviewRewarded = true;
			hero.m_info.m_diamond += m_world.m_reviewRewardDiamond;
			m_lobbyProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
		}

		/// <summary>Experience (cumulative, as the client counts it) and the level-ups it gives by the level-up table (code 101000000 + level): one skill point a level.</summary>
		void GrantExp(HostID remote, Hero hero, int exp)
		{
			if (exp <= 0)
			{
				return;
			}
			hero.m_info.m_exp += exp;
			m_lobbyProxy.AcquireExpNotify(remote, RmiContext.ReliableSend, hero.m_info.m_exp);
			bool up = false;
			while (hero.m_info.m_level < 255)
			{
				CLevelupExpTableRow row = Tables.Row<CLevelupExpTableRow>(101000000 + hero.m_info.m_level);
				if (row == null || row.getLevelupExp() <= 0 || hero.m_info.m_exp < row.getLevelupExp())
				{
					break;
				}
				hero.m_info.m_level++;
				hero.m_info.m_sp = (short)(hero.m_info.m_sp + 1);
				up = true;
			}
			if (up)
			{
				m_lobbyProxy.StatNotify(remote, RmiContext.ReliableSend, hero.ComputeStat());
				m_lobbyProxy.LevelUpNotify(remote, RmiContext.ReliableSend, hero.m_info.m_level, (byte)Math.Min(255, (int)hero.m_info.m_sp));
			}
		}

		// ---------------------------------------------------------------- quests

		static CChunkQuest QuestList(Hero hero)
		{
			CChunkQuest chunk = new CChunkQuest();
			chunk.m_questList.AddRange(hero.m_quests);
			chunk.m_count = (byte)chunk.m_questList.Count;
			return chunk;
		}

		static CChunkQuestComplete CompleteList(Hero hero)
		{
			CChunkQuestComplete chunk = new CChunkQuestComplete();
			foreach (int code in hero.m_completedQuests)
			{
				CQuestComplete complete = new CQuestComplete();
				complete.m_questCode = code;
				chunk.m_questCompleteList.Add(complete);
			}
			chunk.m_count = (byte)chunk.m_questCompleteList.Count;
			return chunk;
		}

		static CChunkClearStage ClearStageList(Hero hero)
		{
			CChunkClearStage chunk = new CChunkClearStage();
			chunk.m_clearStageList.AddRange(hero.m_stageClears.Keys);
			chunk.m_clearStageList.Sort();
			chunk.m_count = (short)chunk.m_clearStageList.Count;
			return chunk;
		}

		static int RowInt(IRow row, string key)
		{
			int value;
			return row.getDataByKey(key, out value) ? value : 0;
		}

		void QuestAccept(HostID remote, Hero hero, int code)
		{
			CQuestTableRow row = Tables.Row<CQuestTableRow>(code);
			int job = hero.m_info.m_type / 10;
			int previous = row == null ? 0 : row.getPreviousQuestJob() ? RowInt(row, "PreviousQuestJob" + job) : row.getPreviousQuestCommon();
			ERROR_CODE error = ERROR_CODE.ERROR_NETWORK_DEFAULT;
			if (row == null || (row.getConditionJob() != 0 && row.getConditionJob() / 10 != job))
			{
				error = ERROR_CODE.ERROR_QUEST_CODE_ERROR;
			}
			else if (hero.m_quests.Exists(q => q.m_questCode == code))
			{
				error = ERROR_CODE.ERROR_QUEST_ALREADY_PROGRESS;
			}
			else if (hero.m_completedQuests.Contains(code) && !row.getRepeat())
			{
				error = ERROR_CODE.ERROR_QUEST_ALREADY_COMPLETE;
			}
			else if (hero.m_info.m_level < row.getConditionLevel())
			{
				error = ERROR_CODE.ERROR_QUEST_ACCEPT_MIN_LEVEL_FAIL;
			}
			else if (previous != 0 && !hero.m_completedQuests.Contains(previous))
			{
				error = ERROR_CODE.ERROR_QUEST_PREVIOUS_INDEX_NOT_CLEAR;
			}
			else if (!Meets(hero, 0, row.getPreviousStage(), row.getPreviousStage2(), row.getPreviousStage3(), row.getPreviousStage4()))
			{
				error = ERROR_CODE.ERROR_QUEST_NOT_CLEAR_PREVIOUS_STAGE;
			}
			if (error != ERROR_CODE.ERROR_NETWORK_DEFAULT)
			{
				Error(remote, error);
				return;
			}
			CQuest quest = new CQuest();
			quest.m_questCode = code;
			quest.m_questState = (byte)(QuestDone(row, quest, false) ? 2 : 1);
			hero.m_quests.Add(quest);
			if (row.getGiveItem1() != 0)
			{
				GiveItems(remote, hero, row.getGiveItem1(), Math.Max(1, row.getGiveItem1_Count()));
			}
			if (row.getGiveItem2() != 0)
			{
				GiveItems(remote, hero, row.getGiveItem2(), Math.Max(1, row.getGiveItem2_Count()));
			}
			m_lobbyProxy.QuestAcceptAck(remote, RmiContext.ReliableSend, quest);
		}

		/// <summary>Done when both monster counts are reached and, for a stage-clear quest, its stage was cleared now.</summary>
		static bool QuestDone(CQuestTableRow row, CQuest quest, bool stageCleared)
		{
			return quest.m_target1Count >= row.getTarget1_Count() && quest.m_target2Count >= row.getTarget2_Count() && (!row.getStageClear() || stageCleared);
		}

		void QuestGiveUp(HostID remote, Hero hero, int code)
		{
			if (hero.m_quests.RemoveAll(q => q.m_questCode == code) == 0)
			{
				Error(remote, ERROR_CODE.ERROR_QUEST_NOT_PROGRESS);
				return;
			}
			m_lobbyProxy.QuestGiveUpAck(remote, RmiContext.ReliableSend, code);
		}

		/// <summary>Reports a done quest: its rewards (exp, gold, diamonds, items, the chosen item of the hero's job), then QuestCompleteAck.</summary>
		void QuestComplete(HostID remote, Hero hero, int code, int selectItem)
		{
			CQuest quest = hero.m_quests.Find(q => q.m_questCode == code);
			CQuestTableRow row = Tables.Row<CQuestTableRow>(code);
			if (quest == null || row == null)
			{
				Error(remote, ERROR_CODE.ERROR_QUEST_NOT_PROGRESS);
				return;
			}
			if (quest.m_questState != 2)
			{
				Error(remote, ERROR_CODE.ERROR_QUEST_NOT_COMPLETE_STATE);
				return;
			}
			int selectCount = 0;
			if (selectItem != 0)
			{
				for (int i = 1; i <= 4 && selectCount == 0; ++i)
				{
					string key = string.Format("RewardItemSelectiveJob{0}_{1}", hero.m_info.m_type / 10, i);
					selectCount = RowInt(row, key) == selectItem ? RowInt(row, key + "_Count") : 0;
				}
				if (selectCount == 0)
				{
					Error(remote, ERROR_CODE.ERROR_QUEST_SELECT_REWARDITEM_NOT_MATCH);
					return;
				}
			}
			hero.m_quests.Remove(quest);
			if (!hero.m_completedQuests.Contains(code))
			{
				hero.m_completedQuests.Add(code);
			}
			m_lobbyProxy.QuestCompleteAck(remote, RmiContext.ReliableSend, code);
			if (row.getRewardGold() != 0)
			{
				hero.m_info.m_money += row.getRewardGold();
				m_lobbyProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
			}
			if (row.getRewardDia() != 0)
			{
				hero.m_info.m_diamond += row.getRewardDia();
				m_lobbyProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
			}
			if (row.getRewardItem1() != 0)
			{
				GiveItems(remote, hero, row.getRewardItem1(), Math.Max(1, row.getRewardItem1_Count()));
			}
			if (row.getRewardItem2() != 0)
			{
				GiveItems(remote, hero, row.getRewardItem2(), Math.Max(1, row.getRewardItem2_Count()));
			}
			if (selectCount != 0)
			{
				GiveItems(remote, hero, selectItem, selectCount);
			}
			GrantExp(remote, hero, row.getRewardExp());
		}

		/// <summary>
		/// For the battle server: the hero killed a monster (its general table code) in the stage (stage table code). Each quest
		/// in progress that has that monster as a kill target of that stage counts one more (done when both counts are reached,
		/// unless it also needs the stage cleared). Returns the quests that changed, for the battle server to send in its own
		/// QuestProgressNotify (the client is on the battle server then).
		/// </summary>
		internal List<CQuest> OnMonsterKilled(Hero hero, int stageIndex, int monsterCode)
		{
			List<CQuest> changed = new List<CQuest>();
			foreach (CQuest quest in hero.m_quests)
			{
				CQuestTableRow row = Tables.Row<CQuestTableRow>(quest.m_questCode);
				if (row == null || quest.m_questState != 1 || monsterCode == 0)
				{
					continue;
				}
				for (int n = 1; n <= 4; ++n)
				{
					if (RowInt(row, "TargetStage" + n) != stageIndex)
					{
						continue;
					}
					bool counted = false;
					if (RowInt(row, "TargetMonster1_Stage" + n) == monsterCode && quest.m_target1Count < row.getTarget1_Count())
					{
						quest.m_target1Count++;
						counted = true;
					}
					else if (RowInt(row, "TargetMonster2_Stage" + n) == monsterCode && quest.m_target2Count < row.getTarget2_Count())
					{
						quest.m_target2Count++;
						counted = true;
					}
					if (counted)
					{
						if (QuestDone(row, quest, false))
						{
							quest.m_questState = 2;
						}
						changed.Add(quest);
						break;
					}
				}
			}
			return changed;
		}

		/// <summary>
		/// For the battle server, once the clear is in hero.m_stageClears (the hero's cleared stages, which the lobby sends in
		/// ClearStageListNotify and checks town, stage and quest conditions against): the stage-clear quests of that stage whose
		/// kill counts are reached are done. Returns the quests that changed, as above.
		/// </summary>
		internal List<CQuest> OnStageCleared(Hero hero, int stageIndex)
		{
			List<CQuest> changed = new List<CQuest>();
			foreach (CQuest quest in hero.m_quests)
			{
				CQuestTableRow row = Tables.Row<CQuestTableRow>(quest.m_questCode);
				if (row == null || quest.m_questState != 1 || !row.getStageClear())
				{
					continue;
				}
				for (int n = 1; n <= 4; ++n)
				{
					if (RowInt(row, "TargetStage" + n) == stageIndex && QuestDone(row, quest, true))
					{
						quest.m_questState = 2;
						changed.Add(quest);
						break;
					}
				}
			}
			return changed;
		}

		// ---------------------------------------------------------------- friend party

		FriendParty PartyOf(Hero hero)
		{
			return m_friendParties.Find(p => p.m_members.Contains(hero));
		}

		CPartyMember PartyMember(Hero hero, bool leader)
		{
			bool online = HostOf(hero) != HostID.HostID_None;
			CPartyMember member = new CPartyMember();
			member.m_leader = (byte)(leader ? 1 : 0);
			member.m_name = hero.m_info.m_name;
			member.m_state = (byte)(online ? 1 : 0);
			member.m_job = (byte)hero.m_info.m_type;
			member.m_level = hero.m_info.m_level;
			member.m_avatar = hero.m_info.m_avatar;
			member.m_hairShape = hero.m_info.m_hairShape;
			member.m_hairColor = hero.m_info.m_hairColor;
			member.m_faceShape = hero.m_info.m_cFaceShape;
			return member;
		}

		CPartyInfo PartyInfo(FriendParty party)
		{
			CPartyInfo info = new CPartyInfo();
			info.m_guid = party.m_guid;
			for (int i = 0; i < party.m_members.Count; ++i)
			{
				info.m_members.Add(PartyMember(party.m_members[i], i == 0));
			}
			return info;
		}

		/// <summary>Sends to each party member logged on to the lobby.</summary>
		void ToParty(FriendParty party, Action<HostID, Hero> send)
		{
			foreach (Hero member in party.m_members.ToArray())
			{
				HostID host = HostOf(member);
				if (host != HostID.HostID_None)
				{
					send(host, member);
				}
			}
		}

		void PartyInvite(HostID remote, Hero hero, string name)
		{
			Hero target = OnlineHero(name);
			FriendParty party = PartyOf(hero);
			if (target == null || target == hero)
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_CHARACTER_NOT_FOUND);
				return;
			}
			if (PartyOf(target) != null)
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_ALREADY_JOINED_PARTY);
				return;
			}
			if (party != null && (party.m_members[0] != hero || party.m_members.Count >= c_maxPartyMember))
			{
				Error(remote, party.m_members[0] != hero ? ERROR_CODE.ERROR_PARTY_YOU_ARE_NOT_LEADER : ERROR_CODE.ERROR_PARTY_MEMBER_FULL);
				return;
			}
			m_partyInvites[target] = hero;
			m_lobbyProxy.PartyInviteAck(remote, RmiContext.ReliableSend);
			m_lobbyProxy.PartyInviteNotify(HostOf(target), RmiContext.ReliableSend, hero.m_info.m_name);
		}

		/// <summary>Accepting joins (or makes) the inviter's party: the joiner gets the whole party, the others the new member.</summary>
		void PartyInviteDecide(HostID remote, Hero hero, string name, byte decide)
		{
			Hero inviter;
			m_lobbyProxy.PartyInviteDecideAck(remote, RmiContext.ReliableSend);
			if (!m_partyInvites.TryGetValue(hero, out inviter) || !string.Equals(inviter.m_info.m_name, name, StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			m_partyInvites.Remove(hero);
			if (decide != 1)
			{
				return;
			}
			FriendParty party = PartyOf(inviter);
			if (PartyOf(hero) != null || HostOf(inviter) == HostID.HostID_None || (party != null && party.m_members.Count >= c_maxPartyMember))
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_CANNOT_JOIN_PARTY);
				return;
			}
			bool created = party == null;
			if (created)
			{
				party = new FriendParty();
				party.m_members.Add(inviter);
				m_friendParties.Add(party);
			}
			party.m_members.Add(hero);
			CPartyInfo info = PartyInfo(party);
			CPartyMember joiner = PartyMember(hero, false);
			ToParty(party, (host, member) =>
			{
				if (member == hero || (created && member == inviter))
				{
					m_lobbyProxy.PartyInfoNotify(host, RmiContext.ReliableSend, 1, info);
				}
				else
				{
					m_lobbyProxy.PartyAddNotify(host, RmiContext.ReliableSend, joiner);
				}
			});
		}

		/// <summary>Leaving (target = oneself) or, for the leader, putting a member out.</summary>
		void PartyLeave(HostID remote, Hero hero, string name)
		{
			FriendParty party = PartyOf(hero);
			Hero target = party != null ? party.m_members.Find(m => string.Equals(m.m_info.m_name, name, StringComparison.OrdinalIgnoreCase)) : null;
			if (target == null || (target != hero && party.m_members[0] != hero))
			{
				Error(remote, target == null ? ERROR_CODE.ERROR_PARTY_MEMBER_NOT_FOUND : ERROR_CODE.ERROR_PARTY_YOU_ARE_NOT_LEADER);
				return;
			}
			m_lobbyProxy.PartyLeaveAck(remote, RmiContext.ReliableSend);
			RemoveFromParty(party, target);
		}

		void RemoveFromParty(FriendParty party, Hero hero)
		{
			bool leader = party.m_members[0] == hero;
			ToParty(party, (host, member) => m_lobbyProxy.PartyDelNotify(host, RmiContext.ReliableSend, hero.m_info.m_name));
			party.m_members.Remove(hero);
			party.m_accepted.Remove(hero);
			if (party.m_start != null)
			{
				party.m_start.m_heroes.Remove(hero);
			}
			if (party.m_members.Count < 2)
			{
				ToParty(party, (host, member) => m_lobbyProxy.PartyDestroyNotify(host, RmiContext.ReliableSend));
				if (party.m_start != null)
				{
					m_world.m_stages.Remove(party.m_start.m_info.m_kStageGuid);
				}
				m_friendParties.Remove(party);
				return;
			}
			if (leader)
			{
				ToParty(party, (host, member) => m_lobbyProxy.PartyLeaderChangeNotify(host, RmiContext.ReliableSend, party.m_members[0].m_info.m_name));
			}
			PartyStartIfAccepted(party);
		}

		/// <summary>The leader picks a stage: it is made for the whole party and each member is asked (the leader waits).</summary>
		void PartyStartPopup(HostID remote, Hero hero, int portal, int stage)
		{
			FriendParty party = PartyOf(hero);
			PortalStage entry;
			if (party == null || party.m_members[0] != hero)
			{
				Error(remote, party == null ? ERROR_CODE.ERROR_PARTY_NOT_FOUND : ERROR_CODE.ERROR_PARTY_YOU_ARE_NOT_LEADER);
				return;
			}
			if (!FindPortalStage(hero, portal, stage, out entry))
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_CANNOT_CREATE_PARTY_STAGE);
				return;
			}
			List<Hero> members = party.m_members.FindAll(m => HostOf(m) != HostID.HostID_None);
			party.m_start = NewStage(hero, stage, entry.m_difficulty, true, members);
			party.m_accepted.Clear();
			party.m_accepted.Add(hero);
			m_lobbyProxy.PartyStartPopupAck(remote, RmiContext.ReliableSend);
			StageInfo info = party.m_start.m_info;
			ToParty(party, (host, member) => m_lobbyProxy.PartyStartPopupNotify(host, RmiContext.ReliableSend, (byte)(member == hero ? 1 : 0), info));
		}

		void PartyStartAccept(HostID remote, Hero hero)
		{
			FriendParty party = PartyOf(hero);
			m_lobbyProxy.PartyStartAcceptAck(remote, RmiContext.ReliableSend);
			if (party != null && party.m_start != null)
			{
				party.m_accepted.Add(hero);
				PartyStartIfAccepted(party);
			}
		}

		/// <summary>When every member of the starting stage accepted, they all get CreateStageAck and go to the battle server.</summary>
		void PartyStartIfAccepted(FriendParty party)
		{
			StageRoom room = party.m_start;
			if (room == null || !room.m_heroes.TrueForAll(h => party.m_accepted.Contains(h)))
			{
				return;
			}
			party.m_start = null;
			party.m_accepted.Clear();
			foreach (Hero member in room.m_heroes)
			{
				HostID host = HostOf(member);
				if (host != HostID.HostID_None)
				{
					m_lobbyProxy.CreateStageAck(host, RmiContext.ReliableSend, ReturnType.eSuccess, room.m_info);
				}
			}
		}

		// ---------------------------------------------------------------- auto-match party

		AutoMatchRoom AutoRoomOf(Hero hero)
		{
			return m_autoRooms.Find(r => r.m_members.Contains(hero));
		}

		/// <summary>Every stage of every town's portals the hero may enter.</summary>
		PartyStageList AvailableStages(Hero hero)
		{
			PartyStageList list = new PartyStageList();
			HashSet<int> portals = new HashSet<int>();
			foreach (int town in SortedCodes<CTownTableRow>())
			{
				CTownTableRow row = Tables.Row<CTownTableRow>(town);
				foreach (int portal in new[] { row.getPortalIndex1(), row.getPortalIndex2(), row.getPortalIndex3(), row.getPortalIndex4(), row.getPortalIndex5() })
				{
					if (portal == 0 || !portals.Add(portal))
					{
						continue;
					}
					foreach (PortalStage stage in PortalStages(portal))
					{
						if (StageOpen(hero, stage.m_stage))
						{
							PartyStageBriefInfo brief = new PartyStageBriefInfo();
							brief.m_iPortalIndex = portal;
							brief.m_iStageIndex = stage.m_stage;
							brief.m_btDifficulty = (byte)stage.m_difficulty;
							list.m_listStageList.Add(brief);
						}
					}
				}
			}
			list.m_iCount = list.m_listStageList.Count;
			return list;
		}

		static AutoMatchRoomInfo AutoRoomInfo(AutoMatchRoom room)
		{
			AutoMatchRoomInfo info = new AutoMatchRoomInfo();
			CStageTableRow row = Tables.Row<CStageTableRow>(room.m_stage);
			info.m_kGuid = room.m_guid;
			info.m_iStageIndex = room.m_stage;
			info.m_strStageName = row != null ? row.getStageName() ?? string.Empty : string.Empty;
			info.m_btDifficulty = (byte)room.m_difficulty;
			if (row != null)
			{
				info.m_iConditionStageIndex = row.getConditionStageIndex();
				info.m_iConditionStageIndex2 = row.getConditionStageIndex2();
				info.m_iConditionStageIndex3 = row.getConditionStageIndex3();
				info.m_iConditionStageIndex4 = row.getConditionStageIndex4();
				info.m_btConditionLevel = (byte)row.getConditionLevel();
				info.m_btUILevel = (byte)row.getUILevel();
			}
			foreach (Hero member in room.m_members)
			{
				AutoMatchRoomMemberInfo m = new AutoMatchRoomMemberInfo();
				m.m_btClass = (byte)member.m_info.m_type;
				m.m_btLevel = member.m_info.m_level;
				m.m_strName = member.m_info.m_name;
				info.m_listMemberList.Add(m);
			}
			info.m_btMemberCount = (byte)info.m_listMemberList.Count;
			return info;
		}

		AutoMatchRoomInfoList AutoRoomList()
		{
			AutoMatchRoomInfoList list = new AutoMatchRoomInfoList();
			foreach (AutoMatchRoom room in m_autoRooms)
			{
				list.m_listRoomList.Add(AutoRoomInfo(room));
			}
			list.m_iCount = list.m_listRoomList.Count;
			return list;
		}

		/// <summary>The room's state to its members and to the clients that listen to the room list.</summary>
		void AutoRoomUpdate(AutoMatchRoom room)
		{
			AutoMatchRoomInfo info = AutoRoomInfo(room);
			HashSet<HostID> to = new HashSet<HostID>(m_autoRoomListeners);
			foreach (Hero member in room.m_members)
			{
				to.Add(HostOf(member));
			}
			to.Remove(HostID.HostID_None);
			foreach (HostID host in to)
			{
				m_lobbyProxy.PartyAutoMatchMemberUpdateNotify(host, RmiContext.ReliableSend, info);
			}
		}

		void AutoRoomGone(AutoMatchRoom room)
		{
			m_autoRooms.Remove(room);
			foreach (HostID host in m_autoRoomListeners)
			{
				m_lobbyProxy.PartyAutoMatchDetroyPartyNotify(host, RmiContext.ReliableSend, room.m_guid);
			}
		}

		void AutoCreate(HostID remote, Hero hero, int portal, int stage)
		{
			PortalStage entry;
			if (AutoRoomOf(hero) != null)
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_ALREADY_JOINED_AUTOMATCH);
				return;
			}
			if (!FindPortalStage(hero, portal, stage, out entry))
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_CANNOT_CREATE_PARTY);
				return;
			}
			AutoMatchRoom room = new AutoMatchRoom();
			room.m_portal = portal;
			room.m_stage = stage;
			room.m_difficulty = entry.m_difficulty;
			room.m_members.Add(hero);
			m_autoRooms.Add(room);
			// the room first, so the creator's list has it when the answer redraws the list
			AutoRoomUpdate(room);
			m_lobbyProxy.PartyAutoMatchCreatePartyAck(remote, RmiContext.ReliableSend, room.m_guid);
		}

		void AutoJoin(HostID remote, Hero hero, AutoMatchRoom room)
		{
			if (AutoRoomOf(hero) != null)
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_ALREADY_JOINED_AUTOMATCH);
				return;
			}
			if (room == null || room.m_starting || room.m_members.Count >= c_maxPartyMember || !StageOpen(hero, room.m_stage))
			{
				Error(remote, room == null ? ERROR_CODE.ERROR_PARTY_ROOM_NO_EXIST : room.m_members.Count >= c_maxPartyMember ? ERROR_CODE.ERROR_PARTY_ROOM_FULL : ERROR_CODE.ERROR_PARTY_CANNOT_JOIN_PARTY);
				return;
			}
			foreach (Hero member in room.m_members)
			{
				m_lobbyProxy.PartyAutoMatchMemberJoinNotify(HostOf(member), RmiContext.ReliableSend, hero.m_info.m_name);
			}
			room.m_members.Add(hero);
			m_lobbyProxy.PartyAutoMatchJoinPartyAck(remote, RmiContext.ReliableSend, room.m_guid);
			AutoRoomUpdate(room);
			if (room.m_members.Count == c_maxPartyMember)
			{
				m_lobbyProxy.PartyAutoMatchRoomFullNotify(HostOf(room.m_members[0]), RmiContext.ReliableSend);
			}
		}

		/// <summary>Joins a room of that stage (any stage for 0) with room left, or makes one.</summary>
		void AutoQuickJoin(HostID remote, Hero hero, int portal, int stage)
		{
			AutoMatchRoom room = m_autoRooms.Find(r => (stage == 0 || r.m_stage == stage) && !r.m_starting && r.m_members.Count < c_maxPartyMember && StageOpen(hero, r.m_stage));
			if (room != null)
			{
				AutoJoin(remote, hero, room);
			}
			else if (stage != 0)
			{
				AutoCreate(remote, hero, portal, stage);
			}
			else
			{
				Error(remote, ERROR_CODE.ERROR_PARTY_CANNOT_QUICK_JOIN_PARTY);
			}
		}

		void AutoLeave(Hero hero, bool answer)
		{
			AutoMatchRoom room = AutoRoomOf(hero);
			HostID remote = HostOf(hero);
			if (room == null)
			{
				if (answer)
				{
					Error(remote, ERROR_CODE.ERROR_PARTY_CANNOT_LEAVE_PARTY);
				}
				return;
			}
			bool leader = room.m_members[0] == hero;
			room.m_members.Remove(hero);
			room.m_accepted.Remove(hero);
			if (answer)
			{
				m_lobbyProxy.PartyAutoMatchLeavePartyAck(remote, RmiContext.ReliableSend);
			}
			if (room.m_members.Count == 0)
			{
				AutoRoomGone(room);
				return;
			}
			foreach (Hero member in room.m_members)
			{
				m_lobbyProxy.PartyAutoMatchMemberLeaveNotify(HostOf(member), RmiContext.ReliableSend, hero.m_info.m_name);
			}
			if (leader)
			{
				m_lobbyProxy.PartyAutoMatchLeaderChangeNotify(HostOf(room.m_members[0]), RmiContext.ReliableSend, room.m_members[0].m_info.m_name);
			}
			AutoRoomUpdate(room);
			AutoStartIfAccepted(room);
		}

		/// <summary>The leader starts: every member is asked (the leader has accepted).</summary>
		void AutoStartStage(HostID remote, Hero hero)
		{
			AutoMatchRoom room = AutoRoomOf(hero);
			if (room == null || room.m_members[0] != hero)
			{
				Error(remote, room == null ? ERROR_CODE.ERROR_PARTY_ROOM_NO_EXIST : ERROR_CODE.ERROR_PARTY_YOU_ARE_NOT_LEADER);
				return;
			}
			room.m_starting = true;
			room.m_accepted.Clear();
			room.m_accepted.Add(hero);
			foreach (Hero member in room.m_members)
			{
				m_lobbyProxy.PartyAutoMatchStartStagePopUpNotify(HostOf(member), RmiContext.ReliableSend);
			}
			AutoStartIfAccepted(room);
		}

		/// <summary>A member's answer; one who declines leaves the room.</summary>
		void AutoStartAnswer(Hero hero, bool accept)
		{
			AutoMatchRoom room = AutoRoomOf(hero);
			if (room == null || !room.m_starting)
			{
				return;
			}
			if (!accept)
			{
				AutoLeave(hero, true);
				return;
			}
			room.m_accepted.Add(hero);
			AutoStartIfAccepted(room);
		}

		/// <summary>All accepted: the stage is made for the room's members, each gets CreateStageAck; the room is gone from the list.</summary>
		void AutoStartIfAccepted(AutoMatchRoom room)
		{
			if (!room.m_starting || !room.m_members.TrueForAll(m => room.m_accepted.Contains(m)))
			{
				return;
			}
			StageRoom stage = NewStage(room.m_members[0], room.m_stage, room.m_difficulty, true, room.m_members);
			AutoRoomGone(room);
			foreach (Hero member in room.m_members)
			{
				m_lobbyProxy.CreateStageAck(HostOf(member), RmiContext.ReliableSend, ReturnType.eSuccess, stage.m_info);
			}
		}

		/// <summary>What the hero wears (tab 0), as the client shows another hero's equipment.</summary>
		static CChunkItem WornItems(Hero hero)
		{
			CChunkItem chunk = new CChunkItem();
			chunk.m_itemList.AddRange(hero.m_items.FindAll(i => i.m_tab == (byte)INVEN_TAB.INVEN_WEAR));
			chunk.m_count = (byte)chunk.m_itemList.Count;
			return chunk;
		}
	}
}
