/*
 * Defines the numeric message identifiers of the PvP protocol, split by direction.
 * Client-to-server requests are numbered 8001 to 8017 and server-to-client messages 9001 to 9036.
 * Each identifier is a compile-time constant cast to RmiID. Each class also exposes RmiIDList,
 * which holds every constant of its direction in declaration order. Both classes are named Common
 * and differ only by namespace, so callers must qualify them with PvPC2S or PvPS2C.
 */
using Nettention.Proud;
//////////////////////////////////////////////////////////////////////
// 이 파일은 ProudNetCSGen툴에 의해 자동으로 생성된 파일입니다.
// 이 파일을 수정하면, ProudNetCSGen의 다음번 실행에 의해 덮어씌워집니다.

namespace PvPC2S
{
	/// <summary>
	/// RMI ID들을 모아놓은 namespace입니다.
	/// 프라우드넷의 rmi는 enum값으로 정의되며, 보기쉬운 질의응답을 제공하고 오타 방지를 위해
	/// namespace에 의해 3.0버전부터 그 정의를 제공합니다.
	/// </summary>
	internal class Common
	{
		/// <summary>
		/// Client-to-server identifiers run from 8001 upward with no gaps, and this range never
		/// meets the 9001 range below, so a number alone shows its direction. Because these are
		/// const fields, code compiled against them embeds the number itself. Changing a value
		/// therefore means rebuilding every consumer, or the two sides will disagree.
		/// </summary>
		public const Nettention.Proud.RmiID RequestNextLogon = (Nettention.Proud.RmiID)8001;
		public const Nettention.Proud.RmiID Chat = (Nettention.Proud.RmiID)8002;
		public const Nettention.Proud.RmiID StartGameReq = (Nettention.Proud.RmiID)8003;
		public const Nettention.Proud.RmiID MatchingReq = (Nettention.Proud.RmiID)8004;
		public const Nettention.Proud.RmiID CharacterAttackReq = (Nettention.Proud.RmiID)8005;
		public const Nettention.Proud.RmiID CharacterMoveReq = (Nettention.Proud.RmiID)8006;
		public const Nettention.Proud.RmiID CharacterActionChangeReq = (Nettention.Proud.RmiID)8007;
		public const Nettention.Proud.RmiID SkillUseReq = (Nettention.Proud.RmiID)8008;
		public const Nettention.Proud.RmiID ProjectileFireReq = (Nettention.Proud.RmiID)8009;
		public const Nettention.Proud.RmiID ProjectileExtictReq = (Nettention.Proud.RmiID)8010;
		public const Nettention.Proud.RmiID ClientAliveSync = (Nettention.Proud.RmiID)8011;
		public const Nettention.Proud.RmiID UseLanguageReq = (Nettention.Proud.RmiID)8012;
		public const Nettention.Proud.RmiID RequestAlive = (Nettention.Proud.RmiID)8013;
		public const Nettention.Proud.RmiID ReturnToLobbyServerReq = (Nettention.Proud.RmiID)8014;
		public const Nettention.Proud.RmiID PvPReadyReq = (Nettention.Proud.RmiID)8015;
		public const Nettention.Proud.RmiID FriendUserSearchInfoReq = (Nettention.Proud.RmiID)8016;
		public const Nettention.Proud.RmiID PvPReMatchReq = (Nettention.Proud.RmiID)8017;
		/// <summary>
		/// Holds all 17 request identifiers in declaration order, so index i holds 8001 + i. For
		/// example, index 0 is RequestNextLogon (8001) and index 16 is PvPReMatchReq (8017). The
		/// explicit size must equal the initializer count, so adding an entry without raising 17
		/// fails to compile. Adding a constant without listing it here still compiles, but it
		/// leaves the new identifier out of the array. The field is static but not readonly, so
		/// unlike the constants, both the array and its elements can be replaced at run time.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[17]{
			RequestNextLogon, Chat, StartGameReq, MatchingReq, CharacterAttackReq, CharacterMoveReq, CharacterActionChangeReq, SkillUseReq, ProjectileFireReq, ProjectileExtictReq, ClientAliveSync, UseLanguageReq, RequestAlive, ReturnToLobbyServerReq, PvPReadyReq, FriendUserSearchInfoReq, PvPReMatchReq
		};
	}
} // namespace PvPC2S

namespace PvPS2C
{
	/// <summary>
	/// RMI ID들을 모아놓은 namespace입니다.
	/// 프라우드넷의 rmi는 enum값으로 정의되며, 보기쉬운 질의응답을 제공하고 오타 방지를 위해
	/// namespace에 의해 3.0버전부터 그 정의를 제공합니다.
	/// </summary>
	internal class Common
	{
		/// <summary>
		/// Server-to-client identifiers run contiguously from 9001 to 9036. The names Chat and
		/// Common repeat those in PvPC2S but carry different numbers here, so an unqualified
		/// reference can pick the wrong one.
		/// </summary>
		public const Nettention.Proud.RmiID ErrorNotify = (Nettention.Proud.RmiID)9001;
		public const Nettention.Proud.RmiID Chat = (Nettention.Proud.RmiID)9002;
		public const Nettention.Proud.RmiID ChatNotice = (Nettention.Proud.RmiID)9003;
		public const Nettention.Proud.RmiID NoticeShoutNotify = (Nettention.Proud.RmiID)9004;
		public const Nettention.Proud.RmiID NoticeShoutListNotify = (Nettention.Proud.RmiID)9005;
		public const Nettention.Proud.RmiID NotifyNextLogonFailed = (Nettention.Proud.RmiID)9006;
		public const Nettention.Proud.RmiID NotifyNextLogonSuccess = (Nettention.Proud.RmiID)9007;
		public const Nettention.Proud.RmiID StatNotify = (Nettention.Proud.RmiID)9008;
		public const Nettention.Proud.RmiID SkillInfoNotify = (Nettention.Proud.RmiID)9009;
		public const Nettention.Proud.RmiID InventoryItemInfoNotify = (Nettention.Proud.RmiID)9010;
		public const Nettention.Proud.RmiID MatchingNotify = (Nettention.Proud.RmiID)9011;
		public const Nettention.Proud.RmiID StartGameAck = (Nettention.Proud.RmiID)9012;
		public const Nettention.Proud.RmiID ServerTimeSyncNotify = (Nettention.Proud.RmiID)9013;
		public const Nettention.Proud.RmiID OtherCharEnterVisualRangeNotify = (Nettention.Proud.RmiID)9014;
		public const Nettention.Proud.RmiID CharacterDieNotify = (Nettention.Proud.RmiID)9015;
		public const Nettention.Proud.RmiID CharacterAttackAck = (Nettention.Proud.RmiID)9016;
		public const Nettention.Proud.RmiID StageClearNotify = (Nettention.Proud.RmiID)9017;
		public const Nettention.Proud.RmiID PvPResultNotify = (Nettention.Proud.RmiID)9018;
		public const Nettention.Proud.RmiID RecoveryHP = (Nettention.Proud.RmiID)9019;
		public const Nettention.Proud.RmiID SkillUseAck = (Nettention.Proud.RmiID)9020;
		public const Nettention.Proud.RmiID UserBuffStartNotify = (Nettention.Proud.RmiID)9021;
		public const Nettention.Proud.RmiID UserBuffEndNotify = (Nettention.Proud.RmiID)9022;
		public const Nettention.Proud.RmiID OtherCharMoveNotify = (Nettention.Proud.RmiID)9023;
		public const Nettention.Proud.RmiID OtherCharActionChangeNotify = (Nettention.Proud.RmiID)9024;
		public const Nettention.Proud.RmiID OtherCharLeaveVisualRangeNotify = (Nettention.Proud.RmiID)9025;
		public const Nettention.Proud.RmiID OtherCharVisualChangeNotify = (Nettention.Proud.RmiID)9026;
		public const Nettention.Proud.RmiID ProjectileFireAck = (Nettention.Proud.RmiID)9027;
		public const Nettention.Proud.RmiID ProjectileExtictAck = (Nettention.Proud.RmiID)9028;
		public const Nettention.Proud.RmiID PopupMsgNotify = (Nettention.Proud.RmiID)9029;
		public const Nettention.Proud.RmiID NotifyUnauthedAccess = (Nettention.Proud.RmiID)9030;
		public const Nettention.Proud.RmiID ReturnToLobbyServerAck = (Nettention.Proud.RmiID)9031;
		public const Nettention.Proud.RmiID PvPReadyAck = (Nettention.Proud.RmiID)9032;
		public const Nettention.Proud.RmiID PvPStartNofify = (Nettention.Proud.RmiID)9033;
		public const Nettention.Proud.RmiID PvPJoinUserInfoNotify = (Nettention.Proud.RmiID)9034;
		public const Nettention.Proud.RmiID FriendUserSearchInfoAck = (Nettention.Proud.RmiID)9035;
		public const Nettention.Proud.RmiID PvPMatchingResult = (Nettention.Proud.RmiID)9036;
		/// <summary>
		/// Lists all 36 server-to-client identifiers in declaration order, so index i holds 9001 +
		/// i. For example, index 0 is ErrorNotify (9001) and index 35 is PvPMatchingResult (9036).
		/// As with the request list, the declared size 36 must match the entry count, and a new
		/// constant must be added here by hand.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[36]{
			ErrorNotify, Chat, ChatNotice, NoticeShoutNotify, NoticeShoutListNotify, NotifyNextLogonFailed, NotifyNextLogonSuccess, StatNotify, SkillInfoNotify, InventoryItemInfoNotify, MatchingNotify, StartGameAck, ServerTimeSyncNotify, OtherCharEnterVisualRangeNotify, CharacterDieNotify, CharacterAttackAck, StageClearNotify, PvPResultNotify, RecoveryHP, SkillUseAck, UserBuffStartNotify, UserBuffEndNotify, OtherCharMoveNotify, OtherCharActionChangeNotify, OtherCharLeaveVisualRangeNotify, OtherCharVisualChangeNotify, ProjectileFireAck, ProjectileExtictAck, PopupMsgNotify, NotifyUnauthedAccess, ReturnToLobbyServerAck, PvPReadyAck, PvPStartNofify, PvPJoinUserInfoNotify, FriendUserSearchInfoAck, PvPMatchingResult
		};
	}
} // namespace PvPS2C
