/*
 * Runs the client side of the battle-server connection. Start points the network client's
 * lifecycle callbacks and the server and peer stub fields at handlers in this class, then attaches
 * the proxies and stubs, so it must run before anything is sent or received. Outgoing requests are
 * thin wrappers: each calls one proxy method with HostID_Server, or with the P2P group id, and a
 * send mode, and returns the proxy's bool result. Incoming handlers either write into
 * NetworkManager state or pass their arguments unchanged to InvokeListenerCallBack. FrameMove
 * pumps the client every frame and sends a keep-alive every 10 seconds during play. A dictionary
 * of monster positions is filled on spawn and pruned on death, and it is used to batch only the
 * monsters that moved into one chunked move message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Nettention.Proud;
using Zenvavan.Game;
using Zenvavan.Game.Actor;
using Zenvavan.Common.Character;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Skill;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Common;
using Zenvavan.Common.Monster;
using Zenvavan.Core;
using Zenvavan.Common.Item;
using Zenvavan.Common.Network;
using Zenvavan.Common.Map;
using Zenvavan.Common.Stage;
using Zenvavan.Common.Network.Error;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Party;
using Zenvavan.Common.Shop;
using Zenvavan.Game.UI;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Event;
using Console = Zenvavan.Game.UI.OutPlay.Console;

namespace Zenvavan.Framework.Network
{
    /// <summary>
    /// 통신 대전 클라이언트(게임서버)
    /// </summary>
    public class BattleClient : ClientBase
    {

        #region Variables

        /// <summary>
        /// Time.time as sampled at the start of each active FrameMove. The ping timer and the
        /// keep-alive timer both measure elapsed seconds against this single sample, so within one
        /// frame they compare against the same instant.
        /// </summary>
        private float m_fCurTime = 0.0f;
        /// <summary>
        /// Time.time of the last ClientAliveSync send. It starts at 0 and FrameMove only updates it
        /// while the state is eBattle_UnderGame. So if the game starts when Time.time is already
        /// 25, the first in-game frame sees 25 - 0 &gt;= 10 and sends at once.
        /// </summary>
        private float m_fPreTime = 0.0f;
        /// <summary>
        /// Time.time of the last ping sample. FrameMove takes a new sample once the gap reaches
        /// 30.000002 seconds, and it does this whenever the client is active, not only during play.
        /// </summary>
        private float m_fPrePingTime = 0.0f;
        /// <summary>
        /// RetryConnect increments this counter and Disconnect resets it to zero. Nothing in this
        /// class reads it for a limit.
        /// </summary>
        private int m_iRetryConnCount = 0;
        /// <summary>
        /// This field holds two meanings in turn. StartGameAck sets it to Time.time, and
        /// StageClearResultNotify then replaces it with the elapsed seconds. For example, a start
        /// at 100.0 and a clear at 400.5 leave 300.5. Between those two events it holds a
        /// timestamp, not a duration.
        /// </summary>
        public float m_fPlayTime;
        public NetClientStats m_kNetStats = new NetClientStats();

        /// <summary>
        /// Event ids the server has reported cleared, in arrival order. Add is unchecked, so a
        /// repeated notice stores the id twice. JoinServerComplete clears it on every join attempt.
        /// pClearEvent returns this same list, so callers see later additions.
        /// </summary>
        List<int> m_liCleareEvent = new List<int>();
        /// <summary>
        /// Running balance of monster creations minus disappearances. CreateMonsterNotify adds one,
        /// MonsterDisappearNotify subtracts one and JoinServerComplete resets it to zero. A death
        /// alone does not change it. There is no floor, so more disappear notices than creates make
        /// it negative.
        /// </summary>
        private int m_nSpawnCount;

        /// <summary>
        /// These are the nested subclasses, not the bare generated types. Every outgoing server
        /// call therefore also reaches OutPutSendPacket, and every incoming server message reaches
        /// OutPutRecvPacket before its handler runs.
        /// </summary>
        private BattleC2S.Proxy m_c2sProxy = new BattleC2SProxy();
        private BattleS2C.Stub m_s2cStub = new BattleS2CStub();
        /// <summary>
        /// Peer-to-peer pair. The proxy sends to P2PGroupHostID, and the stub only has P2P_Chat
        /// assigned in Start.
        /// </summary>
        private BattleC2C.Proxy m_c2cProxy = new BattleC2CProxy();
        private BattleC2C.Stub m_c2cStub = new BattleC2CStub();

        #endregion Variables

        #region Related to battle Client Fucntion

        /// <summary>
        /// Battle Client class 생성자
        /// </summary>
        public BattleClient()
        {
        }

        /// <summary>
        /// P2PMemberJoin overwrites this with the group id on every join event. P2PChat sends to
        /// it, so before the first join it holds whatever value it started with.
        /// </summary>
        public HostID P2PGroupHostID { get; set; }

        /// <summary>
        /// 서버 시간
        /// </summary>
        public long BattleServerTime { get; set; }

        /// <summary>
        /// 처리한 이벤트 리스트
        /// </summary>
        public List<int> pClearEvent { get { return m_liCleareEvent; } }
        /// <summary>
        /// Read-only view of m_nSpawnCount. See that field for when the value changes and why it
        /// can fall below zero.
        /// </summary>
        public int pSpawnCount { get { return m_nSpawnCount; } }
        /// <summary>
        /// Battle Client 객체 시작
        /// </summary>
        public override void Start()
        {
            // Lifecycle callbacks. A join result goes to JoinServerComplete and a dropped
            // connection to LeaveServer. Error, warning and information reports only print to the
            // in-game Console.
            m_kNetClient.JoinServerCompleteHandler = new NetClient.JoinServerCompleteDelegate(JoinServerComplete);
            m_kNetClient.LeaveServerHandler = new NetClient.LeaveServerDelegate(LeaveServer);
            m_kNetClient.ErrorHandler = new NetCore.ErrorInfoDelegate(Error);
            m_kNetClient.WarningHandler = new NetCore.ErrorInfoDelegate(Warning);
            m_kNetClient.InformationHandler = new NetCore.ErrorInfoDelegate(Information);
            m_kNetClient.ExceptionHandler = new NetCore.ExceptionDelegate(Exception);

            // Only the join callback keeps state, namely the group id. The leave callback does
            // nothing, so P2PGroupHostID keeps its last value after members leave.
            m_kNetClient.P2PMemberJoinHandler = new NetClient.P2PMemberJoinDelegate(P2PMemberJoin);
            m_kNetClient.P2PMemberLeaveHandler = new NetClient.P2PMemberLeaveDelegate(P2PMemberLeave);

            //rmiStub 함수설정
            m_s2cStub.NotifyUnauthedAccess = new BattleS2C.Stub.NotifyUnauthedAccessDelegate(NotifyUnauthedAccess);
            // Each assignment routes one server message type to a handler method below. A handler
            // only runs for messages whose stub field is set here before the stub is attached.
            m_s2cStub.ShowError = new BattleS2C.Stub.ShowErrorDelegate(ShowError);
            m_s2cStub.NotifyNextLogonFailed = new BattleS2C.Stub.NotifyNextLogonFailedDelegate(NotifyNextLogonFailed);
            m_s2cStub.NotifyNextLogonSuccess = new BattleS2C.Stub.NotifyNextLogonSuccessDelegate(NotifyNextLogonSuccess);
            m_s2cStub.QuestListNotify = new BattleS2C.Stub.QuestListNotifyDelegate(QuestListNotifyDelegate);
            m_s2cStub.QuestCompleteListNotify = new BattleS2C.Stub.QuestCompleteListNotifyDelegate(QuestCompleteListNotifyDelegate);
            m_s2cStub.QuestGiveUpAck = new BattleS2C.Stub.QuestGiveUpAckDelegate(QuestGiveUpAckDelegate);
            m_s2cStub.QuestProgressNotify = new BattleS2C.Stub.QuestProgressNotifyDelegate(QuestProgressNotifyDelegate);
            m_s2cStub.QuestCompleteAck = new BattleS2C.Stub.QuestCompleteAckDelegate(QuestCompleteAckDelegate);
            m_s2cStub.SkillUseAck = new BattleS2C.Stub.SkillUseAckDelegate(SkillUseAckDelegate);
            m_s2cStub.UserBuffStartNotify = new BattleS2C.Stub.UserBuffStartNotifyDelegate(UserBuffStartNotifyDelegate);
            m_s2cStub.UserBuffEndNotify = new BattleS2C.Stub.UserBuffEndNotifyDelegate(UserBuffEndNotifyDelegate);
            m_s2cStub.MonsterBuffStartNotify = new BattleS2C.Stub.MonsterBuffStartNotifyDelegate(MonsterBuffStartNotifyDelegate);
            m_s2cStub.MonsterBuffEndNotify = new BattleS2C.Stub.MonsterBuffEndNotifyDelegate(MonsterBuffEndNotifyDelegate);
            m_s2cStub.StatNotify = new BattleS2C.Stub.StatNotifyDelegate(StatNotifyDelegate);
            m_s2cStub.SkillInfoNotify = new BattleS2C.Stub.SkillInfoNotifyDelegate(SkillInfoNotifyDelegate);
            m_s2cStub.InventoryItemInfoNotify = new BattleS2C.Stub.InventoryItemInfoNotifyDelegate(InventoryItemInfoNotifyDelegate);
            m_s2cStub.ItemRepairCostAck = new BattleS2C.Stub.ItemRepairCostAckDelegate(ItemRepairCostAck);
            m_s2cStub.ItemRepairAck = new BattleS2C.Stub.ItemRepairAckDelegate(ItemRepairAck);
            m_s2cStub.StartGameAck = new BattleS2C.Stub.StartGameAckDelegate(StartGameAck);
            m_s2cStub.CreateMonsterNotify = new BattleS2C.Stub.CreateMonsterNotifyDelegate(CreateMonsterNotify);
            m_s2cStub.ServerTimeSyncNotify = new BattleS2C.Stub.ServerTimeSyncNotifyDelegate(ServerTimeSyncNotify);
            m_s2cStub.MonsterTargetSelectNotify = new BattleS2C.Stub.MonsterTargetSelectNotifyDelegate(MonsterTargetSelectNotify);
            m_s2cStub.MonsterAttackAck = new BattleS2C.Stub.MonsterAttackAckDelegate(MonsterAttackAck);
            m_s2cStub.CharacterAttackAck = new BattleS2C.Stub.CharacterAttackAckDelegate(CharacterAttackAck);
            m_s2cStub.CharacterAttackNonControlMonsterAck = new BattleS2C.Stub.CharacterAttackNonControlMonsterAckDelegate(CharacterAttackNonControlMonsterAck); ;
            m_s2cStub.MonsterDieNotify = new BattleS2C.Stub.MonsterDieNotifyDelegate(MonsterDieNotify);
            m_s2cStub.MonsterDropItemNotify = new BattleS2C.Stub.MonsterDropItemNotifyDelegate(MonsterDropItemNotifyDelegate);
            // The stub field and the handler are spelled differently. The handler decrements the
            // spawn count before it hands the monster to NetworkManager.
            m_s2cStub.MonsterDisappaerNotify = new BattleS2C.Stub.MonsterDisappaerNotifyDelegate(MonsterDisappearNotify);
            m_s2cStub.EventClearNotify = new BattleS2C.Stub.EventClearNotifyDelegate(EventClearNotify);
            m_s2cStub.StageClearNotify = new BattleS2C.Stub.StageClearNotifyDelegate(StageClearNotify);
            m_s2cStub.StageClearResultNotify = new BattleS2C.Stub.StageClearResultNotifyDelegate(StageClearResultNotify);
            m_s2cStub.AcquireExpNotify = new BattleS2C.Stub.AcquireExpNotifyDelegate(AcquireExpNotifyDelegate);
            m_s2cStub.LevelUpNotify = new BattleS2C.Stub.LevelUpNotifyDelegate(LevelUpNotifyDelegate);
            m_s2cStub.SkillAcquireNotify = new BattleS2C.Stub.SkillAcquireNotifyDelegate(SkillAcquireNotifyDelegate);
            m_s2cStub.CharacterDieNotify = new BattleS2C.Stub.CharacterDieNotifyDelegate(CharacterDieNotifyDelegate);
            m_s2cStub.CharacterGroggyNotify = new BattleS2C.Stub.CharacterGroggyNotifyDelegate(CharacterGroggyNotifyDelegate);
            m_s2cStub.GroggyClearNotify = new BattleS2C.Stub.GroggyClearNotifyDelegate(GroggyClearNotifyDelegate);
            m_s2cStub.RevivalAck = new BattleS2C.Stub.RevivalAckDelegate(RevivalAckDelegate);
            m_s2cStub.SkillEquipAck = new BattleS2C.Stub.SkillEquipAckDelegate(SkillEquipAck);
            m_s2cStub.SkillUnEquipAck = new BattleS2C.Stub.SkillUnEquipAckDelegate(SkillUnEquipAck);
            m_s2cStub.SkillLevelUpAck = new BattleS2C.Stub.SkillLevelUpAckDelegate(SkillLevelUpAck);
            m_s2cStub.ItemMoveAck = new BattleS2C.Stub.ItemMoveAckDelegate(ItemMoveAck);
            // The remove notification is bound to the method named ItemRemoveAck, which passes tab
            // and slot to listeners as bytes.
            m_s2cStub.ItemRemoveNotify = new BattleS2C.Stub.ItemRemoveNotifyDelegate(ItemRemoveAck);
            // The money message is handled by MoneyAck, which passes the amount straight to
            // NetworkManager.OnMoneyUpdate and returns its result.
            m_s2cStub.GameMoneyAck = new BattleS2C.Stub.GameMoneyAckDelegate(MoneyAck);
            m_s2cStub.DiamondNotifyAck = new BattleS2C.Stub.DiamondNotifyAckDelegate(DiamondNotifyAckDelegate);
            m_s2cStub.ItemInsertNotify = new BattleS2C.Stub.ItemInsertNotifyDelegate(ItemInsertNotify);
            m_s2cStub.DropItemPickUpAck = new BattleS2C.Stub.DropItemPickUpAckDelegate(DropItemPickUpAck);
            // Any server error code arrives here and is shown as a popup. The handler does not
            // change connection state.
            m_s2cStub.ErrorNotify = new BattleS2C.Stub.ErrorNotifyDelegate(ErrorNotify);
            m_s2cStub.ChangeJobAck = new BattleS2C.Stub.ChangeJobAckDelegate(ChangeJobAck);
            m_s2cStub.ItemUpdateNotify = new BattleS2C.Stub.ItemUpdateNotifyDelegate(ItemUpdateNotify);
            m_s2cStub.RecoveryHP = new BattleS2C.Stub.RecoveryHPDelegate(RecoveryHPDelegate);
            m_s2cStub.DropItemInfoAck = new BattleS2C.Stub.DropItemInfoAckDelegate(DropItemInfoAck);
            m_s2cStub.LimitGaugeNotify = new BattleS2C.Stub.LimitGaugeNotifyDelegate(LimitGaugeNotify);
            // SpecialSkillCastAck is overloaded. The delegate type selects the four-argument
            // receive handler, while the one-int overload sends SpecialSkillCastReq.
            m_s2cStub.SpecialSkillCastAck = new BattleS2C.Stub.SpecialSkillCastAckDelegate(SpecialSkillCastAck);

            // chat
            m_s2cStub.Chat = new BattleS2C.Stub.ChatDelegate(ChatDelegate);
            m_s2cStub.ChatNotice = new BattleS2C.Stub.ChatNoticeDelegate(ChatNoticeDelegate);
            m_s2cStub.ChangeAvatarNotify = new BattleS2C.Stub.ChangeAvatarNotifyDelegate(ChangeAvatarNotify);
            m_s2cStub.ChangeWeaponNotify = new BattleS2C.Stub.ChangeWeaponNotifyDelegate(ChangeWeaponNotify);
            m_s2cStub.SkillPointNotify = new BattleS2C.Stub.SkillPointNotifyDelegate(SkillPointNotify);
            m_s2cStub.MonsterReturnPos = new BattleS2C.Stub.MonsterReturnPosDelegate(MonsterReturnPos);
            m_s2cStub.OtherMonsterMoveNotify = new BattleS2C.Stub.OtherMonsterMoveNotifyDelegate(OtherMonsterMoveNotify);
            m_s2cStub.OtherMonsterActionChangeNotify = new BattleS2C.Stub.OtherMonsterActionChangeNotifyDelegate(OtherMonsterActionChangeNotify);
            m_s2cStub.OpenGateNotify = new BattleS2C.Stub.OpenGateNotifyDelegate(OpenGateNotify);

            // 다른 캐릭터 시야
            m_s2cStub.OtherCharMoveNotify = new BattleS2C.Stub.OtherCharMoveNotifyDelegate(OtherCharMoveNotify);
            m_s2cStub.OtherCharActionChangeNotify = new BattleS2C.Stub.OtherCharActionChangeNotifyDelegate(OtherCharActionChangeNotify);
            m_s2cStub.OtherCharEnterVisualRangeNotify = new BattleS2C.Stub.OtherCharEnterVisualRangeNotifyDelegate(OtherCharEnterVisualRangeNotify);
            m_s2cStub.OtherCharLeaveVisualRangeNotify = new BattleS2C.Stub.OtherCharLeaveVisualRangeNotifyDelegate(OtherCharLeaveVisualRangeNotify);
            m_s2cStub.OtherCharVisualChangeNotify = new BattleS2C.Stub.OtherCharVisualChangeNotifyDelegate(OtherCharVisualChangeNotifyDelegate);

            //친구
            m_s2cStub.FriendUserSearchInfoAck = new BattleS2C.Stub.FriendUserSearchInfoAckDelegate(FriendUserSearchInfoAckDelegate);
            m_s2cStub.FriendAddReq = new BattleS2C.Stub.FriendAddReqDelegate(FriendAddReqDelegate);
            m_s2cStub.FriendAddAck = new BattleS2C.Stub.FriendAddAckDelegate(FriendAddAckDelegate);
            m_s2cStub.FriendDelAck = new BattleS2C.Stub.FriendDelAckDelegate(FriendDelAckDelegate);
            m_s2cStub.FriendInfoUpdateNotify = new BattleS2C.Stub.FriendInfoUpdateNotifyDelegate(FriendInfoUpdateNotifyDelegate);

            // 장비 인챈트
            m_s2cStub.ItemEnchantCostAck = new BattleS2C.Stub.ItemEnchantCostAckDelegate(ItemEnchantCostAckDelegate);
            m_s2cStub.ItemEnchantAck = new BattleS2C.Stub.ItemEnchantAckDelegate(ItemEnchantAckDelegate);
            m_s2cStub.ItemEnchantRestoreCostAck = new BattleS2C.Stub.ItemEnchantRestoreCostAckDelegate(ItemEnchantRestoreCostAckDelegate);
            m_s2cStub.ItemEnchantRestoreAck = new BattleS2C.Stub.ItemEnchantRestoreAckDelegate(ItemEnchantRestoreAckDelegate);
            m_s2cStub.ItemEnchantCompleteAck = new BattleS2C.Stub.ItemEnchantCompleteAckDelegate(ItemEnchantCompleteAckDelegate);
            
            //메일
            m_s2cStub.MailArriveNotify = new BattleS2C.Stub.MailArriveNotifyDelegate(MailArriveNotifyDelegate);
            m_s2cStub.MailOpenAck = new BattleS2C.Stub.MailOpenAckDelegate(MailOpenAckDelegate);
            m_s2cStub.MailDetachAck = new BattleS2C.Stub.MailDetachAckDelegate(MailDetachAckDelegate);
            m_s2cStub.MailDetachMoneyAck = new BattleS2C.Stub.MailDetachMoneyAckDelegate(MailDetachMoneyAckDelegate);
            m_s2cStub.MailDetachItemAck = new BattleS2C.Stub.MailDetachItemAckDelegate(MailDetachItemAckDelegate);
            m_s2cStub.MailDelAck = new BattleS2C.Stub.MailDelAckDelegate(MailDelAckDelegate);
            m_s2cStub.MailDelAllAck = new BattleS2C.Stub.MailDelAllAckDelegate(MailDelAllAckDelegate);
            m_s2cStub.MailReadAck = new BattleS2C.Stub.MailReadAckDelegate(MailReadAckDelegate);

            //중단없는 메시지
            m_s2cStub.PopupMsgNotify = new BattleS2C.Stub.PopupMsgNotifyDelegate(PopupMsgNotify);

            //투사체 관련
            m_s2cStub.ProjectileFireAck = new BattleS2C.Stub.ProjectileFireAckDelegate(ProjectileFireAck);
            m_s2cStub.ProjectileExtictAck = new BattleS2C.Stub.ProjectileExtictAckDelegate(ProjectileExtictAck);

            //P2P 그룹 채팅
            m_c2cStub.P2P_Chat = new BattleC2C.Stub.P2P_ChatDelegate(P2P_Chat);

            //파티
            m_s2cStub.PartyLeaveAck = new BattleS2C.Stub.PartyLeaveAckDelegate(PartyLeaveAckDelegate);
            m_s2cStub.PartyDelNotify = new BattleS2C.Stub.PartyDelNotifyDelegate(PartyDelNotifyDelegate);
            m_s2cStub.PartyLeaderChangeNotify = new BattleS2C.Stub.PartyLeaderChangeNotifyDelegate(PartyLeaderChangeNotifyDelegate);
            m_s2cStub.PartyDestroyNotify = new BattleS2C.Stub.PartyDestroyNotifyDelegate(PartyDestroyNotifyDelegate);

            //골드 상자
            m_s2cStub.GoldenChestOpenNotify = new BattleS2C.Stub.GoldenChestOpenNotifyDelegate(GoldenChestOpenNotifyDelegate);
            m_s2cStub.GoldenChestExtractAck = new BattleS2C.Stub.GoldenChestExtractAckDelegate(GoldenChestExtractAckDelegate);
            m_s2cStub.GoldenChestExtractOneMoreAck = new BattleS2C.Stub.GoldenChestExtractOneMoreAckDelegate(GoldenChestExtractOneMoreAckDelegate);

            //스페셜 부스터
            m_s2cStub.MiniShopBuyAck = new BattleS2C.Stub.MiniShopBuyAckDelegate(MiniShopBuyAckDelegate);
            m_s2cStub.BoostUseAck = new BattleS2C.Stub.BoostUseAckDelegate(BoostUseAckDelegate);
            m_s2cStub.BoostSlotCountNotify = new BattleS2C.Stub.BoostSlotCountNotifyDelegate(BoostSlotCountNotifyDelegate);
            m_s2cStub.BoostSlotInfoNotify = new BattleS2C.Stub.BoostSlotInfoNotifyDelegate(BoostSlotInfoNotifyDelegate);

            //장비 Gem
            m_s2cStub.DecompositionAck = new BattleS2C.Stub.DecompositionAckDelegate(DecompositionAckDelegate);

            //공지사항
            m_s2cStub.NoticeAck = new BattleS2C.Stub.NoticeAckDelegate(NoticeAckDelegate);

            //샤우팅
            m_s2cStub.NoticeShoutNotify = new BattleS2C.Stub.NoticeShoutNotifyDelegate(NoticeShoutNotifyDelegate);
            m_s2cStub.NoticeShoutListNotify = new BattleS2C.Stub.NoticeShoutListNotifyDelegate(NoticeShoutListNotifyDelegate);

            //골드/스테미나 충전
            m_s2cStub.ChargeGoldAck = new BattleS2C.Stub.ChargeGoldAckDelegate(ChargeGoldAckDelegate);
            m_s2cStub.ChargeCoinAck = new BattleS2C.Stub.ChargeCoinAckDelegate(ChargeCoinAckDelegate);
            m_s2cStub.ChargeStaminaAck = new BattleS2C.Stub.ChargeStaminaAckDelegate(ChargeStaminaAckDelegate);
            m_s2cStub.ChargePotionAck = new BattleS2C.Stub.ChargePotionAckDelegate(ChargePotionAckDelegate);
            m_s2cStub.ShopGoodsListAck = new BattleS2C.Stub.ShopGoodsListAckDelegate(ShopGoodsListAckDelegate);

            // 인앱 결재
            m_s2cStub.InAppPurchaseAck = new BattleS2C.Stub.InAppPurchaseAckDelegate(InAppPurchaseAckDelegate);
            m_s2cStub.InAppPurchaseResultAck = new BattleS2C.Stub.InAppPurchaseResultAckDelegate(InAppPurchaseResultAckDelegate);

            // 인벤토리 슬롯 구입
            m_s2cStub.InventorySlotBuyAck = new BattleS2C.Stub.InventorySlotBuyAckDelegate(InventorySlotBuyAckDelegate);

            // 리벤지
            m_s2cStub.RevengeClearNotify = new BattleS2C.Stub.RevengeClearNotifyDelegate(RevengeClearNotifyDelegate);

            // 일회성 보상
            m_s2cStub.InAppInfoNotify = new BattleS2C.Stub.InAppInfoNotifyDelegate(InAppInfoNotifyDelegate);

            // 우편물 수령 실패 알림
            m_s2cStub.MailDetachNotify = new BattleS2C.Stub.MailDetachNotifyDelegate(MailDetachNotifyDelegate);

            // 스테이지 재접속
            m_s2cStub.BattleCreateStageAck = new BattleS2C.Stub.BattleCreateStageAckDelegate(BattleCreateStageAckDelegate);

            // 파티
            m_s2cStub.PartyUpdateNotify = new BattleS2C.Stub.PartyUpdateNotifyDelegate(PartyUpdateNotifyDelegate);

            // 캐쉬샵 추천 서버 이동
            m_s2cStub.ReturnToLobbyServerAck = new BattleS2C.Stub.ReturnToLobbyServerAckDelegate(ReturnToLobbyServerAckDelegate);
            m_s2cStub.StaminaNotify = new BattleS2C.Stub.StaminaNotifyDelegate(StaminaNotifyDelegate);
            m_s2cStub.PvpTicketNotify = new BattleS2C.Stub.PvpTicketNotifyDelegate(PvpTicketNotifyDelegate);

            //이벤트
            m_s2cStub.GameEventStartNotify = new BattleS2C.Stub.GameEventStartNotifyDelegate(GameEventStartNotifyDelegate);
            m_s2cStub.MailGachaNotify = new BattleS2C.Stub.MailGachaNotifyDelegate(MailGachaNotifyDelegate);

            //proxy 설정
            m_kNetClient.AttachProxy(m_c2sProxy);

            //stub 설정
            m_kNetClient.AttachStub(m_s2cStub);

            //p2p Proxy, Stub 설정
            m_kNetClient.AttachProxy(m_c2cProxy);
            m_kNetClient.AttachStub(m_c2cStub);

        }

        /// <summary>
        /// Battle Client FrameMove 함수
        /// </summary>
        public override void FrameMove()
        {
            // Runs every frame even while inactive. The net client dispatches queued events and
            // received messages from this call, so the handlers in this class run on the caller's
            // frame.
            m_kNetClient.FrameMove();
            // NotifyNextLogonSuccess sets m_bActive. Disconnect and NotifyUnauthedAccess clear it.
            // Both timers below therefore only run after a successful logon.
            if (m_bActive)
            {
                m_fCurTime = Time.time;
                
                // For example, a last sample at 10.0 and a current time of 40.0 give 30.0. That is
                // just under 30.000002, so the sample waits for a later frame.
                float fPingElapsedSec = m_fCurTime - m_fPrePingTime;
                if (fPingElapsedSec >= 30.000002f)
                {
                    m_fPrePingTime = m_fCurTime;

                    // Reads the reliable-message round-trip time from the net client, in seconds,
                    // and resets the ping timer so the next read comes about 30 seconds later.
                    double dSec = GetReliablePingSec();
                    if (dSec > 0.3f)
                    {

                    }
                }

                // Keep-alives are only sent in eBattle_UnderGame, which StartGameAck sets and
                // StageClearNotify replaces with eBattle_EndGame. The early return skips the
                // m_fPreTime update, so the stamp is not refreshed outside play.
                if (NetworkManager.instance.m_eNetState != NetworkManager.NetState.eBattle_UnderGame)
                {
                    return;
                }

                //3초마다 => 10초마다로 변경(오전)
                float fElapsedSec = m_fCurTime - m_fPreTime;
                // For example, a last send at 50.0 and a current time of 60.0 give 10.0. That
                // meets the threshold, so the stamp moves to 60.0 and one ClientAliveSync is sent.
                if(fElapsedSec >= 10f)
                {
                    m_fPreTime = m_fCurTime;
                    // BattleServerTime is the last value from StartGameAck or
                    // ServerTimeSyncNotify. It is not advanced locally, so the same time can be
                    // sent in several keep-alives in a row.
                    ClientAliveSync(BattleServerTime);
                }
            }
        }

        /// <summary>
        /// Battle Client 게임서버 접속관련 함수
        /// </summary>
        /// <param name="kParam">Connection Parameter</param>
        /// <returns>접속결과</returns>
        public override bool Connect(NetConnectionParam kParam)
        {

            // m_bStart is cleared before each attempt and only StartGameAck sets it again, so it
            // reflects whether the current connection has started a game.
            m_bStart = false;

            // The returned bool only reports whether the attempt was issued. The join outcome
            // arrives later in JoinServerComplete, during a FrameMove pump.
            return m_kNetClient.Connect(kParam);
        }

        /// <summary>
        /// 게임서버접속 해제
        /// </summary>
        public override void Disconnect()
        {
            // Disconnects first, then clears m_bActive so FrameMove stops its timers. It also
            // resets the retry counter, so a later RetryConnect counts from one.
            m_kNetClient.Disconnect();
            m_bActive = false;
            m_iRetryConnCount = 0;

        }

        /// <summary>
        /// 관리서버로 부터 받은 Credential과 게임 시작 guid를 게임서버로 보내는 함수
        /// </summary>
        /// <param name="kStageGuid"></param>
        /// <param name="kCredential"></param>
        /// <returns>보냈는지 여부</returns>
        public bool RequestNextLogon(Guid kStageGuid, Guid kCredential)
        {
            // Sent in the secure reliable mode with the stage guid and credential. The server
            // answers with NotifyNextLogonSuccess or NotifyNextLogonFailed.
            return m_c2sProxy.RequestNextLogon(HostID.HostID_Server, RmiContext.SecureReliableSend, kStageGuid, kCredential);
        }

        /// <summary>
        /// 채팅 관련 함수
        /// </summary>
        /// <param name="i_nType"></param>
        /// <param name="i_strSender"></param>
        /// <param name="i_strReceiver"></param>
        /// <param name="i_strChat"></param>
        /// <returns></returns>
        public bool Chat(int i_nType, string i_strSender, string i_strReceiver, string i_strChat)
        {
            // Packs the four arguments into one Chatting object. The type is cast to byte without
            // a check, so 257 would go out as 1.
            Chatting cChatMessage = new Chatting();

            cChatMessage.m_chatType = (byte)i_nType;
            cChatMessage.m_sender = i_strSender;
            cChatMessage.m_receiver = i_strReceiver;
            cChatMessage.m_message = i_strChat;

            // Chat goes through the game server, not the P2P group. Incoming chat returns through
            // ChatDelegate, which prints the text and notifies listeners.
            return m_c2sProxy.Chat(HostID.HostID_Server, RmiContext.ReliableSend, cChatMessage);
        }

        /// <summary>
        /// 게임시작을 요청
        /// </summary>
        /// <param name="kStageGuid">StageGuid</param>
        /// <returns>성공여부</returns>
        public bool StartGameReq(Guid kStageGuid)
        {
            // Logs the stage guid before sending. The reply, StartGameAck, moves the network state
            // into play.
            Debug.Log("BattleClient : StartGameReq : " + kStageGuid);
            return m_c2sProxy.StartGameReq(HostID.HostID_Server,RmiContext.SecureReliableSend, kStageGuid);
        }

        /// <summary>
        /// 내가 컨트롤하는 몬스터의 이동 알림
        /// </summary>
        /// <param name="kMonsterGuid">MonsterGUID</param>
        /// <param name="vDestPos">현재 위치</param>
        /// <param name="vDir">현재 방향</param>
        /// <param name="tServerTime">서버시간</param>
        /// <returns>성공여부</returns>
        public bool MonsterMoveNotify(UInt16 kMonsterGuid, Vector3 vDestPos, Vector3 vDir, Int64 tServerTime)
        {
            // Moves are sent unreliably. A lost packet is not resent, and the next move report
            // carries a newer position.
            return m_c2sProxy.MonsterMoveNotify(HostID.HostID_Server, RmiContext.UnreliableSend, kMonsterGuid, vDestPos, vDir, tServerTime);
        }

        /// <summary>
        /// 캐릭터가 이동을 서버에 알림
        /// </summary>
        /// <param name="vDestPos">현재 위치</param>
        /// <param name="fDir">현재 앵글</param>
        /// <param name="iActionID">액션ID</param>
        /// <param name="tServerTime">클라서버시간</param>
        /// <returns></returns>
        public bool CharacterMoveReq(Vector3 vDestPos, float fDir, int iActionID, long tServerTime)
        {
            // The character's facing is one float angle here, while MonsterMoveNotify sends a
            // direction vector. The action id travels with the position in the same packet.
            return m_c2sProxy.CharacterMoveReq(HostID.HostID_Server, RmiContext.UnreliableSend, vDestPos, fDir, iActionID, tServerTime);
        }

        /// <summary>
        /// 몬스터의 공격대상 선택
        /// </summary>
        /// <param name="kMonsterGuid">몬스터 GUID</param>
        /// <param name="eAggro">AggroType</param>
        /// <returns></returns>
        public bool MonsterTagetSelectReq(UInt16 kMonsterGuid, AggroType eAggro)
        {
            // The aggro enum is sent as its int value. The chosen target comes back through
            // MonsterTargetSelectNotify.
            return m_c2sProxy.MonsterTargetSelectReq(HostID.HostID_Server, RmiContext.ReliableSend, kMonsterGuid, (int)eAggro);
        }

        /// <summary>
        /// 몬스터 공격 요청
        /// </summary>
        /// <param name="kMonsterGuid">몬스터GUID</param>
        /// <param name="iSkillID">사용하는 스킬ID</param>
        /// <param name="iActionID">스킬의 액션ID</param>
        /// <param name="iHitID">타격구간</param>
        /// <param name="tServerTime">클라이언트 서버 시간</param>
        /// <returns></returns>
        public bool MonsterAttackReq(UInt16 kMonsterGuid,Int32 iSkillID,Int32 iActionID,Int32 iHitID,Int64 tServerTime)
        {
            // Monster attacks go in the secure reliable mode. The damage result comes back through
            // MonsterAttackAck with the attacker, defender, damage, hit id and gauge.
            return m_c2sProxy.MonsterAttackReq(HostID.HostID_Server, RmiContext.SecureReliableSend, kMonsterGuid, iSkillID, iActionID,iHitID, tServerTime);
        }

        /// <summary>
        /// 캐릭터 공격 요청
        /// </summary>
        /// <param name="kTargetMonsterGuid">타겟 몬스터 GUID</param>
        /// <param name="iSkillID">사용하는 스킬ID</param>
        /// <param name="iActionID">스킬의 액션ID</param>
        /// <param name="iHitID">타격구간</param>
        /// <param name="btAdditionalDamage">추가 데미지</param>
        /// <param name="tServerTime">클라이언트 서버 시간</param>
        /// <returns></returns>
        public bool CharacterAttackReq(UInt16 kTargetMonsterGuid,Int32 iSkillID,Int32 iActionID,Int32 iHitID, byte btAdditionalDamage, Vector3 i_v3HitterPos, Int64 tServerTime)
        {
            // The hitter position and the extra damage byte travel with the hit. The result comes
            // back through CharacterAttackAck, whose return value comes from NetworkManager.
            return m_c2sProxy.CharacterAttackReq(HostID.HostID_Server, RmiContext.SecureReliableSend, kTargetMonsterGuid, iSkillID, iActionID, iHitID, btAdditionalDamage, i_v3HitterPos, tServerTime);
        }

        /// <summary>
        /// P2P 채팅
        /// </summary>
        /// <param name="strChat"></param>
        /// <returns></returns>
        public bool P2PChat(string strChat)
        {
            // Sent to the peer group rather than the server. The target is whatever P2PMemberJoin
            // last stored.
            return m_c2cProxy.P2P_Chat(P2PGroupHostID, RmiContext.ReliableSend, strChat);
        }

        /// <summary>
        /// 드롭된 아이템 줍기
        /// </summary>
        /// <returns></returns>
        public bool DropItemPickUp(Int64 i_serial)
        {
            // The serial is the one stored in the drop info that MonsterDropItemNotifyDelegate
            // built. DropItemPickUpAck returns a result flag and the same serial.
            return m_c2sProxy.DropItemPickUpReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_serial);
        }


        /// <summary>
        /// 부활 요청
        /// </summary>
        /// <returns></returns>
        public bool RevivalReq(byte i_type)
        {
            // The type byte is passed through unchanged. RevivalAckDelegate later delivers the
            // position, current HP and type to NetworkManager.
            return m_c2sProxy.RevivalReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_type);
        }

        public bool MonsterChunkMoveNotify(CMonsterInfoChunk kMonsterInfo,Int64 tServerTime)
        {
            // MonsterMoveNotify_Filter calls this once per batch. Because the batch is unreliable,
            // a lost chunk is not resent, and the filter has already recorded those positions as
            // sent.
            return m_c2sProxy.MonsterChunkMoveNotify(HostID.HostID_Server, RmiContext.UnreliableSend, kMonsterInfo, tServerTime);

        }

        /// <summary>
        /// Inventory Item use Req(Temp) => Optimize
        /// </summary>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        /// <returns></returns>
        public bool ItemUseReq(int i_tab, int i_slot)
        {
            // Tab and slot are narrowed to byte, so slot 300 would be sent as 44.
            return m_c2sProxy.ItemUseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
        }

        /// <summary>
        /// Despite its name, this overload sends SpecialSkillCastReq. The receive handler with the
        /// same name takes four arguments.
        /// </summary>
        public bool SpecialSkillCastAck(int i_iSkillIndex)
        {
            return m_c2sProxy.SpecialSkillCastReq(HostID.HostID_Server, RmiContext.ReliableSend, i_iSkillIndex);
        }

        public bool QuestGiveUpReq(Int32 i_questID)
        {
            // Quest replies are not handled here. QuestGiveUpAckDelegate passes the returned quest
            // id straight to listeners.
            return m_c2sProxy.QuestGiveUpReq(HostID.HostID_Server, RmiContext.ReliableSend, i_questID);
        }

        public bool QuestCompleteReq(Int32 i_questID, Int32 i_idSelectItem)
        {
            // The selected item id is sent next to the quest id. QuestCompleteAckDelegate passes
            // the returned quest id to listeners.
            return m_c2sProxy.QuestCompleteReq(HostID.HostID_Server, RmiContext.ReliableSend, i_questID, i_idSelectItem);
        }
        public bool MonsterReturnPosReq(UInt16 kMonsterGuid)
        {
            // The proxy method is spelled MonsterRetornToPosReq. The server's answer,
            // MonsterReturnPos, carries a position for NetworkManager.OnComebackhomeAI.
            return m_c2sProxy.MonsterRetornToPosReq(HostID.HostID_Server, RmiContext.ReliableSend, kMonsterGuid);
        }

        public bool OpenGateReq(Int32 iEventID)
        {
            // The event id is echoed through OpenGateNotify, which passes it to listeners.
            return m_c2sProxy.OpenGateReq(HostID.HostID_Server, RmiContext.ReliableSend, iEventID);
        }

        public bool ActivateMonsterSpawner(Int32 iSpawnerID)
        {
            return m_c2sProxy.ActivateMonsterSpawner(HostID.HostID_Server, RmiContext.ReliableSend, iSpawnerID);
        }

        /// <summary>
        /// Replies to an incoming friend request delivered through FriendAddReqDelegate. The bool
        /// is the decision for the named sender.
        /// </summary>
        public bool FriendAddAck(string i_strFriendName, bool i_bDecide)
        {
            return m_c2sProxy.FriendAddAck(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName, i_bDecide);
        }

        public bool FriendAddReq(string i_strFriendName)
        {
            return m_c2sProxy.FriendAddReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
        }

        public bool FriendUserSearchInfoReq(string i_strFriendName)
        {
            // The reply goes to FriendUserSearchInfoAckDelegate, which returns true without
            // passing its data on.
            return m_c2sProxy.FriendUserSearchInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
        }

        public bool FriendDelReq(string i_strFriendName)
        {
            return m_c2sProxy.FriendDelReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
        }

        public bool ItemRepairReq()
        {
            // The repair itself uses the secure reliable mode, while the cost query below uses
            // plain reliable sends. The repaired items come back as a list through ItemRepairAck.
            return m_c2sProxy.ItemRepairReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool ItemRepairCostReq()
        {
            // The cost comes back through ItemRepairCostAck to NetworkManager.OnItemRepairCostAck,
            // separately from the repair request.
            return m_c2sProxy.ItemRepairCostReq(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool ItemEnchantCostReq(int i_tab, int i_slot)
        {
            return m_c2sProxy.ItemEnchantCostReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
        }

        public bool ItemEnchantReq(int i_tab, int i_slot, int i_insurance, int i_probability)
        {
            // Tab and slot are narrowed to byte, while the insurance and probability choices go as
            // full ints. The result arrives as one byte in ItemEnchantAckDelegate.
            return m_c2sProxy.ItemEnchantReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot, i_insurance, i_probability);
        }

        public bool ItemEnchantCompleteReq()
        {
            // The complete, restore-cost and restore requests take no arguments. Each has its own
            // ack handler that only notifies listeners.
            return m_c2sProxy.ItemEnchantCompleteReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool ItemEnchantRestoreCostReq()
        {
            return m_c2sProxy.ItemEnchantRestoreCostReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool ItemEnchantRestoreReq()
        {
            return m_c2sProxy.ItemEnchantRestoreReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool DecompositionReq(DECOMPOSITION_TYPE i_type, INVEN_TAB i_tab, int i_slot)
        {
            // All three values are narrowed to byte, the two enums included. The result comes back
            // through DecompositionAckDelegate as a chunk.
            return m_c2sProxy.DecompositionReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_type, (byte)i_tab, (byte)i_slot);
        }

        public bool MailDelAllReq()
        {
            // Deleting all mail returns the list of deleted guids in MailDelAllAckDelegate. A
            // single delete returns one guid.
            return m_c2sProxy.MailDelAllReq(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool MailDelReq(Guid uuid)
        {
            return m_c2sProxy.MailDelReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
        }

        public bool MailDetachItemReq(Guid uuid, Guid attachUUID)
        {
            // Takes one attachment out of one mail, identified by both guids.
            // MailDetachItemAckDelegate returns the updated mail.
            return m_c2sProxy.MailDetachItemReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid, attachUUID);
        }
        
        public bool MailDetachMoneyReq(Guid uuid)
        {
            return m_c2sProxy.MailDetachMoneyReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
        }

        public bool MailDetachReq(Guid uuid)
        {
            return m_c2sProxy.MailDetachReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
        }

        public bool MailOpenReq()
        {
            // Opening the mailbox returns the headers in MailOpenAckDelegate.
            return m_c2sProxy.MailOpenReq(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool MailSendReq(string recver, string title, string content, int attachMoney, List<CTabSlot> attachItems)
        {
            // Attached items are tab and slot pairs and the money is an int. No reply handler for
            // sending is bound in Start.
            return m_c2sProxy.MailSendReq(HostID.HostID_Server, RmiContext.ReliableSend, recver, title, content, attachMoney, attachItems);
        }

        public bool MailReadReq(Guid uuid)
        {
            return m_c2sProxy.MailReadReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
        }

        public bool ProjectileFireReq(int iProjectileID, Vector3 vPos, float fAngle, int iHitID, Int64 tServerTime)
        {
            // Projectile reports carry the client's server time. Their acks are received but only
            // return true.
            return m_c2sProxy.ProjectileFireReq(HostID.HostID_Server, RmiContext.ReliableSend, iProjectileID, vPos, fAngle, iHitID, tServerTime);
        }

        public bool ProjectileExtictReq(int iProjecttileID, byte btReason, Int64 tServerTime)
        {
            return m_c2sProxy.ProjectileExtictReq(HostID.HostID_Server, RmiContext.ReliableSend, iProjecttileID, btReason, tServerTime);
        }

        public bool PartyLeaveReq(string target)
        {
            return m_c2sProxy.PartyLeaveReq(HostID.HostID_Server, RmiContext.ReliableSend, target);
        }

        public bool GoldenChestExtractReq()
        {
            return m_c2sProxy.GoldenChestExtractReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool GoldenChestExtractOneMoreReq()
        {
            return m_c2sProxy.GoldenChestExtractOneMoreReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool SaveUserDataReq(byte[] i_arUserData)
        {
            ByteArray arRawArray = new ByteArray(i_arUserData);
            // Wraps the raw bytes in a ByteArray and sends them through the Tutorial call.
            // SaveUserDataReq is the only wrapper for it here.
            return m_c2sProxy.Tutorial(HostID.HostID_Server, RmiContext.ReliableSend, arRawArray);
        }

        public bool NoticReq()
        {
            return m_c2sProxy.NoticeReq(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool ClientAliveSync(Int64 tServerTime)
        {
            // FrameMove calls this every 10 seconds during play, passing BattleServerTime.
            return m_c2sProxy.ClientAliveSync(HostID.HostID_Server, RmiContext.ReliableSend, tServerTime);
        }

        public bool ClientPauseSync(bool bPause)
        {
            // Sends the pause state as a plain bool with no reply handler.
            return m_c2sProxy.ClientPauseSync(HostID.HostID_Server, RmiContext.ReliableSend, bPause);
        }

        public bool ShopGoodsListReq(int i_nCateGory)
        {
            // The category is narrowed to byte. ShopGoodsListAckDelegate returns the goods to
            // NetworkManager.
            return m_c2sProxy.ShopGoodsListReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_nCateGory);
        }

        public bool ChargeGoldReq(int shopIndex)
        {
            // Each charge request sends only a shop index. The gold, stamina, coin and potion acks
            // carry no data and only notify listeners.
            return m_c2sProxy.ChargeGoldReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
        }

        public bool ChargeStaminaReq(int shopIndex)
        {
            return m_c2sProxy.ChargeStaminaReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
        }

        public bool ChargeCoinReq(int shopIndex)
        {
            return m_c2sProxy.ChargeCoinReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
        }

        public bool ChargePotionReq(int shopIndex)
        {
            return m_c2sProxy.ChargePotionReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
        }

        public bool InAppPurchaseReq(int shopIndex)
        {
            // First step of an in-app purchase. InAppPurchaseAckDelegate returns a buySeq together
            // with the shop index.
            return m_c2sProxy.InAppPurchaseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
        }

        public bool InAppPurchaseResultReq(Int64 buySeq, int resultCD, string orderId, string purchaseData, string signiture)
        {
            // Second step. buySeq is the value returned in the purchase ack, and the store's order
            // id, purchase data and signature are passed on as strings.
            return m_c2sProxy.InAppPurchaseResultReq(HostID.HostID_Server, RmiContext.SecureReliableSend, buySeq, resultCD, orderId, purchaseData, signiture);
        }

        public bool InventorySlotBuyReq(byte tab)
        {
            // The tab is already a byte. The reply returns the tab and its new slot count.
            return m_c2sProxy.InventorySlotBuyReq(HostID.HostID_Server, RmiContext.ReliableSend, tab);
        }

        public bool UseLanguageReq(byte language)
        {
            return m_c2sProxy.UseLanguageReq(HostID.HostID_Server, RmiContext.ReliableSend, language);
        }

        public bool BattleCreateStageReq(int iStageIndex)
        {
            // The reply is handled by BattleCreateStageAckDelegate, which stores the returned
            // stage info and may load the stage.
            return m_c2sProxy.BattleCreateStageReq(HostID.HostID_Server, RmiContext.SecureReliableSend, iStageIndex);                
        }

        public bool RequestAlive()
        {
            return m_c2sProxy.RequestAlive(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        /// <summary>
        /// 구매 정보 전송
        /// </summary>
        /// <param name="macAddress"></param>
        /// <param name="productPrice"></param>
        /// <param name="currency"></param>
        /// <returns></returns>
        public bool PurchaseLogReq(string macAddress, float productPrice, string currency)
        {
            // Sends the price as a float and the currency as given. No reply handler is bound for
            // it.
            return m_c2sProxy.PurchaseLogReq(HostID.HostID_Server, RmiContext.ReliableSend, macAddress, productPrice, currency);
        }

        #endregion Related to battle Client Fucntion

        #region RMIStub Function

        //프록시에 Override가 필요함
        internal class BattleC2SProxy : BattleC2S.Proxy
        {
            /// <summary>
            /// The base method runs first so the normal send notification still happens. The
            /// message summary is then logged.
            /// </summary>
            public override void NotifySendByProxy(HostID[] sendTo, MessageSummary summary, RmiContext rmiContext, Message msg)
            {
                base.NotifySendByProxy(sendTo, summary, rmiContext, msg);

                OutPutSendPacket(summary);
            }
        }

        internal class BattleS2CStub : BattleS2C.Stub
        {
            /// <summary>
            /// Runs before each received server message reaches its handler and logs the summary,
            /// so the log shows the message even when its handler does nothing.
            /// </summary>
            public override void BeforeRmiInvocation(BeforeRmiSummary summary)
            {
                base.BeforeRmiInvocation(summary);

                OutPutRecvPacket(summary);
            }

        }
        //프록시에 Override가 필요함
        internal class BattleC2CProxy : BattleC2C.Proxy
        {
            /// <summary>
            /// Same pattern for peer messages: base notification first, then the summary is logged.
            /// </summary>
            public override void NotifySendByProxy(HostID[] sendTo, MessageSummary summary, RmiContext rmiContext, Message msg)
            {
                base.NotifySendByProxy(sendTo, summary, rmiContext, msg);

                OutPutSendPacket(summary);
            }
        }

        internal class BattleC2CStub : BattleC2C.Stub
        {
            /// <summary>
            /// Logs each incoming peer message before dispatch, which in practice means P2P_Chat.
            /// </summary>
            public override void BeforeRmiInvocation(BeforeRmiSummary summary)
            {
                base.BeforeRmiInvocation(summary);

                OutPutRecvPacket(summary);
            }
        }

        #endregion RMIStub Function

        #region ConnectCallbackFunction

        /// <summary>
        /// Battle Server Connect 성공 시
        /// </summary>
        /// <param name="info">접속 결과에 대한 정보</param>
        /// <param name="replyFromServer">넷 프록시 서버가 경유된 경우에 관련 정보 수신. P2P서버에서는 쓰이지 않음</param>
        private void JoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
        {
            // Both are reset before the error check, so even a failed join clears the event list
            // and the spawn count. m_dicMonster is not reset here.
            m_liCleareEvent.Clear();
            m_nSpawnCount = 0;

            // On failure a popup is shown and the method returns. No logon request is sent, and
            // the network state stays as it was.
            if (info.errorType != ErrorType.ErrorType_Ok)
            {
                PopupMessage.errorNotify(ERROR_CODE.ERROR_SERVER_NOT_ACK);
                return;
            }

            Console.AddMessage("Connected Battle Server");
            // The logon uses the stage guid and credential already held by NetworkManager. The
            // state moves to eBattle_Connected as soon as the request is sent, before the server
            // answers.
            RequestNextLogon(NetworkManager.instance.StageInfo.m_kStageGuid, NetworkManager.instance.pCredential);
            NetworkManager.instance.m_eNetState = NetworkManager.NetState.eBattle_Connected;
            
        }

        /// <summary>
        /// Battle Server Connect Leave시 
        /// </summary>
        /// <param name="errorInfo">연결 종료 이유</param>
        private void LeaveServer(ErrorInfo errorInfo)
        {
            // Disconnect runs before logging. m_bActive and the retry count are therefore cleared
            // before the reconnect popup opens.
            Disconnect();

            Debug.LogError("-------Battle LeaveServer ---------");
            Debug.LogError(string.Format("errorType : {0}, ",errorInfo.errorType));
            Debug.LogError(string.Format("detailType : {0}, ", errorInfo.detailType));
            Debug.LogError(string.Format("comment : {0}, ", errorInfo.comment));

            // Every server-side drop, whatever the error type, leads to the same reconnect popup.
            BaseSingleton<DisconnectInfo>.instance.popupReconectBattleServer();
        }

        
        #endregion ConnectCallbackFunction

        #region ErrorHandlingCallBackFunction

        /// <summary>
        /// ErrorHandling!!
        /// </summary>
        /// <param name="errorInfo"></param>
        private void Error(ErrorInfo errorInfo)
        {
            // Error, warning and information reports only reach the in-game Console. None of them
            // disconnects or changes state.
            Console.AddMessage("OnError: " + errorInfo.ToString());
        }

        private void Warning(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnWarning: " + errorInfo.ToString());
        }

        private void Information(ErrorInfo errorInfo)
        {
            Console.AddMessage("OnInformation: " + errorInfo.ToString());
        }

        private bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
        {
            // The server's error code goes straight to PopupMessage. Returning true marks the
            // message as handled for the stub.
            PopupMessage.errorNotify(errorCode);
            return true;
        }

        private void P2PMemberJoin(HostID memberHostID, HostID groupHostID, int memberCount, ByteArray customField)
        {
            // Every join event overwrites the stored id with that event's group id. Member id and
            // member count are not kept.
            P2PGroupHostID = groupHostID;
        }

        private void P2PMemberLeave(HostID memberHostID, HostID groupHostID, int memberCount)
        {
        }



        #endregion ErrorHandlingCallBackFunction

        #region ServerSendPacketCallBackDelegate

        //+++++++++++++++++++++ Sever 에서 보낸 패킷 CallBack Delegate ++++++++++++++++++++++++++



        private bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
        {
            // Clears only m_bActive. Unlike NotifyNextLogonFailed, it does not call Disconnect, so
            // the connection stays open while FrameMove's timers stop.
            Debug.LogError("BattleClient NotifyUnauthedAccess");

            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();

            m_bActive = false;
            return true;
        }

        private bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
        {

            Console.AddMessage(errTxt);
            return true;
        }

        private bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason, ReturnType eMoreReason)
        {
            // The failure reason and the extra return type are logged.
            Debug.LogError("BattleClient NotifyNextLogonFailed");

            Debug.LogError(string.Format("errorType : {0}, ", reason));
            Debug.LogError(string.Format("ReturnType : {0}, ", eMoreReason));

            // Disconnect clears the active flag before the popup opens. The reconnect flag is then
            // cleared, so the next successful logon takes the fresh-entry branch.
            Disconnect();
            BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();

            BaseMonoSingleton<NetworkManager>.instance.pBattleReconnecting = false;
            return true;
        }

        private bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext, System.Guid kAccountGuid, CHeroInfo kHeroInfo,ushort kTWGuid)
        {
            // Becoming active starts FrameMove's timers. The state sits at eBattle_Standby until
            // StartGameAck moves it to eBattle_UnderGame.
            m_bActive = true;
            BaseMonoSingleton<NetworkManager>.instance.m_eNetState = NetworkManager.NetState.eBattle_Standby;

            // The account guid and the character guid assigned for this session are stored before
            // any stage work.
            NetworkManager.instance.GamerGuid = kAccountGuid;
            NetworkManager.instance.pTwGuid = kTWGuid;

            // A fresh entry takes the hero position from the server and loads the stage. A
            // reconnect instead asks NetworkManager to request the stage again, and the reply
            // arrives in BattleCreateStageAckDelegate.
            if (!BaseMonoSingleton<NetworkManager>.instance.pBattleReconnecting)
            {
                NetworkManager.instance.pSelectedHeroInfo.pPosition = kHeroInfo.m_vPos;
                NetworkManager.instance.OnLoadStage(NetworkManager.instance.StageInfo.m_iStageIndex);
            }
            else if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoBattleCreateStageReq();
                
            }
            
            // Cleared on both branches. BattleCreateStageAckDelegate reads this flag when its
            // reply arrives and loads the stage only if it is false.
            BaseMonoSingleton<NetworkManager>.instance.pBattleReconnecting = false;

            return true;
        }

        private bool QuestListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuest questList)
        {
            // Quest list messages are not handled here. The chunk is passed unchanged to
            // registered listeners, as in the other quest handlers below.
            InvokeListenerCallBack(remote, rmiContext, questList);
            return true;
        }

        private bool QuestCompleteListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuestComplete questCompleteList)
        {
            InvokeListenerCallBack(remote, rmiContext, questCompleteList);
            return true;
        }

        private bool QuestAcceptAckDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
        {
            InvokeListenerCallBack(remote, rmiContext, questInfo);
            return true;
        }

        private bool QuestGiveUpAckDelegate(HostID remote, RmiContext rmiContext, int questID)
        {
            InvokeListenerCallBack(remote, rmiContext, questID);
            return true;
        }

        private bool QuestProgressNotifyDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
        {
            InvokeListenerCallBack(remote, rmiContext, questInfo);
            return true;
        }

        private bool QuestCompleteAckDelegate(HostID remote, RmiContext rmiContext, int questID)
        {
            InvokeListenerCallBack(remote, rmiContext, questID);
            return true;
        }

        private bool SkillUseAckDelegate(HostID remote, RmiContext rmiContext, Int32 skillId, Byte curGage, float fSkillCoolTime)
        {
            // The gauge and cooldown from the server go directly to NetworkManager.OnSkillUse,
            // with no check on the skill id.
            NetworkManager.instance.OnSkillUse(skillId, curGage, fSkillCoolTime);
            return true;
        }

        private bool UserBuffStartNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int buffCode, float duration)
        {
            InvokeListenerCallBack(remote, rmiContext, userGuid, buffCode, duration);
            return true;
        }

        private bool UserBuffEndNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int buffCode)
        {
            InvokeListenerCallBack(remote, rmiContext, userGuid, buffCode);
            return true;
        }

        private bool MonsterBuffStartNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 monsterGuid, UInt16 userGuid, int buffCode, float duration)
        {
            InvokeListenerCallBack(remote, rmiContext, monsterGuid, buffCode, duration);
            return true;
        }

        private bool MonsterBuffEndNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 monsterGuid, int buffCode)
        {
            InvokeListenerCallBack(remote, rmiContext, monsterGuid, buffCode);
            return true;
        }

        private bool StatNotifyDelegate(HostID remote, RmiContext rmiContext, CStatInfo statInfo)
        {
            // Copies stat fields one by one. The server's final m_hp becomes the local m_maxhp,
            // and the separate current HP goes to the selected hero.
            NetworkManager.PlayerStatInfo pTemp = NetworkManager.instance.pPlayerStatInfo;
            pTemp.m_basicStat.m_power = statInfo.m_basicStat.m_power;
            pTemp.m_basicStat.m_precision = statInfo.m_basicStat.m_precision;
            pTemp.m_basicStat.m_toughness = statInfo.m_basicStat.m_toughness;
            pTemp.m_basicStat.m_vitality = statInfo.m_basicStat.m_vitality;
            pTemp.m_finalStat.m_attack = statInfo.m_finalStat.m_attack;
            pTemp.m_finalStat.m_critical = statInfo.m_finalStat.m_critical;
            pTemp.m_finalStat.m_defence = statInfo.m_finalStat.m_defence;
            pTemp.m_finalStat.m_maxhp = statInfo.m_finalStat.m_hp;

            HeroInfo pInfo = NetworkManager.instance.pSelectedHeroInfo;
            // The current HP is written to the hero before the UI refresh below, so the refresh
            // reads the new value.
            pInfo.pHP = statInfo.m_curHP;

            Debug.Log("StatNotifyDelegate : Currunt HP : " + statInfo.m_curHP);

            NetworkManager.instance.OnPlayerUI();

            return true;
        }

        private bool InventoryItemInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkItem itemInfo)
        {

			InvokeListenerCallBack(remote, rmiContext, itemInfo);
            return true;
        }



        /// <summary>
        /// 게임시작 Ack 받음
        /// </summary>
        /// <param name="remote">The remote.</param>
        /// <param name="rmiContext">The rmi context.</param>
        /// <param name="tServerTime">The t server time.</param>
        /// <returns></returns>
        private bool StartGameAck(HostID remote, RmiContext rmiContext, Int64 tServerTime)
        {
            // The server time seeds BattleServerTime for keep-alives and monster batches.
            // m_fPlayTime records the start for the duration computed at clear.
            m_bStart = true;
            BattleServerTime = tServerTime;

            // Moving to eBattle_UnderGame is what lets FrameMove start sending ClientAliveSync.
            BaseMonoSingleton<NetworkManager>.instance.m_eNetState = NetworkManager.NetState.eBattle_UnderGame;
            m_fPlayTime = Time.time;
            return true;
        }

        private bool P2P_Chat(HostID remote, RmiContext rmiContext, string chatText)
        {
            // Incoming peer chat is accepted and dropped. It is neither displayed nor passed to
            // listeners.
            return true;
        }

        /// <summary>
        /// 몬스터 생성
        /// </summary>
        /// <param name="kMonsterGuid">MonsterGUID</param>
        /// <param name="iSpawnID">Spawn 정보</param>
        /// <param name="iGeneralID">몬스터 종류</param>
        /// <param name="vPos">생성 위치</param>
        /// <param name="fAngleY">방향</param>
        /// <param name="iAppearID">Appear ID</param>
        /// <param name="iPatrolGroupID">순찰 경로</param>
        /// <param name="bDirectSpawn">Direct Spawn 인지 / ReSpawn 인지</param>
        /// <param name="monsterHP">몬스터 최대 HP</param>
        /// <returns></returns>
        private bool CreateMonsterNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, int iSpawnID, int iGeneralID, Vector3 vPos, float fAngleY, int iAppearID, int iPatrolGroupID, bool bDirectSpawn , int monsterHP)
        {
            // The count is raised before the filter. A repeated guid still adds one, although the
            // filter keeps the first recorded position.
            m_nSpawnCount++;
            // Registers the spawn position for MonsterMoveNotify_Filter before NetworkManager
            // creates the actor.
            CreateMonsterNotify_Filter(kMonsterGuid, vPos);
            BaseMonoSingleton<NetworkManager>.instance.OnSpawnAI(kMonsterGuid, iSpawnID, iGeneralID, vPos, fAngleY, iAppearID, iPatrolGroupID, bDirectSpawn, monsterHP);

            // A zero guid is still spawned and registered above. This check only logs it.
            if (kMonsterGuid == 0)
            {
                Debug.LogError("BattleClient : 0==kMonsterGuid : " + kMonsterGuid);
            }

            return true;
        }

        private bool ServerTimeSyncNotify(HostID remote, RmiContext rmiContext, Int64 tServerTime)
        {
            // Replaces the stored time outright. Nothing in this class advances it between syncs.
            BattleServerTime = tServerTime;
            return true;
        }

        private bool MonsterTargetSelectNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, UInt16 kTargetGuid)
        {
            // NetworkManager's result becomes this handler's return value.
            return BaseMonoSingleton<NetworkManager>.instance.OnMonsterTargetSelect(kMonsterGuid, kTargetGuid);
            
        }

        private bool MonsterReturnPos(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, Vector3 vPos)
        {
            BaseMonoSingleton<NetworkManager>.instance.OnComebackhomeAI(kMonsterGuid, vPos);
            return true;
        }

        private bool MonsterAttackAck(HostID remote, RmiContext rmiContext, UInt16 kAttackerMonsterGuid, UInt16 kDefenderCharacterGuid, int iDamage,int iHitID, Byte curGage)
        {
            BaseMonoSingleton<NetworkManager>.instance.OnMonsterAttack(kAttackerMonsterGuid, kDefenderCharacterGuid, iDamage, iHitID, curGage);
            return true;
        }

        private bool CharacterAttackAck(HostID remote, RmiContext rmiContext, UInt16 kAttackerCharacterGuid, UInt16 kTargetMonsterGuid, int iDamage, bool bCritical, int iHitID, Byte curGage)
        {
            // The attack result is applied by NetworkManager, and its bool becomes the return
            // value.
            return BaseMonoSingleton<NetworkManager>.instance.OnCharacterAttack(kAttackerCharacterGuid, kTargetMonsterGuid, iDamage, bCritical, iHitID, curGage);
        }

        private bool CharacterAttackNonControlMonsterAck(HostID remote, RmiContext rmiContext, UInt16 kAttackerCharacterGuid, UInt16 kTargetMonsterGuid, int iDamage, int iHitID, Vector3 vPos)
        {
            // Both actors are looked up by guid and faction, and either lookup can return null.
            IActor cMonster = ActorManager.instance.GetActorAtGUID(kTargetMonsterGuid, IActor.E_FACTION.E_Monster);
            IActor cAttacker = ActorManager.instance.GetActorAtGUID(kAttackerCharacterGuid, IActor.E_FACTION.E_Player);


            var hitDamage = new IActor.Damage();

            // A hit id with no hit data is skipped, and the message still counts as handled.
            hitDamage.m_cHit = HitManager.instance.GetHitCheck(iHitID);
            if (hitDamage.m_cHit == null)
            {
                //없는 hit 가능 => 넘어감
                return true;
            }
            // The server's hitter position is written onto the hit object returned by HitManager
            // before the damage is assembled.
            hitDamage.m_cHit.m_HitterPos = vPos;
            hitDamage.m_cFrom = cAttacker;
            hitDamage.m_nDamage = iDamage;

            // Damage is applied only when both actors exist. Otherwise nothing further happens
            // after the hit object was updated.
            if (null != cMonster && null != cAttacker)
                cMonster.SetDamage(hitDamage);

            return true;
        }

        private bool CharacterDieNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int iDamage, int needCoin, int needDia)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnCharacterDie(userGuid, needCoin, needDia);
        }




        /// <summary>
        /// 몬스터 죽음
        /// </summary>
        /// <param name="remote">The remote.</param>
        /// <param name="rmiContext">The rmi context.</param>
        /// <param name="kMonsterGuid">The k monster guid.</param>
        private bool MonsterDieNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid)
        {
            // The guid leaves the position dictionary first, so MonsterMoveNotify_Filter stops
            // reporting it. The spawn count is not changed here.
            MonsterDieNotify_Filter(kMonsterGuid);
            return BaseMonoSingleton<NetworkManager>.instance.OnMonsterDie(kMonsterGuid);
        }

        /// <summary>
        /// 몬스터가 드롭한 아이템의 List 노티
        /// </summary>
        /// <param name="remote">The remote.</param>
        /// <param name="rmiContext">The rmi context.</param>
        /// <param name="dropItemList">The drop item list.</param>
        private bool MonsterDropItemNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkDropItem dropItemList)
        {
            // Each drop is placed near its monster. A drop whose monster actor is not found is
            // logged and skipped, so it never reaches OnDropItem.
            foreach(CDropItemSimple stDropItem in dropItemList.m_dropItemList)
            {
                NetworkManager.DropItem pInfo = new NetworkManager.DropItem();

                IActor mons = ActorManager.instance.GetActorAtGUID(stDropItem.m_guidMonster, IActor.E_FACTION.E_Monster);
                if (null == mons)
                {
                    Debug.LogError("null==monster");
                    continue;
                }
                // The offset is up to 0.5 units on X and Z. A monster at (10,0,5) with rolls 0.2
                // and -0.3 gives a drop at (10.2,0,4.7). Y keeps the monster's height.
                float pRandSize = 0.5f;
                float pRandX = UnityEngine.Random.Range(-pRandSize, pRandSize);
                float pRandZ = UnityEngine.Random.Range(-pRandSize, pRandSize);
                pInfo.pPosition = mons.pTransform.position + new Vector3(pRandX, 0.0f, pRandZ);
                pInfo.pSerial = stDropItem.m_serial;
                pInfo.pTableID = stDropItem.m_code;
                pInfo.pType = stDropItem.m_type;

                // Type 1 gets a fixed value of 1, type 2 the money amount and type 3 the HP
                // regeneration amount. Any other type leaves pValue as newly constructed.
                switch (pInfo.pType)
                {
                    case 1:
	    	        {
                        pInfo.pValue = 1;
                    }
                    break;

                    case 2:
                    {
                        pInfo.pValue = stDropItem.m_money;
                    }
                    break;

                    case 3:
                    {
                        pInfo.pValue = stDropItem.m_regenHP;
                    }
                    break;
                }

                NetworkManager.instance.OnDropItem(pInfo);
            }
            return true;
        }

        private bool MonsterDisappearNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid)
        {
            // Decremented without a floor, so extra disappear notices drive the count below zero.
            m_nSpawnCount--;
            return BaseMonoSingleton<NetworkManager>.instance.OnMonsterDisappear(kMonsterGuid);
        }

        private bool EventClearNotify(HostID remote, RmiContext rmiContext, Int32 iEventId)
        {
            // The id is recorded before NetworkManager runs the event, so pClearEvent already
            // contains it during OnExcuteEvent.
            m_liCleareEvent.Add(iEventId);
            return BaseMonoSingleton<NetworkManager>.instance.OnExcuteEvent(iEventId);
        }

        private bool StageClearNotify(HostID remote, RmiContext rmiContext)
        {
            // Switching to eBattle_EndGame stops the keep-alives in FrameMove. The results arrive
            // separately in StageClearResultNotify.
            BaseMonoSingleton<NetworkManager>.instance.m_eNetState = NetworkManager.NetState.eBattle_EndGame;
            return true;
        }

        private bool StageClearResultNotify(HostID remote, RmiContext rmiContext, CStageClearResult kResult)
        {
            NetworkManager.StageClearResult pClearResult = NetworkManager.instance.pStageClearResult;
            // Every result field is copied one by one. The grade enum is stored as an int.
            pClearResult.m_iDeathCount = kResult.m_iDeathCount;
            pClearResult.m_iDeathDelta = kResult.m_iDeathDelta;
            pClearResult.m_iKillCount = kResult.m_iKillCount;
            pClearResult.m_iKillDelta = kResult.m_iKillDelta;
            pClearResult.m_iStructCount = kResult.m_iStructCount;
            pClearResult.m_iStructDelta = kResult.m_iStructDelta;
            pClearResult.m_iElasedTime = kResult.m_iElasedTime;
            pClearResult.m_iTimeDelta = kResult.m_iTimeDelta;
            pClearResult.m_iRewardExp = kResult.m_iRewardExp;
            pClearResult.m_iRewardItemIndex = kResult.m_iRewardItemIndex;
            pClearResult.m_eGrade = (int)kResult.m_eGrade;

            //Stage Playing Time Check
            m_fPlayTime = Time.time - m_fPlayTime;

            //NetworkStats
            NetClientStats kStats = m_kNetClient.GetStats();

            // The clear UI's result is returned as this handler's result, after the play time has
            // been converted into a duration.
            return BaseMonoSingleton<NetworkManager>.instance.OnStageClearUI();

        }

        private bool AcquireExpNotifyDelegate(HostID remote, RmiContext rmiContext, Int32 i_exp)
        {
            // Experience, level and groggy notices go straight to NetworkManager, and its bool
            // results are returned unchanged.
            return BaseMonoSingleton<NetworkManager>.instance.OnExpUpdate(i_exp);
        }

        private bool LevelUpNotifyDelegate(HostID remote, RmiContext rmiContext, Int32 curLevel, Byte remainSP)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnLevelupUpdate(curLevel, remainSP);
        }

        private bool CharacterGroggyNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, byte groggyTime, float applyGroggyTime)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnGroggy(userGuid, groggyTime, applyGroggyTime);
        }

        private bool GroggyClearNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int currentHP)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnGroggyClear(userGuid, currentHP);
        }

        private bool RevivalAckDelegate(HostID remote, RmiContext rmiContext, Vector3 pos, UInt16 userGuid, int currentHP, byte type)
        {
            // The position comes first in the message, but NetworkManager receives the guid first
            // and the position second.
            return BaseMonoSingleton<NetworkManager>.instance.OnRivivalPos(userGuid, pos, currentHP, type);
        }

        private bool SkillInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkSkill skillInfo)
        {
            // Rebuilds the owned-skill set from scratch: clear it, then mark each listed skill.
            // Skills missing from the message are no longer owned.
            NetworkManager.instance.pSkillInfo.InitHasSkill();
            foreach (CSkill stInfo in skillInfo.m_skillList)
            {
                NetworkManager.instance.pSkillInfo.SetSkill(stInfo.m_skillCode);
            }

            // The UI update, the SkillSet re-init and the special shortcut run after the rebuild,
            // so they all read the fresh set.
            NetworkManager.instance.OnUpgradeSkillSuccessUpdate();

            BaseSingleton<Zenvavan.Game.Actor.Player.Manager.SkillSet>.instance.Init();
            UIActionButtonFunction.setSkill(SHORTCUT_POS.E_SKILL_SPECIAL, NetworkManager.instance.pSkillInfo.GetSpecial());
            NetworkManager.instance.pSkillInfo.DelClearCallBack();

            return true;
        }



        private bool SkillAcquireNotifyDelegate(HostID remote, RmiContext rmiContext, CSkill skillInfo, Int32 iResultSP, ReturnType eReturn)
        {

            // A result other than success is dropped without any message, and SP stays unchanged.
            if (ReturnType.eSuccess != eReturn)
            {

                return true;
            }


            // The new-skill popup is shown only for non-special skills. SP and the skill set are
            // updated on every success.
            if (NetworkManager.instance.pSkillInfo.GetFlyweight(skillInfo.m_skillCode).m_bSpecial == false)
            {
                PopupMessage.alimMessage(ALIM_CODE.ALIM_NEW_SKILL);
            }
            NetworkManager.instance.pSelectedHeroInfo.pSP = iResultSP;
            NetworkManager.instance.pSkillInfo.SetSkill(skillInfo.m_skillCode);
            BaseMonoSingleton<NetworkManager>.instance.OnLearnSkillSuccessUpdate();

            return true;
        }

        private bool SkillEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn)
        {
            if (ReturnType.eSuccess != eReturn)
            {
                return true;
            }

            // On success the skill is marked and the equip UI is refreshed. A failure leaves both
            // untouched.
            NetworkManager.instance.pSkillInfo.SetSkill(skillIndex);
            NetworkManager.instance.OnSkillEquipUpdate();
            return true;
        }

        private bool SkillUnEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn)
        {
            // Only eFail counts as failure here, so any other return value reaches SetSkill, not
            // just eSuccess.
            if (ReturnType.eFail == eReturn)
            {
                return true;
            }

            NetworkManager.instance.pSkillInfo.SetSkill(skillIndex);
            return true;
        }

        private bool SkillLevelUpAck(HostID remote, RmiContext rmiContext, Int32 skillIndex, Int32 iResultSP, ReturnType eReturn)
        {
            if (eReturn != ReturnType.eSuccess)
            {
                Debug.Log("SkillLevelUpFail_Battle");
                return true;
            }

            // The next level comes from the flyweight data for the skill index. Both the skill
            // info and SkillSet are advanced to that level before SP is updated.
            int nNextLevel = NetworkManager.instance.pSkillInfo.GetFlyweight(skillIndex).m_nNextLevel;
            NetworkManager.instance.pSkillInfo.LevelUpSkill(nNextLevel);

            BaseSingleton<Zenvavan.Game.Actor.Player.Manager.SkillSet>.instance.OnLevelUp(nNextLevel);
            NetworkManager.instance.pSelectedHeroInfo.pSP = iResultSP;
            return true;
        }

        /// <summary>
        /// Item Move에 대한 처리
        /// </summary>
        /// <param name="i_srcTab"></param>
        /// <param name="i_srcSlot"></param>
        /// <param name="i_destTab"></param>
        /// <param name="i_destSlot"></param>
        /// <returns></returns>
        public bool ItemMove(int i_srcTab, int i_srcSlot, int i_destTab, int i_destSlot)
        {
            // All four tab and slot values are narrowed to byte. ItemMoveAck passes the resulting
            // source and destination items to listeners.
            return m_c2sProxy.ItemMoveReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_srcTab, (byte)i_srcSlot, (byte)i_destTab, (byte)i_destSlot);
        }

        /// <summary>
        /// I_tab 과 I_slot에 해당하는 아이템 판매 요청
        /// </summary>
        /// <param name="i_tab"></param>
        /// <param name="i_slot"></param>
        /// <returns></returns>
        public bool ItemSell(int i_tab, int i_slot)
        {
            // Selling uses a plain reliable send, while moving uses the secure reliable mode.
            return m_c2sProxy.ItemSellReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_tab, (byte)i_slot);
        }

        /// <summary>
        /// Client Money Info Req by Tax
        /// </summary>
        /// <returns></returns>
        public bool MoneyInfoReq()
        {
            // MoneyAck answers with the gold amount. CashInfoReq below is answered through
            // DiamondNotifyAckDelegate.
            return m_c2sProxy.GameMoneyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool CashInfoReq()
        {
            return m_c2sProxy.DiamondNotifyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool ChangeJobReq(CHARACTER_TYPE i_type)
        {
            // The job enum is sent as a byte. ChangeJobAck hands the returned avatar and weapon
            // ids to NetworkManager.
            return m_c2sProxy.ChangeJobReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_type);
        }

        public bool LearnSkill(int i_nSkillIndex)
        {
            // LearnSkill, UpgradeSkill, EquipSkill and UnEquipSkill send SkillAcquireReq,
            // SkillLevelUpReq, SkillEquipReq and SkillUnEquipReq. The matching ack handlers above
            // process the replies.
            return m_c2sProxy.SkillAcquireReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex);
        }

        public bool UpgradeSkill(int i_nSkillIndex)
        {
            return m_c2sProxy.SkillLevelUpReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex);
        }

        public bool EquipSkill(int i_nSkillIndex, byte i_bySlot)
        {
            return m_c2sProxy.SkillEquipReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex, i_bySlot);
        }

        public bool SkillInitialize()
        {
            return m_c2sProxy.SkillInitialize(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        public bool DropItemInfoReq(Int64 i_serial)
        {
            return m_c2sProxy.DropItemInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, i_serial);
        }

        public bool UnEquipSkill(int i_nSkillIndex, byte i_bySlot)
        {
            return m_c2sProxy.SkillUnEquipReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex, i_bySlot);
        }

        /// <summary>
        /// The current and maximum gauge are received but not stored.
        /// </summary>
        public bool LimitGaugeNotify(HostID remote, RmiContext rmiContext, byte btCurGauge, byte btMaxGauge)
        {
            return true;
        }

        public bool SpecialSkillCastAck(HostID remote, RmiContext rmiContext, int iSkillIndex, ReturnType eReturn)
        {
            return true;
        }

        public bool ItemSort(int i_tab)
        {
            return m_c2sProxy.ItemSortReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_tab);
        }

        public bool CharacterActionChangeReq(int iActinID, Vector3 vCurPos, float fCurDir, Int64 tServerTime)
        {
            // Action changes use a reliable send, while position moves go unreliably, so state
            // transitions are not lost.
            return m_c2sProxy.CharacterActionChangeReq(HostID.HostID_Server, RmiContext.ReliableSend, iActinID, vCurPos, fCurDir, tServerTime);
        }

        public bool CharacterSkillUseReq(UInt16 i_cTarget, int i_nSkillID)
        {
            return m_c2sProxy.SkillUseReq(HostID.HostID_Server, RmiContext.ReliableSend, i_cTarget, i_nSkillID);
        }

        public bool OtherMonsterMoveReq(UInt16 kMonsterGuid, Vector3 vCurPos, float fCurDir, int iActionID, Int64 tServerTime)
        {
            // Reports a monster this client does not control. Its counterpart arrives through
            // OtherMonsterMoveNotify.
            return m_c2sProxy.OtherMonsterMoveReq(HostID.HostID_Server, RmiContext.UnreliableSend, kMonsterGuid, vCurPos, fCurDir, iActionID, tServerTime);
        }

        public bool OtherMonsterActionChangeReq(UInt16 kMonsterGuid, int iActinID, Vector3 vCurPos, float fCurDir, Int64 tServerTime)
        {
            return m_c2sProxy.OtherMonsterActionChangeReq(HostID.HostID_Server, RmiContext.UnreliableSend, kMonsterGuid, iActinID, vCurPos, fCurDir, tServerTime);
        }

        public bool MakeSocketReq(INVEN_TAB i_tab, int i_slot)
        {
            // Gem and socket operations narrow every tab and slot value to byte.
            return m_c2sProxy.MakeSocketReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
        }

        public bool TakeInGemReq(int i_slotGem, INVEN_TAB i_tabTarget, int i_slotTarget)
        {
            return m_c2sProxy.TakeInGemReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_slotGem, (byte)i_tabTarget, (byte)i_slotTarget);
        }

        public bool TakeOutGemReq(INVEN_TAB i_tabTarget, int i_slotTarget)
        {
            return m_c2sProxy.TakeOutGemReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tabTarget, (byte)i_slotTarget);
        }

        public bool DeleteGemReq(INVEN_TAB i_tabTarget, int i_slotTarget)
        {
            return m_c2sProxy.DeleteGemReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tabTarget, (byte)i_slotTarget);
        }

        public bool BoostSlotBuyReq()
        {
            return m_c2sProxy.BoostSlotBuyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }

        public bool MiniShopBuyReq(int[] i_aCodes)
        {
            // Copies the array into a List<int> to match the proxy's signature. An empty array
            // sends an empty list, and a null array throws before anything is sent.
            List<int> liCodes = new List<int>();
            foreach (int nCode in i_aCodes)
            {
                liCodes.Add(nCode);
            }
            return m_c2sProxy.MiniShopBuyReq(HostID.HostID_Server, RmiContext.SecureReliableSend, liCodes);
        }

        public bool ReturnToLobbyServerReq()
        {
            return m_c2sProxy.ReturnToLobbyServerReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
        }



        #endregion ServerSendPacketCallBackDelegate

        #region CallBackFunc

        private bool ItemMoveAck(HostID remote, RmiContext rmiContext, CItem srcItem, CItem desItem)
        {
            // The source and destination items go to listeners in that order.
            InvokeListenerCallBack(remote, rmiContext, srcItem, desItem);
            return true;
        }

        private bool ItemRemoveAck(HostID remote, RmiContext rmiContext, byte i_tab, byte i_slot)
        {
            InvokeListenerCallBack(remote, rmiContext, i_tab, i_slot);
            return true;
        }

        private bool MoneyAck(HostID remote, RmiContext rmiContext, Int32 i_money)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnMoneyUpdate(i_money);
        }

        private bool DiamondNotifyAckDelegate(HostID remote, RmiContext rmiContext, Int32 diamond)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnCashUpdate(diamond);
        }

        private bool DropItemPickUpAck(HostID remote, RmiContext rmiContext, Boolean result, Int64 serial)
        {
            // The result flag and serial go to NetworkManager, which decides what happens to the
            // local drop.
            return BaseMonoSingleton<NetworkManager>.instance.OnDropItemPickUp(result, serial);
        }

        private bool ItemInsertNotify(HostID remote, RmiContext rmiContext, CItem insertItem)
        {
			InvokeListenerCallBack(remote, rmiContext, insertItem);
            return true;

        }


        private bool ChangeJobAck(HostID remote, RmiContext rmiContext, Int32 avatar, Int32 weapon)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnChangeJobAck(avatar, weapon);
        }


        public bool ItemUpdateNotify(HostID remote, RmiContext rmiContext, CItem itemInfo)
        {
 			InvokeListenerCallBack(remote, rmiContext, itemInfo);
            return true;

        }

        public bool RecoveryHPDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int value)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnRecoveryHPUpdate(userGuid, value);
        }


        private bool ChatDelegate(HostID remote, RmiContext rmiContext, Chatting message)
        {
            // The text is printed to the console before listeners run.
            Console.AddMessage(message.m_message);
			InvokeListenerCallBack(remote, rmiContext, message);
            return true;

        }

        private bool ChatNoticeDelegate(HostID remote, RmiContext rmiContext, ChatNotice message)
        {
            return true;
        }


        #endregion CallBackFunc

        /// <summary>
        /// Retry Connect
        /// </summary>
        /// <returns></returns>
        public IEnumerator RetryConnect()
        {
            // The counter rises at once. The coroutine then waits one second before asking
            // NetworkManager to reconnect, and it only runs when started as a coroutine.
            m_iRetryConnCount++;
            yield return new WaitForSeconds(1.0f);
            BaseMonoSingleton<NetworkManager>.instance.ConnectBattleServer();

        }

        /// <summary>
        /// Drop Item Info를 받아옴
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="dropItemInfo"></param>
        /// <returns></returns>
        public bool DropItemInfoAck(HostID remote, RmiContext rmiContext, CDropItem dropItemInfo)
        {
            // The full drop info goes to NetworkManager, and its result is returned.
            return BaseMonoSingleton<NetworkManager>.instance.OnDropItemInfoAck(dropItemInfo);
        }

        #region 체인지잡

        private bool ChangeAvatarNotify(HostID remote, RmiContext rmiContext, Int32 i_avatar)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnChangeAvatar(i_avatar);
        }

        private bool ChangeWeaponNotify(HostID remote, RmiContext rmiContext, Int32 i_weapon)
        {
            return BaseMonoSingleton<NetworkManager>.instance.OnChangeWeapon(i_weapon);
        }     
        #endregion


        private bool SkillPointNotify(HostID remote, RmiContext rmiContext, int remainSp)
        {
            // Overwrites the hero's SP outright with the server's value.
            NetworkManager.instance.pSelectedHeroInfo.pSP = remainSp;
            return true;
        }


        private bool OtherCharMoveNotify(HostID remote, RmiContext rmiContext, UInt16 kCharGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, Int32 iActionID, Int64 tServerTime)
        {
            // Movement of other characters is passed to listeners positionally, current position
            // and direction before previous ones, so listeners must unpack them in this order.
            InvokeListenerCallBack(remote, rmiContext, kCharGuid,vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime);
            return true;        
        }

        private bool OtherCharActionChangeNotify(HostID remote, RmiContext rmiContext, UInt16 kCharGuid, Int32 iActionID, Vector3 vCurPos, float fCurDir, Int64 tServerTime)
        {
            InvokeListenerCallBack(remote, rmiContext, kCharGuid,iActionID, vCurPos, fCurDir, tServerTime);
            return true;            
        }

        private bool OtherCharEnterVisualRangeNotify(HostID remote, RmiContext rmiContext, COtherCharacterInfo kCharInfo, Vector3 vCurPos, float fCurDir, Int32 iActionID)
        {          
			InvokeListenerCallBack(remote, rmiContext, kCharInfo, vCurPos, fCurDir, iActionID);
            return true;
        }

        private bool OtherCharLeaveVisualRangeNotify(HostID remote, RmiContext rmiContext, UInt16 kCharGuid)
        {
			InvokeListenerCallBack(remote, rmiContext,  kCharGuid);
            return true;
        }

        private bool OtherCharVisualChangeNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 KCharGuid,Byte job, Int32 iAvatarID, Int32 iWeaponID, Int32 iLevel,Int32 iPremiumCode)
        {
			InvokeListenerCallBack(remote,rmiContext,KCharGuid,job,iAvatarID,iWeaponID,iLevel,iPremiumCode);
            return true;
        }

        /// <summary>
        /// The monster move and action notices are public, unlike most handlers, and pass the same
        /// positional layout used for characters.
        /// </summary>
        public bool OtherMonsterMoveNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, Int32 iActionID, Int64 tServerTime)
        {
			InvokeListenerCallBack(remote,rmiContext,kMonsterGuid,vCurPos,fCurDir,vPrePos,fPreDir,iActionID,tServerTime);
            return true;
        }

        public bool OtherMonsterActionChangeNotify(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, Int32 iActionID, Vector3 vCurPos, float fCurDir, Int64 tServerTime)
        {
			InvokeListenerCallBack(remote, rmiContext, kMonsterGuid,iActionID, vCurPos, fCurDir, tServerTime);
            return true;
        }

        public bool OpenGateNotify(HostID remote, RmiContext rmiContext, Int32 iEventID)
        {
			InvokeListenerCallBack(remote, rmiContext, iEventID);
            return true;
        }

        private bool ItemRepairCostAck(HostID remote, RmiContext rmiContext, int repairCost)
        {
            // The cost goes to NetworkManager rather than to listeners, while the repair result
            // goes to listeners.
            BaseMonoSingleton<NetworkManager>.instance.OnItemRepairCostAck(repairCost);
            return true;
        }

        private bool ItemRepairAck(HostID remote, RmiContext rmiContext, List<CItem> itemInfo)
        {
			InvokeListenerCallBack(remote, rmiContext, itemInfo);
            return true;
        }

        private bool FriendUserSearchInfoAckDelegate(HostID remote, RmiContext rmiContext, String targetName, bool connected, byte targetJob, byte targetLevel, CChunkItem itemInfo, CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode)
        {
            return true;
        }

        private bool FriendAddReqDelegate(HostID remote, RmiContext rmiContext, CFRIEND senderInfo)
        {
            InvokeListenerCallBack(remote, rmiContext, senderInfo);
            return true;
        }

        private bool FriendAddAckDelegate(HostID remote, RmiContext rmiContext, bool decide, CFRIEND senderInfo)
        {
            InvokeListenerCallBack(remote, rmiContext, decide, senderInfo);
            return true;
        }

        private bool FriendDelAckDelegate(HostID remote, RmiContext rmiContext, string delName)
        {
            InvokeListenerCallBack(remote, rmiContext, delName);
            return true;
        }

        private bool FriendInfoUpdateNotifyDelegate(HostID remote, RmiContext rmiContext, CFRIEND userInfo)
        {
            return true;
        }

        //인챈트
        private bool ItemEnchantCostAckDelegate(HostID remote, RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost)
        {
            // Seven cost values are passed on in message order: stone type, stones held, stones
            // needed, then four costs.
            InvokeListenerCallBack(remote, rmiContext, stoneType, haveStoneCount, needStoneCount, insuranceCost, normalProbablityCost, highProbablityCost, randomEnchantCost);
            return true;
        }

        private bool ItemEnchantAckDelegate(HostID remote, RmiContext rmiContext, byte result)
        {
            InvokeListenerCallBack(remote, rmiContext, result);
            return true;
        }

        private bool ItemEnchantRestoreCostAckDelegate(HostID remote, RmiContext rmiContext, int restoreCost)
        {
            InvokeListenerCallBack(remote, rmiContext, restoreCost);
            return true;
        }

        private bool ItemEnchantRestoreAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool ItemEnchantCompleteAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        #region 메일

        private bool MailArriveNotifyDelegate(HostID remote, RmiContext rmiContext, string sender, Guid uuid)
        {
            InvokeListenerCallBack(remote, rmiContext, sender, uuid);
            return true;
        }

        private bool MailOpenAckDelegate(HostID remote, RmiContext rmiContext, List<CMailHeader> mailHeaders)
        {
            List<CTabSlot> arMailSlot = new List<CTabSlot>();
            // Builds one tab and slot pair per header. Three headers give (1,0), (1,1), (1,2).
            // Slots are cast to byte, so a 257th header would get slot 0.
            for (int i = 0; i < mailHeaders.Count; i++)
            {
                CTabSlot s = new CTabSlot();
                s.m_tab = 1;
                s.m_slot = (byte)i;
                arMailSlot.Add(s);
            }
            Message msg = new Message();
            Marshaler.Write(msg, arMailSlot);
            InvokeListenerCallBack(remote, rmiContext, mailHeaders);
            return true;
        }

        private bool MailDetachAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            InvokeListenerCallBack(remote, rmiContext, mail);
            return true;
        }

        private bool MailDetachMoneyAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            InvokeListenerCallBack(remote, rmiContext, mail);
            return true;
        }

        private bool MailDetachItemAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            InvokeListenerCallBack(remote, rmiContext, mail);
            return true;
        }

        private bool MailDelAckDelegate(HostID remote, RmiContext rmiContext, Guid uuid)
        {
            InvokeListenerCallBack(remote, rmiContext, uuid);
            return true;
        }

        private bool MailDelAllAckDelegate(HostID remote, RmiContext rmiContext, List<Guid> uuid)
        {
            InvokeListenerCallBack(remote, rmiContext, uuid);
            return true;
        }

        private bool MailReadAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            InvokeListenerCallBack(remote, rmiContext, mail);
            return true;
        }

        #endregion 메일

        private bool PopupMsgNotify(HostID remote, RmiContext rmiContext, int iMsg)
        {
            // The message code goes straight to the popup, with no state change.
            PopupMessage.alimMessage(iMsg);
            return true;
        }


        private bool ProjectileFireAck(HostID remote, RmiContext rmiContext, UInt16 kShooterGuid, int iProjectileID, Vector3 vPos, float fAngle, int iHitID, Int64 tServerTime)
        {

            return true;
        }

        private bool ProjectileExtictAck(HostID remote, RmiContext rmiContext, UInt16 kShooterGuid, int iProjectileID, Byte btReason, Int64 tServerTime)
        {
            return true;
        }

        #region 파티

        private bool PartyLeaveAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool PartyDelNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
        {
            InvokeListenerCallBack(remote, rmiContext, target);
            return true;
        }

        private bool PartyLeaderChangeNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
        {
            // The new leader's name is logged to the console, then passed to listeners.
            Console.AddMessage("PartyLeaderChangeNotif leader : " + target);
			InvokeListenerCallBack(remote, rmiContext, target);
            return true;
        }

        private bool PartyDestroyNotifyDelegate(HostID remote, RmiContext rmiContext)
        {
            Console.AddMessage("PartyDestroyNotify");
			InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        #endregion 파티

        private bool GoldenChestOpenNotifyDelegate(HostID remote, RmiContext rmiContext, List<CChestItem> items)
        {
            Console.AddMessage("GoldenChestOpenNotify");

            InvokeListenerCallBack(remote, rmiContext, items);
            return true;
        }

        private bool GoldenChestExtractAckDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
        {
            Console.AddMessage("GoldenChestExtractAck");

            InvokeListenerCallBack(remote, rmiContext, recvType, item);
            return true;
        }

        private bool GoldenChestExtractOneMoreAckDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
        {
            Console.AddMessage("GoldenChestExtractOneMoreAck");

            InvokeListenerCallBack(remote, rmiContext, recvType, item);
            return true;
        }

        private bool MiniShopBuyAckDelegate(HostID remote, RmiContext rmiContext, List<int> applyBoosterCode)
        {

            Debug.Log("MiniShopBuyAckDelegate");

            InvokeListenerCallBack(remote, rmiContext, applyBoosterCode);

            return true;
        }



        private bool BoostSlotCountNotifyDelegate(HostID remote, RmiContext rmiContext, byte slotCount)
        {

            Debug.Log("BoostSlotCountNotifyDelegate");

            InvokeListenerCallBack(remote, rmiContext, slotCount);

            return true;
        }



        private bool BoostSlotInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkBoostInfo boostInfo)
        {

            Debug.Log("BoostSlotInfoNotifyDelegate");

            InvokeListenerCallBack(remote, rmiContext, boostInfo);

            return true;
        }

        private bool DecompositionAckDelegate(HostID remote, RmiContext rmiContext, CChunkCompleteInfo info)
        {

            Debug.Log("DecompositionAckDelegate");

            InvokeListenerCallBack(remote, rmiContext, info);

            return true;
        }

        private bool NoticeAckDelegate(HostID remote, RmiContext rmiContext, CChunkNotice notice)
        {

            Debug.Log("NoticeAckDelegate");

            InvokeListenerCallBack(remote, rmiContext, notice);

            return true;

        }

        private bool NoticeShoutNotifyDelegate(HostID remote, RmiContext rmiContext, CNoticeShout noticeShout)
        {

            Debug.Log("NoticeShoutAckDelegate");

            InvokeListenerCallBack(remote, rmiContext, noticeShout);

            return true;

        }

        private bool NoticeShoutListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList)
        {
            Debug.Log("NoticeShoutListNotifyDelegate");

            InvokeListenerCallBack(remote, rmiContext, noticeShoutList);

            return true;
        }

        private bool ChargeGoldAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool ChargeStaminaAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool ChargeCoinAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool ChargePotionAckDelegate(HostID remote, RmiContext rmiContext)
        {
            InvokeListenerCallBack(remote, rmiContext);
            return true;
        }

        private bool ShopGoodsListAckDelegate(HostID remote, RmiContext rmiContext, List<CGoods> goods)
        {
            // The shop list goes to NetworkManager rather than to listeners. A console line marks
            // the battle-server source.
            BaseMonoSingleton<NetworkManager>.instance.OnShopItemInfoUpdate(goods);
            Console.AddMessage("ShopGoodsListAck_Battle");
            return true;
        }

        private bool BoostUseAckDelegate(HostID remote, RmiContext rmiContext, CBoostInfo boostInfo)
        {

            Debug.Log("BoostUseAckDelegate");

            InvokeListenerCallBack(remote, rmiContext, boostInfo);

            return true;
        }

        private bool InAppPurchaseAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int shopIndex)
        {
            InvokeListenerCallBack(remote, rmiContext, buySeq, shopIndex);
            return true;
        }

        private bool InAppPurchaseResultAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int diamond)
        {
            InvokeListenerCallBack(remote, rmiContext, buySeq, diamond);
            return true;
        }

        private bool InventorySlotBuyAckDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slotCount)
        {
            InvokeListenerCallBack(remote, rmiContext, tab, slotCount);
            return true;
        }

        private bool RevengeClearNotifyDelegate(HostID remote, RmiContext rmiContext, ushort userGuid)
        {
            // The user guid goes to NetworkManager. No local state changes.
            BaseMonoSingleton<NetworkManager>.instance.RevengeClearNotify(userGuid);
            return true;
        }

        private bool InAppInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CInAppPurchaseBonus info)
        {
            InvokeListenerCallBack(remote, rmiContext, info);
            return true;
        }

        private bool MailDetachNotifyDelegate(HostID remote, RmiContext rmiContext, int errorCode)
        {
            InvokeListenerCallBack(remote, rmiContext, errorCode);
            return true;
        }

        private bool BattleCreateStageAckDelegate(HostID remote, RmiContext rmiContext, ReturnType eRet, Zenvavan.Common.Map.StageInfo kStageInfo, CHeroInfo kHeroInfo)
        {
            // On failure the return type is logged and StageInfo is left unchanged.
            if (ReturnType.eSuccess != eRet)
            {
                Debug.LogError("BattleCreateStageAck ReturnType : " + eRet);
                return true;
            }

            // On success the stage info is always stored. The hero position and stage load are
            // applied only when the reconnect flag is false.
            NetworkManager.instance.StageInfo = kStageInfo;
            if (!BaseMonoSingleton<NetworkManager>.instance.pBattleReconnecting)
            {
                NetworkManager.instance.pSelectedHeroInfo.pPosition = kHeroInfo.m_vPos;
                NetworkManager.instance.OnLoadStage(NetworkManager.instance.StageInfo.m_iStageIndex);
            }
            return true;
        }

        private bool PartyUpdateNotifyDelegate(HostID remote, RmiContext rmiContext, CPartyMember member)
        {
            InvokeListenerCallBack(remote, rmiContext, member);
            return true;
        }

        private bool ReturnToLobbyServerAckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.NamedAddrPort lobbyServerAddr, byte recommandChannel)
        {

            Debug.Log("ReturnToLobbyServerAck");

            // The lobby address and recommended channel go to NetworkManager, which handles the
            // move.
            BaseMonoSingleton<NetworkManager>.instance.ReturnToLobbyServerAck(lobbyServerAddr, recommandChannel);

            return true;

        }

        private bool StaminaNotifyDelegate(HostID remote, RmiContext rmiContext, int curStamina, int remainTime)
        {
            InvokeListenerCallBack(remote, rmiContext, curStamina, remainTime);
            return true;
        }

        private bool PvpTicketNotifyDelegate(HostID remote, RmiContext rmiContext, int curPvpTicket, int remainTime)
        {
            // The ticket count and timer are received but only logged.
            Debug.Log("PvpTicketNotifyDelegate");
            return true;
        }

        private bool GameEventStartNotifyDelegate(HostID remote, RmiContext rmiContext, List<CEventBonus> eventInfo)
        {

            InvokeListenerCallBack(remote, rmiContext, eventInfo);

            return true;
        }


        private bool MailGachaNotifyDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
        {
            InvokeListenerCallBack(remote, rmiContext, recvType, item);
            return true;
        }

        #region 몬스터의 이동 처리에 대한 필터

        /// <summary>
        /// 몬스터의 이동 처리에 대한 필터
        /// </summary>
        public void MonsterMoveNotify_Filter()
        {
            // Builds one chunk per call and always sends it. A call with nothing moved still sends
            // a chunk with a count of zero.
            CMonsterInfoChunk pInfos = new CMonsterInfoChunk();

            IActor[] acs = ActorManager.instance.GetMonster();
            foreach (IActor pIActor in acs)
            {
                // Dead monsters and actors without a transform are skipped before any dictionary
                // work.
                if (pIActor.pIsDie || null == pIActor.pTransform)
                {
                    continue;
                }

                // The actor's guid is cast to ushort to match the dictionary key type.
                ushort pGuid = (ushort)pIActor.pTWGuid;
                // Monsters never registered by CreateMonsterNotify_Filter, or already removed on
                // death, are skipped.
                MonsterInfo pInfo = GetMonster(pGuid);

                if (null == pInfo)
                {
                    continue;
                }

                Vector3 pPos = pIActor.pTransform.position;
                Vector3 pDir = pIActor.pTransform.forward;

                // Vector3.Equals compares components exactly. A move from (1,0,2) to (1,0,2.0001)
                // is reported, while an identical position is not.
                if (true == pInfo.m_vPrePos.Equals(pPos))
                {
                    continue;
                }

                // The position is stored before sending, so it is not reported again next call
                // even if this unreliable packet is lost.
                pInfo.m_vPrePos = pPos;

                // The count is raised with each list entry, so the count and the list describe the
                // same monsters.
                pInfos.m_btCount++;
                CSimpleMonsterInfo pTemp = new CSimpleMonsterInfo();
                pTemp.m_kGuid = pGuid;
                // State is always sent as 0, and only position and forward direction carry data.
                pTemp.m_iState = 0;
                pTemp.m_vPos = pPos;
                pTemp.m_vDir = pDir;
                pInfos.m_listMonster.Add(pTemp);

            }

            // The chunk is stamped with the last known server time, not with a locally advanced
            // clock.
            MonsterChunkMoveNotify(pInfos, BattleServerTime);
        }

        /// <summary>
        /// 몬스터가 죽을 때 몬스터 위치 갱신을 멈춤
        /// </summary>
        /// <param name="kMonsterGuid"></param>
        public void MonsterDieNotify_Filter(UInt16 kMonsterGuid)
        {
            // Unknown guids are ignored, so a repeated death notice has no effect.
            if (false == m_dicMonster.ContainsKey(kMonsterGuid))
            {
                return;
            }

            m_dicMonster.Remove(kMonsterGuid);
        }

        /// <summary>
        /// 새로 생성 된 몬스터에 대한 정보 추가
        /// </summary>
        /// <param name="kMonsterGuid">The k monster GUID.</param>
        /// <param name="vPos">The v pos.</param>
        public void CreateMonsterNotify_Filter(UInt16 kMonsterGuid, Vector3 vPos)
        {
            // An existing guid keeps its first recorded position, and the new position is ignored.
            // The check also keeps Add from throwing on a duplicate key.
            if(true==m_dicMonster.ContainsKey(kMonsterGuid))
            {
                return;
            }
        
            // Both positions start at the spawn point, so the filter reports the monster only
            // after it moves away from it.
            MonsterInfo pInfo = new MonsterInfo();
            pInfo.m_vPrePos = vPos;
            pInfo.m_vCurPos = vPos;

            m_dicMonster.Add(kMonsterGuid, pInfo);
        }

        /// <summary>
        /// The monster._ m dic monster
        /// </summary>
        
        private Dictionary<UInt16, MonsterInfo> m_dicMonster = new Dictionary<UInt16, MonsterInfo>();

        /// <summary>
        /// Get Monster informanation 
        /// </summary>
        /// <param name="kTWGuid">The k TW GUID.</param>
        /// <returns></returns>
        public MonsterInfo GetMonster(UInt16 kTWGuid)
        {
            // Returns null for unknown guids instead of throwing. The filter relies on this to
            // skip unregistered monsters.
            if(false==m_dicMonster.ContainsKey(kTWGuid))
            {
                return null;
            }
        
            return m_dicMonster[kTWGuid];
        }

        #endregion 몬스터의 이동 처리에 대한 필터

        /// <summary>
        /// Per-monster record in m_dicMonster. Only m_vPrePos is read and updated after creation,
        /// while m_vCurPos is set once at spawn.
        /// </summary>
        public class MonsterInfo
        {
            public int m_iState;
            public Vector3 m_vCurPos;
            public Vector3 m_vPrePos;
        }

    }
}
