/*
 * Gives each entry-related remote call a fixed RMI ID from 1501 to 1519 and gathers all 19 into
 * RmiIDList. That array is what a stub's GetRmiIDList can return, in the same way BattleC2C.Stub
 * returns its own namespace's Common.RmiIDList.
 */
namespace EntryC2S
{
	internal class Common
	{
		#region rpc index
		/// <summary>
		/// Values run consecutively from 1501 to 1519 with no gaps. Each value must be unique,
		/// because a stub dispatches on the integer alone, as the switch on (int)rmiID in
		/// BattleC2C.Stub shows.
		/// </summary>
		public const Nettention.Proud.RmiID RequestNextLogon = (Nettention.Proud.RmiID)1501;
		public const Nettention.Proud.RmiID RequestReturnToEntry = (Nettention.Proud.RmiID)1502;
		public const Nettention.Proud.RmiID RequestHeroSlots = (Nettention.Proud.RmiID)1503;
		public const Nettention.Proud.RmiID RequestSelectHero = (Nettention.Proud.RmiID)1504;
		public const Nettention.Proud.RmiID RequestAddHero = (Nettention.Proud.RmiID)1505;
		public const Nettention.Proud.RmiID RequestRemoveHero = (Nettention.Proud.RmiID)1506;
		public const Nettention.Proud.RmiID RequestLobbyList = (Nettention.Proud.RmiID)1507;
		public const Nettention.Proud.RmiID ClientAliveSync = (Nettention.Proud.RmiID)1508;
		public const Nettention.Proud.RmiID ClientPauseSync = (Nettention.Proud.RmiID)1509;
		public const Nettention.Proud.RmiID ExitFromPrologueStage = (Nettention.Proud.RmiID)1510;
		public const Nettention.Proud.RmiID NoticeReq = (Nettention.Proud.RmiID)1511;
		public const Nettention.Proud.RmiID DiamondNotifyReq = (Nettention.Proud.RmiID)1512;
		public const Nettention.Proud.RmiID ExpandCharSlotReq = (Nettention.Proud.RmiID)1513;
		public const Nettention.Proud.RmiID RecommendFriendReq = (Nettention.Proud.RmiID)1514;
		public const Nettention.Proud.RmiID UseLanguageReq = (Nettention.Proud.RmiID)1515;
		public const Nettention.Proud.RmiID InAppPurchaseResultReq = (Nettention.Proud.RmiID)1516;
		public const Nettention.Proud.RmiID RequestAlive = (Nettention.Proud.RmiID)1517;
		public const Nettention.Proud.RmiID CPIGiftReq = (Nettention.Proud.RmiID)1518;
		public const Nettention.Proud.RmiID PurchaseLogReq = (Nettention.Proud.RmiID)1519;
		#endregion

		/// <summary>
		/// Lists all 19 constants in declaration order, and a constant left out of this array is
		/// not reported by GetRmiIDList. The field is static but not readonly, so both the
		/// reference and its elements can change at runtime, and every reader sees the change.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			RequestNextLogon,
			RequestReturnToEntry,
			RequestHeroSlots,
			RequestSelectHero,
			RequestAddHero,
			RequestRemoveHero,
			RequestLobbyList,
			ClientAliveSync,
			ClientPauseSync,
			ExitFromPrologueStage,
			NoticeReq,
			DiamondNotifyReq,
			ExpandCharSlotReq,
			RecommendFriendReq,
			UseLanguageReq,
			InAppPurchaseResultReq,
			RequestAlive,
			CPIGiftReq,
			PurchaseLogReq,
		};
	}
}
