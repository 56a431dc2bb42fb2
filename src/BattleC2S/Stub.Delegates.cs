/*
 * Declares, inside the BattleC2S stub class, one delegate type per client-to-server remote method,
 * each returning bool. Every delegate takes the sending HostID and its RmiContext first, then that
 * message's own arguments. The GetRmiIDList override gives the RmiStub base the ID list held in
 * Common, which ties this stub to that shared table of message IDs. The delegate signatures are
 * the contract any handler must match, so argument order and types here must agree with how each
 * message is encoded on the sending side.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Nettention.Proud;

namespace BattleC2S
{
	internal partial class Stub : RmiStub
	{
		/// <summary>
		/// Returns the array held by Common rather than building a new one, so every read yields
		/// that same shared list to the RmiStub base.
		/// </summary>
		public override RmiID[] GetRmiIDList	{get { return Common.RmiIDList;}}
		/// <summary>
		/// The first two parameters are fixed for every delegate below: remote names the peer that
		/// sent the call and rmiContext carries that call's delivery context. Only the parameters
		/// after them vary per message.
		/// </summary>
		public delegate bool ActivateMonsterSpawnerDelegate(HostID remote, RmiContext rmiContext, int iSpawnerID);
		public delegate bool BattleCreateStageReqDelegate(HostID remote, RmiContext rmiContext, int stageIndex);
		public delegate bool BoostSlotBuyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ChangeJobReqDelegate(HostID remote, RmiContext rmiContext, byte type);
		/// <summary>
		/// Position, facing and time stamp travel together with the action. fCurDir is a single
		/// float, so facing arrives as one value rather than a full rotation.
		/// </summary>
		public delegate bool CharacterActionChangeReqDelegate(HostID remote, RmiContext rmiContext, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime);
		/// <summary>
		/// The target is addressed by a 16-bit kTargetGuid, so only 65536 distinct values exist,
		/// unlike the 128-bit Guid used for stages and mail. btAdditionalDamage is a byte, which
		/// limits it to 0 through 255.
		/// </summary>
		public delegate bool CharacterAttackReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kTargetGuid, int iSkillID, int iActionID, int iHitID, byte btAdditionalDamage, Vector3 vPos, long tServerTime);
		/// <summary>
		/// This carries the same kinds of values as CharacterActionChangeReqDelegate, but iActionID
		/// comes after fCurDir instead of first. Because the orders differ, a method written for
		/// one delegate cannot be assigned to the other.
		/// </summary>
		public delegate bool CharacterMoveReqDelegate(HostID remote, RmiContext rmiContext, Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime);
		public delegate bool ChargeCoinReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargeGoldReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargePotionReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargeStaminaReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChatDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Chat.Chatting message);
		public delegate bool ClientAliveSyncDelegate(HostID remote, RmiContext rmiContext, long tServerTime);
		public delegate bool ClientPauseSyncDelegate(HostID remote, RmiContext rmiContext, bool bPause);
		public delegate bool DecompositionReqDelegate(HostID remote, RmiContext rmiContext, byte type, byte tab, byte slot);
		public delegate bool DeleteGemReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool DiamondNotifyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool DropItemInfoReqDelegate(HostID remote, RmiContext rmiContext, long serial);
		public delegate bool DropItemPickUpReqDelegate(HostID remote, RmiContext rmiContext, long serial);
		public delegate bool FriendAddAckDelegate(HostID remote, RmiContext rmiContext, String targetName, bool decide);
		public delegate bool FriendAddReqDelegate(HostID remote, RmiContext rmiContext, String targetName);
		public delegate bool FriendDelReqDelegate(HostID remote, RmiContext rmiContext, String targetName);
		public delegate bool FriendUserSearchInfoReqDelegate(HostID remote, RmiContext rmiContext, String targetName);
		public delegate bool GameMoneyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool GoldenChestExtractOneMoreReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool GoldenChestExtractReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool InAppPurchaseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		/// <summary>
		/// The purchase result carries buySeq as a 64-bit number, an int result code and three
		/// strings. The strings are orderId, purchaseData and signiture, and a handler must accept
		/// them in exactly that order. Because all three are strings, swapping two of them still
		/// compiles, so call sites must keep the order themselves.
		/// </summary>
		public delegate bool InAppPurchaseResultReqDelegate(HostID remote, RmiContext rmiContext, Int64 buySeq, int resultCD, String orderId, String purchaseData, String signiture);
		public delegate bool InventorySlotBuyReqDelegate(HostID remote, RmiContext rmiContext, byte tab);
		public delegate bool ItemEnchantCompleteReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemEnchantCostReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		/// <summary>
		/// insurance and probability are plain ints sent by the client alongside the tab and slot
		/// byte pair that picks the item.
		/// </summary>
		public delegate bool ItemEnchantReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot, int insurance, int probability);
		public delegate bool ItemEnchantRestoreCostReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemEnchantRestoreReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Source and destination are each a tab and slot pair of bytes, so every coordinate ranges
		/// from 0 through 255.
		/// </summary>
		public delegate bool ItemMoveReqDelegate(HostID remote, RmiContext rmiContext, byte srcTab, byte srcSlot, byte desTab, byte desSlot);
		public delegate bool ItemRepairCostReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemRepairReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemSellReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool ItemSortReqDelegate(HostID remote, RmiContext rmiContext, byte tab);
		public delegate bool ItemUseReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool MailDelAllReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool MailDelReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		/// <summary>
		/// Mail is addressed by Guid. Detaching a single attachment needs both the mail's uuid and
		/// the attachment's attachUUID, while the money and whole-mail variants take only the
		/// mail's uuid.
		/// </summary>
		public delegate bool MailDetachItemReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid, Guid attachUUID);
		public delegate bool MailDetachMoneyReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		public delegate bool MailDetachReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		public delegate bool MailOpenReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool MailReadReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		/// <summary>
		/// attachItems is a List of tab and slot pairs, so one call can name several inventory
		/// items, or none with an empty list, alongside an int amount of attachMoney.
		/// </summary>
		public delegate bool MailSendReqDelegate(HostID remote, RmiContext rmiContext, String recver, String title, String content, int attachMoney, List<Zenvavan.Common.Item.CTabSlot> attachItems);
		public delegate bool MakeSocketReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		/// <summary>
		/// code is a List of ints, so a single request can name several entries at once.
		/// </summary>
		public delegate bool MiniShopBuyReqDelegate(HostID remote, RmiContext rmiContext, List<int> code);
		public delegate bool MonsterAttackReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, int iSkillID, int iActionID, int iHitID, long tServerTime);
		/// <summary>
		/// Movement arrives as one CMonsterInfoChunk value with a single tServerTime. By contrast,
		/// MonsterMoveNotifyDelegate below passes one kMonsterGuid with a destination and a
		/// direction vector.
		/// </summary>
		public delegate bool MonsterChunkMoveNotifyDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Monster.CMonsterInfoChunk kMoveInfo, long tServerTime);
		public delegate bool MonsterMoveNotifyDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, Vector3 vDestPos, Vector3 vDir, long tServerTime);
		/// <summary>
		/// Only the monster's 16-bit guid is passed; no position travels with this message.
		/// </summary>
		public delegate bool MonsterRetornToPosReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid);
		public delegate bool MonsterTargetSelectReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, int iAggroType);
		public delegate bool NoticeReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool OpenGateReqDelegate(HostID remote, RmiContext rmiContext, int iEventID);
		public delegate bool OtherMonsterActionChangeReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, int iActionID, Vector3 vCurPos, float fCurDir, long tServerTime);
		public delegate bool OtherMonsterMoveReqDelegate(HostID remote, RmiContext rmiContext, UInt16 kMonsterGuid, Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime);
		public delegate bool PartyLeaveReqDelegate(HostID remote, RmiContext rmiContext, String target);
		/// <summary>
		/// btReason is a byte, so the reason code is limited to 0 through 255. The projectile is
		/// named by an int iProjectileID, not by the 16-bit guids used for characters and monsters.
		/// </summary>
		public delegate bool ProjectileExtictReqDelegate(HostID remote, RmiContext rmiContext, int iProjectileID, byte btReason, long tServerTime);
		public delegate bool ProjectileFireReqDelegate(HostID remote, RmiContext rmiContext, int iProjectileID, Vector3 vPos, float fAngle, int iHitID, long tServerTime);
		public delegate bool PurchaseLogReqDelegate(HostID remote, RmiContext rmiContext, String macAddress, float productPrice, String currency);
		public delegate bool QuestCompleteReqDelegate(HostID remote, RmiContext rmiContext, int questID, int selectPos);
		public delegate bool QuestGiveUpReqDelegate(HostID remote, RmiContext rmiContext, int questID);
		public delegate bool RequestAliveDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Takes two 128-bit Guids, kStageGuid then credential. Since both share a type, swapping
		/// them still compiles, so callers must keep this order.
		/// </summary>
		public delegate bool RequestNextLogonDelegate(HostID remote, RmiContext rmiContext, Guid kStageGuid, Guid credential);
		public delegate bool ReturnToLobbyServerReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool RevivalReqDelegate(HostID remote, RmiContext rmiContext, byte type);
		public delegate bool ShopGoodsListReqDelegate(HostID remote, RmiContext rmiContext, byte category);
		public delegate bool SkillAcquireReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex);
		public delegate bool SkillEquipReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex, byte slot);
		public delegate bool SkillInitializeDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool SkillLevelUpReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex);
		public delegate bool SkillUnEquipReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex, byte slot);
		/// <summary>
		/// Unlike the acquire, equip and level-up delegates, this one also names a user by a 16-bit
		/// userGuid. Its skill parameter is spelled skillindex.
		/// </summary>
		public delegate bool SkillUseReqDelegate(HostID remote, RmiContext rmiContext, UInt16 userGuid, int skillindex);
		public delegate bool SpecialSkillCastReqDelegate(HostID remote, RmiContext rmiContext, int iSkillIndex);
		public delegate bool StartGameReqDelegate(HostID remote, RmiContext rmiContext, Guid kStageGuid);
		public delegate bool TakeInGemReqDelegate(HostID remote, RmiContext rmiContext, byte gemSlot, byte tab, byte slot);
		public delegate bool TakeOutGemReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		/// <summary>
		/// Tutorial data arrives as a raw ByteArray, so the delegate fixes no structure for it; any
		/// decoding is left to the handler.
		/// </summary>
		public delegate bool TutorialDelegate(HostID remote, RmiContext rmiContext, ByteArray data);
		/// <summary>
		/// The language is a single byte, so at most 256 values can be sent.
		/// </summary>
		public delegate bool UseLanguageReqDelegate(HostID remote, RmiContext rmiContext, byte language);
	}
}
