/*
 * Gives the Stub, a ProudNet RMI stub for LobbyC2S, one replaceable handler per remote method,
 * each kept in a public delegate field. Server code plugs in logic by assigning its own method to
 * a field. Every field starts as an anonymous method that ignores its arguments. Because of that,
 * a method whose field was never assigned still yields a bool and never meets a null delegate.
 * Each handler gets the sender's HostID and the RmiContext first, then the call's own values in
 * the order listed. Whatever a field holds at the moment it is invoked is what runs, so
 * reassigning a field swaps the handler for every later call.
 */
namespace LobbyC2S
{
	/// <summary>
	/// LobbyC2S stub handler fields: one public field per request, called by the dispatch in
	/// Stub.Dispatch.cs; the default returns false (not implemented).
	/// </summary>
	internal partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// The default ignores all five parameters. A replacement gets the credential Guid plus an
		/// int town index and a byte channel, the same pair that TownMigrationReq carries as
		/// iTownIndex and channel.
		/// </summary>
		public RequestNextLogonDelegate RequestNextLogon = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid credential, int townIndex, byte channel){ return false; };
		/// <summary>
		/// The message arrives as one Chatting object. The default never touches it, so nothing in
		/// it is read until a handler is assigned.
		/// </summary>
		public ChatDelegate Chat = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Chat.Chatting message){ return false; };
		public TutorialDelegate Tutorial = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.ByteArray data){ return false; };
		/// <summary>
		/// Like several fields here, this one carries no values beyond remote and rmiContext, so a
		/// handler has only the sender and the context to act on.
		/// </summary>
		public StartGameReqDelegate StartGameReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public PortalInfoReqDelegate PortalInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iPortalIndex){ return false; };
		public TownInfoReqDelegate TownInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public TownMigrationReqDelegate TownMigrationReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iTownIndex, byte channel){ return false; };
		/// <summary>
		/// Takes the portal-and-stage index pair that PartyAutoMatchCreatePartyReq,
		/// PartyAutoMatchQuickJoinReq and PartyStartPopupReq also use. Each field has its own
		/// delegate type, so a delegate instance for one can't be stored in another. The same
		/// method can still be assigned to each through a method group conversion.
		/// </summary>
		public CreateStageReqDelegate CreateStageReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iPortalIndex, int iStageIndex){ return false; };
		public SkillAcquireReqDelegate SkillAcquireReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int skillIndex){ return false; };
		/// <summary>
		/// SkillEquipReq and SkillUnEquipReq have the same parameter list, an int skill index and a
		/// byte slot. The byte type keeps slot within 0 to 255 before any handler sees it.
		/// </summary>
		public SkillEquipReqDelegate SkillEquipReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int skillIndex, byte slot){ return false; };
		public SkillUnEquipReqDelegate SkillUnEquipReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int skillIndex, byte slot){ return false; };
		public SkillLevelUpReqDelegate SkillLevelUpReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int skillIndex){ return false; };
		/// <summary>
		/// Items are addressed here by a byte tab and a byte slot, so each coordinate ranges from 0
		/// to 255. ItemUseReq, ItemEnchantCostReq, MakeSocketReq, TakeOutGemReq and DeleteGemReq
		/// use the same pair in the same order.
		/// </summary>
		public ItemSellReqDelegate ItemSellReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		/// <summary>
		/// The source coordinates come before the destination ones. All four are bytes, so a
		/// handler that swaps the src and des pairs would still compile and would move items the
		/// wrong way.
		/// </summary>
		public ItemMoveReqDelegate ItemMoveReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte srcTab, byte srcSlot, byte desTab, byte desSlot){ return false; };
		public ItemSortReqDelegate ItemSortReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab){ return false; };
		public ItemUseReqDelegate ItemUseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		/// <summary>
		/// type is a single byte, so at most 256 distinct values can arrive; the default ignores
		/// whichever one comes.
		/// </summary>
		public ChangeJobReqDelegate ChangeJobReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type){ return false; };
		public GameMoneyReqDelegate GameMoneyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public DiamondNotifyReqDelegate DiamondNotifyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// QuestAcceptReq, QuestGiveUpReq and QuestCompleteReq all key on the int questID. Only the
		/// completion field adds a second int, selectPos.
		/// </summary>
		public QuestAcceptReqDelegate QuestAcceptReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questID){ return false; };
		public QuestGiveUpReqDelegate QuestGiveUpReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questID){ return false; };
		public QuestCompleteReqDelegate QuestCompleteReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questID, int selectPos){ return false; };
		/// <summary>
		/// Opens the party auto-match group, where available stages, create, list, join, quick
		/// join, leave and start each have a separate field. Replacing only some of them leaves the
		/// rest returning false.
		/// </summary>
		public PartyAutoMatchAvailableStageReqDelegate PartyAutoMatchAvailableStageReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchCreatePartyReqDelegate PartyAutoMatchCreatePartyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iPortalIndex, int iStageIndex){ return false; };
		public PartyAutoMatchPartyListReqDelegate PartyAutoMatchPartyListReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Names the party by a Guid. The create and quick-join fields name a portal and stage
		/// index instead.
		/// </summary>
		public PartyAutoMatchJoinPartyReqDelegate PartyAutoMatchJoinPartyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid kPartyGuid){ return false; };
		public PartyAutoMatchQuickJoinReqDelegate PartyAutoMatchQuickJoinReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iPortalIndex, int iStageIndex){ return false; };
		public PartyAutoMatchLeavePartyReqDelegate PartyAutoMatchLeavePartyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchStartStageReqDelegate PartyAutoMatchStartStageReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Unlike its neighbours this field is an Ack, and it carries a single bool, bAcceptStart.
		/// </summary>
		public PartyAutoMatchStartStageAckDelegate PartyAutoMatchStartStageAck = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bAcceptStart){ return false; };
		/// <summary>
		/// CharacterMoveReq and CharacterActionChangeReq carry the same four values in different
		/// orders. Here the order is position, direction, action, time; in the next field it is
		/// action, position, direction, time. One method can't serve both without reordering, and
		/// any wrapper that forwards arguments must keep each order.
		/// </summary>
		public CharacterMoveReqDelegate CharacterMoveReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime){ return false; };
		/// <summary>
		/// tServerTime is a long here, as in CharacterMoveReq and ClientAliveSync, so every path
		/// that stores or compares it needs 64-bit handling.
		/// </summary>
		public CharacterActionChangeReqDelegate CharacterActionChangeReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime){ return false; };
		public ItemRepairCostReqDelegate ItemRepairCostReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public ItemRepairReqDelegate ItemRepairReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// FriendUserSearchInfoReq, FriendAddReq and FriendDelReq name the other player only by the
		/// string targetName, not by a Guid.
		/// </summary>
		public FriendUserSearchInfoReqDelegate FriendUserSearchInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetName){ return false; };
		public FriendAddReqDelegate FriendAddReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetName){ return false; };
		/// <summary>
		/// decide is a bool here, while PartyInviteDecideReq and PvpMatchInviteDecideReq carry
		/// decide as a byte. Handlers for these answers therefore can't share one signature.
		/// </summary>
		public FriendAddAckDelegate FriendAddAck = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetName, bool decide){ return false; };
		public FriendDelReqDelegate FriendDelReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetName){ return false; };
		public ItemEnchantCostReqDelegate ItemEnchantCostReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		/// <summary>
		/// Extends the tab-and-slot pair of ItemEnchantCostReq with two ints, insurance and
		/// probability. The default discards all four values.
		/// </summary>
		public ItemEnchantReqDelegate ItemEnchantReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot, int insurance, int probability){ return false; };
		public ItemEnchantRestoreCostReqDelegate ItemEnchantRestoreCostReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public ItemEnchantRestoreReqDelegate ItemEnchantRestoreReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public ItemEnchantCompleteReqDelegate ItemEnchantCompleteReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// MailOpenReq has no values of its own. The mail fields that follow pick a mail by its
		/// Guid uuid, and MailDetachItemReq adds a second Guid, attachUUID.
		/// </summary>
		public MailOpenReqDelegate MailOpenReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public MailDetachReqDelegate MailDetachReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid uuid){ return false; };
		public MailDetachMoneyReqDelegate MailDetachMoneyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid uuid){ return false; };
		public MailDetachItemReqDelegate MailDetachItemReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid uuid, System.Guid attachUUID){ return false; };
		public MailDelReqDelegate MailDelReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid uuid){ return false; };
		public MailDelAllReqDelegate MailDelAllReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Carries three strings, an int attachMoney and a List of CTabSlot. The list is passed by
		/// reference, so a handler that keeps it holds the same object it was given.
		/// </summary>
		public MailSendReqDelegate MailSendReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string recver, string title, string content, int attachMoney, System.Collections.Generic.List<Zenvavan.Common.Item.CTabSlot> attachItems){ return false; };
		public MailReadReqDelegate MailReadReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid uuid){ return false; };
		/// <summary>
		/// A byte type comes before the tab-and-slot pair, so the three bytes must be read in that
		/// order. TakeInGemReq likewise puts gemSlot first.
		/// </summary>
		public DecompositionReqDelegate DecompositionReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, byte tab, byte slot){ return false; };
		public MakeSocketReqDelegate MakeSocketReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		public TakeInGemReqDelegate TakeInGemReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte gemSlot, byte tab, byte slot){ return false; };
		public TakeOutGemReqDelegate TakeOutGemReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		public DeleteGemReqDelegate DeleteGemReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab, byte slot){ return false; };
		/// <summary>
		/// Production is chosen by an int recipeCode. RareItemProductionReq and
		/// ItemProductLevelUpReq pass CTabSlot values instead of raw tab and slot bytes.
		/// </summary>
		public ItemProductionReqDelegate ItemProductionReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int recipeCode){ return false; };
		public RareItemProductionReqDelegate RareItemProductionReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CTabSlot srcItem1, Zenvavan.Common.Item.CTabSlot srcItem2){ return false; };
		public ItemProductLevelUpReqDelegate ItemProductLevelUpReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Zenvavan.Common.Item.CTabSlot levelUpItem){ return false; };
		/// <summary>
		/// ProductionImmediatelyInfoReq and ProductionImmediatelyReq take the same single byte
		/// slot.
		/// </summary>
		public ProductionImmediatelyInfoReqDelegate ProductionImmediatelyInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slot){ return false; };
		public ProductionImmediatelyReqDelegate ProductionImmediatelyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slot){ return false; };
		/// <summary>
		/// Mounting and unmounting both take the same int code.
		/// </summary>
		public AvatarMountReqDelegate AvatarMountReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code){ return false; };
		public AvatarUnmountReqDelegate AvatarUnmountReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code){ return false; };
		/// <summary>
		/// Both goods-list fields take a byte category. The NPC variant puts an int npcIndex before
		/// it.
		/// </summary>
		public ShopGoodsListReqDelegate ShopGoodsListReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte category){ return false; };
		public ShopNpcGoodsListReqDelegate ShopNpcGoodsListReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int npcIndex, byte category){ return false; };
		/// <summary>
		/// The buy, random-chest, Charge and InAppPurchaseReq fields all name an int shopIndex. The
		/// Repurchase fields further down take the same index plus a Guid securityKey.
		/// </summary>
		public ShopBuyItemReqDelegate ShopBuyItemReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ShopBuyAvatarReqDelegate ShopBuyAvatarReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ShopBuyPremiumReqDelegate ShopBuyPremiumReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		/// <summary>
		/// Open, extract and close are three separate fields for the same shopIndex shape. Nothing
		/// here ties them into a sequence, so any ordering rule must live in the assigned handlers.
		/// </summary>
		public RandomChestOpenReqDelegate RandomChestOpenReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public RandomChestExtractReqDelegate RandomChestExtractReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public RandomChestCloseReqDelegate RandomChestCloseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		/// <summary>
		/// Party invites, invite decisions and leaving all name the other player by the string
		/// target.
		/// </summary>
		public PartyInviteReqDelegate PartyInviteReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string target){ return false; };
		public PartyInviteDecideReqDelegate PartyInviteDecideReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string target, byte decide){ return false; };
		public PartyLeaveReqDelegate PartyLeaveReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string target){ return false; };
		public PartyStartPopupReqDelegate PartyStartPopupReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int iPortalIndex, int iStageIndex){ return false; };
		public PartyStartAcceptReqDelegate PartyStartAcceptReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public PremiumDaliyItemRecvReqDelegate PremiumDaliyItemRecvReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// The five Charge fields have the same shape, one int shopIndex. Only the field and its
		/// delegate type tell them apart.
		/// </summary>
		public ChargeDiaReqDelegate ChargeDiaReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ChargeGoldReqDelegate ChargeGoldReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ChargeStaminaReqDelegate ChargeStaminaReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ChargeCoinReqDelegate ChargeCoinReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		public ChargePotionReqDelegate ChargePotionReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		/// <summary>
		/// ClientAliveSync carries a long tServerTime and ClientPauseSync a bool, while
		/// RequestAlive further down carries nothing.
		/// </summary>
		public ClientAliveSyncDelegate ClientAliveSync = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long tServerTime){ return false; };
		public ClientPauseSyncDelegate ClientPauseSync = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool bPause){ return false; };
		public SkillInitializeDelegate SkillInitialize = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public InAppPurchaseReqDelegate InAppPurchaseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex){ return false; };
		/// <summary>
		/// Holds the largest set of values here: a long buySeq, an int resultCD and three strings.
		/// The default discards all of them.
		/// </summary>
		public InAppPurchaseResultReqDelegate InAppPurchaseResultReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture){ return false; };
		public BoostSlotBuyReqDelegate BoostSlotBuyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public NoticeReqDelegate NoticeReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public LobbyListReqDelegate LobbyListReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public LobbyMigrationReqDelegate LobbyMigrationReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string lobbyName){ return false; };
		public PremiumDaliyItemCountReqDelegate PremiumDaliyItemCountReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Takes the same shopIndex as ShopBuyItemReq plus a Guid securityKey.
		/// ShopBuyPremiumRepurchaseReq and ChargePotionRepurchaseReq follow the same pattern for
		/// their plain counterparts.
		/// </summary>
		public ShopBuyItemRepurchaseReqDelegate ShopBuyItemRepurchaseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex, System.Guid securityKey){ return false; };
		public ShopBuyPremiumRepurchaseReqDelegate ShopBuyPremiumRepurchaseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex, System.Guid securityKey){ return false; };
		public ChargePotionRepurchaseReqDelegate ChargePotionRepurchaseReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int shopIndex, System.Guid securityKey){ return false; };
		/// <summary>
		/// Takes only a byte tab, while BoostSlotBuyReq above takes no values at all.
		/// </summary>
		public InventorySlotBuyReqDelegate InventorySlotBuyReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte tab){ return false; };
		public MarketReviewRewardReqDelegate MarketReviewRewardReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public FriendRecommendCountReqDelegate FriendRecommendCountReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// couponNumber is a string rather than a numeric type, so any rule on its format lies with
		/// the assigned handler.
		/// </summary>
		public UseCouponReqDelegate UseCouponReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string couponNumber){ return false; };
		public TutorialRewardReqDelegate TutorialRewardReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tutorialIndex){ return false; };
		public UseLanguageReqDelegate UseLanguageReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte language){ return false; };
		public RequestAliveDelegate RequestAlive = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Registering and unregistering are separate fields with no values. Assigning only one
		/// leaves the other returning false.
		/// </summary>
		public PartyAutoMatchPartyListBroadcastRegistReqDelegate PartyAutoMatchPartyListBroadcastRegistReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchPartyListBroadcastUnregistReqDelegate PartyAutoMatchPartyListBroadcastUnregistReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		public CPIGiftReqDelegate CPIGiftReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string requestString){ return false; };
		public PvpRankingMyInfoReqDelegate PvpRankingMyInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// Carries two byte selectors, then startNo and count. Both are signed ints, so the type
		/// alone does not keep them non-negative.
		/// </summary>
		public PvpRankingInfoReqDelegate PvpRankingInfoReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, byte listType, int startNo, int count){ return false; };
		/// <summary>
		/// Looks up the detail by a Guid, while the PvP invite fields below name the player by a
		/// string.
		/// </summary>
		public PvpRankingInfoDetailReqDelegate PvpRankingInfoDetailReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Guid guid){ return false; };
		public PvpMatchInviteReqDelegate PvpMatchInviteReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string target){ return false; };
		public PvpMatchInviteDecideReqDelegate PvpMatchInviteDecideReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string target, byte decide){ return false; };
		/// <summary>
		/// Carries no values, so a handler has only remote and rmiContext to act on.
		/// </summary>
		public CreatePvPReqDelegate CreatePvPReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext){ return false; };
		/// <summary>
		/// productPrice sits between two strings and is a single-precision float. It holds only
		/// about seven significant digits, so larger or finer prices arrive rounded.
		/// </summary>
		public PurchaseLogReqDelegate PurchaseLogReq = 
			delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string macAddress, float productPrice, string currency){ return false; };
	}
}
