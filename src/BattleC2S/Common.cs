/*
 * Defines the numeric identifiers that ProudNet uses to tag each remote method call on this
 * channel, one named constant per message, and gathers them into a single array. The values run
 * without gaps from 5001 to 5082, so there are 82 identifiers, and the array holds each of them
 * once, in ascending order. The constants name single calls, while the array lets a caller go over
 * every identifier in one pass. The two lists are kept in step by hand.
 */
using Nettention.Proud;

namespace BattleC2S
{
/// <summary>
/// Has no instance members; every constant and the array are read through the type name.
/// </summary>
internal class Common
{
	/// <summary>
	/// Each identifier is a const, so its value is copied into every place that uses it at build
	/// time. A call is recognised by its number, so both ends of the connection must be built from
	/// the same numbering. Changing a value here means rebuilding everything that refers to it.
	/// </summary>
	public const RmiID RequestNextLogon = (RmiID) 5001;
	public const RmiID Chat = (RmiID) 5002;
	public const RmiID Tutorial = (RmiID) 5003;
	public const RmiID StartGameReq = (RmiID) 5004;
	public const RmiID OpenGateReq = (RmiID) 5005;
	public const RmiID MonsterMoveNotify = (RmiID) 5006;
	public const RmiID MonsterTargetSelectReq = (RmiID) 5007;
	public const RmiID MonsterAttackReq = (RmiID) 5008;
	public const RmiID MonsterChunkMoveNotify = (RmiID) 5009;
	public const RmiID CharacterAttackReq = (RmiID) 5010;
	public const RmiID CharacterMoveReq = (RmiID) 5011;
	public const RmiID CharacterActionChangeReq = (RmiID) 5012;
	public const RmiID DropItemInfoReq = (RmiID) 5013;
	public const RmiID DropItemPickUpReq = (RmiID) 5014;
	public const RmiID SkillAcquireReq = (RmiID) 5015;
	public const RmiID SkillEquipReq = (RmiID) 5016;
	public const RmiID SkillUnEquipReq = (RmiID) 5017;
	public const RmiID SkillLevelUpReq = (RmiID) 5018;
	public const RmiID SpecialSkillCastReq = (RmiID) 5019;
	public const RmiID RevivalReq = (RmiID) 5020;
	public const RmiID ItemSellReq = (RmiID) 5021;
	public const RmiID ItemMoveReq = (RmiID) 5022;
	public const RmiID ItemUseReq = (RmiID) 5023;
	public const RmiID ChangeJobReq = (RmiID) 5024;
	public const RmiID GameMoneyReq = (RmiID) 5025;
	public const RmiID DiamondNotifyReq = (RmiID) 5026;
	public const RmiID ItemSortReq = (RmiID) 5027;
	public const RmiID QuestGiveUpReq = (RmiID) 5028;
	public const RmiID QuestCompleteReq = (RmiID) 5029;
	public const RmiID SkillUseReq = (RmiID) 5030;
	public const RmiID MonsterRetornToPosReq = (RmiID) 5031;
	public const RmiID OtherMonsterMoveReq = (RmiID) 5032;
	public const RmiID OtherMonsterActionChangeReq = (RmiID) 5033;
	public const RmiID ItemRepairCostReq = (RmiID) 5034;
	public const RmiID ItemRepairReq = (RmiID) 5035;
	/// <summary>
	/// The values stay consecutive even where names do not follow the Req pattern, as here and at
	/// FriendAddAck and ClientAliveSync.
	/// </summary>
	public const RmiID ActivateMonsterSpawner = (RmiID) 5036;
	public const RmiID FriendUserSearchInfoReq = (RmiID) 5037;
	public const RmiID FriendAddReq = (RmiID) 5038;
	public const RmiID FriendAddAck = (RmiID) 5039;
	public const RmiID FriendDelReq = (RmiID) 5040;
	public const RmiID ItemEnchantCostReq = (RmiID) 5041;
	public const RmiID ItemEnchantReq = (RmiID) 5042;
	public const RmiID ItemEnchantRestoreCostReq = (RmiID) 5043;
	public const RmiID ItemEnchantRestoreReq = (RmiID) 5044;
	public const RmiID ItemEnchantCompleteReq = (RmiID) 5045;
	public const RmiID MailOpenReq = (RmiID) 5046;
	public const RmiID MailDetachReq = (RmiID) 5047;
	public const RmiID MailDetachMoneyReq = (RmiID) 5048;
	public const RmiID MailDetachItemReq = (RmiID) 5049;
	public const RmiID MailDelReq = (RmiID) 5050;
	public const RmiID MailDelAllReq = (RmiID) 5051;
	public const RmiID MailSendReq = (RmiID) 5052;
	public const RmiID MailReadReq = (RmiID) 5053;
	public const RmiID TakeInGemReq = (RmiID) 5054;
	public const RmiID ProjectileFireReq = (RmiID) 5055;
	public const RmiID ProjectileExtictReq = (RmiID) 5056;
	public const RmiID PartyLeaveReq = (RmiID) 5057;
	public const RmiID GoldenChestExtractReq = (RmiID) 5058;
	public const RmiID GoldenChestExtractOneMoreReq = (RmiID) 5059;
	public const RmiID MiniShopBuyReq = (RmiID) 5060;
	public const RmiID SkillInitialize = (RmiID) 5061;
	public const RmiID ClientAliveSync = (RmiID) 5062;
	public const RmiID ClientPauseSync = (RmiID) 5063;
	public const RmiID BoostSlotBuyReq = (RmiID) 5064;
	public const RmiID DecompositionReq = (RmiID) 5065;
	public const RmiID NoticeReq = (RmiID) 5066;
	public const RmiID ChargeGoldReq = (RmiID) 5067;
	public const RmiID ChargeStaminaReq = (RmiID) 5068;
	public const RmiID ChargeCoinReq = (RmiID) 5069;
	public const RmiID ChargePotionReq = (RmiID) 5070;
	public const RmiID ShopGoodsListReq = (RmiID) 5071;
	public const RmiID InAppPurchaseReq = (RmiID) 5072;
	public const RmiID InAppPurchaseResultReq = (RmiID) 5073;
	public const RmiID InventorySlotBuyReq = (RmiID) 5074;
	public const RmiID UseLanguageReq = (RmiID) 5075;
	public const RmiID MakeSocketReq = (RmiID) 5076;
	public const RmiID TakeOutGemReq = (RmiID) 5077;
	public const RmiID DeleteGemReq = (RmiID) 5078;
	public const RmiID BattleCreateStageReq = (RmiID) 5079;
	public const RmiID RequestAlive = (RmiID) 5080;
	public const RmiID ReturnToLobbyServerReq = (RmiID) 5081;
	/// <summary>
	/// 5082 is the highest value. A new constant would continue at 5083 to keep the range
	/// contiguous, and it must also be appended to the array below, since nothing links the two
	/// lists.
	/// </summary>
	public const RmiID PurchaseLogReq = (RmiID) 5082;


	/// <summary>
	/// Entry i equals 5001 + i: index 0 is RequestNextLogon (5001), index 81 is PurchaseLogReq
	/// (5082), and Length is 82. A constant left out of this array still compiles and still works
	/// as a constant, but anything that walks the array will not see it.
	/// </summary>
	public static RmiID[] RmiIDList = new RmiID[] {
		RequestNextLogon,
		Chat,
		Tutorial,
		StartGameReq,
		OpenGateReq,
		MonsterMoveNotify,
		MonsterTargetSelectReq,
		MonsterAttackReq,
		MonsterChunkMoveNotify,
		CharacterAttackReq,
		CharacterMoveReq,
		CharacterActionChangeReq,
		DropItemInfoReq,
		DropItemPickUpReq,
		SkillAcquireReq,
		SkillEquipReq,
		SkillUnEquipReq,
		SkillLevelUpReq,
		SpecialSkillCastReq,
		RevivalReq,
		ItemSellReq,
		ItemMoveReq,
		ItemUseReq,
		ChangeJobReq,
		GameMoneyReq,
		DiamondNotifyReq,
		ItemSortReq,
		QuestGiveUpReq,
		QuestCompleteReq,
		SkillUseReq,
		MonsterRetornToPosReq,
		OtherMonsterMoveReq,
		OtherMonsterActionChangeReq,
		ItemRepairCostReq,
		ItemRepairReq,
		ActivateMonsterSpawner,
		FriendUserSearchInfoReq,
		FriendAddReq,
		FriendAddAck,
		FriendDelReq,
		ItemEnchantCostReq,
		ItemEnchantReq,
		ItemEnchantRestoreCostReq,
		ItemEnchantRestoreReq,
		ItemEnchantCompleteReq,
		MailOpenReq,
		MailDetachReq,
		MailDetachMoneyReq,
		MailDetachItemReq,
		MailDelReq,
		MailDelAllReq,
		MailSendReq,
		MailReadReq,
		TakeInGemReq,
		ProjectileFireReq,
		ProjectileExtictReq,
		PartyLeaveReq,
		GoldenChestExtractReq,
		GoldenChestExtractOneMoreReq,
		MiniShopBuyReq,
		SkillInitialize,
		ClientAliveSync,
		ClientPauseSync,
		BoostSlotBuyReq,
		DecompositionReq,
		NoticeReq,
		ChargeGoldReq,
		ChargeStaminaReq,
		ChargeCoinReq,
		ChargePotionReq,
		ShopGoodsListReq,
		InAppPurchaseReq,
		InAppPurchaseResultReq,
		InventorySlotBuyReq,
		UseLanguageReq,
		MakeSocketReq,
		TakeOutGemReq,
		DeleteGemReq,
		BattleCreateStageReq,
		RequestAlive,
		ReturnToLobbyServerReq,
		PurchaseLogReq,
	};
}
}
