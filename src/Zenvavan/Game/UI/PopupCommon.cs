/*
 * UI enums shared by popups and the HUD: HP bar kinds, menu and popup identifiers, result codes,
 * color keys, toggle sets and widget states. Several enums declare alias members that share a
 * value with another member, so a switch cannot list both names as cases.
 */
using Zenvavan.External.Table;

namespace Zenvavan.Game.UI
{
    public enum eTypeUIHP
    {
        Monster, Boss, Party, Npc,
        /// <summary>
        /// NORMAL aliases Monster (0) and BOSS aliases Boss (1).
        /// </summary>
        NORMAL = Monster, BOSS = Boss
    }
    
    public enum eMenuType
    {
        /// <summary>
        /// Numbering starts at 1, so an eMenuType of 0 matches no member.
        /// </summary>
        E_CHARCTER = 1,
        E_INVENTORY,
        E_SKILL,
        E_QUEST,
        E_COMMUNITY,
        E_SHOP,
        E_OPTION
    }
    
    public enum eTypeResult
    {
        eSuccess = 0,
        eFail,
        eNothing,
        /// <summary>
        /// eSuccessful aliases eSuccess (0), so default(eTypeResult) is success.
        /// </summary>
        eSuccessful = eSuccess
    }
    
    public enum ePopupType
    {
        /// <summary>
        /// Zero is skipped: E_UNKNOWN is -1 and E_MESSAGEBOX is 1, so default(ePopupType), which is
        /// 0, names no member.
        /// </summary>
        E_UNKNOWN = -1,
        E_MESSAGEBOX = 1,
        E_ITEM_COMPARE,
        E_DIE,
        E_STAGE_CLEAR,
        E_STORAGE,
        E_ITEM_CRAFT,
        E_ITEM_CRAFT_COMPLETE,
        E_ITEM_CRAFT_RECIPE,
        E_REINFORCE,
        E_MAIL_READ,
        E_MAIL_WRITE,
        E_ITEM_ATTACH,
        E_GOLD_ATTACH,
        E_USER_SEARCH,
        E_USER_INFO,
        E_SKILL_SETTING,
        E_AUTO_PARTY,
        E_COMBO_LIST,
        E_GET_MATERIAL,
        E_RandomBoxPluck,
        E_PluckCompletion,
        E_ShopCharge,
        E_POPUP_MENU,
        E_MINI_SHOP,
        E_GAME_SETTING,
        E_NOTICE,
        E_GAME_HELP,
        E_GAME_INQUIRY,
        E_ATTENDANCE,
        E_DECOMPOSITION,
        E_CHAT_STORAGE,
        E_NPC_PACKAGE,
        E_DOWNLAOD_APK,
        E_GEM_IN,
        E_CHANNEL_SELECT,
        E_REMOTE_NPC,
        E_PREEMIUM_SETTING,
        E_REPURCHASE,
        E_ITEM_LINK_INFO,
        E_AUTOPARTY_CREATE_ROOM,
        E_REINFORCE_CONFIRM,
        E_REINFORCE_RESULT,
        E_EVENT_INPUT_BOX,
        E_EVENT_BANNER,
        E_EVENT_REWARD_LIST,
        E_ACCOUNT_SELECT,
        E_CHARGE_BUY_POPUP,
        E_SERVER_DISCONNECT,
        E_SERVER_SELECT,
        E_QUEST_DETAIL
    }
    
    public enum eColorType
    {
        E_UNKNOWN = 0,

        /// <summary>
        /// Colors are grouped by hundreds: item grades start at 101 and damage colors start at 201,
        /// with 0 left as unknown.
        /// </summary>
        E_ITEM_LOW = 101,
        E_ITEM_NORMAL,
        E_ITEM_HIGH,
        E_ITEM_RARE,
        E_ITEM_LEGEND,

        E_DAMAGE_VICTIM = 201,
        E_DAMAGE_HARMER,
        E_DAMAGE_VICTIM2,
    }
    
    public enum eToggleButtonSet
    {
        E_Set01 = 0,
        E_Set02
    }
    
    public enum eState  
    {
        Default = 0,  
        Select,       
        Disable,      
        Now,
        /// <summary>
        /// Normal and E_DEFAULT alias Default (0), and E_DISABLE aliases Disable (2).
        /// </summary>
        Normal = Default,
        E_DEFAULT = Default,
        E_DISABLE = Disable
    }
}
