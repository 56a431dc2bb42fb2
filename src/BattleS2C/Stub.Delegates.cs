/*
 * Declares one delegate type per remote call this Stub can receive. Each delegate takes the
 * sender's HostID and an RmiContext, then the call's own arguments, and returns bool.
 * BattleC2C.Stub uses the same shape and reports the call as not implemented when its handler
 * returns false. GetRmiIDList gives the base RmiStub this namespace's Common.RmiIDList.
 */
namespace BattleS2C
{
	internal partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Overrides the base RmiStub property with Common.RmiIDList. Because Stub is partial, this
		/// override may appear in only one part of the class, or the class fails to compile.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
		#region delegate declaration

		/// <summary>
		/// Attacker and target are ushort GUIDs, so their values lie in 0–65535, and curGage as a
		/// byte holds 0–255. Unlike CharacterAttackNonControlMonsterAck, this call carries a
		/// critical flag and a gauge but no position.
		/// </summary>
		public delegate bool CharacterAttackAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kAttackerCharacterGuid, ushort kTargetMonsterGuid, int iDamage, bool bCritical, int iHitID, byte curGage );
		/// <summary>
		/// Keeps the attacker, target, damage and hit ID of CharacterAttackAck in the same order,
		/// but puts a Vector3 position where the critical flag and gauge would be.
		/// </summary>
		public delegate bool CharacterAttackNonControlMonsterAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kAttackerCharacterGuid, ushort kTargetMonsterGuid, int iDamage, int iHitID, UnityEngine.Vector3 vPos );
		/// <summary>
		/// Carries two separate reason codes: the library's ErrorType first, then the application's
		/// ReturnType.
		/// </summary>
		public delegate bool NotifyNextLogonFailedDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Nettention.Proud.ErrorType reason, Zenvavan.Common.Network.ReturnType eMoreReason );
		/// <summary>
		/// Gamerguid is a full System.Guid while kTWGuid is a ushort, so the two identifiers differ
		/// in width and cannot be swapped.
		/// </summary>
		public delegate bool NotifyNextLogonSuccessDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Guid Gamerguid, Zenvavan.Common.Character.CHeroInfo charInfo, ushort kTWGuid );
		/// <summary>
		/// Has no arguments beyond sender and context, so the arrival of the call is its whole
		/// content.
		/// </summary>
		public delegate bool NotifyUnauthedAccessDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		/// <summary>
		/// Nine arguments follow the context. The spawn data mixes ints, a Vector3 position, a
		/// float angle, a bool flag and an int monsterHP.
		/// </summary>
		public delegate bool CreateMonsterNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid, int iSpawnID, int iGeneralID, UnityEngine.Vector3 vPos, float fAngleY, int iAppearID, int iPatrolGroupID, bool bDirectSpawn, int monsterHP );
		/// <summary>
		/// MonsterDieNotify and MonsterDisappaerNotify have identical signatures but are distinct
		/// delegate types. A delegate instance of one cannot be stored in a variable of the other,
		/// though the same method group or lambda can build either.
		/// </summary>
		public delegate bool MonsterDieNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid );
		public delegate bool MonsterDisappaerNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid );
		/// <summary>
		/// Both IDs are ushort, matching the GUID width that the other character and monster calls
		/// use.
		/// </summary>
		public delegate bool MonsterTargetSelectNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid, ushort kTargetGuid );
		/// <summary>
		/// Carries the current and previous position and direction, an action ID and a 64-bit
		/// server time. OtherMonsterMoveNotify uses the same parameter layout with a monster GUID.
		/// </summary>
		public delegate bool OtherCharMoveNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kCharGuid, UnityEngine.Vector3 vCurPos, float fCurDir, UnityEngine.Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime );
		/// <summary>
		/// Puts iActionID before the position. OtherCharMoveNotify puts the action ID after both
		/// positions, so a lambda written for one cannot be reused for the other without reordering
		/// its parameters.
		/// </summary>
		public delegate bool OtherCharActionChangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kCharGuid, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime );
		public delegate bool OtherMonsterMoveNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid, UnityEngine.Vector3 vCurPos, float fCurDir, UnityEngine.Vector3 vPrePos, float fPreDir, int iActionID, long tServerTime );
		/// <summary>
		/// Same order as OtherCharActionChangeNotify: GUID, action ID, position, direction, server
		/// time.
		/// </summary>
		public delegate bool OtherMonsterActionChangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime );
		/// <summary>
		/// Receives a whole COtherCharacterInfo object, while the matching leave call carries only
		/// the ushort GUID.
		/// </summary>
		public delegate bool OtherCharEnterVisualRangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Character.COtherCharacterInfo kCharInfo, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID );
		public delegate bool OtherCharLeaveVisualRangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kCharGuid );
		/// <summary>
		/// job is a byte limited to 0–255, while avatar, weapon, level and premiumCode are ints.
		/// </summary>
		public delegate bool OtherCharVisualChangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort KCharGuid, byte job, int iAvatarID, int iWeaponID, int iLevel, int premiumCode );
		/// <summary>
		/// Mirrors CharacterAttackAck with attacker and defender roles swapped and no critical
		/// flag; curGage stays a byte.
		/// </summary>
		public delegate bool MonsterAttackAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kAttackerMonsterGuid, ushort kDefenderCharacterGuid, int iDamage, int iHitID, byte curGage );
		public delegate bool MonsterBuffEndNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort monsterGuid, int buffCode );
		/// <summary>
		/// Adds the applying user's GUID and a float duration. MonsterBuffEndNotify identifies the
		/// buff only by monster GUID and buffCode.
		/// </summary>
		public delegate bool MonsterBuffStartNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort monsterGuid, ushort userGuid, int buffCode, float duration );
		/// <summary>
		/// The dropped items arrive as one CChunkDropItem object rather than as a List.
		/// </summary>
		public delegate bool MonsterDropItemNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CChunkDropItem dropItemList );
		public delegate bool MonsterReturnPosDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kMonsterGuid, UnityEngine.Vector3 vPos );
		public delegate bool OpenGateNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int iEventID );
		public delegate bool ItemUpdateNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CItem itemInfo );
		public delegate bool SkillEquipAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn );
		/// <summary>
		/// Returns the resulting SP as an int alongside the ReturnType code, so a handler receives
		/// both in one call.
		/// </summary>
		public delegate bool SkillLevelUpAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int skillIndex, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn );
		/// <summary>
		/// SkillEquipAck and SkillUnEquipAck share an identical parameter list (skill index, byte
		/// slot, ReturnType) yet are separate delegate types.
		/// </summary>
		public delegate bool SkillUnEquipAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int skillIndex, byte slot, Zenvavan.Common.Network.ReturnType eReturn );
		public delegate bool SkillInfoNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Skill.CChunkSkill skillInfo );
		/// <summary>
		/// remainSP is an int here, whereas LevelUpNotify declares its remainSP as a byte limited
		/// to 0–255.
		/// </summary>
		public delegate bool SkillPointNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int remainSP );
		public delegate bool SkillUseAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int skillindex, byte curGage, float fSkillCoolTime );
		public delegate bool UserBuffEndNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, int buffCode );
		/// <summary>
		/// Same shape as MonsterBuffStartNotify without the applying user's GUID.
		/// </summary>
		public delegate bool UserBuffStartNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, int buffCode, float duration );
		public delegate bool CharacterDieNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, int iDamage, int needCoin, int needDia );
		/// <summary>
		/// The List may arrive with zero elements. It holds only CMailHeader summaries, while the
		/// read and detach calls each carry a full CMail.
		/// </summary>
		public delegate bool MailOpenAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader> mailHeaders );
		/// <summary>
		/// MailReadAck, MailDetachItemAck, MailDetachMoneyAck and MailDetachAck all take a single
		/// CMail. Being different delegate types, they are told apart only by which call invokes
		/// them.
		/// </summary>
		public delegate bool MailReadAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Mail.CMail mail );
		public delegate bool MailDetachItemAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Mail.CMail mail );
		public delegate bool MailDetachMoneyAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Mail.CMail mail );
		public delegate bool MailSendAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool MailDelAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Guid uuid );
		public delegate bool MailDetachAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Mail.CMail mail );
		/// <summary>
		/// Reports only an int errorCode, with no mail identifier attached.
		/// </summary>
		public delegate bool MailDetachNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int errorCode );
		/// <summary>
		/// MailDelAck names one System.Guid, while this call passes a List of them, which may be
		/// empty.
		/// </summary>
		public delegate bool MailDelAllAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<System.Guid> uuid );
		public delegate bool MailArriveNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string sender, System.Guid uuid );
		/// <summary>
		/// MailGachaNotify, GoldenChestExtractAck and GoldenChestExtractOneMoreAck share the
		/// signature of a byte recvType (0–255) plus a CItem.
		/// </summary>
		public delegate bool MailGachaNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte recvType, Zenvavan.Common.Item.CItem item );
		public delegate bool GoldenChestExtractAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte recvType, Zenvavan.Common.Item.CItem item );
		public delegate bool GoldenChestExtractOneMoreAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte recvType, Zenvavan.Common.Item.CItem item );
		/// <summary>
		/// Items come as a List of CChestItem, possibly empty, unlike the extract calls, which each
		/// carry a single CItem.
		/// </summary>
		public delegate bool GoldenChestOpenNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items );
		public delegate bool ProjectileFireAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kShooterGuid, int iProjectileID, UnityEngine.Vector3 vPos, float fAngle, int iHitID, long tServerTime );
		/// <summary>
		/// Keyed by the same shooter GUID and projectile ID pair as ProjectileFireAck, with a byte
		/// reason code (0–255) and a server time.
		/// </summary>
		public delegate bool ProjectileExtictAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort kShooterGuid, int iProjectileID, byte btReason, long tServerTime );
		/// <summary>
		/// The server time is the only argument. ServerTimeSyncNotify has the identical signature
		/// as a separate delegate type.
		/// </summary>
		public delegate bool StartGameAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long tServerTime );
		/// <summary>
		/// Delivers a whole CSkill object, unlike the other skill acks, which identify the skill by
		/// an int index.
		/// </summary>
		public delegate bool SkillAcquireNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Skill.CSkill skillInfo, int iResultSP, Zenvavan.Common.Network.ReturnType eReturn );
		public delegate bool StatNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Character.CStatInfo statInfo );
		/// <summary>
		/// Carries error text, whereas ErrorNotifyDelegate carries only an int code.
		/// </summary>
		public delegate bool ShowErrorDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string errTxt );
		/// <summary>
		/// Current and maximum gauge are both bytes, so each lies in 0–255.
		/// </summary>
		public delegate bool LimitGaugeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte btCurGauge, byte btMaxGauge );
		public delegate bool SpecialSkillCastAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int iSkillIndex, Zenvavan.Common.Network.ReturnType eReturn );
		/// <summary>
		/// groggyTime is a byte while applyGroggyTime is a float, so the two differ in range and
		/// precision.
		/// </summary>
		public delegate bool CharacterGroggyNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, byte groggyTime, float applyGroggyTime );
		public delegate bool GroggyClearNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, int currentHP );
		public delegate bool RevengeClearNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid );
		/// <summary>
		/// Unlike most calls here, the position comes first, before the user GUID.
		/// </summary>
		public delegate bool RevivalAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , UnityEngine.Vector3 pos, ushort userGuid, int currentHP, byte type );
		/// <summary>
		/// curLevel is an int while remainSP is a byte, which caps that field at 255.
		/// </summary>
		public delegate bool LevelUpNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int curLevel, byte remainSP );
		public delegate bool NoticeAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Notice.CChunkNotice notice );
		public delegate bool NoticeShoutNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Notice.CNoticeShout noticeShout );
		/// <summary>
		/// NoticeShoutNotify delivers a single CNoticeShout; this call delivers a
		/// CChunkNoticeShout.
		/// </summary>
		public delegate bool NoticeShoutListNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList );
		public delegate bool DiamondNotifyAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int diamond );
		/// <summary>
		/// ChargeStaminaAck, ChargePotionAck, ChargeCoinAck and ChargeGoldAck carry no payload, so
		/// a handler learns only that the call arrived and who sent it.
		/// </summary>
		public delegate bool ChargeStaminaAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool ChargePotionAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool ChargeCoinAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		/// <summary>
		/// Both values are ints; PvpTicketNotify uses the same two-int layout.
		/// </summary>
		public delegate bool StaminaNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int curStamina, int remainTime );
		public delegate bool ChargeGoldAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool GrowAvatarAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int accumulateStone, int needStone, int accumulateCoin );
		/// <summary>
		/// Returns both the avatar and the weapon as ints; ChangeAvatarNotify and
		/// ChangeWeaponNotify each carry one of them alone.
		/// </summary>
		public delegate bool ChangeJobAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int avatar, int weapon );
		public delegate bool GameMoneyAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int money );
		public delegate bool ChangeAvatarNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int avatar );
		public delegate bool ChangeWeaponNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int weapon );
		/// <summary>
		/// The result code comes first, followed by the StageInfo and CHeroInfo objects.
		/// </summary>
		public delegate bool BattleCreateStageAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Network.ReturnType eRet, Zenvavan.Common.Map.StageInfo kStageInfo, Zenvavan.Common.Character.CHeroInfo charInfo );
		public delegate bool InventoryItemInfoNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CChunkItem itemInfo );
		public delegate bool ItemInsertNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CItem itemInfo );
		/// <summary>
		/// Receives both the source and the destination CItem objects, in that order.
		/// </summary>
		public delegate bool ItemMoveAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CItem srcItem, Zenvavan.Common.Item.CItem desItem );
		/// <summary>
		/// Identifies the removed slot only by a byte tab and a byte slot, each 0–255, with no item
		/// object.
		/// </summary>
		public delegate bool ItemRemoveNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte tab, byte slot );
		public delegate bool ChatNoticeDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Chat.ChatNotice message );
		/// <summary>
		/// Chat and notice messages arrive as separate object types, Chatting and ChatNotice.
		/// </summary>
		public delegate bool ChatDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Chat.Chatting message );
		public delegate bool ItemRepairCostAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int repairCost );
		/// <summary>
		/// Returns a List of CItem that may be empty; ItemRepairCostAck returns only an int cost.
		/// </summary>
		public delegate bool ItemRepairAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo );
		public delegate bool ShopGoodsListAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods );
		public delegate bool DecompositionAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CChunkCompleteInfo info );
		/// <summary>
		/// Event bonuses come as a List of CEventBonus that may be empty.
		/// </summary>
		public delegate bool GameEventStartNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo );
		public delegate bool PopupMsgNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int iMsg );
		public delegate bool EventClearNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int iEventId );
		/// <summary>
		/// Carries a CStageClearResult, while StageClearNotify carries nothing.
		/// </summary>
		public delegate bool StageClearResultNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Stage.CStageClearResult kResult );
		/// <summary>
		/// Seven ints follow the context in a fixed order. A handler that swaps two of them still
		/// compiles, because all seven share the int type.
		/// </summary>
		public delegate bool ItemEnchantCostAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int stoneType, int haveStoneCount, int needStoneCount, int insuranceCost, int normalProbablityCost, int highProbablityCost, int randomEnchantCost );
		/// <summary>
		/// result is a plain byte, not a ReturnType like the skill acks use.
		/// </summary>
		public delegate bool ItemEnchantAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte result );
		public delegate bool ItemEnchantCompleteAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool DropItemInfoAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Item.CDropItem dropItemInfo );
		/// <summary>
		/// serial is a 64-bit long, wider than the int IDs used by most other calls.
		/// </summary>
		public delegate bool DropItemPickUpAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool result, long serial );
		public delegate bool ItemEnchantRestoreCostAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int restoreCost );
		public delegate bool ItemEnchantRestoreAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool QuestListNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Quest.CChunkQuest questList );
		public delegate bool QuestGiveUpAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int questID );
		public delegate bool QuestProgressNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Quest.CQuest questInfo );
		/// <summary>
		/// QuestGiveUpAck and QuestCompleteAck both pass only an int quest ID.
		/// </summary>
		public delegate bool QuestCompleteAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int questID );
		public delegate bool QuestCompleteListNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList );
		public delegate bool StageClearNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool RecoveryHPDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ushort userGuid, int value );
		public delegate bool AcquireExpNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int exp );
		/// <summary>
		/// Booster codes come as a List of int that may be empty.
		/// </summary>
		public delegate bool MiniShopBuyAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<int> applyBoosterCode );
		public delegate bool ItemEnchantRatioChangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte enchantRatio );
		public delegate bool BoostUseAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Character.CBoostInfo boostInfo );
		/// <summary>
		/// BoostUseAck delivers one CBoostInfo and this call a CChunkBoostInfo, while
		/// BoostSlotCountNotify sends only a byte count (0–255).
		/// </summary>
		public delegate bool BoostSlotInfoNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Character.CChunkBoostInfo boostInfo );
		public delegate bool BoostSlotCountNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte slotCount );
		public delegate bool InventorySlotBuyAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , byte tab, byte slotCount );
		/// <summary>
		/// Fourteen arguments follow the context. avatar, hairShape, hairColor and faceShape are
		/// four consecutive ints, so a handler that mixes them up still compiles, and targetLevel
		/// is a byte limited to 0–255.
		/// </summary>
		public delegate bool FriendUserSearchInfoAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string targetName, bool connected, byte targetJob, byte targetLevel, Zenvavan.Common.Item.CChunkItem itemInfo, Zenvavan.Common.Character.CFinalStat finalStat, int avatar, int hairShape, int hairColor, int faceShape, Nettention.Proud.NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode );
		public delegate bool FriendAddReqDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Friend.CFRIEND senderInfo );
		/// <summary>
		/// Carries the same CFRIEND type as FriendAddReq, plus a bool decide placed first.
		/// </summary>
		public delegate bool FriendAddAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool decide, Zenvavan.Common.Friend.CFRIEND senderInfo );
		public delegate bool FriendInfoUpdateNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Friend.CFRIEND userInfo );
		public delegate bool FriendDelAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string delName );
		public delegate bool InAppPurchaseAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long buySeq, int shopIndex );
		/// <summary>
		/// Both purchase calls key on a long buySeq. InAppPurchaseAck pairs it with a shop index,
		/// and this call pairs it with a diamond int.
		/// </summary>
		public delegate bool InAppPurchaseResultAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long buySeq, int diamond );
		public delegate bool InAppInfoNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Shop.CInAppPurchaseBonus info );
		/// <summary>
		/// Returns a NamedAddrPort for the lobby and a byte channel, the same address type
		/// FriendUserSearchInfoAck uses.
		/// </summary>
		public delegate bool ReturnToLobbyServerAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Nettention.Proud.NamedAddrPort lobbyServerAddr, byte recommandChannel );
		public delegate bool PartyUpdateNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Zenvavan.Common.Party.CPartyMember member );
		public delegate bool PartyDelNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string target );
		/// <summary>
		/// PartyDelNotify and PartyLeaderChangeNotify identify members by string name, unlike
		/// PartyUpdateNotify, which carries a CPartyMember object.
		/// </summary>
		public delegate bool PartyLeaderChangeNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string target );
		/// <summary>
		/// Carries only a float HP ratio, with no member name or GUID.
		/// </summary>
		public delegate bool PartyMemberStateUpdateNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , float fHPRatio );
		/// <summary>
		/// Neither PartyDestroyNotify nor PartyLeaveAck has any payload.
		/// </summary>
		public delegate bool PartyDestroyNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool PartyLeaveAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  );
		public delegate bool PvpTicketNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int curTicket, int remainTime );
		public delegate bool ErrorNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int errorCode );
		public delegate bool ServerTimeSyncNotifyDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long tServerTime );
		#endregion

	}
}
