/*
 * Tracks PvP state for the client: the player's own ranking, cached accumulated and weekly ranking
 * tables, the PvP stage to join, and the names of opponents who joined. Outgoing requests go
 * through NetworkManager's lobby and PvP clients, and the private reply handlers update the cached
 * data and then either drive the UI directly or raise the public events that UI code subscribes
 * to. A match runs in order: create request, CreatePvPAck stores the stage and connects to its
 * server, start-game request, StartGameAck sends ready, the ready reply starts a five-second
 * countdown, then a start notice and a result notice. Every method that reads the stage needs
 * CreatePvPAck to have run first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Nettention.Proud;

using Zenvavan;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.PvP;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.Common.Network;
using Zenvavan.Common.Map;
using Zenvavan.Game.UI;
using Zenvavan.External;


namespace Zenvavan.Framework.Network.DataClass
{
    /// <summary>
    /// Singleton that holds PvP data and handles PvP and ranking replies; the constructor ties its
    /// lifetime to NetworkManager's clients.
    /// </summary>
    public class PVPInfo : BaseSingleton<PVPInfo>
    {
        #region Member
        /// <summary>
        /// Snapshot of a server-assigned PvP stage: its guid, its table code with the matching
        /// table row, and the address of the server that hosts it.
        /// </summary>
        public class StageInfo
        {
            private int m_codeStage;

            /// <summary>
            /// Address of the PvP server to connect to; onConnect reads it through pServerIP and
            /// pServerPort.
            /// </summary>
            private NamedAddrPort m_kServerAddr;
            private Guid m_guid = Guid.Empty;
            private CPvPStageTableRow m_data;
            /// <summary>
            /// Copies the guid and address from the network stage info and resolves the stage code
            /// against the PvP stage table. If the table has no row for the sent index, the code is
            /// replaced by the fixed fallback 404010110 before the row lookup, so m_data is looked
            /// up only with a code the table was checked for or with that fallback.
            /// </summary>
            public StageInfo(Zenvavan.Common.Map.StageInfo i_info)
            {
                m_guid = i_info.m_kStageGuid;

                m_codeStage = i_info.m_iStageIndex;
                if (CTableManager.instance.isValidPvpStageTableRow(m_codeStage) == false)
                {
                    m_codeStage = 404010110;
                }

                m_data = CTableManager.instance.getPvpStageTableRow(m_codeStage);

                m_kServerAddr = i_info.m_kServerAddr;
            }

            public Guid pGuid
            {
                get
                {
                    return m_guid;
                }
            }
            public int pCodeStage
            {
                get
                {
                    return m_codeStage;
                }
            }
            public string pServerIP
            {
                get
                {
                    return m_kServerAddr.addr;
                }
            }

            public ushort pServerPort
            {
                get
                {
                    return m_kServerAddr.port;
                }
            }

            public CPvPStageTableRow pTableData
            {
                get
                {
                    return m_data;
                }
            }
        };

        #region UserInfo Class

        /// <summary>
        /// One ranking entry as shown in ranking lists; the defaults (warrior, "Unknown", score
        /// 1000) stay in place until update or a subclass fills them.
        /// </summary>
        public class UserInfo
        {
            public UserInfo()
            {

            }

            /// <summary>
            /// Fills every field from a ranking record at construction, the same way a later update
            /// call would.
            /// </summary>
            public UserInfo(CRankerInfo i_Ranking)
            {
                update(i_Ranking);
            }

            public int pRanking
            {
                get { return m_ranking; }
            }

            public CHARACTER_TYPE pJob
            {
                get { return m_job; }
            }

            public string pNickname
            {
                get { return m_nickName; }
            }

            public int pScore
            {
                get { return m_score; }
            }

            public int pLevel
            {
                get { return m_level; }
            }

            public Guid pUUID
            {
                get { return m_uuid; }
            }

            /// <summary>
            /// Overwrites all six fields from a ranking record, so an existing entry can be reused
            /// when a new record arrives for the same rank.
            /// </summary>
            public void update(CRankerInfo i_Ranking)
            {
                m_ranking = i_Ranking.m_rank;
                m_job = (Zenvavan.Common.CHARACTER_TYPE)i_Ranking.m_job;
                m_nickName = i_Ranking.m_name;
                m_score = i_Ranking.m_score;
                m_level = i_Ranking.m_level;
                m_uuid = i_Ranking.m_uuid;
            }

            /// <summary>
            /// Fields are protected so MyInfo and DetailUserInfo can fill them from their own
            /// record types.
            /// </summary>
            protected int m_ranking = 0;
            protected int m_level = 0;
            protected CHARACTER_TYPE m_job = CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR;
            protected string m_nickName = "Unknown";
            protected int m_score = 1000;
            protected Guid m_uuid = Guid.Empty;
        };

        /// <summary>
        /// The local player's own ranking, extended with weekly figures and a countdown to the
        /// weekly reset.
        /// </summary>
        public class MyInfo : UserInfo
        {
            /// <summary>
            /// Upper limit for PvP tickets, as a public constant for callers.
            /// </summary>
            public const int MAX_TICKET = 10;

            public MyInfo()
            {

            }

            public MyInfo(CMyRankInfo i_info)
            {
                update(i_info);
            }

            public int pTicket
            {
                get { return m_ticket; }
            }

            public int pWeeklyRanking
            {
                get { return m_weeklyRanking; }
            }

            public int pWeeklyScore
            {
                get { return m_weeklyScore; }
            }

            public float pWeeklyPercent
            {
                get { return m_weeklyPercent; }
            }

            public float pPercent
            {
                get { return m_percent; }
            }

            /// <summary>
            /// Remaining seconds to the weekly reset, counted down from realtime: the span taken at
            /// the last update minus the real time passed since then, cut down to an int. Example:
            /// 100 s at update and 30.5 s later gives 69.5, returned as 69. The value goes negative
            /// once the reset moment has passed without a new update.
            /// </summary>
            public int pSecRemainTime
            {
                get
                {
                    
                    float fRealtimeSinceStartup = Time.realtimeSinceStartup;
                    float fDeltaTime = fRealtimeSinceStartup - m_secStartTime;
                    double fDeltaSecEndTime = m_secStartRemainTime - fDeltaTime;

                    return (int)fDeltaSecEndTime;
                }
            }

            /// <summary>
            /// Takes job, name and level from the selected hero when there is one, or keeps the
            /// earlier values when there is none, because the rank record carries only ranking
            /// figures. The uuid is reset to Guid.Empty. The rest works out the next weekly reset,
            /// which is 15:00 UTC on Monday.
            /// </summary>
            public void update(CMyRankInfo i_info)
            {
                HeroInfo kSelectedHero = NetworkManager.instance.pSelectedHeroInfo;
                if (kSelectedHero != null)
                {
                    m_job = (CHARACTER_TYPE)kSelectedHero.pType;
                    m_nickName = kSelectedHero.pName;
                    m_level = kSelectedHero.pLevel;
                }
                
                m_uuid = Guid.Empty;
                m_ranking = i_info.rank;
                m_score = i_info.score;
                m_weeklyRanking = i_info.weekRank;
                m_weeklyScore = i_info.weekScore;
                m_weeklyPercent = i_info.weekPercent;
                m_percent = i_info.percent;

                DateTime currentTime = CDateTime.instance.pUTCDateTime;
                DateTime nextTime = new DateTime();
                // Compares DayOfWeek names as strings; the enum names are the English day names,
                // so this matches on Monday.
                if (currentTime.DayOfWeek.ToString().Equals("Monday"))
                {    
                    // On Monday the target is 15:00 that same day; after 15:00 on Monday the span
                    // below is negative.
                    nextTime = new DateTime(currentTime.Year, currentTime.Month,currentTime.Day, 15, 0, 0);
                }
                else
                {
                    int day = 0;
                    if (currentTime.DayOfWeek.ToString().Equals("Monday") == false)
                    {
                        // day is the number of days until the next Monday. Example: on Wednesday
                        // at 10:00 UTC, day = 5, so the target is Monday 15:00 and the span is 5
                        // days 5 hours.
                        if (currentTime.DayOfWeek.ToString().Equals("Tuesday")) day = 6;
                        else if (currentTime.DayOfWeek.ToString().Equals("Wednesday")) day = 5;
                        else if (currentTime.DayOfWeek.ToString().Equals("Thursday")) day = 4;
                        else if (currentTime.DayOfWeek.ToString().Equals("Friday")) day = 3;
                        else if (currentTime.DayOfWeek.ToString().Equals("Saturday")) day = 2;
                        else if (currentTime.DayOfWeek.ToString().Equals("Sunday")) day = 1;
                    }
                    // Builds 15:00 on the current date and then moves it forward, so AddDays
                    // handles the step across month or year ends.
                    nextTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, 15, 0, 0).AddDays(day);
                }

                TimeSpan timeSpan = nextTime.Subtract(currentTime);
                // The text uses only the Hours, Minutes and Seconds parts of the span, so whole
                // days do not appear. The Wednesday example gives "05h 00m 00s".
                m_strChargeTime = string.Format("{0:D2}h {1:D2}m {2:D2}s", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);
                // Records when the span was taken, so pSecRemainTime can count down without
                // reading the UTC clock again.
                m_secStartTime = Time.realtimeSinceStartup;
                m_secStartRemainTime = timeSpan.TotalSeconds;
            }

            protected float m_secStartTime;
            protected double m_secStartRemainTime;
            protected int m_ticket;
            protected int m_weeklyRanking = 0;
            protected float m_weeklyPercent = 0;
            protected float m_percent = 0;
            protected string m_strChargeTime = string.Empty;
            protected int m_weeklyScore = 1000;
        };

        /// <summary>
        /// Ranking entry with appearance shapes and combat stats, built from a detail record for
        /// showing an opponent who joined a match.
        /// </summary>
        public class DetailUserInfo : UserInfo
        {
            public DetailUserInfo()
            {

            }

            /// <summary>
            /// Ranking and score are set to zero and the uuid to empty, because only name, job,
            /// level, looks, equipment and stats are read from the detail record.
            /// </summary>
            public DetailUserInfo(CRankerDetail i_info)
            {
                m_job = (CHARACTER_TYPE)i_info.m_job;
                m_nickName = i_info.m_name;
                m_level = i_info.m_level;

                m_uuid = Guid.Empty;
                m_ranking = 0;
                m_score = 0;

                // The avatar code is turned into a body shape only when the item table has a row
                // for it; otherwise m_body stays 0.
                if (CTableManager.instance.isValidItemTableRow(i_info.m_avatar) == true)
                {
                    CItemTableRow kTableRow = CTableManager.instance.getItemTableRow(i_info.m_avatar);
                    m_body = kTableRow.getShapeMain1();
                }


                // Looks for the first equipped item in slot 300 and takes its shape as m_weapon.
                // The loop stops at that first match even if its code has no table row, and in
                // that case m_weapon stays 0.
                foreach (CItem item in i_info.m_equipIems.m_itemList)
                {
                    if (item.m_slot == 300)
                    {
                        if (CTableManager.instance.isValidItemTableRow(item.m_code) == true)
                        {
                            CItemTableRow kTableRow = CTableManager.instance.getItemTableRow(item.m_code);
                            m_weapon = kTableRow.getShapeMain1();
                        }

                        break;
                    }
                }

                m_face = i_info.m_faceShape;
                m_hair = i_info.m_hairShape;
                m_hairClr = i_info.m_hairColor;

                m_attack = i_info.m_stat.m_attack;
                m_defence = i_info.m_stat.m_defence;
            }

            public int pAttack
            {
                get { return m_attack; }
            }

            public int pDefence
            {
                get { return m_defence; }
            }

            public int pBody
            {
                get { return m_body; }
            }

            public int pFace
            {
                get { return m_face; }
            }

            public int pHair
            {
                get { return m_hair; }
            }

            public int pHairClr
            {
                get { return m_hairClr; }
            }

            public int pWeapon
            {
                get { return m_weapon; }
            }
            /// <summary>
            /// Opponent attack minus the local player's final attack. Example: 120 against 100
            /// gives +20, so a positive value means the opponent is higher.
            /// </summary>
            public int pAttackDelta
            {
                get
                {
                    int nValue = NetworkManager.instance.pPlayerStatInfo.m_finalStat.m_attack;
                    int nDelta = pAttack - nValue;
                    return nDelta;
                }
            }
            /// <summary>
            /// Same comparison for defence: a negative value means the local player's final defence
            /// is higher.
            /// </summary>
            public int pDefenceDelta
            {
                get 
                {
                    int nValue = NetworkManager.instance.pPlayerStatInfo.m_finalStat.m_defence;
                    int nDelta = pDefence - nValue;
                    return nDelta;
                }
            }

            /// <summary>
            /// Fills the entry from the local selected hero and its final stats instead of a server
            /// record. It reads kSelectedHero without a null check, so a hero must be selected
            /// before this is called.
            /// </summary>
            public void testData()
            {
                HeroInfo kSelectedHero = NetworkManager.instance.pSelectedHeroInfo;
                NetworkManager.PlayerStatInfo kPlayerStat = NetworkManager.instance.pPlayerStatInfo;

                m_job = (CHARACTER_TYPE)kSelectedHero.pType;
                m_level = kSelectedHero.pLevel;
                m_nickName = kSelectedHero.pName;

                m_attack = kPlayerStat.m_finalStat.m_attack;
                m_defence = kPlayerStat.m_finalStat.m_defence;

                m_body = kSelectedHero.pAvatarShape;
                m_face = kSelectedHero.pFace;
                m_hair = kSelectedHero.pHairShape;
                m_hairClr = kSelectedHero.pHairCol;
                m_weapon = kSelectedHero.pWeaponShape;
            }

            protected int m_attack = 0;
            protected int m_defence = 0;
            protected int m_body = 0;
            protected int m_face = 0;
            protected int m_hair = 0;
            protected int m_hairClr = 0;
            protected int m_weapon = 0;
        };

        #endregion
        #region Event Handler

        /// <summary>
        /// Raised with the player's own ranking after PvpRankingMyInfoAckDelegate stores it.
        /// </summary>
        public delegate bool updateUIMyInfoDelegate(MyInfo i_info);
        public event updateUIMyInfoDelegate updateUIMyInfoHandler;

        /// <summary>
        /// Raised after a ranking batch has been merged into the accumulated or weekly tables;
        /// subscribers read the data back through the find methods.
        /// </summary>
        public delegate bool updateUIRankingInfoDelegate();
        public event updateUIRankingInfoDelegate updateUIRankingInfoHandler;

        /// <summary>
        /// Raised with the countdown length in seconds when the ready request is answered.
        /// </summary>
        public delegate bool startCountdownDelegate(int i_sec);
        public event startCountdownDelegate startCountdownHandler;

        public delegate bool updateUIUserInfoDelegate(UserInfo[] i_aInfos);
        public event updateUIUserInfoDelegate updateUIUserInfoHandler;

        /// <summary>
        /// Raised for each opponent whose detail record arrives while joining a match.
        /// </summary>
        public delegate bool updateUIJoinUserInfoDelegate(DetailUserInfo i_info);
        public event updateUIJoinUserInfoDelegate updateJoinUserInfoHandler;
        #endregion

        #endregion

        #region Constructor & Destructor
        /// <summary>
        /// Registers this instance with both the lobby client and the PvP client when
        /// NetworkManager already exists. If it does not exist yet, nothing is registered, and the
        /// singleton is not registered later anywhere in this class.
        /// </summary>
        public PVPInfo()
        {
            if (NetworkManager.IsInstance() == true)
            {
               NetworkManager.instance.pLobbyClient.AddListener(this);
               NetworkManager.instance.pPvpClient.AddListener(this);
            }
        }
        #endregion

        #region Property
        private MyInfo m_myInfo;
        private DetailUserInfo m_detailUserInfo;
        private StageInfo m_stageInfo;

        /// <summary>
        /// Cached ranking tables keyed by rank number, filled by onUpdateRankingData; entries are
        /// added or updated but never removed.
        /// </summary>
        private Dictionary<int, UserInfo> m_aWeeklyUserInfos = new Dictionary<int, UserInfo>();
        private Dictionary<int, UserInfo> m_aAccumUserInfos = new Dictionary<int, UserInfo>();
        private SortedDictionary<int, UserInfo> m_aWeekRankingUserInfos = new SortedDictionary<int, UserInfo>();
        /// <summary>
        /// Scratch list reused by both find methods; each call clears it and returns a new array
        /// copied from it.
        /// </summary>
        private List<UserInfo> m_aTemp = new List<UserInfo>();
        /// <summary>
        /// Realtime stamp and remaining seconds from the last ticket notice; both stay -1 until the
        /// first PvpTicketNotifyDelegate.
        /// </summary>
        private float m_fPvpTicketSecondStart = -1f;
        private float m_fPvpTicketSecondStartRemain = -1f;
        /// <summary>
        /// Names of opponents who joined the current match, added in join order and cleared when
        /// StartGameAck arrives.
        /// </summary>
        private List<string> m_aOtherPlayerNames = new List<string>();

        /// <summary>
        /// False when NetworkManager does not exist yet, so the check does not touch
        /// NetworkManager.instance in that case.
        /// </summary>
        public bool pInProgressPVP
        { 
            get 
            {
                if (NetworkManager.IsInstance() == false)
                {
                    return false;
                }
                return (NetworkManager.instance.pActivePvpClient);
            } 
        }

        public MyInfo pMyInfo
        {
            get { return m_myInfo; }
        }

        public Dictionary<int, UserInfo> paWeeklyUserInfos
        {
            get { return m_aWeeklyUserInfos; }
        }

        public Dictionary<int, UserInfo> paAccumUserInfos
        {
            get
            {
                return m_aAccumUserInfos;
            }
        }

        public float pPvpTicketSecondStart 
        {
            get
            {
                return m_fPvpTicketSecondStart;
            }
        }

        public float pPvpTicketSecondStartRemain 
        {
            get
            {
                return m_fPvpTicketSecondStartRemain;
            }
        }

        private StageInfo pStageInfo
        {
            get { return m_stageInfo; }
        }

        /// <summary>
        /// Reads the stored stage, which is only set by CreatePvPAck.
        /// </summary>
        public Guid pStageGuid
        {
            get { return pStageInfo.pGuid; }
        }

        #endregion

        #region Member Method

        /// <summary>
        /// Returns null for a rank that is not cached, so callers can skip gaps.
        /// </summary>
        private UserInfo onFindUserInfo(Dictionary<int, UserInfo> i_aUserInfos, int i_ranking)
        {
            if (i_aUserInfos.ContainsKey(i_ranking) == false)
            {
                return null;
            }
            return i_aUserInfos[i_ranking];
        }

        /// <summary>
        /// Collects cached accumulated entries for ranks from i_startRanking up to but not
        /// including i_endRanking, skipping ranks that are missing. Example: 1 to 11 with ranks 1
        /// to 7 cached gives 7 entries.
        /// </summary>
        public UserInfo[] findAccumUserInfo(int i_startRanking, int i_endRanking)
        {
            m_aTemp.Clear();
            for (int i = i_startRanking; i < i_endRanking; ++i)
            {
                UserInfo kInfo = onFindUserInfo(m_aAccumUserInfos, i);
                if (kInfo != null)
                {
                    m_aTemp.Add(kInfo);
                }
            }
            return m_aTemp.ToArray();
        }

        /// <summary>
        /// Same half-open range lookup as findAccumUserInfo, but against the weekly table.
        /// </summary>
        public UserInfo[] onWeeklyFindUserInfo(int i_startRanking, int i_endRanking)
        {
            m_aTemp.Clear();
            for (int i = i_startRanking; i < i_endRanking; ++i)
            {
                UserInfo kInfo = onFindUserInfo(m_aWeeklyUserInfos, i);
                if (kInfo != null)
                {
                    m_aTemp.Add(kInfo);
                }
            }
            return m_aTemp.ToArray();
        }
        #endregion

        #region Request Pvp Server

        /// <summary>
        /// Connects the PvP client to the stage server stored by CreatePvPAck, sending the shared
        /// protocol version; it returns the client's Connect result.
        /// </summary>
        private bool onConnect()
        {
            NetConnectionParam param = new NetConnectionParam();
            param.protocolVersion = Zenvavan.Common.Version.ProtocolVersion;

            param.serverIP = pStageInfo.pServerIP;
            param.serverPort = pStageInfo.pServerPort;
            Zenvavan.Game.UI.OutPlay.Console.AddMessage("Connecting Pvp Server " + param.serverIP + " : " + param.serverPort);
            return NetworkManager.instance.pPvpClient.Connect(param);
        }

        public void retryPvp()
        {
            UIWorld.instance.pMenu.popupPvpWaiting(true);
        }

        /// <summary>
        /// Loads the PvP scene for the stored stage code, which can be the fallback code set in
        /// StageInfo.
        /// </summary>
        public void loadStage()
        {
            // Pvp 로딩
            int code = pStageInfo.pCodeStage;

            SceneManager.instance.LoadPvpScene(code);
        }

        public void SendPvpRankingMyInfoReq()
        {
            NetworkManager.instance.pLobbyClient.PvpRankingMyInfoReq();
        }

        /// <summary>
        /// Starts UIWorldFunction's limit-waiting state before asking the lobby for a page of
        /// rankings; replies arrive as batches in PvpRankingInfoNotifyDelegate.
        /// </summary>
        public void SendPvpRankingInfoReq(byte i_Type, byte i_ListType, int i_StartNumber, int i_Count)
        {
            UIWorldFunction.serverLimitWaitingStart();
            NetworkManager.instance.pLobbyClient.PvpRankingInfoReq(i_Type, i_ListType, i_StartNumber, i_Count);
        }

        public void SenPvpRankingInfoDetailReq(Guid i_Guid)
        {
            NetworkManager.instance.pLobbyClient.PvpRankingInfoDetailReq(i_Guid);
        }

        public void sendPvpRankingInfoReq(byte i_Type, int i_StartNumber, int i_Count)
        {
            Debug.Log("PvpRankingInfoReq");
        }

        public void sendPvpRewardReq()
        {
        }

        /// <summary>
        /// Does nothing when the lobby client is not active; the reply is handled by CreatePvPAck.
        /// </summary>
        public void sendCreatePvpReq()
        {
            if (NetworkManager.instance.pActiveLobbyClient == false)
            {
                return;
            }
            
            NetworkManager.instance.pLobbyClient.CreatePvpReq();
        }

        /// <summary>
        /// Sends the invite and starts the server-waiting state, which PvpMatchInviteAckDelegate
        /// ends.
        /// </summary>
        public void sendPvpMatchInviteReq(string i_userName)
        {
            if (NetworkManager.instance.pActiveLobbyClient == false)
            {
                return;
            }
            NetworkManager.instance.pLobbyClient.PvpMatchInviteReq(i_userName);
            UIWorldFunction.serverWaitingStart();
        }
        public void sendPvpMatchInviteDecideReq(string i_userName, bool i_isAccept)
        {
            if (NetworkManager.instance.pActiveLobbyClient == false)
            {
                return;
            }

            // The lobby request takes the decision as a byte: 1 for accept and 0 for reject.
            byte accept = (i_isAccept == true) ? (byte)1 : (byte)0;
            NetworkManager.instance.pLobbyClient.PvpMatchInviteDecideReq(i_userName, accept);
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// Asks the PvP server to start the stored stage; this needs both an active PvP client and
        /// a stage set by CreatePvPAck.
        /// </summary>
        public void sendStartGameReq()
        {
            if (NetworkManager.instance.pActivePvpClient == false)
            {
                return;
            }
            NetworkManager.instance.pPvpClient.StartGameReq(pStageInfo.pGuid);
        }

        public void sendPvpReadyReq()
        {
            if (NetworkManager.instance.pActivePvpClient == false)
            {
                return;
            }
            NetworkManager.instance.pPvpClient.PvPReadyReq();
        }

        /// <summary>
        /// Asks for the first joined opponent's info by name; nothing is sent until
        /// PvPJoinUserInfoNotifyDelegate has added a name.
        /// </summary>
        public void sendPvpUserInfoReq()
        {
            if (m_aOtherPlayerNames.Count > 0)
            {
                string userName = m_aOtherPlayerNames[0];
                NetworkManager.instance.DoFriendUserSearchInfoReq(userName);
            }
        }
        public void sendPvpReturnToLobbyServerReq()
        {
            if (NetworkManager.instance.pActivePvpClient == false)
            {
                return;
            }

            NetworkManager.instance.pPvpClient.ReturnToLobbyServerReq();
        }

        #endregion

        #region Request Lobby Server
        #endregion

        #region Acknowledge
        /// <summary>
        /// Reply to sendStartGameReq. It clears the opponent names and then sends the ready
        /// request, whose reply starts the countdown.
        /// </summary>
        private bool StartGameAck(HostID remote, RmiContext rmiContext, long tServerTime)
        {
            Debug.Log("StartGameAck");
            // 이름 리스트는 비운다.

            m_aOtherPlayerNames.Clear();
            sendPvpReadyReq();
            return true;
        }

        /// <summary>
        /// Passes the lobby address and the channel suggested by the server to NetworkManager so it
        /// can move back to the lobby.
        /// </summary>
        private bool ReturnToLobbyServerAckDelegate(HostID remote, RmiContext rmiContext, NamedAddrPort lobbyServerAddr, byte recommandChannel)
        {
            NetworkManager.instance.ReturnToLobbyServerAck(lobbyServerAddr, recommandChannel);
            return true;
        }

        /// <summary>
        /// Stores the new stage before checking the result, so pStageInfo is set even when creation
        /// failed. Only on success does it connect to the stage server, and the connect result
        /// becomes the handler's return value.
        /// </summary>
        private bool CreatePvPAck(HostID remote, RmiContext rmiContext, Zenvavan.Common.Network.ReturnType eRet, Zenvavan.Common.Map.StageInfo kStageInfo)
        {
            // Sends the ready request through the singleton before the stage is stored; the call
            // returns without sending unless the PvP client is already active.
            instance.sendPvpReadyReq();
            m_stageInfo = new StageInfo(kStageInfo);

            if (eRet == ReturnType.Success)
            {
                return onConnect();
            }

            Zenvavan.Game.UI.OutPlay.Console.AddMessage("CreatePvPAck() Failed");
            return false;
        }

        private bool PvpRankingMyInfoAckDelegate(HostID remote, RmiContext rmiContext, CMyRankInfo info)
        {
            m_myInfo = new MyInfo(info);
            updateUIMyInfo(m_myInfo);
            return true;
        }

        /// <summary>
        /// Each ranker in the batch goes into the table picked by type, accumulated or weekly;
        /// other types are skipped. The UI event is raised once per batch, even when nothing was
        /// stored.
        /// </summary>
        private bool PvpRankingInfoNotifyDelegate(HostID remote, RmiContext rmiContext, byte type, byte listType, List<CRankerInfo> rankerInfos)
        {
            foreach (CRankerInfo data in rankerInfos)
            {
                switch ((RANKING_TYPE)type) 
                {
                    case RANKING_TYPE.RANKING_ACCUMULATE:
                        {
                            onUpdateRankingData(ref m_aAccumUserInfos, data);
                        }
                        break;
                    case RANKING_TYPE.RANKING_WEEK:
                        {
                            onUpdateRankingData(ref m_aWeeklyUserInfos, data);
                        }
                        break;
                }
            }
            updateUIRankingInfo();
            return true;
        }

        /// <summary>
        /// Keyed by rank: a record for a rank already cached overwrites that entry in place,
        /// otherwise a new entry is added. A player who moves ranks is stored under the new rank,
        /// and the old rank keeps whoever was last sent for it.
        /// </summary>
        private void onUpdateRankingData(ref Dictionary<int, UserInfo> m_aUserInfos, CRankerInfo i_info)
        {
            if (m_aUserInfos.ContainsKey(i_info.m_rank) == true)
            {
                m_aUserInfos[i_info.m_rank].update(i_info);
            }
            else
            {
                m_aUserInfos.Add((int)i_info.m_rank, new UserInfo(i_info));
            }
        }

        /// <summary>
        /// Opens the user-info popup for a ranker's detail record; the trailing empty strings,
        /// zeros and -1 are passed as they stand.
        /// </summary>
        private bool PvpRankingInfoDetailAckDelegate(HostID remote, RmiContext rmiContext, CRankerDetail rankerDetail)
        {
            UIUserInfo kPopup = UIWorld.instance.pPopup.popup<UIUserInfo>(ePopupType.E_USER_INFO);
            kPopup.initPvpEndUserInfo(   rankerDetail.m_name, true, 
                                                rankerDetail.m_job, 
                                                rankerDetail.m_level,
                                                rankerDetail.m_equipIems,
                                                rankerDetail.m_stat,
                                                rankerDetail.m_avatar,
                                                rankerDetail.m_hairShape,
                                                rankerDetail.m_hairColor,
                                                rankerDetail.m_faceShape,
                                                string.Empty,
                                                string.Empty,
                                                0,
                                                0,
                                                0,
                                                -1);
            return true;
        }

        /// <summary>
        /// Sets the hero's current ticket count and stamps realtime together with the server's
        /// remaining time, so the time left can be worked out later as remaining minus elapsed.
        /// </summary>
        private bool PvpTicketNotifyDelegate(HostID remote, RmiContext rmiContext, int curPvpTicket, int remainTime)
        {
            NetworkManager.instance.pSelectedHeroInfo.pPvpTicket = curPvpTicket;
            m_fPvpTicketSecondStart = Time.realtimeSinceStartup;
            m_fPvpTicketSecondStartRemain = remainTime;

            return true;
        }

        private bool PvpMatchInviteAckDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("PvpMatchInviteAckDelegate");

            UIWorldFunction.serverWaitingEnd();
            return true;
        }

        /// <summary>
        /// Received by the player being invited: it shows the sender's details in the user-info
        /// popup in its accept mode.
        /// </summary>
        private bool PvpMatchInviteNotifyDelegate(
            HostID remote, RmiContext rmiContext, string sender, byte senderJob, byte senderLevel,
            CChunkItem itemInfo,
            CFinalStat finalStat,
            int avatar, int hairShape, int hairColor, int faceShape)
        {
            Debug.Log("PvpMatchInviteNotifyDelegate");
            UIUserInfo kPopup = UIWorld.instance.pPopup.popup<UIUserInfo>(ePopupType.E_USER_INFO);
            kPopup.initPvpAcceptUserInfo(sender, true, senderJob, senderLevel, itemInfo, finalStat,
                                            avatar, hairShape, hairColor, faceShape,
                                            string.Empty, string.Empty,
                                            0, 0, 0, -1);
            return true;
        }

        /// <summary>
        /// Reply to sendPvpMatchInviteDecideReq: it closes the invite popup and ends the waiting
        /// state started by the request.
        /// </summary>
        private bool PvpMatchInviteDecideAckDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("PvpMatchInviteDecideAckDelegate");
            UIWorld.instance.pPopup.close(ePopupType.E_USER_INFO);
            UIWorldFunction.serverWaitingEnd();
            return true;
        }

        /// <summary>
        /// Received by the player who sent an invite. The decision is logged and the waiting state
        /// ends the same way for both accept and reject.
        /// </summary>
        private bool PvpMatchInviteDecideNotifyDelegate(HostID remote, RmiContext rmiContext, string target, byte decide)
        {
            Debug.Log("PvpMatchInviteDecideNotifyDelegate " + decide);
           
            if (decide == 1)
            {
                // 수락
            }
            else if (decide == 0)
            {
                // 거절
            }


            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// Reply to the ready request: it raises a fixed five-second countdown for subscribers.
        /// </summary>
        private bool PvPReadyAckDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("PvPReadyAckDelegate");
            startCountdown(5);
          
            return true;
        }

        /// <summary>
        /// Match start: it hides the PvP waiting popup that retryPvp shows.
        /// </summary>
        private bool PvPStartNofifyDelegate(HostID remote, RmiContext rmiContext)
        {
            Debug.Log("PvPStartNofifyDelegate");
            UIWorld.instance.pMenu.popupPvpWaiting(false);

            return true;
        }

        /// <summary>
        /// Keeps the opponent's name for sendPvpUserInfoReq and builds the display entry from the
        /// detail record.
        /// </summary>
        private bool PvPJoinUserInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CRankerDetail rankerDetail)
        {
            Debug.Log("PvPJoinUserInfoNotifyDelegate");
            
            m_aOtherPlayerNames.Add(rankerDetail.m_name);

            DetailUserInfo kInfo = new DetailUserInfo(rankerDetail);

            // 콜백을 이용해서 실제 UI 갱신 루틴이 있는 놈에게 전달한다.
            updateUIJoinUserInfo(kInfo);

            return true;
        }

        /// <summary>
        /// Shows the result popup with the outcome and the score before and after the match. A
        /// result other than draw, win or lose is shown as E_NONE.
        /// </summary>
        private bool PvPResultNotify(HostID remote, RmiContext rmiContext, CPvPResult kResult)
        {
            Debug.Log("PvPResultNotify");
            UIPvpResult kPopup = UIWorld.instance.pMenu.popupPvpResult(true);

            UIPvpResult.eType eType = UIPvpResult.eType.E_NONE;

            switch (kResult.m_result)
            {
                case PvPResult.DRAW:
                    eType = UIPvpResult.eType.E_TIE;
                    break;
                case PvPResult.WIN:
                    eType = UIPvpResult.eType.E_WIN;
                    break;
                case PvPResult.LOSE:
                    eType = UIPvpResult.eType.E_LOSE;
                    break;
            }

            int nCurrentScore = kResult.m_currentScore;
            int nPrevScore = kResult.m_prevScore;
            kPopup.setting(eType, nCurrentScore, nPrevScore);
            return true;
        }
        #endregion

        #region Callbacks
        /// <summary>
        /// The wrappers below raise their events only when something has subscribed; they ignore
        /// the subscriber's bool and always return true.
        /// </summary>
        private bool updateUIMyInfo(MyInfo i_info)
        {
            if (updateUIMyInfoHandler != null)
            {
                updateUIMyInfoHandler(i_info);
            }
            return true;
        }
        private bool updateUIRankingInfo()
        {
            if (updateUIRankingInfoHandler != null)
            {
                updateUIRankingInfoHandler();
            }
            return true;
        }
        private bool startCountdown(int i_sec)
        {
            if (startCountdownHandler != null)
            {
                startCountdownHandler(i_sec);
            }
            return true;
        }
        private bool updateUIUserInfo(UserInfo[] i_aInfos)
        {
            if (updateUIUserInfoHandler != null)
            {
                updateUIUserInfoHandler(i_aInfos);
            }
            return true;
        }
        private bool updateUIJoinUserInfo(DetailUserInfo i_info)
        {
            if (updateJoinUserInfoHandler != null)
            {
                updateJoinUserInfoHandler(i_info);
            }
            return true;
        }
        #endregion
    }
}
