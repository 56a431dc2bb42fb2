/*
 * Defines the numeric keys the UI control registry runs on: E_ID for individual controls and
 * windows, E_EVENT for broadcast notices, and E_KIND for notice categories. The manager files
 * contents by E_ID only when the value lies strictly between E_NONE and E_MAX, and it groups
 * contents by E_EVENT with no range check. Explicit values fix the numbers of later groups, so
 * inserting members changes only the implicitly numbered ones.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.UIControl 
{
	public class UIEnum 
	{
        /// <summary>
        /// Members from E_CHARACTER_MENU_BTN through E_MAKEITEM_GRADE4LVUP_WINDOW count up from 1
        /// to 88; the E_IS_OPEN group then starts at 1001.
        /// </summary>
        public enum E_ID
        {
            /// <summary>
            /// Zero, rejected by the manager's range checks; OnFocus takes it as a request to clear
            /// focus.
            /// </summary>
            E_NONE,
            E_CHARACTER_MENU_BTN = 1,
            E_CHARACTER_MENU_WINDOW,
            E_INVENTORY_MENU_BTN,
            E_INVENTORY_MENU_SHORTCUT,
            E_BATTLE_PORTAL_WINDOW,
            E_FAST_PARTY_BTN,
            E_FAST_PARTY_WINDOW,
            E_MAIL_BTN,
            E_MAIL_WINDOW,
            E_SKILL_MENU_BTN,
            E_SKILL_SP,
            E_SKILL_FIRSTSKILL_BTN,
            E_SKILL_UPDATE_BTN,
            E_SKILL_UPDATE_OK_BTN,
            E_SKILL_EQUIP_SECONDSKILL_BTN,
            E_SKILL_EQUIP_BTN,
            E_SKILL_EQUIP_CLOSE_BTN,
            E_SKILL_EQUIP_COMBO_LIST_BTN,
            E_SKILL_EQUIP_ON_COMBO,
            E_SKILL_EQUIP_ON_COMBO_SELECT,
            E_SKILL_EQUIP_COMBO_EQUIP_UP,
            E_SHOP_PREMIUM_TAB_BTN,
            E_SHOP_PREMIUM_LV_1,
            E_SHOP_PREMIUM_LV_2,
            E_CHANGE_JOB_SELECT_BTN,
            E_CHANGE_JOB_SPECIAL_BTN,
            E_LOBBY_INTERACTION_OK_BTN,
            E_MENU_INVENTORY_TAB_BTN,
            E_MENU_INVENTORY_EQUIP_TAB_BTN,
            E_ITEM_COMPARE_WINDOW,
            E_COMMON_CHAT,
            E_INGAME_MOVE_JOYSTICK,
            E_INGAME_NORMAL_ATTACK_BTN,
            E_INGAME_MONSTER_INDICATOR,
            E_INGAME_BTN_SWAP_BTN,
            E_INGAME_DODGE_BTN,
            E_INGAME_SKILL_BTN_1,
            E_INGAME_SKILL_BTN_2,
            E_INGAME_SKILL_BTN_3,
            E_INGAME_SKILL_BTN_4,
            E_INGAME_POTION_BTN,
            E_INGAME_GOAL_INDICATOR,
            E_INGAME_PORTAL_INDICATOR,
            E_INGAME_NPC_INDICATOR,
            E_INGAME_PLAYER,
            E_INGAME_QUEST_HUD,
            E_INVENTORY_NEW_ITEM,
            E_INVENTORY_EQUIP_BTN,
            E_INVENTORY_EQUIPPED,
            E_PORTAL_DIFFICULTY_SELECT,
            E_PORTAL_STAGE_SELECT,
            E_INVENTORY_UPGRADE_BTN,
            E_INVENTORY_UPGRADE_UPSTONE,
            E_INVENTORY_UPGRADE_INSURANCE,
            E_INVENTORY_UPGRADE_COSTDIA,
            E_INVENTORY_UPGRADE_SUCCESS_BONUS,
            E_INVENTORY_UPGRADE_REVERT,
            E_INVENTORY_UPGRADE_FAILURE_BONUS,
            E_MAKEITEM_MAKEEQUIP_BTN,
            E_MAKEITEM_GRADE3_TAB,
            E_MAKEITEM_GRADE3_SAMPLE_BTN,
            E_MAKEITEM_GRADE3_MATERIAL,
            E_MAKEITEM_GRADE4_TAB,
            E_MAKEITEM_GRADE4_MATERIAL,
            E_MAKEITEM_MAKING_TAB,
            E_MAKEITEM_MAKINGITEM_SAMPLE_BTN,
            E_MAKEITEM_CRAFTNOW_BTN,
            E_MAKEITEM_GRADE4LVUP_SAMPLE_BTN,
            E_MAKEITEM_GRADE4LVUP_MATERIAL,
            E_CENTER,
            E_EQUIP_JEWEL2,
            E_MAKEITEM_GRADE4LVUP_TAB,
            E_INVENTORY_MENU_WINDOW,
            E_INVENTORY_EQUIP_TAB,
            E_ANY_MENU_MAKEITEM,
            E_MAKEITEM_GRADE3_WINDOW,
            E_MAKEITEM_GRADE4_WINDOW,
            E_MAKEITEM_MAKING_WINDOW,
            E_SKILL_MENU_WINDOW,
            E_SKILL_FIRSTSKILL_INFO,
            E_SKILL_FIRSTSKILL_UPGRADE_INFO,
            E_SKILL_SECONDSKILL_INFO,
            E_SKILL_COMBO_WINDOW,
            E_CHANGE_JOB_SELECT_WINDOW,
            E_MAIL_MENU_SHORTCUT,
            E_SHOP_PREMIUM_TAB,
            E_SKILL_EQUIP_WINDOW,
            E_MAKEITEM_GRADE4LVUP_WINDOW,

            /// <summary>
            /// Explicit values keep this group at 1001–1010 however many members come before it, as
            /// long as the first group stays below 1001.
            /// </summary>
            E_IS_OPEN_ITEM_COMPARE      = 1001,
            E_IS_OPEN_REINFORCE         = 1002,
            E_IS_OPEN_REINFORCE_SUCCEED = 1003,
            E_IS_OPEN_REINFORCE_FAILED  = 1004,
            E_IS_OPEN_NPC_ITEM_CRAFT    = 1005,
            E_IS_OPEN_STAGE_SELECT      = 1006,
            E_IS_OPEN_TOWN_MENU         = 1007,
            E_IS_OPEN_GEM_UI            = 1008,
            E_IS_OPEN_GEM_TAB           = 1009,
            E_IS_OPEN_PREMUIM           = 1010,
            /// <summary>
            /// Implicitly 1011, so the manager accepts any value from 1 to 1010 as an ID, including
            /// unnamed values from 89 to 1000.
            /// </summary>
            E_MAX,
        }

        /// <summary>
        /// Codes sit in hundreds bands: items 1xx, mail 2xx, quests 3xx, skills 4xx and friend
        /// requests 5xx. Within a band, a new/on code mostly ends in 1 and its old/off partner in
        /// 2.
        /// </summary>
        public enum E_EVENT
        {
            E_NONE,

            E_POPUP                         = 1,        // plain popups; not a notify group

            E_NEW_ITEM_NOTIFY               = 101,
            E_OLD_ITEM_NOTIFY               = 102,      

            E_NEW_EQUIP_ITEM_NOTIFY         = 111,
            E_OLD_EQUIP_ITEM_NOTIFY         = 112,

            E_NEW_GEM_ITEM_NOTIFY           = 121,
            E_OLD_GEM_ITEM_NOTIFY           = 122,

            E_NEW_NORMAL_ITEM_NOTIFY        = 131,
            E_OLD_NORMAL_ITEM_NOTIFY        = 132,

            E_NEW_QUEST_ITEM_NOTIFY         = 141,
            E_OLD_QUEST_ITEM_NOTIFY         = 142,

            E_ON_BREAK_ITEM_NOTIFY          = 191,
            E_OFF_BREAK_ITEM_NOTIFY         = 192,

            E_NEW_MAIL_NOTIFY               = 201,
            E_OLD_MAIL_NOTIFY               = 202,

            E_ON_QUEST_COMPLETE_NOTIFY      = 301,
            E_OFF_QUEST_COMPLETE_NOTIFY     = 302,

            E_ON_QUEST_NOTIFY               = 311,
            E_OFF_QUEST_NOTIFY              = 312,

            E_NEW_SKILL_NOTIFY              = 401,
            E_OLD_SKILL_NOTIFY              = 402,

            E_NEW_SKILL_COMBO_NOTIFY        = 411,
            E_OLD_SKILL_COMBO_NOTIFY        = 412,

            E_ON_SKILL_CHANGEJOB_NOTIFY     = 431,
            E_OFF_SKILL_CHANGEJOB_NOTIFY    = 442,

            E_NEW_FRIEND_REQ_NOTIFY         = 501,
            E_OLD_FRIEND_REQ_NOTIFY         = 502,
            /// <summary>
            /// One past the highest code; the manager does not range-check event keys, so nothing
            /// there enforces it.
            /// </summary>
            E_MAX                           = 503,
        }
        
        /// <summary>
        /// For the item base, mail, both quest kinds, skill, combo and friend kinds, the matching
        /// E_EVENT pair is the kind plus 1 and plus 2, e.g. E_MAIL_BOX 200 with 201 and 202.
        /// </summary>
        public enum E_KIND
        {
            E_NONE                              = 0,

            E_ITEM                              = 100,
            /// <summary>
            /// Item sub-kinds count up from E_ITEM: equip 101, normal 102, gem 103, quest 104.
            /// </summary>
            E_ITEM_EQUIP                        = E_ITEM + 1,
            E_ITEM_NORMAL                       = E_ITEM + 2,
            E_ITEM_GEM                          = E_ITEM + 3,
            E_ITEM_QUEST                        = E_ITEM + 4,

            /// <summary>
            /// 110, which keeps it clear of the 101–104 sub-kinds.
            /// </summary>
            E_ITEM_BREAK                        = E_ITEM + 10,

            E_MAIL_BOX                          = 200,
            E_QUEST_COMPLETE                    = 300,
            E_QUEST                             = 310,
            E_SKILL                             = 400,
            E_COMBO                             = 410,
            E_CHANGE_JOB                        = 420,
            E_FRIEND_REQ                        = 500,
            /// <summary>
            /// One past E_FRIEND_REQ.
            /// </summary>
            E_MAX                               = 501,
        }

	}

}
