// Stand-in game server (not the game's real servers): the battle server — stage log-on, monsters from the stage's server map, combat, drops, death and revival, stage clear and rewards, the return to the lobby.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Map;
using Zenvavan.Common.Monster;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Stage;
using Zenvavan.External;

namespace GameServer
{
	public partial class Hero
	{
		/// <summary>Best clear of each stage index (elapsed time, kills, deaths, grade): the base of the next clear's deltas and the
		/// hero's cleared-stage list.</summary>
		public readonly Dictionary<int, CStageClearResult> m_stageClears = new Dictionary<int, CStageClearResult>();
	}

	/// <summary>The server map of a stage: the file named by the stage row's SvrStageMapPath below the data folder, one
	/// entry a line, fields separated by ';' (the lines AIWorld's Spawner/Division/Event exportData write, plus spawn points):
	///   &lt;Spawner&gt;;id;x;y;z;state;radius;random;minLifeSec;nextSpawnerId;pointId;pointId;...
	///     state 0 Ready (spawns when a hero comes within radius), 1 Stop (only ActivateMonsterSpawner spawns it), 2 Spawning
	///     (spawns at the start); random &gt; 0 spawns that many of its points picked at random; nextSpawnerId (-1 none) becomes
	///     Ready once this spawner's monsters are all dead.
	///   &lt;SpawnPoint&gt;;id;x;y;z;angleY;aiId;generalId;appearId;patrolGroupId;directSpawn(0/1)
	///     aiId is the AIDataManager id (200xxxyyy), generalId the monster table row of the Easy difficulty (the client's rule:
	///     Normal is +1, Hard +2, Hell +3).
	///   &lt;Division&gt;;id;nextDivisionId;eventId;spawnerId;...   (eventId is sent as EventClearNotify when its spawners are done)
	/// Other lines are ignored.</summary>
	class StageMap
	{
		public class Spawner
		{
			public int m_id;
			public Vector3 m_pos;
			public int m_state;
			public float m_radius;
			public int m_random;
			public int m_next = -1;
			public readonly List<int> m_points = new List<int>();
		}

		public class Point
		{
			public int m_id;
			public Vector3 m_pos;
			public float m_angle;
			public int m_ai;
			public int m_general;
			public int m_appear;
			public int m_patrol;
			public bool m_direct;
		}

		public class Division
		{
			public int m_id;
			public int m_event;
			public readonly List<int> m_spawners = new List<int>();
		}

		public readonly Dictionary<int, Spawner> m_spawners = new Dictionary<int, Spawner>();
		public readonly Dictionary<int, Point> m_points = new Dictionary<int, Point>();
		public readonly List<Division> m_divisions = new List<Division>();

		public static StageMap Load(string path)
		{
			StageMap map = new StageMap();
			string file = string.IsNullOrEmpty(path) ? null : DataFile(path.Replace('\\', '/').TrimStart('/'));
			if (file == null)
			{
				return map;
			}
			foreach (string line in File.ReadAllLines(file))
			{
				string[] f = line.Trim().TrimEnd(';').Split(';');
				switch (f[0])
				{
					case "<Spawner>":
						if (f.Length >= 10)
						{
							Spawner s = new Spawner();
							s.m_id = I(f[1]);
							s.m_pos = new Vector3(F(f[2]), F(f[3]), F(f[4]));
							s.m_state = I(f[5]);
							s.m_radius = F(f[6]);
							s.m_random = I(f[7]);
							s.m_next = I(f[9]);
							for (int i = 10; i < f.Length; i++)
							{
								s.m_points.Add(I(f[i]));
							}
							map.m_spawners[s.m_id] = s;
						}
						break;
					case "<SpawnPoint>":
						if (f.Length >= 11)
						{
							Point p = new Point();
							p.m_id = I(f[1]);
							p.m_pos = new Vector3(F(f[2]), F(f[3]), F(f[4]));
							p.m_angle = F(f[5]);
							p.m_ai = I(f[6]);
							p.m_general = I(f[7]);
							p.m_appear = I(f[8]);
							p.m_patrol = I(f[9]);
							p.m_direct = I(f[10]) != 0;
							map.m_points[p.m_id] = p;
						}
						break;
					case "<Division>":
						if (f.Length >= 4)
						{
							Division d = new Division();
							d.m_id = I(f[1]);
							d.m_event = I(f[3]);
							for (int i = 4; i < f.Length; i++)
							{
								d.m_spawners.Add(I(f[i]));
							}
							map.m_divisions.Add(d);
						}
						break;
				}
			}
			return map;
		}

		/// <summary>The file below the data folder (Application.dataPath, else the nearest "data" folder above the program), ".txt"
		/// added when the name has no extension; null if there is none.</summary>
		static string DataFile(string rel)
		{
			List<string> roots = new List<string>();
			roots.Add(Application.dataPath);
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				roots.Add(Path.Combine(dir.FullName, "data"));
			}
			foreach (string root in roots)
			{
				string file = Path.Combine(root, rel);
				if (File.Exists(file) || File.Exists(file += ".txt"))
				{
					return file;
				}
			}
			return null;
		}

		static int I(string s)
		{
			int v;
			return int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
		}

		static float F(string s)
		{
			float v;
			return float.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0f;
		}
	}

	/// <summary>A hero logged on to the battle server.</summary>
	class BattlePlayer
	{
		public HostID m_host;
		public Hero m_hero;
		public BattleStage m_stage;
		public ushort m_tw;
		public CStatInfo m_stat;
		public Vector3 m_pos;
		public float m_dir;
		public int m_action;
		public bool m_dead;
		public byte m_gauge;
		public int m_deaths;
		public int m_hits;
		public int m_kills;
		public int m_monsterExp;
		public int m_chestDraws;
		/// <summary>Its stage is loaded (StartGameReq): the other heroes in it are shown to it from then on.</summary>
		public bool m_started;
		/// <summary>The skills the hero used in this battle, in the order of its SkillUseReqs.</summary>
		public readonly List<int> m_skills = new List<int>();
	}

	class BattleMonster
	{
		public ushort m_guid;
		public StageMap.Spawner m_spawner;
		public StageMap.Point m_point;
		public int m_general;
		public CMonsterGeneralTableRow m_row;
		public int m_hp;
		public int m_maxHp;
		public Vector3 m_pos;
	}

	/// <summary>A stage being played: its room from the lobby, its map, monsters, drops and spawner states.</summary>
	class BattleStage
	{
		public StageRoom m_room;
		public CStageTableRow m_row;
		public StageMap m_map;
		public readonly List<BattlePlayer> m_players = new List<BattlePlayer>();
		public readonly Dictionary<ushort, BattleMonster> m_monsters = new Dictionary<ushort, BattleMonster>();
		public readonly Dictionary<long, CDropItem> m_drops = new Dictionary<long, CDropItem>();
		/// <summary>Drop kind of each serial: 1 item, 2 money, 3 HP (MonsterDropItemNotify's m_type).</summary>
		public readonly Dictionary<long, byte> m_dropTypes = new Dictionary<long, byte>();
		public readonly Dictionary<int, int> m_spawnerStates = new Dictionary<int, int>();
		public readonly HashSet<int> m_doneDivisions = new HashSet<int>();
		public ushort m_nextMonster = 1000;
		public long m_startMs = -1;
		public bool m_cleared;
		public List<CChestItem> m_chest = new List<CChestItem>();
	}

	public partial class Server
	{
		const int SpawnerReady = 0, SpawnerStop = 1, SpawnerSpawning = 2, SpawnerSpawned = 3, SpawnerDisable = 4;
		const byte DropItemKind = 1, DropMoneyKind = 2, DropHPKind = 3;
		const int GaugeMax = 100;
		/// <summary>Diamonds the second golden-chest draw of a clear costs.</summary>
		const int ChestOneMoreDiamond = 5;
		/// <summary>Durability (of 100) every worn item loses when its hero dies.</summary>
		const int DeathDurabilityLoss = 10;

		readonly BattleC2S.Stub m_battleStub = new BattleC2S.Stub();
		readonly BattleS2C.Proxy m_battleProxy = new BattleS2C.Proxy();
		readonly Dictionary<HostID, BattlePlayer> m_battlePlayers = new Dictionary<HostID, BattlePlayer>();
		readonly Dictionary<Guid, BattleStage> m_battleStages = new Dictionary<Guid, BattleStage>();
		readonly Dictionary<int, StageMap> m_stageMaps = new Dictionary<int, StageMap>();
		readonly System.Random m_battleRandom = new System.Random();
		ushort m_nextTwGuid;

		partial void StartBattle()
		{
			m_battle.AttachStub(m_battleStub);
			m_battle.AttachProxy(m_battleProxy);
			m_battle.ClientLeaveHandler = (host, info) => BattleLeave(host);

			m_battleStub.RequestNextLogon = (remote, ctx, stageGuid, credential) =>
			{
				Account account;
				Hero hero = m_world.m_credentials.TryGetValue(credential, out account) ? account.m_selected : null;
				if (hero == null)
				{
					m_battleProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected, ReturnType.eCheckCredentialFail);
					return true;
				}
				StageRoom room;
				if (stageGuid != Guid.Empty && !m_world.m_stages.TryGetValue(stageGuid, out room))
				{
					m_battleProxy.NotifyNextLogonFailed(remote, RmiContext.ReliableSend, ErrorType.ErrorType_Unexpected, ReturnType.eNoGameRoom);
					return true;
				}
				BattleLeave(remote);
				BattlePlayer player = new BattlePlayer();
				player.m_host = remote;
				player.m_hero = hero;
				player.m_tw = NextTwGuid();
				player.m_stat = hero.ComputeStat();
				player.m_stat.m_curHP = player.m_stat.m_finalStat.m_hp;
				m_battlePlayers[remote] = player;
				// A reconnecting client logs on with an empty stage guid and asks for its stage again (BattleCreateStageReq).
				if (stageGuid != Guid.Empty)
				{
					BattleJoin(player, BattleStageOf(stageGuid));
				}
				SendHeroInfo(remote, player, (h, info) => m_battleProxy.NotifyNextLogonSuccess(h, RmiContext.ReliableSend, account.m_gamerGuid, info, player.m_tw));
				m_battleProxy.StatNotify(remote, RmiContext.ReliableSend, player.m_stat);
				SendInventory(remote, hero);
				return true;
			};
			m_battleStub.BattleCreateStageReq = (remote, ctx, stageIndex) =>
			{
				BattlePlayer player = Player(remote);
				CStageTableRow row = StageRow(stageIndex);
				if (player == null)
				{
					return true;
				}
				if (row == null)
				{
					StageInfo none = new StageInfo();
					none.m_strStageName = string.Empty;
					none.m_kServerAddr = new NamedAddrPort();
					m_battleProxy.BattleCreateStageAck(remote, RmiContext.ReliableSend, ReturnType.eFail, none, player.m_hero.m_info);
					return true;
				}
				if (player.m_stage != null)
				{
					SendHeroInfo(remote, player, (h, info) => m_battleProxy.BattleCreateStageAck(h, RmiContext.ReliableSend, ReturnType.eSuccess, player.m_stage.m_room.m_info, info));
					return true;
				}
				StageRoom room = new StageRoom();
				room.m_info.m_kStageGuid = Guid.NewGuid();
				room.m_info.m_iStageIndex = stageIndex;
				room.m_info.m_strStageName = row.getStageName() ?? string.Empty;
				room.m_info.m_eDifficulty = Difficulty.eEasy;
				room.m_info.m_iTownIndex = player.m_hero.m_info.m_iTownIndex;
				room.m_info.m_kServerAddr = AddrOf(m_battle);
				room.m_heroes.Add(player.m_hero);
				m_world.m_stages[room.m_info.m_kStageGuid] = room;
				BattleJoin(player, BattleStageOf(room.m_info.m_kStageGuid));
				SendHeroInfo(remote, player, (h, info) => m_battleProxy.BattleCreateStageAck(h, RmiContext.ReliableSend, ReturnType.eSuccess, room.m_info, info));
				return true;
			};
			m_battleStub.StartGameReq = (remote, ctx, stageGuid) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null)
				{
					return true;
				}
				BattleStage stage = player.m_stage;
				m_battleProxy.StartGameAck(remote, RmiContext.ReliableSend, PreciseCurrentTime.GetTimeMs());
				if (!player.m_started)
				{
					BattleShowOthers(player);
				}
				foreach (BattleMonster monster in stage.m_monsters.Values)
				{
					SendMonster(new HostID[] { remote }, monster, true);
				}
				if (stage.m_startMs < 0)
				{
					stage.m_startMs = PreciseCurrentTime.GetTimeMs();
					foreach (StageMap.Spawner spawner in stage.m_map.m_spawners.Values)
					{
						if (SpawnerState(stage, spawner.m_id) == SpawnerSpawning)
						{
							Spawn(stage, spawner);
						}
					}
				}
				CheckSpawners(stage);
				return true;
			};
			m_battleStub.ClientAliveSync = (remote, ctx, serverTime) =>
			{
				m_battleProxy.ServerTimeSyncNotify(remote, RmiContext.ReliableSend, PreciseCurrentTime.GetTimeMs());
				return true;
			};
			m_battleStub.ClientPauseSync = (remote, ctx, pause) => true;
			m_battleStub.RequestAlive = (remote, ctx) => true;
			m_battleStub.UseLanguageReq = (remote, ctx, language) => true;
			m_battleStub.PurchaseLogReq = (remote, ctx, mac, price, currency) => true;
			m_battleStub.Tutorial = (remote, ctx, data) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null && data != null)
				{
					player.m_hero.m_info.m_tutorial = data;
				}
				return true;
			};

			// ---- movement and actions: kept, relayed to the stage's other heroes ----
			m_battleStub.CharacterMoveReq = (remote, ctx, pos, dir, action, time) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null)
				{
					return true;
				}
				Vector3 pre = player.m_pos;
				float preDir = player.m_dir;
				player.m_pos = pos;
				player.m_dir = dir;
				player.m_action = action;
				HostID[] others = Others(player);
				if (others.Length > 0)
				{
					m_battleProxy.OtherCharMoveNotify(others, RmiContext.UnreliableSend, player.m_tw, pos, dir, pre, preDir, action, time);
				}
				CheckSpawners(player.m_stage);
				return true;
			};
			m_battleStub.CharacterActionChangeReq = (remote, ctx, action, pos, dir, time) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null)
				{
					return true;
				}
				player.m_pos = pos;
				player.m_dir = dir;
				player.m_action = action;
				HostID[] others = Others(player);
				if (others.Length > 0)
				{
					m_battleProxy.OtherCharActionChangeNotify(others, RmiContext.ReliableSend, player.m_tw, action, pos, dir, time);
				}
				return true;
			};
			m_battleStub.MonsterMoveNotify = (remote, ctx, guid, pos, dir, time) =>
			{
				MonsterMoved(remote, guid, pos, Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg, 0, time);
				return true;
			};
			m_battleStub.MonsterChunkMoveNotify = (remote, ctx, chunk, time) =>
			{
				foreach (CSimpleMonsterInfo info in chunk.m_listMonster)
				{
					MonsterMoved(remote, info.m_kGuid, info.m_vPos, Mathf.Atan2(info.m_vDir.x, info.m_vDir.z) * Mathf.Rad2Deg, info.m_iState, time);
				}
				return true;
			};
			m_battleStub.OtherMonsterMoveReq = (remote, ctx, guid, pos, dir, action, time) =>
			{
				MonsterMoved(remote, guid, pos, dir, action, time);
				return true;
			};
			m_battleStub.OtherMonsterActionChangeReq = (remote, ctx, guid, action, pos, dir, time) =>
			{
				BattlePlayer player = Player(remote);
				BattleMonster monster = Monster(player, guid);
				if (monster == null)
				{
					return true;
				}
				monster.m_pos = pos;
				HostID[] others = Others(player);
				if (others.Length > 0)
				{
					m_battleProxy.OtherMonsterActionChangeNotify(others, RmiContext.UnreliableSend, guid, action, pos, dir, time);
				}
				return true;
			};
			m_battleStub.MonsterTargetSelectReq = (remote, ctx, guid, aggro) =>
			{
				BattlePlayer player = Player(remote);
				BattleMonster monster = Monster(player, guid);
				if (monster == null)
				{
					return true;
				}
				m_battleProxy.MonsterTargetSelectNotify(All(player.m_stage), RmiContext.ReliableSend, guid, AggroTarget(player, monster, (AggroType)aggro).m_tw);
				return true;
			};
			m_battleStub.MonsterRetornToPosReq = (remote, ctx, guid) =>
			{
				BattlePlayer player = Player(remote);
				BattleMonster monster = Monster(player, guid);
				if (monster == null)
				{
					return true;
				}
				monster.m_pos = monster.m_point != null ? monster.m_point.m_pos : monster.m_pos;
				m_battleProxy.MonsterReturnPos(All(player.m_stage), RmiContext.ReliableSend, guid, monster.m_pos);
				return true;
			};
			m_battleStub.ActivateMonsterSpawner = (remote, ctx, spawnerId) =>
			{
				BattlePlayer player = Player(remote);
				StageMap.Spawner spawner;
				if (player != null && player.m_stage != null && player.m_stage.m_map.m_spawners.TryGetValue(spawnerId, out spawner))
				{
					Spawn(player.m_stage, spawner);
				}
				return true;
			};
			m_battleStub.OpenGateReq = (remote, ctx, eventId) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null && player.m_stage != null)
				{
					m_battleProxy.OpenGateNotify(All(player.m_stage), RmiContext.ReliableSend, eventId);
				}
				return true;
			};
			m_battleStub.ProjectileFireReq = (remote, ctx, id, pos, angle, hitId, time) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null && player.m_stage != null && Others(player).Length > 0)
				{
					m_battleProxy.ProjectileFireAck(Others(player), RmiContext.ReliableSend, player.m_tw, id, pos, angle, hitId, time);
				}
				return true;
			};
			m_battleStub.ProjectileExtictReq = (remote, ctx, id, reason, time) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null && player.m_stage != null && Others(player).Length > 0)
				{
					m_battleProxy.ProjectileExtictAck(Others(player), RmiContext.ReliableSend, player.m_tw, id, reason, time);
				}
				return true;
			};

			// ---- combat ----
			m_battleStub.CharacterAttackReq = (remote, ctx, target, skillId, actionId, hitId, pressRate, pos, time) =>
			{
				BattlePlayer player = Player(remote);
				BattleMonster monster = Monster(player, target);
				if (monster == null || player.m_dead || monster.m_hp <= 0)
				{
					return true;
				}
				CHitTableRow hit = HitRow(hitId);
				bool critical;
				int damage = Damage(player.m_stat.m_finalStat.m_attack * (100 + BoosterBonus(player, b => b.getAttack())) / 100,
					hit != null && hit.getDamageFactor() > 0f ? hit.getDamageFactor() : 1f, monster.m_row != null ? monster.m_row.getDefensivePower() : 0,
					player.m_stat.m_finalStat.m_critical, out critical);
				damage = damage * (100 + BoosterBonus(player, b => b.getDamage())) / 100;
				monster.m_hp = Math.Max(0, monster.m_hp - damage);
				player.m_gauge = (byte)Math.Min(GaugeMax, player.m_gauge + (hit != null ? (int)Math.Round(hit.getGagePercent()) : 1));
				m_battleProxy.CharacterAttackAck(All(player.m_stage), RmiContext.ReliableSend, player.m_tw, target, damage, critical, hitId, player.m_gauge);
				if (monster.m_hp == 0)
				{
					MonsterKilled(player, monster);
				}
				return true;
			};
			m_battleStub.MonsterAttackReq = (remote, ctx, guid, skillId, actionId, hitId, time) =>
			{
				BattlePlayer player = Player(remote);
				BattleMonster monster = Monster(player, guid);
				if (monster == null || monster.m_hp <= 0 || player.m_dead || player.m_stage.m_cleared)
				{
					return true;
				}
				bool critical;
				int damage = Damage(monster.m_row != null ? monster.m_row.getAttackPower() : 10, 1f, player.m_stat.m_finalStat.m_defence, 0, out critical);
				player.m_stat.m_curHP = Math.Max(0, player.m_stat.m_curHP - damage);
				player.m_hits++;
				m_battleProxy.MonsterAttackAck(All(player.m_stage), RmiContext.ReliableSend, guid, player.m_tw, damage, hitId, player.m_gauge);
				if (player.m_stat.m_curHP == 0)
				{
					HeroDied(player, damage);
				}
				return true;
			};
			m_battleStub.SkillUseReq = (remote, ctx, userGuid, skillIndex) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null)
				{
					return true;
				}
				player.m_skills.Add(skillIndex);
				CPCSkillTableRow skill = SkillRow(skillIndex);
				if (skill != null && skill.getSpecial())
				{
					player.m_gauge = 0;
				}
				m_battleProxy.SkillUseAck(remote, RmiContext.ReliableSend, skillIndex, player.m_gauge, skill != null ? skill.getCoolTime() : 0f);
				return true;
			};
			m_battleStub.SpecialSkillCastReq = (remote, ctx, skillIndex) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null)
				{
					return true;
				}
				bool ready = player.m_gauge >= GaugeMax;
				if (ready)
				{
					player.m_gauge = 0;
				}
				m_battleProxy.SpecialSkillCastAck(remote, RmiContext.ReliableSend, skillIndex, ready ? ReturnType.eSuccess : ReturnType.eFail);
				m_battleProxy.LimitGaugeNotify(remote, RmiContext.ReliableSend, player.m_gauge, GaugeMax);
				return true;
			};

			// ---- death and revival (UIDie: 0 free after the countdown, 1 revival items of tab 2 slot 1, 2 revenge for diamonds) ----
			m_battleStub.RevivalReq = (remote, ctx, type) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null || !player.m_dead)
				{
					return true;
				}
				Hero hero = player.m_hero;
				int hp = player.m_stat.m_finalStat.m_hp;
				if (type == 1)
				{
					CItem coin = hero.FindItem((byte)INVEN_TAB.INVEN_RECOVER, 1);
					int need = RevivalCoins(player);
					if (coin == null || coin.m_count < need)
					{
						m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_RIVIVAL_COIN_NOT_ENOUGH);
						return true;
					}
					TakeItems(remote, hero, coin, need);
				}
				else if (type == 2)
				{
					int need = RevivalDiamonds(player);
					if (hero.m_info.m_diamond < need)
					{
						m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_DIA_NOT_ENOUGH);
						return true;
					}
					hero.m_info.m_diamond -= need;
					m_battleProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
				}
				else
				{
					hp = Math.Max(1, hp / 2);
				}
				player.m_dead = false;
				player.m_stat.m_curHP = hp;
				m_battleProxy.RevivalAck(All(player.m_stage), RmiContext.ReliableSend, player.m_pos, player.m_tw, hp, type);
				if (type == 2)
				{
					m_battleProxy.RevengeClearNotify(All(player.m_stage), RmiContext.ReliableSend, player.m_tw);
				}
				return true;
			};

			// ---- drops ----
			m_battleStub.DropItemInfoReq = (remote, ctx, serial) =>
			{
				BattlePlayer player = Player(remote);
				CDropItem drop;
				if (player != null && player.m_stage != null && player.m_stage.m_drops.TryGetValue(serial, out drop))
				{
					m_battleProxy.DropItemInfoAck(remote, RmiContext.ReliableSend, drop);
				}
				return true;
			};
			m_battleStub.DropItemPickUpReq = (remote, ctx, serial) =>
			{
				BattlePlayer player = Player(remote);
				CDropItem drop;
				if (player == null || player.m_stage == null || !player.m_stage.m_drops.TryGetValue(serial, out drop))
				{
					m_battleProxy.DropItemPickUpAck(remote, RmiContext.ReliableSend, false, serial);
					return true;
				}
				BattleStage stage = player.m_stage;
				Hero hero = player.m_hero;
				byte kind = stage.m_dropTypes[serial];
				if (kind == DropItemKind)
				{
					List<CItem> before = new List<CItem>(hero.m_items);
					CItem item = GiveItem(hero, drop.m_code, Math.Max((byte)1, drop.m_count));
					if (item == null)
					{
						m_battleProxy.DropItemPickUpAck(remote, RmiContext.ReliableSend, false, serial);
						return true;
					}
					SendItem(remote, item, before.Contains(item));
				}
				else if (kind == DropMoneyKind)
				{
					hero.m_info.m_money += drop.m_money;
					m_battleProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
				}
				else
				{
					player.m_stat.m_curHP = Math.Min(player.m_stat.m_finalStat.m_hp, player.m_stat.m_curHP + drop.m_money);
					m_battleProxy.RecoveryHP(All(stage), RmiContext.ReliableSend, player.m_tw, player.m_stat.m_curHP);
				}
				stage.m_drops.Remove(serial);
				stage.m_dropTypes.Remove(serial);
				m_battleProxy.DropItemPickUpAck(remote, RmiContext.ReliableSend, true, serial);
				return true;
			};

			// ---- stage-clear extras ----
			m_battleStub.GoldenChestExtractReq = (remote, ctx) =>
			{
				ChestDraw(remote, false);
				return true;
			};
			m_battleStub.GoldenChestExtractOneMoreReq = (remote, ctx) =>
			{
				ChestDraw(remote, true);
				return true;
			};
			m_battleStub.ItemRepairCostReq = (remote, ctx) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null)
				{
					m_battleProxy.ItemRepairCostAck(remote, RmiContext.ReliableSend, RepairCost(player.m_hero));
				}
				return true;
			};
			m_battleStub.ItemRepairReq = (remote, ctx) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null)
				{
					return true;
				}
				Hero hero = player.m_hero;
				int cost = RepairCost(hero);
				if (cost == 0)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_ITEM_REPAIR_NONE);
					return true;
				}
				if (hero.m_info.m_money < cost)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_MONEY_NOT_ENOUGH);
					return true;
				}
				hero.m_info.m_money -= cost;
				List<CItem> repaired = new List<CItem>();
				foreach (CItem item in hero.m_items)
				{
					if (item.m_tab == (byte)INVEN_TAB.INVEN_WEAR && item.m_durability < 100)
					{
						item.m_durability = 100;
						repaired.Add(item);
					}
				}
				m_battleProxy.ItemRepairAck(remote, RmiContext.ReliableSend, repaired);
				m_battleProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
				return true;
			};
			m_battleStub.MiniShopBuyReq = (remote, ctx, codes) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null)
				{
					return true;
				}
				Hero hero = player.m_hero;
				HeroTrade trade = hero.m_trade;
				List<int> applied = new List<int>();
				bool poor = false;
				foreach (int code in codes)
				{
					CMiniShopTableRow good = Tables.Row<CMiniShopTableRow>(code);
					CBoosterTableRow boost = good != null ? TradeRules.Booster(good.getBooster()) : null;
					// the hero's booster slots (kept past the stage, as the lobby keeps them): a free or run-out one, none running this booster
					int free = -1;
					for (int i = 0; i < trade.m_iBoostSlots && boost != null; ++i)
					{
						bool running = trade.m_aBoostCode[i] != 0 && trade.m_aBoostEnd[i] > DateTime.Now;
						if (running && trade.m_aBoostCode[i] == good.getBooster())
						{
							free = -1;
							break;
						}
						if (!running && free < 0)
						{
							free = i;
						}
					}
					if (free < 0 || applied.Contains(code))
					{
						continue;
					}
					// The price UIMiniShopGood shows: (level / 5 + 1) * PriceFactorA gold.
					int price = (hero.m_info.m_level / 5 + 1) * good.getPriceFactorA();
					if (hero.m_info.m_money < price)
					{
						poor = true;
						continue;
					}
					hero.m_info.m_money -= price;
					trade.m_aBoostCode[free] = good.getBooster();
					trade.m_aBoostEnd[free] = DateTime.Now.AddMinutes(boost.getDuration());
					m_battleProxy.BoostUseAck(remote, RmiContext.ReliableSend, TradeBoostInfo(hero, free));
					applied.Add(code);
				}
				if (poor)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_MONEY_NOT_ENOUGH);
				}
				m_battleProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
				m_battleProxy.MiniShopBuyAck(remote, RmiContext.ReliableSend, applied);
				return true;
			};
			m_battleStub.ItemUseReq = (remote, ctx, tab, slot) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_dead)
				{
					return true;
				}
				CItem item = player.m_hero.FindItem(tab, slot);
				CItemTableRow row = item != null ? ItemRow(item.m_code) : null;
				if (row == null || item.m_count == 0 || row.getPotency() <= 0f)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_ITEM_NOT_EXIST);
					return true;
				}
				int max = player.m_stat.m_finalStat.m_hp;
				int heal = row.getIsPotencyPercent() ? (int)Math.Round(max * row.getPotency() / 100f) : (int)Math.Round(row.getPotency());
				player.m_stat.m_curHP = Math.Min(max, player.m_stat.m_curHP + Math.Max(1, heal));
				TakeItems(remote, player.m_hero, item, 1);
				m_battleProxy.RecoveryHP(All(player.m_stage), RmiContext.ReliableSend, player.m_tw, player.m_stat.m_curHP);
				return true;
			};
			m_battleStub.GameMoneyReq = (remote, ctx) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null)
				{
					m_battleProxy.GameMoneyAck(remote, RmiContext.ReliableSend, player.m_hero.m_info.m_money);
				}
				return true;
			};
			m_battleStub.DiamondNotifyReq = (remote, ctx) =>
			{
				BattlePlayer player = Player(remote);
				if (player != null)
				{
					m_battleProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, player.m_hero.m_info.m_diamond);
				}
				return true;
			};

			// ---- chat and the way out ----
			m_battleStub.Chat = (remote, ctx, message) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null || message == null)
				{
					return true;
				}
				message.m_sender = player.m_hero.m_info.m_name;
				BattlePlayer receiver = string.IsNullOrEmpty(message.m_receiver) ? null : player.m_stage.m_players.Find(p => p.m_hero.m_info.m_name == message.m_receiver);
				m_battleProxy.Chat(receiver != null && receiver != player ? new HostID[] { remote, receiver.m_host } : All(player.m_stage), RmiContext.ReliableSend, message);
				return true;
			};
			m_battleStub.NoticeReq = (remote, ctx) =>
			{
				m_battleProxy.NoticeAck(remote, RmiContext.ReliableSend, Notices());
				return true;
			};
			m_battleStub.ReturnToLobbyServerReq = (remote, ctx) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null)
				{
					return true;
				}
				// Back in the stage row's return town, at its return position (the lobby puts a zero position at the town's start).
				CStageTableRow row = player.m_stage != null ? player.m_stage.m_row : null;
				if (row != null && row.getReturnTownIndex() != 0)
				{
					player.m_hero.m_info.m_iTownIndex = row.getReturnTownIndex();
					player.m_hero.m_info.m_vPos = new Vector3(row.getTownPosX(), row.getTownPosY(), row.getTownPosZ());
				}
				// The client logs on to the lobby with the session credential it has held since the entry server
				// (NetworkManager.pCredential, the one it logged on here with): it stays valid, so there is nothing to hand over.
				BattleLeave(remote);
				m_battleProxy.ReturnToLobbyServerAck(remote, RmiContext.ReliableSend, AddrOf(m_lobby), LobbyChannelOf(player.m_hero));
				return true;
			};
			m_battleStub.PartyLeaveReq = (remote, ctx, target) =>
			{
				BattlePlayer player = Player(remote);
				if (player == null || player.m_stage == null)
				{
					return true;
				}
				m_battleProxy.PartyLeaveAck(remote, RmiContext.ReliableSend);
				HostID[] others = Others(player);
				if (others.Length > 0)
				{
					m_battleProxy.PartyDelNotify(others, RmiContext.ReliableSend, string.IsNullOrEmpty(target) ? player.m_hero.m_info.m_name : target);
				}
				return true;
			};
			m_battleStub.FriendUserSearchInfoReq = (remote, ctx, name) =>
			{
				Hero target = m_world.FindHero(name);
				if (target == null)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_FRIEND_SEARCH_NOT_FOUND);
					return true;
				}
				CHeroInfo info = target.m_info;
				bool inBattle = false;
				foreach (BattlePlayer p in m_battlePlayers.Values)
				{
					inBattle |= p.m_hero == target;
				}
				m_battleProxy.FriendUserSearchInfoAck(remote, RmiContext.ReliableSend, info.m_name, inBattle || m_lobbyHeroes.ContainsValue(target),
					(byte)info.m_type, info.m_level, WornItems(target), target.ComputeStat().m_finalStat, info.m_avatar, info.m_hairShape,
					info.m_hairColor, info.m_cFaceShape, AddrOf(m_lobby), info.m_iTownIndex, LobbyChannelOf(target), info.m_premiumCode);
				return true;
			};

			// ---- what the battle server does not do (the lobby does): answered with the protocol's fail code or a refusal ----
			m_battleStub.SkillAcquireReq = (remote, ctx, skill) =>
			{
				CSkill info = new CSkill();
				info.m_skillCode = skill;
				m_battleProxy.SkillAcquireNotify(remote, RmiContext.ReliableSend, info, SkillPoints(remote), ReturnType.eFail);
				return true;
			};
			m_battleStub.SkillEquipReq = (remote, ctx, skill, slot) => m_battleProxy.SkillEquipAck(remote, RmiContext.ReliableSend, skill, slot, ReturnType.eFail) || true;
			m_battleStub.SkillUnEquipReq = (remote, ctx, skill, slot) => m_battleProxy.SkillUnEquipAck(remote, RmiContext.ReliableSend, skill, slot, ReturnType.eFail) || true;
			m_battleStub.SkillLevelUpReq = (remote, ctx, skill) => m_battleProxy.SkillLevelUpAck(remote, RmiContext.ReliableSend, skill, SkillPoints(remote), ReturnType.eFail) || true;
			m_battleStub.SkillInitialize = (remote, ctx) => Refuse(remote);
			m_battleStub.ChangeJobReq = (remote, ctx, type) => Refuse(remote);
			m_battleStub.ItemMoveReq = (remote, ctx, srcTab, srcSlot, desTab, desSlot) => Refuse(remote);
			m_battleStub.ItemSellReq = (remote, ctx, tab, slot) => Refuse(remote);
			m_battleStub.ItemSortReq = (remote, ctx, tab) => Refuse(remote);
			m_battleStub.ItemEnchantCostReq = (remote, ctx, tab, slot) => Refuse(remote);
			m_battleStub.ItemEnchantReq = (remote, ctx, tab, slot, insurance, probability) => Refuse(remote);
			m_battleStub.ItemEnchantCompleteReq = (remote, ctx) => Refuse(remote);
			m_battleStub.ItemEnchantRestoreCostReq = (remote, ctx) => Refuse(remote);
			m_battleStub.ItemEnchantRestoreReq = (remote, ctx) => Refuse(remote);
			m_battleStub.DecompositionReq = (remote, ctx, type, tab, slot) => Refuse(remote);
			m_battleStub.MakeSocketReq = (remote, ctx, tab, slot) => Refuse(remote);
			m_battleStub.TakeInGemReq = (remote, ctx, gemSlot, tab, slot) => Refuse(remote);
			m_battleStub.TakeOutGemReq = (remote, ctx, tab, slot) => Refuse(remote);
			m_battleStub.DeleteGemReq = (remote, ctx, tab, slot) => Refuse(remote);
			m_battleStub.InventorySlotBuyReq = (remote, ctx, tab) => Refuse(remote);
			m_battleStub.BoostSlotBuyReq = (remote, ctx) => Refuse(remote);
			m_battleStub.ShopGoodsListReq = (remote, ctx, category) => Refuse(remote);
			m_battleStub.ChargeGoldReq = (remote, ctx, shopIndex) => Refuse(remote);
			m_battleStub.ChargeStaminaReq = (remote, ctx, shopIndex) => Refuse(remote);
			m_battleStub.ChargeCoinReq = (remote, ctx, shopIndex) =>
			{
				// revival coins into the recovery tab's coin slot, for the good's price, as the lobby sells them (TradeCharge)
				BattlePlayer player = Player(remote);
				CShopTableRow row = TradeRules.Shop(shopIndex);
				if (player == null || row == null || row.getCategory() != (int)MENU_CATEGORY.CATEGORY_REVIVAL || row.getPremium())
				{
					return Refuse(remote);
				}
				Hero hero = player.m_hero;
				int gold, dia;
				TradeRules.Price(row, row.getPrice(), out gold, out dia);
				List<CItem> inserted = new List<CItem>(), updated = new List<CItem>();
				if (gold > hero.m_info.m_money || dia > hero.m_info.m_diamond)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)(gold > hero.m_info.m_money ? ERROR_CODE.ERROR_MONEY_NOT_ENOUGH : ERROR_CODE.ERROR_DIA_NOT_ENOUGH));
					return true;
				}
				if (!TradeAddItem(hero, row.getItem(), row.getAmount(), 1, inserted, updated))
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_ALREADY_MAX);
					return true;
				}
				hero.m_info.m_money -= gold;
				hero.m_info.m_diamond -= dia;
				m_battleProxy.GameMoneyAck(remote, RmiContext.ReliableSend, hero.m_info.m_money);
				m_battleProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
				inserted.ForEach(item => SendItem(remote, item, false));
				updated.ForEach(item => SendItem(remote, item, true));
				return m_battleProxy.ChargeCoinAck(remote, RmiContext.ReliableSend) || true;
			};
			m_battleStub.ChargePotionReq = (remote, ctx, shopIndex) => Refuse(remote);
			m_battleStub.InAppPurchaseReq = (remote, ctx, shopIndex) => Refuse(remote);
			m_battleStub.InAppPurchaseResultReq = (remote, ctx, buySeq, result, orderId, data, signature) => Refuse(remote);
			m_battleStub.FriendAddReq = (remote, ctx, name) => Refuse(remote);
			m_battleStub.FriendAddAck = (remote, ctx, name, decide) => Refuse(remote);
			m_battleStub.FriendDelReq = (remote, ctx, name) => Refuse(remote);
			m_battleStub.QuestGiveUpReq = (remote, ctx, quest) => Refuse(remote);
			m_battleStub.QuestCompleteReq = (remote, ctx, quest, select) => Refuse(remote);
			m_battleStub.MailOpenReq = (remote, ctx) => Refuse(remote);
			m_battleStub.MailReadReq = (remote, ctx, uuid) => Refuse(remote);
			m_battleStub.MailDetachReq = (remote, ctx, uuid) => Refuse(remote);
			m_battleStub.MailDetachMoneyReq = (remote, ctx, uuid) => Refuse(remote);
			m_battleStub.MailDetachItemReq = (remote, ctx, uuid, attach) => Refuse(remote);
			m_battleStub.MailDelReq = (remote, ctx, uuid) => Refuse(remote);
			m_battleStub.MailDelAllReq = (remote, ctx) => Refuse(remote);
			m_battleStub.MailSendReq = (remote, ctx, receiver, title, content, money, items) => Refuse(remote);
		}

		// ---------------------------------------------------------------------------------------------------------------------

		static CStageTableRow StageRow(int code) { return Tables.Row<CStageTableRow>(code); }
		static CMonsterGeneralTableRow MonsterRow(int code) { return Tables.Row<CMonsterGeneralTableRow>(code); }
		static CItemTableRow ItemRow(int code) { return Tables.Row<CItemTableRow>(code); }
		static CHitTableRow HitRow(int code) { return Tables.Row<CHitTableRow>(code); }
		static CPCSkillTableRow SkillRow(int code) { return Tables.Row<CPCSkillTableRow>(code); }

		/// <summary>Attack times the hit's factor, less half the defence, ±10%, at least 1; a critical (chance in percent) is x1.5.</summary>
		int Damage(int attack, float factor, int defence, int criticalPercent, out bool critical)
		{
			float value = attack * factor - defence * 0.5f;
			value *= 0.9f + (float)m_battleRandom.NextDouble() * 0.2f;
			critical = m_battleRandom.Next(100) < criticalPercent;
			if (critical)
			{
				value *= 1.5f;
			}
			return Math.Max(1, (int)Math.Round(value));
		}

		/// <summary>Sum of a booster column (percent) over the boosters running in the hero's booster slots (mini-shop or bag).</summary>
		static int BoosterBonus(BattlePlayer player, Func<CBoosterTableRow, int> column)
		{
			int sum = 0;
			for (int i = 0; i < player.m_hero.m_trade.m_iBoostSlots; ++i)
			{
				CBoosterTableRow row = player.m_hero.m_trade.m_aBoostEnd[i] > DateTime.Now ? Tables.Row<CBoosterTableRow>(player.m_hero.m_trade.m_aBoostCode[i]) : null;
				if (row != null)
				{
					sum += column(row);
				}
			}
			return sum;
		}

		ushort NextTwGuid()
		{
			m_nextTwGuid = (ushort)(m_nextTwGuid % 999 + 1);
			return m_nextTwGuid;
		}

		BattlePlayer Player(HostID remote)
		{
			BattlePlayer player;
			return m_battlePlayers.TryGetValue(remote, out player) ? player : null;
		}

		static BattleMonster Monster(BattlePlayer player, ushort guid)
		{
			BattleMonster monster;
			return player != null && player.m_stage != null && player.m_stage.m_monsters.TryGetValue(guid, out monster) ? monster : null;
		}

		static HostID[] All(BattleStage stage)
		{
			return stage.m_players.ConvertAll(p => p.m_host).ToArray();
		}

		static HostID[] Others(BattlePlayer player)
		{
			return player.m_stage.m_players.FindAll(p => p != player).ConvertAll(p => p.m_host).ToArray();
		}

		bool Refuse(HostID remote)
		{
			m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_CANNOT_EXCUTE);
			return true;
		}

		int SkillPoints(HostID remote)
		{
			BattlePlayer player = Player(remote);
			return player != null ? player.m_hero.m_info.m_sp : 0;
		}

		/// <summary>The lobby channel the hero comes back to (the one it left, LobbyTown's Hero.m_channel).</summary>
		static byte LobbyChannelOf(Hero hero)
		{
			return (byte)hero.m_channel;
		}

		/// <summary>Sends the hero's info with the position it has on the battle server (the stage's start position).</summary>
		void SendHeroInfo(HostID remote, BattlePlayer player, Action<HostID, CHeroInfo> send)
		{
			CHeroInfo info = player.m_hero.m_info;
			Vector3 town = info.m_vPos;
			if (player.m_stage != null)
			{
				info.m_vPos = player.m_pos;
			}
			send(remote, info);
			info.m_vPos = town;
		}

		/// <summary>The hero's whole inventory, a chunk per tab (the client refills each tab a chunk names).</summary>
		void SendInventory(HostID remote, Hero hero)
		{
			Dictionary<byte, CChunkItem> tabs = new Dictionary<byte, CChunkItem>();
			foreach (CItem item in hero.m_items)
			{
				CChunkItem chunk;
				if (!tabs.TryGetValue(item.m_tab, out chunk))
				{
					tabs[item.m_tab] = chunk = new CChunkItem();
				}
				if (chunk.m_count < 255)
				{
					chunk.m_itemList.Add(item);
					chunk.m_count++;
				}
			}
			foreach (CChunkItem chunk in tabs.Values)
			{
				m_battleProxy.InventoryItemInfoNotify(remote, RmiContext.ReliableSend, chunk);
			}
		}

		void SendItem(HostID remote, CItem item, bool existed)
		{
			if (existed)
			{
				m_battleProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
			}
			else
			{
				m_battleProxy.ItemInsertNotify(remote, RmiContext.ReliableSend, item);
			}
		}

		/// <summary>Takes count from a stack; an emptied slot is removed, but the revival coin's (recovery tab slot 1), which stays at 0.</summary>
		void TakeItems(HostID remote, Hero hero, CItem item, int count)
		{
			item.m_count = (byte)Math.Max(0, item.m_count - count);
			if (item.m_count == 0 && (item.m_tab != (byte)INVEN_TAB.INVEN_RECOVER || item.m_slot != 1))
			{
				hero.m_items.Remove(item);
				m_battleProxy.ItemRemoveNotify(remote, RmiContext.ReliableSend, item.m_tab, item.m_slot);
			}
			else
			{
				m_battleProxy.ItemUpdateNotify(remote, RmiContext.ReliableSend, item);
			}
		}

		// ---- stages ---------------------------------------------------------------------------------------------------------

		BattleStage BattleStageOf(Guid stageGuid)
		{
			BattleStage stage;
			if (m_battleStages.TryGetValue(stageGuid, out stage))
			{
				return stage;
			}
			stage = new BattleStage();
			stage.m_room = m_world.m_stages[stageGuid];
			int index = stage.m_room.m_info.m_iStageIndex;
			stage.m_row = StageRow(index);
			if (!m_stageMaps.TryGetValue(index, out stage.m_map))
			{
				stage.m_map = StageMap.Load(stage.m_row != null ? stage.m_row.getSvrStageMapPath() : null);
				m_stageMaps[index] = stage.m_map;
			}
			foreach (StageMap.Spawner spawner in stage.m_map.m_spawners.Values)
			{
				stage.m_spawnerStates[spawner.m_id] = spawner.m_state;
			}
			m_battleStages[stageGuid] = stage;
			return stage;
		}

		void BattleJoin(BattlePlayer player, BattleStage stage)
		{
			player.m_stage = stage;
			player.m_pos = stage.m_row != null ? new Vector3(stage.m_row.getStartX(), stage.m_row.getStartY(), stage.m_row.getStartZ()) : Vector3.zero;
			if (!stage.m_room.m_heroes.Contains(player.m_hero))
			{
				stage.m_room.m_heroes.Add(player.m_hero);
			}
			stage.m_players.Add(player);
		}

		/// <summary>A hero whose stage has loaded and the others of its stage that have loaded theirs are shown to each other.</summary>
		void BattleShowOthers(BattlePlayer player)
		{
			player.m_started = true;
			foreach (BattlePlayer other in player.m_stage.m_players)
			{
				if (other != player && other.m_started)
				{
					m_battleProxy.OtherCharEnterVisualRangeNotify(other.m_host, RmiContext.ReliableSend, OtherInfo(player), player.m_pos, player.m_dir, player.m_action);
					m_battleProxy.OtherCharEnterVisualRangeNotify(player.m_host, RmiContext.ReliableSend, OtherInfo(other), other.m_pos, other.m_dir, other.m_action);
				}
			}
		}

		static COtherCharacterInfo OtherInfo(BattlePlayer player)
		{
			CHeroInfo hero = player.m_hero.m_info;
			COtherCharacterInfo info = new COtherCharacterInfo();
			info.m_kGuid = player.m_tw;
			info.m_strName = hero.m_name;
			info.m_iClass = hero.m_type;
			info.m_iAvatarType = hero.m_avatar;
			info.m_iFaceType = hero.m_cFaceShape;
			info.m_iHairType = hero.m_hairShape;
			info.m_iHairColor = hero.m_hairColor;
			info.m_iWeapon = hero.m_weapon;
			info.m_iHp = player.m_stat.m_curHP;
			info.m_btLevel = hero.m_level;
			info.m_premiumCode = hero.m_premiumCode;
			return info;
		}

		/// <summary>The client left (or went back to the lobby): out of its stage; a stage nobody plays any more is over.</summary>
		void BattleLeave(HostID remote)
		{
			BattlePlayer player = Player(remote);
			if (player == null)
			{
				return;
			}
			m_battlePlayers.Remove(remote);
			BattleStage stage = player.m_stage;
			if (stage == null)
			{
				return;
			}
			stage.m_players.Remove(player);
			stage.m_room.m_heroes.Remove(player.m_hero);
			if (stage.m_players.Count > 0)
			{
				m_battleProxy.OtherCharLeaveVisualRangeNotify(All(stage), RmiContext.ReliableSend, player.m_tw);
				return;
			}
			m_battleStages.Remove(stage.m_room.m_info.m_kStageGuid);
			m_world.m_stages.Remove(stage.m_room.m_info.m_kStageGuid);
		}

		static int SpawnerState(BattleStage stage, int id)
		{
			int state;
			return stage.m_spawnerStates.TryGetValue(id, out state) ? state : SpawnerDisable;
		}

		/// <summary>Ready spawners with a living hero within their radius spawn.</summary>
		void CheckSpawners(BattleStage stage)
		{
			if (stage.m_startMs < 0 || stage.m_cleared)
			{
				return;
			}
			foreach (StageMap.Spawner spawner in stage.m_map.m_spawners.Values)
			{
				if (SpawnerState(stage, spawner.m_id) != SpawnerReady)
				{
					continue;
				}
				if (stage.m_players.Exists(p => !p.m_dead && Vector3.Distance(p.m_pos, spawner.m_pos) <= spawner.m_radius))
				{
					Spawn(stage, spawner);
				}
			}
		}

		/// <summary>Creates the monsters of a spawner's points (all, or 'random' of them) and tells the stage's heroes.</summary>
		void Spawn(BattleStage stage, StageMap.Spawner spawner)
		{
			List<int> points = new List<int>(spawner.m_points);
			if (spawner.m_random > 0 && spawner.m_random < points.Count)
			{
				while (points.Count > spawner.m_random)
				{
					points.RemoveAt(m_battleRandom.Next(points.Count));
				}
			}
			if (SpawnerState(stage, spawner.m_id) != SpawnerStop)
			{
				stage.m_spawnerStates[spawner.m_id] = SpawnerSpawned;
			}
			int heroes = stage.m_players.Count;
			foreach (int id in points)
			{
				StageMap.Point point;
				if (!stage.m_map.m_points.TryGetValue(id, out point))
				{
					continue;
				}
				BattleMonster monster = new BattleMonster();
				monster.m_guid = stage.m_nextMonster;
				stage.m_nextMonster = (ushort)(stage.m_nextMonster >= 9999 ? 1000 : stage.m_nextMonster + 1);
				monster.m_spawner = spawner;
				monster.m_point = point;
				// The client's rule for the difficulties: Easy's row +0, Normal +1, Hard +2, Hell +3.
				int byDifficulty = point.m_general + Math.Max(0, (int)stage.m_room.m_info.m_eDifficulty - 1);
				monster.m_general = MonsterRow(byDifficulty) != null ? byDifficulty : point.m_general;
				monster.m_row = MonsterRow(monster.m_general);
				monster.m_maxHp = monster.m_row != null ? Math.Max(1, monster.m_row.getHP()) : 100;
				int partyPercent = stage.m_row == null || heroes < 2 ? 0 : heroes == 2 ? stage.m_row.getPartyMobHP2P() : heroes == 3 ? stage.m_row.getPartyMobHP3P() : stage.m_row.getPartyMobHP4P();
				if (partyPercent > 0)
				{
					monster.m_maxHp = Math.Max(1, monster.m_maxHp * partyPercent / 100);
				}
				monster.m_hp = monster.m_maxHp;
				monster.m_pos = point.m_pos;
				stage.m_monsters[monster.m_guid] = monster;
				SendMonster(All(stage), monster, point.m_direct);
			}
		}

		void SendMonster(HostID[] to, BattleMonster monster, bool direct)
		{
			StageMap.Point point = monster.m_point;
			m_battleProxy.CreateMonsterNotify(to, RmiContext.ReliableSend, monster.m_guid, point.m_ai, monster.m_general, monster.m_pos, point.m_angle,
				point.m_appear, point.m_patrol, direct, monster.m_maxHp);
		}

		void MonsterMoved(HostID remote, ushort guid, Vector3 pos, float dir, int action, long time)
		{
			BattlePlayer player = Player(remote);
			BattleMonster monster = Monster(player, guid);
			if (monster == null)
			{
				return;
			}
			Vector3 pre = monster.m_pos;
			monster.m_pos = pos;
			HostID[] others = Others(player);
			if (others.Length > 0)
			{
				m_battleProxy.OtherMonsterMoveNotify(others, RmiContext.UnreliableSend, guid, pos, dir, pre, dir, action, time);
			}
		}

		/// <summary>Simple aggro: the hero who asked; Far: the living hero farthest from the monster; Down: the one with least HP.</summary>
		static BattlePlayer AggroTarget(BattlePlayer asker, BattleMonster monster, AggroType aggro)
		{
			BattlePlayer best = asker;
			foreach (BattlePlayer p in asker.m_stage.m_players)
			{
				if (p.m_dead)
				{
					continue;
				}
				if (aggro == AggroType.eAggroFar && Vector3.Distance(p.m_pos, monster.m_pos) > Vector3.Distance(best.m_pos, monster.m_pos))
				{
					best = p;
				}
				else if (aggro == AggroType.eAggroDown && p.m_stat.m_curHP < best.m_stat.m_curHP)
				{
					best = p;
				}
			}
			return best;
		}

		/// <summary>A monster at 0 HP: die notify, its drops, exp to the killer, quest progress, spawner hand-over, clear check.</summary>
		void MonsterKilled(BattlePlayer player, BattleMonster monster)
		{
			BattleStage stage = player.m_stage;
			stage.m_monsters.Remove(monster.m_guid);
			player.m_kills++;
			m_battleProxy.MonsterDieNotify(All(stage), RmiContext.ReliableSend, monster.m_guid);
			CChunkDropItem drops = Drops(player, monster);
			if (drops.m_count > 0)
			{
				m_battleProxy.MonsterDropItemNotify(All(stage), RmiContext.ReliableSend, drops);
			}
			if (monster.m_row != null && monster.m_row.getExp() > 0)
			{
				int exp = monster.m_row.getExp() * (100 + BoosterBonus(player, b => b.getExp())) / 100;
				player.m_monsterExp += exp;
				GiveExp(player, exp);
			}
			SendQuests(player, OnMonsterKilled(player.m_hero, stage.m_room.m_info.m_iStageIndex, monster.m_general));

			StageMap.Spawner spawner = monster.m_spawner;
			bool waveDone = !AnyMonster(stage, m => m.m_spawner == spawner);
			if (waveDone && SpawnerState(stage, spawner.m_id) == SpawnerSpawned)
			{
				stage.m_spawnerStates[spawner.m_id] = SpawnerDisable;
				if (spawner.m_next != -1 && stage.m_map.m_spawners.ContainsKey(spawner.m_next))
				{
					stage.m_spawnerStates[spawner.m_next] = SpawnerReady;
				}
				foreach (StageMap.Division division in stage.m_map.m_divisions)
				{
					if (division.m_event > 0 && !stage.m_doneDivisions.Contains(division.m_id)
						&& division.m_spawners.TrueForAll(id => SpawnerState(stage, id) == SpawnerDisable))
					{
						stage.m_doneDivisions.Add(division.m_id);
						m_battleProxy.EventClearNotify(All(stage), RmiContext.ReliableSend, division.m_event);
					}
				}
				CheckSpawners(stage);
			}
			if (StageDone(stage, monster))
			{
				StageCleared(stage);
			}
		}

		/// <summary>The stage is clear when a boss of the stage row (Boss1/Boss2) died and no other boss lives; in a stage
		/// without bosses, when no monster lives and no spawner waits for a hero (self-linked spawners, which respawn forever,
		/// and Stop spawners, which only summons start, do not count).</summary>
		static bool AnyMonster(BattleStage stage, Predicate<BattleMonster> match)
		{
			foreach (BattleMonster monster in stage.m_monsters.Values)
			{
				if (match(monster))
				{
					return true;
				}
			}
			return false;
		}

		static bool StageDone(BattleStage stage, BattleMonster killed)
		{
			if (stage.m_cleared)
			{
				return false;
			}
			int boss1 = stage.m_row != null ? stage.m_row.getBoss1() : 0;
			int boss2 = stage.m_row != null ? stage.m_row.getBoss2() : 0;
			// A boss row may name the monster of the difficulty played or the map's (Easy) row.
			Predicate<BattleMonster> isBoss = m => boss1 != 0 && (m.m_general == boss1 || m.m_point.m_general == boss1)
				|| boss2 != 0 && (m.m_general == boss2 || m.m_point.m_general == boss2);
			if (boss1 != 0 || boss2 != 0)
			{
				return isBoss(killed) && !AnyMonster(stage, isBoss);
			}
			if (stage.m_monsters.Count > 0 || stage.m_map.m_spawners.Count == 0)
			{
				return false;
			}
			foreach (StageMap.Spawner spawner in stage.m_map.m_spawners.Values)
			{
				int state = SpawnerState(stage, spawner.m_id);
				if ((state == SpawnerReady || state == SpawnerSpawning || state == SpawnerSpawned) && spawner.m_next != spawner.m_id)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The monster table's drops, each rolled in percent: gold (GoldProb), an HP orb (RegenHPProb), and when the
		/// item roll (ItemProb) hits, each item column with its own chance (weapon and armor by the killer's job group).</summary>
		CChunkDropItem Drops(BattlePlayer player, BattleMonster monster)
		{
			CChunkDropItem chunk = new CChunkDropItem();
			CMonsterGeneralTableRow row = monster.m_row;
			if (row == null)
			{
				return chunk;
			}
			if (row.getGold() > 0 && m_battleRandom.Next(100) < row.getGoldProb())
			{
				int gold = row.getGold() * (90 + m_battleRandom.Next(21)) / 100 * (100 + BoosterBonus(player, b => b.getGold())) / 100;
				AddDrop(player, monster, chunk, DropMoneyKind, 0, Math.Max(1, gold));
			}
			if (row.getRegenHP() > 0 && m_battleRandom.Next(100) < row.getRegenHPProb())
			{
				AddDrop(player, monster, chunk, DropHPKind, 0, row.getRegenHP());
			}
			if (m_battleRandom.Next(100) >= row.getItemProb())
			{
				return chunk;
			}
			int group = player.m_hero.m_info.m_type / 10;
			int weapon = group == 1 ? row.getDropWeaponIndexJob10() : group == 2 ? row.getDropWeaponIndexJob20() : group == 3 ? row.getDropWeaponIndexJob30() : row.getDropWeaponIndexJob40();
			int armor = group == 1 ? row.getDropArmorIndexJob10() : group == 2 ? row.getDropArmorIndexJob20() : group == 3 ? row.getDropArmorIndexJob30() : row.getDropArmorIndexJob40();
			int[,] items = {
				{ weapon, row.getDropWeaponProb() }, { armor, row.getDropArmorProb() }, { row.getDropAccessoryIndex(), row.getDropAccessoryProb() },
				{ row.getDropGemIndex(), row.getDropGemProb() }, { row.getDropMaterialIndex(), row.getDropMaterialProb() },
				{ row.getDropStoneIndex(), row.getDropStoneProb() }, { row.getDropCommonIndex(), row.getDropCommonProb() } };
			for (int i = 0; i < items.GetLength(0); i++)
			{
				if (ItemRow(items[i, 0]) != null && m_battleRandom.Next(100) < items[i, 1])
				{
					AddDrop(player, monster, chunk, DropItemKind, items[i, 0], 0);
				}
			}
			return chunk;
		}

		void AddDrop(BattlePlayer player, BattleMonster monster, CChunkDropItem chunk, byte kind, int code, int value)
		{
			CDropItem drop = new CDropItem();
			drop.m_guidMonster = monster.m_guid;
			drop.m_ownerUser = player.m_hero.m_info.m_guid;
			drop.m_serial = m_world.NextSerial();
			drop.m_code = code;
			drop.m_count = 1;
			drop.m_money = value;
			player.m_stage.m_drops[drop.m_serial] = drop;
			player.m_stage.m_dropTypes[drop.m_serial] = kind;

			CDropItemSimple simple = new CDropItemSimple();
			simple.m_guidMonster = monster.m_guid;
			simple.m_ownerUser = drop.m_ownerUser;
			simple.m_serial = drop.m_serial;
			simple.m_type = kind;
			simple.m_code = code;
			simple.m_money = kind == DropMoneyKind ? value : 0;
			simple.m_regenHP = kind == DropHPKind ? (byte)Math.Min(255, value) : (byte)0;
			chunk.m_dropItemList.Add(simple);
			chunk.m_count++;
		}

		/// <summary>Exp is the hero's total; a level is gained while it reaches the level-up exp row (101000000 + level): the
		/// hero gets a skill point and full HP of the new level's stats (the lobby's GrantExp rule).</summary>
		void GiveExp(BattlePlayer player, int exp)
		{
			CHeroInfo info = player.m_hero.m_info;
			info.m_exp += exp;
			m_battleProxy.AcquireExpNotify(player.m_host, RmiContext.ReliableSend, info.m_exp);
			bool up = false;
			while (info.m_level < 255)
			{
				CLevelupExpTableRow row = Tables.Row<CLevelupExpTableRow>(101000000 + info.m_level);
				if (row == null || row.getLevelupExp() <= 0 || info.m_exp < row.getLevelupExp())
				{
					break;
				}
				info.m_level++;
				info.m_sp++;
				up = true;
			}
			if (up)
			{
				player.m_stat = player.m_hero.ComputeStat();
				m_battleProxy.StatNotify(player.m_host, RmiContext.ReliableSend, player.m_stat);
				m_battleProxy.LevelUpNotify(player.m_host, RmiContext.ReliableSend, info.m_level, (byte)Math.Min(255, (int)info.m_sp));
			}
		}

		/// <summary>The quests LobbyTown moved on (a kill, a clear), told to the client on the battle server.</summary>
		void SendQuests(BattlePlayer player, List<CQuest> quests)
		{
			foreach (CQuest quest in quests)
			{
				m_battleProxy.QuestProgressNotify(player.m_host, RmiContext.ReliableSend, quest);
			}
		}

		int RevivalCoins(BattlePlayer player) { return player.m_deaths; }
		int RevivalDiamonds(BattlePlayer player) { return 5 * player.m_deaths; }

		void HeroDied(BattlePlayer player, int damage)
		{
			player.m_dead = true;
			player.m_deaths++;
			player.m_gauge = 0;
			foreach (CItem item in player.m_hero.m_items)
			{
				if (item.m_tab == (byte)INVEN_TAB.INVEN_WEAR && item.m_durability > 0)
				{
					item.m_durability = (byte)Math.Max(0, item.m_durability - DeathDurabilityLoss);
					m_battleProxy.ItemUpdateNotify(player.m_host, RmiContext.ReliableSend, item);
				}
			}
			m_battleProxy.CharacterDieNotify(All(player.m_stage), RmiContext.ReliableSend, player.m_tw, damage, RevivalCoins(player), RevivalDiamonds(player));
		}

		/// <summary>Repairing the worn items, priced as the lobby prices it (LobbyTrade): each missing durability point costs the
		/// EtcCost row TradeRules.COST_REPAIR's step of the item's grade in gold.</summary>
		static int RepairCost(Hero hero)
		{
			int cost = 0;
			foreach (CItem item in hero.m_items)
			{
				CItemTableRow row = item.m_tab == (byte)INVEN_TAB.INVEN_WEAR && item.m_durability < 100 ? ItemRow(item.m_code) : null;
				if (row != null)
				{
					cost += (100 - item.m_durability) * TradeRules.Cost(TradeRules.COST_REPAIR, Math.Max(1, row.getGrade()));
				}
			}
			return cost;
		}

		/// <summary>Clear: each hero gets the result (deltas against its best clear of the stage) and the clear exp bonus; the
		/// golden chest's items (the random chest row the stage row names as StageClearTableIndex) are kept for its draws.</summary>
		void StageCleared(BattleStage stage)
		{
			stage.m_cleared = true;
			int index = stage.m_room.m_info.m_iStageIndex;
			int seconds = (int)((PreciseCurrentTime.GetTimeMs() - stage.m_startMs) / 1000);
			int chest = stage.m_row != null ? stage.m_row.getStageClearTableIndex() : 0;
			CRandomChestTableRow chestRow = Tables.Row<CRandomChestTableRow>(chest);
			stage.m_chest = new List<CChestItem>();
			if (chestRow != null)
			{
				int[] codes = { chestRow.getDropItem1Index(), chestRow.getDropItem2Index(), chestRow.getDropItem3Index(), chestRow.getDropItem4Index(),
					chestRow.getDropItem5Index(), chestRow.getDropItem6Index(), chestRow.getDropItem7Index() };
				foreach (int code in codes)
				{
					if (ItemRow(code) != null)
					{
						CChestItem item = new CChestItem();
						item.m_code = code;
						item.m_count = 1;
						stage.m_chest.Add(item);
					}
				}
			}
			foreach (BattlePlayer player in stage.m_players)
			{
				CStageClearResult result = new CStageClearResult();
				result.m_iElasedTime = seconds;
				result.m_iKillCount = player.m_kills;
				result.m_iStructCount = player.m_hits;
				result.m_iDeathCount = player.m_deaths;
				result.m_eGrade = player.m_deaths == 0 && player.m_hits == 0 ? StageClearGrade.eSPlus : player.m_deaths == 0 ? StageClearGrade.eS
					: player.m_deaths == 1 ? StageClearGrade.eA : player.m_deaths <= 3 ? StageClearGrade.eB : StageClearGrade.eC;
				// The clear bonus: 50% (S+) down to 10% (C) of the exp the hero's kills gave.
				result.m_iRewardExp = player.m_monsterExp * (50 - 10 * (int)result.m_eGrade) / 100;
				result.m_iRewardItemIndex = chest;
				CStageClearResult best;
				if (player.m_hero.m_stageClears.TryGetValue(index, out best))
				{
					result.m_iTimeDelta = seconds - best.m_iElasedTime;
					result.m_iKillDelta = player.m_kills - best.m_iKillCount;
					result.m_iStructDelta = player.m_hits - best.m_iStructCount;
					result.m_iDeathDelta = player.m_deaths - best.m_iDeathCount;
				}
				if (best == null || result.m_eGrade < best.m_eGrade || result.m_eGrade == best.m_eGrade && seconds < best.m_iElasedTime)
				{
					player.m_hero.m_stageClears[index] = result;
				}
				m_battleProxy.StageClearNotify(player.m_host, RmiContext.ReliableSend);
				m_battleProxy.StageClearResultNotify(player.m_host, RmiContext.ReliableSend, result);
				if (result.m_iRewardExp > 0)
				{
					GiveExp(player, result.m_iRewardExp);
				}
				SendQuests(player, OnStageCleared(player.m_hero, index));
				player.m_chestDraws = 0;
			}
		}

		/// <summary>A draw from the cleared stage's golden chest, weighted by the chest row's probabilities; the first is free,
		/// one more costs diamonds; the item goes to the inventory.</summary>
		void ChestDraw(HostID remote, bool oneMore)
		{
			BattlePlayer player = Player(remote);
			if (player == null || player.m_stage == null || !player.m_stage.m_cleared || player.m_stage.m_chest.Count == 0
				|| player.m_chestDraws >= (oneMore ? 2 : 1) || oneMore && player.m_chestDraws == 0)
			{
				Refuse(remote);
				return;
			}
			Hero hero = player.m_hero;
			if (oneMore)
			{
				if (hero.m_info.m_diamond < ChestOneMoreDiamond)
				{
					m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_DIA_NOT_ENOUGH);
					return;
				}
				hero.m_info.m_diamond -= ChestOneMoreDiamond;
				m_battleProxy.DiamondNotifyAck(remote, RmiContext.ReliableSend, hero.m_info.m_diamond);
			}
			CRandomChestTableRow row = Tables.Row<CRandomChestTableRow>(player.m_stage.m_row.getStageClearTableIndex());
			int[] probs = { row.getDropItem1Prob(), row.getDropItem2Prob(), row.getDropItem3Prob(), row.getDropItem4Prob(), row.getDropItem5Prob(),
				row.getDropItem6Prob(), row.getDropItem7Prob() };
			int[] codes = { row.getDropItem1Index(), row.getDropItem2Index(), row.getDropItem3Index(), row.getDropItem4Index(), row.getDropItem5Index(),
				row.getDropItem6Index(), row.getDropItem7Index() };
			int total = 0;
			for (int i = 0; i < codes.Length; i++)
			{
				total += ItemRow(codes[i]) != null ? Math.Max(0, probs[i]) : 0;
			}
			int roll = m_battleRandom.Next(Math.Max(1, total));
			int code = player.m_stage.m_chest[0].m_code;
			for (int i = 0; i < codes.Length; i++)
			{
				int weight = ItemRow(codes[i]) != null ? Math.Max(0, probs[i]) : 0;
				if (roll < weight)
				{
					code = codes[i];
					break;
				}
				roll -= weight;
			}
			List<CItem> before = new List<CItem>(hero.m_items);
			CItem item = GiveItem(hero, code, 1);
			if (item == null)
			{
				m_battleProxy.ErrorNotify(remote, RmiContext.ReliableSend, (int)ERROR_CODE.ERROR_ITEM_NOT_EMPTY_SLOT);
				return;
			}
			player.m_chestDraws++;
			SendItem(remote, item, before.Contains(item));
			if (oneMore)
			{
				m_battleProxy.GoldenChestExtractOneMoreAck(remote, RmiContext.ReliableSend, 0, item);
			}
			else
			{
				// The chest's items go with the first draw: the client's result screen (UIStageClear) listens from when it
				// first shows, a second after the clear, and keeps the list for the draw's answer.
				m_battleProxy.GoldenChestOpenNotify(remote, RmiContext.ReliableSend, player.m_stage.m_chest);
				m_battleProxy.GoldenChestExtractAck(remote, RmiContext.ReliableSend, 0, item);
			}
		}
	}
}
