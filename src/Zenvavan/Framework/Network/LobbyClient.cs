/*
 * Runs one player's session on a lobby server: the public Request methods send through m_c2sProxy,
 * and the handlers bound to m_s2cStub in Start receive the server's messages. A session goes
 * Start, Connect, JoinServerComplete (which sends RequestNextLogon), NotifyNextLogonSuccess (town
 * load, eLobby_Standby) and StartGameAck (eLobby_UnderGame), after which FrameMove sends the
 * keep-alive. Most handlers pass their arguments on unchanged; the rest write into the
 * NetworkManager singleton, whose net state, lobby info, hero, skill and portal data this class
 * shares with the rest of the game. LobbyListReq fills m_liLobbyList, which LobbyMigrationAck
 * later searches by the name LobbyMigrationReq stored.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Character;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Event;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Item;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Map;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Party;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Stage;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Console = Zenvavan.Game.UI.OutPlay.Console;

namespace Zenvavan.Framework.Network.Lobby
{
	/// <summary>
	/// Client side of the lobby (town) server. It logs on with the credential handed over by the
	/// entry or battle server, enters the town, and sends the town requests (shop, inventory,
	/// quests, party, mail, friends, chat, PvP matching). Replies reach the listeners through
	/// InvokeListenerCallBack, so each handler carries the name of the listener method it feeds.
	/// Stage and PvP creation hand the player over to the battle and PvP servers.
	/// </summary>
	public class LobbyClient : ClientBase
	{
		/// <summary>
		/// Outgoing side: Start attaches it to m_kNetClient, and every Request method calls it with
		/// HostID_Server as target and returns its bool result unchanged.
		/// </summary>
		LobbyC2S.Proxy m_c2sProxy = new LobbyC2S.Proxy();
		/// <summary>
		/// Incoming side: Start stores one handler per lobby message on it before attaching it, and
		/// each handler's bool result is returned to the stub.
		/// </summary>
		LobbyS2C.Stub m_s2cStub = new LobbyS2C.Stub();

		/// <summary>
		/// Time.time stamps in seconds used by FrameMove. m_fPreTime marks the last keep-alive
		/// send; it starts at 0 and is not reset by Connect, so the first check in the town usually
		/// sends at once.
		/// </summary>
		float m_fCurTime;
		float m_fPreTime;

		// 로비 목록(LobbyList_Add)과 이동 요청한 로비 이름
		List<LobbyEntry> m_liLobbyList = new List<LobbyEntry>();
		/// <summary>
		/// Written by LobbyMigrationReq before its request goes out and compared by name in
		/// LobbyMigrationAck; it starts empty and is not cleared after the Ack.
		/// </summary>
		string m_strMigrationLobby = string.Empty;

		/// <summary>
		/// One row of the latest lobby list: the name is what LobbyMigrationAck compares with
		/// m_strMigrationLobby, the address is where it then connects. The gamer count of
		/// LobbyList_Add is not kept.
		/// </summary>
		class LobbyEntry
		{
			public string m_strName;
			public NamedAddrPort m_kAddr;
		}

		/// <summary>
		/// 로비 서버 시간 (StartGameAck, ServerTimeSyncNotify)
		/// </summary>
		public long LobbyServerTime { get; set; }

		/// <summary>
		/// Nothing is wired here: the proxy, stub and list come from their field initializers, and
		/// the handlers are bound later in Start.
		/// </summary>
		public LobbyClient()
		{
		}

		/// <summary>
		/// Handlers and stub delegates are assigned before the proxy and stub are attached. Start
		/// must run before Connect.
		/// </summary>
		public override void Start()
		{
			// Connection-level events of the network client go to the callbacks of the
			// ConnectCallbackFunction region; JoinServerComplete is the one that starts the logon
			// once the join succeeds.
			m_kNetClient.JoinServerCompleteHandler = new NetClient.JoinServerCompleteDelegate(JoinServerComplete);
			m_kNetClient.LeaveServerHandler = new NetClient.LeaveServerDelegate(LeaveServer);
			m_kNetClient.ErrorHandler = new NetCore.ErrorInfoDelegate(Error);
			m_kNetClient.WarningHandler = new NetCore.ErrorInfoDelegate(Warning);
			m_kNetClient.InformationHandler = new NetCore.ErrorInfoDelegate(Information);
			m_kNetClient.ExceptionHandler = new NetCore.ExceptionDelegate(Exception);

			// 접속, 에러
			m_s2cStub.ErrorNotify = new LobbyS2C.Stub.ErrorNotifyDelegate(ErrorNotify);
			m_s2cStub.NotifyUnauthedAccess = new LobbyS2C.Stub.NotifyUnauthedAccessDelegate(NotifyUnauthedAccess);
			m_s2cStub.ShowError = new LobbyS2C.Stub.ShowErrorDelegate(ShowError);
			m_s2cStub.NotifyNextLogonFailed = new LobbyS2C.Stub.NotifyNextLogonFailedDelegate(NotifyNextLogonFailed);
			m_s2cStub.NotifyNextLogonSuccess = new LobbyS2C.Stub.NotifyNextLogonSuccessDelegate(NotifyNextLogonSuccess);
			m_s2cStub.StartGameAck = new LobbyS2C.Stub.StartGameAckDelegate(StartGameAck);
			m_s2cStub.ServerTimeSyncNotify = new LobbyS2C.Stub.ServerTimeSyncNotifyDelegate(ServerTimeSyncNotify);
			m_s2cStub.PopupMsgNotify = new LobbyS2C.Stub.PopupMsgNotifyDelegate(PopupMsgNotify);
			m_s2cStub.DisableInputIOS = new LobbyS2C.Stub.DisableInputIOSDelegate(DisableInputIOS);

			// 채팅
			m_s2cStub.Chat = new LobbyS2C.Stub.ChatDelegate(ChatDelegate);
			m_s2cStub.ChatNotice = new LobbyS2C.Stub.ChatNoticeDelegate(ChatNoticeDelegate);

			// 마을, 포탈, 스테이지, 로비 이동
			m_s2cStub.PortalInfoAck = new LobbyS2C.Stub.PortalInfoAckDelegate(PortalInfoAck);
			m_s2cStub.TownInfoAck = new LobbyS2C.Stub.TownInfoAckDelegate(TownInfoAck);
			m_s2cStub.TownMigrationAck = new LobbyS2C.Stub.TownMigrationAckDelegate(TownMigrationAck);
			m_s2cStub.TownPortalInfoNotify = new LobbyS2C.Stub.TownPortalInfoNotifyDelegate(TownPortalInfoNotify);
			m_s2cStub.CreateStageAck = new LobbyS2C.Stub.CreateStageAckDelegate(CreateStageAck);
			m_s2cStub.NpcListNotify = new LobbyS2C.Stub.NpcListNotifyDelegate(NpcListNotify);
			// Begin, Add and End arrive as one sequence per LobbyListReq answer, rebuilding
			// m_liLobbyList from scratch.
			m_s2cStub.LobbyList_Begin = new LobbyS2C.Stub.LobbyList_BeginDelegate(LobbyList_Begin);
			m_s2cStub.LobbyList_Add = new LobbyS2C.Stub.LobbyList_AddDelegate(LobbyList_Add);
			m_s2cStub.LobbyList_End = new LobbyS2C.Stub.LobbyList_EndDelegate(LobbyList_EndDelegate);
			m_s2cStub.LobbyMigrationAck = new LobbyS2C.Stub.LobbyMigrationAckDelegate(LobbyMigrationAck);
			m_s2cStub.ForceMoveLobbyServer = new LobbyS2C.Stub.ForceMoveLobbyServerDelegate(ForceMoveLobbyServer);

			// 퀘스트
			m_s2cStub.ClearStageListNotify = new LobbyS2C.Stub.ClearStageListNotifyDelegate(ClearStageListNotifyDelegate);
			m_s2cStub.QuestListNotify = new LobbyS2C.Stub.QuestListNotifyDelegate(QuestListNotifyDelegate);
			m_s2cStub.QuestCompleteListNotify = new LobbyS2C.Stub.QuestCompleteListNotifyDelegate(QuestCompleteListNotifyDelegate);
			m_s2cStub.QuestAcceptAck = new LobbyS2C.Stub.QuestAcceptAckDelegate(QuestAcceptAckDelegate);
			m_s2cStub.QuestGiveUpAck = new LobbyS2C.Stub.QuestGiveUpAckDelegate(QuestGiveUpAckDelegate);
			m_s2cStub.QuestProgressNotify = new LobbyS2C.Stub.QuestProgressNotifyDelegate(QuestProgressNotifyDelegate);
			m_s2cStub.QuestCompleteAck = new LobbyS2C.Stub.QuestCompleteAckDelegate(QuestCompleteAckDelegate);

			// 캐릭터, 스킬
			m_s2cStub.StatNotify = new LobbyS2C.Stub.StatNotifyDelegate(StatNotify);
			m_s2cStub.SkillInfoNotify = new LobbyS2C.Stub.SkillInfoNotifyDelegate(SkillInfoNotify);
			m_s2cStub.AcquireExpNotify = new LobbyS2C.Stub.AcquireExpNotifyDelegate(AcquireExpNotify);
			m_s2cStub.LevelUpNotify = new LobbyS2C.Stub.LevelUpNotifyDelegate(LevelUpNotify);
			m_s2cStub.SkillAcquireNotify = new LobbyS2C.Stub.SkillAcquireNotifyDelegate(SkillAcquireNotify);
			m_s2cStub.SkillEquipAck = new LobbyS2C.Stub.SkillEquipAckDelegate(SkillEquipAck);
			m_s2cStub.SkillUnEquipAck = new LobbyS2C.Stub.SkillUnEquipAckDelegate(SkillUnEquipAck);
			m_s2cStub.SkillLevelUpAck = new LobbyS2C.Stub.SkillLevelUpAckDelegate(SkillLevelUpAck);
			m_s2cStub.SkillPointNotify = new LobbyS2C.Stub.SkillPointNotifyDelegate(SkillPointNotify);
			m_s2cStub.ChangeJobAck = new LobbyS2C.Stub.ChangeJobAckDelegate(ChangeJobAck);
			m_s2cStub.ChangeAvatarNotify = new LobbyS2C.Stub.ChangeAvatarNotifyDelegate(ChangeAvatarNotify);
			m_s2cStub.ChangeWeaponNotify = new LobbyS2C.Stub.ChangeWeaponNotifyDelegate(ChangeWeaponNotify);
			m_s2cStub.StaminaNotify = new LobbyS2C.Stub.StaminaNotifyDelegate(StaminaNotifyDelegate);
			m_s2cStub.AttendanceContinueDay = new LobbyS2C.Stub.AttendanceContinueDayDelegate(AttendanceContinueDayDelegate);

			// 인벤토리, 아이템, 재화
			m_s2cStub.InventorySlotNotify = new LobbyS2C.Stub.InventorySlotNotifyDelegate(InventorySlotNotifyDelegate);
			m_s2cStub.InventoryItemInfoNotify = new LobbyS2C.Stub.InventoryItemInfoNotifyDelegate(InventoryItemInfoNotifyDelegate);
			m_s2cStub.ItemInsertNotify = new LobbyS2C.Stub.ItemInsertNotifyDelegate(ItemInsertNotify);
			m_s2cStub.ItemUpdateNotify = new LobbyS2C.Stub.ItemUpdateNotifyDelegate(ItemUpdateNotify);
			// The Notify message is bound to a handler named ItemRemoveAck, so the handler name
			// and the message name differ here.
			m_s2cStub.ItemRemoveNotify = new LobbyS2C.Stub.ItemRemoveNotifyDelegate(ItemRemoveAck);
			m_s2cStub.ItemMoveAck = new LobbyS2C.Stub.ItemMoveAckDelegate(ItemMoveAck);
			m_s2cStub.GameMoneyAck = new LobbyS2C.Stub.GameMoneyAckDelegate(GameMoneyAck);
			m_s2cStub.DiamondNotifyAck = new LobbyS2C.Stub.DiamondNotifyAckDelegate(DiamondNotifyAckDelegate);
			m_s2cStub.ItemRepairCostAck = new LobbyS2C.Stub.ItemRepairCostAckDelegate(ItemRepairCostAck);
			m_s2cStub.ItemRepairAck = new LobbyS2C.Stub.ItemRepairAckDelegate(ItemRepairAck);
			m_s2cStub.InventorySlotBuyAck = new LobbyS2C.Stub.InventorySlotBuyAckDelegate(InventorySlotBuyAckDelegate);

			// 장비 인챈트, 제작, 분해
			m_s2cStub.ItemEnchantCostAck = new LobbyS2C.Stub.ItemEnchantCostAckDelegate(ItemEnchantCostAckDelegate);
			m_s2cStub.ItemEnchantAck = new LobbyS2C.Stub.ItemEnchantAckDelegate(ItemEnchantAckDelegate);
			m_s2cStub.ItemEnchantRestoreCostAck = new LobbyS2C.Stub.ItemEnchantRestoreCostAckDelegate(ItemEnchantRestoreCostAckDelegate);
			m_s2cStub.ItemEnchantRestoreAck = new LobbyS2C.Stub.ItemEnchantRestoreAckDelegate(ItemEnchantRestoreAckDelegate);
			m_s2cStub.ItemEnchantCompleteAck = new LobbyS2C.Stub.ItemEnchantCompleteAckDelegate(ItemEnchantCompleteAckDelegate);
			m_s2cStub.ProductionImmediatelyInfoAck = new LobbyS2C.Stub.ProductionImmediatelyInfoAckDelegate(ProductionImmediatelyInfoAckDelegate);
			m_s2cStub.ItemProductionAck = new LobbyS2C.Stub.ItemProductionAckDelegate(ItemProductionAckDelegate);
			m_s2cStub.ItemProductionCompleteAck = new LobbyS2C.Stub.ItemProductionCompleteAckDelegate(ItemProductionCompleteAckDelegate);
			m_s2cStub.ItemProductLevelUpAck = new LobbyS2C.Stub.ItemProductLevelUpAckDelegate(ItemProductLevelUpAckDelegate);
			m_s2cStub.RareItemProductionAck = new LobbyS2C.Stub.RareItemProductionAckDelegate(RareItemProductionAckDelegate);
			m_s2cStub.DecompositionAck = new LobbyS2C.Stub.DecompositionAckDelegate(DecompositionAckDelegate);

			// 친구
			m_s2cStub.FriendInfoNotify = new LobbyS2C.Stub.FriendInfoNotifyDelegate(FriendInfoNotifyDelegate);
			m_s2cStub.FriendUserSearchInfoAck = new LobbyS2C.Stub.FriendUserSearchInfoAckDelegate(FriendUserSearchInfoAckDelegate);
			m_s2cStub.FriendAddReq = new LobbyS2C.Stub.FriendAddReqDelegate(FriendAddReqDelegate);
			m_s2cStub.FriendAddAck = new LobbyS2C.Stub.FriendAddAckDelegate(FriendAddAckDelegate);
			m_s2cStub.FriendDelAck = new LobbyS2C.Stub.FriendDelAckDelegate(FriendDelAckDelegate);
			m_s2cStub.FriendInfoUpdateNotify = new LobbyS2C.Stub.FriendInfoUpdateNotifyDelegate(FriendInfoUpdateNotifyDelegate);
			m_s2cStub.FriendRecommendCountAck = new LobbyS2C.Stub.FriendRecommendCountAckDelegate(FriendRecommendCountAckDelegate);

			// 다른 캐릭터 시야
			m_s2cStub.OtherCharMoveNotify = new LobbyS2C.Stub.OtherCharMoveNotifyDelegate(OtherCharMoveNotify);
			m_s2cStub.OtherCharActionChangeNotify = new LobbyS2C.Stub.OtherCharActionChangeNotifyDelegate(OtherCharActionChangeNotify);
			m_s2cStub.OtherCharEnterVisualRangeNotify = new LobbyS2C.Stub.OtherCharEnterVisualRangeNotifyDelegate(OtherCharEnterVisualRangeNotify);
			m_s2cStub.OtherCharLeaveVisualRangeNotify = new LobbyS2C.Stub.OtherCharLeaveVisualRangeNotifyDelegate(OtherCharLeaveVisualRangeNotify);
			m_s2cStub.OtherCharVisualChangeNotify = new LobbyS2C.Stub.OtherCharVisualChangeNotifyDelegate(OtherCharVisualChangeNotifyDelegate);

			// 메일
			m_s2cStub.MailArriveNotify = new LobbyS2C.Stub.MailArriveNotifyDelegate(MailArriveNotifyDelegate);
			m_s2cStub.MailOpenAck = new LobbyS2C.Stub.MailOpenAckDelegate(MailOpenAckDelegate);
			m_s2cStub.MailDetachAck = new LobbyS2C.Stub.MailDetachAckDelegate(MailDetachAckDelegate);
			m_s2cStub.MailDetachMoneyAck = new LobbyS2C.Stub.MailDetachMoneyAckDelegate(MailDetachMoneyAckDelegate);
			m_s2cStub.MailDetachItemAck = new LobbyS2C.Stub.MailDetachItemAckDelegate(MailDetachItemAckDelegate);
			m_s2cStub.MailDelAck = new LobbyS2C.Stub.MailDelAckDelegate(MailDelAckDelegate);
			m_s2cStub.MailDelAllAck = new LobbyS2C.Stub.MailDelAllAckDelegate(MailDelAllAckDelegate);
			m_s2cStub.MailSendAck = new LobbyS2C.Stub.MailSendAckDelegate(MailSendAckDelegate);
			m_s2cStub.MailReadAck = new LobbyS2C.Stub.MailReadAckDelegate(MailReadAckDelegate);
			m_s2cStub.MailGachaNotify = new LobbyS2C.Stub.MailGachaNotifyDelegate(MailGachaNotifyDelegate);
			m_s2cStub.MailDetachNotify = new LobbyS2C.Stub.MailDetachNotifyDelegate(MailDetachNotifyDelegate);

			// 상점, 아바타, 프리미엄, 충전, 인앱
			m_s2cStub.PremiumNotify = new LobbyS2C.Stub.PremiumNotifyDelegate(PremiumNotifyDelegate);
			// Avatar list and premium purchase are bound to wrappers that update local data first
			// and then call the forwarding Delegate variant.
			m_s2cStub.AvatarListNotify = new LobbyS2C.Stub.AvatarListNotifyDelegate(AvatarListNotify);
			m_s2cStub.AvatarMountAck = new LobbyS2C.Stub.AvatarMountAckDelegate(AvatarMountAckDelegate);
			m_s2cStub.AvatarUnmountAck = new LobbyS2C.Stub.AvatarUnmountAckDelegate(AvatarUnmountAckDelegate);
			m_s2cStub.ShopGoodsListAck = new LobbyS2C.Stub.ShopGoodsListAckDelegate(ShopGoodsListAck);
			m_s2cStub.ShopNpcGoodsListAck = new LobbyS2C.Stub.ShopNpcGoodsListAckDelegate(ShopNpcGoodsListAck);
			m_s2cStub.ShopBuyItemAck = new LobbyS2C.Stub.ShopBuyItemAckDelegate(ShopBuyItemAckDelegate);
			m_s2cStub.ShopBuyAvatarAck = new LobbyS2C.Stub.ShopBuyAvatarAckDelegate(ShopBuyAvatarAckDelegate);
			m_s2cStub.ShopBuyPremiumAck = new LobbyS2C.Stub.ShopBuyPremiumAckDelegate(ShopBuyPremiumAck);
			m_s2cStub.RandomChestOpenAck = new LobbyS2C.Stub.RandomChestOpenAckDelegate(RandomChestOpenAck);
			m_s2cStub.RandomChestExtractAck = new LobbyS2C.Stub.RandomChestExtractAckDelegate(RandomChestExtractAckDelegate);
			m_s2cStub.RandomChestCloseAck = new LobbyS2C.Stub.RandomChestCloseAckDelegate(RandomChestCloseAckDelegate);
			m_s2cStub.PremiumDaliyItemRecvAck = new LobbyS2C.Stub.PremiumDaliyItemRecvAckDelegate(PremiumDaliyItemRecvAckDelegate);
			m_s2cStub.PremiumDaliyItemCountAck = new LobbyS2C.Stub.PremiumDaliyItemCountAckDelegate(PremiumDaliyItemCountAckDelegate);
			m_s2cStub.ChargeGoldAck = new LobbyS2C.Stub.ChargeGoldAckDelegate(ChargeGoldAckDelegate);
			m_s2cStub.ChargeStaminaAck = new LobbyS2C.Stub.ChargeStaminaAckDelegate(ChargeStaminaAckDelegate);
			m_s2cStub.ChargeCoinAck = new LobbyS2C.Stub.ChargeCoinAckDelegate(ChargeCoinAckDelegate);
			m_s2cStub.ChargePotionAck = new LobbyS2C.Stub.ChargePotionAckDelegate(ChargePotionAckDelegate);
			m_s2cStub.ExpireNotify = new LobbyS2C.Stub.ExpireNotifyDelegate(ExpireNotifyDelegate);
			m_s2cStub.InAppPurchaseAck = new LobbyS2C.Stub.InAppPurchaseAckDelegate(InAppPurchaseAckDelegate);
			m_s2cStub.InAppPurchaseResultAck = new LobbyS2C.Stub.InAppPurchaseResultAckDelegate(InAppPurchaseResultAckDelegate);
			m_s2cStub.InAppInfoNotify = new LobbyS2C.Stub.InAppInfoNotifyDelegate(InAppInfoNotifyDelegate);
			m_s2cStub.MarketReviewNotify = new LobbyS2C.Stub.MarketReviewNotifyDelegate(MarketReviewNotifyDelegate);
			m_s2cStub.UseCouponAck = new LobbyS2C.Stub.UseCouponAckDelegate(UseCouponAckDelegate);

			// 부스터
			m_s2cStub.BoostSlotCountNotify = new LobbyS2C.Stub.BoostSlotCountNotifyDelegate(BoostSlotCountNotifyDelegate);
			m_s2cStub.BoostSlotInfoNotify = new LobbyS2C.Stub.BoostSlotInfoNotifyDelegate(BoostSlotInfoNotifyDelegate);
			m_s2cStub.BoostUseAck = new LobbyS2C.Stub.BoostUseAckDelegate(BoostUseAckDelegate);

			// 공지사항, 샤우팅, 이벤트
			m_s2cStub.NoticeAck = new LobbyS2C.Stub.NoticeAckDelegate(NoticeAckDelegate);
			m_s2cStub.NoticeShoutNotify = new LobbyS2C.Stub.NoticeShoutNotifyDelegate(NoticeShoutNotifyDelegate);
			m_s2cStub.NoticeShoutListNotify = new LobbyS2C.Stub.NoticeShoutListNotifyDelegate(NoticeShoutListNotifyDelegate);
			m_s2cStub.GameEventStartNotify = new LobbyS2C.Stub.GameEventStartNotifyDelegate(GameEventStartNotifyDelegate);
			m_s2cStub.GameEventEndNotify = new LobbyS2C.Stub.GameEventEndNotifyDelegate(GameEventEndNotifyDelegate);

			// 파티
			m_s2cStub.PartyInfoNotify = new LobbyS2C.Stub.PartyInfoNotifyDelegate(PartyInfoNotifyDelegate);
			m_s2cStub.PartyInviteAck = new LobbyS2C.Stub.PartyInviteAckDelegate(PartyInviteAckDelegate);
			m_s2cStub.PartyInviteNotify = new LobbyS2C.Stub.PartyInviteNotifyDelegate(PartyInviteNotifyDelegate);
			m_s2cStub.PartyInviteDecideAck = new LobbyS2C.Stub.PartyInviteDecideAckDelegate(PartyInviteDecideAckDelegate);
			m_s2cStub.PartyAddNotify = new LobbyS2C.Stub.PartyAddNotifyDelegate(PartyAddNotifyDelegate);
			m_s2cStub.PartyLeaveAck = new LobbyS2C.Stub.PartyLeaveAckDelegate(PartyLeaveAckDelegate);
			m_s2cStub.PartyDelNotify = new LobbyS2C.Stub.PartyDelNotifyDelegate(PartyDelNotifyDelegate);
			m_s2cStub.PartyLeaderChangeNotify = new LobbyS2C.Stub.PartyLeaderChangeNotifyDelegate(PartyLeaderChangeNotifyDelegate);
			m_s2cStub.PartyDestroyNotify = new LobbyS2C.Stub.PartyDestroyNotifyDelegate(PartyDestroyNotifyDelegate);
			m_s2cStub.PartyStartPopupAck = new LobbyS2C.Stub.PartyStartPopupAckDelegate(PartyStartPopupAckDelegate);
			m_s2cStub.PartyStartPopupNotify = new LobbyS2C.Stub.PartyStartPopupNotifyDelegate(PartyStartPopupNotifyDelegate);
			m_s2cStub.PartyStartAcceptAck = new LobbyS2C.Stub.PartyStartAcceptAckDelegate(PartyStartAcceptAckDelegate);
			m_s2cStub.PartyUpdateNotify = new LobbyS2C.Stub.PartyUpdateNotifyDelegate(PartyUpdateNotifyDelegate);
			m_s2cStub.PartyStaminaLackNotify = new LobbyS2C.Stub.PartyStaminaLackNotifyDelegate(PartyStaminaLackNotifyDelegate);

			// 파티 자동 매칭
			m_s2cStub.PartyAutoMatchAvailableStageAck = new LobbyS2C.Stub.PartyAutoMatchAvailableStageAckDelegate(PartyAutoMatchAvailableStageAck);
			m_s2cStub.PartyAutoMatchCreatePartyAck = new LobbyS2C.Stub.PartyAutoMatchCreatePartyAckDelegate(PartyAutoMatchCreatePartyAck);
			m_s2cStub.PartyAutoMatchPartyListAck = new LobbyS2C.Stub.PartyAutoMatchPartyListAckDelegate(PartyAutoMatchPartyListAck);
			m_s2cStub.PartyAutoMatchJoinPartyAck = new LobbyS2C.Stub.PartyAutoMatchJoinPartyAckDelegate(PartyAutoMatchJoinPartyAck);
			m_s2cStub.PartyAutoMatchMemberJoinNotify = new LobbyS2C.Stub.PartyAutoMatchMemberJoinNotifyDelegate(PartyAutoMatchMemberJoinNotify);
			m_s2cStub.PartyAutoMatchLeavePartyAck = new LobbyS2C.Stub.PartyAutoMatchLeavePartyAckDelegate(PartyAutoMatchLeavePartyAck);
			m_s2cStub.PartyAutoMatchMemberLeaveNotify = new LobbyS2C.Stub.PartyAutoMatchMemberLeaveNotifyDelegate(PartyAutoMatchMemberLeaveNotify);
			m_s2cStub.PartyAutoMatchLeaderChangeNotify = new LobbyS2C.Stub.PartyAutoMatchLeaderChangeNotifyDelegate(PartyAutoMatchLeaderChangeNotify);
			m_s2cStub.PartyAutoMatchStartStagePopUpNotify = new LobbyS2C.Stub.PartyAutoMatchStartStagePopUpNotifyDelegate(PartyAutoMatchStartStagePopUpNotify);
			m_s2cStub.PartyAutoMatchRoomFullNotify = new LobbyS2C.Stub.PartyAutoMatchRoomFullNotifyDelegate(PartyAutoMatchRoomFullNotify);
			m_s2cStub.PartyAutoMatchMemberUpdateNotify = new LobbyS2C.Stub.PartyAutoMatchMemberUpdateNotifyDelegate(PartyAutoMatchMemberUpdateNotify);
			m_s2cStub.PartyAutoMatchDetroyPartyNotify = new LobbyS2C.Stub.PartyAutoMatchDetroyPartyNotifyDelegate(PartyAutoMatchDetroyPartyNotify);

			// PvP
			m_s2cStub.PvpRankingMyInfoAck = new LobbyS2C.Stub.PvpRankingMyInfoAckDelegate(PvpRankingMyInfoAckDelegate);
			m_s2cStub.PvpRankingInfoNotify = new LobbyS2C.Stub.PvpRankingInfoNotifyDelegate(PvpRankingInfoNotifyDelegate);
			m_s2cStub.PvpRankingInfoDetailAck = new LobbyS2C.Stub.PvpRankingInfoDetailAckDelegate(PvpRankingInfoDetailAckDelegate);
			m_s2cStub.PvpMatchInviteAck = new LobbyS2C.Stub.PvpMatchInviteAckDelegate(PvpMatchInviteAckDelegate);
			m_s2cStub.PvpMatchInviteNotify = new LobbyS2C.Stub.PvpMatchInviteNotifyDelegate(PvpMatchInviteNotifyDelegate);
			m_s2cStub.PvpMatchInviteDecideAck = new LobbyS2C.Stub.PvpMatchInviteDecideAckDelegate(PvpMatchInviteDecideAckDelegate);
			m_s2cStub.PvpMatchInviteDecideNotify = new LobbyS2C.Stub.PvpMatchInviteDecideNotifyDelegate(PvpMatchInviteDecideNotifyDelegate);
			m_s2cStub.PvpTicketNotify = new LobbyS2C.Stub.PvpTicketNotifyDelegate(PvpTicketNotifyDelegate);
			// The only PvP reply that leads to a server change; the ranking and invite handlers
			// above only forward.
			m_s2cStub.CreatePvPAck = new LobbyS2C.Stub.CreatePvPAckDelegate(CreatePvPAck);

			// Attaching comes after every delegate is stored, so the stub is complete when it is
			// registered.
			m_kNetClient.AttachProxy(m_c2sProxy);
			m_kNetClient.AttachStub(m_s2cStub);

			// Raised last, once both the proxy and the stub are registered.
			m_bEnableProcess = true;
		}

		/// <summary>
		/// Pumps the connection every frame. While in the town (eLobby_UnderGame) the last server
		/// time is echoed every 10 seconds as keep-alive.
		/// </summary>
		public override void FrameMove()
		{
			// Pumped on every frame whatever m_bActive is, so the join, logon and leave callbacks
			// still run while the session is not yet active.
			m_kNetClient.FrameMove();
			// In this class m_bActive is set by NotifyNextLogonSuccess and cleared by Disconnect
			// and NotifyUnauthedAccess, so keep-alives stop after either of those.
			if (m_bActive)
			{
				m_fCurTime = Time.time;

				// Connected before logon and Standby during the town load both return here; only
				// eLobby_UnderGame, set by StartGameAck, reaches the timer.
				if (NetworkManager.instance.m_eNetState != NetworkManager.NetState.eLobby_UnderGame)
				{
					return;
				}

				// With m_fPreTime at 125.3, a frame at 134.9 sends nothing (9.6 < 10), one at
				// 135.4 sends and moves m_fPreTime to 135.4, so the next send waits until 145.4 or
				// later.
				if (m_fCurTime - m_fPreTime >= 10f)
				{
					m_fPreTime = m_fCurTime;
					// The value echoed is the last server time from StartGameAck or
					// ServerTimeSyncNotify, not a local clock; with no sync in between, the same
					// value is sent again.
					ClientAliveSync(LobbyServerTime);
				}
			}
		}

		/// <summary>
		/// m_bStart stays false for the new session until StartGameAck sets it.
		/// </summary>
		public override bool Connect(NetConnectionParam i_cParam)
		{
			m_bStart = false;
			// The result only reports whether the attempt started; whether the join succeeded
			// arrives later through JoinServerComplete.
			return m_kNetClient.Connect(i_cParam);
		}

		public override void Disconnect()
		{
			// m_bActive is cleared after the client disconnects, which stops FrameMove's
			// keep-alive; m_bStart stays as it is until the next Connect resets it.
			m_kNetClient.Disconnect();
			m_bActive = false;
		}

		#region ConnectCallbackFunction

		/// <summary>
		/// Logs on with the credential handed over by the entry or battle server and the town and
		/// channel recorded in NetworkManager.pCurrentLobbyInfo.
		/// </summary>
		void JoinServerComplete(ErrorInfo info, ByteArray replyFromServer)
		{
			// A failed join shows the no-ack error and leaves the net state as it was, so no logon
			// request is sent.
			if (info.errorType != ErrorType.ErrorType_Ok)
			{
				PopupMessage.errorNotify(ERROR_CODE.ERROR_SERVER_NOT_ACK);
				return;
			}

			Console.AddMessage("Connected Lobby Server");

			// The state is Connected from here until NotifyNextLogonSuccess moves it on to
			// Standby.
			NetworkManager.instance.m_eNetState = NetworkManager.NetState.eLobby_Connected;

			// The channel is narrowed to a byte for the request, so only channels 0 to 255 arrive
			// unchanged.
			RequestNextLogon(NetworkManager.instance.pCredential, NetworkManager.instance.pCurrentLobbyInfo.townIndex, (byte)NetworkManager.instance.pCurrentLobbyInfo.Channel);
		}

		void LeaveServer(ErrorInfo errorInfo)
		{
			// Disconnect runs first, so m_bActive is already false when the reconnect popup
			// appears; the three error fields are logged one per line.
			Disconnect();
			Debug.LogError("-------Lobby LeaveServer ---------");
			Debug.LogError(string.Format("errorType : {0}, ", errorInfo.errorType));
			Debug.LogError(string.Format("detailType : {0}, ", errorInfo.detailType));
			Debug.LogError(string.Format("comment : {0}, ", errorInfo.comment));
			BaseSingleton<DisconnectInfo>.instance.popupReconectLobbyServer();
		}

		void Error(ErrorInfo errorInfo)
		{
			// Errors, warnings and information only reach the in-game console; none of them
			// changes the connection, m_bActive or the net state.
			Console.AddMessage("OnError: " + errorInfo.ToString());
		}

		void Warning(ErrorInfo errorInfo)
		{
			Console.AddMessage("OnWarning: " + errorInfo.ToString());
		}

		void Information(ErrorInfo errorInfo)
		{
			Console.AddMessage("OnInformation: " + errorInfo.ToString());
		}

		#endregion ConnectCallbackFunction

		#region Request (LobbyC2S)

		public bool RequestNextLogon(Guid i_cCredential, int i_nTownIndex, byte i_byChannel)
		{
			// Sent from JoinServerComplete with NetworkManager's credential and town index; the
			// server answers with NotifyNextLogonSuccess or NotifyNextLogonFailed.
			return m_c2sProxy.RequestNextLogon(HostID.HostID_Server, RmiContext.SecureReliableSend, i_cCredential, i_nTownIndex, i_byChannel);
		}

		public bool StartGameReq()
		{
			// Its answer, StartGameAck, is what moves the state to eLobby_UnderGame and lets
			// FrameMove start the keep-alive.
			return m_c2sProxy.StartGameReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool ClientAliveSync(long tServerTime)
		{
			// Called by FrameMove every 10 seconds with LobbyServerTime, over a reliable but
			// non-secure send unlike the logon and start requests.
			return m_c2sProxy.ClientAliveSync(HostID.HostID_Server, RmiContext.ReliableSend, tServerTime);
		}

		public bool ClientPauseSync(bool bPause)
		{
			// Sends the pause flag as given; no local field changes.
			return m_c2sProxy.ClientPauseSync(HostID.HostID_Server, RmiContext.ReliableSend, bPause);
		}

		public bool RequestAlive()
		{
			return m_c2sProxy.RequestAlive(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool Chat(int i_nType, string i_strSender, string i_strReceiver, string i_strChat)
		{
			// The chat type is cast to byte, so the CHATTING_TYPE value passed in must lie in 0 to
			// 255 to arrive unchanged; sender and receiver go as plain strings.
			Chatting cChatMessage = new Chatting();

			cChatMessage.m_chatType = (byte)i_nType;
			cChatMessage.m_sender = i_strSender;
			cChatMessage.m_receiver = i_strReceiver;
			cChatMessage.m_message = i_strChat;

			return m_c2sProxy.Chat(HostID.HostID_Server, RmiContext.ReliableSend, cChatMessage);
		}

		/// <summary>
		/// The user data is wrapped in a ByteArray and sent through the Tutorial RMI, as the battle
		/// client does.
		/// </summary>
		public bool SaveUserDataReq(byte[] i_arUserData)
		{
			// The whole array is wrapped; no length check is made here.
			ByteArray arRawArray = new ByteArray(i_arUserData);
			return m_c2sProxy.Tutorial(HostID.HostID_Server, RmiContext.ReliableSend, arRawArray);
		}

		/// <summary>
		/// Console cheat ("exp up", "lv up"). The lobby protocol has no RMI for it: it goes as a cheat
		/// chat ("exp <amount>"), as the console's other server cheats do.
		/// </summary>
		public bool ExpUp(int i_nExp)
		{
			// For example ExpUp(500) sends the text "exp 500" as a cheat chat from the selected
			// hero's name with an empty receiver; the result is Chat's, so true only means the
			// chat was sent.
			return Chat((int)CHATTING_TYPE.CHATTING_TYPE_CHEAT, NetworkManager.instance.pSelectedHeroInfo.pName, string.Empty, "exp " + i_nExp);
		}

		// 마을, 포탈, 스테이지
		public bool PortalInfoReq(int i_nPortalIndex)
		{
			// Answered by PortalInfoAck, which clears pCodeAutoOpenStagePotal whether the reply
			// succeeds or fails.
			return m_c2sProxy.PortalInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nPortalIndex);
		}

		public bool TownInfoReq()
		{
			// Answered by TownInfoAck, which forwards the town list to the listeners.
			return m_c2sProxy.TownInfoReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool TownMigrationReq(int i_nTownIndex, int i_nChannel)
		{
			// The channel is narrowed to a byte; TownMigrationAck then records the new town index
			// before the listeners run.
			return m_c2sProxy.TownMigrationReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nTownIndex, (byte)i_nChannel);
		}

		public bool CreateStageReq(int i_nPortalIndex, int i_nStageIndex)
		{
			// Secure send; a successful CreateStageAck hands the player to a battle server, a
			// failed one only ends the server-waiting UI.
			return m_c2sProxy.CreateStageReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_nPortalIndex, i_nStageIndex);
		}

		public bool LobbyListReq()
		{
			// The reply comes as LobbyList_Begin, one LobbyList_Add per lobby and LobbyList_End,
			// and only then does m_liLobbyList hold the lobbies LobbyMigrationReq can name.
			return m_c2sProxy.LobbyListReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		/// <summary>
		/// The name is kept so LobbyMigrationAck can find that lobby's address in the lobby list.
		/// </summary>
		public bool LobbyMigrationReq(string i_strLobbyName)
		{
			// The name is stored before the send and kept even when the send returns false.
			m_strMigrationLobby = i_strLobbyName;
			return m_c2sProxy.LobbyMigrationReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strLobbyName);
		}

		public bool CharacterMoveReq(Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime)
		{
			// Moves go unreliable, so a lost packet is simply superseded by the next move; action
			// changes below go reliable and carry the same values with the action id first.
			return m_c2sProxy.CharacterMoveReq(HostID.HostID_Server, RmiContext.UnreliableSend, vCurPos, fCurDir, iActionID, tServerTime);
		}

		public bool CharacterActionChangeReq(int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime)
		{
			return m_c2sProxy.CharacterActionChangeReq(HostID.HostID_Server, RmiContext.ReliableSend, iActionID, vCurPos, fCurDir, tServerTime);
		}

		public bool UseLanguageReq(byte language)
		{
			// The language code goes as the byte given.
			return m_c2sProxy.UseLanguageReq(HostID.HostID_Server, RmiContext.ReliableSend, language);
		}

		public bool NoticReq()
		{
			// Sends NoticeReq; the reply reaches NoticeAckDelegate, which forwards the notice
			// chunk.
			return m_c2sProxy.NoticeReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool TutorialRewardReq(byte i_byTutorial)
		{
			// The tutorial number widens from byte to int for the call, so every byte value
			// arrives unchanged.
			return m_c2sProxy.TutorialRewardReq(HostID.HostID_Server, RmiContext.ReliableSend, (int)i_byTutorial);
		}

		public bool UseCouponReq(string i_strCoupon)
		{
			// The coupon text goes as given; UseCouponAckDelegate carries no data back.
			return m_c2sProxy.UseCouponReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strCoupon);
		}

		public bool MarketReviewRewardReq()
		{
			// No arguments; the server's review prompt arrives separately through
			// MarketReviewNotifyDelegate.
			return m_c2sProxy.MarketReviewRewardReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// 스킬, 전직
		public bool LearnSkill(int i_nSkillIndex)
		{
			// LearnSkill sends SkillAcquireReq, answered by SkillAcquireNotify; UpgradeSkill below
			// sends SkillLevelUpReq, answered by SkillLevelUpAck.
			return m_c2sProxy.SkillAcquireReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex);
		}

		public bool UpgradeSkill(int i_nSkillIndex)
		{
			return m_c2sProxy.SkillLevelUpReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex);
		}

		public bool EquipSkill(int i_nSkillIndex, byte i_bySlot)
		{
			// Skill index and slot go as given; on success SkillEquipAck marks the skill through
			// SetSkill and refreshes the equip UI.
			return m_c2sProxy.SkillEquipReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex, i_bySlot);
		}

		public bool UnEquipSkill(int i_nSkillIndex, byte i_bySlot)
		{
			return m_c2sProxy.SkillUnEquipReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nSkillIndex, i_bySlot);
		}

		public bool SkillInitialize()
		{
			// No arguments; the resulting skill list comes back through SkillInfoNotify, which
			// rebuilds the owned set from scratch.
			return m_c2sProxy.SkillInitialize(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool ChangeJobReq(CHARACTER_TYPE i_type)
		{
			// The job type is cast to byte; ChangeJobAck returns the new avatar and weapon codes
			// to NetworkManager.
			return m_c2sProxy.ChangeJobReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_type);
		}

		// 아이템, 인벤토리, 재화 (tab 과 slot 은 byte 로 보낸다)
		public bool ItemMove(int i_srcTab, int i_srcSlot, int i_destTab, int i_destSlot)
		{
			// For example ItemMove(0, 3, 0, 7) asks to move slot 3 to slot 7 of tab 0; ItemMoveAck
			// carries both resulting items.
			return m_c2sProxy.ItemMoveReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_srcTab, (byte)i_srcSlot, (byte)i_destTab, (byte)i_destSlot);
		}

		public bool ItemSell(int i_tab, int i_slot)
		{
			return m_c2sProxy.ItemSellReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_tab, (byte)i_slot);
		}

		public bool ItemSort(int i_tab)
		{
			return m_c2sProxy.ItemSortReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_tab);
		}

		public bool ItemUseReq(int i_tab, int i_slot)
		{
			return m_c2sProxy.ItemUseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
		}

		public bool MoneyInfoReq()
		{
			// Sends GameMoneyReq; GameMoneyAck hands the amount to NetworkManager.OnMoneyUpdate.
			return m_c2sProxy.GameMoneyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool CashInfoReq()
		{
			// Sends DiamondNotifyReq; its reply updates NetworkManager's cash before the listeners
			// are told.
			return m_c2sProxy.DiamondNotifyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool InventorySlotBuyReq(byte tab)
		{
			// The tab goes as a byte; InventorySlotBuyAckDelegate forwards the tab with its new
			// slot count.
			return m_c2sProxy.InventorySlotBuyReq(HostID.HostID_Server, RmiContext.ReliableSend, tab);
		}

		public bool ItemRepairReq()
		{
			// The repair itself is secure while the cost query below is not; ItemRepairAck returns
			// the repaired items and ItemRepairCostAck the amount.
			return m_c2sProxy.ItemRepairReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool ItemRepairCostReq()
		{
			return m_c2sProxy.ItemRepairCostReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// 장비 인챈트, 젬, 분해, 제작
		public bool ItemEnchantCostReq(int i_tab, int i_slot)
		{
			// The enchant steps pair with their own Acks: cost first (stone type, counts and
			// prices), then the enchant with the chosen insurance and probability, then complete
			// or restore.
			return m_c2sProxy.ItemEnchantCostReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
		}

		public bool ItemEnchantReq(int i_tab, int i_slot, int i_insurance, int i_probability)
		{
			// Insurance and probability are sent as full ints while tab and slot are narrowed to
			// bytes.
			return m_c2sProxy.ItemEnchantReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot, i_insurance, i_probability);
		}

		public bool ItemEnchantCompleteReq()
		{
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

		public bool MakeSocketReq(INVEN_TAB i_tab, int i_slot)
		{
			// Gem and socket requests take the tab as INVEN_TAB and send it as a byte, with the
			// slot also narrowed.
			return m_c2sProxy.MakeSocketReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_tab, (byte)i_slot);
		}

		public bool TakeInGemReq(int i_slotGem, INVEN_TAB i_tabTarget, int i_slotTarget)
		{
			// The gem slot has no tab argument; only the target item is given by tab and slot.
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

		public bool DecompositionReq(DECOMPOSITION_TYPE i_type, INVEN_TAB i_tab, int i_slot)
		{
			// Type, tab and slot each go as one byte; DecompositionAckDelegate forwards the
			// completion info.
			return m_c2sProxy.DecompositionReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_type, (byte)i_tab, (byte)i_slot);
		}

		public bool ItemProductionReq(int i_nRecipeCode)
		{
			// The recipe code goes whole; ItemProductionAck carries no data and
			// ItemProductionCompleteAck the produced item.
			return m_c2sProxy.ItemProductionReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_nRecipeCode);
		}

		public bool RareItemProductionReq(CTabSlot i_srcItem1, CTabSlot i_srcItem2)
		{
			// The two source items go as the CTabSlot objects given.
			return m_c2sProxy.RareItemProductionReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_srcItem1, i_srcItem2);
		}

		public bool ItemProductLevelUpReq(CTabSlot i_levelUpItem)
		{
			return m_c2sProxy.ItemProductLevelUpReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_levelUpItem);
		}

		public bool ProductionImmediatelyInfoReq(int i_slot)
		{
			// The info request gets the diamond price back through ProductionImmediatelyInfoAck;
			// ProductionImmediatelyReq below then sends, securely, for a slot.
			return m_c2sProxy.ProductionImmediatelyInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, (byte)i_slot);
		}

		public bool ProductionImmediatelyReq(int i_slot)
		{
			return m_c2sProxy.ProductionImmediatelyReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_slot);
		}

		public bool BoostSlotBuyReq()
		{
			// Secure send with no arguments.
			return m_c2sProxy.BoostSlotBuyReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		// 퀘스트
		public bool QuestAcceptReq(int i_questID)
		{
			// Answered by QuestAcceptAckDelegate with the accepted quest's info; give-up and
			// complete answers carry only the quest id.
			return m_c2sProxy.QuestAcceptReq(HostID.HostID_Server, RmiContext.ReliableSend, i_questID);
		}

		public bool QuestGiveUpReq(int i_questID)
		{
			return m_c2sProxy.QuestGiveUpReq(HostID.HostID_Server, RmiContext.ReliableSend, i_questID);
		}

		public bool QuestCompleteReq(int i_questID, int i_idSelectItem)
		{
			// The selected reward id goes as given alongside the quest id.
			return m_c2sProxy.QuestCompleteReq(HostID.HostID_Server, RmiContext.ReliableSend, i_questID, i_idSelectItem);
		}

		// 친구
		public bool FriendUserSearchInfoReq(string i_strFriendName)
		{
			// Looks the user up by name; the Ack returns the user's look, stats, lobby server,
			// town and channel.
			return m_c2sProxy.FriendUserSearchInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
		}

		public bool FriendAddReq(string i_strFriendName)
		{
			return m_c2sProxy.FriendAddReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
		}

		public bool FriendAddAck(string i_strFriendName, bool i_bDecide)
		{
			// A client-sent answer to a friend request the server pushed through
			// FriendAddReqDelegate, with the decision flag.
			return m_c2sProxy.FriendAddAck(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName, i_bDecide);
		}

		public bool FriendDelReq(string i_strFriendName)
		{
			return m_c2sProxy.FriendDelReq(HostID.HostID_Server, RmiContext.ReliableSend, i_strFriendName);
		}

		public bool FriendRecommendCountReq()
		{
			return m_c2sProxy.FriendRecommendCountReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// 메일
		public bool MailOpenReq()
		{
			// The headers come back through MailOpenAckDelegate; single mails are then addressed
			// by their Guid.
			return m_c2sProxy.MailOpenReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool MailDetachReq(Guid uuid)
		{
			return m_c2sProxy.MailDetachReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
		}

		public bool MailDetachMoneyReq(Guid uuid)
		{
			return m_c2sProxy.MailDetachMoneyReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
		}

		public bool MailDetachItemReq(Guid uuid, Guid attachUUID)
		{
			// Detaching one item needs both the mail's Guid and the attachment's Guid.
			return m_c2sProxy.MailDetachItemReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid, attachUUID);
		}

		public bool MailDelReq(Guid uuid)
		{
			return m_c2sProxy.MailDelReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
		}

		public bool MailDelAllReq()
		{
			return m_c2sProxy.MailDelAllReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool MailSendReq(string recver, string title, string content, int attachMoney, List<CTabSlot> attachItems)
		{
			// Receiver, title, content, money and item list go as given; MailSendAckDelegate
			// carries no data back.
			return m_c2sProxy.MailSendReq(HostID.HostID_Server, RmiContext.ReliableSend, recver, title, content, attachMoney, attachItems);
		}

		public bool MailReadReq(Guid uuid)
		{
			return m_c2sProxy.MailReadReq(HostID.HostID_Server, RmiContext.ReliableSend, uuid);
		}

		// 상점, 아바타, 프리미엄, 충전, 인앱
		public bool ShopGoodsListReq(int i_nCateGory)
		{
			// The category is narrowed to a byte; the answer goes straight to
			// NetworkManager.OnShopItemInfoUpdate, not to the listeners.
			return m_c2sProxy.ShopGoodsListReq(HostID.HostID_Server, RmiContext.SecureReliableSend, (byte)i_nCateGory);
		}

		public bool ShopNpcGoodsListReq(int i_nNpcIndex, int i_nCateGory)
		{
			// Same as the list above with the NPC index sent as an int; the answer goes to
			// OnShopNpcGoodsListUpdate's counterpart, OnShopNpcItemInfoUpdate.
			return m_c2sProxy.ShopNpcGoodsListReq(HostID.HostID_Server, RmiContext.SecureReliableSend, i_nNpcIndex, (byte)i_nCateGory);
		}

		public bool ShopBuyItemReq(int shopIndex)
		{
			return m_c2sProxy.ShopBuyItemReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool ShopBuyAvatarReq(int shopIndex)
		{
			return m_c2sProxy.ShopBuyAvatarReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool ShopBuyPremiumReq(int shopIndex)
		{
			return m_c2sProxy.ShopBuyPremiumReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool ShopBuyItemRepurchaseReq(int shopIndex, Guid securityKey)
		{
			// The repurchase requests send the shop index with a securityKey Guid;
			// ExpireNotifyDelegate receives a shop index and Guid of the same types.
			return m_c2sProxy.ShopBuyItemRepurchaseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex, securityKey);
		}

		public bool ShopBuyPremiumRepurchaseReq(int shopIndex, Guid securityKey)
		{
			return m_c2sProxy.ShopBuyPremiumRepurchaseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex, securityKey);
		}

		public bool ShopAvatarMountReq(int i_nCode)
		{
			// The shop names wrap AvatarMountReq and AvatarUnmountReq; their Acks also carry a
			// code.
			return m_c2sProxy.AvatarMountReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nCode);
		}

		public bool ShopAvatarUnMountReq(int i_nCode)
		{
			return m_c2sProxy.AvatarUnmountReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nCode);
		}

		public bool RandomChestOpenReq(int shopIndex)
		{
			// Open, extract and close each send only the shop index; OpenAck hands the chest items
			// to NetworkManager, ExtractAck the extracted item to NetworkManager and the
			// listeners.
			return m_c2sProxy.RandomChestOpenReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool RandomChestExtractReq(int shopIndex)
		{
			return m_c2sProxy.RandomChestExtractReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool RandomChestCloseReq(int shopIndex)
		{
			return m_c2sProxy.RandomChestCloseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool PremiumDaliyItemRecvReq()
		{
			return m_c2sProxy.PremiumDaliyItemRecvReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		public bool PremiumDaliyItemCountReq()
		{
			return m_c2sProxy.PremiumDaliyItemCountReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool ChargeDiaReq(int shopIndex)
		{
			// Each charge request sends only the shop index, over a secure send.
			return m_c2sProxy.ChargeDiaReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool ChargeGoldReq(int shopIndex)
		{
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

		public bool ChargePotionRepurchaseReq(int shopIndex, Guid securityKey)
		{
			return m_c2sProxy.ChargePotionRepurchaseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex, securityKey);
		}

		public bool InAppPurchaseReq(int shopIndex)
		{
			// InAppPurchaseAckDelegate passes on a buySeq and shop index; InAppPurchaseResultReq
			// below takes a buySeq with the result code, order id, purchase data and signiture.
			return m_c2sProxy.InAppPurchaseReq(HostID.HostID_Server, RmiContext.SecureReliableSend, shopIndex);
		}

		public bool InAppPurchaseResultReq(long buySeq, int resultCD, string orderId, string purchaseData, string signiture)
		{
			return m_c2sProxy.InAppPurchaseResultReq(HostID.HostID_Server, RmiContext.SecureReliableSend, buySeq, resultCD, orderId, purchaseData, signiture);
		}

		// 파티
		public bool PartyInviteReq(string target)
		{
			// The target is a character name; the invitee is told through PartyInviteNotify and
			// answers with PartyInviteDecideReq.
			return m_c2sProxy.PartyInviteReq(HostID.HostID_Server, RmiContext.ReliableSend, target);
		}

		public bool PartyInviteDecideReq(string target, byte decide)
		{
			// The decide byte goes as given.
			return m_c2sProxy.PartyInviteDecideReq(HostID.HostID_Server, RmiContext.ReliableSend, target, decide);
		}

		public bool PartyLeaveReq(string target)
		{
			return m_c2sProxy.PartyLeaveReq(HostID.HostID_Server, RmiContext.ReliableSend, target);
		}

		public bool PartyStartPopupReq(int i_nPortalIndex, int i_nStageIndex)
		{
			// Portal and stage index go as ints; PartyStartPopupNotify carries the leader byte and
			// StageInfo, and PartyStartAcceptReq has no arguments.
			return m_c2sProxy.PartyStartPopupReq(HostID.HostID_Server, RmiContext.ReliableSend, i_nPortalIndex, i_nStageIndex);
		}

		public bool PartyStartAcceptReq()
		{
			return m_c2sProxy.PartyStartAcceptReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// 파티 자동 매칭
		public bool PartyAutoMatchAvailableStageReq()
		{
			// The auto-match requests carry at most a portal and stage index or a party Guid; each
			// reply has its own PartyAutoMatch handler.
			return m_c2sProxy.PartyAutoMatchAvailableStageReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PartyAutoMatchCreatePartyReq(int iPortalIndex, int iStageIndex)
		{
			return m_c2sProxy.PartyAutoMatchCreatePartyReq(HostID.HostID_Server, RmiContext.ReliableSend, iPortalIndex, iStageIndex);
		}

		public bool PartyAutoMatchPartyListReq()
		{
			return m_c2sProxy.PartyAutoMatchPartyListReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PartyAutoMatchJoinPartyReq(Guid kPartyGuid)
		{
			return m_c2sProxy.PartyAutoMatchJoinPartyReq(HostID.HostID_Server, RmiContext.ReliableSend, kPartyGuid);
		}

		public bool PartyAutoMatchQuickJoinReq(int iPortalIndex, int iStageIndex)
		{
			// Quick join picks by portal and stage index, while the join above names one party by
			// its Guid.
			return m_c2sProxy.PartyAutoMatchQuickJoinReq(HostID.HostID_Server, RmiContext.ReliableSend, iPortalIndex, iStageIndex);
		}

		public bool PartyAutoMatchLeavePartyReq()
		{
			return m_c2sProxy.PartyAutoMatchLeavePartyReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PartyAutoMatchStartStageReq()
		{
			return m_c2sProxy.PartyAutoMatchStartStageReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PartyAutoMatchStartStageAck(bool bAcceptStart)
		{
			// Despite the Ack name it is sent from the client, carrying the bAcceptStart flag.
			return m_c2sProxy.PartyAutoMatchStartStageAck(HostID.HostID_Server, RmiContext.ReliableSend, bAcceptStart);
		}

		public bool PartyAutoMatchPartyListBroadcastRegistReq()
		{
			return m_c2sProxy.PartyAutoMatchPartyListBroadcastRegistReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PartyAutoMatchPartyListBroadcastUnregistReq()
		{
			return m_c2sProxy.PartyAutoMatchPartyListBroadcastUnregistReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// PvP
		public bool PvpRankingMyInfoReq()
		{
			// No arguments; the answer CMyRankInfo reaches PvpRankingMyInfoAckDelegate.
			return m_c2sProxy.PvpRankingMyInfoReq(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		public bool PvpRankingInfoReq(byte type, byte listType, int startNo, int count)
		{
			// Type and list type go as bytes, start number and count as ints; the reply
			// PvpRankingInfoNotify repeats type and list type with the rows.
			return m_c2sProxy.PvpRankingInfoReq(HostID.HostID_Server, RmiContext.ReliableSend, type, listType, startNo, count);
		}

		public bool PvpRankingInfoDetailReq(Guid guid)
		{
			return m_c2sProxy.PvpRankingInfoDetailReq(HostID.HostID_Server, RmiContext.ReliableSend, guid);
		}

		public bool PvpMatchInviteReq(string target)
		{
			// Same shape as the party invite: a target name, then PvpMatchInviteDecideReq with a
			// decide byte.
			return m_c2sProxy.PvpMatchInviteReq(HostID.HostID_Server, RmiContext.ReliableSend, target);
		}

		public bool PvpMatchInviteDecideReq(string target, byte decide)
		{
			return m_c2sProxy.PvpMatchInviteDecideReq(HostID.HostID_Server, RmiContext.ReliableSend, target, decide);
		}

		public bool CreatePvpReq()
		{
			// Secure send; CreatePvPAck forwards the return code and StageInfo.
			return m_c2sProxy.CreatePvPReq(HostID.HostID_Server, RmiContext.SecureReliableSend);
		}

		#endregion Request (LobbyC2S)

		#region LobbyS2C : 접속, 에러, 서버 시간

		bool ErrorNotify(HostID remote, RmiContext rmiContext, int errorCode)
		{
			// The popup and the console both get the code; the console text is found by indexing a
			// new ERROR_NOTIFY with it.
			PopupMessage.errorNotify(errorCode);
			ERROR_NOTIFY error = new ERROR_NOTIFY();
			Console.AddMessage("에러메시지: " + error[errorCode]);
			return true;
		}

		/// <summary>
		/// Marks the client inactive and shows the disconnect popup; the socket is not closed.
		/// </summary>
		bool NotifyUnauthedAccess(HostID remote, RmiContext rmiContext)
		{
			Debug.LogError("LobbyClient NotifyUnauthedAccess");
			BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();
			// With m_bActive false, FrameMove still pumps the client but sends no more
			// keep-alives.
			m_bActive = false;
			return true;
		}

		bool ShowError(HostID remote, RmiContext rmiContext, string errTxt)
		{
			// The server's text goes to the console as is, with no popup.
			Console.AddMessage(errTxt);
			return true;
		}

		bool NotifyNextLogonFailed(HostID remote, RmiContext rmiContext, ErrorType reason)
		{
			Debug.LogError("LobbyClient NotifyNextLogonFailed");
			Debug.LogError(string.Format("errorType : {0}, ", reason));
			// The connection is closed before the popup, so m_bActive is false when it shows.
			Disconnect();
			BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();
			return true;
		}

		/// <summary>
		/// The hero sent by the lobby becomes the selected hero (position, money, exp...), and its
		/// town is loaded. SceneManager pauses this client during the load, so the state notifies
		/// that follow are queued and replayed once the town is up.
		/// </summary>
		bool NotifyNextLogonSuccess(HostID remote, RmiContext rmiContext, Guid Gamerguid, CHeroInfo charInfo, ushort kGuid)
		{
			// m_bActive set here lets FrameMove reach its state check, but keep-alives wait for
			// eLobby_UnderGame; Standby holds until StartGameAck.
			m_bActive = true;
			NetworkManager.instance.m_eNetState = NetworkManager.NetState.eLobby_Standby;

			// The gamer guid and the short id kGuid are stored first, and the town index from the
			// hero replaces the one sent in RequestNextLogon.
			NetworkManager.instance.GamerGuid = Gamerguid;
			NetworkManager.instance.pTwGuid = kGuid;
			NetworkManager.instance.pCurrentLobbyInfo.townIndex = charInfo.m_iTownIndex;
			NetworkManager.instance.OnUpdateHeroInfo(charInfo);

			Debug.Log("==== Lobby NotifyNextLogonSuccess town : " + charInfo.m_iTownIndex);
			// The town load comes last, after the ids, town index and hero info are in place.
			NetworkManager.instance.OnLoadTown(charInfo.m_iTownIndex);
			return true;
		}

		/// <summary>
		/// Answer to StartGameReq, sent once the town is loaded. From here moves are sent and the
		/// keep-alive runs. A portal remembered by the stage clear screen ("next stage") is asked
		/// for now; its PortalInfoAck clears the code the loading screen waits on.
		/// </summary>
		bool StartGameAck(HostID remote, RmiContext rmiContext, long tServerTime)
		{
			// m_bStart, reset by Connect, becomes true here, and LobbyServerTime is seeded so the
			// first keep-alive echoes this value.
			m_bStart = true;
			LobbyServerTime = tServerTime;
			NetworkManager.instance.m_eNetState = NetworkManager.NetState.eLobby_UnderGame;

			// Zero is the no-portal value; a remembered code such as 12 sends DoPortalInfoReq(12)
			// here.
			if (0 != NetworkManager.instance.pCodeAutoOpenStagePotal)
			{
				NetworkManager.instance.DoPortalInfoReq(NetworkManager.instance.pCodeAutoOpenStagePotal);
			}
			return true;
		}

		bool ServerTimeSyncNotify(HostID remote, RmiContext rmiContext, long tServerTime)
		{
			// Only the stored value changes; nothing is sent back here, and the next keep-alive
			// carries it.
			LobbyServerTime = tServerTime;
			return true;
		}

		bool PopupMsgNotify(HostID remote, RmiContext rmiContext, int iMsg)
		{
			// The int goes to PopupMessage.alimMessage as an alim code.
			PopupMessage.alimMessage(iMsg);
			return true;
		}

		bool DisableInputIOS(HostID remote, RmiContext rmiContext)
		{
			// The flag is only ever set to true in this class.
			NetworkManager.instance.pDisableInputIOS = true;
			return true;
		}

		#endregion

		#region LobbyS2C : 채팅

		bool ChatDelegate(HostID remote, RmiContext rmiContext, Chatting message)
		{
			// Every chat, of any type, goes to the console before the listeners get the whole
			// Chatting object.
			Console.AddMessage(message.m_message);
			InvokeListenerCallBack(remote, rmiContext, message);
			return true;
		}

		bool ChatNoticeDelegate(HostID remote, RmiContext rmiContext, ChatNotice message)
		{
			InvokeListenerCallBack(remote, rmiContext, message);
			return true;
		}

		#endregion

		#region LobbyS2C : 마을, 포탈, 스테이지, 로비 이동

		/// <summary>
		/// Opens the stage selection of the portal. The entries of the portal (stage index,
		/// difficulty, active) are grouped per stage the way AutoPartyInfo groups its stage list:
		/// rows that share a stage path are one stage, each difficulty filling its own slot.
		/// </summary>
		bool PortalInfoAck(HostID remote, RmiContext rmiContext, ReturnType eRet, PortalInfo kPortalInfo)
		{
			// Cleared before the result is checked, so a failed reply also ends the wait and keeps
			// StartGameAck from asking again.
			NetworkManager.instance.pCodeAutoOpenStagePotal = 0;

			// On failure no portal UI opens and the message still reports handled.
			if (ReturnType.eSuccess != eRet)
			{
				Console.AddMessage("PortalInfoAck failed : " + eRet);
				return true;
			}

			// Both arrays have StageData.MAX_CNT slots; aStagePath records which stage path owns
			// each slot and nStageCount how many slots are in use.
			StageData[] aStageData = new StageData[StageData.MAX_CNT];
			string[] aStagePath = new string[StageData.MAX_CNT];
			int nStageCount = 0;
			// Every slot gets an empty StageData, so the UI always receives MAX_CNT entries and
			// the unused ones keep their default fields.
			for (int i = 0; i < aStageData.Length; ++i)
			{
				aStageData[i] = new StageData();
			}

			foreach (StageBriefInfo kBrief in kPortalInfo.m_aStageInfo)
			{
				// Stage index 0 skips the table lookup, and a row missing from the table is
				// skipped the same way.
				Zenvavan.External.CStageTableRow kRow = 0 == kBrief.m_iStageIndex ? null : BaseSingleton<Zenvavan.External.CTableManager>.instance.getStageTableRow(kBrief.m_iStageIndex);
				if (null == kRow)
				{
					continue;
				}

				// Only the first nStageCount paths are searched, so slots not yet used never
				// match.
				int nSlot = Array.IndexOf(aStagePath, kRow.getStagePath(), 0, nStageCount);
				if (nSlot < 0)
				{
					// When all MAX_CNT slots are taken a new path is dropped, while rows for paths
					// already placed still fill their difficulty.
					if (nStageCount >= aStageData.Length)
					{
						continue;
					}
					// Rows with paths A, A, B get slots 0, 0, 1: the first A takes slot 0 and the
					// count becomes 1, the second finds A at 0, and B takes slot 1 with the count
					// at 2.
					nSlot = nStageCount++;
					aStagePath[nSlot] = kRow.getStagePath();
				}

				StageData kData = aStageData[nSlot];
				// Each difficulty writes its own table id and active flag; a second row of the
				// same path and difficulty overwrites the first, and any other Difficulty value is
				// ignored.
				switch (kBrief.m_eDifficulty)
				{
					case Difficulty.eEasy:
						kData.m_idTableEasy = kBrief.m_iStageIndex;
						kData.m_activeEasy = kBrief.m_bActive;
						break;
					case Difficulty.eNormal:
						kData.m_idTableNormal = kBrief.m_iStageIndex;
						kData.m_activeNormal = kBrief.m_bActive;
						break;
					case Difficulty.eHard:
						kData.m_idTableHard = kBrief.m_iStageIndex;
						kData.m_activeHard = kBrief.m_bActive;
						break;
					case Difficulty.eHell:
						kData.m_idTableHell = kBrief.m_iStageIndex;
						kData.m_activeHell = kBrief.m_bActive;
						break;
				}
			}

			// The result of OnOpenPortalUI becomes the handler's return value, unlike the
			// forwarding handlers that always return true.
			return NetworkManager.instance.OnOpenPortalUI(kPortalInfo.m_strPortalName, kPortalInfo.m_iPortalIndex, aStageData);
		}

		bool TownInfoAck(HostID remote, RmiContext rmiContext, TownListInfo kInfo)
		{
			// The town list goes only to the listeners; nothing is stored here.
			InvokeListenerCallBack(remote, rmiContext, kInfo);
			return true;
		}

		/// <summary>
		/// TownInfo loads the new town; the town index is kept for the next logon.
		/// </summary>
		bool TownMigrationAck(HostID remote, RmiContext rmiContext, int iTownIndex, Vector3 vStartPos)
		{
			// The index is stored before the listeners run, so whatever they start already sees
			// the new town.
			NetworkManager.instance.pCurrentLobbyInfo.townIndex = iTownIndex;
			InvokeListenerCallBack(remote, rmiContext, iTownIndex, vStartPos);
			return true;
		}

		/// <summary>
		/// The portal indices of the town's active portals go to NetworkManager.pPortalStageInfo
		/// (0 for an inactive portal), which TownWorld reads to open its portals.
		/// </summary>
		bool TownPortalInfoNotify(HostID remote, RmiContext rmiContext, TownPortal kInfo)
		{
			// The array is written in place, so NetworkManager's pPortalStageInfo itself changes;
			// the loop stops at the shorter of the two arrays.
			int[] aPortal = NetworkManager.instance.pPortalStageInfo;
			for (int i = 0; i < aPortal.Length && i < kInfo.m_aPortalInfo.Length; ++i)
			{
				PortalActive kPortal = kInfo.m_aPortalInfo[i];
				// An entry (active, 7) writes 7 and (inactive, 7) writes 0; with four local slots
				// and three portals in the message, the fourth slot keeps its old value.
				aPortal[i] = kPortal.m_bActive ? kPortal.m_iPortalIndex : 0;
			}

			InvokeListenerCallBack(remote, rmiContext, kInfo);
			return true;
		}

		/// <summary>
		/// The stage was made on a battle server: its StageInfo (guid, address) is handed to
		/// NetworkManager, which drops this connection and connects the battle server.
		/// </summary>
		bool CreateStageAck(HostID remote, RmiContext rmiContext, ReturnType eRet, StageInfo kStageInfo)
		{
			// Failure ends the server-waiting UI and keeps this connection.
			if (ReturnType.eSuccess != eRet)
			{
				Console.AddMessage("CreateStageAck failed : " + eRet);
				UIWorldFunction.serverWaitingEnd();
				return true;
			}

			// StageInfo is stored before ConnectBattleServer is called.
			NetworkManager.instance.StageInfo = kStageInfo;
			NetworkManager.instance.ConnectBattleServer();
			return true;
		}

		/// <summary>
		/// NPCs are spawned by the town, so the list waits (CanProcess) while the town is loading.
		/// </summary>
		bool NpcListNotify(HostID remote, RmiContext rmiContext, NpcInfoChunk kNpcList)
		{
			// When CanProcess returns false the message still reports handled, and NetworkManager
			// is not called now.
			if (CanProcess("NpcListNotify", remote, rmiContext, kNpcList) == false)
			{
				return true;
			}

			return NetworkManager.instance.OnNpcListNotify(kNpcList);
		}

		bool LobbyList_Begin(HostID remote, RmiContext rmiContext)
		{
			// Clearing here makes each list reply replace the previous one, so m_liLobbyList holds
			// only the latest list.
			m_liLobbyList.Clear();
			return true;
		}

		bool LobbyList_Add(HostID remote, RmiContext rmiContext, string lobbyName, NamedAddrPort serverAddr, int gamerCount)
		{
			// Entries are appended in arrival order and duplicate names are kept;
			// LobbyMigrationAck takes the first match.
			LobbyEntry kEntry = new LobbyEntry();
			kEntry.m_strName = lobbyName;
			kEntry.m_kAddr = serverAddr;
			m_liLobbyList.Add(kEntry);
			InvokeListenerCallBack(remote, rmiContext, lobbyName, serverAddr, gamerCount);
			return true;
		}

		bool LobbyList_EndDelegate(HostID remote, RmiContext rmiContext)
		{
			// Forwards with no arguments, so listeners learn the list is complete.
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		/// <summary>
		/// The lobby asked for with LobbyMigrationReq is connected, on the channel slot the server
		/// gave, in the same town.
		/// </summary>
		bool LobbyMigrationAck(HostID remote, RmiContext rmiContext, int iLobbySlot)
		{
			// The address comes from the stored list, since the Ack carries only the slot; after
			// asking for "L2", the first entry named L2 gives the address and iLobbySlot becomes
			// the channel.
			foreach (LobbyEntry kEntry in m_liLobbyList)
			{
				if (kEntry.m_strName == m_strMigrationLobby)
				{
					// ChannelName is set before reconnecting, and the town index is reused from
					// pCurrentLobbyInfo.
					NetworkManager.instance.pCurrentLobbyInfo.ChannelName = kEntry.m_strName;
					NetworkManager.instance.ConnectLobbyServer(kEntry.m_kAddr.addr, kEntry.m_kAddr.port,
						NetworkManager.instance.pCurrentLobbyInfo.townIndex, iLobbySlot);
					return true;
				}
			}

			// With no match nothing reconnects; the name is only logged.
			Console.AddMessage("LobbyMigrationAck : lobby not in the list : " + m_strMigrationLobby);
			return true;
		}

		bool ForceMoveLobbyServer(HostID remote, RmiContext rmiContext, NamedAddrPort lobbyServer, int townIndex, byte channel)
		{
			Debug.Log("ForceMoveLobbyServer");
			// Address, town and channel all come from the message; neither the lobby list nor
			// m_strMigrationLobby is used.
			NetworkManager.instance.ConnectLobbyServer(lobbyServer.addr, lobbyServer.port, townIndex, channel);
			return true;
		}

		#endregion

		#region LobbyS2C : 퀘스트

		bool ClearStageListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkClearStage clearStageList)
		{
			// The quest handlers pass their payload on unchanged; this class keeps no quest state.
			InvokeListenerCallBack(remote, rmiContext, clearStageList);
			return true;
		}

		bool QuestListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuest questList)
		{
			InvokeListenerCallBack(remote, rmiContext, questList);
			return true;
		}

		bool QuestCompleteListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuestComplete questCompleteList)
		{
			InvokeListenerCallBack(remote, rmiContext, questCompleteList);
			return true;
		}

		bool QuestAcceptAckDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, questInfo);
			return true;
		}

		bool QuestGiveUpAckDelegate(HostID remote, RmiContext rmiContext, int questID)
		{
			InvokeListenerCallBack(remote, rmiContext, questID);
			return true;
		}

		bool QuestProgressNotifyDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, questInfo);
			return true;
		}

		bool QuestCompleteAckDelegate(HostID remote, RmiContext rmiContext, int questID)
		{
			InvokeListenerCallBack(remote, rmiContext, questID);
			return true;
		}

		#endregion

		#region LobbyS2C : 캐릭터, 스킬 (BattleClient 와 같은 처리)

		bool StatNotify(HostID remote, RmiContext rmiContext, CStatInfo statInfo)
		{
			NetworkManager.PlayerStatInfo pTemp = NetworkManager.instance.pPlayerStatInfo;
			pTemp.m_basicStat.m_power = statInfo.m_basicStat.m_power;
			pTemp.m_basicStat.m_precision = statInfo.m_basicStat.m_precision;
			pTemp.m_basicStat.m_toughness = statInfo.m_basicStat.m_toughness;
			pTemp.m_basicStat.m_vitality = statInfo.m_basicStat.m_vitality;
			pTemp.m_finalStat.m_attack = statInfo.m_finalStat.m_attack;
			pTemp.m_finalStat.m_critical = statInfo.m_finalStat.m_critical;
			pTemp.m_finalStat.m_defence = statInfo.m_finalStat.m_defence;
			// The final stat's hp is stored as the max HP, while m_curHP becomes the hero's
			// current HP below.
			pTemp.m_finalStat.m_maxhp = statInfo.m_finalStat.m_hp;

			NetworkManager.instance.pSelectedHeroInfo.pHP = statInfo.m_curHP;

			// The player UI is refreshed after both the stats and the HP are written.
			NetworkManager.instance.OnPlayerUI();
			return true;
		}

		bool SkillInfoNotify(HostID remote, RmiContext rmiContext, CChunkSkill skillInfo)
		{
			// The owned-skill set is reset first, so the message replaces it rather than adding to
			// it; an empty list leaves no skills.
			NetworkManager.instance.pSkillInfo.InitHasSkill();
			foreach (CSkill stInfo in skillInfo.m_skillList)
			{
				NetworkManager.instance.pSkillInfo.SetSkill(stInfo.m_skillCode);
			}

			NetworkManager.instance.OnUpgradeSkillSuccessUpdate();

			// SkillSet is initialised after the skill info is rebuilt, then the special skill
			// button is filled from GetSpecial.
			BaseSingleton<Zenvavan.Game.Actor.Player.Manager.SkillSet>.instance.Init();
			UIActionButtonFunction.setSkill(SHORTCUT_POS.E_SKILL_SPECIAL, NetworkManager.instance.pSkillInfo.GetSpecial());
			NetworkManager.instance.pSkillInfo.DelClearCallBack();
			return true;
		}

		bool AcquireExpNotify(HostID remote, RmiContext rmiContext, int curExp)
		{
			// The current exp goes to NetworkManager, and its result is this handler's.
			return NetworkManager.instance.OnExpUpdate(curExp);
		}

		bool LevelUpNotify(HostID remote, RmiContext rmiContext, int curLevel, byte remainSP)
		{
			// Level and remaining SP go to NetworkManager together.
			return NetworkManager.instance.OnLevelupUpdate(curLevel, remainSP);
		}

		bool SkillAcquireNotify(HostID remote, RmiContext rmiContext, CSkill skillInfo, int iResultSP, ReturnType eReturn)
		{
			// A failed acquire changes nothing, not even the SP.
			if (ReturnType.eSuccess != eReturn)
			{
				return true;
			}

			// The new-skill alim shows only for skills whose flyweight is not special.
			if (NetworkManager.instance.pSkillInfo.GetFlyweight(skillInfo.m_skillCode).m_bSpecial == false)
			{
				PopupMessage.alimMessage(ALIM_CODE.ALIM_NEW_SKILL);
			}
			// SP comes from the message, not computed locally, and is stored before the skill is
			// marked.
			NetworkManager.instance.pSelectedHeroInfo.pSP = iResultSP;
			NetworkManager.instance.pSkillInfo.SetSkill(skillInfo.m_skillCode);
			NetworkManager.instance.OnLearnSkillSuccessUpdate();
			return true;
		}

		bool SkillEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn)
		{
			if (ReturnType.eSuccess != eReturn)
			{
				return true;
			}

			// On failure neither the skill nor the equip UI changes.
			NetworkManager.instance.pSkillInfo.SetSkill(skillIndex);
			NetworkManager.instance.OnSkillEquipUpdate();
			return true;
		}

		bool SkillUnEquipAck(HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn)
		{
			if (ReturnType.eFail == eReturn)
			{
				return true;
			}

			NetworkManager.instance.pSkillInfo.SetSkill(skillIndex);
			return true;
		}

		bool SkillLevelUpAck(HostID remote, RmiContext rmiContext, int skillIndex, int iResultSP, ReturnType eReturn)
		{
			if (eReturn != ReturnType.eSuccess)
			{
				Debug.Log("SkillLevelUpFail_Lobby");
				return true;
			}

			// The level-up goes by the next-level index of the skill's flyweight: a skill whose
			// m_nNextLevel is 1102 is raised through LevelUpSkill(1102) and
			// SkillSet.OnLevelUp(1102).
			int nNextLevel = NetworkManager.instance.pSkillInfo.GetFlyweight(skillIndex).m_nNextLevel;
			NetworkManager.instance.pSkillInfo.LevelUpSkill(nNextLevel);

			BaseSingleton<Zenvavan.Game.Actor.Player.Manager.SkillSet>.instance.OnLevelUp(nNextLevel);
			// SP comes from the Ack and is written before the UI update.
			NetworkManager.instance.pSelectedHeroInfo.pSP = iResultSP;
			NetworkManager.instance.OnUpgradeSkillSuccessUpdate();
			return true;
		}

		bool SkillPointNotify(HostID remote, RmiContext rmiContext, int remainSP)
		{
			// Only the SP value changes; no UI refresh happens here.
			NetworkManager.instance.pSelectedHeroInfo.pSP = remainSP;
			return true;
		}

		bool ChangeJobAck(HostID remote, RmiContext rmiContext, int avatar, int weapon)
		{
			// Avatar and weapon codes go to NetworkManager together, and its result is this
			// handler's.
			return NetworkManager.instance.OnChangeJobAck(avatar, weapon);
		}

		bool ChangeAvatarNotify(HostID remote, RmiContext rmiContext, int avatar)
		{
			return NetworkManager.instance.OnChangeAvatar(avatar);
		}

		bool ChangeWeaponNotify(HostID remote, RmiContext rmiContext, int weapon)
		{
			return NetworkManager.instance.OnChangeWeapon(weapon);
		}

		bool StaminaNotifyDelegate(HostID remote, RmiContext rmiContext, int curStamina, int remainTime)
		{
			// Stamina and remaining time go only to the listeners; nothing is stored here.
			InvokeListenerCallBack(remote, rmiContext, curStamina, remainTime);
			return true;
		}

		bool AttendanceContinueDayDelegate(HostID remote, RmiContext rmiContext, byte continueDay)
		{
			InvokeListenerCallBack(remote, rmiContext, continueDay);
			return true;
		}

		#endregion

		#region LobbyS2C : 인벤토리, 아이템, 재화

		bool InventorySlotNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkInvenSlotCountInfo invenSlotInfo)
		{
			// Inventory messages are forwarded unchanged; the item state lives with the listeners.
			InvokeListenerCallBack(remote, rmiContext, invenSlotInfo);
			return true;
		}

		bool InventoryItemInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkItem itemInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, itemInfo);
			return true;
		}

		bool ItemInsertNotify(HostID remote, RmiContext rmiContext, CItem itemInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, itemInfo);
			return true;
		}

		bool ItemUpdateNotify(HostID remote, RmiContext rmiContext, CItem itemInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, itemInfo);
			return true;
		}

		/// <summary>
		/// ItemRemoveNotify; the listeners know it as ItemRemoveAck, as from the battle client.
		/// </summary>
		bool ItemRemoveAck(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{
			InvokeListenerCallBack(remote, rmiContext, tab, slot);
			return true;
		}

		bool ItemMoveAck(HostID remote, RmiContext rmiContext, CItem srcItem, CItem desItem)
		{
			// Both items are forwarded together, source first.
			InvokeListenerCallBack(remote, rmiContext, srcItem, desItem);
			return true;
		}

		bool GameMoneyAck(HostID remote, RmiContext rmiContext, int money)
		{
			// The amount goes to NetworkManager only; no listener is called.
			return NetworkManager.instance.OnMoneyUpdate(money);
		}

		bool DiamondNotifyAckDelegate(HostID remote, RmiContext rmiContext, int diamond)
		{
			// NetworkManager's cash is updated first, so it already holds the new amount when the
			// listeners run.
			NetworkManager.instance.OnCashUpdate(diamond);
			InvokeListenerCallBack(remote, rmiContext, diamond);
			return true;
		}

		bool ItemRepairCostAck(HostID remote, RmiContext rmiContext, int repairCost)
		{
			// The repair cost goes to NetworkManager only, and its result is this handler's.
			return NetworkManager.instance.OnItemRepairCostAck(repairCost);
		}

		bool ItemRepairAck(HostID remote, RmiContext rmiContext, List<CItem> itemInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, itemInfo);
			return true;
		}

		bool InventorySlotBuyAckDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slotCount)
		{
			InvokeListenerCallBack(remote, rmiContext, tab, slotCount);
			return true;
		}

		#endregion

		#region LobbyS2C : 장비 인챈트, 제작, 분해

		bool ItemEnchantCostAckDelegate(HostID remote, RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost)
		{
			// The seven counts and costs are forwarded in the order the message gives them.
			InvokeListenerCallBack(remote, rmiContext, stoneType, haveStoneCount, needStoneCount, insuranceCost, normalProbablityCost, highProbablityCost, randomEnchantCost);
			return true;
		}

		bool ItemEnchantAckDelegate(HostID remote, RmiContext rmiContext, byte result)
		{
			// The result byte is forwarded as is.
			InvokeListenerCallBack(remote, rmiContext, result);
			return true;
		}

		bool ItemEnchantRestoreCostAckDelegate(HostID remote, RmiContext rmiContext, int restoreCost)
		{
			InvokeListenerCallBack(remote, rmiContext, restoreCost);
			return true;
		}

		bool ItemEnchantRestoreAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ItemEnchantCompleteAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ProductionImmediatelyInfoAckDelegate(HostID remote, RmiContext rmiContext, int diamondCount)
		{
			InvokeListenerCallBack(remote, rmiContext, diamondCount);
			return true;
		}

		bool ItemProductionAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ItemProductionCompleteAckDelegate(HostID remote, RmiContext rmiContext, CItem item)
		{
			InvokeListenerCallBack(remote, rmiContext, item);
			return true;
		}

		bool ItemProductLevelUpAckDelegate(HostID remote, RmiContext rmiContext, CItem item)
		{
			InvokeListenerCallBack(remote, rmiContext, item);
			return true;
		}

		bool RareItemProductionAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool DecompositionAckDelegate(HostID remote, RmiContext rmiContext, CChunkCompleteInfo info)
		{
			// The completion info is forwarded unchanged.
			InvokeListenerCallBack(remote, rmiContext, info);
			return true;
		}

		#endregion

		#region LobbyS2C : 친구

		bool FriendInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkFriend friendList)
		{
			InvokeListenerCallBack(remote, rmiContext, friendList);
			return true;
		}

		bool FriendUserSearchInfoAckDelegate(HostID remote, RmiContext rmiContext, string targetName, bool connected, byte targetJob, byte targetLevel, CChunkItem itemInfo, CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode)
		{
			// The sixteen values are forwarded in the message's order.
			InvokeListenerCallBack(remote, rmiContext, targetName, connected, targetJob, targetLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape, lobbyServerAddr, townIndex, lobbyChannel, premiumCode);
			return true;
		}

		bool FriendAddReqDelegate(HostID remote, RmiContext rmiContext, CFRIEND senderInfo)
		{
			// The Delegate suffix keeps this incoming request apart from the public FriendAddReq
			// sender method; the user answers through FriendAddAck.
			InvokeListenerCallBack(remote, rmiContext, senderInfo);
			return true;
		}

		bool FriendAddAckDelegate(HostID remote, RmiContext rmiContext, bool decide, CFRIEND senderInfo)
		{
			// The suffix keeps this server answer apart from the public FriendAddAck sender
			// method; it carries the decision flag and the friend's info.
			InvokeListenerCallBack(remote, rmiContext, decide, senderInfo);
			return true;
		}

		bool FriendDelAckDelegate(HostID remote, RmiContext rmiContext, string delName)
		{
			InvokeListenerCallBack(remote, rmiContext, delName);
			return true;
		}

		bool FriendInfoUpdateNotifyDelegate(HostID remote, RmiContext rmiContext, CFRIEND userInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, userInfo);
			return true;
		}

		bool FriendRecommendCountAckDelegate(HostID remote, RmiContext rmiContext, int recommendCount)
		{
			InvokeListenerCallBack(remote, rmiContext, recommendCount);
			return true;
		}

		#endregion

		#region LobbyS2C : 다른 캐릭터 시야

		bool OtherCharMoveNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime)
		{
			// Current and previous position and direction, action and server time are all passed
			// on; nothing is kept here.
			InvokeListenerCallBack(remote, rmiContext, kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime);
			return true;
		}

		bool OtherCharActionChangeNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime)
		{
			InvokeListenerCallBack(remote, rmiContext, kCharGuid, iActionID, vCurPos, fCurDir, tServerTime);
			return true;
		}

		bool OtherCharEnterVisualRangeNotify(HostID remote, RmiContext rmiContext, COtherCharacterInfo kCharInfo, Vector3 vCurPos, float fCurDir, int iActionID)
		{
			// The entering character's info comes with its position, direction and action.
			InvokeListenerCallBack(remote, rmiContext, kCharInfo, vCurPos, fCurDir, iActionID);
			return true;
		}

		bool OtherCharLeaveVisualRangeNotify(HostID remote, RmiContext rmiContext, ushort kCharGuid)
		{
			InvokeListenerCallBack(remote, rmiContext, kCharGuid);
			return true;
		}

		bool OtherCharVisualChangeNotifyDelegate(HostID remote, RmiContext rmiContext, ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int premiumCode)
		{
			// Job, avatar, weapon, level and premium code are forwarded as received.
			InvokeListenerCallBack(remote, rmiContext, KCharGuid, job, iAvatarID, iWeaponID, iLevel, premiumCode);
			return true;
		}

		#endregion

		#region LobbyS2C : 메일

		bool MailArriveNotifyDelegate(HostID remote, RmiContext rmiContext, string sender, Guid uuid)
		{
			// Only the sender and mail Guid arrive; the listeners can open the mail by that Guid.
			InvokeListenerCallBack(remote, rmiContext, sender, uuid);
			return true;
		}

		bool MailOpenAckDelegate(HostID remote, RmiContext rmiContext, List<CMailHeader> mailHeaders)
		{
			InvokeListenerCallBack(remote, rmiContext, mailHeaders);
			return true;
		}

		bool MailDetachAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
		{
			InvokeListenerCallBack(remote, rmiContext, mail);
			return true;
		}

		bool MailDetachMoneyAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
		{
			InvokeListenerCallBack(remote, rmiContext, mail);
			return true;
		}

		bool MailDetachItemAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
		{
			InvokeListenerCallBack(remote, rmiContext, mail);
			return true;
		}

		bool MailDelAckDelegate(HostID remote, RmiContext rmiContext, Guid uuid)
		{
			InvokeListenerCallBack(remote, rmiContext, uuid);
			return true;
		}

		bool MailDelAllAckDelegate(HostID remote, RmiContext rmiContext, List<Guid> uuid)
		{
			// The list holds the Guids of every deleted mail.
			InvokeListenerCallBack(remote, rmiContext, uuid);
			return true;
		}

		bool MailSendAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool MailReadAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
		{
			InvokeListenerCallBack(remote, rmiContext, mail);
			return true;
		}

		bool MailGachaNotifyDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
		{
			InvokeListenerCallBack(remote, rmiContext, recvType, item);
			return true;
		}

		bool MailDetachNotifyDelegate(HostID remote, RmiContext rmiContext, int errorCode)
		{
			// The error code goes to the listeners only, with no popup here.
			InvokeListenerCallBack(remote, rmiContext, errorCode);
			return true;
		}

		#endregion

		#region LobbyS2C : 상점, 아바타, 프리미엄, 충전, 인앱

		bool PremiumNotifyDelegate(HostID remote, RmiContext rmiContext, int premium)
		{
			// The premium code is stored in NetworkManager before the listeners run.
			NetworkManager.instance.OnShopHavePremiume(premium);
			InvokeListenerCallBack(remote, rmiContext, premium);
			return true;
		}

		/// <summary>
		/// NetworkManager takes the list first; the listeners get it from AvatarListNotifyDelegate,
		/// which alone is replayed when the call was queued (a replay of OnShopHaveAvatars would
		/// clear the list it already holds).
		/// </summary>
		bool AvatarListNotify(HostID remote, RmiContext rmiContext, List<int> avatars)
		{
			NetworkManager.instance.OnShopHaveAvatars(avatars);
			return AvatarListNotifyDelegate(remote, rmiContext, avatars);
		}

		bool AvatarListNotifyDelegate(HostID remote, RmiContext rmiContext, List<int> avatars)
		{
			InvokeListenerCallBack(remote, rmiContext, avatars);
			return true;
		}

		bool AvatarMountAckDelegate(HostID remote, RmiContext rmiContext, int code)
		{
			InvokeListenerCallBack(remote, rmiContext, code);
			return true;
		}

		bool AvatarUnmountAckDelegate(HostID remote, RmiContext rmiContext, int code)
		{
			InvokeListenerCallBack(remote, rmiContext, code);
			return true;
		}

		bool ShopGoodsListAck(HostID remote, RmiContext rmiContext, List<CGoods> goods)
		{
			// Goods lists go only to NetworkManager; no listener is called.
			return NetworkManager.instance.OnShopItemInfoUpdate(goods);
		}

		bool ShopNpcGoodsListAck(HostID remote, RmiContext rmiContext, List<CGoods> goods)
		{
			return NetworkManager.instance.OnShopNpcItemInfoUpdate(goods);
		}

		bool ShopBuyItemAckDelegate(HostID remote, RmiContext rmiContext, byte recvType)
		{
			InvokeListenerCallBack(remote, rmiContext, recvType);
			return true;
		}

		bool ShopBuyAvatarAckDelegate(HostID remote, RmiContext rmiContext, int code)
		{
			InvokeListenerCallBack(remote, rmiContext, code);
			return true;
		}

		/// <summary>
		/// The listeners take the premium code only, so the hero info (the membership's code and
		/// end) goes to PremiumInfo here and ShopBuyPremiumAckDelegate forwards (and is replayed
		/// when queued) with the code.
		/// </summary>
		bool ShopBuyPremiumAck(HostID remote, RmiContext rmiContext, int code, CHeroInfo charInfo)
		{
			PremiumInfo.instance.onUpdate(charInfo);
			return ShopBuyPremiumAckDelegate(remote, rmiContext, code);
		}

		bool ShopBuyPremiumAckDelegate(HostID remote, RmiContext rmiContext, int code)
		{
			InvokeListenerCallBack(remote, rmiContext, code);
			return true;
		}

		bool RandomChestOpenAck(HostID remote, RmiContext rmiContext, List<CChestItem> items)
		{
			// Chest contents go only to NetworkManager, and its result is this handler's.
			return NetworkManager.instance.OnRandomChestItems(items);
		}

		bool RandomChestExtractAckDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
		{
			// The extracted item is given to NetworkManager first, then recvType and the item to
			// the listeners.
			NetworkManager.instance.OnRandomChestItemExtract(item);
			InvokeListenerCallBack(remote, rmiContext, recvType, item);
			return true;
		}

		bool RandomChestCloseAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PremiumDaliyItemRecvAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PremiumDaliyItemCountAckDelegate(HostID remote, RmiContext rmiContext, int day)
		{
			InvokeListenerCallBack(remote, rmiContext, day);
			return true;
		}

		bool ChargeGoldAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ChargeStaminaAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ChargeCoinAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ChargePotionAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool ExpireNotifyDelegate(HostID remote, RmiContext rmiContext, byte type, int shopIndex, Guid securityKey)
		{
			// Type, shop index and securityKey are forwarded together.
			InvokeListenerCallBack(remote, rmiContext, type, shopIndex, securityKey);
			return true;
		}

		bool InAppPurchaseAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int shopIndex)
		{
			// buySeq and shop index are forwarded as received.
			InvokeListenerCallBack(remote, rmiContext, buySeq, shopIndex);
			return true;
		}

		bool InAppPurchaseResultAckDelegate(HostID remote, RmiContext rmiContext, long buySeq, int diamond)
		{
			InvokeListenerCallBack(remote, rmiContext, buySeq, diamond);
			return true;
		}

		bool InAppInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CInAppPurchaseBonus info)
		{
			// The bonus info is forwarded unchanged.
			InvokeListenerCallBack(remote, rmiContext, info);
			return true;
		}

		bool MarketReviewNotifyDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool UseCouponAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		#endregion

		#region LobbyS2C : 부스터

		bool BoostSlotCountNotifyDelegate(HostID remote, RmiContext rmiContext, byte slotCount)
		{
			// Boost messages are forwarded unchanged; the slot state lives with the listeners.
			InvokeListenerCallBack(remote, rmiContext, slotCount);
			return true;
		}

		bool BoostSlotInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkBoostInfo boostInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, boostInfo);
			return true;
		}

		bool BoostUseAckDelegate(HostID remote, RmiContext rmiContext, CBoostInfo boostInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, boostInfo);
			return true;
		}

		#endregion

		#region LobbyS2C : 공지사항, 샤우팅, 이벤트

		bool NoticeAckDelegate(HostID remote, RmiContext rmiContext, CChunkNotice notice)
		{
			// The notice chunk is forwarded as received.
			InvokeListenerCallBack(remote, rmiContext, notice);
			return true;
		}

		bool NoticeShoutNotifyDelegate(HostID remote, RmiContext rmiContext, CNoticeShout noticeShout)
		{
			InvokeListenerCallBack(remote, rmiContext, noticeShout);
			return true;
		}

		bool NoticeShoutListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList)
		{
			InvokeListenerCallBack(remote, rmiContext, noticeShoutList);
			return true;
		}

		bool GameEventStartNotifyDelegate(HostID remote, RmiContext rmiContext, List<CEventBonus> eventInfo)
		{
			// A started event sends full bonus entries, while an ended one sends only the indices
			// to remove.
			InvokeListenerCallBack(remote, rmiContext, eventInfo);
			return true;
		}

		bool GameEventEndNotifyDelegate(HostID remote, RmiContext rmiContext, List<int> removeIndexList)
		{
			InvokeListenerCallBack(remote, rmiContext, removeIndexList);
			return true;
		}

		#endregion

		#region LobbyS2C : 파티

		bool PartyInfoNotifyDelegate(HostID remote, RmiContext rmiContext, byte isMember, CPartyInfo party)
		{
			// The isMember byte travels with the party info.
			InvokeListenerCallBack(remote, rmiContext, isMember, party);
			return true;
		}

		bool PartyInviteAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyInviteNotifyDelegate(HostID remote, RmiContext rmiContext, string sender)
		{
			InvokeListenerCallBack(remote, rmiContext, sender);
			return true;
		}

		bool PartyInviteDecideAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyAddNotifyDelegate(HostID remote, RmiContext rmiContext, CPartyMember joiner)
		{
			InvokeListenerCallBack(remote, rmiContext, joiner);
			return true;
		}

		bool PartyLeaveAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyDelNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
		{
			InvokeListenerCallBack(remote, rmiContext, target);
			return true;
		}

		bool PartyLeaderChangeNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
		{
			InvokeListenerCallBack(remote, rmiContext, target);
			return true;
		}

		bool PartyDestroyNotifyDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyStartPopupAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyStartPopupNotifyDelegate(HostID remote, RmiContext rmiContext, byte leader, StageInfo kStageInfo)
		{
			// The leader byte and StageInfo go to the listeners; unlike CreateStageAck nothing
			// connects a battle server here.
			InvokeListenerCallBack(remote, rmiContext, leader, kStageInfo);
			return true;
		}

		bool PartyStartAcceptAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyUpdateNotifyDelegate(HostID remote, RmiContext rmiContext, CPartyMember member)
		{
			InvokeListenerCallBack(remote, rmiContext, member);
			return true;
		}

		bool PartyStaminaLackNotifyDelegate(HostID remote, RmiContext rmiContext, List<string> members)
		{
			// Member names are forwarded as the list received.
			InvokeListenerCallBack(remote, rmiContext, members);
			return true;
		}

		#endregion

		#region LobbyS2C : 파티 자동 매칭

		bool PartyAutoMatchAvailableStageAck(HostID remote, RmiContext rmiContext, PartyStageList kStageList)
		{
			// The stage list is forwarded unchanged.
			InvokeListenerCallBack(remote, rmiContext, kStageList);
			return true;
		}

		bool PartyAutoMatchCreatePartyAck(HostID remote, RmiContext rmiContext, Guid kPartyGuid)
		{
			InvokeListenerCallBack(remote, rmiContext, kPartyGuid);
			return true;
		}

		bool PartyAutoMatchPartyListAck(HostID remote, RmiContext rmiContext, AutoMatchRoomInfoList kRoomList)
		{
			InvokeListenerCallBack(remote, rmiContext, kRoomList);
			return true;
		}

		bool PartyAutoMatchJoinPartyAck(HostID remote, RmiContext rmiContext, Guid kPartyGuid)
		{
			InvokeListenerCallBack(remote, rmiContext, kPartyGuid);
			return true;
		}

		bool PartyAutoMatchMemberJoinNotify(HostID remote, RmiContext rmiContext, string strMemberName)
		{
			InvokeListenerCallBack(remote, rmiContext, strMemberName);
			return true;
		}

		bool PartyAutoMatchLeavePartyAck(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyAutoMatchMemberLeaveNotify(HostID remote, RmiContext rmiContext, string strMemberName)
		{
			InvokeListenerCallBack(remote, rmiContext, strMemberName);
			return true;
		}

		bool PartyAutoMatchLeaderChangeNotify(HostID remote, RmiContext rmiContext, string strLeaderName)
		{
			InvokeListenerCallBack(remote, rmiContext, strLeaderName);
			return true;
		}

		bool PartyAutoMatchStartStagePopUpNotify(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyAutoMatchRoomFullNotify(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PartyAutoMatchMemberUpdateNotify(HostID remote, RmiContext rmiContext, AutoMatchRoomInfo kRoomInfo)
		{
			InvokeListenerCallBack(remote, rmiContext, kRoomInfo);
			return true;
		}

		bool PartyAutoMatchDetroyPartyNotify(HostID remote, RmiContext rmiContext, Guid kGuid)
		{
			// The destroyed party's Guid is forwarded.
			InvokeListenerCallBack(remote, rmiContext, kGuid);
			return true;
		}

		#endregion

		#region LobbyS2C : PvP

		bool PvpRankingMyInfoAckDelegate(HostID remote, RmiContext rmiContext, CMyRankInfo info)
		{
			InvokeListenerCallBack(remote, rmiContext, info);
			return true;
		}

		bool PvpRankingInfoNotifyDelegate(HostID remote, RmiContext rmiContext, byte type, byte listType, List<CRankerInfo> rankerInfos)
		{
			// Type and list type travel with the rows.
			InvokeListenerCallBack(remote, rmiContext, type, listType, rankerInfos);
			return true;
		}

		bool PvpRankingInfoDetailAckDelegate(HostID remote, RmiContext rmiContext, CRankerDetail rankerDetail)
		{
			InvokeListenerCallBack(remote, rmiContext, rankerDetail);
			return true;
		}

		bool PvpMatchInviteAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PvpMatchInviteNotifyDelegate(HostID remote, RmiContext rmiContext, string sender, byte senderJob, byte senderLevel, CChunkItem itemInfo, CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape)
		{
			// The sender's look and stats are forwarded in message order.
			InvokeListenerCallBack(remote, rmiContext, sender, senderJob, senderLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape);
			return true;
		}

		bool PvpMatchInviteDecideAckDelegate(HostID remote, RmiContext rmiContext)
		{
			InvokeListenerCallBack(remote, rmiContext);
			return true;
		}

		bool PvpMatchInviteDecideNotifyDelegate(HostID remote, RmiContext rmiContext, string target, byte decide)
		{
			// The target and decide byte are forwarded as received.
			InvokeListenerCallBack(remote, rmiContext, target, decide);
			return true;
		}

		bool PvpTicketNotifyDelegate(HostID remote, RmiContext rmiContext, int curTicket, int remainTime)
		{
			// Ticket count and remaining time go only to the listeners.
			InvokeListenerCallBack(remote, rmiContext, curTicket, remainTime);
			return true;
		}

		/// <summary>
		/// PVPInfo keeps the PvP stage and connects the PvP server; the PvP client drops this
		/// connection once it has joined.
		/// </summary>
		bool CreatePvPAck(HostID remote, RmiContext rmiContext, ReturnType eRet, StageInfo kStageInfo)
		{
			// eRet is not checked here, so success and failure both reach the listeners with the
			// StageInfo.
			InvokeListenerCallBack(remote, rmiContext, eRet, kStageInfo);
			return true;
		}

		#endregion
	}
}
