/*
 * Numbers the remote calls of the PvP server-to-client channel as 16-bit ids, one enum member per
 * call.
 */
namespace PvPS2C
{
	/// <summary>
	/// RMI ids of PvPS2C as an enum (same numbers as PvPS2C.Common), named by the proxy.
	/// </summary>
	internal enum RmiID : ushort
	{
		/// <summary>
		/// Every member carries an explicit value, so reordering or inserting members changes no
		/// existing id; the values run without gaps from 9001 to 9036.
		/// </summary>
		ErrorNotify = 9001,
		Chat = 9002,
		ChatNotice = 9003,
		NoticeShoutNotify = 9004,
		NoticeShoutListNotify = 9005,
		NotifyNextLogonFailed = 9006,
		NotifyNextLogonSuccess = 9007,
		StatNotify = 9008,
		SkillInfoNotify = 9009,
		InventoryItemInfoNotify = 9010,
		MatchingNotify = 9011,
		StartGameAck = 9012,
		ServerTimeSyncNotify = 9013,
		OtherCharEnterVisualRangeNotify = 9014,
		CharacterDieNotify = 9015,
		CharacterAttackAck = 9016,
		StageClearNotify = 9017,
		PvPResultNotify = 9018,
		RecoveryHP = 9019,
		SkillUseAck = 9020,
		UserBuffStartNotify = 9021,
		UserBuffEndNotify = 9022,
		OtherCharMoveNotify = 9023,
		OtherCharActionChangeNotify = 9024,
		OtherCharLeaveVisualRangeNotify = 9025,
		OtherCharVisualChangeNotify = 9026,
		ProjectileFireAck = 9027,
		ProjectileExtictAck = 9028,
		PopupMsgNotify = 9029,
		NotifyUnauthedAccess = 9030,
		ReturnToLobbyServerAck = 9031,
		PvPReadyAck = 9032,
		PvPStartNofify = 9033,
		PvPJoinUserInfoNotify = 9034,
		FriendUserSearchInfoAck = 9035,
		/// <summary>
		/// A new member needs a number none of these uses, since two members with one value cannot
		/// be told apart once read back from a ushort.
		/// </summary>
		PvPMatchingResult = 9036,
	}
}
