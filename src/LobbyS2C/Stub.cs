/*
 * Declares, for the partial class Stub derived from ProudNet's RmiStub base, a table of message
 * names paired with handler slots, with no logic of its own. Each pair is a private string
 * constant RmiName_X whose value is exactly "X" and a private static field of type XDelegate that
 * holds whatever handler is assigned for that name. The constants are fixed at compile time. The
 * handler fields are mutable state shared by every Stub instance. RmiName_First is the one
 * constant without a field of its own; it repeats the value of the ErrorNotify constant.
 */
using Nettention.Proud;

namespace LobbyS2C
{
    internal partial class Stub : RmiStub
    {
        /// <summary>
        /// Holds the same value as RmiName_First below. Equal C# string literals are interned, so
        /// both constants refer to one string object, and a comparison against either, by value or
        /// by reference, gives the same result.
        /// </summary>
        private const string RmiName_ErrorNotify = "ErrorNotify";

        /// <summary>
        /// Holds the text "ErrorNotify" rather than a distinct name, so anything keyed on this
        /// constant lands on the same entry as RmiName_ErrorNotify. The compiler does not tie the
        /// two together, so editing one value leaves the other unchanged.
        /// </summary>
        private const string RmiName_First = "ErrorNotify";
        /// <summary>
        /// Handler slot for the ErrorNotify name. As a static field it holds its type's default
        /// value (null for a delegate) until code of Stub assigns it. One assignment replaces the
        /// handler for every Stub instance at once, not only for the instance it was made through.
        /// </summary>
        private static ErrorNotifyDelegate errorNotifyHandler;

        /// <summary>
        /// The value must keep this exact spelling wherever it is compared. C# string equality is
        /// ordinal and case-sensitive, so "notifyUnauthedAccess" would not equal this constant.
        /// </summary>
        private const string RmiName_NotifyUnauthedAccess = "NotifyUnauthedAccess";
        private static NotifyUnauthedAccessDelegate notifyUnauthedAccessHandler;

        /// <summary>
        /// ShowError, Chat and a few other names carry neither the Ack nor the Notify suffix that
        /// most entries here use. The suffix is just part of the string; nothing in these
        /// declarations groups or classifies entries by it.
        /// </summary>
        private const string RmiName_ShowError = "ShowError";
        private static ShowErrorDelegate showErrorHandler;
        /// <summary>
        /// Each field's type is named after its constant's value plus the suffix Delegate, here
        /// StartGameAckDelegate. Renaming a message means changing, in step, the constant
        /// identifier, its string value, the delegate type and the field name.
        /// </summary>
        private const string RmiName_StartGameAck = "StartGameAck";
        private static StartGameAckDelegate startGameAckHandler;
        /// <summary>
        /// Failed and success outcomes are separate names with separate slots rather than one name
        /// with a flag. Assigning only one of the two leaves the other at its default.
        /// </summary>
        private const string RmiName_NotifyNextLogonFailed = "NotifyNextLogonFailed";
        private static NotifyNextLogonFailedDelegate notifyNextLogonFailedHandler;
        private const string RmiName_NotifyNextLogonSuccess = "NotifyNextLogonSuccess";
        private static NotifyNextLogonSuccessDelegate notifyNextLogonSuccessHandler;
        /// <summary>
        /// Under ordinal comparison "chat" and "Chat" are different keys, so only the exact casing
        /// "Chat" matches this constant.
        /// </summary>
        private const string RmiName_Chat = "Chat";
        private static ChatDelegate chatHandler;
        /// <summary>
        /// Names that share a prefix, such as Chat and ChatNotice, are still distinct whole
        /// strings. An exact comparison against "Chat" does not match "ChatNotice", though a
        /// StartsWith test on "Chat" would match both.
        /// </summary>
        private const string RmiName_ChatNotice = "ChatNotice";
        private static ChatNoticeDelegate chatNoticeHandler;
        private const string RmiName_PortalInfoAck = "PortalInfoAck";
        private static PortalInfoAckDelegate portalInfoAckHandler;
        private const string RmiName_TownInfoAck = "TownInfoAck";
        private static TownInfoAckDelegate townInfoAckHandler;
        private const string RmiName_TownMigrationAck = "TownMigrationAck";
        private static TownMigrationAckDelegate townMigrationAckHandler;
        private const string RmiName_TownPortalInfoNotify = "TownPortalInfoNotify";
        private static TownPortalInfoNotifyDelegate townPortalInfoNotifyHandler;
        private const string RmiName_CreateStageAck = "CreateStageAck";
        private static CreateStageAckDelegate createStageAckHandler;
        private const string RmiName_ClearStageListNotify = "ClearStageListNotify";
        private static ClearStageListNotifyDelegate clearStageListNotifyHandler;
        /// <summary>
        /// Each Quest name has its own static slot. Setting one slot back to its default has no
        /// effect on the other Quest slots.
        /// </summary>
        private const string RmiName_QuestListNotify = "QuestListNotify";
        private static QuestListNotifyDelegate questListNotifyHandler;
        private const string RmiName_QuestCompleteListNotify = "QuestCompleteListNotify";
        private static QuestCompleteListNotifyDelegate questCompleteListNotifyHandler;
        private const string RmiName_QuestAcceptAck = "QuestAcceptAck";
        private static QuestAcceptAckDelegate questAcceptAckHandler;
        private const string RmiName_QuestGiveUpAck = "QuestGiveUpAck";
        private static QuestGiveUpAckDelegate questGiveUpAckHandler;
        private const string RmiName_QuestProgressNotify = "QuestProgressNotify";
        private static QuestProgressNotifyDelegate questProgressNotifyHandler;
        private const string RmiName_QuestCompleteAck = "QuestCompleteAck";
        private static QuestCompleteAckDelegate questCompleteAckHandler;
        private const string RmiName_StatNotify = "StatNotify";
        private static StatNotifyDelegate statNotifyHandler;
        private const string RmiName_SkillInfoNotify = "SkillInfoNotify";
        private static SkillInfoNotifyDelegate skillInfoNotifyHandler;
        /// <summary>
        /// InventorySlotNotify and the later InventorySlotBuyAck share a prefix but are declared
        /// far apart. Declaration order of these fields has no runtime effect, so a new pair can be
        /// placed anywhere in the class.
        /// </summary>
        private const string RmiName_InventorySlotNotify = "InventorySlotNotify";
        private static InventorySlotNotifyDelegate inventorySlotNotifyHandler;
        private const string RmiName_InventoryItemInfoNotify = "InventoryItemInfoNotify";
        private static InventoryItemInfoNotifyDelegate inventoryItemInfoNotifyHandler;
        private const string RmiName_AcquireExpNotify = "AcquireExpNotify";
        private static AcquireExpNotifyDelegate acquireExpNotifyHandler;
        private const string RmiName_LevelUpNotify = "LevelUpNotify";
        private static LevelUpNotifyDelegate levelUpNotifyHandler;
        private const string RmiName_SkillAcquireNotify = "SkillAcquireNotify";
        private static SkillAcquireNotifyDelegate skillAcquireNotifyHandler;
        private const string RmiName_SkillEquipAck = "SkillEquipAck";
        private static SkillEquipAckDelegate skillEquipAckHandler;
        private const string RmiName_SkillUnEquipAck = "SkillUnEquipAck";
        private static SkillUnEquipAckDelegate skillUnEquipAckHandler;
        private const string RmiName_SkillLevelUpAck = "SkillLevelUpAck";
        private static SkillLevelUpAckDelegate skillLevelUpAckHandler;
        /// <summary>
        /// ItemInsertNotify, ItemUpdateNotify and ItemRemoveNotify each get a separate slot.
        /// Nothing in these declarations ties them together, so any ordering among their handlers
        /// comes from the code that invokes them.
        /// </summary>
        private const string RmiName_ItemInsertNotify = "ItemInsertNotify";
        private static ItemInsertNotifyDelegate itemInsertNotifyHandler;
        private const string RmiName_ItemUpdateNotify = "ItemUpdateNotify";
        private static ItemUpdateNotifyDelegate itemUpdateNotifyHandler;
        private const string RmiName_ItemRemoveNotify = "ItemRemoveNotify";
        private static ItemRemoveNotifyDelegate itemRemoveNotifyHandler;
        private const string RmiName_ItemMoveAck = "ItemMoveAck";
        private static ItemMoveAckDelegate itemMoveAckHandler;
        private const string RmiName_GameMoneyAck = "GameMoneyAck";
        private static GameMoneyAckDelegate gameMoneyAckHandler;
        /// <summary>
        /// DiamondNotifyAck ends in both Notify and Ack. The full string is the key, so it cannot
        /// be shortened to either suffix form and still match.
        /// </summary>
        private const string RmiName_DiamondNotifyAck = "DiamondNotifyAck";
        private static DiamondNotifyAckDelegate diamondNotifyAckHandler;
        private const string RmiName_ChangeJobAck = "ChangeJobAck";
        private static ChangeJobAckDelegate changeJobAckHandler;
        private const string RmiName_ChangeAvatarNotify = "ChangeAvatarNotify";
        private static ChangeAvatarNotifyDelegate changeAvatarNotifyHandler;
        private const string RmiName_ChangeWeaponNotify = "ChangeWeaponNotify";
        private static ChangeWeaponNotifyDelegate changeWeaponNotifyHandler;
        private const string RmiName_SkillPointNotify = "SkillPointNotify";
        private static SkillPointNotifyDelegate skillPointNotifyHandler;
        /// <summary>
        /// Every field in the PartyAutoMatch group, including the two broadcast regist pairs
        /// further down, differs from its constant's value only by a lowercase first letter and the
        /// Handler suffix. A case-insensitive search for PartyAutoMatch therefore finds both the
        /// constants and the fields of the whole group.
        /// </summary>
        private const string RmiName_PartyAutoMatchAvailableStageAck = "PartyAutoMatchAvailableStageAck";
        private static PartyAutoMatchAvailableStageAckDelegate partyAutoMatchAvailableStageAckHandler;
        private const string RmiName_PartyAutoMatchCreatePartyAck = "PartyAutoMatchCreatePartyAck";
        private static PartyAutoMatchCreatePartyAckDelegate partyAutoMatchCreatePartyAckHandler;
        private const string RmiName_PartyAutoMatchPartyListAck = "PartyAutoMatchPartyListAck";
        private static PartyAutoMatchPartyListAckDelegate partyAutoMatchPartyListAckHandler;
        private const string RmiName_PartyAutoMatchJoinPartyAck = "PartyAutoMatchJoinPartyAck";
        private static PartyAutoMatchJoinPartyAckDelegate partyAutoMatchJoinPartyAckHandler;
        private const string RmiName_PartyAutoMatchMemberJoinNotify = "PartyAutoMatchMemberJoinNotify";
        private static PartyAutoMatchMemberJoinNotifyDelegate partyAutoMatchMemberJoinNotifyHandler;
        private const string RmiName_PartyAutoMatchLeavePartyAck = "PartyAutoMatchLeavePartyAck";
        private static PartyAutoMatchLeavePartyAckDelegate partyAutoMatchLeavePartyAckHandler;
        private const string RmiName_PartyAutoMatchMemberLeaveNotify = "PartyAutoMatchMemberLeaveNotify";
        private static PartyAutoMatchMemberLeaveNotifyDelegate partyAutoMatchMemberLeaveNotifyHandler;
        private const string RmiName_PartyAutoMatchLeaderChangeNotify = "PartyAutoMatchLeaderChangeNotify";
        private static PartyAutoMatchLeaderChangeNotifyDelegate partyAutoMatchLeaderChangeNotifyHandler;
        private const string RmiName_PartyAutoMatchStartStagePopUpNotify = "PartyAutoMatchStartStagePopUpNotify";
        private static PartyAutoMatchStartStagePopUpNotifyDelegate partyAutoMatchStartStagePopUpNotifyHandler;
        private const string RmiName_PartyAutoMatchRoomFullNotify = "PartyAutoMatchRoomFullNotify";
        private static PartyAutoMatchRoomFullNotifyDelegate partyAutoMatchRoomFullNotifyHandler;
        private const string RmiName_PartyAutoMatchMemberUpdateNotify = "PartyAutoMatchMemberUpdateNotify";
        private static PartyAutoMatchMemberUpdateNotifyDelegate partyAutoMatchMemberUpdateNotifyHandler;
        /// <summary>
        /// The value is spelled with exactly the same letters as the identifier,
        /// "PartyAutoMatchDetroyPartyNotify". The delegate type and the field use that same
        /// spelling. Changing any letter of the value changes the key the constant stands for.
        /// </summary>
        private const string RmiName_PartyAutoMatchDetroyPartyNotify = "PartyAutoMatchDetroyPartyNotify";
        private static PartyAutoMatchDetroyPartyNotifyDelegate partyAutoMatchDetroyPartyNotifyHandler;

        /// <summary>
        /// The five OtherChar pairs each hold an independent handler slot. Nothing here limits how
        /// often a slot is replaced, so a reassignment at runtime is what the next read of the
        /// field returns.
        /// </summary>
        private const string RmiName_OtherCharMoveNotify = "OtherCharMoveNotify";
        private static OtherCharMoveNotifyDelegate otherCharMoveNotifyHandler;
        private const string RmiName_OtherCharActionChangeNotify = "OtherCharActionChangeNotify";
        private static OtherCharActionChangeNotifyDelegate otherCharActionChangeNotifyHandler;
        private const string RmiName_OtherCharEnterVisualRangeNotify = "OtherCharEnterVisualRangeNotify";
        private static OtherCharEnterVisualRangeNotifyDelegate otherCharEnterVisualRangeNotifyHandler;
        private const string RmiName_OtherCharLeaveVisualRangeNotify = "OtherCharLeaveVisualRangeNotify";
        private static OtherCharLeaveVisualRangeNotifyDelegate otherCharLeaveVisualRangeNotifyHandler;
        private const string RmiName_OtherCharVisualChangeNotify = "OtherCharVisualChangeNotify";
        private static OtherCharVisualChangeNotifyDelegate otherCharVisualChangeNotifyHandler;

        /// <summary>
        /// Like every handler slot here, this static field is not tied to any Stub instance. It
        /// keeps its assigned value after instances are gone, until code reassigns it, for the life
        /// of the type.
        /// </summary>
        private const string RmiName_ServerTimeSyncNotify = "ServerTimeSyncNotify";
        private static ServerTimeSyncNotifyDelegate serverTimeSyncNotifyHandler;

        private const string RmiName_ItemRepairCostAck = "ItemRepairCostAck";
        private static ItemRepairCostAckDelegate itemRepairCostAckHandler;

        private const string RmiName_ItemRepairAck = "ItemRepairAck";
        private static ItemRepairAckDelegate itemRepairAckHandler;

        /// <summary>
        /// No lock, volatile or Interlocked use guards these static slots. When one thread assigns
        /// a handler while another reads it, visibility depends on whatever synchronisation the
        /// calling code provides.
        /// </summary>
        private const string RmiName_FriendInfoNotify = "FriendInfoNotify";
        private static FriendInfoNotifyDelegate friendInfoNotifyHandler;

        private const string RmiName_FriendUserSearchInfoAck = "FriendUserSearchInfoAck";
        private static FriendUserSearchInfoAckDelegate friendUserSearchInfoAckHandler;

        /// <summary>
        /// FriendAddReq is the only name in this table ending in Req. It is still declared like
        /// every Ack and Notify name: a plain string constant with a handler slot beside it.
        /// </summary>
        private const string RmiName_FriendAddReq = "FriendAddReq";
        private static FriendAddReqDelegate friendAddReqHandler;

        private const string RmiName_FriendAddAck = "FriendAddAck";
        private static FriendAddAckDelegate friendAddAckHandler;

        private const string RmiName_FriendDelAck = "FriendDelAck";
        private static FriendDelAckDelegate friendDelAckHandler;

        private const string RmiName_FriendInfoUpdateNotify = "FriendInfoUpdateNotify";
        private static FriendInfoUpdateNotifyDelegate friendInfoUpdateNotifyHandler;

        private const string RmiName_NpcListNotify = "NpcListNotify";
        private static NpcListNotifyDelegate npcListNotifyHandler;

        /// <summary>
        /// ItemEnchantCostAck and ItemEnchantRestoreCostAck differ only by the inner word Restore.
        /// When a pair is copied to make another, the constant value, the field type and the field
        /// name must all be updated together.
        /// </summary>
        private const string RmiName_ItemEnchantCostAck = "ItemEnchantCostAck";
        private static ItemEnchantCostAckDelegate itemEnchantCostAckHandler;

        private const string RmiName_ItemEnchantAck = "ItemEnchantAck";
        private static ItemEnchantAckDelegate itemEnchantAckHandler;

        private const string RmiName_ItemEnchantRestoreCostAck = "ItemEnchantRestoreCostAck";
        private static ItemEnchantRestoreCostAckDelegate itemEnchantRestoreCostAckHandler;

        private const string RmiName_ItemEnchantRestoreAck = "ItemEnchantRestoreAck";
        private static ItemEnchantRestoreAckDelegate itemEnchantRestoreAckHandler;

        private const string RmiName_ItemEnchantCompleteAck = "ItemEnchantCompleteAck";
        private static ItemEnchantCompleteAckDelegate itemEnchantCompleteAckHandler;

        /// <summary>
        /// The Mail names here are joined by MailGachaNotify and MailDetachNotify much further down
        /// the class. A search for every mail entry has to cover the whole class, not only this
        /// block.
        /// </summary>
        private const string RmiName_MailArriveNotify = "MailArriveNotify";
        private static MailArriveNotifyDelegate mailArriveNotifyHandler;

        private const string RmiName_MailOpenAck = "MailOpenAck";
        private static MailOpenAckDelegate mailOpenAckHandler;

        private const string RmiName_MailDetachAck = "MailDetachAck";
        private static MailDetachAckDelegate mailDetachAckHandler;

        private const string RmiName_MailDetachMoneyAck = "MailDetachMoneyAck";
        private static MailDetachMoneyAckDelegate mailDetachMoneyAckHandler;

        /// <summary>
        /// MailDetachAck, MailDetachMoneyAck and MailDetachItemAck overlap as prefixes. An exact
        /// comparison with "MailDetachAck" matches only that first name.
        /// </summary>
        private const string RmiName_MailDetachItemAck = "MailDetachItemAck";
        private static MailDetachItemAckDelegate mailDetachItemAckHandler;

        private const string RmiName_MailDelAck = "MailDelAck";
        private static MailDelAckDelegate mailDelAckHandler;

        private const string RmiName_MailDelAllAck = "MailDelAllAck";
        private static MailDelAllAckDelegate mailDelAllAckHandler;

        private const string RmiName_MailSendAck = "MailSendAck";
        private static MailSendAckDelegate mailSendAckHandler;

        private const string RmiName_MailReadAck = "MailReadAck";
        private static MailReadAckDelegate mailReadAckHandler;

        private const string RmiName_PopupMsgNotify = "PopupMsgNotify";
        private static PopupMsgNotifyDelegate popupMsgNotifyHandler;

        private const string RmiName_PremiumNotify = "PremiumNotify";
        private static PremiumNotifyDelegate premiumNotifyHandler;

        private const string RmiName_AvatarListNotify = "AvatarListNotify";
        private static AvatarListNotifyDelegate avatarListNotifyHandler;

        private const string RmiName_AvatarMountAck = "AvatarMountAck";
        private static AvatarMountAckDelegate avatarMountAckHandler;

        private const string RmiName_AvatarUnmountAck = "AvatarUnmountAck";
        private static AvatarUnmountAckDelegate avatarUnmountAckHandler;

        /// <summary>
        /// ShopGoodsListAck and ShopNpcGoodsListAck are separate exact strings. Inserting Npc gives
        /// a different key, not a variant the first one would match.
        /// </summary>
        private const string RmiName_ShopGoodsListAck = "ShopGoodsListAck";
        private static ShopGoodsListAckDelegate shopGoodsListAckHandler;

        private const string RmiName_ShopNpcGoodsListAck = "ShopNpcGoodsListAck";
        private static ShopNpcGoodsListAckDelegate shopNpcGoodsListAckHandler;

        private const string RmiName_ShopBuyItemAck = "ShopBuyItemAck";
        private static ShopBuyItemAckDelegate shopBuyItemAckHandler;

        private const string RmiName_ShopBuyAvatarAck = "ShopBuyAvatarAck";
        private static ShopBuyAvatarAckDelegate shopBuyAvatarAckHandler;

        private const string RmiName_ShopBuyPremiumAck = "ShopBuyPremiumAck";
        private static ShopBuyPremiumAckDelegate shopBuyPremiumAckHandler;

        private const string RmiName_RandomChestOpenAck = "RandomChestOpenAck";
        private static RandomChestOpenAckDelegate randomChestOpenAckHandler;

        private const string RmiName_RandomChestExtractAck = "RandomChestExtractAck";
        private static RandomChestExtractAckDelegate randomChestExtractAckHandler;

        private const string RmiName_RandomChestCloseAck = "RandomChestCloseAck";
        private static RandomChestCloseAckDelegate randomChestCloseAckHandler;

        /// <summary>
        /// The plain Party names begin here. Because these and the PartyAutoMatch names both start
        /// with "Party", a prefix test on "Party" alone would match both groups.
        /// </summary>
        private const string RmiName_PartyInfoNotify = "PartyInfoNotify";
        private static PartyInfoNotifyDelegate partyInfoNotifyHandler;

        private const string RmiName_PartyInviteAck = "PartyInviteAck";
        private static PartyInviteAckDelegate partyInviteAckHandler;

        private const string RmiName_PartyInviteNotify = "PartyInviteNotify";
        private static PartyInviteNotifyDelegate partyInviteNotifyHandler;

        private const string RmiName_PartyInviteDecideAck = "PartyInviteDecideAck";
        private static PartyInviteDecideAckDelegate partyInviteDecideAckHandler;

        private const string RmiName_PartyAddNotify = "PartyAddNotify";
        private static PartyAddNotifyDelegate partyAddNotifyHandler;

        private const string RmiName_PartyLeaveAck = "PartyLeaveAck";
        private static PartyLeaveAckDelegate partyLeaveAckHandler;

        private const string RmiName_PartyDelNotify = "PartyDelNotify";
        private static PartyDelNotifyDelegate partyDelNotifyHandler;

        private const string RmiName_PartyLeaderChangeNotify = "PartyLeaderChangeNotify";
        private static PartyLeaderChangeNotifyDelegate partyLeaderChangeNotifyHandler;

        private const string RmiName_PartyDestroyNotify = "PartyDestroyNotify";
        private static PartyDestroyNotifyDelegate partyDestroyNotifyHandler;

        private const string RmiName_PartyStartPopupAck = "PartyStartPopupAck";
        private static PartyStartPopupAckDelegate partyStartPopupAckHandler;

        private const string RmiName_PartyStartPopupNotify = "PartyStartPopupNotify";
        private static PartyStartPopupNotifyDelegate partyStartPopupNotifyHandler;

        private const string RmiName_PartyStartAcceptAck = "PartyStartAcceptAck";
        private static PartyStartAcceptAckDelegate partyStartAcceptAckHandler;

        private const string RmiName_ProductionImmediatelyInfoAck = "ProductionImmediatelyInfoAck";
        private static ProductionImmediatelyInfoAckDelegate productionImmediatelyInfoAckHandler;

        private const string RmiName_CompleteNotify = "CompleteNotify";
        private static CompleteNotifyDelegate completeNotifyHandler;

        private const string RmiName_StaminaNotify = "StaminaNotify";
        private static StaminaNotifyDelegate staminaNotifyHandler;

        /// <summary>
        /// The value uses the same letters as the identifier, "PremiumDaliyItemRecvAck". The later
        /// PremiumDaliyItemCountAck uses the same spelling, so a search for either one needs that
        /// spelling.
        /// </summary>
        private const string RmiName_PremiumDaliyItemRecvAck = "PremiumDaliyItemRecvAck";
        private static PremiumDaliyItemRecvAckDelegate premiumDaliyItemRecvAckHandler;

        /// <summary>
        /// The five Charge pairs differ only in the middle word: Dia, Gold, Stamina, Coin and
        /// Potion. The compiler accepts two constants with equal values, so if a copy-and-edit
        /// leaves a value unchanged, nothing flags the duplicate.
        /// </summary>
        private const string RmiName_ChargeDiaAck = "ChargeDiaAck";
        private static ChargeDiaAckDelegate chargeDiaAckHandler;

        private const string RmiName_ChargeGoldAck = "ChargeGoldAck";
        private static ChargeGoldAckDelegate chargeGoldAckHandler;

        private const string RmiName_ChargeStaminaAck = "ChargeStaminaAck";
        private static ChargeStaminaAckDelegate chargeStaminaAckHandler;

        private const string RmiName_ChargeCoinAck = "ChargeCoinAck";
        private static ChargeCoinAckDelegate chargeCoinAckHandler;

        private const string RmiName_ChargePotionAck = "ChargePotionAck";
        private static ChargePotionAckDelegate chargePotionAckHandler;

        private const string RmiName_ExpireNotify = "ExpireNotify";
        private static ExpireNotifyDelegate expireNotifyHandler;

        private const string RmiName_ItemProductionCompleteAck = "ItemProductionCompleteAck";
        private static ItemProductionCompleteAckDelegate itemProductionCompleteAckHandler;

        private const string RmiName_ItemProductLevelUpAck = "ItemProductLevelUpAck";
        private static ItemProductLevelUpAckDelegate itemProductLevelUpAckHandler;

        private const string RmiName_DecompositionAck = "DecompositionAck";
        private static DecompositionAckDelegate decompositionAckHandler;

        private const string RmiName_InAppPurchaseAck = "InAppPurchaseAck";
        private static InAppPurchaseAckDelegate inAppPurchaseAckHandler;

        private const string RmiName_InAppPurchaseResultAck = "InAppPurchaseResultAck";
        private static InAppPurchaseResultAckDelegate inAppPurchaseResultAckHandler;

        private const string RmiName_BoostSlotCountNotify = "BoostSlotCountNotify";
        private static BoostSlotCountNotifyDelegate boostSlotCountNotifyHandler;

        private const string RmiName_BoostSlotInfoNotify = "BoostSlotInfoNotify";
        private static BoostSlotInfoNotifyDelegate boostSlotInfoNotifyHandler;

        private const string RmiName_BoostUseAck = "BoostUseAck";
        private static BoostUseAckDelegate boostUseAckHandler;

        /// <summary>
        /// AttendanceContinueDay has no Ack or Notify suffix. Its delegate type and field still
        /// follow the same XDelegate and camelCase pattern as the others.
        /// </summary>
        private const string RmiName_AttendanceContinueDay = "AttendanceContinueDay";
        private static AttendanceContinueDayDelegate attendanceContinueDayHandler;

        private const string RmiName_ItemProductionAck = "ItemProductionAck";
        private static ItemProductionAckDelegate itemProductionAckHandler;

        private const string RmiName_RareItemProductionAck = "RareItemProductionAck";
        private static RareItemProductionAckDelegate rareItemProductionAckHandler;

        private const string RmiName_NoticeAck = "NoticeAck";
        private static NoticeAckDelegate noticeAckHandler;

        private const string RmiName_NoticeShoutNotify = "NoticeShoutNotify";
        private static NoticeShoutNotifyDelegate noticeShoutNotifyHandler;

        /// <summary>
        /// The constant keeps the underscore of its value, "LobbyList_Begin", and so does the
        /// delegate type, but the field drops it: lobbyListBeginHandler. A rename that only lowers
        /// the first letter would look for lobbyList_BeginHandler and not find it.
        /// </summary>
        private const string RmiName_LobbyList_Begin = "LobbyList_Begin";
        private static LobbyList_BeginDelegate lobbyListBeginHandler;

        /// <summary>
        /// Begin, Add and End are three separate keys with three separate slots. These declarations
        /// set no order among them; any sequence comes from the code that uses them.
        /// </summary>
        private const string RmiName_LobbyList_Add = "LobbyList_Add";
        private static LobbyList_AddDelegate lobbyListAddHandler;

        private const string RmiName_LobbyList_End = "LobbyList_End";
        private static LobbyList_EndDelegate lobbyListEndHandler;

        private const string RmiName_LobbyMigrationAck = "LobbyMigrationAck";
        private static LobbyMigrationAckDelegate lobbyMigrationAckHandler;

        private const string RmiName_NoticeShoutListNotify = "NoticeShoutListNotify";
        private static NoticeShoutListNotifyDelegate noticeShoutListNotifyHandler;

        private const string RmiName_PremiumDaliyItemCountAck = "PremiumDaliyItemCountAck";
        private static PremiumDaliyItemCountAckDelegate premiumDaliyItemCountAckHandler;

        private const string RmiName_InAppInfoNotify = "InAppInfoNotify";
        private static InAppInfoNotifyDelegate inAppInfoNotifyHandler;

        private const string RmiName_InventorySlotBuyAck = "InventorySlotBuyAck";
        private static InventorySlotBuyAckDelegate inventorySlotBuyAckHandler;

        private const string RmiName_MailGachaNotify = "MailGachaNotify";
        private static MailGachaNotifyDelegate mailGachaNotifyHandler;

        private const string RmiName_MarketReviewNotify = "MarketReviewNotify";
        private static MarketReviewNotifyDelegate marketReviewNotifyHandler;

        private const string RmiName_GameEventStartNotify = "GameEventStartNotify";
        private static GameEventStartNotifyDelegate gameEventStartNotifyHandler;

        private const string RmiName_GameEventEndNotify = "GameEventEndNotify";
        private static GameEventEndNotifyDelegate gameEventEndNotifyHandler;

        private const string RmiName_FriendRecommendCountAck = "FriendRecommendCountAck";
        private static FriendRecommendCountAckDelegate friendRecommendCountAckHandler;

        private const string RmiName_UseCouponAck = "UseCouponAck";
        private static UseCouponAckDelegate useCouponAckHandler;

        /// <summary>
        /// The trailing capitals are part of the exact string. "DisableInputIos" would be a
        /// different key under ordinal comparison.
        /// </summary>
        private const string RmiName_DisableInputIOS = "DisableInputIOS";
        private static DisableInputIOSDelegate disableInputIOSHandler;

        private const string RmiName_TutorialRewardAck = "TutorialRewardAck";
        private static TutorialRewardAckDelegate tutorialRewardAckHandler;

        private const string RmiName_MailDetachNotify = "MailDetachNotify";
        private static MailDetachNotifyDelegate mailDetachNotifyHandler;

        private const string RmiName_PartyUpdateNotify = "PartyUpdateNotify";
        private static PartyUpdateNotifyDelegate partyUpdateNotifyHandler;

        /// <summary>
        /// The Regist and Unregist pairs are separate slots with separate delegate types. Assigning
        /// a handler to one does not touch the other.
        /// </summary>
        private const string RmiName_PartyAutoMatchPartyListBroadcastRegistAck = "PartyAutoMatchPartyListBroadcastRegistAck";
        private static PartyAutoMatchPartyListBroadcastRegistAckDelegate partyAutoMatchPartyListBroadcastRegistAckHandler;

        private const string RmiName_PartyAutoMatchPartyListBroadcastUnregistAck = "PartyAutoMatchPartyListBroadcastUnregistAck";
        private static PartyAutoMatchPartyListBroadcastUnregistAckDelegate partyAutoMatchPartyListBroadcastUnregistAckHandler;

        private const string RmiName_ForceMoveLobbyServer = "ForceMoveLobbyServer";
        private static ForceMoveLobbyServerDelegate forceMoveLobbyServerHandler;

        /// <summary>
        /// This field lowercases the whole leading CPI, giving cpiGiftAckHandler. A search built by
        /// lowering only the first letter would look for cPIGiftAckHandler and miss it.
        /// </summary>
        private const string RmiName_CPIGiftAck = "CPIGiftAck";
        private static CPIGiftAckDelegate cpiGiftAckHandler;

        /// <summary>
        /// The Pvp names spell the prefix "Pvp", while CreatePvPAck further down capitalises the
        /// final P. Since keys compare case-sensitively, "CreatePvpAck" would not equal
        /// RmiName_CreatePvPAck.
        /// </summary>
        private const string RmiName_PvpRankingMyInfoAck = "PvpRankingMyInfoAck";
        private static PvpRankingMyInfoAckDelegate pvpRankingMyInfoAckHandler;

        private const string RmiName_PvpRankingInfoNotify = "PvpRankingInfoNotify";
        private static PvpRankingInfoNotifyDelegate pvpRankingInfoNotifyHandler;

        private const string RmiName_PvpRankingInfoAck = "PvpRankingInfoAck";
        private static PvpRankingInfoAckDelegate pvpRankingInfoAckHandler;

        private const string RmiName_PvpRankingInfoDetailAck = "PvpRankingInfoDetailAck";
        private static PvpRankingInfoDetailAckDelegate pvpRankingInfoDetailAckHandler;

        private const string RmiName_PvpMatchInviteAck = "PvpMatchInviteAck";
        private static PvpMatchInviteAckDelegate pvpMatchInviteAckHandler;

        private const string RmiName_PvpMatchInviteNotify = "PvpMatchInviteNotify";
        private static PvpMatchInviteNotifyDelegate pvpMatchInviteNotifyHandler;

        private const string RmiName_PvpMatchInviteDecideAck = "PvpMatchInviteDecideAck";
        private static PvpMatchInviteDecideAckDelegate pvpMatchInviteDecideAckHandler;

        /// <summary>
        /// PvpMatchInviteDecideAck and PvpMatchInviteDecideNotify share everything but the suffix.
        /// Each has its own slot, so assigning one handler leaves the other at its default.
        /// </summary>
        private const string RmiName_PvpMatchInviteDecideNotify = "PvpMatchInviteDecideNotify";
        private static PvpMatchInviteDecideNotifyDelegate pvpMatchInviteDecideNotifyHandler;

        private const string RmiName_PvpTicketNotify = "PvpTicketNotify";
        private static PvpTicketNotifyDelegate pvpTicketNotifyHandler;

        /// <summary>
        /// The field createPvPAckHandler keeps the capital P of its constant's value. A search for
        /// createPvpAckHandler would not find it.
        /// </summary>
        private const string RmiName_CreatePvPAck = "CreatePvPAck";
        private static CreatePvPAckDelegate createPvPAckHandler;

        /// <summary>
        /// The final pair follows the same rule as all the others: the constant must equal the text
        /// "PartyStaminaLackNotify", and its static slot stays at its default until assigned. A
        /// pair added after it needs both a constant and a matching field.
        /// </summary>
        private const string RmiName_PartyStaminaLackNotify = "PartyStaminaLackNotify";
        private static PartyStaminaLackNotifyDelegate partyStaminaLackNotifyHandler;
    }
}
