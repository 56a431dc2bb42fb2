/*
 * Assigns a fixed numeric message id to each kind of request the lobby client sends, and gathers
 * all of those ids into one array. The ids are compile-time constants numbered one after another
 * from 3001 with no gaps. RmiIDList repeats them in the same ascending order, so position i in the
 * array holds id 3001 + i. The constants and the array must be kept in step: a new request needs
 * both a new constant and a matching array entry. Sender and receiver can only match a message by
 * its number, so both must use this same table.
 */
namespace LobbyC2S
{
	/// <summary>
	/// RMI ids of the requests the client sends to the lobby server (3001 to 3112, as written by
	/// LobbyC2S.Proxy).
	/// </summary>
	internal class Common
	{
		#region rpc index
		/// <summary>
		/// Because these are const fields of RmiID, RmiID must be an enum type. Each value is
		/// copied into every compiled assembly that reads it, so a changed number takes effect
		/// there only after those assemblies are rebuilt. The first id starts the block at 3001,
		/// and the numbering below rises by exactly one per line. That is what lets an id's
		/// position in RmiIDList be worked out as the id minus 3001.
		/// </summary>
		public const Nettention.Proud.RmiID RequestNextLogon = (Nettention.Proud.RmiID)3001;
		/// <summary>
		/// Entries for one feature are not always next to each other. For example, party ids appear
		/// at 3023 to 3030, again at 3072 to 3076, and again at 3103 to 3104. The numbering stays
		/// strictly sequential across all of these groups.
		/// </summary>
		public const Nettention.Proud.RmiID Chat = (Nettention.Proud.RmiID)3002;
		public const Nettention.Proud.RmiID Tutorial = (Nettention.Proud.RmiID)3003;
		public const Nettention.Proud.RmiID StartGameReq = (Nettention.Proud.RmiID)3004;
		public const Nettention.Proud.RmiID PortalInfoReq = (Nettention.Proud.RmiID)3005;
		public const Nettention.Proud.RmiID TownInfoReq = (Nettention.Proud.RmiID)3006;
		public const Nettention.Proud.RmiID TownMigrationReq = (Nettention.Proud.RmiID)3007;
		public const Nettention.Proud.RmiID CreateStageReq = (Nettention.Proud.RmiID)3008;
		public const Nettention.Proud.RmiID SkillAcquireReq = (Nettention.Proud.RmiID)3009;
		public const Nettention.Proud.RmiID SkillEquipReq = (Nettention.Proud.RmiID)3010;
		public const Nettention.Proud.RmiID SkillUnEquipReq = (Nettention.Proud.RmiID)3011;
		public const Nettention.Proud.RmiID SkillLevelUpReq = (Nettention.Proud.RmiID)3012;
		public const Nettention.Proud.RmiID ItemSellReq = (Nettention.Proud.RmiID)3013;
		public const Nettention.Proud.RmiID ItemMoveReq = (Nettention.Proud.RmiID)3014;
		public const Nettention.Proud.RmiID ItemSortReq = (Nettention.Proud.RmiID)3015;
		public const Nettention.Proud.RmiID ItemUseReq = (Nettention.Proud.RmiID)3016;
		public const Nettention.Proud.RmiID ChangeJobReq = (Nettention.Proud.RmiID)3017;
		public const Nettention.Proud.RmiID GameMoneyReq = (Nettention.Proud.RmiID)3018;
		public const Nettention.Proud.RmiID DiamondNotifyReq = (Nettention.Proud.RmiID)3019;
		public const Nettention.Proud.RmiID QuestAcceptReq = (Nettention.Proud.RmiID)3020;
		public const Nettention.Proud.RmiID QuestGiveUpReq = (Nettention.Proud.RmiID)3021;
		public const Nettention.Proud.RmiID QuestCompleteReq = (Nettention.Proud.RmiID)3022;
		public const Nettention.Proud.RmiID PartyAutoMatchAvailableStageReq = (Nettention.Proud.RmiID)3023;
		public const Nettention.Proud.RmiID PartyAutoMatchCreatePartyReq = (Nettention.Proud.RmiID)3024;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListReq = (Nettention.Proud.RmiID)3025;
		public const Nettention.Proud.RmiID PartyAutoMatchJoinPartyReq = (Nettention.Proud.RmiID)3026;
		public const Nettention.Proud.RmiID PartyAutoMatchQuickJoinReq = (Nettention.Proud.RmiID)3027;
		public const Nettention.Proud.RmiID PartyAutoMatchLeavePartyReq = (Nettention.Proud.RmiID)3028;
		public const Nettention.Proud.RmiID PartyAutoMatchStartStageReq = (Nettention.Proud.RmiID)3029;
		/// <summary>
		/// Although named Ack, this id sits in the same client-sent block as the Req entries around
		/// it and is listed in RmiIDList like any other. Its number, 3030, directly follows the Req
		/// at 3029.
		/// </summary>
		public const Nettention.Proud.RmiID PartyAutoMatchStartStageAck = (Nettention.Proud.RmiID)3030;
		public const Nettention.Proud.RmiID CharacterMoveReq = (Nettention.Proud.RmiID)3031;
		public const Nettention.Proud.RmiID CharacterActionChangeReq = (Nettention.Proud.RmiID)3032;
		public const Nettention.Proud.RmiID ItemRepairCostReq = (Nettention.Proud.RmiID)3033;
		public const Nettention.Proud.RmiID ItemRepairReq = (Nettention.Proud.RmiID)3034;
		public const Nettention.Proud.RmiID FriendUserSearchInfoReq = (Nettention.Proud.RmiID)3035;
		public const Nettention.Proud.RmiID FriendAddReq = (Nettention.Proud.RmiID)3036;
		/// <summary>
		/// Like 3030, this Ack-named id is in the client-sent range and keeps the consecutive run
		/// between FriendAddReq (3036) and FriendDelReq (3038).
		/// </summary>
		public const Nettention.Proud.RmiID FriendAddAck = (Nettention.Proud.RmiID)3037;
		public const Nettention.Proud.RmiID FriendDelReq = (Nettention.Proud.RmiID)3038;
		public const Nettention.Proud.RmiID ItemEnchantCostReq = (Nettention.Proud.RmiID)3039;
		public const Nettention.Proud.RmiID ItemEnchantReq = (Nettention.Proud.RmiID)3040;
		public const Nettention.Proud.RmiID ItemEnchantRestoreCostReq = (Nettention.Proud.RmiID)3041;
		public const Nettention.Proud.RmiID ItemEnchantRestoreReq = (Nettention.Proud.RmiID)3042;
		public const Nettention.Proud.RmiID ItemEnchantCompleteReq = (Nettention.Proud.RmiID)3043;
		public const Nettention.Proud.RmiID MailOpenReq = (Nettention.Proud.RmiID)3044;
		public const Nettention.Proud.RmiID MailDetachReq = (Nettention.Proud.RmiID)3045;
		public const Nettention.Proud.RmiID MailDetachMoneyReq = (Nettention.Proud.RmiID)3046;
		public const Nettention.Proud.RmiID MailDetachItemReq = (Nettention.Proud.RmiID)3047;
		public const Nettention.Proud.RmiID MailDelReq = (Nettention.Proud.RmiID)3048;
		public const Nettention.Proud.RmiID MailDelAllReq = (Nettention.Proud.RmiID)3049;
		public const Nettention.Proud.RmiID MailSendReq = (Nettention.Proud.RmiID)3050;
		public const Nettention.Proud.RmiID MailReadReq = (Nettention.Proud.RmiID)3051;
		public const Nettention.Proud.RmiID DecompositionReq = (Nettention.Proud.RmiID)3052;
		public const Nettention.Proud.RmiID MakeSocketReq = (Nettention.Proud.RmiID)3053;
		public const Nettention.Proud.RmiID TakeInGemReq = (Nettention.Proud.RmiID)3054;
		public const Nettention.Proud.RmiID TakeOutGemReq = (Nettention.Proud.RmiID)3055;
		public const Nettention.Proud.RmiID DeleteGemReq = (Nettention.Proud.RmiID)3056;
		public const Nettention.Proud.RmiID ItemProductionReq = (Nettention.Proud.RmiID)3057;
		public const Nettention.Proud.RmiID RareItemProductionReq = (Nettention.Proud.RmiID)3058;
		public const Nettention.Proud.RmiID ItemProductLevelUpReq = (Nettention.Proud.RmiID)3059;
		public const Nettention.Proud.RmiID ProductionImmediatelyInfoReq = (Nettention.Proud.RmiID)3060;
		public const Nettention.Proud.RmiID ProductionImmediatelyReq = (Nettention.Proud.RmiID)3061;
		public const Nettention.Proud.RmiID AvatarMountReq = (Nettention.Proud.RmiID)3062;
		public const Nettention.Proud.RmiID AvatarUnmountReq = (Nettention.Proud.RmiID)3063;
		public const Nettention.Proud.RmiID ShopGoodsListReq = (Nettention.Proud.RmiID)3064;
		public const Nettention.Proud.RmiID ShopNpcGoodsListReq = (Nettention.Proud.RmiID)3065;
		public const Nettention.Proud.RmiID ShopBuyItemReq = (Nettention.Proud.RmiID)3066;
		public const Nettention.Proud.RmiID ShopBuyAvatarReq = (Nettention.Proud.RmiID)3067;
		public const Nettention.Proud.RmiID ShopBuyPremiumReq = (Nettention.Proud.RmiID)3068;
		public const Nettention.Proud.RmiID RandomChestOpenReq = (Nettention.Proud.RmiID)3069;
		public const Nettention.Proud.RmiID RandomChestExtractReq = (Nettention.Proud.RmiID)3070;
		public const Nettention.Proud.RmiID RandomChestCloseReq = (Nettention.Proud.RmiID)3071;
		public const Nettention.Proud.RmiID PartyInviteReq = (Nettention.Proud.RmiID)3072;
		public const Nettention.Proud.RmiID PartyInviteDecideReq = (Nettention.Proud.RmiID)3073;
		public const Nettention.Proud.RmiID PartyLeaveReq = (Nettention.Proud.RmiID)3074;
		public const Nettention.Proud.RmiID PartyStartPopupReq = (Nettention.Proud.RmiID)3075;
		public const Nettention.Proud.RmiID PartyStartAcceptReq = (Nettention.Proud.RmiID)3076;
		public const Nettention.Proud.RmiID PremiumDaliyItemRecvReq = (Nettention.Proud.RmiID)3077;
		public const Nettention.Proud.RmiID ChargeDiaReq = (Nettention.Proud.RmiID)3078;
		public const Nettention.Proud.RmiID ChargeGoldReq = (Nettention.Proud.RmiID)3079;
		public const Nettention.Proud.RmiID ChargeStaminaReq = (Nettention.Proud.RmiID)3080;
		public const Nettention.Proud.RmiID ChargeCoinReq = (Nettention.Proud.RmiID)3081;
		public const Nettention.Proud.RmiID ChargePotionReq = (Nettention.Proud.RmiID)3082;
		/// <summary>
		/// ClientAliveSync and ClientPauseSync, like Chat, Tutorial, SkillInitialize and
		/// RequestAlive, carry no Req suffix. The suffix plays no part in the numbering, so these
		/// ids are declared and listed exactly like the others.
		/// </summary>
		public const Nettention.Proud.RmiID ClientAliveSync = (Nettention.Proud.RmiID)3083;
		public const Nettention.Proud.RmiID ClientPauseSync = (Nettention.Proud.RmiID)3084;
		public const Nettention.Proud.RmiID SkillInitialize = (Nettention.Proud.RmiID)3085;
		public const Nettention.Proud.RmiID InAppPurchaseReq = (Nettention.Proud.RmiID)3086;
		public const Nettention.Proud.RmiID InAppPurchaseResultReq = (Nettention.Proud.RmiID)3087;
		public const Nettention.Proud.RmiID BoostSlotBuyReq = (Nettention.Proud.RmiID)3088;
		public const Nettention.Proud.RmiID NoticeReq = (Nettention.Proud.RmiID)3089;
		public const Nettention.Proud.RmiID LobbyListReq = (Nettention.Proud.RmiID)3090;
		public const Nettention.Proud.RmiID LobbyMigrationReq = (Nettention.Proud.RmiID)3091;
		public const Nettention.Proud.RmiID PremiumDaliyItemCountReq = (Nettention.Proud.RmiID)3092;
		/// <summary>
		/// The Repurchase ids (3093 to 3095) are distinct numbers from ShopBuyItemReq (3066),
		/// ShopBuyPremiumReq (3068) and ChargePotionReq (3082). They sit at the end of the run
		/// rather than beside those ids, so none of the earlier numbers had to move.
		/// </summary>
		public const Nettention.Proud.RmiID ShopBuyItemRepurchaseReq = (Nettention.Proud.RmiID)3093;
		public const Nettention.Proud.RmiID ShopBuyPremiumRepurchaseReq = (Nettention.Proud.RmiID)3094;
		public const Nettention.Proud.RmiID ChargePotionRepurchaseReq = (Nettention.Proud.RmiID)3095;
		public const Nettention.Proud.RmiID InventorySlotBuyReq = (Nettention.Proud.RmiID)3096;
		public const Nettention.Proud.RmiID MarketReviewRewardReq = (Nettention.Proud.RmiID)3097;
		public const Nettention.Proud.RmiID FriendRecommendCountReq = (Nettention.Proud.RmiID)3098;
		public const Nettention.Proud.RmiID UseCouponReq = (Nettention.Proud.RmiID)3099;
		public const Nettention.Proud.RmiID TutorialRewardReq = (Nettention.Proud.RmiID)3100;
		public const Nettention.Proud.RmiID UseLanguageReq = (Nettention.Proud.RmiID)3101;
		/// <summary>
		/// RequestAlive (3102) and ClientAliveSync (3083) are different values, so a message
		/// identified by one id is never matched by the other.
		/// </summary>
		public const Nettention.Proud.RmiID RequestAlive = (Nettention.Proud.RmiID)3102;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListBroadcastRegistReq = (Nettention.Proud.RmiID)3103;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListBroadcastUnregistReq = (Nettention.Proud.RmiID)3104;
		public const Nettention.Proud.RmiID CPIGiftReq = (Nettention.Proud.RmiID)3105;
		/// <summary>
		/// The PvP ids run consecutively from 3106 to 3111. CreatePvPReq is spelled with a capital
		/// P in PvP, unlike the Pvp names above it, so any code that refers to these by name must
		/// use each spelling as written.
		/// </summary>
		public const Nettention.Proud.RmiID PvpRankingMyInfoReq = (Nettention.Proud.RmiID)3106;
		public const Nettention.Proud.RmiID PvpRankingInfoReq = (Nettention.Proud.RmiID)3107;
		public const Nettention.Proud.RmiID PvpRankingInfoDetailReq = (Nettention.Proud.RmiID)3108;
		public const Nettention.Proud.RmiID PvpMatchInviteReq = (Nettention.Proud.RmiID)3109;
		public const Nettention.Proud.RmiID PvpMatchInviteDecideReq = (Nettention.Proud.RmiID)3110;
		public const Nettention.Proud.RmiID CreatePvPReq = (Nettention.Proud.RmiID)3111;
		/// <summary>
		/// PurchaseLogReq closes the block at 3112, which is also the last element of RmiIDList.
		/// Keeping the run gap-free means a new request id would take 3113. It must also be
		/// appended at the end of the array so the array order still matches the numbers.
		/// </summary>
		public const Nettention.Proud.RmiID PurchaseLogReq = (Nettention.Proud.RmiID)3112;
		#endregion

		/// <summary>
		/// Lists every id declared above in declaration order, giving 112 entries from RmiIDList[0]
		/// = 3001 to RmiIDList[111] = 3112. For example, ChargeDiaReq (3078) sits at index 3078 -
		/// 3001 = 77. The comma after the last entry is legal C# and adds no element, so the length
		/// stays 112. Because every element comes from a const, the initial contents are fixed when
		/// the code is compiled.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			RequestNextLogon,
			Chat,
			Tutorial,
			StartGameReq,
			PortalInfoReq,
			TownInfoReq,
			TownMigrationReq,
			CreateStageReq,
			SkillAcquireReq,
			SkillEquipReq,
			SkillUnEquipReq,
			SkillLevelUpReq,
			ItemSellReq,
			ItemMoveReq,
			ItemSortReq,
			ItemUseReq,
			ChangeJobReq,
			GameMoneyReq,
			DiamondNotifyReq,
			QuestAcceptReq,
			QuestGiveUpReq,
			QuestCompleteReq,
			PartyAutoMatchAvailableStageReq,
			PartyAutoMatchCreatePartyReq,
			PartyAutoMatchPartyListReq,
			PartyAutoMatchJoinPartyReq,
			PartyAutoMatchQuickJoinReq,
			PartyAutoMatchLeavePartyReq,
			PartyAutoMatchStartStageReq,
			PartyAutoMatchStartStageAck,
			CharacterMoveReq,
			CharacterActionChangeReq,
			ItemRepairCostReq,
			ItemRepairReq,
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
			DecompositionReq,
			MakeSocketReq,
			TakeInGemReq,
			TakeOutGemReq,
			DeleteGemReq,
			ItemProductionReq,
			RareItemProductionReq,
			ItemProductLevelUpReq,
			ProductionImmediatelyInfoReq,
			ProductionImmediatelyReq,
			AvatarMountReq,
			AvatarUnmountReq,
			ShopGoodsListReq,
			ShopNpcGoodsListReq,
			ShopBuyItemReq,
			ShopBuyAvatarReq,
			ShopBuyPremiumReq,
			RandomChestOpenReq,
			RandomChestExtractReq,
			RandomChestCloseReq,
			PartyInviteReq,
			PartyInviteDecideReq,
			PartyLeaveReq,
			PartyStartPopupReq,
			PartyStartAcceptReq,
			PremiumDaliyItemRecvReq,
			ChargeDiaReq,
			ChargeGoldReq,
			ChargeStaminaReq,
			ChargeCoinReq,
			ChargePotionReq,
			ClientAliveSync,
			ClientPauseSync,
			SkillInitialize,
			InAppPurchaseReq,
			InAppPurchaseResultReq,
			BoostSlotBuyReq,
			NoticeReq,
			LobbyListReq,
			LobbyMigrationReq,
			PremiumDaliyItemCountReq,
			ShopBuyItemRepurchaseReq,
			ShopBuyPremiumRepurchaseReq,
			ChargePotionRepurchaseReq,
			InventorySlotBuyReq,
			MarketReviewRewardReq,
			FriendRecommendCountReq,
			UseCouponReq,
			TutorialRewardReq,
			UseLanguageReq,
			RequestAlive,
			PartyAutoMatchPartyListBroadcastRegistReq,
			PartyAutoMatchPartyListBroadcastUnregistReq,
			CPIGiftReq,
			PvpRankingMyInfoReq,
			PvpRankingInfoReq,
			PvpRankingInfoDetailReq,
			PvpMatchInviteReq,
			PvpMatchInviteDecideReq,
			CreatePvPReq,
			PurchaseLogReq,
		};
	}
}
