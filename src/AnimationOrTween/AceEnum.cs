namespace AnimationOrTween {
	/// <summary>
	/// The sign carries the direction: Reverse is -1 and Forward is 1, so a value can be multiplied
	/// straight into a playback step.
	/// </summary>
	public enum Direction : int { Reverse = -1, Toggle = 0, Forward = 1 }
    public enum DisableCondition : int { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1 }
    public enum EnableCondition : int { DoNothing = 0, EnableThenPlay = 1, }
    /// <summary>
    /// The explicit numbers stay fixed across reordering; any int stored for a trigger depends on
    /// them.
    /// </summary>
    public enum Trigger : int
    { 
        OnClick = 0, 
		OnHover = 1, 
		OnPress = 2, 
        OnHoverTrue = 3, 
		OnHoverFalse = 4, 
		OnPressTrue = 5, 
		OnPressFalse = 6,
		OnActivate = 7, 
		OnActivateTrue = 8, 
		OnActivateFalse = 9, 
		OnDoubleClick = 10, 
		OnSelect = 11, 
		OnSelectTrue = 12, 
		OnSelectFalse = 13
	}
}

namespace Zenvavan.Common {
	public enum ACCOUNT_NAME
	{
		/// <summary>
		/// MAX is one more than LENGTH_MAX (48 + 1 = 49); the minimum accepted length is 6.
		/// </summary>
		ACCOUNT_NAME_DEFAULT = 0, 
		ACCOUNT_NAME_LENGTH_MIN = 6, 
		ACCOUNT_NAME_LENGTH_MAX = 48, 
		ACCOUNT_NAME_MAX = 49
	}
	public enum CHARACTER_FACESHAPE
	{
		/// <summary>
		/// FACESHAPE_MAX ends up as 5, the count of the members before it, so it can serve as an
		/// exclusive upper bound.
		/// </summary>
		CHARACTER_FACESHAPE_DEFATULT, CHARACTER_FACESHAPE_A, CHARACTER_FACESHAPE_B, CHARACTER_FACESHAPE_C, CHARACTER_FACESHAPE_D, CHARACTER_FACESHAPE_MAX
	}

	public enum CHARACTER_GROUP
	{
		/// <summary>
		/// Starts at 1, so default(CHARACTER_GROUP) is 0 and matches no named member.
		/// </summary>
		CHARACTER_GROUP_WARRIOR = 1, 
		CHARACTER_GROUP_SORCERESS
	}

	public enum CHARACTER_HAIRCOLOR
	{
		CHARACTER_HAIRCOLOR_DEFATULT, CHARACTER_HAIRCOLOR_A, CHARACTER_HAIRCOLOR_B, CHARACTER_HAIRCOLOR_C, CHARACTER_HAIRCOLOR_D, CHARACTER_HAIRCOLOR_E, CHARACTER_HAIRCOLOR_MAX
	}

	public enum CHARACTER_HAIRSHAPE
	{
		CHARACTER_HAIRSHAPE_DEFATULT, CHARACTER_HAIRSHAPE_A, CHARACTER_HAIRSHAPE_B, CHARACTER_HAIRSHAPE_C, CHARACTER_HAIRSHAPE_D, CHARACTER_HAIRSHAPE_MAX
	}

	public enum CHARACTER_JOB
	{
		CHARACTER_JOB_DEFATULT, CHARACTER_JOB_PALADIN, CHARACTER_JOB_MAX
	}

	public enum CHARACTER_NAME
	{
		/// <summary>
		/// MAX is one more than LENGTH_MAX (8 + 1 = 9); the minimum length is 1.
		/// </summary>
		CHARACTER_NAME_DEFAULT = 0, 
		CHARACTER_NAME_LENGTH_MIN = 1, 
		CHARACTER_NAME_LENGTH_MAX = 8, 
		CHARACTER_NAME_MAX = 9
	}

	public enum CHARACTER_SLOT
	{
		/// <summary>
		/// Slots 1 to 4 hold the values 1 to 4; 0 is DEFAULT and MAX is 5.
		/// </summary>
		CHARACTER_SLOT_DEFAULT, CHARACTER_SLOT_1, CHARACTER_SLOT_2, CHARACTER_SLOT_3, CHARACTER_SLOT_4, CHARACTER_SLOT_MAX
	}

	public enum CHARACTER_TYPE
	{
		/// <summary>
		/// Warrior types run 11 to 14 and sorceress types 21 to 23, so for these the tens digit
		/// equals the CHARACTER_GROUP value, for example 12 / 10 = 1.
		/// </summary>
		CHARACTER_TYPE_WARRIOR = 11, 
		CHARACTER_TYPE_PALADIN, 
		CHARACTER_TYPE_PYROCUTTER, 
		CHARACTER_TYPE_WINDFEARSOR, 
		CHARACTER_TYPE_SORCERESS = 21, 
		CHARACTER_TYPE_ELEMENTALIST, 
		CHARACTER_TYPE_BLACKMAGE, 
		CHARACTER_TYPE_ASSASSIN = 30, 
		CHARACTER_TYPE_ARCHER = 40, 
		/// <summary>
		/// MAX is one past ARCHER (40 + 1 = 41) and is not the number of members.
		/// </summary>
		CHARACTER_TYPE_MAX = 41
	}

	/// <summary>
	/// Without an access modifier this enum is internal to its assembly.
	/// </summary>
	enum CHATTING_TYPE
	{
		CHATTING_TYPE_DEFAULT = 0, 
		CHATTING_TYPE_AREA = 1, 
		CHATTING_TYPE_PARTY = 2, 
		CHATTING_TYPE_WHISPER = 3, 
		CHATTING_TYPE_TRADE = 4, 
		CHATTING_TYPE_LOUD = 5, 
		CHATTING_TYPE_SYSTEM = 6, 
		CHATTING_TYPE_NOTICE = 101, 
		/// <summary>
		/// 0xFA is 250.
		/// </summary>
		CHATTING_TYPE_CHEAT = 0xFA
	}

	public enum CHAT_ITEM_LINK
	{
		CHAT_ITEM_LINK_ACQUIRE, CHAT_ITEM_LINK_TRADE
	}

	public enum DECOMPOSITION_TYPE
	{
		/// <summary>
		/// Starts at 1, so NORMAL, MIDDLE and HIGH are 1, 2 and 3.
		/// </summary>
		DECOMPOSITION_NORMAL = 1, DECOMPOSITION_MIDDLE, DECOMPOSITION_HIGH
	}

	public enum EVENT_BONUS_APPLY_TYPE
	{
		EVENT_BONUS_APPLY_TYPE_ENTIRE = 1, 
		EVENT_BONUS_APPLY_TYPE_DIFFICULT, 
		EVENT_BONUS_APPLY_TYPE_TOWN, 
		EVENT_BONUS_APPLY_TYPE_MONSTER_GRADE
	}

	public enum EVENT_BONUS_TYPE
	{
		EVENT_BONUS_TYPE_EXP = 1, 
		EVENT_BONUS_TYPE_GOLD, 
		EVENT_BONUS_TYPE_ITEMDROP
	}

	public enum EVENT_INPUT_BOX
	{
		EVENT_INPUT_BOX_COUPON, EVENT_INPUT_BOX_FRIEND
	}

	public enum INVEN_TAB
	{
		/// <summary>
		/// Values run from WEAR = 0 to PRODUCTION_RECIPE_ACCESSORIES = 35, and MAX = 36;
		/// NPC_PACKAGE_1 shares a line with TEMP but is 12.
		/// </summary>
		INVEN_UNKNOWN = -1, 
		INVEN_WEAR, 
		INVEN_EQUIP, 
		INVEN_RECOVER, 
		INVEN_GEM, 
		INVEN_NORMAL, 
		INVEN_QUEST, 
		INVEN_WAREHOUSE_EQUIP, 
		INVEN_WAREHOUSE_GEM, 
		INVEN_WAREHOUSE_NORMAL, 
		INVEN_PRODUCTION, 
		INVEN_PRODUCTION_RECIPE, 
		/// <summary>
		/// The NPC tabs from PACKAGE_1 (12) to GEM_1 (22) are 8 above the SHOP_TAB tabs of the same
		/// name (4 to 14); MATERIAL_1 is 23 here but 20 in SHOP_TAB.
		/// </summary>
		INVEN_TEMP, INVEN_NPC_PACKAGE_1, 
		INVEN_NPC_WEAPON_1, 
		INVEN_NPC_HELM_1, 
		INVEN_NPC_TOP_1, 
		INVEN_NPC_GLOVES_1, 
		INVEN_NPC_BOTTOM_1, 
		INVEN_NPC_SHOES_1, 
		INVEN_NPC_RING_1, 
		INVEN_NPC_EARRING_1, 
		INVEN_NPC_NECKLACE_1, 
		INVEN_NPC_GEM_1, 
		INVEN_NPC_MATERIAL_1, 
		INVEN_PRODUCTION_RECIPE_WEAPON, 
		INVEN_PRODUCTION_RECIPE_HELM, 
		INVEN_PRODUCTION_RECIPE_TOP, 
		INVEN_PRODUCTION_RECIPE_GLOVES, 
		INVEN_PRODUCTION_RECIPE_BOTTOM, 
		INVEN_PRODUCTION_RECIPE_SHOES, 
		INVEN_PRODUCTION_RECIPE_RING, 
		INVEN_PRODUCTION_RECIPE_EARRING, 
		INVEN_PRODUCTION_RECIPE_NECKLACE, 
		INVEN_PRODUCTION_RECIPE_GEM, 
		INVEN_PRODUCTION_RECIPE_DEFENSE, 
		INVEN_PRODUCTION_RECIPE_ACCESSORIES, 
		INVEN_MAX, 
		/// <summary>
		/// START_SERVER shares value 0 with INVEN_WEAR and END_SERVER shares 9 with
		/// INVEN_PRODUCTION; a switch cannot have cases for both names, and ToString on 0 or 9 may
		/// return either name.
		/// </summary>
		INVEN_START_SERVER = 0, 
		INVEN_END_SERVER = 9, 
		/// <summary>
		/// Older names of existing values: USER is the worn-equipment tab (tested with EQUIP and
		/// WAREHOUSE_EQUIP as "an equipment tab"), the TAB_* names are the inventory tabs the bag
		/// shows and the sort request sends, and SIZE is the container count of ItemInfo, which
		/// must reach the recipe tabs (24 to 35).
		/// </summary>
		INVEN_USER = INVEN_WEAR, 
		TAB_EQUIP = INVEN_EQUIP, 
		TAB_GEM = INVEN_GEM, 
		TAB_NORMAL = INVEN_NORMAL, 
		TAB_QUEST = INVEN_QUEST, 
		INVEN_SIZE = INVEN_MAX
	}

	public enum INVEN_WEAR_POSITION
	{
		/// <summary>
		/// Positions run 0 to 8 and MAX is 9; HELM here is 1 while SETITEM_HELM is 0, so mapping
		/// between the two subtracts 1 and WEAPON has no set-item slot.
		/// </summary>
		INVEN_WEAR_UNKNOWN = -1, 
		INVEN_WEAR_WEAPON, 
		INVEN_WEAR_HELM, 
		INVEN_WEAR_TOP, 
		INVEN_WEAR_GLOVES, 
		INVEN_WEAR_BOTTOM, 
		INVEN_WEAR_SHOES, 
		INVEN_WEAR_RING, 
		INVEN_WEAR_EARRING, 
		INVEN_WEAR_NECKLACE, 
		INVEN_WEAR_MAX
	}

	public enum ITEM_CODE_ENCHANT
	{
		/// <summary>
		/// The two enchant item codes are 100 apart.
		/// </summary>
		TEM_CODE_ENCHANT_ATTACK = 700000100, ITEM_CODE_ENCHANT_DEFENCE = 700000200
	}

	public enum ITEM_COMPARE_POPUP_KIND
	{
		ITEM_COMPARE_POPUP_DEFAULT = 0, 
		ITEM_COMPARE_POPUP_JEWEL_IN_1, 
		ITEM_COMPARE_POPUP_JEWEL_IN_2, 
		ITEM_COMPARE_POPUP_JEWEL_DELETE_EXTRACTION, 
		ITEM_COMPARE_POPUP_JEWEL_SOCKETUSE_1, 
		ITEM_COMPARE_POPUP_JEWEL_SOCKETUSE_2, 
		ITEM_COMPARE_POPUP_SELL, 
		ITEM_COMPARE_POPUP_PRODUCTION, 
		ITEM_COMPARE_POPUP_NOWCOMPLETION, 
		ITEM_COMPARE_POPUP_MATERIAL_IN, 
		ITEM_COMPARE_POPUP_MATERIAL_OUT, 
		ITEM_COMPARE_POPUP_MATERIAL_LVUP, 
		ITEM_COMPARE_POPUP_DISASSEMBLE, 
		ITEM_COMPARE_POPUP_PURCHASE, 
		ITEM_COMPARE_POPUP_FRIENDCOMPARE, 
		ITEM_COMPARE_POPUP_STORAGE, 
		ITEM_COMPARE_POPUP_CLOSE, 
		ITEM_COMPARE_POPUP_ITEM_BUY, 
		ITEM_COMPARE_POPUP_USE, 
		ITEM_COMPARE_POPUP_ITEM_LINK, 
		/// <summary>
		/// The bag's starting kind, before a caller picks one; same value as DEFAULT.
		/// </summary>
		ITEM_COMPARE_POPUP_NONE = ITEM_COMPARE_POPUP_DEFAULT
	}

	public enum ITEM_TYPE
	{
		ITEM_TYPE_UNKNOWN = -1, 
		/// <summary>
		/// In decimal: weapon 300, helm to shoes 311 to 315, ring to necklace 321 to 323, gem 330,
		/// avatar 340, quest 380, common 381, material 382.
		/// </summary>
		ITEM_TYPE_WEAPON = 300, 
		ITEM_TYPE_HELM = 0x137, 
		ITEM_TYPE_TOP = 0x138, 
		ITEM_TYPE_GLOVES = 0x139, 
		ITEM_TYPE_BOTTOM = 0x13A, 
		ITEM_TYPE_SHOES = 0x13B, 
		ITEM_TYPE_RING = 0x141, 
		ITEM_TYPE_EARRING = 0x142, 
		ITEM_TYPE_NECKLACE = 0x143, 
		ITEM_TYPE_GEM = 0x14A, 
		ITEM_TYPE_AVATOR = 0x154, 
		ITEM_TYPE_QUEST = 0x17C, 
		ITEM_TYPE_COMMON = 0x17D, 
		ITEM_TYPE_MATERIAL = 0x17E, 
		/// <summary>
		/// This implicit member is 383, one past MATERIAL, and not a count.
		/// </summary>
		INVEN_TYPE_MAX, 
		/// <summary>
		/// Names from an older item-type list. The five equipment and quest names are the same
		/// types as above; the others have no item code here (codes give 300 to 399), so they sit
		/// from 400 up and only need to differ from each other (UIItemSynthesize switch).
		/// </summary>
		ITEM_TYPE_EQUIP_WEAPON = ITEM_TYPE_WEAPON, 
		ITEM_TYPE_HELMET = ITEM_TYPE_HELM, 
		ITEM_TYPE_EQUIP_ARMOR = ITEM_TYPE_TOP, 
		ITEM_TYPE_EQUIP_BOOTS = ITEM_TYPE_SHOES, 
		ITEM_TYPE_QUEST_ITEM = ITEM_TYPE_QUEST, 
		ITEM_TYPE_WEAPON_EQUIPMENT = 400, 
		ITEM_TYPE_POTION, 
		ITEM_TYPE_POTION_HP, 
		ITEM_TYPE_POTION_MP, 
		ITEM_TYPE_TOWN_RETURN, 
		ITEM_TYPE_POSITION_RETURN, 
		ITEM_TYPE_PERSONAL_TRANSITION_ITEM, 
		ITEM_TYPE_GOLD_ITEM, 
		ITEM_TYPE_RECIPE, 
		ITEM_TYPE_RARE_ITEM_PART, 
		ITEM_TYPE_SYNTHESIS_MATERIAL, 
		ITEM_TYPE_DECOMPOSITION_MATERIAL, 
		ITEM_TYPE_PET, 
		ITEM_TYPE_PET_EGG, 
		ITEM_TYPE_PET_ITEM, 
		ITEM_TYPE_RIDDEN_PET
	}

	/// <summary>
	/// Item tab numbers as Item.pTab reads them (9 random box, 21 general shop). An item won by
	/// "once more" is shown as a plain shop item, without the random-box unknown bonuses.
	/// </summary>
	public enum ITEM_TAB
	{
		ECONOMICS = 21
	}

	public enum MONEY_KIND
	{
		/// <summary>
		/// The order matters: SHOP_GOLD to SHOP_STAMINA (15 to 19) are this value plus 15.
		/// </summary>
		MONEY_GOLD, 
		MONEY_DIAMOND, 
		MONEY_COIN, 
		MONEY_POTION, 
		MONEY_STAMINA
	}

	public enum NOTICE_POSION
	{
		NOTICE_POSION_CHAT, 
		NOTICE_POSION_SCREEN, 
		NOTICE_POSION_CHAT_SCREEN
	}

	public enum SETITEM_KIND
	{
		SETITEM_HELM, 
		SETITEM_TOP, 
		SETITEM_GLOVES, 
		SETITEM_BOTTOM, 
		SETITEM_SHOES, 
		SETITEM_RING, 
		SETITEM_EARRING, 
		SETITEM_NECKLACE, 
		SETITEM_KIND_MAX
	}

	public enum SHOP_TAB
	{
		/// <summary>
		/// NPC tabs run from 4 to 14, currency tabs from 15 to 19, MATERIAL_1 is 20 and MAX is 21.
		/// </summary>
		SHOP_RANDOMBOX, 
		SHOP_AVATAR, 
		SHOP_PREMIUM, 
		SHOP_GENERAL, 
		SHOP_NPC_PACKAGE_1, 
		SHOP_NPC_WEAPON_1, 
		SHOP_NPC_HELM_1, 
		SHOP_NPC_TOP_1, 
		SHOP_NPC_GLOVES_1, 
		SHOP_NPC_BOTTOM_1, 
		SHOP_NPC_SHOES_1, 
		SHOP_NPC_RING_1, 
		SHOP_NPC_EARRING_1, 
		SHOP_NPC_NECKLACE_1, 
		SHOP_NPC_GEM_1, 
		SHOP_GOLD, 
		SHOP_DIAMOND, 
		SHOP_COIN, 
		SHOP_POTION, 
		SHOP_STAMINA, 
		SHOP_MATERIAL_1, 
		SHOP_MAX, 
		/// <summary>
		/// ShopItemInfoMng.ClearAll goes back to the first tab (the shop opens on tab 0); E_MAX is
		/// the tab count.
		/// </summary>
		E_BUY_HOT_ITEM = SHOP_RANDOMBOX, 
		E_MAX = SHOP_MAX
	}

	public enum SOCKET_TYPE
	{
		SOCKET_NOTHING, 
		SOCKET_EMPTY, 
		SOCKET_HAVE, 
		SOCKET_RANDOM, 
		/// <summary>
		/// Older names for an item without a socket: NONE when the server says no socket exists,
		/// NOT where a socket can be made, IMPOSSIBLE where a gem cannot be set.
		/// </summary>
		SOCKET_NONE = SOCKET_NOTHING, 
		SOCKET_NOT = SOCKET_NOTHING, 
		SOCKET_IMPOSSIBLE = SOCKET_NOTHING
	}

	public enum STAT_BONUS
	{
		/// <summary>
		/// Starts at 1, so 0 is not a named bonus.
		/// </summary>
		STAT_BONUS_POWER = 1, 
		STAT_BONUS_TOUGHNESS, 
		STAT_BONUS_VITALITY, 
		STAT_BONUS_ACCURACY, 
		STAT_BONUS_DEBUFF, 
		STAT_BONUS_DEBUFF_TIME, 
		STAT_BONUS_BUFF_TIME, 
		STAT_BONUS_CRITICAL
	}

	public enum UI_CAMERA_LAYER
	{
		/// <summary>
		/// 0x19 is Unity layer 25; a culling mask for it is 1 &lt;&lt; 25.
		/// </summary>
		UI_CAMERA_LAYER_INGAME = 0x19
	}

	/// <summary>
	/// Passed as the int quest state of QuestInfo.create for a quest that is only being looked
	/// at, so it is an int constant: 0, the state of a quest not started.
	/// </summary>
	public static class ACHIEVEMENT_KIND
	{
		public const int NONE = 0;
	}

	/// <summary>
	/// The ten-millions digit of a shop item code after 300000000 is removed; 9 marks the
	/// 39xxxxxxx shop-only goods, which Shop.cs also buys as premium.
	/// </summary>
	public enum SHOP_PACKAGE_KIND
	{
		SHOP_PACKAGE_NPC = 9
	}

	/// <summary>
	/// Compared with the item table's job, which holds CHARACTER_TYPE values. THIEF has no job in
	/// this build, so it takes the next free group (50).
	/// </summary>
	public enum JOB_GROUP_INDEX
	{
		JOB_WARRIOR = CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR, 
		JOB_SUPPORT = CHARACTER_TYPE.CHARACTER_TYPE_PALADIN, 
		JOB_MAGE = CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS, 
		JOB_HUNTER = CHARACTER_TYPE.CHARACTER_TYPE_ASSASSIN, 
		JOB_RECON = CHARACTER_TYPE.CHARACTER_TYPE_ARCHER, 
		JOB_THIEF = 50
	}

	/// <summary>
	/// Default weapon shape ids (PC shape table) for a preview avatar. SWORD and STAFF are the
	/// first starting weapons of the warrior and the sorceress (OutGame); the others follow the
	/// same pattern, one thousand per job group.
	/// </summary>
	public enum MAIN_HAND_WEAPON_INDEX_POST
	{
		WEAPON_INDEX_POST_SWORD = 340000100, 
		WEAPON_INDEX_POST_STAFF = 340001000, 
		WEAPON_INDEX_POST_DAGGER = 340002000, 
		WEAPON_INDEX_POST_ARROW = 340003000, 
		WEAPON_INDEX_POST_GUN = 340004000
	}

	/// <summary>
	/// Rows of the random-box detail panel (ShopDetailInfo.m_cRandomBoxItems), in the order the
	/// panel turns them on; the gold row is the optional last one.
	/// </summary>
	public enum RANDOM_BOX_INFO
	{
		RANDOM_BOX_HP, 
		RANDOM_BOX_ITEM_PASSIVE, 
		RANDOM_BOX_ITEM_ACTIVE, 
		RANDOM_BOX_GOLD
	}

	/// <summary>
	/// UISwitchSprite index of a package row: the item's own icon or the money icon.
	/// </summary>
	public enum COMMON_ICON_TYPE
	{
		COMMON_ICON_TYPE_ITEM, 
		COMMON_ICON_TYPE_MONEY
	}
}

namespace Zenvavan.Common.Auth
{
	public enum AUTH_TYPE
	{
		AUTH_GUEST, 
		AUTH_RALRATIA, 
		AUTH_FACEBOOK, 
		AUTH_MAX
	}

	public enum MARKET_TYPE
	{
		/// <summary>
		/// Starts at 1, so 0 is not a named market; MAX is 6.
		/// </summary>
		MARKET_SKT = 1, 
		MARKET_KT, 
		MARKET_LGU, 
		MARKET_APPLE, 
		MARKET_GOOGLE, 
		MARKET_MAX
	}

	public enum PLATFORM_TYPE
	{
		PLATFORM_IOS, 
		PLATFORM_GOOGLEPLAY, 
		PLATFORM_MAX
	}

	public enum SALECD_TYPE
	{
		SALECD_DEFUALT
	}
}

namespace Zenvavan.Common.Character
{
	public enum RANKING_LIST_TYPE
	{
		TOP_RANKING, MY_RANKING
	}

	public enum RANKING_TYPE
	{
		RANKING_WEEK, RANKING_ACCUMULATE
	}

	
}

namespace Zenvavan.Common.Chat
{
	public enum ITEM_ACQUIRE_TYPE
	{
		ITEM_ACQUIRE_DEFALT, 
		PICKUP, 
		RARE_PRODUCT, 
		BOX_OPEN, 
		ITEM_LEVELUP, 
		/// <summary>
		/// A normal (not rare) crafted item; the chat shows it like RARE_PRODUCT.
		/// </summary>
		NORMAL_PRODUCT
	}
}

namespace Zenvavan.Common.Item
{
	public enum ITEM_DROP_TYPE
	{
		ITEM_DROP_TYPE_DEFAULT, 
		ITEM_DROP_TYPE_ITEM, 
		ITEM_DROP_TYPE_MONEY, 
		ITEM_DROP_TYPE_REGENHP, 
		ITEM_DROP_TYPE_MAX
	}

	public enum ITEM_SPECIAL_BONUS_TYPE
	{
		SPECIAL_BONUS_NONE, 
		REFLECT_DAMAGE, 
		BULLET_DAMAGE_DIMINISH, 
		SKILL_COOLTIME_DIMINISH, 
		PORTION_DEBUFF_DROP, 
		HP_DOWN_ATTACK_UP, 
		HP_DOWN_DEFENSE_UP, 
		SEQUNCE_KILL_HP_RESTORE, 
		SEQUNCE_KILL_EXP_UP, 
		SEQUNCE_KILL_MONEY_GAIN, 
		SPECIAL_BONUS_MAX
	}
}

namespace Zenvavan.Common.Mail
{
	public enum MAIL_ATTACH_TYPE
	{
		ATTACH_NONE, 
		ATTACH_DIA, 
		ATTACH_GOLD, 
		ATTACH_STAMINA, 
		ATTACH_GACHA, 
		ATTACH_AVATAR, 
		ATTACH_PVPTICKET, 
		ATTACH_TYPE_NONE = ATTACH_NONE
	}

	public enum MAIL_GACHA
	{
		GACHA_WEAPON = 1, 
		GACHA_ARMOR, 
		GACHA_ENCHANT
	}

	public enum MAIL_STATE
	{
		MAIL_NOREAD, MAIL_READ
	}
	
}

namespace Zenvavan.Common.Map
{
	public enum Difficulty
	{
		/// <summary>
		/// Starts at 1; HELL is 4.
		/// </summary>
		eEasy = 1, 
		eNormal, 
		eHard, 
		eHell
	}

	public enum PortalParam
	{
		/// <summary>
		/// Two unrelated constants: a stage count of 24 and a portal count of 3.
		/// </summary>
		eStageCount = 24, 
		ePortalCount = 3
	}
}

namespace Zenvavan.Common.Monster
{		
	/// <summary>
	/// Aggro type.
	/// </summary>
	public enum AggroType
	{
		eAggroSimple, eAggroDown, eAggroFar
	}
	
	public enum MonsterGrade
	{
		/// <summary>
		/// Grades run 1 to 7 in increasing order of strength, so an ordered comparison between
		/// grades works.
		/// </summary>
		eMonster_Lowest = 1, 
		eMonster_Low, 
		eMonster_Normal, 
		eMonster_MatJip, 
		eMonster_Named, 
		eMonster_Boss, 
		eMonster_Unique
	}
	
	
}

namespace Zenvavan.Common.Network
{
	public enum ConnInfo
	{
		/// <summary>
		/// Number of reconnect attempts.
		/// </summary>
		eRetryConnMaxCount = 5
	}

	public enum ReturnType
	{
		eSuccess = 0, 
		eFail, 
		eCheckCredentialFail, 
		eNoGameRoom, 
		eUnexpected, 
		Success = eSuccess
	}
	
	public enum SyncInfo
	{
		/// <summary>
		/// All intervals are in milliseconds, for example 30000 is 30 seconds. The first three
		/// share the value 1000, so ToString on 1000 may return any of their names.
		/// </summary>
		eServerTimeSyncIntervalMS = 1000, 
		eMoveSyncIntervalMS_Lobby = 1000, 
		eMoveSyncIntervalMS_Battle = 1000, 
		ePingCheckIntervalMS = 30000, 
		eClientAliveSyncIntervalMS = 10000
	}
	
	
}

namespace Zenvavan.Common.Network.Alim
{
	public enum ALIM_CODE
	{
		/// <summary>
		/// Implicit values run 0 to 27 (BELONG_ITEM); explicit values then leave gaps at 28, 29,
		/// 36, 38, 47 to 52, 54 to 57 and 59 to 61. A cast from an unlisted int still gives an enum
		/// value with no name.
		/// </summary>
		ALIM_UNKNOWN, 
		ALIM_NEW_SKILL, 
		ALIM_COUNTDOWN_CHANGEJOB, 
		ALIM_ABLE_CHANGEJOB, 
		ALIM_SEND_ITEM_MAIL, 
		ALIM_BUY_ITEM, 
		ALIM_RECEIVE_MAIL, 
		ALIM_SEND_MAIL, 
		ALIM_SEND_INVITE_FRIEND, 
		ALIM_RECEIVE_INVITE_FRIEND, 
		ALIM_ACCEPT_INVITE_FRIEND, 
		ALIM_REJECT_INVITE_FRIEND, 
		ALIM_LOGIN_FRIEND, 
		ALIM_REQ_CRAFT_ITEM, 
		ALIM_ACK_CRAFT_ITEM, 
		ALIM_REQ_SYNTHESIZE_ITEM, 
		ALIM_ACK_LEVELUP_ITEM, 
		ALIM_JOIN_PARTY, 
		ALIM_LEAVE_PARTY, 
		ALIM_JOIN_PARTY_OTHER, 
		ALIM_LEAVE_PARTY_OTHER, 
		ALIM_APPOINT_MASTER, 
		ALIM_REQ_INVITE_PARTY, 
		ALIM_OPEN_NEXT_TOWN, 
		ALIM_CANCEL_JOB, 
		ALIM_CHANGE_JOB, 
		ALIM_LEVEL_UP, 
		ALIM_BELONG_ITEM, 
		/// <summary>
		/// Members after COOL_TIME count up from 30: 31 to 35 and then REWARD is 35.
		/// </summary>
		ALIM_COOL_TIME = 30, 
		ALIM_CHAT_WHISPER_USER_NOT, 
		ALIM_CHAT_PROHIBITED, 
		ALIM_SHOP_STAGE_NOT, 
		ALIM_DELETE_FRIEND, 
		ALIM_REWARD, 
		ALIM_AVATAR_BUY_FAIL = 37, 
		ALIM_SKILL_POINT_INIT_NOT = 39, 
		ALIM_PREMIUM_AVATAR_BUY_NOT, 
		ALIM_PREMIUM_BEFORE_BUY, 
		/// <summary>
		/// TOWN_OPEN_200 to _400 are 42 to 44; the suffix is not the value.
		/// </summary>
		ALIM_TOWN_OPEN_200, 
		ALIM_TOWN_OPEN_300, 
		ALIM_TOWN_OPEN_400, 
		ALIM_PARTY_DISTORY, 
		ALIM_NEW_PORTAL_OPEN, 
		ALIM_PVP_RANKING_NOT = 53, 
		ALIM_DUPLICATE_LOGIN = 58, 
		ALIM_STAGE_POTAL_NOT = 62, 
		ALIM_STAGE_COMMUNITY_NOT, 
		ALIM_PREMIUM_1LV_BEFORE_BUY
	}
	
	
}

namespace Zenvavan.Common.Network.Error
{		
	
	public enum ERROR_CODE
	{
		/// <summary>
		/// Codes run 0 to 123 in order, so inserting a member before ERROR_FULL_STROAGE changes
		/// every later implicit code up to 123.
		/// </summary>
		ERROR_NETWORK_DEFAULT, 
		ERROR_NOT_AVAILABLE_EMAIL_FORMAT, 
		ERROR_ALREADY_EXIT_ACCOUNT_NAME, 
		ERROR_ID_PASSWORD_NOT_CORRECT, 
		ERROR_NO_ENTRY_SERVER, 
		ERROR_CHAR_NAME_LENGTH_ERROR, 
		ERROR_ALREADY_EXIST_CHARACTER_NAME, 
		ERROR_CREATE_CHARACTER_FAIL, 
		ERROR_PROHIBIT_CHARACTER_NAME, 
		ERROR_GUID_IS_NULL, 
		ERROR_NONE_CREATE_CHARACTER_SLOT, 
		ERROR_ACQUIRE_SKILL_FAIL, 
		ERROR_ITEM_INVAILD_TAB_SLOT_INFO, 
		ERROR_ITEM_NOT_EXIST, 
		ERROR_ITEM_CANNOT_WEAR, 
		ERROR_ITEM_CODE_ERROR, 
		ERROR_ITEM_MOVE_DESTINATION_ERROR, 
		ERROR_ITEM_LEVEL_HIGH, 
		ERROR_ITEM_JOB_WRONG, 
		ERROR_ITEM_COUNT_ZERO, 
		ERROR_ITEM_NOT_EMPTY_SLOT, 
		ERROR_ITEM_SORT_WAIT, 
		ERROR_ITEM_SORT_NONCHANGE, 
		ERROR_CHANGE_JOB_LEVEL_LOW, 
		ERROR_CHANGE_JOB_TYPE_WRONG, 
		ERROR_CHANGE_JOB_NOT_EMPTY_INVENTORY, 
		ERROR_CHANGE_JOB_UNMOUNT_WEAPON_ERROR, 
		ERROR_QUEST_CODE_ERROR, 
		ERROR_QUEST_NOT_CLEAR_PREVIOUS_STAGE, 
		ERROR_QUEST_ALREADY_PROGRESS, 
		ERROR_QUEST_ACCEPT_MIN_LEVEL_FAIL, 
		ERROR_QUEST_PREVIOUS_INDEX_NOT_CLEAR, 
		ERROR_QUEST_ALREADY_COMPLETE, 
		ERROR_QUEST_MAX_ACCEPT_COUNT_LIMIT, 
		ERROR_QUEST_NOT_ENOUGH_SLOT, 
		ERROR_QUEST_NOT_PROGRESS, 
		ERROR_QUEST_NOT_COMPLETE_STATE, 
		ERROR_QUEST_SELECT_REWARDITEM_NOT_MATCH, 
		ERROR_PARTY_CANNOT_CREATE_PARTY, 
		ERROR_PARTY_CANNOT_CREATE_PARTY_STAGE, 
		ERROR_PARTY_ALREADY_JOINED_AUTOMATCH, 
		ERROR_PARTY_CANNOT_JOIN_PARTY, 
		ERROR_PARTY_CANNOT_RECEIVE_PARTY_LIST, 
		ERROR_PARTY_CANNOT_LEAVE_PARTY, 
		ERROR_PARTY_CANNOT_QUICK_JOIN_PARTY, 
		ERROR_PARTY_YOU_ARE_NOT_LEADER, 
		ERROR_PARTY_CANNOT_START_STAGE_STATE, 
		ERROR_PARTY_ROOM_FULL, 
		ERROR_PARTY_ROOM_NO_EXIST, 
		ERROR_MAP_CANNOT_MIGRATE_TOWN, 
		ERROR_MONEY_NOT_ENOUGH, 
		ERROR_DIA_NOT_ENOUGH, 
		ERROR_ITEM_CANNOT_ENCHANT, 
		ERROR_ITEM_COUNT_NOT_ENOUGH, 
		ERROR_ITEM_REPAIR_NONE, 
		ERROR_FRIEND_SEARCH_NOT_FOUND, 
		ERROR_FRIEND_ALREADY_SEND_INVITED, 
		ERROR_FRIEND_ALREADY_RECEIVE_INVITED, 
		ERROR_FRIEND_CANNOT_FIND_FRIENDLIST, 
		ERROR_FRIEND_MAX_WAIT_FRIEND, 
		ERROR_FRIEND_MY_FRIEND_MAX_COUNT, 
		ERROR_FRIEND_TARGET_FRIEND_MAX_COUNT, 
		ERROR_FRIEND_ALREADY_FRIEND, 
		ERROR_MAIL_CHARACTER_NOT_FOUND, 
		ERROR_MAIL_NOT_EXIST, 
		ERROR_MAIL_NO_ATTACH, 
		ERROR_SHOP_GOOD_NOT_EXIST, 
		ERROR_SHOP_ALREADY_BUY_GOOD, 
		ERROR_SHOP_PREMIUM_GOOD, 
		ERROR_SHOP_BUY_FAIL, 
		ERROR_PARTY_NOT_FOUND, 
		ERROR_PARTY_CHARACTER_NOT_FOUND, 
		ERROR_PARTY_MEMBER_FULL, 
		ERROR_ITEM_SOCKET_ALREADY_EXIST, 
		ERROR_ITEM_SOCKET_NOT_EXIST, 
		ERROR_ITEM_GEM_ALREDAY_EXIST, 
		ERROR_ITEM_GEM_CANNOT_TAKEOUT, 
		ERROR_ITEM_GEM_CODE, 
		ERROR_DIAMOND_LACK, 
		ERROR_PRODUCTION_RECIPECODE, 
		ERROR_PRODUCTION_NOT_CRAFTNPC, 
		ERROR_NOT_FULL_ENCHANT, 
		ERROR_NOT_SAME_PARTS, 
		ERROR_NOT_ENOUGH_STAMINA, 
		ERROR_RECIVE_PREMIUM_DALIYITEM, 
		ERROR_RANDOM_CHEST_FAIL, 
		ERROR_FULL_STAMINA, 
		ERROR_SEARCH_NOT_FOUND_USER, 
		ERROR_TABLE_VERSION, 
		ERROR_SKILL_POINT_NOT, 
		ERROR_RALRATIA_LIVE_AUTHORITY_FAIL, 
		ERROR_FACEBOOK_AUTHORITY_FAIL, 
		ERROR_BOOSTER_SLOT_ALREADY_MAX, 
		ERROR_PENALTY_USER, 
		ERROR_NOT_AUTHORITY_USER, 
		ERROR_NO_LOGIN_SERVER, 
		ERROR_NO_LOBBY_SERVER, 
		ERROR_NO_BATTLE_SERVER, 
		ERROR_ALL_USER_CLOSE, 
		ERROR_RIVIVAL_COIN_NOT_ENOUGH, 
		ERROR_NETWORK_ENVIRONMENT_POOR, 
		ERROR_SERVER_NOT_ACK, 
		ERROR_BOOSTER_ALREADY_EXIST, 
		ERROR_MAIL_DELETE_FAIL, 
		ERROR_MAIL_DETACH_FAIL, 
		ERROR_MAIL_SEND_FAIL, 
		ERROR_MAIL_READ_FAIL, 
		ERROR_PARTY_ALREADY_JOINED_PARTY, 
		ERROR_DIA_NOT_ENOUGH_GOTO_TOWN, 
		ERROR_SKILL_COOLTIME_FAIL, 
		ERROR_NOT_EXIST_USER, 
		ERROR_EXPIRE_SECURITYKEY_FAIL, 
		ERROR_ALREADY_MAX, 
		ERROR_CANNOT_EXCUTE, 
		ERROR_FULL_CHARACTER_SLOT, 
		ERROR_ALREADY_RECOMMEND_FRIEND, 
		ERROR_NO_MORE_RECOMMEND_FRIEND, 
		ERROR_OVER_LENGTH, 
		ERROR_NOT_EXIST_COUPON, 
		ERROR_EXPIRE_COUPON, 
		ERROR_COUPON_ALREADY_USED, 
		ERROR_COUPON_COUNT_ZERO, 
		ERROR_ALREADY_REGISTER_COUPON, 
		ERROR_ALREADY_RECV_TUTORIAL_REWARD, 
		/// <summary>
		/// Pinned at 127, leaving 124 to 126 unnamed; the members after it count up to 137.
		/// </summary>
		ERROR_FULL_STROAGE = 127, 
		ERROR_CHANGE_JOB_NOT_EMPTY_SLOT, 
		ERROR_PARTY_MEMBER_NOT_FOUND, 
		ERROR_CPI_VERIFICATION_FAIL, 
		ERROR_SELF_RECOMMAND, 
		ERROR_CHATTING_BLOCK, 
		ERROR_COUPON_CANNNOT_USE_JOB_CHANGE, 
		ERROR_COMING_SOON, 
		ERROR_SHOP_ALREADY_BUY_ONEDAY_PREMIUM, 
		ERROR_SHOP_ALREADY_BUY_EXPEDITION_PACKAGE, 
		ERROR_FRIEND_PARTI_STAMINA_NOT, 
		/// <summary>
		/// Pinned at 139, leaving 138 unnamed; NETWORK_MAX is 143.
		/// </summary>
		ERROR_SESSIONKEY_FAIL = 139, 
		ERROR_RANKING_FAIL, 
		ERROR_PVPMATCH_FAIL, 
		ERROR_NOT_ENOUGH_TICKET, 
		ERROR_NETWORK_MAX
	}
	
	
}

namespace Zenvavan.Common.Party
{		
	/// <summary>
	/// Internal enum, usable only inside this assembly.
	/// </summary>
	internal enum MemberState
	{
		eNoParty, 
		eJoined, 
		eReadyToAccept2Stage
	}
	
	public enum PARTY_MEMEBER_STATE
	{
		/// <summary>
		/// Values 0 to 3 in the order a member moves through a stage.
		/// </summary>
		PARTY_MEMBER_WAIT = 0, 
		PARTY_MEMBER_READY, 
		PARTY_MEMBER_PLAYING, 
		PARTY_MEMBER_CLEAR
	}

	public enum PARTY_STATE
	{
		/// <summary>
		/// Values 0 to 6; STAGE_CLEAR and STAGE_FAIL are the last two states.
		/// </summary>
		PARTY_WAIT, 
		PARTY_FULL, 
		PARTY_STAGE_READY, 
		PARTY_STAGE_START, 
		PARTY_STAGE_PLAYING, 
		PARTY_STAGE_CLEAR, 
		PARTY_STAGE_FAIL
	}
	
	internal enum PartyState
	{
		eUnderMaking, 
		eReadyToEnterStage, 
		eUnderGame
	}
	
}

namespace Zenvavan.Game.Actor.Motion
{
	/// <summary>
	/// Action names for IActionManager.AddCurrentAction(string), like "Die" and "Rage".
	/// </summary>
	public static class MOTION_STATE
	{
		public const string REVIVAL = "Revival";
	}
}
