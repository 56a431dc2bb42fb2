/*
 * Defines the 35 RmiID values 2001 through 2035 for one set of remote calls, each under two names:
 * a plain name and an RmiID_ alias that resolves to the same value at compile time. RmiIDList
 * repeats the same 35 values as numeric literals in the same order instead of referencing the
 * constants. Changing or adding a constant therefore does not update the list, and the two must be
 * edited together.
 */
namespace EntryS2C
{
    using Nettention.Proud;

    /// <summary>
    /// Holds only static data, so nothing needs constructing. Const fields are inlined at compile
    /// time into code that uses them, so a changed value reaches another assembly only after that
    /// assembly is rebuilt.
    /// </summary>
    internal class Common
    {
        /// <summary>
        /// Ids run consecutively from 2001 to 2035 with no gaps. The next unused value after
        /// PopupMsgNotify is 2036, and reusing a value already here would give two calls the same
        /// dispatch id.
        /// </summary>
        public const RmiID ErrorNotify = (RmiID)2001;
        public const RmiID NotifyUnauthedAccess = (RmiID)2002;
        public const RmiID ShowError = (RmiID)2003;
        public const RmiID NotifyNextLogonFailed = (RmiID)2004;
        public const RmiID NotifyNextLogonSuccess = (RmiID)2005;
        public const RmiID NotifyReturnToEntryFailed = (RmiID)2006;
        public const RmiID NotifySelectHeroFailed = (RmiID)2007;
        public const RmiID NotifySelectHeroSuccess = (RmiID)2008;
        public const RmiID HeroSlotOpenNotify = (RmiID)2009;
        /// <summary>
        /// HeroList_Begin, _Add and _End take three consecutive ids, 2010 to 2012. RemovedHeroList
        /// and LobbyList follow the same three-id pattern at 2013 to 2015 and 2020 to 2022.
        /// </summary>
        public const RmiID HeroList_Begin = (RmiID)2010;
        public const RmiID HeroList_Add = (RmiID)2011;
        public const RmiID HeroList_End = (RmiID)2012;
        public const RmiID RemovedHeroList_Begin = (RmiID)2013;
        public const RmiID RemovedHeroList_Add = (RmiID)2014;
        public const RmiID RemovedHeroList_End = (RmiID)2015;
        public const RmiID NotifySelectedHero = (RmiID)2016;
        public const RmiID NotifyAddHeroSuccess = (RmiID)2017;
        public const RmiID NotifyAddHeroFailed = (RmiID)2018;
        public const RmiID NotifyRemoveHeroSuccess = (RmiID)2019;
        public const RmiID LobbyList_Begin = (RmiID)2020;
        public const RmiID LobbyList_Add = (RmiID)2021;
        public const RmiID LobbyList_End = (RmiID)2022;
        public const RmiID EnterPrologueStage = (RmiID)2023;
        public const RmiID NoticeAck = (RmiID)2024;
        public const RmiID NoticeShoutNotify = (RmiID)2025;
        public const RmiID NoticeShoutListNotify = (RmiID)2026;
        public const RmiID NotifyGamerInfo = (RmiID)2027;
        public const RmiID DiamondNotifyAck = (RmiID)2028;
        public const RmiID ExpandCharSlotAck = (RmiID)2029;
        public const RmiID RecommendFriendNotify = (RmiID)2030;
        public const RmiID RecommendFriendAck = (RmiID)2031;
        public const RmiID InAppPurchaseResultAck = (RmiID)2032;
        public const RmiID ServerTimeNotify = (RmiID)2033;
        public const RmiID CPIGiftAck = (RmiID)2034;
        public const RmiID PopupMsgNotify = (RmiID)2035;
        // The same ids under the RmiID_ names that EntryS2C.Stub reads.
        public const RmiID RmiID_ErrorNotify = ErrorNotify;
        /// <summary>
        /// Each alias is a const defined from another const, so it always equals its plain
        /// counterpart; for example, RmiID_ShowError is 2003.
        /// </summary>
        public const RmiID RmiID_NotifyUnauthedAccess = NotifyUnauthedAccess;
        public const RmiID RmiID_ShowError = ShowError;
        public const RmiID RmiID_NotifyNextLogonFailed = NotifyNextLogonFailed;
        public const RmiID RmiID_NotifyNextLogonSuccess = NotifyNextLogonSuccess;
        public const RmiID RmiID_NotifyReturnToEntryFailed = NotifyReturnToEntryFailed;
        public const RmiID RmiID_NotifySelectHeroFailed = NotifySelectHeroFailed;
        public const RmiID RmiID_NotifySelectHeroSuccess = NotifySelectHeroSuccess;
        public const RmiID RmiID_HeroSlotOpenNotify = HeroSlotOpenNotify;
        public const RmiID RmiID_HeroList_Begin = HeroList_Begin;
        public const RmiID RmiID_HeroList_Add = HeroList_Add;
        public const RmiID RmiID_HeroList_End = HeroList_End;
        public const RmiID RmiID_RemovedHeroList_Begin = RemovedHeroList_Begin;
        public const RmiID RmiID_RemovedHeroList_Add = RemovedHeroList_Add;
        public const RmiID RmiID_RemovedHeroList_End = RemovedHeroList_End;
        public const RmiID RmiID_NotifySelectedHero = NotifySelectedHero;
        public const RmiID RmiID_NotifyAddHeroSuccess = NotifyAddHeroSuccess;
        public const RmiID RmiID_NotifyAddHeroFailed = NotifyAddHeroFailed;
        public const RmiID RmiID_NotifyRemoveHeroSuccess = NotifyRemoveHeroSuccess;
        public const RmiID RmiID_LobbyList_Begin = LobbyList_Begin;
        public const RmiID RmiID_LobbyList_Add = LobbyList_Add;
        public const RmiID RmiID_LobbyList_End = LobbyList_End;
        public const RmiID RmiID_EnterPrologueStage = EnterPrologueStage;
        public const RmiID RmiID_NoticeAck = NoticeAck;
        public const RmiID RmiID_NoticeShoutNotify = NoticeShoutNotify;
        public const RmiID RmiID_NoticeShoutListNotify = NoticeShoutListNotify;
        public const RmiID RmiID_NotifyGamerInfo = NotifyGamerInfo;
        public const RmiID RmiID_DiamondNotifyAck = DiamondNotifyAck;
        public const RmiID RmiID_ExpandCharSlotAck = ExpandCharSlotAck;
        public const RmiID RmiID_RecommendFriendNotify = RecommendFriendNotify;
        public const RmiID RmiID_RecommendFriendAck = RecommendFriendAck;
        public const RmiID RmiID_InAppPurchaseResultAck = InAppPurchaseResultAck;
        public const RmiID RmiID_ServerTimeNotify = ServerTimeNotify;
        public const RmiID RmiID_CPIGiftAck = CPIGiftAck;
        public const RmiID RmiID_PopupMsgNotify = PopupMsgNotify;
        /// <summary>
        /// Lists 2001 to 2035 as literals in ascending order, one for each constant above. Because
        /// they are literals, a renumbered constant leaves this array holding the old value. The
        /// field is a static array created once, when the class is first used.
        /// </summary>
        public static RmiID[] RmiIDList = new RmiID[] { (RmiID)2001, (RmiID)2002, (RmiID)2003, (RmiID)2004, (RmiID)2005, (RmiID)2006, (RmiID)2007, (RmiID)2008, (RmiID)2009, (RmiID)2010, (RmiID)2011, (RmiID)2012, (RmiID)2013, (RmiID)2014, (RmiID)2015, (RmiID)2016, (RmiID)2017, (RmiID)2018, (RmiID)2019, (RmiID)2020, (RmiID)2021, (RmiID)2022, (RmiID)2023, (RmiID)2024, (RmiID)2025, (RmiID)2026, (RmiID)2027, (RmiID)2028, (RmiID)2029, (RmiID)2030, (RmiID)2031, (RmiID)2032, (RmiID)2033, (RmiID)2034, (RmiID)2035 };
    }
}
