/*
 * Declares two parallel tables for a ProudNet RmiStub, the library's base type for the receiving
 * side of remote method calls. The first is private string constants holding the text name of each
 * call. The second is private static fields holding one handler delegate per call. The tables line
 * up one to one and in the same order: constant RmiName_X pairs with field xDelegate of type
 * XDelegate, and RmiName_First is the only constant with no field. Nothing here assigns the
 * fields, so each starts as null, and being static, one value is shared by every Stub instance.
 */
using Nettention.Proud;

namespace BattleS2C
{
	internal partial class Stub : RmiStub
	{
		/// <summary>
		/// Every RmiName_ constant except RmiName_First holds a string spelled exactly like the
		/// part of its own identifier after the prefix; for example RmiName_GameMoneyAck holds
		/// "GameMoneyAck". A new call should follow the same pattern. Being private const, each
		/// value is fixed at compile time, copied into every use inside Stub, and not reachable
		/// from outside the type.
		/// </summary>
		private const string RmiName_ErrorNotify = "ErrorNotify";
		/// <summary>
		/// RmiName_First is defined from another constant rather than from a literal, so its value
		/// is "ErrorNotify" and it changes along with any edit to RmiName_ErrorNotify. It names the
		/// same entry as the first constant declared, and it is the only name here with no delegate
		/// field of its own.
		/// </summary>
		private const string RmiName_First = RmiName_ErrorNotify;
		private const string RmiName_Chat = "Chat";
		private const string RmiName_ChatNotice = "ChatNotice";
		/// <summary>
		/// NotifyNextLogonFailed and NotifyNextLogonSuccess below are two separate names, each
		/// paired with its own delegate field, so the outcome is carried by which name arrives
		/// rather than by a flag inside one call.
		/// </summary>
		private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
		private const string RmiName_ShowError = "ShowError";
		private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
		private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
		private const string RmiName_StatNotify = "StatNotify";
		private const string RmiName_SkillInfoNotify = "SkillInfoNotify";
		private const string RmiName_InventoryItemInfoNotify = "InventoryItemInfoNotify";
		private const string RmiName_StartGameAck = "StartGameAck";
		private const string RmiName_ServerTimeSyncNotify = "ServerTimeSyncNotify";
		private const string RmiName_CreateMonsterNotify = "CreateMonsterNotify";
		private const string RmiName_MonsterTargetSelectNotify = "MonsterTargetSelectNotify";
		private const string RmiName_MonsterReturnPos = "MonsterReturnPos";
		private const string RmiName_MonsterAttackAck = "MonsterAttackAck";
		private const string RmiName_MonsterDieNotify = "MonsterDieNotify";
		/// <summary>
		/// The spelling MonsterDisappaer is used identically in the identifier, the string value
		/// and the matching field and delegate type names. Editing any one of these without the
		/// others breaks the name-to-field pairing that the rest of the table keeps.
		/// </summary>
		private const string RmiName_MonsterDisappaerNotify = "MonsterDisappaerNotify";
		private const string RmiName_CharacterGroggyNotify = "CharacterGroggyNotify";
		private const string RmiName_CharacterDieNotify = "CharacterDieNotify";
		private const string RmiName_CharacterAttackAck = "CharacterAttackAck";
		private const string RmiName_CharacterAttackNonControlMonsterAck = "CharacterAttackNonControlMonsterAck";
		
		/// <summary>
		/// Blank lines split the constants into groups, and the static fields further down are
		/// split into matching groups in the same order. A group of names here is therefore found
		/// at the same relative place in the field list.
		/// </summary>
		private const string RmiName_AcquireExpNotify = "AcquireExpNotify";
		private const string RmiName_LevelUpNotify = "LevelUpNotify";
		private const string RmiName_SkillAcquireNotify = "SkillAcquireNotify";
		
		private const string RmiName_MonsterDropItemNotify = "MonsterDropItemNotify";
		private const string RmiName_DropItemInfoAck = "DropItemInfoAck";
		private const string RmiName_DropItemPickUpAck = "DropItemPickUpAck";
		
		private const string RmiName_EventClearNotify = "EventClearNotify";
		private const string RmiName_OpenGateNotify = "OpenGateNotify";
		private const string RmiName_StageClearNotify = "StageClearNotify";
		private const string RmiName_StageClearResultNotify = "StageClearResultNotify";
		private const string RmiName_RevivalAck = "RevivalAck";
		
		private const string RmiName_SkillEquipAck = "SkillEquipAck";
		private const string RmiName_SkillUnEquipAck = "SkillUnEquipAck";
		private const string RmiName_SkillLevelUpAck = "SkillLevelUpAck";
		private const string RmiName_SpecialSkillCastAck = "SpecialSkillCastAck";
		
		private const string RmiName_LimitGaugeNotify = "LimitGaugeNotify";
		private const string RmiName_GroggyClearNotify = "GroggyClearNotify";
		
		private const string RmiName_ItemRemoveNotify = "ItemRemoveNotify";
		private const string RmiName_ItemMoveAck = "ItemMoveAck";
		private const string RmiName_GameMoneyAck = "GameMoneyAck";
        /// <summary>
        /// The space-indented entries such as this one follow the same name-equals-identifier rule
        /// as the tab-indented ones. Indentation has no effect on the compiled constants.
        /// </summary>
        private const string RmiName_DiamondNotifyAck = "DiamondNotifyAck";
		private const string RmiName_ItemInsertNotify = "ItemInsertNotify";
		private const string RmiName_ItemUpdateNotify = "ItemUpdateNotify";
		private const string RmiName_RecoveryHP = "RecoveryHP";
		private const string RmiName_ChangeJobAck = "ChangeJobAck";
        /// <summary>
        /// ChangeAvatarNotify and ChangeWeaponNotify sit next to ChangeJobAck as separate names. A
        /// handler for one does not receive the others unless the same delegate is stored in each
        /// of their fields.
        /// </summary>
        private const string RmiName_ChangeAvatarNotify = "ChangeAvatarNotify";
        private const string RmiName_ChangeWeaponNotify = "ChangeWeaponNotify";
		
		private const string RmiName_SkillPointNotify = "SkillPointNotify";
		
		private const string RmiName_QuestListNotify = "QuestListNotify";
		private const string RmiName_QuestCompleteListNotify = "QuestCompleteListNotify";
		private const string RmiName_QuestGiveUpAck = "QuestGiveUpAck";
		private const string RmiName_QuestProgressNotify = "QuestProgressNotify";
		private const string RmiName_QuestCompleteAck = "QuestCompleteAck";
		
		private const string RmiName_SkillUseAck = "SkillUseAck";
		private const string RmiName_UserBuffStartNotify = "UserBuffStartNotify";
		private const string RmiName_UserBuffEndNotify = "UserBuffEndNotify";
		private const string RmiName_MonsterBuffStartNotify = "MonsterBuffStartNotify";
		private const string RmiName_MonsterBuffEndNotify = "MonsterBuffEndNotify";

		private const string RmiName_OtherCharMoveNotify = "OtherCharMoveNotify";
		private const string RmiName_OtherCharActionChangeNotify = "OtherCharActionChangeNotify";
		private const string RmiName_OtherCharEnterVisualRangeNotify = "OtherCharEnterVisualRangeNotify";
		private const string RmiName_OtherCharLeaveVisualRangeNotify = "OtherCharLeaveVisualRangeNotify";
		private const string RmiName_OtherCharVisualChangeNotify = "OtherCharVisualChangeNotify";
		private const string RmiName_OtherMonsterMoveNotify = "OtherMonsterMoveNotify";
		private const string RmiName_OtherMonsterActionChangeNotify = "OtherMonsterActionChangeNotify";

		private const string RmiName_PartyMemberStateUpdateNotify = "PartyMemberStateUpdateNotify";

		private const string RmiName_ItemRepairCostAck = "ItemRepairCostAck";
		private const string RmiName_ItemRepairAck = "ItemRepairAck";

		private const string RmiName_FriendUserSearchInfoAck = "FriendUserSearchInfoAck";
		/// <summary>
		/// FriendAddReq is the only name in the table ending in Req rather than Ack or Notify. It
		/// still follows the same pattern, with a field named friendAddReqDelegate of type
		/// FriendAddReqDelegate.
		/// </summary>
		private const string RmiName_FriendAddReq = "FriendAddReq";
		private const string RmiName_FriendAddAck = "FriendAddAck";
		private const string RmiName_FriendDelAck = "FriendDelAck";
		private const string RmiName_FriendInfoUpdateNotify = "FriendInfoUpdateNotify";

		private const string RmiName_ItemEnchantCostAck = "ItemEnchantCostAck";
		private const string RmiName_ItemEnchantAck = "ItemEnchantAck";
		private const string RmiName_ItemEnchantRestoreCostAck = "ItemEnchantRestoreCostAck";
		private const string RmiName_ItemEnchantRestoreAck = "ItemEnchantRestoreAck";
        /// <summary>
        /// ItemEnchantCompleteAck closes the enchant group. Its field is likewise the last of the
        /// five enchant delegate fields, keeping the two lists in step.
        /// </summary>
        private const string RmiName_ItemEnchantCompleteAck = "ItemEnchantCompleteAck";

		private const string RmiName_PopupMsgNotify = "PopupMsgNotify";

		private const string RmiName_MailArriveNotify = "MailArriveNotify";
		private const string RmiName_MailOpenAck = "MailOpenAck";
		private const string RmiName_MailDetachAck = "MailDetachAck";
		private const string RmiName_MailDetachMoneyAck = "MailDetachMoneyAck";
		private const string RmiName_MailDetachItemAck = "MailDetachItemAck";
		private const string RmiName_MailDelAck = "MailDelAck";
		private const string RmiName_MailDelAllAck = "MailDelAllAck";
		private const string RmiName_MailSendAck = "MailSendAck";
		private const string RmiName_MailReadAck = "MailReadAck";

		private const string RmiName_ProjectileFireAck = "ProjectileFireAck";
		/// <summary>
		/// The spelling ProjectileExtict is repeated exactly in the string and in the
		/// projectileExtictAckDelegate field and its type. Renaming one alone would leave the
		/// constant and its field out of step.
		/// </summary>
		private const string RmiName_ProjectileExtictAck = "ProjectileExtictAck";

		private const string RmiName_PartyLeaveAck = "PartyLeaveAck";
		private const string RmiName_PartyDelNotify = "PartyDelNotify";
		private const string RmiName_PartyLeaderChangeNotify = "PartyLeaderChangeNotify";
		private const string RmiName_PartyDestroyNotify = "PartyDestroyNotify";
		
		private const string RmiName_GoldenChestOpenNotify = "GoldenChestOpenNotify";
		private const string RmiName_GoldenChestExtractAck = "GoldenChestExtractAck";

		/// <summary>
		/// GoldenChestExtractOneMoreAck begins with the same text as GoldenChestExtractAck but is a
		/// separate whole string. A comparison on a shared prefix would not tell the two apart,
		/// while full-string comparison does.
		/// </summary>
		private const string RmiName_GoldenChestExtractOneMoreAck = "GoldenChestExtractOneMoreAck";
		private const string RmiName_MiniShopBuyAck = "MiniShopBuyAck";
		
		private const string RmiName_BoostUseAck = "BoostUseAck";
		private const string RmiName_BoostSlotCountNotify = "BoostSlotCountNotify";
		private const string RmiName_BoostSlotInfoNotify = "BoostSlotInfoNotify";
		private const string RmiName_DecompositionAck = "DecompositionAck";
		
		private const string RmiName_NoticeAck = "NoticeAck";
		private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
        
        private const string RmiName_ChargeGoldAck = "ChargeGoldAck";
        private const string RmiName_ChargeStaminaAck = "ChargeStaminaAck";
        private const string RmiName_ChargeCoinAck = "ChargeCoinAck";
        private const string RmiName_ChargePotionAck = "ChargePotionAck";
    
        private const string RmiName_ShopGoodsListAck = "ShopGoodsListAck";
         
        private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
        
        
        // in app purchase
        private const string RmiName_InAppPurchaseAck = "InAppPurchaseAck";
        /// <summary>
        /// InAppPurchaseAck and InAppPurchaseResultAck are distinct names with distinct fields, so
        /// each needs its own handler assigned.
        /// </summary>
        private const string RmiName_InAppPurchaseResultAck = "InAppPurchaseResultAck";


        /// <summary>
        /// From here to the end, each constant still has a field of the same stem in the same
        /// order, and both lists end with MailGachaNotify. Adding a call means adding a constant
        /// and a field together at matching places.
        /// </summary>
        private const string RmiName_InventorySlotBuyAck = "InventorySlotBuyAck";

        //복수로 처치한결과
        private const string RmiName_RevengeClearNotify = "RevengeClearNotify";

		//서버에서 받은 결재상품리스트 전달
		private const string RmiName_InAppInfoNotify = "InAppInfoNotify";

        // 메일 뽑기
        private const string RmiName_MailDetachNotify = "MailDetachNotify";


        // in battle 으로 가도 되겠다 통보 받고 실제 in battle server에서 요청
        private const string RmiName_BattleCreateStageAck = "BattleCreateStageAck";


        // 파티 정보 변경 통보
        private const string RmiName_PartyUpdateNotify = "PartyUpdateNotify";

        // 로비 서버로 돌아가도 되겠닷!
        private const string RmiName_ReturnToLobbyServerAck = "ReturnToLobbyServerAck";

        /// <summary>
        /// StaminaNotify, like the other names without a comment above them, keeps the same
        /// value-equals-identifier rule as the rest of the table.
        /// </summary>
        private const string RmiName_StaminaNotify = "StaminaNotify";

        // pvp 티켓
        private const string RmiName_PvpTicketNotify = "PvpTicketNotify";


        // 이벤트에 대한 시작과 알려라!
        private const string RmiName_GameEventStartNotify = "GameEventStartNotify";
        
        // 메일 뽑기
        private const string RmiName_MailGachaNotify = "MailGachaNotify";

        /// <summary>
        /// Each static field is one slot per call for the whole process, not one per Stub object.
        /// An unassigned slot reads as null, and assigning with = replaces whatever handler the
        /// slot held for every instance at once.
        /// </summary>
        static private ErrorNotifyDelegate errorNotifyDelegate;
		static private ChatDelegate chatDelegate;
		static private ChatNoticeDelegate chatNoticeDelegate;
		static private NotifyUnauthedAccessDelegate notifyUnauthedAccessDelegate;
		static private ShowErrorDelegate showErrorDelegate;
		static private NotifyNextLogonFailedDelegate notifyNextLogonFailedDelegate;
		static private NotifyNextLogonSuccessDelegate notifyNextLogonSuccessDelegate;
		static private StatNotifyDelegate statNotifyDelegate;
		static private SkillInfoNotifyDelegate skillInfoNotifyDelegate;
		static private InventoryItemInfoNotifyDelegate inventoryItemInfoNotifyDelegate;
		static private StartGameAckDelegate startGameAckDelegate;
		static private ServerTimeSyncNotifyDelegate serverTimeSyncNotifyDelegate;
		static private CreateMonsterNotifyDelegate createMonsterNotifyDelegate;
		static private MonsterTargetSelectNotifyDelegate monsterTargetSelectNotifyDelegate;
		static private MonsterReturnPosDelegate monsterReturnPosDelegate;
		static private MonsterAttackAckDelegate monsterAttackAckDelegate;
		static private MonsterDieNotifyDelegate monsterDieNotifyDelegate;
		static private MonsterDisappaerNotifyDelegate monsterDisappaerNotifyDelegate;
		static private CharacterGroggyNotifyDelegate characterGroggyNotifyDelegate;
		static private CharacterDieNotifyDelegate characterDieNotifyDelegate;
		static private CharacterAttackAckDelegate characterAttackAckDelegate;
		/// <summary>
		/// The field types are delegates, so handlers can be combined into one slot with += and
		/// taken out with -=. A plain = assignment discards every handler previously combined
		/// there.
		/// </summary>
		static private CharacterAttackNonControlMonsterAckDelegate characterAttackNonControlMonsterAckDelegate;
		
		static private AcquireExpNotifyDelegate acquireExpNotifyDelegate;
		static private LevelUpNotifyDelegate levelUpNotifyDelegate;
		static private SkillAcquireNotifyDelegate skillAcquireNotifyDelegate;
		
		static private MonsterDropItemNotifyDelegate monsterDropItemNotifyDelegate;
		static private DropItemInfoAckDelegate dropItemInfoAckDelegate;
		static private DropItemPickUpAckDelegate dropItemPickUpAckDelegate;
		
		static private EventClearNotifyDelegate eventClearNotifyDelegate;
		static private OpenGateNotifyDelegate openGateNotifyDelegate;
		static private StageClearNotifyDelegate stageClearNotifyDelegate;
		static private StageClearResultNotifyDelegate stageClearResultNotifyDelegate;
		static private RevivalAckDelegate revivalAckDelegate;
		
		static private SkillEquipAckDelegate skillEquipAckDelegate;
		static private SkillUnEquipAckDelegate skillUnEquipAckDelegate;
		static private SkillLevelUpAckDelegate skillLevelUpAckDelegate;
		static private SpecialSkillCastAckDelegate specialSkillCastAckDelegate;
		
		static private LimitGaugeNotifyDelegate limitGaugeNotifyDelegate;
		static private GroggyClearNotifyDelegate groggyClearNotifyDelegate;
		
		static private ItemRemoveNotifyDelegate itemRemoveNotifyDelegate;
		static private ItemMoveAckDelegate itemMoveAckDelegate;
		static private GameMoneyAckDelegate gameMoneyAckDelegate;
        /// <summary>
        /// In C#, invoking a delegate field while it is still null throws NullReferenceException.
        /// Code that calls one of these slots before a handler is stored needs a null check or the
        /// ?.Invoke form.
        /// </summary>
        static private DiamondNotifyAckDelegate diamondNotifyAckDelegate;
		static private ItemInsertNotifyDelegate itemInsertNotifyDelegate;
		static private ItemUpdateNotifyDelegate itemUpdateNotifyDelegate;
		static private RecoveryHPDelegate recoveryHPDelegate;
		static private ChangeJobAckDelegate changeJobAckDelegate;
        static private ChangeAvatarNotifyDelegate changeAvatarNotifyDelegate;
        static private ChangeWeaponNotifyDelegate changeWeaponNotifyDelegate;
		
		static private SkillPointNotifyDelegate skillPointNotifyDelegate;
		
		static private QuestListNotifyDelegate questListNotifyDelegate;
		static private QuestCompleteListNotifyDelegate questCompleteListNotifyDelegate;
		static private QuestGiveUpAckDelegate questGiveUpAckDelegate;
		static private QuestProgressNotifyDelegate questProgressNotifyDelegate;
		static private QuestCompleteAckDelegate questCompleteAckDelegate;
		
		static private SkillUseAckDelegate skillUseAckDelegate;
		static private UserBuffStartNotifyDelegate userBuffStartNotifyDelegate;
		static private UserBuffEndNotifyDelegate userBuffEndNotifyDelegate;
		static private MonsterBuffStartNotifyDelegate monsterBuffStartNotifyDelegate;
		static private MonsterBuffEndNotifyDelegate monsterBuffEndNotifyDelegate;

		static private OtherCharMoveNotifyDelegate otherCharMoveNotifyDelegate;
		static private OtherCharActionChangeNotifyDelegate otherCharActionChangeNotifyDelegate;
		static private OtherCharEnterVisualRangeNotifyDelegate otherCharEnterVisualRangeNotifyDelegate;
		static private OtherCharLeaveVisualRangeNotifyDelegate otherCharLeaveVisualRangeNotifyDelegate;
		static private OtherCharVisualChangeNotifyDelegate otherCharVisualChangeNotifyDelegate;
		static private OtherMonsterMoveNotifyDelegate otherMonsterMoveNotifyDelegate;
		static private OtherMonsterActionChangeNotifyDelegate otherMonsterActionChangeNotifyDelegate;

		static private PartyMemberStateUpdateNotifyDelegate partyMemberStateUpdateNotifyDelegate;

		static private ItemRepairCostAckDelegate itemRepairCostAckDelegate;
		static private ItemRepairAckDelegate itemRepairAckDelegate;

		static private FriendUserSearchInfoAckDelegate friendUserSearchInfoAckDelegate;
		static private FriendAddReqDelegate friendAddReqDelegate;
		static private FriendAddAckDelegate friendAddAckDelegate;
		static private FriendDelAckDelegate friendDelAckDelegate;
		static private FriendInfoUpdateNotifyDelegate friendInfoUpdateNotifyDelegate;

		static private ItemEnchantCostAckDelegate itemEnchantCostAckDelegate;
		static private ItemEnchantAckDelegate itemEnchantAckDelegate;
		static private ItemEnchantRestoreCostAckDelegate itemEnchantRestoreCostAckDelegate;
		static private ItemEnchantRestoreAckDelegate itemEnchantRestoreAckDelegate;
        /// <summary>
        /// Private static access means only code within the Stub type, across all of its partial
        /// declarations, can read or set this slot or any of the others.
        /// </summary>
        static private ItemEnchantCompleteAckDelegate itemEnchantCompleteAckDelegate;

		static private PopupMsgNotifyDelegate popupMsgNotifyDelegate;

		static private MailArriveNotifyDelegate mailArriveNotifyDelegate;
		static private MailOpenAckDelegate mailOpenAckDelegate;
		static private MailDetachAckDelegate mailDetachAckDelegate;
		static private MailDetachMoneyAckDelegate mailDetachMoneyAckDelegate;
		static private MailDetachItemAckDelegate mailDetachItemAckDelegate;
		static private MailDelAckDelegate mailDelAckDelegate;
		static private MailDelAllAckDelegate mailDelAllAckDelegate;
		static private MailSendAckDelegate mailSendAckDelegate;
		static private MailReadAckDelegate mailReadAckDelegate;

		static private ProjectileFireAckDelegate projectileFireAckDelegate;
		/// <summary>
		/// projectileExtictAckDelegate keeps the same spelling as RmiName_ProjectileExtictAck, so
		/// the two still line up by stem.
		/// </summary>
		static private ProjectileExtictAckDelegate projectileExtictAckDelegate;
		
		static private PartyLeaveAckDelegate partyLeaveAckDelegate;
		static private PartyDelNotifyDelegate partyDelNotifyDelegate;
		static private PartyLeaderChangeNotifyDelegate partyLeaderChangeNotifyDelegate;
		static private PartyDestroyNotifyDelegate partyDestroyNotifyDelegate;
		
		static private GoldenChestOpenNotifyDelegate goldenChestOpenNotifyDelegate;
		static private GoldenChestExtractAckDelegate goldenChestExtractAckDelegate;
		static private GoldenChestExtractOneMoreAckDelegate goldenChestExtractOneMoreAckDelegate;
		static private MiniShopBuyAckDelegate miniShopBuyAckDelegate;
		
		static private BoostUseAckDelegate boostUseAckDelegate;
		static private BoostSlotCountNotifyDelegate boostSlotCountNotifyDelegate;
		static private BoostSlotInfoNotifyDelegate boostSlotInfoNotifyDelegate;
		static private DecompositionAckDelegate decompositionAckDelegate;
		static private NoticeAckDelegate noticeAckDelegate;
		static private NoticeShoutNotifyDelegate noticeShoutNotifyDelegate;
        static private ChargeGoldAckDelegate chargeGoldAckDelegate;
        static private ChargeStaminaAckDelegate chargeStaminaAckDelegate;
        static private ChargeCoinAckDelegate chargeCoinAckDelegate;
        static private ChargePotionAckDelegate chargePotionAckDelegate;
        static private ShopGoodsListAckDelegate shopGoodsListAckDelegate;
        
        static private NoticeShoutListNotifyDelegate noticeShoutListNotifyDelegate;
        
        // in app purchase
        static private InAppPurchaseAckDelegate inAppPurchaseAckDelegate;
        /// <summary>
        /// The two in-app purchase slots are independent. Storing a handler in
        /// inAppPurchaseAckDelegate leaves inAppPurchaseResultAckDelegate null until it is assigned
        /// separately.
        /// </summary>
        static private InAppPurchaseResultAckDelegate inAppPurchaseResultAckDelegate;

		static private InventorySlotBuyAckDelegate inventorySlotBuyAckDelegate;

		//복수로 받는 notify
		static private RevengeClearNotifyDelegate revengeClearNotifyDelegate;
		

		/// <summary>
		/// A static field stays alive for as long as the application domain does. A handler stored
		/// here therefore keeps its target object reachable until the slot is cleared or
		/// overwritten, and the same holds for every other slot in this list.
		/// </summary>
		static private InAppInfoNotifyDelegate inAppInfoNotifyDelegate;

        static private MailDetachNotifyDelegate mailDetachNotifyDelegate;

        static private BattleCreateStageAckDelegate battleCreateStageAckDelegate;

        static private PartyUpdateNotifyDelegate partyUpdateNotifyDelegate;
        static private ReturnToLobbyServerAckDelegate returnToLobbyServerAckDelegate;
        static private StaminaNotifyDelegate staminaNotifyDelegate;

        static private PvpTicketNotifyDelegate pvpTicketNotifyDelegate;

        static private GameEventStartNotifyDelegate gameEventStartNotifyDelegate;

        /// <summary>
        /// mailGachaNotifyDelegate is the last field, matching RmiName_MailGachaNotify as the last
        /// constant. The two tables end at the same call as well as starting at the same one.
        /// </summary>
        static private MailGachaNotifyDelegate mailGachaNotifyDelegate;

    }
}
