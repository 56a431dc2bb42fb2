/*
 * Holds the fixed message names for a set of remote method calls as private string constants, plus
 * one static delegate field per message to hold the handler for it. The constants and the handler
 * fields follow the same order, so the name at one position pairs with the handler at the matching
 * position, from RequestNextLogon through PurchaseLogReq. The handler fields are static, so
 * whatever delegate is stored in one is shared by every Stub instance in the process, and each
 * stays null until some code assigns it.
 */
using Nettention.Proud;
namespace BattleC2S
{
    internal partial class Stub : RmiStub
    {
    	/// <summary>
    	/// Each constant below is private and const, so its text is fixed at compile time and
    	/// copied into every place in this class that uses it; editing a string here changes that
    	/// text at each use, while the constant name and its paired handler field stay as they are.
    	/// </summary>
    	private const string RmiName_RequestNextLogon = "RequestNextLogon";
    	/// <summary>
    	/// Holds the same text as RmiName_RequestNextLogon, naming the first message in the list,
    	/// so the two constants are interchangeable; nothing links this value to the order of the
    	/// list, so moving another message to the front leaves it unchanged.
    	/// </summary>
    	private const string RmiName_First = "RequestNextLogon";
    	/// <summary>
    	/// Counting from RequestNextLogon, 82 constants each name one message and have exactly one
    	/// handler field below, making 83 constants against 82 fields only because RmiName_First
    	/// repeats the first name.
    	/// </summary>
    	private const string RmiName_Chat = "Chat";
    	private const string RmiName_Tutorial = "Tutorial";
    	private const string RmiName_StartGameReq = "StartGameReq";
    	private const string RmiName_OpenGateReq = "OpenGateReq";
    	/// <summary>
    	/// MonsterMoveNotify and MonsterChunkMoveNotify are separate names with separate handler
    	/// fields, so storing a handler for one leaves the other slot null.
    	/// </summary>
    	private const string RmiName_MonsterMoveNotify = "MonsterMoveNotify";
    	private const string RmiName_MonsterTargetSelectReq = "MonsterTargetSelectReq";
    	private const string RmiName_MonsterAttackReq = "MonsterAttackReq";
    	private const string RmiName_MonsterChunkMoveNotify = "MonsterChunkMoveNotify";
    	private const string RmiName_CharacterAttackReq = "CharacterAttackReq";
    	private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
    	private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
    	private const string RmiName_DropItemInfoReq = "DropItemInfoReq";
    	private const string RmiName_DropItemPickUpReq = "DropItemPickUpReq";
    	private const string RmiName_SkillAcquireReq = "SkillAcquireReq";
    	private const string RmiName_SkillEquipReq = "SkillEquipReq";
    	private const string RmiName_SkillUnEquipReq = "SkillUnEquipReq";
    	private const string RmiName_SkillLevelUpReq = "SkillLevelUpReq";
    	private const string RmiName_SpecialSkillCastReq = "SpecialSkillCastReq";
    	private const string RmiName_RevivalReq = "RevivalReq";
    	private const string RmiName_ItemSellReq = "ItemSellReq";
    	private const string RmiName_ItemMoveReq = "ItemMoveReq";
    	private const string RmiName_ItemUseReq = "ItemUseReq";
    	private const string RmiName_ChangeJobReq = "ChangeJobReq";
    	private const string RmiName_GameMoneyReq = "GameMoneyReq";
    	private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
    	private const string RmiName_ItemSortReq = "ItemSortReq";
    	private const string RmiName_QuestGiveUpReq = "QuestGiveUpReq";
    	private const string RmiName_QuestCompleteReq = "QuestCompleteReq";
    	private const string RmiName_SkillUseReq = "SkillUseReq";
    	/// <summary>
    	/// The text of this name is used exactly as declared, and monsterRetornToPosReqHandler and
    	/// its delegate type share the same spelling, so all three must be searched for by this
    	/// exact text.
    	/// </summary>
    	private const string RmiName_MonsterRetornToPosReq = "MonsterRetornToPosReq";
    	private const string RmiName_OtherMonsterMoveReq = "OtherMonsterMoveReq";
    	private const string RmiName_OtherMonsterActionChangeReq = "OtherMonsterActionChangeReq";
    	private const string RmiName_ItemRepairCostReq = "ItemRepairCostReq";
    	private const string RmiName_ItemRepairReq = "ItemRepairReq";
    	private const string RmiName_ActivateMonsterSpawner = "ActivateMonsterSpawner";
    	private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
    	private const string RmiName_FriendAddReq = "FriendAddReq";
    	private const string RmiName_FriendAddAck = "FriendAddAck";
    	private const string RmiName_FriendDelReq = "FriendDelReq";
    	private const string RmiName_ItemEnchantCostReq = "ItemEnchantCostReq";
    	private const string RmiName_ItemEnchantReq = "ItemEnchantReq";
    	private const string RmiName_ItemEnchantRestoreCostReq = "ItemEnchantRestoreCostReq";
    	private const string RmiName_ItemEnchantRestoreReq = "ItemEnchantRestoreReq";
    	private const string RmiName_ItemEnchantCompleteReq = "ItemEnchantCompleteReq";
    	private const string RmiName_MailOpenReq = "MailOpenReq";
    	private const string RmiName_MailDetachReq = "MailDetachReq";
    	private const string RmiName_MailDetachMoneyReq = "MailDetachMoneyReq";
    	private const string RmiName_MailDetachItemReq = "MailDetachItemReq";
    	private const string RmiName_MailDelReq = "MailDelReq";
    	private const string RmiName_MailDelAllReq = "MailDelAllReq";
    	private const string RmiName_MailSendReq = "MailSendReq";
    	private const string RmiName_MailReadReq = "MailReadReq";
    	private const string RmiName_TakeInGemReq = "TakeInGemReq";
    	private const string RmiName_ProjectileFireReq = "ProjectileFireReq";
    	/// <summary>
    	/// The same holds here: the constant, its string and projectileExtictReqHandler all share
    	/// this exact spelling.
    	/// </summary>
    	private const string RmiName_ProjectileExtictReq = "ProjectileExtictReq";
    	private const string RmiName_PartyLeaveReq = "PartyLeaveReq";
    	private const string RmiName_GoldenChestExtractReq = "GoldenChestExtractReq";
    	private const string RmiName_GoldenChestExtractOneMoreReq = "GoldenChestExtractOneMoreReq";
    	private const string RmiName_MiniShopBuyReq = "MiniShopBuyReq";
    	private const string RmiName_SkillInitialize = "SkillInitialize";
    	/// <summary>
    	/// ClientAliveSync and ClientPauseSync are distinct adjacent names, and each has its own
    	/// static slot at the matching position below.
    	/// </summary>
    	private const string RmiName_ClientAliveSync = "ClientAliveSync";
    	private const string RmiName_ClientPauseSync = "ClientPauseSync";
    	private const string RmiName_BoostSlotBuyReq = "BoostSlotBuyReq";
    	private const string RmiName_DecompositionReq = "DecompositionReq";
    	private const string RmiName_NoticeReq = "NoticeReq";
    	private const string RmiName_ChargeGoldReq = "ChargeGoldReq";
    	private const string RmiName_ChargeStaminaReq = "ChargeStaminaReq";
    	private const string RmiName_ChargeCoinReq = "ChargeCoinReq";
    	private const string RmiName_ChargePotionReq = "ChargePotionReq";
    	private const string RmiName_ShopGoodsListReq = "ShopGoodsListReq";
    	private const string RmiName_InAppPurchaseReq = "InAppPurchaseReq";
    	private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
    	private const string RmiName_InventorySlotBuyReq = "InventorySlotBuyReq";
    	private const string RmiName_UseLanguageReq = "UseLanguageReq";
    	private const string RmiName_MakeSocketReq = "MakeSocketReq";
    	private const string RmiName_TakeOutGemReq = "TakeOutGemReq";
    	private const string RmiName_DeleteGemReq = "DeleteGemReq";
    	private const string RmiName_BattleCreateStageReq = "BattleCreateStageReq";
    	private const string RmiName_RequestAlive = "RequestAlive";
    	private const string RmiName_ReturnToLobbyServerReq = "ReturnToLobbyServerReq";
    	/// <summary>
    	/// Last name in the list; its handler is the last field, purchaseLogReqHandler, which keeps
    	/// names and handlers matched one for one apart from RmiName_First.
    	/// </summary>
    	private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
    	/// <summary>
    	/// Handler fields start here, one per message name in the same order. Each is static, so a
    	/// value assigned through any Stub instance or from static code replaces the single shared
    	/// slot for the whole process. An unassigned slot stays null, and invoking it directly
    	/// throws NullReferenceException, so callers need to test for null first.
    	/// </summary>
    	private static RequestNextLogonDelegate requestNextLogonHandler;
    	/// <summary>
    	/// Paired with RmiName_Chat; the field holds one delegate reference, but because C#
    	/// delegates are multicast, several handlers combined with += all live in this one field
    	/// and run in the order they were added.
    	/// </summary>
    	private static ChatDelegate chatHandler;
    	private static TutorialDelegate tutorialHandler;
    	private static StartGameReqDelegate startGameReqHandler;
    	private static OpenGateReqDelegate openGateReqHandler;
    	private static MonsterMoveNotifyDelegate monsterMoveNotifyHandler;
    	private static MonsterTargetSelectReqDelegate monsterTargetSelectReqHandler;
    	private static MonsterAttackReqDelegate monsterAttackReqHandler;
    	private static MonsterChunkMoveNotifyDelegate monsterChunkMoveNotifyHandler;
    	private static CharacterAttackReqDelegate characterAttackReqHandler;
    	private static CharacterMoveReqDelegate characterMoveReqHandler;
    	private static CharacterActionChangeReqDelegate characterActionChangeReqHandler;
    	private static DropItemInfoReqDelegate dropItemInfoReqHandler;
    	private static DropItemPickUpReqDelegate dropItemPickUpReqHandler;
    	private static SkillAcquireReqDelegate skillAcquireReqHandler;
    	private static SkillEquipReqDelegate skillEquipReqHandler;
    	private static SkillUnEquipReqDelegate skillUnEquipReqHandler;
    	private static SkillLevelUpReqDelegate skillLevelUpReqHandler;
    	private static SpecialSkillCastReqDelegate specialSkillCastReqHandler;
    	private static RevivalReqDelegate revivalReqHandler;
    	private static ItemSellReqDelegate itemSellReqHandler;
    	private static ItemMoveReqDelegate itemMoveReqHandler;
    	private static ItemUseReqDelegate itemUseReqHandler;
    	private static ChangeJobReqDelegate changeJobReqHandler;
    	private static GameMoneyReqDelegate gameMoneyReqHandler;
    	private static DiamondNotifyReqDelegate diamondNotifyReqHandler;
    	private static ItemSortReqDelegate itemSortReqHandler;
    	private static QuestGiveUpReqDelegate questGiveUpReqHandler;
    	private static QuestCompleteReqDelegate questCompleteReqHandler;
    	private static SkillUseReqDelegate skillUseReqHandler;
    	/// <summary>
    	/// Uses the same spelling as RmiName_MonsterRetornToPosReq and its delegate type.
    	/// </summary>
    	private static MonsterRetornToPosReqDelegate monsterRetornToPosReqHandler;
    	private static OtherMonsterMoveReqDelegate otherMonsterMoveReqHandler;
    	private static OtherMonsterActionChangeReqDelegate otherMonsterActionChangeReqHandler;
    	private static ItemRepairCostReqDelegate itemRepairCostReqHandler;
    	private static ItemRepairReqDelegate itemRepairReqHandler;
    	private static ActivateMonsterSpawnerDelegate activateMonsterSpawnerHandler;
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
    	private static TakeInGemReqDelegate takeInGemReqHandler;
    	private static ProjectileFireReqDelegate projectileFireReqHandler;
    	private static ProjectileExtictReqDelegate projectileExtictReqHandler;
    	private static PartyLeaveReqDelegate partyLeaveReqHandler;
    	private static GoldenChestExtractReqDelegate goldenChestExtractReqHandler;
    	private static GoldenChestExtractOneMoreReqDelegate goldenChestExtractOneMoreReqHandler;
    	private static MiniShopBuyReqDelegate miniShopBuyReqHandler;
    	private static SkillInitializeDelegate skillInitializeHandler;
    	/// <summary>
    	/// The two sync handlers are independent slots; assigning one does not set the other.
    	/// </summary>
    	private static ClientAliveSyncDelegate clientAliveSyncHandler;
    	private static ClientPauseSyncDelegate clientPauseSyncHandler;
    	private static BoostSlotBuyReqDelegate boostSlotBuyReqHandler;
    	private static DecompositionReqDelegate decompositionReqHandler;
    	private static NoticeReqDelegate noticeReqHandler;
    	private static ChargeGoldReqDelegate chargeGoldReqHandler;
    	private static ChargeStaminaReqDelegate chargeStaminaReqHandler;
    	private static ChargeCoinReqDelegate chargeCoinReqHandler;
    	private static ChargePotionReqDelegate chargePotionReqHandler;
    	private static ShopGoodsListReqDelegate shopGoodsListReqHandler;
    	private static InAppPurchaseReqDelegate inAppPurchaseReqHandler;
    	private static InAppPurchaseResultReqDelegate inAppPurchaseResultReqHandler;
    	private static InventorySlotBuyReqDelegate inventorySlotBuyReqHandler;
    	private static UseLanguageReqDelegate useLanguageReqHandler;
    	private static MakeSocketReqDelegate makeSocketReqHandler;
    	private static TakeOutGemReqDelegate takeOutGemReqHandler;
    	private static DeleteGemReqDelegate deleteGemReqHandler;
    	private static BattleCreateStageReqDelegate battleCreateStageReqHandler;
    	/// <summary>
    	/// Paired with RmiName_RequestAlive, a different name and slot from clientAliveSyncHandler
    	/// above, so each needs its own assignment.
    	/// </summary>
    	private static RequestAliveDelegate requestAliveHandler;
    	private static ReturnToLobbyServerReqDelegate returnToLobbyServerReqHandler;
    	/// <summary>
    	/// Final handler field, matching the last constant; adding a message means adding both a
    	/// constant and a field at matching positions so the pairing order holds.
    	/// </summary>
    	private static PurchaseLogReqDelegate purchaseLogReqHandler;
    }
}
