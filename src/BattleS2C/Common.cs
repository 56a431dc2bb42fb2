/*
 * Defines the message identifiers for the BattleS2C protocol as RmiID constants for the
 * Nettention.Proud remote method invocation layer. They are numbered one after another from 6001
 * to 6125, with no gaps. RmiIDList gathers all 125 constants into one array in declaration order,
 * so code can walk the whole set without naming each member. Nothing here holds state or needs a
 * call order: the numbers only have to match those used by whichever side sends or receives these
 * messages. This block ends below the 7001 used by BattleC2C, so the two protocols' ids do not
 * overlap.
 */
namespace BattleS2C
{
	using System.Net.Sockets;
	using Nettention.Proud;

	/// <summary>
	///  BattleS2C 프로토콜
	/// </summary>
	internal class Common
	{
		/// <summary>
		/// First id of the block, and each later constant adds one. For example, Chat is 6001 + 1 =
		/// 6002. So a constant's offset from 6001 is also its index in RmiIDList: Chat sits at
		/// index 1, and MailGachaNotify at 6125 - 6001 = 124.
		/// </summary>
		public const RmiID ErrorNotify = (RmiID)6001;
		public const RmiID Chat = (RmiID)6002;
		/// <summary>
		/// Every id in this file has its own value, so a receiver can tell any two of these
		/// messages apart by number alone. Giving two constants the same number would make them
		/// impossible to tell apart on the wire.
		/// </summary>
		public const RmiID ChatNotice = (RmiID)6003;
		public const RmiID NotifyUnauthedAccess = (RmiID)6004;
		public const RmiID ShowError = (RmiID)6005;
		public const RmiID NotifyNextLogonFailed = (RmiID)6006;
		public const RmiID NotifyNextLogonSuccess = (RmiID)6007;
		public const RmiID StatNotify = (RmiID)6008;
		public const RmiID SkillInfoNotify = (RmiID)6009;
		public const RmiID InventoryItemInfoNotify = (RmiID)6010;
		/// <summary>
		/// These are compile-time constants, so their values are copied into the code that uses
		/// them at build time. Renumbering one only takes effect in code rebuilt against the new
		/// value.
		/// </summary>
		public const RmiID StartGameAck = (RmiID)6011;
		public const RmiID ServerTimeSyncNotify = (RmiID)6012;
		public const RmiID CreateMonsterNotify = (RmiID)6013;
		public const RmiID MonsterTargetSelectNotify = (RmiID)6014;
		public const RmiID MonsterReturnPos = (RmiID)6015;
		public const RmiID MonsterAttackAck = (RmiID)6016;
		public const RmiID MonsterDieNotify = (RmiID)6017;
		/// <summary>
		/// The name and the number are independent. Renaming a constant changes only the symbol
		/// that code refers to and leaves its wire value, here 6018, as it is. Changing the number
		/// changes what the other side must expect to receive.
		/// </summary>
		public const RmiID MonsterDisappaerNotify = (RmiID)6018;
		public const RmiID CharacterGroggyNotify = (RmiID)6019;
		public const RmiID CharacterDieNotify = (RmiID)6020;
		public const RmiID CharacterAttackAck = (RmiID)6021;
		public const RmiID CharacterAttackNonControlMonsterAck = (RmiID)6022;
		public const RmiID AcquireExpNotify = (RmiID)6023;
		public const RmiID LevelUpNotify = (RmiID)6024;
		public const RmiID SkillAcquireNotify = (RmiID)6025;
		public const RmiID MonsterDropItemNotify = (RmiID)6026;
		public const RmiID DropItemInfoAck = (RmiID)6027;
		public const RmiID DropItemPickUpAck = (RmiID)6028;
		public const RmiID EventClearNotify = (RmiID)6029;
		public const RmiID OpenGateNotify = (RmiID)6030;
		public const RmiID StageClearNotify = (RmiID)6031;
		public const RmiID StageClearResultNotify = (RmiID)6032;
		public const RmiID RevivalAck = (RmiID)6033;
		public const RmiID SkillEquipAck = (RmiID)6034;
		public const RmiID SkillUnEquipAck = (RmiID)6035;
		public const RmiID SkillLevelUpAck = (RmiID)6036;
		public const RmiID SpecialSkillCastAck = (RmiID)6037;
		public const RmiID LimitGaugeNotify = (RmiID)6038;
		public const RmiID GroggyClearNotify = (RmiID)6039;
		public const RmiID ItemRemoveNotify = (RmiID)6040;
		public const RmiID ItemMoveAck = (RmiID)6041;
		public const RmiID GameMoneyAck = (RmiID)6042;
		public const RmiID DiamondNotifyAck = (RmiID)6043;
		public const RmiID ItemInsertNotify = (RmiID)6044;
		public const RmiID ItemUpdateNotify = (RmiID)6045;
		public const RmiID RecoveryHP = (RmiID)6046;
		public const RmiID ChangeJobAck = (RmiID)6047;
		public const RmiID ChangeAvatarNotify = (RmiID)6048;
		public const RmiID ChangeWeaponNotify = (RmiID)6049;
		public const RmiID SkillPointNotify = (RmiID)6050;
		public const RmiID QuestListNotify = (RmiID)6051;
		public const RmiID QuestCompleteListNotify = (RmiID)6052;
		public const RmiID QuestGiveUpAck = (RmiID)6053;
		public const RmiID QuestProgressNotify = (RmiID)6054;
		public const RmiID QuestCompleteAck = (RmiID)6055;
		public const RmiID SkillUseAck = (RmiID)6056;
		public const RmiID UserBuffStartNotify = (RmiID)6057;
		public const RmiID UserBuffEndNotify = (RmiID)6058;
		public const RmiID MonsterBuffStartNotify = (RmiID)6059;
		public const RmiID MonsterBuffEndNotify = (RmiID)6060;
		public const RmiID OtherCharMoveNotify = (RmiID)6061;
		public const RmiID OtherCharActionChangeNotify = (RmiID)6062;
		public const RmiID OtherCharEnterVisualRangeNotify = (RmiID)6063;
		public const RmiID OtherCharLeaveVisualRangeNotify = (RmiID)6064;
		public const RmiID OtherCharVisualChangeNotify = (RmiID)6065;
		public const RmiID OtherMonsterMoveNotify = (RmiID)6066;
		public const RmiID OtherMonsterActionChangeNotify = (RmiID)6067;
		public const RmiID PartyMemberStateUpdateNotify = (RmiID)6068;
		public const RmiID ItemRepairCostAck = (RmiID)6069;
		public const RmiID ItemRepairAck = (RmiID)6070;
		public const RmiID FriendUserSearchInfoAck = (RmiID)6071;
		public const RmiID FriendAddReq = (RmiID)6072;
		public const RmiID FriendAddAck = (RmiID)6073;
		public const RmiID FriendDelAck = (RmiID)6074;
		public const RmiID FriendInfoUpdateNotify = (RmiID)6075;
		public const RmiID ItemEnchantCostAck = (RmiID)6076;
		public const RmiID ItemEnchantAck = (RmiID)6077;
		public const RmiID ItemEnchantRestoreCostAck = (RmiID)6078;
		public const RmiID ItemEnchantRestoreAck = (RmiID)6079;
		public const RmiID ItemEnchantCompleteAck = (RmiID)6080;
		public const RmiID PopupMsgNotify = (RmiID)6081;
		public const RmiID MailArriveNotify = (RmiID)6082;
		public const RmiID MailOpenAck = (RmiID)6083;
		public const RmiID MailDetachAck = (RmiID)6084;
		public const RmiID MailDetachMoneyAck = (RmiID)6085;
		public const RmiID MailDetachItemAck = (RmiID)6086;
		public const RmiID MailDelAck = (RmiID)6087;
		public const RmiID MailDelAllAck = (RmiID)6088;
		public const RmiID MailSendAck = (RmiID)6089;
		public const RmiID MailReadAck = (RmiID)6090;
		/// <summary>
		/// Inserting a new constant in the middle of the run and renumbering the rest would shift
		/// every later id by one, for example 6091 to 6092. That breaks agreement with any peer
		/// still built with the old numbers. Adding at the end leaves existing ids unchanged.
		/// </summary>
		public const RmiID ProjectileFireAck = (RmiID)6091;
		public const RmiID ProjectileExtictAck = (RmiID)6092;
		public const RmiID PartyLeaveAck = (RmiID)6093;
		public const RmiID PartyDelNotify = (RmiID)6094;
		public const RmiID PartyLeaderChangeNotify = (RmiID)6095;
		public const RmiID PartyDestroyNotify = (RmiID)6096;
		public const RmiID GoldenChestOpenNotify = (RmiID)6097;
		public const RmiID GoldenChestExtractAck = (RmiID)6098;
		public const RmiID GoldenChestExtractOneMoreAck = (RmiID)6099;
		public const RmiID MiniShopBuyAck = (RmiID)6100;
		public const RmiID BoostUseAck = (RmiID)6101;
		public const RmiID BoostSlotCountNotify = (RmiID)6102;
		public const RmiID BoostSlotInfoNotify = (RmiID)6103;
		public const RmiID DecompositionAck = (RmiID)6104;
		public const RmiID NoticeAck = (RmiID)6105;
		public const RmiID NoticeShoutNotify = (RmiID)6106;
		public const RmiID ChargeGoldAck = (RmiID)6107;
		public const RmiID ChargeStaminaAck = (RmiID)6108;
		public const RmiID ChargeCoinAck = (RmiID)6109;
		public const RmiID ChargePotionAck = (RmiID)6110;
		public const RmiID ShopGoodsListAck = (RmiID)6111;
		public const RmiID NoticeShoutListNotify = (RmiID)6112;
		public const RmiID InAppPurchaseAck = (RmiID)6113;
		public const RmiID InAppPurchaseResultAck = (RmiID)6114;
		public const RmiID InventorySlotBuyAck = (RmiID)6115;
		public const RmiID RevengeClearNotify = (RmiID)6116;
		public const RmiID InAppInfoNotify = (RmiID)6117;
		public const RmiID MailDetachNotify = (RmiID)6118;
		public const RmiID BattleCreateStageAck = (RmiID)6119;
		public const RmiID PartyUpdateNotify = (RmiID)6120;
		public const RmiID ReturnToLobbyServerAck = (RmiID)6121;
		public const RmiID StaminaNotify = (RmiID)6122;
		public const RmiID PvpTicketNotify = (RmiID)6123;
		public const RmiID GameEventStartNotify = (RmiID)6124;
		/// <summary>
		/// Last and highest id, 6125. A message appended after it would take 6126 and also needs an
		/// entry at the end of RmiIDList. That keeps the list complete and keeps the rule that
		/// index plus 6001 gives the id.
		/// </summary>
		public const RmiID MailGachaNotify = (RmiID)6125;

		/// <summary>
		/// Holds each constant above exactly once, in declaration order: 125 entries spanning 6001
		/// to 6125. Each entry reads its value from the const, so changing a number needs no
		/// separate edit here. Only adding or removing a constant does. As a static field, it is
		/// built once before the class is first used, and every reader shares that single array.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]
		{
			ErrorNotify,
			Chat,
			ChatNotice,
			NotifyUnauthedAccess,
			ShowError,
			NotifyNextLogonFailed,
			NotifyNextLogonSuccess,
			StatNotify,
			SkillInfoNotify,
			InventoryItemInfoNotify,
			StartGameAck,
			ServerTimeSyncNotify,
			CreateMonsterNotify,
			MonsterTargetSelectNotify,
			MonsterReturnPos,
			MonsterAttackAck,
			MonsterDieNotify,
			MonsterDisappaerNotify,
			CharacterGroggyNotify,
			CharacterDieNotify,
			CharacterAttackAck,
			CharacterAttackNonControlMonsterAck,
			AcquireExpNotify,
			LevelUpNotify,
			SkillAcquireNotify,
			MonsterDropItemNotify,
			DropItemInfoAck,
			DropItemPickUpAck,
			EventClearNotify,
			OpenGateNotify,
			StageClearNotify,
			StageClearResultNotify,
			RevivalAck,
			SkillEquipAck,
			SkillUnEquipAck,
			SkillLevelUpAck,
			SpecialSkillCastAck,
			LimitGaugeNotify,
			GroggyClearNotify,
			ItemRemoveNotify,
			ItemMoveAck,
			GameMoneyAck,
			DiamondNotifyAck,
			ItemInsertNotify,
			ItemUpdateNotify,
			RecoveryHP,
			ChangeJobAck,
			ChangeAvatarNotify,
			ChangeWeaponNotify,
			SkillPointNotify,
			QuestListNotify,
			QuestCompleteListNotify,
			QuestGiveUpAck,
			QuestProgressNotify,
			QuestCompleteAck,
			SkillUseAck,
			UserBuffStartNotify,
			UserBuffEndNotify,
			MonsterBuffStartNotify,
			MonsterBuffEndNotify,
			OtherCharMoveNotify,
			OtherCharActionChangeNotify,
			OtherCharEnterVisualRangeNotify,
			OtherCharLeaveVisualRangeNotify,
			OtherCharVisualChangeNotify,
			OtherMonsterMoveNotify,
			OtherMonsterActionChangeNotify,
			PartyMemberStateUpdateNotify,
			ItemRepairCostAck,
			ItemRepairAck,
			FriendUserSearchInfoAck,
			FriendAddReq,
			FriendAddAck,
			FriendDelAck,
			FriendInfoUpdateNotify,
			ItemEnchantCostAck,
			ItemEnchantAck,
			ItemEnchantRestoreCostAck,
			ItemEnchantRestoreAck,
			ItemEnchantCompleteAck,
			PopupMsgNotify,
			MailArriveNotify,
			MailOpenAck,
			MailDetachAck,
			MailDetachMoneyAck,
			MailDetachItemAck,
			MailDelAck,
			MailDelAllAck,
			MailSendAck,
			MailReadAck,
			ProjectileFireAck,
			ProjectileExtictAck,
			PartyLeaveAck,
			PartyDelNotify,
			PartyLeaderChangeNotify,
			PartyDestroyNotify,
			GoldenChestOpenNotify,
			GoldenChestExtractAck,
			GoldenChestExtractOneMoreAck,
			MiniShopBuyAck,
			BoostUseAck,
			BoostSlotCountNotify,
			BoostSlotInfoNotify,
			DecompositionAck,
			NoticeAck,
			NoticeShoutNotify,
			ChargeGoldAck,
			ChargeStaminaAck,
			ChargeCoinAck,
			ChargePotionAck,
			ShopGoodsListAck,
			NoticeShoutListNotify,
			InAppPurchaseAck,
			InAppPurchaseResultAck,
			InventorySlotBuyAck,
			RevengeClearNotify,
			InAppInfoNotify,
			MailDetachNotify,
			BattleCreateStageAck,
			PartyUpdateNotify,
			ReturnToLobbyServerAck,
			StaminaNotify,
			PvpTicketNotify,
			GameEventStartNotify,
			MailGachaNotify,
			};
	}
}
