/*
 * Defines the numeric RMI ids of the lobby server's client-bound messages as compile-time
 * constants and also collects them into one array. Each constant casts an integer literal to
 * Nettention.Proud.RmiID, and the literals run without gaps from 4001 to 4162, one per name in the
 * order the names are declared. RmiIDList names the same 162 constants in the same order, so the
 * entry at index i holds 4001 + i. The only work done at run time is building that array, which
 * happens once when the class is first used.
 */
namespace LobbyS2C
{
	/// <summary>
	/// RMI ids of the messages the lobby server sends to the client (4001 to 4162; 4146 to 4162
	/// follow the declaration order of the names).
	/// </summary>
	internal class Common
	{
		#region rpc index
		/// <summary>
		/// ErrorNotify at 4001 is the base of the numbering. Every later constant is exactly one
		/// above the one before it, so a name's id minus 4001 gives its zero-based position in
		/// RmiIDList. These are const, so their values are copied into any code compiled against
		/// them. Changing a number here reaches other assemblies only after those assemblies are
		/// rebuilt.
		/// </summary>
		public const Nettention.Proud.RmiID ErrorNotify = (Nettention.Proud.RmiID)4001;
		public const Nettention.Proud.RmiID NotifyUnauthedAccess = (Nettention.Proud.RmiID)4002;
		public const Nettention.Proud.RmiID ShowError = (Nettention.Proud.RmiID)4003;
		public const Nettention.Proud.RmiID StartGameAck = (Nettention.Proud.RmiID)4004;
		/// <summary>
		/// NotifyNextLogonFailed and NotifyNextLogonSuccess take the adjacent ids 4005 and 4006, at
		/// RmiIDList indexes 4 and 5.
		/// </summary>
		public const Nettention.Proud.RmiID NotifyNextLogonFailed = (Nettention.Proud.RmiID)4005;
		public const Nettention.Proud.RmiID NotifyNextLogonSuccess = (Nettention.Proud.RmiID)4006;
		public const Nettention.Proud.RmiID Chat = (Nettention.Proud.RmiID)4007;
		public const Nettention.Proud.RmiID ChatNotice = (Nettention.Proud.RmiID)4008;
		public const Nettention.Proud.RmiID PortalInfoAck = (Nettention.Proud.RmiID)4009;
		public const Nettention.Proud.RmiID TownInfoAck = (Nettention.Proud.RmiID)4010;
		public const Nettention.Proud.RmiID TownMigrationAck = (Nettention.Proud.RmiID)4011;
		public const Nettention.Proud.RmiID TownPortalInfoNotify = (Nettention.Proud.RmiID)4012;
		public const Nettention.Proud.RmiID CreateStageAck = (Nettention.Proud.RmiID)4013;
		public const Nettention.Proud.RmiID ClearStageListNotify = (Nettention.Proud.RmiID)4014;
		/// <summary>
		/// The six Quest ids run from QuestListNotify at 4015 to QuestCompleteAck at 4020, which is
		/// RmiIDList indexes 14 to 19.
		/// </summary>
		public const Nettention.Proud.RmiID QuestListNotify = (Nettention.Proud.RmiID)4015;
		public const Nettention.Proud.RmiID QuestCompleteListNotify = (Nettention.Proud.RmiID)4016;
		public const Nettention.Proud.RmiID QuestAcceptAck = (Nettention.Proud.RmiID)4017;
		public const Nettention.Proud.RmiID QuestGiveUpAck = (Nettention.Proud.RmiID)4018;
		public const Nettention.Proud.RmiID QuestProgressNotify = (Nettention.Proud.RmiID)4019;
		public const Nettention.Proud.RmiID QuestCompleteAck = (Nettention.Proud.RmiID)4020;
		public const Nettention.Proud.RmiID StatNotify = (Nettention.Proud.RmiID)4021;
		/// <summary>
		/// SkillInfoNotify at 4022 is separated from the other Skill ids. SkillAcquireNotify
		/// through SkillLevelUpAck hold 4027 to 4030, and SkillPointNotify holds 4040. A check on
		/// one numeric range therefore cannot pick out every message whose name starts with Skill.
		/// </summary>
		public const Nettention.Proud.RmiID SkillInfoNotify = (Nettention.Proud.RmiID)4022;
		public const Nettention.Proud.RmiID InventorySlotNotify = (Nettention.Proud.RmiID)4023;
		public const Nettention.Proud.RmiID InventoryItemInfoNotify = (Nettention.Proud.RmiID)4024;
		public const Nettention.Proud.RmiID AcquireExpNotify = (Nettention.Proud.RmiID)4025;
		public const Nettention.Proud.RmiID LevelUpNotify = (Nettention.Proud.RmiID)4026;
		public const Nettention.Proud.RmiID SkillAcquireNotify = (Nettention.Proud.RmiID)4027;
		public const Nettention.Proud.RmiID SkillEquipAck = (Nettention.Proud.RmiID)4028;
		public const Nettention.Proud.RmiID SkillUnEquipAck = (Nettention.Proud.RmiID)4029;
		public const Nettention.Proud.RmiID SkillLevelUpAck = (Nettention.Proud.RmiID)4030;
		/// <summary>
		/// ItemInsertNotify, ItemUpdateNotify, ItemRemoveNotify and ItemMoveAck take 4031 to 4034,
		/// at indexes 30 to 33.
		/// </summary>
		public const Nettention.Proud.RmiID ItemInsertNotify = (Nettention.Proud.RmiID)4031;
		public const Nettention.Proud.RmiID ItemUpdateNotify = (Nettention.Proud.RmiID)4032;
		public const Nettention.Proud.RmiID ItemRemoveNotify = (Nettention.Proud.RmiID)4033;
		public const Nettention.Proud.RmiID ItemMoveAck = (Nettention.Proud.RmiID)4034;
		public const Nettention.Proud.RmiID GameMoneyAck = (Nettention.Proud.RmiID)4035;
		public const Nettention.Proud.RmiID DiamondNotifyAck = (Nettention.Proud.RmiID)4036;
		public const Nettention.Proud.RmiID ChangeJobAck = (Nettention.Proud.RmiID)4037;
		public const Nettention.Proud.RmiID ChangeAvatarNotify = (Nettention.Proud.RmiID)4038;
		public const Nettention.Proud.RmiID ChangeWeaponNotify = (Nettention.Proud.RmiID)4039;
		public const Nettention.Proud.RmiID SkillPointNotify = (Nettention.Proud.RmiID)4040;
		/// <summary>
		/// The twelve PartyAutoMatch ids from 4041 to 4052 sit at indexes 40 to 51. Two more
		/// PartyAutoMatch names appear much later, at 4148 and 4149.
		/// </summary>
		public const Nettention.Proud.RmiID PartyAutoMatchAvailableStageAck = (Nettention.Proud.RmiID)4041;
		public const Nettention.Proud.RmiID PartyAutoMatchCreatePartyAck = (Nettention.Proud.RmiID)4042;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListAck = (Nettention.Proud.RmiID)4043;
		public const Nettention.Proud.RmiID PartyAutoMatchJoinPartyAck = (Nettention.Proud.RmiID)4044;
		public const Nettention.Proud.RmiID PartyAutoMatchMemberJoinNotify = (Nettention.Proud.RmiID)4045;
		public const Nettention.Proud.RmiID PartyAutoMatchLeavePartyAck = (Nettention.Proud.RmiID)4046;
		public const Nettention.Proud.RmiID PartyAutoMatchMemberLeaveNotify = (Nettention.Proud.RmiID)4047;
		public const Nettention.Proud.RmiID PartyAutoMatchLeaderChangeNotify = (Nettention.Proud.RmiID)4048;
		public const Nettention.Proud.RmiID PartyAutoMatchStartStagePopUpNotify = (Nettention.Proud.RmiID)4049;
		public const Nettention.Proud.RmiID PartyAutoMatchRoomFullNotify = (Nettention.Proud.RmiID)4050;
		public const Nettention.Proud.RmiID PartyAutoMatchMemberUpdateNotify = (Nettention.Proud.RmiID)4051;
		public const Nettention.Proud.RmiID PartyAutoMatchDetroyPartyNotify = (Nettention.Proud.RmiID)4052;
		/// <summary>
		/// The five OtherChar ids hold 4053 to 4057, which is indexes 52 to 56. Enter and leave
		/// visual range are the neighbouring values 4055 and 4056.
		/// </summary>
		public const Nettention.Proud.RmiID OtherCharMoveNotify = (Nettention.Proud.RmiID)4053;
		public const Nettention.Proud.RmiID OtherCharActionChangeNotify = (Nettention.Proud.RmiID)4054;
		public const Nettention.Proud.RmiID OtherCharEnterVisualRangeNotify = (Nettention.Proud.RmiID)4055;
		public const Nettention.Proud.RmiID OtherCharLeaveVisualRangeNotify = (Nettention.Proud.RmiID)4056;
		public const Nettention.Proud.RmiID OtherCharVisualChangeNotify = (Nettention.Proud.RmiID)4057;
		/// <summary>
		/// ServerTimeSyncNotify is 4058, so it sits at index 57 (4058 - 4001).
		/// </summary>
		public const Nettention.Proud.RmiID ServerTimeSyncNotify = (Nettention.Proud.RmiID)4058;
		public const Nettention.Proud.RmiID ItemRepairCostAck = (Nettention.Proud.RmiID)4059;
		public const Nettention.Proud.RmiID ItemRepairAck = (Nettention.Proud.RmiID)4060;
		/// <summary>
		/// The Friend ids run from 4061 to 4066, at indexes 60 to 65. FriendRecommendCountAck is
		/// outside this block, at 4142.
		/// </summary>
		public const Nettention.Proud.RmiID FriendInfoNotify = (Nettention.Proud.RmiID)4061;
		public const Nettention.Proud.RmiID FriendUserSearchInfoAck = (Nettention.Proud.RmiID)4062;
		public const Nettention.Proud.RmiID FriendAddReq = (Nettention.Proud.RmiID)4063;
		public const Nettention.Proud.RmiID FriendAddAck = (Nettention.Proud.RmiID)4064;
		public const Nettention.Proud.RmiID FriendDelAck = (Nettention.Proud.RmiID)4065;
		public const Nettention.Proud.RmiID FriendInfoUpdateNotify = (Nettention.Proud.RmiID)4066;
		public const Nettention.Proud.RmiID NpcListNotify = (Nettention.Proud.RmiID)4067;
		/// <summary>
		/// The five ItemEnchant ids take 4068 to 4072, which is indexes 67 to 71. NpcListNotify at
		/// 4067 falls between them and the Friend block.
		/// </summary>
		public const Nettention.Proud.RmiID ItemEnchantCostAck = (Nettention.Proud.RmiID)4068;
		public const Nettention.Proud.RmiID ItemEnchantAck = (Nettention.Proud.RmiID)4069;
		public const Nettention.Proud.RmiID ItemEnchantRestoreCostAck = (Nettention.Proud.RmiID)4070;
		public const Nettention.Proud.RmiID ItemEnchantRestoreAck = (Nettention.Proud.RmiID)4071;
		public const Nettention.Proud.RmiID ItemEnchantCompleteAck = (Nettention.Proud.RmiID)4072;
		/// <summary>
		/// The nine Mail ids from MailArriveNotify at 4073 to MailReadAck at 4081 sit at indexes 72
		/// to 80. MailGachaNotify (4138) and MailDetachNotify (4146) lie outside this range.
		/// </summary>
		public const Nettention.Proud.RmiID MailArriveNotify = (Nettention.Proud.RmiID)4073;
		public const Nettention.Proud.RmiID MailOpenAck = (Nettention.Proud.RmiID)4074;
		public const Nettention.Proud.RmiID MailDetachAck = (Nettention.Proud.RmiID)4075;
		public const Nettention.Proud.RmiID MailDetachMoneyAck = (Nettention.Proud.RmiID)4076;
		public const Nettention.Proud.RmiID MailDetachItemAck = (Nettention.Proud.RmiID)4077;
		public const Nettention.Proud.RmiID MailDelAck = (Nettention.Proud.RmiID)4078;
		public const Nettention.Proud.RmiID MailDelAllAck = (Nettention.Proud.RmiID)4079;
		public const Nettention.Proud.RmiID MailSendAck = (Nettention.Proud.RmiID)4080;
		public const Nettention.Proud.RmiID MailReadAck = (Nettention.Proud.RmiID)4081;
		public const Nettention.Proud.RmiID PopupMsgNotify = (Nettention.Proud.RmiID)4082;
		public const Nettention.Proud.RmiID PremiumNotify = (Nettention.Proud.RmiID)4083;
		public const Nettention.Proud.RmiID AvatarListNotify = (Nettention.Proud.RmiID)4084;
		public const Nettention.Proud.RmiID AvatarMountAck = (Nettention.Proud.RmiID)4085;
		public const Nettention.Proud.RmiID AvatarUnmountAck = (Nettention.Proud.RmiID)4086;
		/// <summary>
		/// The Shop ids hold 4087 to 4091, at indexes 86 to 90. The three RandomChest ids follow
		/// directly after, at 4092 to 4094.
		/// </summary>
		public const Nettention.Proud.RmiID ShopGoodsListAck = (Nettention.Proud.RmiID)4087;
		public const Nettention.Proud.RmiID ShopNpcGoodsListAck = (Nettention.Proud.RmiID)4088;
		public const Nettention.Proud.RmiID ShopBuyItemAck = (Nettention.Proud.RmiID)4089;
		public const Nettention.Proud.RmiID ShopBuyAvatarAck = (Nettention.Proud.RmiID)4090;
		public const Nettention.Proud.RmiID ShopBuyPremiumAck = (Nettention.Proud.RmiID)4091;
		public const Nettention.Proud.RmiID RandomChestOpenAck = (Nettention.Proud.RmiID)4092;
		public const Nettention.Proud.RmiID RandomChestExtractAck = (Nettention.Proud.RmiID)4093;
		public const Nettention.Proud.RmiID RandomChestCloseAck = (Nettention.Proud.RmiID)4094;
		/// <summary>
		/// The twelve Party ids from PartyInfoNotify at 4095 to PartyStartAcceptAck at 4106 take
		/// indexes 94 to 105. PartyUpdateNotify (4147) and PartyStaminaLackNotify (4162) are
		/// outside this span.
		/// </summary>
		public const Nettention.Proud.RmiID PartyInfoNotify = (Nettention.Proud.RmiID)4095;
		public const Nettention.Proud.RmiID PartyInviteAck = (Nettention.Proud.RmiID)4096;
		public const Nettention.Proud.RmiID PartyInviteNotify = (Nettention.Proud.RmiID)4097;
		public const Nettention.Proud.RmiID PartyInviteDecideAck = (Nettention.Proud.RmiID)4098;
		public const Nettention.Proud.RmiID PartyAddNotify = (Nettention.Proud.RmiID)4099;
		public const Nettention.Proud.RmiID PartyLeaveAck = (Nettention.Proud.RmiID)4100;
		public const Nettention.Proud.RmiID PartyDelNotify = (Nettention.Proud.RmiID)4101;
		public const Nettention.Proud.RmiID PartyLeaderChangeNotify = (Nettention.Proud.RmiID)4102;
		public const Nettention.Proud.RmiID PartyDestroyNotify = (Nettention.Proud.RmiID)4103;
		public const Nettention.Proud.RmiID PartyStartPopupAck = (Nettention.Proud.RmiID)4104;
		public const Nettention.Proud.RmiID PartyStartPopupNotify = (Nettention.Proud.RmiID)4105;
		public const Nettention.Proud.RmiID PartyStartAcceptAck = (Nettention.Proud.RmiID)4106;
		public const Nettention.Proud.RmiID ProductionImmediatelyInfoAck = (Nettention.Proud.RmiID)4107;
		public const Nettention.Proud.RmiID CompleteNotify = (Nettention.Proud.RmiID)4108;
		public const Nettention.Proud.RmiID StaminaNotify = (Nettention.Proud.RmiID)4109;
		public const Nettention.Proud.RmiID PremiumDaliyItemRecvAck = (Nettention.Proud.RmiID)4110;
		/// <summary>
		/// The five Charge ids are 4111 to 4115, which is indexes 110 to 114.
		/// </summary>
		public const Nettention.Proud.RmiID ChargeDiaAck = (Nettention.Proud.RmiID)4111;
		public const Nettention.Proud.RmiID ChargeGoldAck = (Nettention.Proud.RmiID)4112;
		public const Nettention.Proud.RmiID ChargeStaminaAck = (Nettention.Proud.RmiID)4113;
		public const Nettention.Proud.RmiID ChargeCoinAck = (Nettention.Proud.RmiID)4114;
		public const Nettention.Proud.RmiID ChargePotionAck = (Nettention.Proud.RmiID)4115;
		public const Nettention.Proud.RmiID ExpireNotify = (Nettention.Proud.RmiID)4116;
		public const Nettention.Proud.RmiID ItemProductionCompleteAck = (Nettention.Proud.RmiID)4117;
		public const Nettention.Proud.RmiID ItemProductLevelUpAck = (Nettention.Proud.RmiID)4118;
		public const Nettention.Proud.RmiID DecompositionAck = (Nettention.Proud.RmiID)4119;
		public const Nettention.Proud.RmiID InAppPurchaseAck = (Nettention.Proud.RmiID)4120;
		public const Nettention.Proud.RmiID InAppPurchaseResultAck = (Nettention.Proud.RmiID)4121;
		/// <summary>
		/// The Boost ids take 4122 to 4124, at indexes 121 to 123.
		/// </summary>
		public const Nettention.Proud.RmiID BoostSlotCountNotify = (Nettention.Proud.RmiID)4122;
		public const Nettention.Proud.RmiID BoostSlotInfoNotify = (Nettention.Proud.RmiID)4123;
		public const Nettention.Proud.RmiID BoostUseAck = (Nettention.Proud.RmiID)4124;
		public const Nettention.Proud.RmiID AttendanceContinueDay = (Nettention.Proud.RmiID)4125;
		public const Nettention.Proud.RmiID ItemProductionAck = (Nettention.Proud.RmiID)4126;
		public const Nettention.Proud.RmiID RareItemProductionAck = (Nettention.Proud.RmiID)4127;
		public const Nettention.Proud.RmiID NoticeAck = (Nettention.Proud.RmiID)4128;
		public const Nettention.Proud.RmiID NoticeShoutNotify = (Nettention.Proud.RmiID)4129;
		/// <summary>
		/// LobbyList_Begin, LobbyList_Add and LobbyList_End hold the consecutive ids 4130, 4131 and
		/// 4132, at indexes 129, 130 and 131.
		/// </summary>
		public const Nettention.Proud.RmiID LobbyList_Begin = (Nettention.Proud.RmiID)4130;
		public const Nettention.Proud.RmiID LobbyList_Add = (Nettention.Proud.RmiID)4131;
		public const Nettention.Proud.RmiID LobbyList_End = (Nettention.Proud.RmiID)4132;
		public const Nettention.Proud.RmiID LobbyMigrationAck = (Nettention.Proud.RmiID)4133;
		public const Nettention.Proud.RmiID NoticeShoutListNotify = (Nettention.Proud.RmiID)4134;
		public const Nettention.Proud.RmiID PremiumDaliyItemCountAck = (Nettention.Proud.RmiID)4135;
		public const Nettention.Proud.RmiID InAppInfoNotify = (Nettention.Proud.RmiID)4136;
		public const Nettention.Proud.RmiID InventorySlotBuyAck = (Nettention.Proud.RmiID)4137;
		public const Nettention.Proud.RmiID MailGachaNotify = (Nettention.Proud.RmiID)4138;
		public const Nettention.Proud.RmiID MarketReviewNotify = (Nettention.Proud.RmiID)4139;
		/// <summary>
		/// GameEventStartNotify and GameEventEndNotify are 4140 and 4141, at indexes 139 and 140.
		/// </summary>
		public const Nettention.Proud.RmiID GameEventStartNotify = (Nettention.Proud.RmiID)4140;
		public const Nettention.Proud.RmiID GameEventEndNotify = (Nettention.Proud.RmiID)4141;
		public const Nettention.Proud.RmiID FriendRecommendCountAck = (Nettention.Proud.RmiID)4142;
		public const Nettention.Proud.RmiID UseCouponAck = (Nettention.Proud.RmiID)4143;
		public const Nettention.Proud.RmiID DisableInputIOS = (Nettention.Proud.RmiID)4144;
		public const Nettention.Proud.RmiID TutorialRewardAck = (Nettention.Proud.RmiID)4145;
		/// <summary>
		/// MailDetachNotify at 4146 sits at index 145. From here to the end, each id still follows
		/// the same one-step rule as the ids above.
		/// </summary>
		public const Nettention.Proud.RmiID MailDetachNotify = (Nettention.Proud.RmiID)4146;
		public const Nettention.Proud.RmiID PartyUpdateNotify = (Nettention.Proud.RmiID)4147;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListBroadcastRegistAck = (Nettention.Proud.RmiID)4148;
		public const Nettention.Proud.RmiID PartyAutoMatchPartyListBroadcastUnregistAck = (Nettention.Proud.RmiID)4149;
		/// <summary>
		/// ForceMoveLobbyServer is 4150, at index 149.
		/// </summary>
		public const Nettention.Proud.RmiID ForceMoveLobbyServer = (Nettention.Proud.RmiID)4150;
		public const Nettention.Proud.RmiID CPIGiftAck = (Nettention.Proud.RmiID)4151;
		public const Nettention.Proud.RmiID PvpRankingMyInfoAck = (Nettention.Proud.RmiID)4152;
		/// <summary>
		/// The Pvp ranking and invite ids run from PvpRankingMyInfoAck at 4152 to PvpTicketNotify
		/// at 4160, at indexes 151 to 159. CreatePvPAck takes 4161.
		/// </summary>
		public const Nettention.Proud.RmiID PvpRankingInfoNotify = (Nettention.Proud.RmiID)4153;
		public const Nettention.Proud.RmiID PvpRankingInfoAck = (Nettention.Proud.RmiID)4154;
		public const Nettention.Proud.RmiID PvpRankingInfoDetailAck = (Nettention.Proud.RmiID)4155;
		public const Nettention.Proud.RmiID PvpMatchInviteAck = (Nettention.Proud.RmiID)4156;
		public const Nettention.Proud.RmiID PvpMatchInviteNotify = (Nettention.Proud.RmiID)4157;
		public const Nettention.Proud.RmiID PvpMatchInviteDecideAck = (Nettention.Proud.RmiID)4158;
		public const Nettention.Proud.RmiID PvpMatchInviteDecideNotify = (Nettention.Proud.RmiID)4159;
		public const Nettention.Proud.RmiID PvpTicketNotify = (Nettention.Proud.RmiID)4160;
		public const Nettention.Proud.RmiID CreatePvPAck = (Nettention.Proud.RmiID)4161;
		/// <summary>
		/// PartyStaminaLackNotify at 4162 is the highest id and sits at the last index, 161. A name
		/// added after it would take 4163. To keep index equal to id minus 4001, that name must
		/// also be appended at the end of RmiIDList.
		/// </summary>
		public const Nettention.Proud.RmiID PartyStaminaLackNotify = (Nettention.Proud.RmiID)4162;
		#endregion

		/// <summary>
		/// Holds all 162 constants, each listed once and in declaration order. For example, index 0
		/// is ErrorNotify (4001), index 129 is LobbyList_Begin (4130) and index 161 is
		/// PartyStaminaLackNotify (4162). The entries refer to the constants by name, so their
		/// values always match the constants. Only the completeness and the order of the array
		/// depend on keeping it in step with the declarations above. No two names share an id, so
		/// any single id identifies exactly one entry. The trailing comma after the last entry is
		/// allowed in a C# array initializer and adds no element.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			ErrorNotify,
			NotifyUnauthedAccess,
			ShowError,
			StartGameAck,
			NotifyNextLogonFailed,
			NotifyNextLogonSuccess,
			Chat,
			ChatNotice,
			PortalInfoAck,
			TownInfoAck,
			TownMigrationAck,
			TownPortalInfoNotify,
			CreateStageAck,
			ClearStageListNotify,
			QuestListNotify,
			QuestCompleteListNotify,
			QuestAcceptAck,
			QuestGiveUpAck,
			QuestProgressNotify,
			QuestCompleteAck,
			StatNotify,
			SkillInfoNotify,
			InventorySlotNotify,
			InventoryItemInfoNotify,
			AcquireExpNotify,
			LevelUpNotify,
			SkillAcquireNotify,
			SkillEquipAck,
			SkillUnEquipAck,
			SkillLevelUpAck,
			ItemInsertNotify,
			ItemUpdateNotify,
			ItemRemoveNotify,
			ItemMoveAck,
			GameMoneyAck,
			DiamondNotifyAck,
			ChangeJobAck,
			ChangeAvatarNotify,
			ChangeWeaponNotify,
			SkillPointNotify,
			PartyAutoMatchAvailableStageAck,
			PartyAutoMatchCreatePartyAck,
			PartyAutoMatchPartyListAck,
			PartyAutoMatchJoinPartyAck,
			PartyAutoMatchMemberJoinNotify,
			PartyAutoMatchLeavePartyAck,
			PartyAutoMatchMemberLeaveNotify,
			PartyAutoMatchLeaderChangeNotify,
			PartyAutoMatchStartStagePopUpNotify,
			PartyAutoMatchRoomFullNotify,
			PartyAutoMatchMemberUpdateNotify,
			PartyAutoMatchDetroyPartyNotify,
			OtherCharMoveNotify,
			OtherCharActionChangeNotify,
			OtherCharEnterVisualRangeNotify,
			OtherCharLeaveVisualRangeNotify,
			OtherCharVisualChangeNotify,
			ServerTimeSyncNotify,
			ItemRepairCostAck,
			ItemRepairAck,
			FriendInfoNotify,
			FriendUserSearchInfoAck,
			FriendAddReq,
			FriendAddAck,
			FriendDelAck,
			FriendInfoUpdateNotify,
			NpcListNotify,
			ItemEnchantCostAck,
			ItemEnchantAck,
			ItemEnchantRestoreCostAck,
			ItemEnchantRestoreAck,
			ItemEnchantCompleteAck,
			MailArriveNotify,
			MailOpenAck,
			MailDetachAck,
			MailDetachMoneyAck,
			MailDetachItemAck,
			MailDelAck,
			MailDelAllAck,
			MailSendAck,
			MailReadAck,
			PopupMsgNotify,
			PremiumNotify,
			AvatarListNotify,
			AvatarMountAck,
			AvatarUnmountAck,
			ShopGoodsListAck,
			ShopNpcGoodsListAck,
			ShopBuyItemAck,
			ShopBuyAvatarAck,
			ShopBuyPremiumAck,
			RandomChestOpenAck,
			RandomChestExtractAck,
			RandomChestCloseAck,
			PartyInfoNotify,
			PartyInviteAck,
			PartyInviteNotify,
			PartyInviteDecideAck,
			PartyAddNotify,
			PartyLeaveAck,
			PartyDelNotify,
			PartyLeaderChangeNotify,
			PartyDestroyNotify,
			PartyStartPopupAck,
			PartyStartPopupNotify,
			PartyStartAcceptAck,
			ProductionImmediatelyInfoAck,
			CompleteNotify,
			StaminaNotify,
			PremiumDaliyItemRecvAck,
			ChargeDiaAck,
			ChargeGoldAck,
			ChargeStaminaAck,
			ChargeCoinAck,
			ChargePotionAck,
			ExpireNotify,
			ItemProductionCompleteAck,
			ItemProductLevelUpAck,
			DecompositionAck,
			InAppPurchaseAck,
			InAppPurchaseResultAck,
			BoostSlotCountNotify,
			BoostSlotInfoNotify,
			BoostUseAck,
			AttendanceContinueDay,
			ItemProductionAck,
			RareItemProductionAck,
			NoticeAck,
			NoticeShoutNotify,
			LobbyList_Begin,
			LobbyList_Add,
			LobbyList_End,
			LobbyMigrationAck,
			NoticeShoutListNotify,
			PremiumDaliyItemCountAck,
			InAppInfoNotify,
			InventorySlotBuyAck,
			MailGachaNotify,
			MarketReviewNotify,
			GameEventStartNotify,
			GameEventEndNotify,
			FriendRecommendCountAck,
			UseCouponAck,
			DisableInputIOS,
			TutorialRewardAck,
			MailDetachNotify,
			PartyUpdateNotify,
			PartyAutoMatchPartyListBroadcastRegistAck,
			PartyAutoMatchPartyListBroadcastUnregistAck,
			ForceMoveLobbyServer,
			CPIGiftAck,
			PvpRankingMyInfoAck,
			PvpRankingInfoNotify,
			PvpRankingInfoAck,
			PvpRankingInfoDetailAck,
			PvpMatchInviteAck,
			PvpMatchInviteNotify,
			PvpMatchInviteDecideAck,
			PvpMatchInviteDecideNotify,
			PvpTicketNotify,
			CreatePvPAck,
			PartyStaminaLackNotify,
		};
	}
}
