using System;
using Nettention.Proud;

using System.Collections.Generic;

using Zenvavan.Common.Network;

using Zenvavan.Common.Character;

using Zenvavan.Common.Map;
using UnityEngine;
using Zenvavan.Common.Item;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Stage;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Event;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Notice;
using Zenvavan.Common.Party;
using Zenvavan.Common.Chat;
namespace BattleS2C
{
	internal partial class Stub : RmiStub
	{
		
		// server-to-client RMI(Request that server call on client machine).
		public ErrorNotifyDelegate ErrorNotify = (HostID remote, RmiContext rmiContext, int errorCode) =>
		{
	
			
			// Combining another handler with += keeps both in the invocation list, but the call
			// yields only the return value of the last one added. Assign with = when a single
			// handler should decide the result.
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// Each handler is a public delegate field, not a method, so game code swaps behaviour by
		/// assigning a new lambda. An assignment replaces the default outright, and it takes effect
		/// only for calls made after it.
		/// </summary>
		public ChatDelegate Chat = (HostID remote, RmiContext rmiContext, Chatting message) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// The parameter type is written in full because inside this class the bare name ChatNotice
		/// resolves to this field, not to the message type, and the declaration would not compile.
		/// Keep the namespace prefix if the field or the type is renamed.
		/// </summary>
		public ChatNoticeDelegate ChatNotice = (HostID remote, RmiContext rmiContext, Zenvavan.Common.Chat.ChatNotice message) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// This lambda and every other default capture nothing and ignore all their arguments, so
		/// receiving any message through a default has no side effect on client state.
		/// </summary>
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ShowErrorDelegate ShowError = (HostID remote, RmiContext rmiContext, string errTxt) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// The reason and eMoreReason values pass through untouched here, so a replacement handler
		/// sees exactly the values carried by the message.
		/// </summary>
		public NotifyNextLogonFailedDelegate NotifyNextLogonFailed = (HostID remote, RmiContext rmiContext, ErrorType reason, ReturnType eMoreReason) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// kTWGuid is a ushort, so it holds 0 to 65535; widen it before arithmetic that could pass
		/// that bound.
		/// </summary>
		public NotifyNextLogonSuccessDelegate NotifyNextLogonSuccess = (HostID remote, RmiContext rmiContext, Guid Gamerguid, CHeroInfo charInfo, ushort kTWGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public StatNotifyDelegate StatNotify = (HostID remote, RmiContext rmiContext, CStatInfo statInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillInfoNotifyDelegate SkillInfoNotify = (HostID remote, RmiContext rmiContext, CChunkSkill skillInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public InventoryItemInfoNotifyDelegate InventoryItemInfoNotify = (HostID remote, RmiContext rmiContext, CChunkItem itemInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// tServerTime arrives as a long and is passed through without conversion. The same holds
		/// for every other tServerTime parameter in this class.
		/// </summary>
		public StartGameAckDelegate StartGameAck = (HostID remote, RmiContext rmiContext, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ServerTimeSyncNotifyDelegate ServerTimeSyncNotify = (HostID remote, RmiContext rmiContext, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// All monster guids here are ushort, so only 65536 distinct values fit. A replacement
		/// handler that keys monsters by guid should expect a value to be reused once a monster
		/// dies or disappears.
		/// </summary>
		public CreateMonsterNotifyDelegate CreateMonsterNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid, int iSpawnID, int iGeneralID, Vector3 vPos, float fAngleY, int iAppearID, int iPatrolGroupID, bool bDirectSpawn, int monsterHP) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterTargetSelectNotifyDelegate MonsterTargetSelectNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid, ushort kTargetGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterReturnPosDelegate MonsterReturnPos = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid, Vector3 vPos) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// curGage is a byte, so any gauge value carried here stays in the range 0 to 255.
		/// </summary>
		public MonsterAttackAckDelegate MonsterAttackAck = (HostID remote, RmiContext rmiContext, ushort kAttackerMonsterGuid, ushort kDefenderCharacterGuid, int iDamage, int iHitID, byte curGage) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterDieNotifyDelegate MonsterDieNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterDisappaerNotifyDelegate MonsterDisappaerNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// groggyTime is a byte and applyGroggyTime a float. They reach the handler as separate
		/// values and nothing here relates one to the other.
		/// </summary>
		public CharacterGroggyNotifyDelegate CharacterGroggyNotify = (HostID remote, RmiContext rmiContext, ushort userGuid, byte groggyTime, float applyGroggyTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// needCoin and needDia are ints and arrive unchecked, so a replacement handler must deal
		/// with zero or negative values itself.
		/// </summary>
		public CharacterDieNotifyDelegate CharacterDieNotify = (HostID remote, RmiContext rmiContext, ushort userGuid, int iDamage, int needCoin, int needDia) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public CharacterAttackAckDelegate CharacterAttackAck = (HostID remote, RmiContext rmiContext, ushort kAttackerCharacterGuid, ushort kTargetMonsterGuid, int iDamage, bool bCritical, int iHitID, byte curGage) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public CharacterAttackNonControlMonsterAckDelegate CharacterAttackNonControlMonsterAck = (HostID remote, RmiContext rmiContext, ushort kAttackerCharacterGuid, ushort kTargetMonsterGuid, int iDamage, int iHitID, Vector3 vPos) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public AcquireExpNotifyDelegate AcquireExpNotify = (HostID remote, RmiContext rmiContext, int exp) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// remainSP is a byte here but an int in SkillPointNotify. Convert both to one type before
		/// comparing or storing them together.
		/// </summary>
		public LevelUpNotifyDelegate LevelUpNotify = (HostID remote, RmiContext rmiContext, int curLevel, byte remainSP) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillAcquireNotifyDelegate SkillAcquireNotify = (HostID remote, RmiContext rmiContext, CSkill skillInfo, int iResultSP, ReturnType eReturn) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterDropItemNotifyDelegate MonsterDropItemNotify = (HostID remote, RmiContext rmiContext, CChunkDropItem dropItemList) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public DropItemInfoAckDelegate DropItemInfoAck = (HostID remote, RmiContext rmiContext, CDropItem dropItemInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public DropItemPickUpAckDelegate DropItemPickUpAck = (HostID remote, RmiContext rmiContext, bool result, long serial) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public EventClearNotifyDelegate EventClearNotify = (HostID remote, RmiContext rmiContext, int iEventId) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OpenGateNotifyDelegate OpenGateNotify = (HostID remote, RmiContext rmiContext, int iEventID) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public StageClearNotifyDelegate StageClearNotify = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public StageClearResultNotifyDelegate StageClearResultNotify = (HostID remote, RmiContext rmiContext, CStageClearResult kResult) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public RevivalAckDelegate RevivalAck = (HostID remote, RmiContext rmiContext, Vector3 pos, ushort userGuid, int currentHP, byte type) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillEquipAckDelegate SkillEquipAck = (HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillUnEquipAckDelegate SkillUnEquipAck = (HostID remote, RmiContext rmiContext, int skillIndex, byte slot, ReturnType eReturn) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillLevelUpAckDelegate SkillLevelUpAck = (HostID remote, RmiContext rmiContext, int skillIndex, int iResultSP, ReturnType eReturn) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SpecialSkillCastAckDelegate SpecialSkillCastAck = (HostID remote, RmiContext rmiContext, int iSkillIndex, ReturnType eReturn) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// btCurGauge and btMaxGauge are bytes, 0 to 255. A ratio computed from them must guard
		/// against btMaxGauge being 0 and must cast to float first; for example 3 / 4 gives 0 in
		/// integer math but 0.75 as float.
		/// </summary>
		public LimitGaugeNotifyDelegate LimitGaugeNotify = (HostID remote, RmiContext rmiContext, byte btCurGauge, byte btMaxGauge) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public GroggyClearNotifyDelegate GroggyClearNotify = (HostID remote, RmiContext rmiContext, ushort userGuid, int currentHP) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// tab and slot are bytes, so each addresses at most 256 positions. The same range applies
		/// to InventorySlotBuyAck.
		/// </summary>
		public ItemRemoveNotifyDelegate ItemRemoveNotify = (HostID remote, RmiContext rmiContext, byte tab, byte slot) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// srcItem and desItem arrive together in one call, so a replacement handler can update
		/// both inventory positions in a single step.
		/// </summary>
		public ItemMoveAckDelegate ItemMoveAck = (HostID remote, RmiContext rmiContext, CItem srcItem, CItem desItem) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public GameMoneyAckDelegate GameMoneyAck = (HostID remote, RmiContext rmiContext, int money) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public DiamondNotifyAckDelegate DiamondNotifyAck = (HostID remote, RmiContext rmiContext, int diamond) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemInsertNotifyDelegate ItemInsertNotify = (HostID remote, RmiContext rmiContext, CItem itemInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemUpdateNotifyDelegate ItemUpdateNotify = (HostID remote, RmiContext rmiContext, CItem itemInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public RecoveryHPDelegate RecoveryHP = (HostID remote, RmiContext rmiContext, ushort userGuid, int value) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChangeJobAckDelegate ChangeJobAck = (HostID remote, RmiContext rmiContext, int avatar, int weapon) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChangeAvatarNotifyDelegate ChangeAvatarNotify = (HostID remote, RmiContext rmiContext, int avatar) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChangeWeaponNotifyDelegate ChangeWeaponNotify = (HostID remote, RmiContext rmiContext, int weapon) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillPointNotifyDelegate SkillPointNotify = (HostID remote, RmiContext rmiContext, int remainSP) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public QuestListNotifyDelegate QuestListNotify = (HostID remote, RmiContext rmiContext, CChunkQuest questList) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public QuestCompleteListNotifyDelegate QuestCompleteListNotify = (HostID remote, RmiContext rmiContext, CChunkQuestComplete questCompleteList) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public QuestGiveUpAckDelegate QuestGiveUpAck = (HostID remote, RmiContext rmiContext, int questID) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public QuestProgressNotifyDelegate QuestProgressNotify = (HostID remote, RmiContext rmiContext, CQuest questInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public QuestCompleteAckDelegate QuestCompleteAck = (HostID remote, RmiContext rmiContext, int questID) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public SkillUseAckDelegate SkillUseAck = (HostID remote, RmiContext rmiContext, int skillindex, byte curGage, float fSkillCoolTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public UserBuffStartNotifyDelegate UserBuffStartNotify = (HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode, float duration) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public UserBuffEndNotifyDelegate UserBuffEndNotify = (HostID remote, RmiContext rmiContext, ushort userGuid, int buffCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterBuffStartNotifyDelegate MonsterBuffStartNotify = (HostID remote, RmiContext rmiContext, ushort monsterGuid, ushort userGuid, int buffCode, float duration) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MonsterBuffEndNotifyDelegate MonsterBuffEndNotify = (HostID remote, RmiContext rmiContext, ushort monsterGuid, int buffCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// Both the current and the previous position and direction are delivered. A replacement
		/// handler can use the pair to interpolate, with tServerTime ordering the updates.
		/// </summary>
		public OtherCharMoveNotifyDelegate OtherCharMoveNotify = (HostID remote, RmiContext rmiContext, ushort kCharGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OtherCharActionChangeNotifyDelegate OtherCharActionChangeNotify = (HostID remote, RmiContext rmiContext, ushort kCharGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OtherCharEnterVisualRangeNotifyDelegate OtherCharEnterVisualRangeNotify = (HostID remote, RmiContext rmiContext, COtherCharacterInfo kCharInfo, Vector3 vCurPos, float fCurDir, int iActionID) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OtherCharLeaveVisualRangeNotifyDelegate OtherCharLeaveVisualRangeNotify = (HostID remote, RmiContext rmiContext, ushort kCharGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OtherCharVisualChangeNotifyDelegate OtherCharVisualChangeNotify = (HostID remote, RmiContext rmiContext, ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int premiumCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// This carries the same parameters as OtherCharMoveNotify, keyed by a monster guid instead
		/// of a character guid.
		/// </summary>
		public OtherMonsterMoveNotifyDelegate OtherMonsterMoveNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid, Vector3 vCurPos, float fCurDir, Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public OtherMonsterActionChangeNotifyDelegate OtherMonsterActionChangeNotify = (HostID remote, RmiContext rmiContext, ushort kMonsterGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// fHPRatio is a float passed through unchanged. Nothing here clamps it, so any range check
		/// belongs in the replacement handler.
		/// </summary>
		public PartyMemberStateUpdateNotifyDelegate PartyMemberStateUpdateNotify = (HostID remote, RmiContext rmiContext, float fHPRatio) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemRepairCostAckDelegate ItemRepairCostAck = (HostID remote, RmiContext rmiContext, int repairCost) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// The list reference is passed straight through. A replacement handler that keeps it
		/// should expect it to be null or empty if the message carries no items.
		/// </summary>
		public ItemRepairAckDelegate ItemRepairAck = (HostID remote, RmiContext rmiContext, List<CItem> itemInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// This carries many values in a fixed order, and several share type int: avatar,
		/// hairShape, hairColor, faceShape, townIndex and premiumCode. A replacement lambda must
		/// list its parameters in the same order as the delegate, or values land in the wrong names
		/// without any compile error.
		/// </summary>
		public FriendUserSearchInfoAckDelegate FriendUserSearchInfoAck = (HostID remote, RmiContext rmiContext, string targetName, bool connected, byte targetJob, byte targetLevel, CChunkItem itemInfo, CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public FriendAddReqDelegate FriendAddReq = (HostID remote, RmiContext rmiContext, CFRIEND senderInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public FriendAddAckDelegate FriendAddAck = (HostID remote, RmiContext rmiContext, bool decide, CFRIEND senderInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public FriendDelAckDelegate FriendDelAck = (HostID remote, RmiContext rmiContext, string delName) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public FriendInfoUpdateNotifyDelegate FriendInfoUpdateNotify = (HostID remote, RmiContext rmiContext, CFRIEND userInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// All seven cost and count values are ints in a fixed order, so swapped names in a
		/// replacement lambda still compile. Match the delegate's order exactly.
		/// </summary>
		public ItemEnchantCostAckDelegate ItemEnchantCostAck = (HostID remote, RmiContext rmiContext, int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemEnchantAckDelegate ItemEnchantAck = (HostID remote, RmiContext rmiContext, byte result) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemEnchantRestoreCostAckDelegate ItemEnchantRestoreCostAck = (HostID remote, RmiContext rmiContext, int restoreCost) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemEnchantRestoreAckDelegate ItemEnchantRestoreAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ItemEnchantCompleteAckDelegate ItemEnchantCompleteAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PopupMsgNotifyDelegate PopupMsgNotify = (HostID remote, RmiContext rmiContext, int iMsg) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// The uuid identifies the mail. MailDelAck and MailDelAllAck carry Guid values of the same
		/// kind, so a replacement handler can key mails by it.
		/// </summary>
		public MailArriveNotifyDelegate MailArriveNotify = (HostID remote, RmiContext rmiContext, string sender, Guid uuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailOpenAckDelegate MailOpenAck = (HostID remote, RmiContext rmiContext, List<CMailHeader> mailHeaders) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailDetachAckDelegate MailDetachAck = (HostID remote, RmiContext rmiContext, CMail mail) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailDetachMoneyAckDelegate MailDetachMoneyAck = (HostID remote, RmiContext rmiContext, CMail mail) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailDetachItemAckDelegate MailDetachItemAck = (HostID remote, RmiContext rmiContext, CMail mail) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailDelAckDelegate MailDelAck = (HostID remote, RmiContext rmiContext, Guid uuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// Several Guids come in one list. An empty list is a valid value here, so a replacement
		/// handler must not assume at least one element.
		/// </summary>
		public MailDelAllAckDelegate MailDelAllAck = (HostID remote, RmiContext rmiContext, List<Guid> uuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailSendAckDelegate MailSendAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailReadAckDelegate MailReadAck = (HostID remote, RmiContext rmiContext, CMail mail) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// The shooter guid together with iProjectileID pairs this message with
		/// ProjectileExtictAck, which carries the same two keys.
		/// </summary>
		public ProjectileFireAckDelegate ProjectileFireAck = (HostID remote, RmiContext rmiContext, ushort kShooterGuid, int iProjectileID, Vector3 vPos, float fAngle, int iHitID, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ProjectileExtictAckDelegate ProjectileExtictAck = (HostID remote, RmiContext rmiContext, ushort kShooterGuid, int iProjectileID, byte btReason, long tServerTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PartyLeaveAckDelegate PartyLeaveAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PartyDelNotifyDelegate PartyDelNotify = (HostID remote, RmiContext rmiContext, string target) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PartyLeaderChangeNotifyDelegate PartyLeaderChangeNotify = (HostID remote, RmiContext rmiContext, string target) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PartyDestroyNotifyDelegate PartyDestroyNotify = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public GoldenChestOpenNotifyDelegate GoldenChestOpenNotify = (HostID remote, RmiContext rmiContext, List<CChestItem> items) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// GoldenChestExtractOneMoreAck and MailGachaNotify carry the same recvType and item pair,
		/// so a replacement handler can share one routine across all three.
		/// </summary>
		public GoldenChestExtractAckDelegate GoldenChestExtractAck = (HostID remote, RmiContext rmiContext, byte recvType, CItem item) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public GoldenChestExtractOneMoreAckDelegate GoldenChestExtractOneMoreAck = (HostID remote, RmiContext rmiContext, byte recvType, CItem item) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MiniShopBuyAckDelegate MiniShopBuyAck = (HostID remote, RmiContext rmiContext, List<int> applyBoosterCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public BoostUseAckDelegate BoostUseAck = (HostID remote, RmiContext rmiContext, CBoostInfo boostInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public BoostSlotCountNotifyDelegate BoostSlotCountNotify = (HostID remote, RmiContext rmiContext, byte slotCount) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public BoostSlotInfoNotifyDelegate BoostSlotInfoNotify = (HostID remote, RmiContext rmiContext, CChunkBoostInfo boostInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public DecompositionAckDelegate DecompositionAck = (HostID remote, RmiContext rmiContext, CChunkCompleteInfo info) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public NoticeAckDelegate NoticeAck = (HostID remote, RmiContext rmiContext, CChunkNotice notice) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public NoticeShoutNotifyDelegate NoticeShoutNotify = (HostID remote, RmiContext rmiContext, CNoticeShout noticeShout) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChargeGoldAckDelegate ChargeGoldAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChargeStaminaAckDelegate ChargeStaminaAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChargeCoinAckDelegate ChargeCoinAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ChargePotionAckDelegate ChargePotionAck = (HostID remote, RmiContext rmiContext) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public ShopGoodsListAckDelegate ShopGoodsListAck = (HostID remote, RmiContext rmiContext, List<CGoods> goods) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public NoticeShoutListNotifyDelegate NoticeShoutListNotify = (HostID remote, RmiContext rmiContext, CChunkNoticeShout noticeShoutList) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// buySeq is passed back again in InAppPurchaseResultAck, so a replacement handler can
		/// match a result to the request it belongs to by this value.
		/// </summary>
		public InAppPurchaseAckDelegate InAppPurchaseAck = (HostID remote, RmiContext rmiContext, long buySeq, int shopIndex) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public InAppPurchaseResultAckDelegate InAppPurchaseResultAck = (HostID remote, RmiContext rmiContext, long buySeq, int diamond) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public InventorySlotBuyAckDelegate InventorySlotBuyAck = (HostID remote, RmiContext rmiContext, byte tab, byte slotCount) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public RevengeClearNotifyDelegate RevengeClearNotify = (HostID remote, RmiContext rmiContext, ushort userGuid) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public InAppInfoNotifyDelegate InAppInfoNotify = (HostID remote, RmiContext rmiContext, CInAppPurchaseBonus info) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailDetachNotifyDelegate MailDetachNotify = (HostID remote, RmiContext rmiContext, int errorCode) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// eRet is delivered alongside kStageInfo and charInfo. A replacement handler should check
		/// eRet before reading the other two, which may not hold usable data on a failure result.
		/// </summary>
		public BattleCreateStageAckDelegate BattleCreateStageAck = (HostID remote, RmiContext rmiContext, ReturnType eRet, StageInfo kStageInfo, CHeroInfo charInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PartyUpdateNotifyDelegate PartyUpdateNotify = (HostID remote, RmiContext rmiContext, CPartyMember member) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// recommandChannel is a byte, 0 to 255, and reaches the handler together with the lobby
		/// address it refers to.
		/// </summary>
		public ReturnToLobbyServerAckDelegate ReturnToLobbyServerAck = (HostID remote, RmiContext rmiContext, NamedAddrPort lobbyServerAddr, byte recommandChannel) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		/// <summary>
		/// curStamina and remainTime are ints passed through as received. PvpTicketNotify uses the
		/// same pair of values for tickets.
		/// </summary>
		public StaminaNotifyDelegate StaminaNotify = (HostID remote, RmiContext rmiContext, int curStamina, int remainTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public PvpTicketNotifyDelegate PvpTicketNotify = (HostID remote, RmiContext rmiContext, int curTicket, int remainTime) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public GameEventStartNotifyDelegate GameEventStartNotify = (HostID remote, RmiContext rmiContext, List<CEventBonus> eventInfo) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
		public MailGachaNotifyDelegate MailGachaNotify = (HostID remote, RmiContext rmiContext, byte recvType, CItem item) =>
		{
	
			
			return false; // if the return value is false, the messages can be collected and handled in aggregation.
		};
	}
}
