// Stand-in game server (not the game's real servers): the PvP server — log-on to the match the lobby made, ready and start, a duel the server plays out (a lone player meets another hero of the world played by the server), the result and points, the return to the lobby.
using System;
using System.Collections.Generic;
using System.Threading;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Common.Character;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.PvP;
using Zenvavan.External;

namespace GameServer
{
	/// <summary>One side of a duel: a client (m_host set) or a hero the server plays (m_host HostID_None).</summary>
	class PvpFighter
	{
		public HostID m_host = HostID.HostID_None;
		public PvpMatch m_match;
		public Hero m_hero;
		public ushort m_tw;
		public CStatInfo m_stat;
		public bool m_ready;
	}

	class PvpMatch
	{
		public StageRoom m_room;
		public readonly List<PvpFighter> m_fighters = new List<PvpFighter>();
		public bool m_started;
		public bool m_over;
		public long m_fightStartMs;
		public Timer m_timer;
	}

	public partial class Server
	{
		/// <summary>The client counts 5 seconds down on PvPReadyAck (PVPInfo.startCountdown(5)); the duel starts after it.</summary>
		const int PvpCountdownMs = 5000;
		/// <summary>An exchange of blows every half second; each is a combo worth twice the attack.</summary>
		const int PvpExchangeMs = 500;
		const float PvpComboFactor = 2f;
		/// <summary>A duel lasts at most a minute; then the side with the larger share of its HP left wins.</summary>
		const int PvpTimeLimitMs = 60000;
		/// <summary>How long the first player waits for a second one the lobby put in the match before the server plays it.</summary>
		const int PvpWaitMs = 30000;

		readonly PvPC2S.Stub m_pvpStub = new PvPC2S.Stub();
		readonly PvPS2C.Proxy m_pvpProxy = new PvPS2C.Proxy();
		readonly Dictionary<HostID, PvpFighter> m_pvpFighters = new Dictionary<HostID, PvpFighter>();
		readonly Dictionary<Guid, PvpMatch> m_pvpMatches = new Dictionary<Guid, PvpMatch>();
		readonly System.Random m_pvpRandom = new System.Random();
		/// <summary>The duel runs on a timer thread: every PvP handler and the timer take this lock.</summary>
		readonly object m_pvpLock = new object();

		partial void StartPvp()
		{
			m_pvp.AttachStub(m_pvpStub);
			m_pvp.AttachProxy(m_pvpProxy);
			m_pvp.ClientLeaveHandler = (host, info) =>
			{
				lock (m_pvpLock)
				{
					PvpLeave(host);
				}
			};

			m_pvpStub.RequestNextLogon = (remote, ctx, stageGuid, credential) =>
			{
				lock (m_pvpLock)
				{
					Account account;
					Hero hero = m_world.m_credentials.TryGetValue(credential, out account) ? account.m_selected : null;
					StageRoom room;
					if (hero == null || !m_world.m_stages.TryGetValue(stageGuid, out room))
					{
						m_pvpProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected,
							hero == null ? ReturnType.eCheckCredentialFail : ReturnType.eNoGameRoom);
						return true;
					}
					PvpLeave(remote);
					PvpMatch match;
					if (!m_pvpMatches.TryGetValue(stageGuid, out match))
					{
						match = new PvpMatch();
						match.m_room = room;
						m_pvpMatches[stageGuid] = match;
					}
					if (match.m_started || match.m_fighters.Exists(f => f.m_hero == hero))
					{
						m_pvpProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected, ReturnType.eNoGameRoom);
						return true;
					}
					if (!room.m_heroes.Contains(hero))
					{
						room.m_heroes.Add(hero);
					}
					PvpFighter fighter = PvpFighterOf(match, hero, (ushort)(match.m_fighters.Count + 1));
					fighter.m_host = remote;
					match.m_fighters.Add(fighter);
					m_pvpFighters[remote] = fighter;

					// Player 1 and 2 start where the PvP stage row says.
					CPvPStageTableRow row = Tables.Row<CPvPStageTableRow>(room.m_info.m_iStageIndex);
					CHeroInfo info = hero.m_info;
					Vector3 town = info.m_vPos;
					if (row != null)
					{
						info.m_vPos = fighter.m_tw == 1 ? new Vector3(row.getP1_StartX(), row.getP1_StartY(), row.getP1_StartZ())
							: new Vector3(row.getP2_StartX(), row.getP2_StartY(), row.getP2_StartZ());
					}
					m_pvpProxy.NotifyNextLogonSuccess(remote, RmiContext.ReliableSend, account.m_gamerGuid, info, fighter.m_tw);
					info.m_vPos = town;
					m_pvpProxy.StatNotify(remote, RmiContext.ReliableSend, fighter.m_stat);
					return true;
				}
			};
			m_pvpStub.StartGameReq = (remote, ctx, stageGuid) =>
			{
				lock (m_pvpLock)
				{
					if (m_pvpFighters.ContainsKey(remote))
					{
						m_pvpProxy.StartGameAck(remote, RmiContext.ReliableSend, PreciseCurrentTime.GetTimeMs());
					}
					return true;
				}
			};
			m_pvpStub.PvPReadyReq = (remote, ctx) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					if (match == null || match.m_started)
					{
						return true;
					}
					fighter.m_ready = true;
					m_pvpProxy.PvPReadyAck(remote, RmiContext.ReliableSend);
					// Heroes the lobby put in the match (a lone player: one) that are not here yet.
					int expected = Math.Max(1, match.m_room.m_heroes.Count);
					if (match.m_fighters.TrueForAll(f => f.m_ready) && match.m_fighters.Count >= expected)
					{
						PvpStart(match);
					}
					else if (match.m_timer == null)
					{
						match.m_timer = new Timer(state => PvpWaitOver(match), null, PvpWaitMs, Timeout.Infinite);
					}
					return true;
				}
			};
			m_pvpStub.CharacterAttackReq = (remote, ctx, target, skillId, actionId, hitId, pressRate, pos, time) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					PvpFighter other = match != null ? match.m_fighters.Find(f => f.m_tw == target) : null;
					if (other == null || other == fighter || !PvpFighting(match))
					{
						return true;
					}
					CHitTableRow hit = HitRow(hitId);
					PvpHit(match, fighter, other, hit != null && hit.getDamageFactor() > 0f ? hit.getDamageFactor() : 1f, hitId);
					return true;
				}
			};
			m_pvpStub.SkillUseReq = (remote, ctx, userGuid, skillIndex) =>
			{
				CPCSkillTableRow skill = SkillRow(skillIndex);
				m_pvpProxy.SkillUseAck(remote, RmiContext.ReliableSend, skillIndex, 0, skill != null ? skill.getCoolTime() : 0f);
				return true;
			};
			m_pvpStub.CharacterMoveReq = (remote, ctx, pos, dir, action, time) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					HostID[] others = match != null ? PvpHosts(match, fighter) : new HostID[0];
					if (others.Length > 0)
					{
						m_pvpProxy.OtherCharMoveNotify(others, RmiContext.UnreliableSend, fighter.m_tw, pos, dir, pos, dir, action, time);
					}
					return true;
				}
			};
			m_pvpStub.CharacterActionChangeReq = (remote, ctx, action, pos, dir, time) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					HostID[] others = match != null ? PvpHosts(match, fighter) : new HostID[0];
					if (others.Length > 0)
					{
						m_pvpProxy.OtherCharActionChangeNotify(others, RmiContext.ReliableSend, fighter.m_tw, action, pos, dir, time);
					}
					return true;
				}
			};
			m_pvpStub.ProjectileFireReq = (remote, ctx, id, pos, angle, hitId, time) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					HostID[] others = match != null ? PvpHosts(match, fighter) : new HostID[0];
					if (others.Length > 0)
					{
						m_pvpProxy.ProjectileFireAck(others, RmiContext.ReliableSend, fighter.m_tw, id, pos, angle, hitId, time);
					}
					return true;
				}
			};
			m_pvpStub.ProjectileExtictReq = (remote, ctx, id, reason, time) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					HostID[] others = match != null ? PvpHosts(match, fighter) : new HostID[0];
					if (others.Length > 0)
					{
						m_pvpProxy.ProjectileExtictAck(others, RmiContext.ReliableSend, fighter.m_tw, id, reason, time);
					}
					return true;
				}
			};
			m_pvpStub.Chat = (remote, ctx, message) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					if (match != null && message != null)
					{
						message.m_sender = fighter.m_hero.m_info.m_name;
						m_pvpProxy.Chat(PvpHosts(match, null), RmiContext.ReliableSend, message);
					}
					return true;
				}
			};
			m_pvpStub.ClientAliveSync = (remote, ctx, serverTime) =>
			{
				m_pvpProxy.ServerTimeSyncNotify(remote, RmiContext.ReliableSend, PreciseCurrentTime.GetTimeMs());
				return true;
			};
			m_pvpStub.UseLanguageReq = (remote, ctx, language) => true;
			m_pvpStub.RequestAlive = (remote, ctx) => true;
			m_pvpStub.MatchingReq = (remote, ctx, type) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					PvpMatch match = PvpMatchOf(remote, out fighter);
					if (match != null)
					{
						m_pvpProxy.MatchingNotify(remote, RmiContext.ReliableSend, match.m_room.m_info.m_kStageGuid);
					}
					else
					{
						m_pvpProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_PVPMATCH_FAIL);
					}
					return true;
				}
			};
			m_pvpStub.PvPReMatchReq = (remote, ctx) =>
			{
				// A new match is made in the lobby (CreatePvPReq).
				m_pvpProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_CANNOT_EXCUTE);
				return true;
			};
			m_pvpStub.FriendUserSearchInfoReq = (remote, ctx, name) =>
			{
				Hero target = m_world.FindHero(name);
				if (target == null)
				{
					m_pvpProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_FRIEND_SEARCH_NOT_FOUND);
					return true;
				}
				CHeroInfo info = target.m_info;
				m_pvpProxy.FriendUserSearchInfoAck(remote, RmiContext.ReliableSend, info.m_name, m_lobbyHeroes.ContainsValue(target), (byte)info.m_type,
					info.m_level, WornItems(target), target.ComputeStat().m_finalStat, info.m_avatar, info.m_hairShape, info.m_hairColor,
					info.m_cFaceShape, AddrOf(m_lobby), info.m_iTownIndex, LobbyChannelOf(target), info.m_premiumCode);
				return true;
			};
			m_pvpStub.ReturnToLobbyServerReq = (remote, ctx) =>
			{
				lock (m_pvpLock)
				{
					PvpFighter fighter;
					if (!m_pvpFighters.TryGetValue(remote, out fighter))
					{
						return true;
					}
					PvpLeave(remote);
					m_pvpProxy.ReturnToLobbyServerAck(remote, RmiContext.ReliableSend, AddrOf(m_lobby), LobbyChannelOf(fighter.m_hero));
					return true;
				}
			};
		}

		PvpFighter PvpFighterOf(PvpMatch match, Hero hero, ushort tw)
		{
			PvpFighter fighter = new PvpFighter();
			fighter.m_match = match;
			fighter.m_hero = hero;
			fighter.m_tw = tw;
			fighter.m_stat = hero.ComputeStat();
			fighter.m_stat.m_curHP = fighter.m_stat.m_finalStat.m_hp;
			return fighter;
		}

		PvpMatch PvpMatchOf(HostID remote, out PvpFighter fighter)
		{
			return m_pvpFighters.TryGetValue(remote, out fighter) ? fighter.m_match : null;
		}

		/// <summary>The clients of a match but one.</summary>
		static HostID[] PvpHosts(PvpMatch match, PvpFighter but)
		{
			return match.m_fighters.FindAll(f => f != but && f.m_host != HostID.HostID_None).ConvertAll(f => f.m_host).ToArray();
		}

		static bool PvpFighting(PvpMatch match)
		{
			return match.m_started && !match.m_over && PreciseCurrentTime.GetTimeMs() >= match.m_fightStartMs;
		}

		/// <summary>The second player the lobby expected did not come: the server plays its hero.</summary>
		void PvpWaitOver(PvpMatch match)
		{
			lock (m_pvpLock)
			{
				if (!match.m_started && match.m_fighters.Exists(f => f.m_ready))
				{
					PvpStart(match);
				}
			}
		}

		/// <summary>Fills the match up to two sides (the heroes the lobby put in it that did not come, else the world's hero
		/// nearest in level to the player, from another account first; with no other hero at all, the player's own shadow),
		/// tells each client who it meets, starts, and runs the exchanges on a timer after the countdown.</summary>
		void PvpStart(PvpMatch match)
		{
			if (match.m_timer != null)
			{
				match.m_timer.Dispose();
			}
			foreach (Hero absent in match.m_room.m_heroes)
			{
				if (match.m_fighters.Count < 2 && !match.m_fighters.Exists(f => f.m_hero == absent))
				{
					match.m_fighters.Add(PvpFighterOf(match, absent, (ushort)(match.m_fighters.Count + 1)));
				}
			}
			if (match.m_fighters.Count < 2)
			{
				Hero player = match.m_fighters[0].m_hero;
				Func<Hero, int> distance = h => (h.m_account != player.m_account ? 0 : 1000) + Math.Abs(h.m_info.m_level - player.m_info.m_level);
				Hero opponent = null;
				foreach (Account account in m_world.m_accounts)
				{
					foreach (Hero hero in account.m_heroes)
					{
						if (hero != player && (opponent == null || distance(hero) < distance(opponent)))
						{
							opponent = hero;
						}
					}
				}
				match.m_fighters.Add(PvpFighterOf(match, opponent ?? player, 2));
			}
			foreach (PvpFighter fighter in match.m_fighters)
			{
				if (fighter.m_host == HostID.HostID_None)
				{
					continue;
				}
				foreach (PvpFighter other in match.m_fighters)
				{
					if (other != fighter)
					{
						m_pvpProxy.PvPJoinUserInfoNotify(fighter.m_host, RmiContext.ReliableSend, RankerDetail(other));
					}
				}
			}
			match.m_started = true;
			match.m_fightStartMs = PreciseCurrentTime.GetTimeMs() + PvpCountdownMs;
			m_pvpProxy.PvPStartNofify(PvpHosts(match, null), RmiContext.ReliableSend);
			match.m_timer = new Timer(state => PvpExchange(match), null, PvpCountdownMs, PvpExchangeMs);
		}

		static CRankerDetail RankerDetail(PvpFighter fighter)
		{
			CHeroInfo info = fighter.m_hero.m_info;
			CRankerDetail detail = new CRankerDetail();
			detail.m_name = info.m_name;
			detail.m_job = (byte)info.m_type;
			detail.m_level = info.m_level;
			detail.m_avatar = info.m_avatar;
			detail.m_hairShape = info.m_hairShape;
			detail.m_hairColor = info.m_hairColor;
			detail.m_faceShape = info.m_cFaceShape;
			detail.m_premium = info.m_premiumCode;
			detail.m_weaponCode = info.m_weapon;
			detail.m_stat = fighter.m_stat.m_finalStat;
			detail.m_equipIems = WornItems(fighter.m_hero);
			return detail;
		}

		/// <summary>One exchange: each side hits the other; the duel ends at 0 HP or at the time limit.</summary>
		void PvpExchange(PvpMatch match)
		{
			lock (m_pvpLock)
			{
				if (!PvpFighting(match))
				{
					return;
				}
				PvpFighter a = match.m_fighters[0];
				PvpFighter b = match.m_fighters[1];
				PvpHit(match, a, b, PvpComboFactor, 0);
				if (!match.m_over)
				{
					PvpHit(match, b, a, PvpComboFactor, 0);
				}
				if (!match.m_over && PreciseCurrentTime.GetTimeMs() - match.m_fightStartMs >= PvpTimeLimitMs)
				{
					long shareA = (long)a.m_stat.m_curHP * b.m_stat.m_finalStat.m_hp;
					long shareB = (long)b.m_stat.m_curHP * a.m_stat.m_finalStat.m_hp;
					PvpEnd(match, shareA > shareB ? a : shareB > shareA ? b : null);
				}
			}
		}

		void PvpHit(PvpMatch match, PvpFighter attacker, PvpFighter target, float factor, int hitId)
		{
			float value = attacker.m_stat.m_finalStat.m_attack * factor - target.m_stat.m_finalStat.m_defence * 0.5f;
			value *= 0.9f + (float)m_pvpRandom.NextDouble() * 0.2f;
			bool critical = m_pvpRandom.Next(100) < attacker.m_stat.m_finalStat.m_critical;
			int damage = Math.Max(1, (int)Math.Round(critical ? value * 1.5f : value));
			target.m_stat.m_curHP = Math.Max(0, target.m_stat.m_curHP - damage);
			HostID[] hosts = PvpHosts(match, null);
			if (hosts.Length > 0)
			{
				m_pvpProxy.CharacterAttackAck(hosts, RmiContext.ReliableSend, attacker.m_tw, target.m_tw, damage, critical, hitId, 0);
			}
			if (target.m_stat.m_curHP == 0)
			{
				if (hosts.Length > 0)
				{
					m_pvpProxy.CharacterDieNotify(hosts, RmiContext.ReliableSend, target.m_tw, damage, 0, 0);
				}
				PvpEnd(match, attacker);
			}
		}

		/// <summary>Result to each client: a win is worth 20 points, 2 more or less for each level the loser is above or below
		/// the winner (5 to 40); a loss costs half that (not below 0); a draw nothing.</summary>
		void PvpEnd(PvpMatch match, PvpFighter winner)
		{
			match.m_over = true;
			if (match.m_timer != null)
			{
				match.m_timer.Dispose();
				match.m_timer = null;
			}
			PvpFighter a = match.m_fighters[0];
			PvpFighter b = match.m_fighters[1];
			int points = winner == null ? 0 : Math.Max(5, Math.Min(40, 20 + 2 * ((winner == a ? b : a).m_hero.m_info.m_level - winner.m_hero.m_info.m_level)));
			foreach (PvpFighter fighter in match.m_fighters)
			{
				// The record of a hero the server played does not change (a shadow of the player counts once).
				if (fighter.m_host == HostID.HostID_None)
				{
					continue;
				}
				Hero hero = fighter.m_hero;
				CPvPResult result = new CPvPResult();
				result.m_prevScore = hero.m_pvpScore;
				if (winner == null)
				{
					result.m_result = PvPResult.DRAW;
					hero.m_pvpDraw++;
					hero.m_pvpWeekDraw++;
				}
				else if (winner == fighter)
				{
					result.m_result = PvPResult.WIN;
					hero.m_pvpScore += points;
					hero.m_pvpWeekScore += points;
					hero.m_pvpWin++;
					hero.m_pvpWeekWin++;
				}
				else
				{
					result.m_result = PvPResult.LOSE;
					hero.m_pvpScore = Math.Max(0, hero.m_pvpScore - points / 2);
					hero.m_pvpWeekScore = Math.Max(0, hero.m_pvpWeekScore - points / 2);
					hero.m_pvpLose++;
					hero.m_pvpWeekLose++;
				}
				result.m_currentScore = hero.m_pvpScore;
				m_pvpProxy.StageClearNotify(fighter.m_host, RmiContext.ReliableSend);
				m_pvpProxy.PvPResultNotify(fighter.m_host, RmiContext.ReliableSend, result);
			}
		}

		/// <summary>A client leaves its match; leaving a duel being fought loses it. A match no client is in is over.</summary>
		void PvpLeave(HostID remote)
		{
			PvpFighter fighter;
			PvpMatch match = PvpMatchOf(remote, out fighter);
			m_pvpFighters.Remove(remote);
			if (match == null)
			{
				return;
			}
			if (match.m_started && !match.m_over)
			{
				fighter.m_host = HostID.HostID_None;
				PvpEnd(match, match.m_fighters.Find(f => f != fighter));
			}
			else if (!match.m_started)
			{
				match.m_fighters.Remove(fighter);
			}
			fighter.m_host = HostID.HostID_None;
			match.m_room.m_heroes.Remove(fighter.m_hero);
			if (!match.m_fighters.Exists(f => f.m_host != HostID.HostID_None))
			{
				if (match.m_timer != null)
				{
					match.m_timer.Dispose();
					match.m_timer = null;
				}
				Guid guid = match.m_room.m_info.m_kStageGuid;
				m_pvpMatches.Remove(guid);
				m_world.m_stages.Remove(guid);
			}
		}
	}
}
