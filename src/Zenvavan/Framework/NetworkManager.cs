/*
 * Owns the five network clients (login, entry, lobby, battle and pvp) and is the single gateway
 * between them and the game and UI code. Awake registers the singleton, fills the hero slots and
 * creates the data singletons. Start starts every client, Update pumps each one every frame, and
 * OnDestroy disposes them. Each Connect method first drops the clients of other stages, then
 * connects using an address taken from AccountInfo, the selected world, the stored lobby info or
 * StageInfo. Outgoing Do* methods forward requests to the client that is active, usually the lobby
 * first and then the battle client. Incoming On* callbacks update the cached hero, money and shop
 * state and relay to static events that other code subscribes to.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Common;
using Zenvavan.Common.Map;
using Zenvavan.Core;
using Zenvavan.Common.Character;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Common.Item;
using Zenvavan.Framework.Network;
using Zenvavan.Common.Friend;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Monster;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Party;
using Zenvavan.Common.Skill;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Framework.Network.Lobby;
using Zenvavan.Game.Actor.Motion;
using Zenvavan.Game.Tutorial;
using Console = Zenvavan.Game.UI.OutPlay.Console;

namespace Zenvavan.Framework
{
	public class NetworkManager : BaseMonoSingleton< NetworkManager >
	{
		/// <summary>
		/// Capacity of the hero slot array. GetHeroCount reports this value no matter how many
		/// slots are open or filled, so a caller wanting real heroes must use
		/// pOpenCharacterSlotCount or pHasCharacter instead.
		/// </summary>
		public const int c_bySlotCount = 4;

		/// <summary>
		/// Holds the friend list as pushed by the lobby server. Its constructor reaches
		/// NetworkManager.instance, so it can only be built after the singleton exists and its
		/// lobby client is created. Consumers poll m_FriendListRefresh to learn that new data
		/// arrived.
		/// </summary>
		public class FriendListInfo
		{
			public bool m_FriendListRefresh = false;
			public List<CFRIEND> m_FriendList = new List<CFRIEND>();

			public FriendListInfo()
			{
				NetworkManager.instance.pLobbyClient.AddListener(this);
			}

			/// <summary>
			/// Clears the old list object before adopting the received one, so any other reference
			/// to the previous list sees it empty afterwards. Then raises the refresh flag and
			/// reports the message as handled by returning true.
			/// </summary>
			bool FriendInfoNotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, CChunkFriend friendList)
			{
				m_FriendList.Clear();
				m_FriendList = friendList.m_friendList;
				m_FriendListRefresh = true;

				return true;
			}


		}

		public FriendListInfo pFriendListInfo
		{
			get { return m_cFriendListInfo; } 
			set { m_cFriendListInfo = value; }
		}

		public DateTime pServerDateTime
		{
			get { return m_cServerDateTime; }
			set { m_cServerDateTime = value; }
		}

		/// <summary>
		/// Toggled only through SetForceMode, which stores the inverse of its argument, and read
		/// through IsOffLineMode.
		/// </summary>
		protected bool m_bOffLine = false;

		public System.Guid GamerGuid
		{
			get { return m_cGamerGuid; }
			set { m_cGamerGuid = value; }
		}

		public Guid pCredential
		{
			get { return m_cCredential; }
			set { m_cCredential = value; }
		}

		public Guid pEntryCredential
		{
			get { return m_cEntryCredential; }
			set { m_cEntryCredential = value; }
		}

		public StageInfo StageInfo
		{
			get{ return m_cStageInfo; }
			set{ m_cStageInfo = value; }
		}

		/// <summary>
		/// The static events below are raised by the matching On* methods. The bool-returning ones
		/// hand back the subscriber's result, which for a multicast delegate is the last handler's,
		/// and fall back to true when nobody is subscribed. IsSpPointInit is the exception and
		/// falls back to false.
		/// </summary>
		public delegate void OnLoginDelegate();
		public static event OnLoginDelegate OnLoginHandler;

		public delegate void OnCreateGamerSuccessDelegate();
		public static event OnCreateGamerSuccessDelegate OnCreateGamerSuccessHandler;

		public delegate void OnNotifyAddHeroSuccessDelegate();
		public static event OnNotifyAddHeroSuccessDelegate OnNotifyAddHeroSuccessHandler;

		public delegate void OnHeroSelectStageDelegate();
		public static event OnHeroSelectStageDelegate OnHeroSelectStageHandler;

		public delegate void OnRefreshHeroListDelegate();
		public static event OnRefreshHeroListDelegate OnRefreshHeroListHandler;

		public delegate void OnEnterLobbyDelegate(string i_strHeroName);
		public static event OnEnterLobbyDelegate OnEnterLobbyHandler;

		public delegate bool OnLoadTownDelegate(int i_idTown);
		public static event OnLoadTownDelegate OnLoadTownHandler;

		public delegate bool OnOpenPortalUIDelegate(string i_namePortal, int i_codePotal, StageData[] i_aStageData);
		public static event OnOpenPortalUIDelegate OnOpenPortalUIHandler;

		public delegate bool OnLoadStageDelegate(int i_idStage);
		public static event OnLoadStageDelegate OnLoadStageHandler;

		public delegate void OnSpawnAIDelegate(ushort i_guid, int i_idAI, int i_GeneralID, Vector3 i_pos, float i_degreeY, int i_idAppear, int i_idPatrolGroup, bool i_directSpawn, int monsterHP);
		public static event OnSpawnAIDelegate OnSpawnAIHandler;

		public delegate void OnSpawnNPCDelegate(ushort i_guid, int i_idNpc, int i_GeneralID, Vector3 i_pos, float i_degreeY);
		public static event OnSpawnNPCDelegate OnSpawnNPCHandler;

		public delegate bool OnMonsterAttackDelegate(ushort i_guidAttacker, ushort i_guidDefender, int i_damage, int i_nHitID, byte i_byGage);
		public static event OnMonsterAttackDelegate OnMonsterAttackHandler;

		public delegate bool OnMonsterTargetSelectDelegate(ushort i_kMonsterGuid, ushort i_kTargetGuid);
		public static event OnMonsterTargetSelectDelegate OnMonsterTargetSelectHandler;

		public delegate bool OnCharacterAttackDelegate(ushort i_kAttackerCharacterGuid, ushort i_guidTarget, int i_damage, bool i_critical, int i_nHitID, byte i_byGage);
		public static event OnCharacterAttackDelegate OnCharacterAttackHandler;

		public delegate bool OnExcuteEventDelegate(int i_idEvent);
		public static event OnExcuteEventDelegate OnExcuteEventHandler;

		public delegate bool OnMonsterDieDelegate(ushort i_guidTarget);
		public static event OnMonsterDieDelegate OnMonsterDieHandler;

		public delegate bool OnMonsterDisappearDelegate(ushort i_guidTarget);
		public static event OnMonsterDisappearDelegate OnMonsterDisappearHandler;

		public delegate void OnPlayerUIDelegate();
		public static event OnPlayerUIDelegate OnPlayerUIHandler;

		public delegate bool OnSetPlayerPosDelegate(float i_posX, float i_posY, float i_posZ);
		public static event OnSetPlayerPosDelegate OnSetPlayerPosHandler;

		public delegate bool OnStageClearUIDelegate();
		public static event OnStageClearUIDelegate OnStageClearUIHandler;

		public delegate bool OnDropItemPickUpDelegate(bool result, long i_itemSerial);
		public static event OnDropItemPickUpDelegate OnDropItemPickUpHandler;

		public delegate bool OnGroggyDelegate(ushort i_userGuid, byte i_groggyTime, float i_applyGroggyTime);
		public static event OnGroggyDelegate OnGroggyHandler;

		public delegate bool OnGroggyClearDelegate(ushort i_userGuid, int i_curHP);
		public static event OnGroggyClearDelegate OnGroggyClearHandler;

		public delegate void OnRefreshVariousStorageUIDelegate();
		public static event OnRefreshVariousStorageUIDelegate OnRefreshVariousStorageUIHandler;

		public delegate void OnSkillEquipDelegate();
		public static event OnSkillEquipDelegate OnSkillEquipHandler;

		public delegate void OnChangeJobDelegate();
		public static event OnChangeJobDelegate OnChangeJobHandler;

		public delegate void OnLearnSkillSuccessDelegate();
		public static event OnLearnSkillSuccessDelegate OnLearnSkillSuccessHandler;

		public delegate bool OnSpPointInitDelegate();
		public static event OnSpPointInitDelegate OnSpPointInitHandler;

		public delegate void OnUpgradeSkillSuccessDelegate();
		public static event OnUpgradeSkillSuccessDelegate OnUpgradeSkillSuccessHandler;

		public delegate void OnLevelUpDelegate(int i_nLevel);
		public static event OnLevelUpDelegate OnLevelUpHandler;

		public delegate void OnServerSelectDelegate();
		public static event OnServerSelectDelegate OnServerSelectHandler;

		public delegate void OnHeroCreateStageDelegate();
		public static event OnHeroCreateStageDelegate OnHeroCreateStageHandler;

		public delegate void OnResourceUIDelegate();
		public static event OnResourceUIDelegate OnResourceUIHandler;

		public delegate void OnChangeWeaponDelegate();
		public static event OnChangeWeaponDelegate OnChangeWeaponHandler;

		public delegate bool OnRivivalPosDelegate(Vector3 i_pos, int i_currentHP);

		public delegate bool OnComebackhomeAIDelegate(ushort i_kTargetGuid, Vector3 i_pos);
		public static event OnComebackhomeAIDelegate OnComebackhomeAIHandler;
        
		/// <summary>
		/// These start as Guid.Empty. OnLogin fills the gamer id and credential, and
		/// OnCreateGamerSuccess replaces the gamer id.
		/// </summary>
		protected Guid m_cGamerGuid = Guid.Empty;
		protected Guid m_cCredential = Guid.Empty;
        protected Guid m_cEntryCredential = Guid.Empty;
        protected StageInfo m_cStageInfo = new StageInfo();

		/// <summary>
		/// The five clients live as long as this component. Start starts them, Update pumps them,
		/// OnDestroy disposes them, and the Connect methods decide which of them stay connected at
		/// any time.
		/// </summary>
		protected NewLoginClient m_cLoginClient = new NewLoginClient();
		protected EntryClient m_cEntryClient = new EntryClient();
		protected LobbyClient m_cLobbyClient = new LobbyClient();
		protected BattleClient m_cBattleClient = new BattleClient();
		protected PvpClient m_cPvpClient = new PvpClient();

		/// <summary>
		/// Index into m_aWorldList used by ConnectEntryServer. That method refuses to connect when
		/// the index is not below the list count.
		/// </summary>
		protected int m_iSelectedWorld = 0;

		protected SkillInfo m_SkillInfo;

		// HeroInfo
		protected HeroInfo[] m_aHeroList = new HeroInfo[ c_bySlotCount ];

		// BasicStat
		public class PlayerStatInfo
		{
			public class BasicStat
			{
				public int m_power;
				public int m_toughness;
				public int m_vitality;
				public int m_precision;
			};
			public BasicStat m_basicStat = new BasicStat();

			public class FinalStat
			{
				public int m_attack;
				public int m_defence;
				public int m_maxhp;
				public byte m_critical;
			}
			public FinalStat m_finalStat = new FinalStat();
		}
		protected PlayerStatInfo m_cPlayerStateInfo = new PlayerStatInfo();

		/// <summary>
		/// m_eNetState is public and can be written from outside. Inside this class only
		/// GotoPreviousServer sets it, to eEntry_ReturnToEntry.
		/// </summary>
		public enum NetState
		{
			eNone = 0,
			eLogin_Connected,
			eLogin_Standby,
			eEntry_Connected,
			eEntry_Standby,
			eEntry_ReturnToEntry,
			eLobby_Connected,
			eLobby_Standby,
			eLobby_UnderGame,
			eBattle_Connected,
			eBattle_Standby,
			eBattle_UnderGame,
			eBattle_EndGame,
		};

		public enum PickupPostProcess
		{
			eDefault = 0,
			eEquip,
			eSell,
		}

		public NetState m_eNetState = NetState.eNone;
		private DateTime m_cServerDateTime;

		FriendListInfo m_cFriendListInfo;
		protected float m_fCurrentTime = 0;
		protected float m_fPrevTime = 0;

		private double m_fServerOffsetTime = 0;
		/// <summary>
		/// The sign matters: pNowServerTime subtracts this delta from the local clock. A delta of
		/// +5 seconds with a local time of 10:00:05 therefore yields a server time of 10:00:00.
		/// </summary>
		private TimeSpan m_fServerTimeDelta = new TimeSpan();	// differ between local time and server time

		/// <summary>
		/// Describes the lobby currently in use. ConnectLobbyServer overwrites the address and
		/// port, the four-argument overload also records town and channel, and ReConnectLobbyServer
		/// reads the address back. SvrAddr is created in the constructor, so those writes never
		/// meet a null address.
		/// </summary>
		public class LobbyInfo
		{
			public LobbyInfo()
			{
				ChannelName = string.Empty;
				SvrAddr = new NamedAddrPort();
				nUserCount = 0;
				townIndex = 0;
				Channel = 0;
			}

			public string ChannelName { get; set; }
			public int townIndex { get; set; }
			public int Channel { get; set; }
			public NamedAddrPort SvrAddr { get; set; }
			public int nUserCount { get; set; }
		}


		/// <summary>
		/// One entry of WorldList. ConnectEntryServer reads only SvrAddr from the selected entry.
		/// </summary>
		public class WorldInfo
		{
			public WorldInfo()
			{
				WorldName = string.Empty;
				SvrAddr = new NamedAddrPort();
				nUserCount = 0;
				nWorldNameCode = 0;
			}

			public string WorldName { get; set; }
			public NamedAddrPort SvrAddr { get; set; }
			public int nUserCount { get; set; }
			public int nWorldNameCode { get; set; }
		}

		/// <summary>
		/// Created once and never replaced. The property has no setter, so callers change its
		/// fields in place.
		/// </summary>
		private LobbyInfo m_currentLobyInfo = new LobbyInfo();
		public NetworkManager.LobbyInfo pCurrentLobbyInfo
		{
			get { return m_currentLobyInfo;  }
		}

		protected FastArray<WorldInfo> m_aWorldList = new FastArray<WorldInfo>();
		public FastArray<WorldInfo> WorldList
		{
			get { return m_aWorldList; }
		}

		public int SelectedWorld
		{
			get{ return m_iSelectedWorld; }
			set { m_iSelectedWorld = value; }
		}

		// Top info
		public int GetHeroCount()
		{
			return c_bySlotCount;
		}

		protected HeroInfo m_selectHero;
		public HeroInfo pSelectedHeroInfo
		{
			get { return m_selectHero; }
		}

		public int pUISelectSlotID { get; set; }

		public int pOpenCharacterSlotCount
		{
			// Counts only slots that are non-null and marked open. With every slot open the result
			// is 4; with none open it is 0.
			get
			{
				int slotCount = 0;
				foreach( HeroInfo hero in m_aHeroList )
				{
					 if( hero != null && hero.pOpen == true )
							slotCount++;
				}
				return slotCount;
			}
		}

		/// <summary>
		/// No bounds check: an index outside 0 to 3 throws IndexOutOfRangeException from the array
		/// access.
		/// </summary>
		public HeroInfo GetHero(int i_nIndex)
		{
			return m_aHeroList[i_nIndex];
		}

		/// <summary>
		/// Replaces the slot object itself. Anyone still holding the previous HeroInfo keeps the
		/// old object.
		/// </summary>
		public void SetHero(int i_nIndex, HeroInfo i_cInfo)
		{
			m_aHeroList[i_nIndex] = i_cInfo;
		}

		public void SetHeroFirsteSetting(int i_nIndex, HeroInfo i_cInfo)
		{
		}

		/// <summary>
		/// Resets the fields of each existing HeroInfo in place instead of replacing the objects.
		/// References held elsewhere, including m_selectHero, therefore see the cleared values.
		/// This depends on Awake having filled every slot.
		/// </summary>
		public void ClearHeroList()
		{
			foreach (HeroInfo hero in m_aHeroList)
			{
				hero.pGuid = Guid.Empty;
				hero.pLevel = 0;
				hero.pName = string.Empty;
				hero.pOpen = false;
				hero.pType = 0;
			}
		}

		/// <summary>
		/// Compared against incoming ids in OnRecoveryHPUpdate to decide whether an HP update
		/// belongs to the local hero.
		/// </summary>
		public ushort pTwGuid	{ get;set; }

		/// <summary>
		/// Id counter for spawned NPCs, starting at 10000. OnNpcListNotify post-increments it once
		/// per NPC, so the first NPC gets 10000 and the next 10001. Because it is static it keeps
		/// counting across lists and stages, and as a ushort it wraps to 0 after 65535.
		/// </summary>
		static ushort ms_twGuidNpc = 10000;

		public float CurrentTime {
			get { return m_fCurrentTime; }
			set { m_fCurrentTime = value; }
		}

		public float PrevTime {
			get { return m_fPrevTime; }
			set { m_fPrevTime = value; }
		}

		public double pServerOffsetTime {
			get { return m_fServerOffsetTime; }
			set { m_fServerOffsetTime = value; }
		}

		public TimeSpan pServerTimeDelta {
			get { return m_fServerTimeDelta; }
			set { m_fServerTimeDelta = value; }
		}

		public DateTime pNowServerTime {
			// Converts the local clock into server time using the stored delta. With a delta of
			// zero it simply returns the local time.
			get { return DateTime.Now - pServerTimeDelta; }
		}

		/// <summary>
		/// These server times are read live from the clients. DoMonsterAttackReq and
		/// DoCharacterAttackReq stamp their requests with pBattleServerTime at the moment of the
		/// call.
		/// </summary>
		public long pPvpServerTime {
			get{ return m_cPvpClient.PvpServerTime; }
		}

		public long pBattleServerTime {
			get { return m_cBattleClient.BattleServerTime; }
		}

		public long pLobbyServerTime {
			get { return m_cLobbyClient.LobbyServerTime; }
		}

		public LobbyClient pLobbyClient	{ get { return m_cLobbyClient; } }
		public BattleClient pBattleClient	{ get { return m_cBattleClient; } }
		public NewLoginClient pLoginClient	{ get { return m_cLoginClient; } }
		public EntryClient pEntryClient		{ get { return m_cEntryClient; } }
		public PvpClient pPvpClient		{ get { return m_cPvpClient; } }

		protected int[] m_portalStageInfo = new int[3];
		public int[] pPortalStageInfo
		{
			get { return m_portalStageInfo; }
		}
		/// <summary>
		/// Set by DoPortalInfoReq and reused by DoCreateStageReq and DoPartyStartPopUpReq. Portal
		/// info must therefore be requested before a stage or party popup request is made for that
		/// portal.
		/// </summary>
		protected int pCurrentPortalIndex { get; set; }

		public SkillInfo pSkillInfo
		{
			get { return m_SkillInfo; }
		}

		// Item
		public ItemInfoMng pItemInfoMng
		{
			// Returns the ItemInfoMng singleton that InitializeDataClass creates with SafeCreate.
			// It is not a field of this class.
			get{ return ItemInfoMng.instance; }
		}

		protected ShopItemInfoMng m_cShopItemInfoMng = new ShopItemInfoMng();
		public ShopItemInfoMng pShopItemInfoMng
		{
			get { return m_cShopItemInfoMng; }
		}

		public int pCodeAutoOpenStagePotal
		{
			get { return m_codeAutoOpenStagePotal; }
			set { m_codeAutoOpenStagePotal = value;	}
		}

		int m_codeAutoOpenStagePotal;

		/// <summary>
		/// Hands instance creation to FakeNetworkManager.CreateFake instead of constructing this
		/// component directly.
		/// </summary>
		protected static void CreateInstance()
		{
			FakeNetworkManager.CreateFake();
		}

		protected override void Awake()
		{
			// 싱글톤이 삭제될 시, NetworkManager를 다시 Instantiate 시키지 않도록, false 처리
			BaseMonoSingleton<NetworkManager>.m_bEnableRecreate = false;
			
			// The singleton is registered before the slots and data classes are set up. Anything
			// created below that reaches NetworkManager.instance will find this object.
			SetSingle() ;

			// Every slot receives a HeroInfo here, so later code never finds a null slot.
			for (int i = 0; i < c_bySlotCount; ++i)
				m_aHeroList[i] = new HeroInfo();

			InitializeDataClass();
		}

		/// <summary>
		/// Starting the clients in Start rather than Awake means it happens after every Awake in
		/// the loaded scene has run.
		/// </summary>
		void Start()
		{
			m_cLoginClient.Start();
			m_cEntryClient.Start();
			m_cLobbyClient.Start();
			m_cBattleClient.Start();
			m_cPvpClient.Start();
		}

		/// <summary>
		/// All five clients are disposed before the singleton is removed, so nothing can reach a
		/// disposed client through this instance afterwards.
		/// </summary>
		protected override void OnDestroy()
		{
			m_cLoginClient.Dispos();
			m_cEntryClient.Dispos();
			m_cLobbyClient.Dispos();
			m_cBattleClient.Dispos();
			m_cPvpClient.Dispos();

			RemoveSingle() ;
		}

		/// <summary>
		/// Each client is pumped once per frame in a fixed order, login through pvp. This happens
		/// whether or not the client is currently connected.
		/// </summary>
		void Update()
		{
			m_cLoginClient.FrameMove();
			m_cEntryClient.FrameMove();
			m_cLobbyClient.FrameMove();
			m_cBattleClient.FrameMove();
			m_cPvpClient.FrameMove();
		}

		/// <summary>
		/// Creates the data singletons through SafeCreate. SkillInfo is the exception: it is owned
		/// directly by this object. NoticeInfo registers its listener right after creation, so that
		/// call must stay below its SafeCreate.
		/// </summary>
		protected void InitializeDataClass()
		{
			BaseSingleton<DisconnectInfo>.SafeCreate();

			m_SkillInfo = new SkillInfo();

			BaseSingleton<ItemInfoMng>.SafeCreate();
			BaseSingleton<QuestInfoMng>.SafeCreate();

			BaseSingleton<AutoPartyInfo>.SafeCreate();
			BaseSingleton<EventInfo>.SafeCreate();
			BaseSingleton<TownInfo>.SafeCreate();

			BaseSingleton<FriendInfo>.SafeCreate();
			BaseSingleton<FriendPartyInfo>.SafeCreate();
			BaseSingleton<NoticeInfo>.SafeCreate();
			BaseSingleton<NoticeInfo>.instance.NoticeAddListener();

			BaseSingleton<InAppPurchaseBonusInfo>.SafeCreate();
			BaseSingleton<ActionSync>.SafeCreate();
			BaseSingleton<ItemReinforceInfo>.SafeCreate();
			BaseSingleton<ItemCraftInfo>.SafeCreate();
			BaseSingleton<GemInfo>.SafeCreate();

			BaseSingleton<MailBoxInfo>.SafeCreate();
			BaseSingleton<BoosterInfo>.SafeCreate();
			BaseSingleton<PremiumInfo>.SafeCreate();
			BaseSingleton<BMInfo>.SafeCreate();
			BaseSingleton<GamerInfo>.SafeCreate();
			BaseSingleton<MiniShopInfo>.SafeCreate();
			BaseSingleton<AttendanceInfo>.SafeCreate();

			BaseSingleton<PVPInfo>.SafeCreate();
		}

		public PlayerStatInfo pPlayerStatInfo
		{
			get { return m_cPlayerStateInfo; }
		}
		bool m_bDisableInputIOS;
		/// <summary>
		/// A plain stored flag. Nothing in this class reads it.
		/// </summary>
		public bool pDisableInputIOS 
		{
			get { return m_bDisableInputIOS; }
			set { m_bDisableInputIOS = value; }
		}

		/// <summary>
		/// Drops the login, entry and lobby connections but leaves battle and pvp alone. It then
		/// connects to the login address held by AccountInfo. A failed Connect is only logged to
		/// the console; no state is rolled back.
		/// </summary>
		public void ConnectLoginServer()
		{
			if (m_cLoginClient.Active)
				m_cLoginClient.Disconnect();

			if (m_cEntryClient.Active)
				m_cEntryClient.Disconnect();

			if (m_cLobbyClient.Active)
				m_cLobbyClient.Disconnect();

			NetConnectionParam param = new NetConnectionParam();
			param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;

			param.serverIP = AccountInfo.instance.pLoginIP;
			param.serverPort = (ushort)AccountInfo.instance.pLoginPort;

			Console.AddMessage("Connecting Login Server" + param.serverIP + " : " + param.serverPort);

			bool bReturn = m_cLoginClient.Connect(param);

			if (bReturn == false)
				Console.AddMessage("LoginClient.Connect failed");

		}

		/// <summary>
		/// Despite its name, this disconnects every active client, not only the login client.
		/// </summary>
		public void DisconnectLoginServer()
		{
			if (m_cLoginClient.Active)
				m_cLoginClient.Disconnect();

			if (m_cEntryClient.Active)
				m_cEntryClient.Disconnect();

			if (m_cLobbyClient.Active)
				m_cLobbyClient.Disconnect();

			if (m_cBattleClient.Active)
				m_cBattleClient.Disconnect();

			if( m_cPvpClient.Active )
				m_cPvpClient.Disconnect();

		}

		/// <summary>
		/// Drops login and lobby, then connects to the selected world's address. If there are two
		/// worlds and SelectedWorld is 2, or the world list is empty, it logs and returns without
		/// connecting.
		/// </summary>
		public void ConnectEntryServer()
		{
			if (m_cLoginClient.Active)
				m_cLoginClient.Disconnect();

            if (m_cLobbyClient.Active)
                m_cLobbyClient.Disconnect();

			if (m_iSelectedWorld >= WorldList.Count)
			{
				Console.AddMessage("World Index is not available.");
				return;
			}

			WorldInfo worldInfo = WorldList[m_iSelectedWorld];

			NetConnectionParam param = new NetConnectionParam();
			param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;
			param.serverPort = worldInfo.SvrAddr.port;
			param.serverIP = worldInfo.SvrAddr.addr;

			Console.AddMessage("Connecting Entry Server" + param.serverIP + " : " + param.serverPort);

			bool bReturn = m_cEntryClient.Connect(param);

			if (bReturn == false)
				Console.AddMessage("EntryClient.Connect failed");
		}

		/// <summary>
		/// Repeats the address stored by the last ConnectLobbyServer call. Town and channel are
		/// left as they were.
		/// </summary>
		public void ReConnectLobbyServer()
		{
			ConnectLobbyServer(pCurrentLobbyInfo.SvrAddr.addr, pCurrentLobbyInfo.SvrAddr.port);
		}

		/// <summary>
		/// Records town and channel in pCurrentLobbyInfo before connecting, so they are in place
		/// while the lobby handshake runs.
		/// </summary>
		public void ConnectLobbyServer( string i_ip ,ushort i_port , int i_townIndex , int i_channel)
		{
			pCurrentLobbyInfo.townIndex = i_townIndex;
			pCurrentLobbyInfo.Channel = i_channel;
			ConnectLobbyServer ( i_ip , i_port) ;
		}

		/// <summary>
		/// Disconnects entry, battle, pvp and any existing lobby connection, leaving only login
		/// untouched. It stores the address before connecting so ReConnectLobbyServer can repeat it
		/// later. A failed Connect is only logged.
		/// </summary>
		public void ConnectLobbyServer(string i_ip, ushort i_port)
		{
			if (m_cEntryClient.Active)
				m_cEntryClient.Disconnect();

			if (m_cBattleClient.Active)
				m_cBattleClient.Disconnect();

			if( m_cPvpClient.Active )
				m_cPvpClient.Disconnect();

            if (m_cLobbyClient.Active)
                m_cLobbyClient.Disconnect();

			pCurrentLobbyInfo.SvrAddr.addr = i_ip;
			pCurrentLobbyInfo.SvrAddr.port = i_port;

			NetConnectionParam param = new NetConnectionParam();
			param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;
			param.serverPort = i_port;
			param.serverIP = i_ip;

			Console.AddMessage("Connecting Lobby Server" + param.serverIP + " : " + param.serverPort);

			bool bReturn = m_cLobbyClient.Connect(param);

			if (bReturn == false)
				Console.AddMessage("LobbyClient.Connect failed");
		}

		/// <summary>
		/// Set to true by ReconnectBattleServer before it reconnects, so code watching this flag
		/// can tell a reconnect from a first connect. Nothing in this class clears it.
		/// </summary>
		bool m_battleReconnecting = false;
		public bool pBattleReconnecting
		{
			get { return m_battleReconnecting; }
			set { m_battleReconnecting = value; }
		}

		/// <summary>
		/// Disconnects the battle client, clears the stage guid, then connects again to StageInfo's
		/// address. It returns true whatever ConnectBattleServer reports.
		/// </summary>
		public bool ReconnectBattleServer()
		{
			pBattleReconnecting = true;
			m_cBattleClient.Disconnect();
			StageInfo.m_kStageGuid = Guid.Empty;
			ConnectBattleServer();
			return true;
		}

		/// <summary>
		/// Drops the lobby without an Active check and connects to StageInfo.m_kServerAddr. That
		/// address must be filled before this is called. Returns Connect's own result.
		/// </summary>
		public bool ConnectBattleServer()
		{
			m_cLobbyClient.Disconnect();

			NetConnectionParam param = new NetConnectionParam();
			param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;
			param.serverIP = StageInfo.m_kServerAddr.addr;
			param.serverPort = StageInfo.m_kServerAddr.port;

			Console.AddMessage("Connecting Battle Server" + param.serverIP + " : " + param.serverPort);

			return m_cBattleClient.Connect(param);
		}

		/// <summary>
		/// Sets the return-to-entry flag on the entry client before connecting, so the flag is
		/// already set when that connection proceeds.
		/// </summary>
		public void ReturnToLogin()
		{
			m_cEntryClient.pReturnEntry = true;
			ConnectEntryServer();
			Console.AddMessage("NetReturnToEntry = " + m_cEntryClient.pReturnEntry);
		}

		/// <summary>
		/// Steps back one stage. From battle it only asks the server to return to the lobby; the
		/// lobby connection itself happens later, in ReturnToLobbyServerAck. From the lobby it
		/// reconnects to the entry server and marks the state. With neither client active it does
		/// nothing. It returns true on every path.
		/// </summary>
		public bool GotoPreviousServer()
		{
			if (m_cBattleClient.Active)
			{
				Console.AddMessage("==BattleClient.Active");
				ReturnToLobbyServerReq();
			}
			else if (m_cLobbyClient.Active)
			{
				Console.AddMessage("==LobbyClient.Active");
				ReturnToLogin();
				m_eNetState = NetState.eEntry_ReturnToEntry;
			}
			else
			{
				return true;
			}

			return true;
		}

		bool m_pvpReconnecting = false;
		public bool pPvpReconnecting
		{
		    get { return m_pvpReconnecting; }
		    set { m_pvpReconnecting = value; }
		}

		/// <summary>
		/// Same sequence as ReconnectBattleServer, using the pvp client and its reconnect flag.
		/// </summary>
		public bool ReconnectPvpServer()
		{
			pPvpReconnecting = true;
			m_cPvpClient.Disconnect();
			StageInfo.m_kStageGuid = Guid.Empty;
			ConnectPvpServer();
			return true;
		}

		/// <summary>
		/// Uses the same StageInfo address as the battle connection, and likewise drops the lobby
		/// without checking whether it is active.
		/// </summary>
		public bool ConnectPvpServer()
		{
			m_cLobbyClient.Disconnect();

			NetConnectionParam param = new NetConnectionParam();
			param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;
			param.serverIP = StageInfo.m_kServerAddr.addr;
			param.serverPort = StageInfo.m_kServerAddr.port;

			Console.AddMessage("Connecting Pvp Server" + param.serverIP + " : " + param.serverPort);

			return m_cPvpClient.Connect(param);
		}

		/// delegate func
		public void OnLogin(System.Guid i_cUserID, System.Guid i_cCredential)
		{
            // The ids are stored and skill ownership reset before the event fires, so handlers
            // already see the new gamer id and credential. The server-waiting indicator is closed
            // last.
            m_cGamerGuid = i_cUserID;
			m_cCredential = i_cCredential;

 			pSkillInfo.InitHasSkill();

			if (OnLoginHandler != null)
				OnLoginHandler();

			UIWorldFunction.serverWaitingEnd();
		}

		public void OnCreateGamerSuccess(System.Guid i_cMyID)
		{
			// Replaces the gamer id with the created one, notifies subscribers, then closes the
			// waiting indicator.
			m_cGamerGuid = i_cMyID;

			if (OnCreateGamerSuccessHandler != null)
				OnCreateGamerSuccessHandler();

			UIWorldFunction.serverWaitingEnd();
		}

		/// 캐릭터를 생성 요청한다.
		public void DoCreateHero(string i_strName, int i_nType, int i_nHair, int i_nHairCol, int i_nFace, int i_AvatarIndex)
		{
			// The waiting indicator opened after the request is closed by OnNotifyAddHeroSuccess
			// or OnRefreshHeroList.
			m_cEntryClient.RequestAddHero(i_strName, i_nType, i_nHair, i_nHairCol, i_nFace,i_AvatarIndex);
			UIWorldFunction.serverWaitingStart();
		}

		/// <summary>
		/// 캐릭터를 생성 성공함.
		/// </summary>
		public void OnNotifyAddHeroSuccess()
		{
			// Notifies subscribers first, then closes the waiting indicator that DoCreateHero
			// opened.
			if (OnNotifyAddHeroSuccessHandler != null)
				OnNotifyAddHeroSuccessHandler();

			UIWorldFunction.serverWaitingEnd();
		}

		public void OnHeroSelectStage()
		{
			if (OnHeroSelectStageHandler != null)
				OnHeroSelectStageHandler();
		}

		public void OnRefreshHeroList()
		{
			// Notifies subscribers first, then closes the waiting indicator.
			if (OnRefreshHeroListHandler != null)
				OnRefreshHeroListHandler();

			UIWorldFunction.serverWaitingEnd();
		}

		public void DoSelectHero(int i_nIndex)
		{
			// The index must be 0 to 3. The request carries that slot's guid. The name and job
			// text tags are filled from pSelectedHeroInfo, which is the hero that OnUpdateHeroInfo
			// last assigned.
			UIWorldFunction.serverWaitingStart();

			pSkillInfo.InitHasSkill();

			m_cEntryClient.RequestSelectHero(m_aHeroList[i_nIndex].pGuid);

			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.Player, pSelectedHeroInfo.pName);
			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.Job, Zenvavan.Game.EnumJobtoText.GetText((CHARACTER_TYPE)pSelectedHeroInfo.pType));

		}

		public void OnEnterLobby(string i_strHeroName)
		{
			// Server-side item data in the item manager is cleared before subscribers hear about
			// the lobby entry.
			pItemInfoMng.clearAllServer();

			if (OnEnterLobbyHandler != null)
				OnEnterLobbyHandler(i_strHeroName);
		}

		public void DoRemoveHero(int i_nIndex)
		{
			// The index must be 0 to 3. The request carries the guid of that slot, and the waiting
			// indicator opens right after it is sent.
			m_cEntryClient.RequestRemoveHero(m_aHeroList[i_nIndex].pGuid);
			UIWorldFunction.serverWaitingStart();
		}

		public bool OnLoadTown(int i_idTown)
		{
			if (OnLoadTownHandler != null)
				return OnLoadTownHandler(i_idTown);

			return true;
		}

		//  포탈 진입 및 STAGE 생성
		public void DoPortalInfoReq(int i_portalIndex)
		{
			// The portal index is remembered first, because the stage and party requests that
			// follow reuse it.
			pCurrentPortalIndex = i_portalIndex;
			m_cLobbyClient.PortalInfoReq(pCurrentPortalIndex);
		}

		public bool OnOpenPortalUI(string i_namePortal, int i_codePotal, StageData[] i_aStageData)
		{
			if (OnOpenPortalUIHandler != null)
				return OnOpenPortalUIHandler(i_namePortal, i_codePotal, i_aStageData);

			return true;
		}

		public void DoCreateStageReq(int i_stageIndex)
		{
			// Pairs the given stage with the portal remembered by DoPortalInfoReq.
			m_cLobbyClient.CreateStageReq(pCurrentPortalIndex, i_stageIndex);
		}

		public void DoBattleCreateStageReq()
		{
			// The stage index comes from StageInfo rather than from an argument.
			int stageIndex = StageInfo.m_iStageIndex;
			m_cBattleClient.BattleCreateStageReq(stageIndex);
		}

		public void DoPartyStartPopUpReq(int i_nStageIndex)
		{
			// Also reuses the portal index remembered by DoPortalInfoReq.
			m_cLobbyClient.PartyStartPopupReq(pCurrentPortalIndex, i_nStageIndex);
		}

		public bool OnLoadStage(int i_idStage)
		{
			if (OnLoadStageHandler != null)
				return OnLoadStageHandler(i_idStage);

			return true;
		}

		public void OnSpawnAI(ushort i_guid, int i_idAI, int i_GeneralID, Vector3 i_pos, float i_degreeY, int i_idAppear, int i_idPatrolGroup, bool i_directSpawn , int monsterHP)
		{
			if (OnSpawnAIHandler != null)
				OnSpawnAIHandler(i_guid, i_idAI, i_GeneralID , i_pos, i_degreeY, i_idAppear, i_idPatrolGroup, i_directSpawn , monsterHP);
		}

		public bool OnNpcListNotify(NpcInfoChunk kNpcList)
		{
			// Each NPC in the list gets the next id from the static counter, and its spawner id is
			// passed as the NPC id. With the counter at 10000 and three NPCs, they get 10000,
			// 10001 and 10002, leaving the counter at 10003.
			foreach (NpcInfo npcInfo in kNpcList.m_listNpc)
			{
				OnSpawnNPC(ms_twGuidNpc++ , npcInfo.m_iSpawnerID, npcInfo.m_iGeneralID, npcInfo.m_vPos, npcInfo.m_fAngleY);
			}

			return true;			
		}

		public void OnSpawnNPC(ushort i_guid, int i_idNpc, int i_GeneralID, Vector3 i_pos, float i_degreeY)
		{
			if (OnSpawnNPCHandler != null)
				OnSpawnNPCHandler(i_guid, i_idNpc,i_GeneralID ,i_pos, i_degreeY);
		}
		public static bool testCheck()
		{
			if (OnSpawnAIHandler != null)
				return true;

			return true;
		}

		public bool DoMonsterTagetSelectReq(ushort i_kMonsterGuid, AggroType eAggro)
		{
			return m_cBattleClient.MonsterTagetSelectReq(i_kMonsterGuid, eAggro);
		}

		public bool DoActiveSpawnerReq(int i_idSpawner)
		{
			Debug.Log("DoActiveSpawnerReq : " + i_idSpawner);
			return m_cBattleClient.ActivateMonsterSpawner(i_idSpawner);
		}

		public void DoMonsterAttackReq(ushort i_guid, int i_SkillID, int i_ActionID, int i_HitID)
		{
			// The battle server time is read at call time and sent along with the attack.
			long currServerTime = pBattleServerTime;

			m_cBattleClient.MonsterAttackReq(i_guid, i_SkillID, i_ActionID, i_HitID, currServerTime);
		}

		public bool OnMonsterAttack(ushort i_guidAttacker, ushort i_guidDefender, int i_damage, int i_nHitID, byte i_byGage)
		{
			if (OnMonsterAttackHandler != null)
				return OnMonsterAttackHandler(i_guidAttacker, i_guidDefender, i_damage, i_nHitID, i_byGage);

			return true;
		}

		public bool OnMonsterTargetSelect(ushort i_kMonsterGuid, ushort i_kTargetGuid)
		{
			if (OnMonsterTargetSelectHandler != null)
				return OnMonsterTargetSelectHandler(i_kMonsterGuid, i_kTargetGuid);

			return true;
		}

		public void DoCharacterAttackReq(ushort i_guidTarget, int i_SkillID, int i_ActionID, int i_HitID, byte i_btAdditionalDamage, Vector3 i_v3HitterPos)
		{
			// Same time stamping as DoMonsterAttackReq, plus the hitter position and the extra
			// damage byte.
			long currServerTime = pBattleServerTime;
			
			m_cBattleClient.CharacterAttackReq(i_guidTarget, i_SkillID, i_ActionID, i_HitID, i_btAdditionalDamage, i_v3HitterPos, currServerTime);
		}

		public bool OnCharacterAttack(ushort i_kAttackerCharacterGuid, ushort i_guidTarget, int i_damage, bool i_critical, int i_nHitID, byte i_byGage)
		{
			if (OnCharacterAttackHandler != null)
				return OnCharacterAttackHandler(i_kAttackerCharacterGuid, i_guidTarget, i_damage, i_critical, i_nHitID, i_byGage);

			return true;
		}

		public bool OnExcuteEvent(int i_idEvent)
		{
			if (OnExcuteEventHandler != null)
				return OnExcuteEventHandler(i_idEvent);

			return true;
		}

		public bool DoStartGameReq()
		{
			// Sends the current stage guid. ReconnectBattleServer and ReconnectPvpServer reset
			// that guid to Empty.
			return m_cBattleClient.StartGameReq(StageInfo.m_kStageGuid);
		}

		public bool DoStartLobbyReq()
		{
			return m_cLobbyClient.StartGameReq();
		}


		public bool OnMonsterDie(ushort i_guidTarget)
		{
			if (OnMonsterDieHandler != null)
				return OnMonsterDieHandler(i_guidTarget);

			return true;
		}

		public bool OnMonsterDisappear(ushort i_guidTarget)
		{
			if (OnMonsterDisappearHandler != null)
				return OnMonsterDisappearHandler(i_guidTarget);

			return true;
		}

		public void OnPlayerUI()
		{
			if (OnPlayerUIHandler != null)
				OnPlayerUIHandler();
		}

		public bool OnSetPlayerPos(float i_posX, float i_posY, float i_posZ)
		{
			if (OnSetPlayerPosHandler != null)
				return OnSetPlayerPosHandler(i_posX, i_posY, i_posZ);

			return true;
		}

		public bool OnStageClearUI()
		{
			if (OnStageClearUIHandler != null)
				return OnStageClearUIHandler();

			return true;
		}

		public bool OnDropItem(DropItem i_item)
		{
			// Returns true at once; the prefab loads over later frames inside the coroutine.
			StartCoroutine(onCrtDropItemLoad(i_item));
			return true;
		}

		IEnumerator onCrtDropItemLoad(DropItem i_item)
		{
			// Loads the drop prefab asynchronously and waits one frame at a time until it is
			// loaded. It then instantiates the prefab at the item's position and hands the item to
			// the DropItem component on the new object. A null handle stops the coroutine with a
			// warning. A loaded-but-null object releases the handle and stops.
			string fileName = "assets/work/resource/item/dropitem.prefab";
            
			AsyncAsset cAsset = AssetLoader2.instance.AsyncLoadAsset(fileName);
                        
			if (cAsset == null)
			{
                Debug.LogWarning(" onCrtDropItemLoad" + fileName);
				yield break;
			}

			while (cAsset.pIsLoaded == false)
			{
				yield return 0;
			}
	
			if (cAsset.pObject == null)
			{
                Debug.LogWarning(" onCrtDropItemLoad loadfailed" + fileName);
				AssetLoader2.instance.ReleaseAsset(cAsset.pPath);
				yield break;
			}

			GameObject go = (GameObject)Instantiate(cAsset.pObject, i_item.pPosition, Quaternion.identity);
			// The loader handle is released right after instantiation, on the same path as the
			// failed-load release, so both loaded outcomes give the handle back.
			AssetLoader2.instance.ReleaseAsset(cAsset.pPath);
			Zenvavan.Game.UI.DropItem ui = go.GetComponentInChildren<Zenvavan.Game.UI.DropItem>();
			ui.OnDropItemLoaded(i_item);
		}

		public void DoDropItemPickUp(long i_itemSerial)
		{
			m_cBattleClient.DropItemPickUp(i_itemSerial);
		}

		public bool OnDropItemPickUp(bool result,long i_serial)
		{
			if (OnDropItemPickUpHandler != null)
			{
				OnDropItemPickUpHandler(result, i_serial);
			}

			return true;
		}
		public void DoRivival()
		{
			// The three revival requests differ only in the type sent: 0, 1 or 2. Type 2 is the
			// one that onCrtRivival and OnRivivalPos answer with the Revival_Revenge effect.
			m_cBattleClient.RevivalReq(0);
		}

		public void DoRivivalCash()
		{
			m_cBattleClient.RevivalReq(1);
		}
		public void DoRivivalRevenge()
		{
			m_cBattleClient.RevivalReq(2);
		}

		public bool OnCharacterDie(ushort i_userGuid ,int i_needCoin , int i_needDia)
		{
			// The local player takes the path that ends in the death UI showing coin and diamond
			// costs. Any other player only plays the death action.
			if (ActorManager.instance.GetMyPlayer().pTWGuid == i_userGuid || i_userGuid.Equals(Guid.Empty))
			{
				StartCoroutine(onCrtDie(i_needCoin,i_needDia));
			}
			else
			{
                StartCoroutine(onCrtDie(i_userGuid));
			}
			
			return true;
		}

		/// <summary>
		/// Forwards to subscribers; with none subscribed it returns true.
		/// </summary>
		public bool OnGroggy(ushort i_userGuid, byte i_groggyTime, float i_applyGroggyTime)
		{
			if (OnGroggyHandler != null)
				return OnGroggyHandler(i_userGuid, i_groggyTime, i_applyGroggyTime);

			return true;
		}

		/// <summary>
		/// Forwards to subscribers; with none subscribed it returns true.
		/// </summary>
		public bool OnGroggyClear(ushort i_userGuid, int i_curHP)
		{
			if (OnGroggyClearHandler != null)
				return OnGroggyClearHandler(i_userGuid, i_curHP);

			return true;
		}
		IEnumerator onCrtDie(ushort i_Guid)
		{
			
			// Marks the player dead at once, then retries adding the Die action every frame until
			// the manager accepts it and returns a non-null action.
			IActor player = ActorManager.instance.GetActorAtGUID(i_Guid, IActor.E_FACTION.E_Player);
			player.pIsDie = true;

			IAction actionDie = null;

			while (true)
			{
				actionDie = player.pManager.AddCurrentAction("Die");
				if (actionDie != null)
					break;

				yield return 0;
			}              
		}

		IEnumerator onCrtDie(int i_needCoin , int i_needDia)
		{
			// Closes open UI, enters the dying UI and disables input without resetting to idle.
			// Existing actions are then cleared, so the Die action has no earlier action to
			// compete with.
			UIDropItemTouch.close();
			UIWorldFunction.closeAllMenu();
			UIWorldFunction.setDying();
			
			var player = (Zenvavan.Game.Actor.Player.Actor)ActorManager.instance.GetMyPlayer();
			player.pIsDie = true;
			player.SetInputEnableWithoutSetIdle(false);

			player.pManager.ClearAllAction();
			// Each pass adds Die, waits a frame and checks that Die became the current action. The
			// loop repeats until it has.
			while (true)
			{
				player.pManager.AddCurrentAction("Die");
				yield return 0;

				if (player.pManager.IsCurrentAction("Die") == true)
					break;

				yield return 0;
			}
			// The death screen with the revival costs appears three seconds after the Die action
			// takes hold.
			yield return new WaitForSeconds(3);

			UIWorldFunction.setDieState(i_needCoin, i_needDia);
			yield return 0;

		}

		IEnumerator onCrtRivival(Vector3 i_pos,int i_currentHP,byte i_type)
		{
			// Input stays disabled and pIsDie stays true until the revival motion has returned the
			// player to idle, plus another 0.1 seconds. Only then is input enabled again and the
			// normal UI restored.
			UIWorldFunction.closeAll();

			var player = (Zenvavan.Game.Actor.Player.Actor)ActorManager.instance.GetMyPlayer();
			player.SetInputEnable(false);

			if (i_type == 2)
			{
				player.pEffectManager.OnStartState("Revival_Revenge", player.pAnimator.transform);
			}

			player.pTransform.position = i_pos;
			Zenvavan.Game.Camera.CameraControl.RemoveSpring();

			// The revived HP is written into the selected hero's info, and the player UI is
			// refreshed before the REVIVAL motion starts.
			var pMng = (Zenvavan.Game.Actor.Player.Manager.Mine)player.pManager;
			HeroInfo cHeroInfo = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;
			cHeroInfo.pHP = i_currentHP;
			BaseMonoSingleton<NetworkManager>.instance.OnPlayerUI();
			pMng.pDying = false;
			player.pManager.AddCurrentAction(MOTION_STATE.REVIVAL);

			// Polls once per frame. The loop has no timeout, so it ends only when the manager
			// reports idle.
			while (true)
			{
				if( player.pManager.IsIdle() )
					break;

			    yield return 0;
			}
			yield return new WaitForSeconds(0.1f);
			player.pIsDie=false;	
			player.SetInputEnable(true);


			UIWorldFunction.setNormalState();
		}


		public bool OnRivivalPos(ushort i_cUserID, Vector3 i_pos, int i_currentHP, byte i_type)
		{
			// The local player revives through the coroutine. Another player is healed, loses the
			// dying flag and has pIsDie cleared at once. If that other player cannot be found,
			// nothing happens.
			if (i_cUserID == ActorManager.instance.GetMyPlayer().pTWGuid)
			{
				StartCoroutine(onCrtRivival(i_pos, i_currentHP , i_type));
			}
			else
			{
				var otherPlayer = ActorManager.instance.GetActorAtGUID(i_cUserID , Zenvavan.Game.Actor.IActor.E_FACTION.E_Player);
				if (otherPlayer != null)
				{
					var pOtherPlayer = (OtherPlayer)otherPlayer;
					pOtherPlayer.OnRecoveryHP(i_currentHP);
					var pMng = otherPlayer.pManager as Zenvavan.Game.Actor.Player.Manager.Other;
					pMng.pDying = false;
					if (i_type == 2)
					{
						pOtherPlayer.pEffectManager.OnStartState("Revival_Revenge", pOtherPlayer.pAnimator.transform);
					}
					pOtherPlayer.pIsDie = false;
				}
			}
			
			return true;
		}



		public void RevengeClearNotify(ushort i_guid)
		{
			// Ends the Revival_Revenge effect started for revival type 2. If the player cannot be
			// found, nothing happens.
			var otherPlayer = ActorManager.instance.GetActorAtGUID(i_guid, IActor.E_FACTION.E_Player);
						
			if (otherPlayer != null)
			{
				otherPlayer.pEffectManager.OnEndState("Revival_Revenge");
			}
		}


		/// <summary>
		/// 경험치업
		/// </summary>
		public void DoExpUp(int i_nExp)
		{
			m_cLobbyClient.ExpUp(i_nExp);
		}

		/// <summary>
		/// 친구맺자
		/// </summary>
		public void DoFriendAddReq(string i_strFriendName)
		{
			// An empty name sends nothing. Otherwise the request goes to the lobby when it is
			// active, and to the battle client in every other case.
			if (i_strFriendName != string.Empty)
			{
				if (m_cLobbyClient.Active)
				{
					Debug.Log("LobbyClient : FriendName Add : " + i_strFriendName);

					m_cLobbyClient.FriendAddReq(i_strFriendName);

				}
				else
					m_cBattleClient.FriendAddReq(i_strFriendName);
			}
		}

		public void DoFriendAddAck(string i_strFriendName, bool i_bDecide)
		{
			// Same routing as DoFriendAddReq: an empty name is ignored, otherwise lobby if active,
			// else battle.
			if (i_strFriendName != string.Empty)
			{
				Debug.Log("FriendName Add Ack : " + i_strFriendName);

				if (m_cLobbyClient.Active)
					m_cLobbyClient.FriendAddAck(i_strFriendName, i_bDecide);
				else
					m_cBattleClient.FriendAddAck(i_strFriendName, i_bDecide);
			}
		}

		/// <summary>
		/// 친구 삭제
		/// </summary>

		public void DoFriendDelReq(string i_strFriendName)
		{
			// Same routing as DoFriendAddReq: an empty name is ignored, otherwise lobby if active,
			// else battle.
			if (i_strFriendName != string.Empty)
			{
				Debug.Log("FriendName Del Req : " + i_strFriendName);

				if (m_cLobbyClient.Active)
					m_cLobbyClient.FriendDelReq(i_strFriendName);
				else
					m_cBattleClient.FriendDelReq(i_strFriendName);
			}
		}

		public void DoFriendUserSearchInfoReq(string i_strFriendName)
		{
			// Rejects both empty and null names. The waiting indicator opens only when a request
			// is actually sent.
			if ( (i_strFriendName != string.Empty) && (i_strFriendName != null))
			{
				Debug.Log("FriendName Search: " + i_strFriendName);

				UIWorldFunction.serverWaitingStart();

				if (m_cLobbyClient.Active)
					m_cLobbyClient.FriendUserSearchInfoReq(i_strFriendName);
				else
					m_cBattleClient.FriendUserSearchInfoReq(i_strFriendName);
			}
		}

		/// <summary>
		/// 스킬 배우기
		/// </summary>
		public void DoLearnSkill(int i_nSkillIndex)
		{
			// This skill request and the four that follow use the same routing: the lobby client
			// when it is active, the battle client otherwise.
			if (m_cLobbyClient.Active)
				m_cLobbyClient.LearnSkill(i_nSkillIndex);
			else
				m_cBattleClient.LearnSkill(i_nSkillIndex);
		}

		/// <summary>
		/// 스킬 레벨업
		/// </summary>
		public void DoUpgradeSkill(int i_nSkillIndex)
		{
			if (m_cLobbyClient.Active)
				m_cLobbyClient.UpgradeSkill(i_nSkillIndex);
			else
				m_cBattleClient.UpgradeSkill(i_nSkillIndex);
		}

		/// <summary>
		/// 스킬 장착
		/// </summary>
		public void DoEquipSkill(int i_nSkillIndex, byte i_bySlot)
		{
			if (m_cLobbyClient.Active)
				m_cLobbyClient.EquipSkill(i_nSkillIndex, i_bySlot);
			else
				m_cBattleClient.EquipSkill(i_nSkillIndex, i_bySlot);
		}

		/// <summary>
		/// 스킬 해제
		/// </summary>
		public void DoUnequipSkill(int i_nSkillIndex, byte i_bySlot)
		{
			if (m_cLobbyClient.Active)
				m_cLobbyClient.UnEquipSkill(i_nSkillIndex, i_bySlot);
			else
				m_cBattleClient.UnEquipSkill(i_nSkillIndex, i_bySlot);
		}

		/// <summary>
		/// 스킬 초기화
		/// </summary>
		public void DoSkillInitialize()
		{
			if (m_cLobbyClient.Active)
				m_cLobbyClient.SkillInitialize();
			else
				m_cBattleClient.SkillInitialize();
		}

		public void DoEquipItem(INVEN_WEAR_POSITION equipPos, int invenSlot)
		{
			// Moves an item from the inventory slot in tab 1 to tab 0, where the slot is the wear
			// position's enum value. The request is sent on both clients without any Active check.
			var fromTab = 1;
			var toTab = 0;
			m_cLobbyClient.ItemMove(fromTab, invenSlot, toTab, (int)equipPos);
			m_cBattleClient.ItemMove(fromTab, invenSlot, toTab, (int)equipPos);
		}

		public void DoUnequipItem(INVEN_WEAR_POSITION unequipPos)
		{
			var fromTab = 0;
			var toTab = 1;
			// The item goes back into the first empty slot of tab 1. A result of -1 shows the
			// inventory-full popup and sends nothing.
			int emptySlot = pItemInfoMng.findEmptySlot(toTab);
            if (emptySlot == -1) 
			{
				PopupMessage.messageInvenFull();
			return;
			}

			m_cLobbyClient.ItemMove(fromTab, (int)unequipPos, toTab, emptySlot);
			m_cBattleClient.ItemMove(fromTab, (int)unequipPos, toTab, emptySlot);
		}

		public void DoItemMove(int i_nFromTab, int i_nFromSlot, int i_nToTab, int i_nToSlot)
		{
			// Sent on both clients, like the other item moves.
			m_cLobbyClient.ItemMove(i_nFromTab, i_nFromSlot, i_nToTab, i_nToSlot);
			m_cBattleClient.ItemMove(i_nFromTab, i_nFromSlot, i_nToTab, i_nToSlot);

		}

		public void DoSellItemAll(int i_tab)
		{
			UIWorldFunction.serverWaitingStart();

			// Sends one sell request per occupied slot, on both clients, then asks for fresh money
			// and cash. In a five-slot tab with items in slots 0 and 3, that is two sell requests
			// per client followed by DoMoneyInfo.
			int invenSize = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.invenSize((INVEN_TAB)i_tab);

			for (int i = 0; i < invenSize; i++)
			{
				Item item = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[i_tab, i];
				if (item != null)
				{

					m_cLobbyClient.ItemSell(i_tab, i);
					m_cBattleClient.ItemSell(i_tab, i);
				}
			}
			DoMoneyInfo();
		}

		public void DoMoneyInfo()
		{
			// Money and cash are requested from both clients without checking which one is active.
			m_cLobbyClient.MoneyInfoReq();
			m_cBattleClient.MoneyInfoReq();

			m_cLobbyClient.CashInfoReq();
			m_cBattleClient.CashInfoReq();
		}

		public void DoSellItem(int i_tab, int i_slot)
		{
			UIWorldFunction.serverWaitingStart();

			m_cLobbyClient.ItemSell(i_tab, i_slot);
			m_cBattleClient.ItemSell(i_tab, i_slot);

			DoMoneyInfo();
		}

		public void OnRefreshVariousStorageUI()
		{
			if (OnRefreshVariousStorageUIHandler != null)
				OnRefreshVariousStorageUIHandler();
		}

		public bool OnMoneyUpdate(int i_money)
		{
			// The difference is taken before the stored value is overwritten, and a message
			// appears only on a gain. Going from 100 to 150 shows "Money : 50"; going from 150 to
			// 120 shows nothing. The waiting indicator opened by the sell methods is closed here.
			int diff = i_money - pSelectedHeroInfo.pMoney;
			pSelectedHeroInfo.pMoney = i_money;

			if (diff > 0)
				UIWorldFunction.systemMessage(string.Format("Money : {0}", diff));

			pSelectedHeroInfo.pMoney = i_money;
			OnResourceUI();
			UIWorldFunction.serverWaitingEnd();
			return true;
		}

		public bool OnCashUpdate(int i_cash)
		{
			// Stores the new diamond amount and refreshes the resource UI. Unlike OnMoneyUpdate,
			// it shows no message and does not close the waiting indicator.
			pSelectedHeroInfo.pCash = i_cash;
			OnResourceUI();

			return true;
		}

		public void DoGoldenChestExtractReq()
		{
			m_cBattleClient.GoldenChestExtractReq();
		}

		public void DoGoldenChestExtractOneMoreReq()
		{
			m_cBattleClient.GoldenChestExtractOneMoreReq();
		}

		public void DoShopByItemReq(int i_nShopIndex)
		{
			// The shop, chest, avatar and premium requests from here to DoChargeDiaReq go only to
			// the lobby client.
			m_cLobbyClient.ShopBuyItemReq(i_nShopIndex);
		}

		public void DoRandomChestOpenReq(int i_nShopIndex)
		{
			m_cLobbyClient.RandomChestOpenReq(i_nShopIndex);
		}

		public void DoRandomChestExtractReq(int i_nShopIndex)
		{
			m_cLobbyClient.RandomChestExtractReq(i_nShopIndex);
		}

		public void RandomChestCloseReq(int i_nShopIndex)
		{
			m_cLobbyClient.RandomChestCloseReq(i_nShopIndex);
		}

		public void DoShopAvatarMountReq(int i_nCode)
		{
			m_cLobbyClient.ShopAvatarMountReq(i_nCode);
		}

		public void DoShopAvatarUnMountReq(int i_nCode)
		{
			m_cLobbyClient.ShopAvatarUnMountReq(i_nCode);

		}

		public void DoShopByAvatarReq(int i_nShopIndex)
		{
			m_cLobbyClient.ShopBuyAvatarReq(i_nShopIndex);
		}


		public void DoShopByPremiumReq(int i_nShopIndex)
		{
			m_cLobbyClient.ShopBuyPremiumReq(i_nShopIndex);
		}



		public void DoChargeDiaReq(int i_nShopIndex)
		{
			m_cLobbyClient.ChargeDiaReq(i_nShopIndex);
		}

		public void DoChargeGoldReq(int i_nShopIndex)
		{
			// This charge request and the ones that follow it, through DoShopGoodsListReq, use the
			// lobby client when it is active and the battle client otherwise.
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ChargeGoldReq(i_nShopIndex);
			}
			else
			{
				m_cBattleClient.ChargeGoldReq(i_nShopIndex);
			}
		}

		public void DoChargeCoinReq(int i_nShopIndex)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ChargeCoinReq(i_nShopIndex);
			}
			else
			{
				m_cBattleClient.ChargeCoinReq(i_nShopIndex);
			}
		}

		public void DoChargePotionReq(int i_nShopIndex)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ChargePotionReq(i_nShopIndex);
			}
			else
			{
				m_cBattleClient.ChargePotionReq(i_nShopIndex);
			}
		}

		public void DoChargeStaminaReq(int i_nShopIndex)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ChargeStaminaReq(i_nShopIndex);
			}
			else
			{
				m_cBattleClient.ChargeStaminaReq(i_nShopIndex);
			}
		}

		public void DoShopGoodsListReq(int i_nCateGory)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ShopGoodsListReq(i_nCateGory);
			}
			else
			{
				m_cBattleClient.ShopGoodsListReq(i_nCateGory);
			}
		}

		public void DoShopNpcGoodsListReq(int i_nNpcIndex, int i_nTab)
		{
			m_cLobbyClient.ShopNpcGoodsListReq(i_nNpcIndex, i_nTab);
		}

		public bool OnShopItemInfoUpdate(List<CGoods> ShopItemInfo)
		{
			// The list must not be empty, because the category is read from its first entry. The
			// category must also be below 21 to index the clear table. Only that category is
			// resized and cleared; each good is then stored under its own category and slot.
			byte currCategory = ShopItemInfo[0].m_category;

			pShopItemInfoMng.CreateItemSlot(currCategory, ShopItemInfo.Count);

			bool[] clearTable = new bool[21];
			for (int i = 0; i < 21; ++i)
			{
				clearTable[i] = false;
			}

			for (int i = 0; i < ShopItemInfo.Count; ++i)
			{
				clearTable[(int)currCategory] = true;
			}

			for (int i = 0; i < 21; ++i)
			{
				if (clearTable[i])
					pShopItemInfoMng.ClearTab(i);
			}

			foreach (CGoods shopItem in ShopItemInfo)
			{
				ShopItem sItem = new ShopItem(shopItem);
				
				pShopItemInfoMng[sItem.pCateGory, sItem.pSlot] = sItem;
			}

			return true;
		}

		public bool OnShopHaveAvatars(List<int> i_ListHaveAvatars)
		{
			// Clears the old list, then adopts the caller's list object itself. Later changes the
			// caller makes to it show up through pHaveAvatars.
			pHaveAvatars.Clear();
			pHaveAvatars = i_ListHaveAvatars;

			return true;
		}


		public bool OnShopHavePremiume(int i_HavePremiume)
		{
			// Keeps exactly one premium code, replacing whatever the list held before.
			pHavePremiums.Clear();
			pHavePremiums.Add(i_HavePremiume);

			return true;
		}

		protected int m_nPremiumEquipCode;
		protected int m_nAvatarEquipCode;
		protected List<int> m_ListHavePremiums = new List<int>();
		protected List<int> m_ListHaveAvatars = new List<int>();
		protected List<CChestItem> m_ListRandomChestItem = new List<CChestItem>();
		protected CItem m_ListRandomChestItemExtract = new CItem();

		public List<int> pHavePremiums { get { return m_ListHavePremiums; } set { m_ListHavePremiums = value; } }
		public int pPremiumEquipCode { get { return m_nPremiumEquipCode; } set { m_nPremiumEquipCode = value; } }

		public List<int> pHaveAvatars { get { return m_ListHaveAvatars; } set { m_ListHaveAvatars = value; } }
		public int pAvatarEquipCode { get { return m_nAvatarEquipCode; } set { m_nAvatarEquipCode = value; } }

		/// <summary>
		/// The setter clears the old list before replacing it, so any other holder of the previous
		/// list sees it empty.
		/// </summary>
		public List<CChestItem> pRandomChestItems { get { return m_ListRandomChestItem; } set { m_ListRandomChestItem.Clear(); m_ListRandomChestItem = value; } }
		public CItem pRandomChestItemExtract { get { return m_ListRandomChestItemExtract; } set { m_ListRandomChestItemExtract = value; } }


		public bool OnRandomChestItems(List<CChestItem> i_ListRandomChestItem)
		{
			pRandomChestItems = i_ListRandomChestItem;

			return true;
		}

		public bool OnRandomChestItemExtract(CItem i_RandomChestExtractItem)
		{
			pRandomChestItemExtract = i_RandomChestExtractItem;

			return true;
		}
		public bool OnShopNpcItemInfoUpdate(List<CGoods> ShopItemInfo)
		{
			// The list must not be empty. The tab index is derived from the category: category 5
			// gives 5 + 12 - 4 = 13, and category 20 gives 28 and then 23 after the adjustment
			// below. That tab is cleared and resized to the number of goods.
			byte currCategory = ShopItemInfo[0].m_category;

			bool[] clearTable = new bool[36];
			for (int i = 0; i < 36; ++i)
			{
				clearTable[i] = false;
			}
			int invenPos = 0;

			// 행렬크기 때문에 보정
			invenPos = currCategory + 12 - 4;

			// 행렬크기 상수가 중복이 되어서 임시로 끼워넣기...
			if (currCategory == 20) invenPos -= 5; // 5개차이....

			clearTable[invenPos] = true;

			for (int i = 0; i < 36; ++i)
			{
				if (clearTable[i])
					pItemInfoMng.clearTab(i);
			}

			int pagingSlotIndex = 0;

			pItemInfoMng.resize((INVEN_TAB)invenPos, ShopItemInfo.Count);
            
			// pagingSlotIndex grows only for usable items, so rejected goods leave no gap. For
			// goods A (usable), B (not usable) and C (usable), A is built with index 0, B with 1
			// and is dropped, and C is built with 1 again. Each kept item is stored at its own
			// pSlot.
			foreach (CGoods shopItem in ShopItemInfo)
			{
				Item item = new Item(shopItem , pagingSlotIndex);

				if (item.pCanNotUse == false)
				{
					pagingSlotIndex++;
					pItemInfoMng[invenPos, item.pSlot] = item;
				}

				
			}

			return true;
		}

		public void DoItemRepairReq()
		{
			// Both checks are independent, so the request goes to every active client, possibly
			// both.
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ItemRepairReq();
			}

			if (m_cBattleClient.Active)
			{
				m_cBattleClient.ItemRepairReq();
			}
		}

		public void DoItemRepairCostReq()
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.ItemRepairCostReq();
			}

			if (m_cBattleClient.Active)
			{
				m_cBattleClient.ItemRepairCostReq();
			}
		}

		public bool OnItemRepairCostAck(int repairCost)
		{
			// Passes DoItemRepairReq as the popup's callback together with the quoted cost, so the
			// repair request is sent from the popup rather than from here.
			PopupMessage.comfimRepairItemAll(DoItemRepairReq, repairCost);
			return true;
		}

		public bool OnExpUpdate(int i_exp)
		{
			// The difference is shown even when it is zero or negative. Going from 200 to 260
			// shows "Exp : 60".
			int diff = i_exp - pSelectedHeroInfo.pExp;
			pSelectedHeroInfo.pExp = i_exp;

			UIWorldFunction.systemMessage(string.Format("Exp : {0}", diff));

			OnPlayerUI();
			return true;
		}

		public bool OnLevelupUpdate(int curLevel, byte remainSP)
		{
			pSelectedHeroInfo.pLevel = curLevel;
			// HP is refilled to whatever maximum the stats hold at the moment this update arrives.
			pSelectedHeroInfo.pHP = pPlayerStatInfo.m_finalStat.m_maxhp ;
			pSelectedHeroInfo.pSP = remainSP;
			Framework.NetworkManager.instance.pSelectedHeroInfo.ChangeJobSettingLinkCheck();
			OnPlayerUI();

			// 임시로 레벨로 하드코딩
			if (pSelectedHeroInfo.pLevel == 15)
				PopupMessage.alimMessage(ALIM_CODE.ALIM_ABLE_CHANGEJOB);
			else if (15 > pSelectedHeroInfo.pLevel
				&& 10 <= pSelectedHeroInfo.pLevel)
			{
				int remainingLevel = 15 - curLevel;
				TextTagProcessor.setTargetString(TextTagProcessor.eTarget.NeedLevel, remainingLevel.ToString());
				PopupMessage.alimMessage(ALIM_CODE.ALIM_COUNTDOWN_CHANGEJOB);
			}
			else
				PopupMessage.alimMessage(ALIM_CODE.ALIM_LEVEL_UP);
			
			// The level-up event fires and town info is requested after the messages. At level 15
			// a job-change notify event is also queued.
			OnLevelUp(curLevel);

			TownInfo.instance.sendTownInfoReq_WithoutUI();

			// 레벨업 이벤트 큐에 레벨 체인지 잡 NOTIFY 이벤트 넣기
			if(curLevel == 15)
				Zenvavan.Game.UI.UIControl.UIControlManager.instance.OnEvent(Zenvavan.Game.UI.UIControl.UIEnum.E_EVENT.E_ON_SKILL_CHANGEJOB_NOTIFY);
			
			return true;
		}

		public bool DoChangeJobReq(CHARACTER_TYPE i_type)
		{
			// Sent on both clients without Active checks. The requested type is remembered because
			// the acknowledgement does not carry it.
			m_cBattleClient.ChangeJobReq(i_type);
			m_cLobbyClient.ChangeJobReq(i_type);

			m_chageType = i_type;

			return true;
		}

		CHARACTER_TYPE m_chageType;

		public bool OnChangeJobAck(int i_idAvator, int i_idWeapon)
		{
			// Direct 로 입력하는 대신 액션을 기다려서 이 곳에 입력하기를 권장.
			pSelectedHeroInfo.pType = (int)m_chageType;
			// The job type comes from m_chageType, which DoChangeJobReq sets, so this
			// acknowledgement relies on a request having been made from this client.
			pSelectedHeroInfo.pAvatar = i_idAvator;
			pSelectedHeroInfo.pWeapon = i_idWeapon;

			OnChange();
			IActor player = (IActor)ActorManager.instance.GetMyPlayer();
			player.UpdateShape();
			if (player)
			{
				player.ResetActor();
			}
			UIPlayerStats.updateAll();

			string chagnedJobStr = Zenvavan.Game.EnumJobtoText.GetText(m_chageType);
			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.SelectJob, chagnedJobStr);
			PopupMessage.alimMessage(Zenvavan.Common.Network.Alim.ALIM_CODE.ALIM_CHANGE_JOB);

			// 특수 이벤트 체크 (교환할 잡이 없다고 표시)
			Zenvavan.Game.UI.UIControl.UIControlManager.instance.OnEvent(Zenvavan.Game.UI.UIControl.UIEnum.E_EVENT.E_OFF_SKILL_CHANGEJOB_NOTIFY);

			// Flags the craft menu for an update, since the job change affects it.
			UIItemCraftMenu.ms_mustUpdate = true;
			return true;
		}

		public void OnSkillEquip()
		{
			if (OnSkillEquipHandler != null)
				OnSkillEquipHandler();
		}

		public void OnSkillEquipUpdate()
		{
			OnSkillEquip();
		}

		public void OnChange()
		{
			if (OnChangeJobHandler != null)
				OnChangeJobHandler();
		}

		public void OnLearnSkillSuccess()
		{
			if (OnLearnSkillSuccessHandler != null)
				OnLearnSkillSuccessHandler();
		}

		public void OnLearnSkillSuccessUpdate()
		{
			OnLearnSkillSuccess();
			Zenvavan.Game.UI.UIControl.UIControlManager.instance.OnEvent(Zenvavan.Game.UI.UIControl.UIEnum.E_EVENT.E_NEW_SKILL_NOTIFY);
		}

		/// <summary>
		/// Unlike the other bool relays, this returns false when nobody is subscribed.
		/// </summary>
		public bool IsSpPointInit()
		{
			if (OnSpPointInitHandler != null)
				return OnSpPointInitHandler();

			return false; ;
		}

		public void OnUpgradeSkillSuccess()
		{
			if (OnUpgradeSkillSuccessHandler != null)
				OnUpgradeSkillSuccessHandler();
		}

		public void OnUpgradeSkillSuccessUpdate()
		{
			OnUpgradeSkillSuccess();
		}

		public bool DoUsePotion()
		{
			int nowHP = pSelectedHeroInfo.pHP;
			int maxHP = m_cPlayerStateInfo.m_finalStat.m_maxhp;
			// A potion request is sent only while the battle client is active and current HP is
			// below the stat maximum. The method returns true in every case.
			bool bUsePotion = (pActiveBattleClient && nowHP < maxHP) ? true : false;

			if (bUsePotion)
			{
				m_cBattleClient.ItemUseReq(2, 0);
			}

			return true;
		}

		public bool pIsMaxHP
		{
			get
			{
				int nowHP = pSelectedHeroInfo.pHP;
				int maxHP = m_cPlayerStateInfo.m_finalStat.m_maxhp;
				// Uses equality, so an HP value above the maximum reads as not full.
				bool bUsePotion = (nowHP == maxHP) ? true : false;
				return bUsePotion;
			}
		}

		public bool DoUseItemReq(int i_tab, int i_slot)
		{

            // The battle client takes precedence over the lobby, and its result is returned. When
            // neither client is active, only the waiting indicator starts and the method returns
            // true.
            if (m_cBattleClient.Active)
            {
                return m_cBattleClient.ItemUseReq(i_tab, i_slot);
            }
			else if (m_cLobbyClient.Active)
			{
				return m_cLobbyClient.ItemUseReq(i_tab, i_slot);
            }

            UIWorldFunction.serverWaitingStart();
            return true;
        }

		public bool OnRecoveryHPUpdate(ushort i_cTWGuid , int i_currentHP)
		{
			if (i_cTWGuid == 0) // id 0 = 몬스터, 무시
			{
				return true;
			}

			// An unknown id logs an error and returns true without change. For the local hero, the
			// stored HP and the player UI are updated before the actor is healed.
			IActor actor = ActorManager.instance.GetActorAtGUID(i_cTWGuid, IActor.E_FACTION.E_Player);
			if (actor == null)
			{
				Debug.LogError("OnRecoveryHPUpdate : wrong guid " + i_cTWGuid);
				return true;
			}
			if (pTwGuid == i_cTWGuid)
			{
				pSelectedHeroInfo.pHP = i_currentHP;
				OnPlayerUI();
			}
			actor.OnRecoveryHP(i_currentHP);
			return true;
		}

		public void OnLevelUp(int i_nLevel)
		{
			if (OnLevelUpHandler != null)
				OnLevelUpHandler(i_nLevel);
		}

		public bool OnDropItemInfoAck(CDropItem dropItemInfo)
		{
			// The item popup opens only for drops whose money value is 0.
			if (dropItemInfo.m_money == 0)
			{
				Zenvavan.Framework.Network.DataClass.Item item = new Zenvavan.Framework.Network.DataClass.Item(dropItemInfo);
				Zenvavan.Game.UIDropItemTouch.popup(item);
			}

			return true;
		}

		public bool DoDropItemInfoReq(long i_serial)
		{
			return m_cBattleClient.DropItemInfoReq(i_serial);
		}

		public bool DoChat(int i_nType, string i_strSender, string i_strReceiver, string i_strChat)
		{
			// The chat message is sent on every active client, so with both battle and lobby
			// active it is sent twice.
			if (m_cBattleClient.Active)
				m_cBattleClient.Chat(i_nType, i_strSender, i_strReceiver, i_strChat);

			if (m_cLobbyClient.Active)
				m_cLobbyClient.Chat(i_nType, i_strSender, i_strReceiver, i_strChat);

			return true;
		}

		public bool DoItemSortReq(int i_tab)
		{
			// The sort is sent on every active client, like DoChat.
			if (m_cBattleClient.Active)
				m_cBattleClient.ItemSort(i_tab);

			if (m_cLobbyClient.Active)
				m_cLobbyClient.ItemSort(i_tab);

			return true;
		}


		public void OnServerSelect()
		{
			if (OnServerSelectHandler != null)
				OnServerSelectHandler();
		}

		public void OnHeroCreateStage()
		{
			if (OnHeroCreateStageHandler != null)
				OnHeroCreateStageHandler();
		}

		public void OnResourceUI()
		{
			if (OnResourceUIHandler != null)
				OnResourceUIHandler();
		}

		public void OnUpdateHeroInfo(CHeroInfo charinfo)
		{
			// m_slotPos is 1-based. Values 1 to 4 map to indexes 0 to 3, while 0 and 5 are logged
			// and rejected. For example, slot 2 fills index 1 and becomes the selected hero.
			if (charinfo.m_slotPos > m_aHeroList.Length || charinfo.m_slotPos <= 0)
			{
				Debug.LogError("OnUpdateHeroInfo charinfo.m_slotPos : " + charinfo.m_slotPos);
				return;
			}
			HeroInfo heroInfo = NetworkManager.instance.GetHero(charinfo.m_slotPos - 1);
			m_selectHero = heroInfo;
            
			// The tutorial data is applied through Deserialize before the server fields are copied
			// in, so those fields overwrite anything the tutorial blob sets for the same
			// properties.
			HeroInfo.Deserialize(charinfo.m_tutorial.data, ref heroInfo);

			heroInfo.pGuid = charinfo.m_guid;
			heroInfo.pLevel = (int)charinfo.m_level;
			heroInfo.pName = charinfo.m_name;
			heroInfo.pType = (int)charinfo.m_type;
			heroInfo.pHairShape = (int)charinfo.m_hairShape;
			heroInfo.pHairCol = (int)charinfo.m_hairColor;
			heroInfo.pFace = (int)charinfo.m_cFaceShape;
			heroInfo.pExp = charinfo.m_exp;
			heroInfo.pSP = charinfo.m_sp;
			heroInfo.pMoney = charinfo.m_money;
			heroInfo.pCash = charinfo.m_diamond;
			heroInfo.pAvatar = charinfo.m_avatar;
			heroInfo.pWeapon = charinfo.m_weapon;
			heroInfo.pStamina = charinfo.m_stemina;
			heroInfo.pPvpTicket = charinfo.m_pvpTicket;
			heroInfo.pPosition = charinfo.m_vPos;

			NetworkManager.instance.SetHero(charinfo.m_slotPos - 1, heroInfo);

			// PremiumInfo is updated from the same packet first, and its level and times are then
			// copied into the hero.
			BaseSingleton<PremiumInfo>.instance.onUpdate(charinfo);
			heroInfo.pPremiumLevel = BaseSingleton<PremiumInfo>.instance.pLevel;
            heroInfo.pPremiumRemainTime = BaseSingleton<PremiumInfo>.instance.pRemainTime;
            heroInfo.pSecDuration = BaseSingleton<PremiumInfo>.instance.pSecDuration;
            
			OnResourceUI();

			// After the hero data is in place, the resource UI is refreshed and mail is requested.
			MailBoxInfo.instance.sendMailOpenReq(true);
		}


		public bool OnChangeAvatar(int i_avatar)
		{
			var player = (IActor)ActorManager.instance.GetMyPlayer();
			CharacterCostumizer costum = player.GetComponent<CharacterCostumizer>();
			pSelectedHeroInfo.pAvatar = i_avatar;
			// The shape is rebuilt only when the player has a CharacterCostumizer component. The
			// actor is reset in either case.
			if (null != costum)
			{
				player.UpdateShape();
			}
			if (player)
			{
				player.ResetActor();
			}

			return true;
		}

		public bool OnChangeWeapon(int i_weapon)
		{

			// The new weapon id is stored before the event fires, so subscribers read the updated
			// value.
			pSelectedHeroInfo.pWeapon = i_weapon;

			if (OnChangeWeaponHandler != null)
				OnChangeWeaponHandler();

			return true;
		}

		public Zenvavan.Common.Party.PartyStageList PartyStageList
		{
			get { return m_kPartyStageList; }
			set { m_kPartyStageList = value; }
		}

		protected Zenvavan.Common.Party.PartyStageList m_kPartyStageList;

		public bool DoPartyAutoMatchAvailableStageReq()
		{
			// The auto-match requests below do nothing unless the lobby client is active, and
			// every one of them returns true.
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchAvailableStageReq();
			}

			return true;
		}

		public bool DoPartyAutoMatchCreatePartyReq( int iPortalIndex, int iStageIndex)
		{
			if (m_cLobbyClient.Active)
			{
				int iSelectIndex = 0;
				int PortalIndex = m_kPartyStageList.m_listStageList[iSelectIndex].m_iPortalIndex;
				int StageIndex = m_kPartyStageList.m_listStageList[iSelectIndex].m_iStageIndex;

				m_cLobbyClient.PartyAutoMatchCreatePartyReq(PortalIndex , StageIndex );
			}

			return true;
		}

		public Zenvavan.Common.Party.AutoMatchRoomInfoList PartyRoomList
		{
			get { return m_kPartyRoomList; }
			set { m_kPartyRoomList = value; }
		}
		protected Zenvavan.Common.Party.AutoMatchRoomInfoList m_kPartyRoomList;

		public bool DoPartyAutoMatchPartyListReq()
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchPartyListReq();
			}

			return true;
		}

		public bool DoPartyAutoMatchJoinPartyReq( Guid kPartyGuid)
		{
			if (m_cLobbyClient.Active)
			{
				int iSelectIndex = 0;
				Guid kPartyGuidTemp = m_kPartyRoomList.m_listRoomList[iSelectIndex].m_kGuid;

				m_cLobbyClient.PartyAutoMatchJoinPartyReq(kPartyGuidTemp);
			}

			return true;
		}

		public bool DoPartyAutoMatchQuickJoinReq(int iPortalIndex, int iStageIndex)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchQuickJoinReq(iPortalIndex, iStageIndex);
			}

			return true;
		}

		public bool DoPartyAutoMatchLeavePartyReq()
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchLeavePartyReq();
			}

			return true;
		}

		public bool DoPartyAutoMatchStartStageReq()
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchStartStageReq();
			}

			return true;
		}

		public bool DoPartyAutoMatchStartStageAck(bool bAcceptStart)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.PartyAutoMatchStartStageAck(bAcceptStart);
			}

			return true;
		}

		public bool DoCharacterActionChangeReq( int iActinID, Vector3 vCurPos, float fCurDir, long tServerTime )
		{
			if (m_cLobbyClient.Active)
			{
				// Lobby only. The action, position, direction and server time are passed through
				// unchanged.
				m_cLobbyClient.CharacterActionChangeReq(iActinID, vCurPos, fCurDir, tServerTime);
			}

			return true;
		}

		public bool IsOffLineMode()
		{
			return m_bOffLine;
		}

		public void SetForceMode(bool i_bOn)
		{
			// An argument of true means online mode: SetForceMode(true) clears the offline flag,
			// and SetForceMode(false) sets it.
			m_bOffLine = !i_bOn;
		}

		public void DoComebackhomeAI(ushort i_guidTarget)
		{
			// Sent on the battle client only. The monster's new position comes back through
			// OnComebackhomeAI.
			m_cBattleClient.MonsterReturnPosReq(i_guidTarget);
		}

		public bool OnComebackhomeAI(ushort i_kTargetGuid, Vector3 i_pos)
		{
			if (OnComebackhomeAIHandler != null)
				return OnComebackhomeAIHandler(i_kTargetGuid, i_pos);

			return true;
		}

		public void DoOpenGateReq(int i_idEvent)
		{
			m_cBattleClient.OpenGateReq(i_idEvent);
		}

		public static void SafeRemoveListener(System.Object i_cObject)
		{
			// Callable while the manager is being torn down: with no instance it returns quietly.
			// It removes the listener from the lobby and battle clients only.
			if (BaseMonoSingleton<NetworkManager>.IsInstance() == false)
				return;

			BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.RemoveListener(i_cObject);
			BaseMonoSingleton<NetworkManager>.instance.pBattleClient.RemoveListener(i_cObject);
		}

		public bool OnSkillUse(int i_nSkillId, byte i_byCurGage, float i_secCooltime)
		{
			var player = ActorManager.instance.GetMyPlayer() as Zenvavan.Game.Actor.Player.Actor;
			player.OnSkillUse(i_nSkillId, i_byCurGage, i_secCooltime);
			return true;
		}

		// Application Pause, Resume
		public void OnApplicationPause(bool bPause)
		{
			// Unity calls this on pause and resume. The flag is passed to each active login,
			// entry, lobby and battle client.
			if (m_cLoginClient.Active)
				m_cLoginClient.ClientPauseSync(bPause);

			if (m_cEntryClient.Active)
				m_cEntryClient.ClientPauseSync(bPause);

			if (m_cLobbyClient.Active)
				m_cLobbyClient.ClientPauseSync(bPause);

			if (m_cBattleClient.Active)
				m_cBattleClient.ClientPauseSync(bPause);

		}

		public void LobbyListReq()
		{
			if (m_cLobbyClient.Active)
			{
                m_cLobbyClient.LobbyListReq();
			}
		}

		public void LobbyMigrationReq(string lobbyName)
		{
			if (m_cLobbyClient.Active)
			{
				m_cLobbyClient.LobbyMigrationReq(lobbyName);
			}
		}

		/// 언어팩 사용을 서버에 Notify 함
		public void UseLanguageReq()
		{
			// Only the first active client in the order entry, lobby, battle receives the language
			// id.
			var langType = (byte)Localizer.instance.pLanguage;

			if (pActiveEntryClient)
			{
				m_cEntryClient.UseLanguageReq(langType);
			}
			else if (pActiveLobbyClient)
			{
				m_cLobbyClient.UseLanguageReq(langType);
			}
			else if (pActiveBattleClient)
			{
				m_cBattleClient.UseLanguageReq(langType);
			}
		}

		///	튜토리얼 보상 처리	
		public void TutorialRewardReq(TutorialManager.E_TUTORIAL i_tutorail)
		{
			// Sent only while the lobby client is active, with the tutorial enum value cast to a
			// byte.
			if (pActiveLobbyClient)
			{
				m_cLobbyClient.TutorialRewardReq((byte)i_tutorail);
			}
		}

		public NetworkManager()
		{

		}

		public bool pActiveLoginClient { get { return m_cLoginClient.Active; } }
        public bool pActiveEntryClient { get { return m_cEntryClient.Active; } }
        public bool pActiveLobbyClient { get { return m_cLobbyClient.Active; } }
        public bool pActiveBattleClient { get { return m_cBattleClient.Active; } }
		public bool pActivePvpClient { get { return m_cPvpClient.Active; } }

		/// <summary>
		/// This property keeps no state of its own; it reads and writes the flag on the entry
		/// client.
		/// </summary>
		public bool pReturnEntry {
			get
			{
				return m_cEntryClient.pReturnEntry;
			}
			set 
			{ 
				m_cEntryClient.pReturnEntry = value;
			}
		}

		public void ReturnToLobbyServerReq()
		{
			Debug.Log("ReturnToLobbyServerReq");

			// Asks the battle and pvp servers, whichever are active, to send the player back.
			// Their reply arrives as ReturnToLobbyServerAck.
			if (pActiveBattleClient)
				m_cBattleClient.ReturnToLobbyServerReq();

			if (pActivePvpClient)
				m_cPvpClient.ReturnToLobbyServerReq();
		}

		public void ReturnToLobbyServerAck(NamedAddrPort lobbyServerAddr , byte recommandChannel)
		{
			// The recommended channel is stored before connecting. ConnectLobbyServer then drops
			// battle and pvp, and subscribers run their party-end check only after the connect
			// call has been made.
			pCurrentLobbyInfo.Channel = recommandChannel;
			ConnectLobbyServer(lobbyServerAddr.addr, lobbyServerAddr.port);
			PartyEndCheck();
		}

		public delegate void DelegatePartyEndCheck();
		public static event DelegatePartyEndCheck HandlerPartyEndCheck;
		private void PartyEndCheck()
		{
			if( HandlerPartyEndCheck != null )
				HandlerPartyEndCheck();
		}

		protected StageClearResult m_StageClearResult = new StageClearResult();
		public StageClearResult pStageClearResult { get { return m_StageClearResult; } }

		public class DropItem
		{
			/// <summary>
			/// A new drop starts with type and value 1, table id and serial -1, and position at the
			/// origin.
			/// </summary>
			public DropItem()
			{
				pType = 1;
				pValue = 1;
				pTableID = -1;
				pSerial = -1;
				pPosition = Vector3.zero;
			}

			public int pTableID { get; set; }
			public long pSerial { get; set; }
			public int pType { get; set; }
			public int pValue { get; set; }
			public Vector3 pPosition { get; set; }
		}

		/// <summary>
		/// Logs every field of the stage clear result, one line each.
		/// </summary>
		public void StageClearLog()
		{
			Debug.Log(string.Format("m_iDeathCount : {0}", m_StageClearResult.m_iDeathCount));
			Debug.Log(string.Format("m_iDeathDelta : {0}", m_StageClearResult.m_iDeathDelta));
			Debug.Log(string.Format("m_iKillCount : {0}", m_StageClearResult.m_iKillCount));
			Debug.Log(string.Format("m_iKillDelta : {0}", m_StageClearResult.m_iKillDelta));
			Debug.Log(string.Format("m_iStructCount : {0}", m_StageClearResult.m_iStructCount));
			Debug.Log(string.Format("m_iStructDelta : {0}", m_StageClearResult.m_iStructDelta));
			Debug.Log(string.Format("m_iElasedTime : {0}", m_StageClearResult.m_iElasedTime));
			Debug.Log(string.Format("m_iTimeDelta : {0}", m_StageClearResult.m_iTimeDelta));
			Debug.Log(string.Format("m_iRewardExp : {0}", m_StageClearResult.m_iRewardExp));
			Debug.Log(string.Format("m_iRewardItemIndex : {0}", m_StageClearResult.m_iRewardItemIndex));
			Debug.Log(string.Format("m_eGrade : {0}", m_StageClearResult.m_eGrade));
		}

		/// <summary>
		/// All counters start at zero. One instance is kept by the manager and exposed read-only,
		/// so callers fill its fields in place.
		/// </summary>
		public class StageClearResult
		{
			public int m_iElasedTime = 0;
			public int m_iTimeDelta = 0;
			public int m_iKillCount = 0;
			public int m_iKillDelta = 0;
			public int m_iStructCount = 0;
			public int m_iStructDelta = 0;
			public int m_iDeathCount = 0;
			public int m_iDeathDelta = 0;
			public int m_iRewardExp = 0;
			public int m_iRewardItemIndex = 0;
			public int m_eGrade = 0;
		}


		public bool pHasCharacter
		{
			get
			{
				// Returns true as soon as any slot holds a non-empty guid. This depends on every
				// slot being non-null, which Awake provides.
				foreach (HeroInfo hero in m_aHeroList)
				{
					if (Guid.Empty != hero.pGuid)
						return true;
				}
				
				return false;
			}
		}
	}
}
