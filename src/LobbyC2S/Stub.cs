namespace LobbyC2S
{
    using Nettention.Proud;
    using System;

internal partial class Stub : RmiStub
{
	#region Fields

	/// <summary>
	/// Each constant holds the message name as a string. A const is copied into every place that
	/// reads it when that code is compiled, so code built separately keeps the old text until it is
	/// rebuilt.
	/// </summary>
	private const string RmiName_RequestNextLogon =				"RequestNextLogon";			//	로그온 요청
	/// <summary>
	/// This holds the same string as RmiName_RequestNextLogon, so both names refer to the same
	/// logon message. Anything keyed by this text cannot tell the two apart.
	/// </summary>
	private const string RmiName_First =						"RequestNextLogon";			//	최초 요청
	private const string RmiName_Chat =							"Chat";						//	채팅.
	private const string RmiName_Tutorial =						"Tutorial";					//	튜토리얼
	
	/// <summary>
	/// The names are grouped by feature, such as game start, town, stage, skills and items. The
	/// grouping is for reading only; nothing here depends on the order of the constants.
	/// </summary>
	private const string RmiName_StartGameReq =					"StartGameReq";				//	게임 시작
	private const string RmiName_PortalInfoReq =				"PortalInfoReq";			//	포탈 정보
	private const string RmiName_TownInfoReq =					"TownInfoReq";				//	마을(필드) 정보
	private const string RmiName_TownMigrationReq =				"TownMigrationReq";			//	마을(필드) 이주
	private const string RmiName_CreateStageReq =				"CreateStageReq";			//	스테이지(던전) 생성
	
	private const string RmiName_SkillAcquireReq =				"SkillAcquireReq";			//	스킬 획득
	private const string RmiName_SkillEquipReq =				"SkillEquipReq";			//	스킬 장착
	private const string RmiName_SkillUnEquipReq =				"SkillUnEquipReq";			//	스킬 장착해제
	private const string RmiName_SkillLevelUpReq =				"SkillLevelUpReq";			//	스킬 레벨업

	private const string RmiName_ItemSellReq =					"ItemSellReq";				//	아이템 판매
	private const string RmiName_ItemMoveReq =					"ItemMoveReq";				//	아이템 창고-인벤 이동
	private const string RmiName_ItemSortReq =					"ItemSortReq";				//	아이템 정렬

	private const string RmiName_ItemUseReq =					"ItemUseReq";				//	아이템 사용
	
	private const string RmiName_ChangeJobReq =					"ChangeJobReq";				//	전직

	private const string RmiName_GameMoneyReq =					"GameMoneyReq";				//	캐릭터 소지 게임머니
	private const string RmiName_DiamondNotifyReq =				"DiamondNotifyReq";				//	소지 다이아몬드

	private const string RmiName_QuestAcceptReq =				"QuestAcceptReq";			//	퀘스트 수락
	private const string RmiName_QuestGiveUpReq =				"QuestGiveUpReq";			//	퀘스트 포기
	private const string RmiName_QuestCompleteReq =				"QuestCompleteReq";			//	퀘스트 완료

	/// <summary>
	/// The party auto-match requests cover listing stages, creating, listing, joining,
	/// quick-joining and leaving parties, and starting the stage. The Ack name below is the one
	/// entry in this group that is a response rather than a request.
	/// </summary>
	private const string RmiName_PartyAutoMatchAvailableStageReq =	"PartyAutoMatchAvailableStageReq";		//	파티 자동매칭 가능한 스테이지 정보 요청
	private const string RmiName_PartyAutoMatchCreatePartyReq =		"PartyAutoMatchCreatePartyReq";			//	자동매칭 파티 생성 요청
	private const string RmiName_PartyAutoMatchPartyListReq =		"PartyAutoMatchPartyListReq";			//	자동매칭 파티 리스트 정보
	private const string RmiName_PartyAutoMatchJoinPartyReq =		"PartyAutoMatchJoinPartyReq";			//	파티 참가 요청
	private const string RmiName_PartyAutoMatchQuickJoinReq =		"PartyAutoMatchQuickJoinReq";			//	본인의 레벨에 가장 근접한 파티에 조인 요청
	private const string RmiName_PartyAutoMatchLeavePartyReq =		"PartyAutoMatchLeavePartyReq";			//	파티 탈퇴 요청 
	private const string RmiName_PartyAutoMatchStartStageReq =		"PartyAutoMatchStartStageReq";			//	파티 자동매칭 - 게임 시작 요청
    /// <summary>
    /// This is one of only two Ack names in the table; the other is FriendAddAck. Like every other
    /// name, it gets its own handler slot below.
    /// </summary>
    private const string RmiName_PartyAutoMatchStartStageAck =      "PartyAutoMatchStartStageAck";
	
	private const string RmiName_CharacterMoveReq =				"CharacterMoveReq";			//	캐릭터 이동 [ *User-Datagram ]
	private const string RmiName_CharacterActionChangeReq =		"CharacterActionChangeReq";	//	캐릭터 에니메이션 변경 [ *User-Datagram ]

	/// <summary>
	/// The cost request and the action request are separate messages. This pairing repeats for
	/// enchant and enchant restore below, so the price can be asked for before the action is sent.
	/// </summary>
	private const string RmiName_ItemRepairCostReq =			"ItemRepairCostReq";		//	아이템 수리
	private const string RmiName_ItemRepairReq =				"ItemRepairReq";			//	아이템 수리
	
	private const string RmiName_FriendUserSearchInfoReq =		"FriendUserSearchInfoReq";	//	유저(지인) 명으로 유저정보 검색
	private const string RmiName_FriendAddReq =					"FriendAddReq";				//	지인 신청
	private const string RmiName_FriendAddAck =					"FriendAddAck";				//	지인 신청 응답
	private const string RmiName_FriendDelReq =					"FriendDelReq";				//	지인 제거
	
	private const string RmiName_ItemEnchantCostReq =			"ItemEnchantCostReq";		//	아이템 강화
	private const string RmiName_ItemEnchantReq =				"ItemEnchantReq";			//	아이템 강화
	private const string RmiName_ItemEnchantRestoreCostReq =		"ItemEnchantRestoreCostReq";	//	아이템 강화 초기화
	private const string RmiName_ItemEnchantRestoreReq =			"ItemEnchantRestoreReq";		//	아이템 강화 초기화
	private const string RmiName_ItemEnchantCompleteReq =		"ItemEnchantCompleteReq";		//	아이템 강화 완료
	
	/// <summary>
	/// The mail detach requests are split three ways: a general detach, a money detach and a
	/// plain-item detach. Each is its own message with its own handler slot.
	/// </summary>
	private const string RmiName_MailOpenReq =					"MailOpenReq";				//	우편함 열기 : 활성화된 우편 리스트 전달
	private const string RmiName_MailDetachReq =                "MailDetachReq";			//	우편에서 아이템 꺼내기	: 우편 번호를 확인해 다이아나 기타 아이템을 DB에서 꺼내준다.
	private const string RmiName_MailDetachMoneyReq =           "MailDetachMoneyReq";	    //	우편에서 현금 꺼내기	: 우편 번호를 확인해 다이아나 기타  캐쉬 아이템을 DB에서 꺼내준다.
	private const string RmiName_MailDetachItemReq =			"MailDetachItemReq";		//	우편에서 일반 아이템 꺼내기	 : 우편 번호를 확인해 일반 아이템을 DB에서 꺼내준다.
	private const string RmiName_MailDelReq =					"MailDelReq";				//	우편 삭제하기
	private const string RmiName_MailDelAllReq =				"MailDelAllReq";			//	선택한 우편 전체 삭제하기
	private const string RmiName_MailSendReq =					"MailSendReq";				//	우편 보내기
	private const string RmiName_MailReadReq =					"MailReadReq";				//	우편 읽은 목록

	private const string RmiName_DecompositionReq =				"DecompositionReq";			//	아이템 분해
	private const string RmiName_MakeSocketReq =				"MakeSocketReq";			//	소켓 생성
	private const string RmiName_TakeInGemReq =					"TakeInGemReq";				//	보석 부착
	private const string RmiName_TakeOutGemReq =				"TakeOutGemReq";			//	보석 제거
	private const string RmiName_DeleteGemReq =					"DeleteGemReq";				//	보석 파괴

	private const string RmiName_ItemProductionReq =			"ItemProductionReq";		//	아이템 제작 요청
	private const string RmiName_RareItemProductionReq =		"RareItemProductionReq";	//  희귀 아이템 제작
	private const string RmiName_ItemProductLevelUpReq =		"ItemProductLevelUpReq";	//	아이템 제작 숙련도 향상 요청
	/// <summary>
	/// This is the price query that goes with the immediate-completion request on the next line.
	/// </summary>
	private const string RmiName_ProductionImmediatelyInfoReq =	"ProductionImmediatelyInfoReq";	//	제작 동시 완료 가격 요청
	private const string RmiName_ProductionImmediatelyReq =		"ProductionImmediatelyReq";		//	제작 동시 완료 요청

	private const string RmiName_AvatarMountReq =				"AvatarMountReq";			//	아바타 장비장착 요청
	private const string RmiName_AvatarUnmountReq =				"AvatarUnmountReq";			//	아바타 장비해제 요청

	private const string RmiName_ShopGoodsListReq =				"ShopGoodsListReq";				//	제작 상점 제품목록 요청
	private const string RmiName_ShopNpcGoodsListReq =			"ShopNpcGoodsListReq";				//	제작 상점 NPC물품 목록 요청
	private const string RmiName_ShopBuyItemReq =				"ShopBuyItemReq";				//	제작 상점 제품 구매 요청
	private const string RmiName_ShopBuyAvatarReq =				"ShopBuyAvatarReq";				//	제작 상점 제품 구매 요청--아바타
	private const string RmiName_ShopBuyPremiumReq =			"ShopBuyPremiumReq";				//	프리미엄 서비스 구매
	
	private const string RmiName_RandomChestOpenReq =			"RandomChestOpenReq";			//	랜덤 상자 열기 요청
	private const string RmiName_RandomChestExtractReq =		"RandomChestExtractReq";		//	랜덤 상자 열어서 결과 받기 요청
	private const string RmiName_RandomChestCloseReq =			"RandomChestCloseReq";			//	랜덤 상자 닫기 요청

	private const string RmiName_PartyInviteReq =				"PartyInviteReq";				//	파티 초대 요청
	private const string RmiName_PartyInviteDecideReq =			"PartyInviteDecideReq";			//	파티 초대 응답
	private const string RmiName_PartyLeaveReq =				"PartyLeaveReq";				//	파티 탈퇴 요청
	
 	private const string RmiName_PartyStartPopupReq =			"PartyStartPopupReq";			//	파티장 요청으로 파티원들에게 시작 가능 여부 팝업 요청
 	private const string RmiName_PartyStartAcceptReq =			"PartyStartAcceptReq";			//	파티원의 시작 수락/취소

	/// <summary>
	/// "Daliy" is spelled this way in this name and in PremiumDaliyItemCountReq. The handler fields
	/// match that spelling, so renaming one part means renaming the constant, the field and the
	/// delegate type together.
	/// </summary>
	private const string RmiName_PremiumDaliyItemRecvReq =		"PremiumDaliyItemRecvReq";		//	프리미엄 사용자 일일 지급 아이템 받기

	private const string RmiName_ChargeDiaReq =					"ChargeDiaReq";					//	다이아몬드 충전 요청
	private const string RmiName_ChargeGoldReq =				"ChargeGoldReq";				//	구조대 기금>골드 충전 요청
	private const string RmiName_ChargeStaminaReq =				"ChargeStaminaReq";				//	정령의 샘물>스태미너 충전 요청
	private const string RmiName_ChargeCoinReq =				"ChargeCoinReq";				//	보물지도 Coin 충전 요청
	private const string RmiName_ChargePotionReq =				"ChargePotionReq";				//	포션 충전 요청

	/// <summary>
	/// ClientAliveSync and ClientPauseSync are sync messages rather than Req messages. They are
	/// listed beside RequestAlive, which is used only as a ping.
	/// </summary>
	private const string RmiName_ClientAliveSync =				"ClientAliveSync";				//	정상상태확인 상태 동기화 요청
	private const string RmiName_ClientPauseSync =				"ClientPauseSync";				//	정지 상태 동기화 요청
	private const string RmiName_SkillInitialize =				"SkillInitialize";

    private const string RmiName_InAppPurchaseReq              = "InAppPurchaseReq";            //인앱 구매를 위한 상품코드 
    private const string RmiName_InAppPurchaseResultReq        = "InAppPurchaseResultReq";      //인앱 구매 완료후 결과

    private const string RmiName_BoostSlotBuyReq               = "BoostSlotBuyReq";             //부스트 슬롯 구매

    private const string RmiName_NoticeReq                     = "NoticeReq";                   //공지확인

    private const string RmiName_LobbyListReq                  = "LobbyListReq";                //로비 선택을 위한 로비 리스트

    private const string RmiName_LobbyMigrationReq             = "LobbyMigrationReq";           //왼쪽메뉴 로비이동

    private const string RmiName_PremiumDaliyItemCountReq      = "PremiumDaliyItemCountReq";    //프리미엄 일일지급 구매갯수 요청
    
    /// <summary>
    /// The three repurchase names each pair with a purchase message above: ShopBuyItemReq,
    /// ShopBuyPremiumReq and ChargePotionReq.
    /// </summary>
    private const string RmiName_ShopBuyItemRepurchaseReq      = "ShopBuyItemRepurchaseReq";    // 재구매
    private const string RmiName_ShopBuyPremiumRepurchaseReq   = "ShopBuyPremiumRepurchaseReq"; // 재구매
    private const string RmiName_ChargePotionRepurchaseReq     = "ChargePotionRepurchaseReq";   // 재구매

    private const string RmiName_InventorySlotBuyReq           = "InventorySlotBuyReq";         // 슬롯확장
    
    private const string RmiName_MarketReviewRewardReq         = "MarketReviewRewardReq";       // 마켓리뷰보상요청

    private const string RmiName_FriendRecommendCountReq       = "FriendRecommendCountReq";     // 친구추천코드 보유횟수

    private const string RmiName_UseCouponReq                  = "UseCouponReq";                // 쿠폰 사용 요청

    private const string RmiName_TutorialRewardReq             = "TutorialRewardReq";           // 튜토리얼 레벨에대한 보상요청

    private const string RmiName_UseLanguageReq                = "UseLanguageReq";              // 언어 선택 요청

    private const string RmiName_RequestAlive                  = "RequestAlive";                // 살아있음을 확인합니다. ping 전용입니다.

    /// <summary>
    /// The register and unregister requests come as a pair. Registering asks for the party list to
    /// be sent repeatedly, and unregistering cancels that.
    /// </summary>
    private const string RmiName_PartyAutoMatchPartyListBroadcastRegistReq = "PartyAutoMatchPartyListBroadcastRegistReq";     // 파티목록 주기적 받기 요청
    private const string RmiName_PartyAutoMatchPartyListBroadcastUnregistReq= "PartyAutoMatchPartyListBroadcastUnregistReq";   // 파티목록 주기적 받기 취소요청
    
    private const string RmiName_CPIGiftReq                    = "CPIGiftReq";                  // CPI 광고 캠패인 선물받기 요청

    private const string RmiName_PvpRankingMyInfoReq           = "PvpRankingMyInfoReq";         // PVP 내 랭킹 정보 조회
    private const string RmiName_PvpRankingInfoReq             = "PvpRankingInfoReq";           // PVP 랭킹 정보 조회
    private const string RmiName_PvpRankingInfoDetailReq       = "PvpRankingInfoDetailReq";     // PVP 추가 랭킹 정보 조회
    private const string RmiName_PvpMatchInviteReq             = "PvpMatchInviteReq";           // PVP 배틀세션에 유저초대
    private const string RmiName_PvpMatchInviteDecideReq       = "PvpMatchInviteDecideReq";     // PVP 배틀 초대 수락/거절

    private const string RmiName_CreatePvPReq                   = "CreatePvPReq";           // PVP 배틀 방 생성

    private const string RmiName_PurchaseLogReq                 = "PurchaseLogReq";         // PURCHASE 로그

	#endregion
		
		#region Delegate.
		/// <summary>
		/// Each handler field is static, so there is one slot per request for the whole process,
		/// not one per Stub instance. Assigning a handler through any instance replaces it for all
		/// of them.
		/// </summary>
		private static RequestNextLogonDelegate requestNextLogonHandler;
		private static ChatDelegate chatHandler;
		private static TutorialDelegate tutorialHandler;
		private static StartGameReqDelegate startGameReqHandler;
		private static PortalInfoReqDelegate portalInfoReqHandler;
		private static TownInfoReqDelegate townInfoReqHandler;
		private static TownMigrationReqDelegate townMigrationReqHandler;
		private static CreateStageReqDelegate createStageReqHandler;
		private static SkillAcquireReqDelegate skillAcquireReqHandler;
		private static SkillEquipReqDelegate skillEquipReqHandler;
		private static SkillUnEquipReqDelegate skillUnEquipReqHandler;
		private static SkillLevelUpReqDelegate skillLevelUpReqHandler;
		private static ItemSellReqDelegate itemSellReqHandler;
		private static ItemMoveReqDelegate itemMoveReqHandler;
		private static ItemSortReqDelegate itemSortReqHandler;
		private static ItemUseReqDelegate itemUseReqHandler;
		private static ChangeJobReqDelegate changeJobReqHandler;
		private static GameMoneyReqDelegate gameMoneyReqHandler;
		private static DiamondNotifyReqDelegate diamondNotifyReqHandler;
		private static QuestAcceptReqDelegate questAcceptReqHandler;
		private static QuestGiveUpReqDelegate questGiveUpReqHandler;
		private static QuestCompleteReqDelegate questCompleteReqHandler;
		private static PartyAutoMatchAvailableStageReqDelegate partyAutoMatchAvailableStageReqHandler;
		private static PartyAutoMatchCreatePartyReqDelegate partyAutoMatchCreatePartyReqHandler;
		private static PartyAutoMatchPartyListReqDelegate partyAutoMatchPartyListReqHandler;
		private static PartyAutoMatchJoinPartyReqDelegate partyAutoMatchJoinPartyReqHandler;
		private static PartyAutoMatchQuickJoinReqDelegate partyAutoMatchQuickJoinReqHandler;
		private static PartyAutoMatchLeavePartyReqDelegate partyAutoMatchLeavePartyReqHandler;
		private static PartyAutoMatchStartStageReqDelegate partyAutoMatchStartStageReqHandler;
        /// <summary>
        /// This slot holds the handler for the auto-match start Ack named above. It sits next to
        /// the Req slot that goes with it.
        /// </summary>
        private static PartyAutoMatchStartStageAckDelegate partyAutoMatchStartStageAckHandler;
		private static CharacterMoveReqDelegate characterMoveReqHandler;
		private static CharacterActionChangeReqDelegate characterActionChangeReqHandler;
		private static ItemRepairCostReqDelegate itemRepairCostReqHandler;
		private static ItemRepairReqDelegate itemRepairReqHandler;
		private static FriendUserSearchInfoReqDelegate friendUserSearchInfoReqHandler;
		private static FriendAddReqDelegate friendAddReqHandler;
		private static FriendAddAckDelegate friendAddAckHandler;
		private static FriendDelReqDelegate friendDelReqHandler;
		private static ItemEnchantCostReqDelegate itemEnchantCostReqHandler;
		private static ItemEnchantReqDelegate itemEnchantReqHandler;
		private static ItemEnchantRestoreCostReqDelegate itemEnchantRestoreCostReqHandler;
		private static ItemEnchantRestoreReqDelegate itemEnchantRestoreReqHandler;
		private static ItemEnchantCompleteReqDelegate itemEnchantCompleteReqHandler;
		private static MailOpenReqDelegate mailOpenReqHandler;
		private static MailDetachReqDelegate mailDetachReqHandler;
		private static MailDetachMoneyReqDelegate mailDetachMoneyReqHandler;
		private static MailDetachItemReqDelegate mailDetachItemReqHandler;
		private static MailDelReqDelegate mailDelReqHandler;
		private static MailDelAllReqDelegate mailDelAllReqHandler;
		private static MailSendReqDelegate mailSendReqHandler;
		private static MailReadReqDelegate mailReadReqHandler;
		private static DecompositionReqDelegate decompositionReqHandler;
		private static MakeSocketReqDelegate makeSocketReqHandler;
		private static TakeInGemReqDelegate takeInGemReqHandler;
		private static TakeOutGemReqDelegate takeOutGemReqHandler;
		private static DeleteGemReqDelegate deleteGemReqHandler;
		private static ItemProductionReqDelegate itemProductionReqHandler;
		private static RareItemProductionReqDelegate rareItemProductionReqHandler;
		private static ItemProductLevelUpReqDelegate itemProductLevelUpReqHandler;
		private static ProductionImmediatelyInfoReqDelegate productionImmediatelyInfoReqHandler;
		private static ProductionImmediatelyReqDelegate productionImmediatelyReqHandler;
		private static AvatarMountReqDelegate avatarMountReqHandler;
		private static AvatarUnmountReqDelegate avatarUnmountReqHandler;
		private static ShopGoodsListReqDelegate shopGoodsListReqHandler;
		private static ShopNpcGoodsListReqDelegate shopNpcGoodsListReqHandler;
		private static ShopBuyItemReqDelegate shopBuyItemReqHandler;
		private static ShopBuyAvatarReqDelegate shopBuyAvatarReqHandler;
		private static ShopBuyPremiumReqDelegate shopBuyPremiumReqHandler;
		private static RandomChestOpenReqDelegate randomChestOpenReqHandler;
		private static RandomChestExtractReqDelegate randomChestExtractReqHandler;
		private static RandomChestCloseReqDelegate randomChestCloseReqHandler;
		private static PartyInviteReqDelegate partyInviteReqHandler;
		private static PartyInviteDecideReqDelegate partyInviteDecideReqHandler;
		private static PartyLeaveReqDelegate partyLeaveReqHandler;
		private static PartyStartPopupReqDelegate partyStartPopupReqHandler;
		private static PartyStartAcceptReqDelegate partyStartAcceptReqHandler;
		private static PremiumDaliyItemRecvReqDelegate premiumDaliyItemRecvReqHandler;
		private static ChargeDiaReqDelegate chargeDiaReqHandler;
		private static ChargeGoldReqDelegate chargeGoldReqHandler;
		private static ChargeStaminaReqDelegate chargeStaminaReqHandler;
		private static ChargeCoinReqDelegate chargeCoinReqHandler;
		private static ChargePotionReqDelegate chargePotionReqHandler;
		/// <summary>
		/// From here the fields are indented with spaces instead of tabs. The difference is only in
		/// layout; these fields are declared exactly like the ones above.
		/// </summary>
		private static ClientAliveSyncDelegate clientAliveSyncHandler;
        private static ClientPauseSyncDelegate clientPauseSyncHandler;
        private static SkillInitializeDelegate skillInitializeHandler;
        private static InAppPurchaseReqDelegate inAppPurchaseReqHandler;
        private static InAppPurchaseResultReqDelegate inAppPurchaseResultReqHandler;
        private static BoostSlotBuyReqDelegate boostSlotBuyReqHandler;
        private static NoticeReqDelegate noticeReqHandler;
        private static LobbyListReqDelegate lobbyListReqHandler;
        private static LobbyMigrationReqDelegate lobbyMigrationReqHandler;
        private static PremiumDaliyItemCountReqDelegate premiumDaliyItemCountReqHandler;
        private static ShopBuyItemRepurchaseReqDelegate shopBuyItemRepurchaseReqHandler;
        private static ShopBuyPremiumRepurchaseReqDelegate shopBuyPremiumRepurchaseReqHandler;
        private static ChargePotionRepurchaseReqDelegate chargePotionRepurchaseReqHandler;
        private static InventorySlotBuyReqDelegate inventorySlotBuyReqHandler;
        private static MarketReviewRewardReqDelegate marketReviewRewardReqHandler;
        private static FriendRecommendCountReqDelegate friendRecommendCountReqHandler;
        private static UseCouponReqDelegate useCouponReqHandler;
        private static TutorialRewardReqDelegate tutorialRewardReqHandler;
        private static UseLanguageReqDelegate useLanguageReqHandler;
        private static RequestAliveDelegate requestAliveHandler;
        private static PartyAutoMatchPartyListBroadcastRegistReqDelegate partyAutoMatchPartyListBroadcastRegistReqHandler;
        private static PartyAutoMatchPartyListBroadcastUnregistReqDelegate partyAutoMatchPartyListBroadcastUnregistReqHandler;
        /// <summary>
        /// The field name uses a lowercase "cpi" prefix, while the constant and the delegate type
        /// use "CPI".
        /// </summary>
        private static CPIGiftReqDelegate cpiGiftReqHandler;
        private static PvpRankingMyInfoReqDelegate pvpRankingMyInfoReqHandler;
        private static PvpRankingInfoReqDelegate pvpRankingInfoReqHandler;
        private static PvpRankingInfoDetailReqDelegate pvpRankingInfoDetailReqHandler;
        private static PvpMatchInviteReqDelegate pvpMatchInviteReqHandler;
        private static PvpMatchInviteDecideReqDelegate pvpMatchInviteDecideReqHandler;
        /// <summary>
        /// The field is named createPvPReqHandler, with the same mixed case as the CreatePvPReq
        /// constant. The other PvP fields use "pvp" in lowercase.
        /// </summary>
        private static CreatePvPReqDelegate createPvPReqHandler;
        private static PurchaseLogReqDelegate purchaseLogReqHandler;
		#endregion

}//	class Stub
}//	namespace LobbyC2S
