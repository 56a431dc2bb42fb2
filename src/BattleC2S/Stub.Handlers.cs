using Nettention.Proud;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Monster;
using Zenvavan.Common.Item;


namespace BattleC2S {
    internal partial class Stub : RmiStub {

		// 다음 스테이지 초기화 요청(to All Server)
		public RequestNextLogonDelegate RequestNextLogon = (remote, rmiContext, kStageGuid, credential) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 게임중 채팅 요청
		public ChatDelegate Chat = (remote, rmiContext, message) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 튜토리얼 생성 스크립트
		public TutorialDelegate Tutorial = (remote, rmiContext, data) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스테이지 시작.
		public StartGameReqDelegate StartGameReq = (remote, rmiContext, kStageGuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 게이트 열기 요청
		public OpenGateReqDelegate OpenGateReq = (remote, rmiContext, iEventID) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 이동 및 회전 알림
		public MonsterMoveNotifyDelegate MonsterMoveNotify = (remote, rmiContext, kMonsterGuid, vDestPos, vDir, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 어그로 타겟 찾기 (몬스터 어그로 설정 변경)
		public MonsterTargetSelectReqDelegate MonsterTargetSelectReq = (remote, rmiContext, kMonsterGuid, iAggroType) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 몬스터 공격 요청
		public MonsterAttackReqDelegate MonsterAttackReq = (remote, rmiContext, kMonsterGuid, iSkillID, iActionID, iHitID, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 몬스터가 갱신해줄 사항이 있다.
		public MonsterChunkMoveNotifyDelegate MonsterChunkMoveNotify = (remote, rmiContext, kMoveInfo, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 공격 요청
		public CharacterAttackReqDelegate CharacterAttackReq = (remote, rmiContext, kTargetGuid, iSkillID, iActionID, iHitID, btAdditionalDamage, vPos, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 이동
		public CharacterMoveReqDelegate CharacterMoveReq = (remote, rmiContext, vCurPos, fCurDir, iActionID, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 동작 변경 요청
		public CharacterActionChangeReqDelegate CharacterActionChangeReq = (remote, rmiContext, iActionID, vCurPos, fCurDir, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 아이템 정보 요청
		public DropItemInfoReqDelegate DropItemInfoReq = (remote, rmiContext, serial) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 아이템 획득 요청
		public DropItemPickUpReqDelegate DropItemPickUpReq = (remote, rmiContext, serial) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 습득 
		public SkillAcquireReqDelegate SkillAcquireReq = (remote, rmiContext, skillIndex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 장착 
		public SkillEquipReqDelegate SkillEquipReq = (remote, rmiContext, skillIndex, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 해제
		public SkillUnEquipReqDelegate SkillUnEquipReq = (remote, rmiContext, skillIndex, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 레벨업 
		public SkillLevelUpReqDelegate SkillLevelUpReq = (remote, rmiContext, skillIndex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 캐스팅 요청
		public SpecialSkillCastReqDelegate SpecialSkillCastReq = (remote, rmiContext, iSkillIndex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		// 부활
		public RevivalReqDelegate RevivalReq = (remote, rmiContext, type) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 아이템 판매 요청
		public ItemSellReqDelegate ItemSellReq = (remote, rmiContext, tab, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 아이템 이동
		public ItemMoveReqDelegate ItemMoveReq = (remote, rmiContext, srcTab, srcSlot, desTab, desSlot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 아이템 사용 요청
		public ItemUseReqDelegate ItemUseReq = (remote, rmiContext, tab, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 직업 변경 요청
		public ChangeJobReqDelegate ChangeJobReq = (remote, rmiContext, type) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 서버 재화 요청
		public GameMoneyReqDelegate GameMoneyReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 유료 아이템 요청
		public DiamondNotifyReqDelegate DiamondNotifyReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 인벤토리 정리
		public ItemSortReqDelegate ItemSortReq = (remote, rmiContext, tab) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 포기하기
		public QuestGiveUpReqDelegate QuestGiveUpReq = (remote, rmiContext, questID) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 퀘스트 보상 요청
		public QuestCompleteReqDelegate QuestCompleteReq = (remote, rmiContext, questID, selectPos) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 사용
		public SkillUseReqDelegate SkillUseReq = (remote, rmiContext, userGuid, skillindex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 몬스터 원점 회귀
		public MonsterRetornToPosReqDelegate MonsterRetornToPosReq = (remote, rmiContext, kMonsterGuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 다른 플레이어 몬스터 이동
		public OtherMonsterMoveReqDelegate OtherMonsterMoveReq = (remote, rmiContext, kMonsterGuid, vCurPos, fCurDir, iActionID, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 다른 플레이어 몬스터의 동작이 변경되었다.
		public OtherMonsterActionChangeReqDelegate OtherMonsterActionChangeReq = (remote, rmiContext, kMonsterGuid, iActionID, vCurPos, fCurDir, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 슬롯 수리 비용 요청
		public ItemRepairCostReqDelegate ItemRepairCostReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 수리 요청
		public ItemRepairReqDelegate ItemRepairReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		// 몬스터 스포너 가동
		public ActivateMonsterSpawnerDelegate ActivateMonsterSpawner = (remote, rmiContext, iSpawnerID) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 친구 함수 
		public FriendUserSearchInfoReqDelegate FriendUserSearchInfoReq = (remote, rmiContext, targetName) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Default handler returns false, so a FriendAddReq message reaches the stub unhandled
		/// until the game assigns its own delegate here; assign before messages can arrive or they
		/// are reported as not handled.
		/// </summary>
		public FriendAddReqDelegate FriendAddReq = (remote, rmiContext, targetName) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Replies to a friend request by name; decide carries the answer. Like every default in
		/// this stub it only returns false, so nothing is acted on until a real handler replaces
		/// this field.
		/// </summary>
		public FriendAddAckDelegate FriendAddAck = (remote, rmiContext, targetName, decide) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Friend removal is keyed by targetName alone, so any handler must treat the name as the
		/// identity of the friend to remove; the default reports the message as not handled.
		/// </summary>
		public FriendDelReqDelegate FriendDelReq = (remote, rmiContext, targetName) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 강화 비용 요청
		public ItemEnchantCostReqDelegate ItemEnchantCostReq = (remote, rmiContext, tab, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 강화 요청
		public ItemEnchantReqDelegate ItemEnchantReq = (remote, rmiContext, tab, slot, insurance, probability) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 강화복구 비용 요청
		public ItemEnchantRestoreCostReqDelegate ItemEnchantRestoreCostReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 강화복구 요청
		public ItemEnchantRestoreReqDelegate ItemEnchantRestoreReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 장비 강화결과 확인
		public ItemEnchantCompleteReqDelegate ItemEnchantCompleteReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 메일 요청
		public MailOpenReqDelegate MailOpenReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		/// <summary>
		/// Mail detach requests identify the mail by uuid; this default returns false, leaving the
		/// message unhandled until the game supplies its own delegate.
		/// </summary>
		public MailDetachReqDelegate MailDetachReq = (remote, rmiContext, uuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		/// <summary>
		/// Takes only the money attached to the mail named by uuid, as a separate request from
		/// taking items; the default reports it as not handled.
		/// </summary>
		public MailDetachMoneyReqDelegate MailDetachMoneyReq = (remote, rmiContext, uuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Needs both the mail uuid and attachUUID, since one mail can carry several attachments
		/// and this request picks one of them; the default returns false.
		/// </summary>
		public MailDetachItemReqDelegate MailDetachItemReq = (remote, rmiContext, uuid, attachUUID) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		/// <summary>
		/// Deletes a single mail by uuid; unlike MailDelAllReq it carries an identifier, so a
		/// handler should expect a uuid that may not match any held mail.
		/// </summary>
		public MailDelReqDelegate MailDelReq = (remote, rmiContext, uuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		/// <summary>
		/// Deletes all mail with no arguments, so a handler acts on the whole mailbox of the
		/// sender; the default reports it as not handled.
		/// </summary>
		public MailDelAllReqDelegate MailDelAllReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Carries receiver, title, content, attached money and attached items in one message, so a
		/// handler receives the whole send at once; the default returns false.
		/// </summary>
		public MailSendReqDelegate MailSendReq = (remote, rmiContext, recver, title, content, attachMoney, attachItems) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		/// <summary>
		/// Marks the mail named by uuid as read; the default only reports the message as not
		/// handled.
		/// </summary>
		public MailReadReqDelegate MailReadReq = (remote, rmiContext, uuid) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 보석 세공 요청
		public TakeInGemReqDelegate TakeInGemReq = (remote, rmiContext, gemSlot, tab, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 투사체 발사 요청
		public ProjectileFireReqDelegate ProjectileFireReq = (remote, rmiContext, iProjectileID, vPos, fAngle, iHitID, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 투사체 소멸 알림
		public ProjectileExtictReqDelegate ProjectileExtictReq = (remote, rmiContext, iProjectileID, btReason, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		// 파티 탈퇴 요청
		public PartyLeaveReqDelegate PartyLeaveReq = (remote, rmiContext, target) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 황금 상지 추출 요청
		public GoldenChestExtractReqDelegate GoldenChestExtractReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};
		
		/// <summary>
		/// Separate request for one more extraction after GoldenChestExtractReq; it carries no
		/// arguments, so any handler has to use state it already holds. The default returns false.
		/// </summary>
		public GoldenChestExtractOneMoreReqDelegate GoldenChestExtractOneMoreReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 미니 상점 버팅 요청
		public MiniShopBuyReqDelegate MiniShopBuyReq = (remote, rmiContext, code) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스킬 초기화 요청
		public SkillInitializeDelegate SkillInitialize = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 클라이언트 생존 알림
		public ClientAliveSyncDelegate ClientAliveSync = (remote, rmiContext, tServerTime) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 클라이언트도 일시정지 
		public ClientPauseSyncDelegate ClientPauseSync = (remote, rmiContext, bPause) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 부스터 슬롯 구매 요청
		public BoostSlotBuyReqDelegate BoostSlotBuyReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 분해 요청
		public DecompositionReqDelegate DecompositionReq = (remote, rmiContext, type ,tab, slot) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 공지사항 
		public NoticeReqDelegate NoticeReq = (remote, rmiContext) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 골드충전 요청
		public ChargeGoldReqDelegate ChargeGoldReq = (remote, rmiContext, shopIndex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 스테미너(체력)충전 요청
		public ChargeStaminaReqDelegate ChargeStaminaReq = (remote, rmiContext, shopIndex) =>  {
			// 실제 함수는 다른 곳에서 구현됨.
			return false;
		};

		// 코인충전 요청
		public ChargeCoinReqDelegate ChargeCoinReq = (remote, rmiContext, shopIndex) =>  {
			// 실제 함수는
			return false;
		};

		// 1회 충전템 
		public ChargePotionReqDelegate ChargePotionReq = (remote, rmiContext, shopIndex) =>  {
			// 실제 함수는
			return false;
		};

		// 상품 리스트
		public ShopGoodsListReqDelegate ShopGoodsListReq = (remote, rmiContext, category) =>  {
			// 실제 함수는
			return false;
		};
		
		// 인앱결제용 요청
		public InAppPurchaseReqDelegate InAppPurchaseReq = (remote, rmiContext, shopIndex) =>  {
		    // noop
			return false;
		};
		
		/// <summary>
		/// Follows InAppPurchaseReq and carries buySeq, resultCD, orderId, purchaseData and
		/// signiture as sent by the client; the default returns false, so the result is reported as
		/// not handled until replaced.
		/// </summary>
		public InAppPurchaseResultReqDelegate InAppPurchaseResultReq = (remote, rmiContext, buySeq, resultCD, orderId, purchaseData, signiture) =>  {
		    // noop
			return false;
		};
		
		// 인벤토리 클릭 단순 요청 
		public InventorySlotBuyReqDelegate InventorySlotBuyReq = (remote, rmiContext, tab) =>  {
		    // noop
			return false;
		};
		
		// 언어 셋팅 요청
		public UseLanguageReqDelegate UseLanguageReq = (remote, rmiContext, language) =>  {
		    // noop
			return false;
		};

		// 소켓 부착 요청
		public MakeSocketReqDelegate MakeSocketReq = (remote, rmiContext, tab, slot) =>  {
		    // noop
			return false;
		};

		// 보석 분리 요청
		public TakeOutGemReqDelegate TakeOutGemReq = (remote, rmiContext, tab, slot) =>  {
		    // noop
			return false;
		};

		// 보석 분해 요청
		public DeleteGemReqDelegate DeleteGemReq = (remote, rmiContext, tab, slot) =>  {
		    // noop
			return false;
		};

		// 배틀 스테이지 시작 요청
		public BattleCreateStageReqDelegate BattleCreateStageReq = (remote, rmiContext, stageIndex) =>  {
		    // noop
			return false;
		};

		// 핑 요청 (보통 배틀 대기에서만.)
		public RequestAliveDelegate RequestAlive = (remote, rmiContext) =>  {
		    // noop
			return false;
		};

		// 로비서버로 전환(로비 -> 배틀 -> 로비)
		public ReturnToLobbyServerReqDelegate ReturnToLobbyServerReq = (remote, rmiContext) =>  {
		    // noop
			return false;
		};

		// 결제 로그
		public PurchaseLogReqDelegate PurchaseLogReq = (remote, rmiContext, macAddress, productPrice, currency) =>  {
		    // noop
			return false;
		};
	}
}
