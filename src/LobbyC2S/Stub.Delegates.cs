/*
 * Declares the handler signatures for the remote calls this ProudNet stub accepts, one delegate
 * type per call. Every signature starts with the sender's HostID and the RmiContext the message
 * arrived with, then that call's own arguments, and returns bool. The stub reports the message IDs
 * it covers through GetRmiIDList, which reads the shared Common.RmiIDList rather than building its
 * own. Because the class is partial, the delegate-typed members and dispatch code that use these
 * types can live in other parts of Stub. Changing a parameter's type or order here changes the
 * contract that every handler assigned for that call must match.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace LobbyC2S
{
	internal partial class Stub : RmiStub
	{
		/// <summary>
		/// Returns the shared Common.RmiIDList array itself on each read, with no copy. Any change
		/// a caller makes to an element is seen by every later reader. Adding a delegate here does
		/// not by itself add an entry to that list.
		/// </summary>
		public override RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }

		/// <summary>
		/// Mount and unmount take only an int code, so a handler pair for these two calls can share
		/// one method body.
		/// </summary>
		public delegate bool AvatarMountReqDelegate(HostID remote, RmiContext rmiContext, int code);
		public delegate bool AvatarUnmountReqDelegate(HostID remote, RmiContext rmiContext, int code);
		/// <summary>
		/// Calls with no arguments beyond sender and context, such as this one, carry everything
		/// the handler needs in the sender's HostID.
		/// </summary>
		public delegate bool BoostSlotBuyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool CPIGiftReqDelegate(HostID remote, RmiContext rmiContext, string requestString);
		public delegate bool ChangeJobReqDelegate(HostID remote, RmiContext rmiContext, byte type);
		/// <summary>
		/// Action change and move take the same four values in different orders. Here the action id
		/// comes first and the server time last; CharacterMoveReq puts position first. A handler
		/// written for one cannot be assigned to the other without reordering its parameters.
		/// </summary>
		public delegate bool CharacterActionChangeReqDelegate(HostID remote, RmiContext rmiContext, int iActionID, UnityEngine.Vector3 vCurPos, float fCurDir, long tServerTime);
		public delegate bool CharacterMoveReqDelegate(HostID remote, RmiContext rmiContext, UnityEngine.Vector3 vCurPos, float fCurDir, int iActionID, long tServerTime);
		/// <summary>
		/// The charge calls for coin, dia, gold, potion and stamina all take a single int
		/// shopIndex. Each is still its own delegate type, so handlers are bound per call.
		/// </summary>
		public delegate bool ChargeCoinReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargeDiaReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargeGoldReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		/// <summary>
		/// The repurchase variant adds a Guid securityKey next to shopIndex.
		/// ShopBuyItemRepurchaseReq and ShopBuyPremiumRepurchaseReq follow the same two-argument
		/// pattern.
		/// </summary>
		public delegate bool ChargePotionRepurchaseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex, Guid securityKey);
		public delegate bool ChargePotionReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ChargeStaminaReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		/// <summary>
		/// The chat message arrives as one Chatting object rather than as separate fields.
		/// </summary>
		public delegate bool ChatDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Chat.Chatting message);
		/// <summary>
		/// The alive and pause sync calls each carry one value: a long server time, or a bool pause
		/// flag.
		/// </summary>
		public delegate bool ClientAliveSyncDelegate(HostID remote, RmiContext rmiContext, long tServerTime);
		public delegate bool ClientPauseSyncDelegate(HostID remote, RmiContext rmiContext, bool bPause);
		public delegate bool CreatePvPReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool CreateStageReqDelegate(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex);
		/// <summary>
		/// Item calls address inventory by a byte tab and a byte slot, so each index is limited to
		/// 0 through 255. Decomposition adds a byte type ahead of the pair.
		/// </summary>
		public delegate bool DecompositionReqDelegate(HostID remote, RmiContext rmiContext, byte type, byte tab, byte slot);
		public delegate bool DeleteGemReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool DiamondNotifyReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Friend add acknowledgement decides with a bool. The party and PvP invite decisions at
		/// PartyInviteDecideReq and PvpMatchInviteDecideReq use a byte decide instead, which can
		/// carry more than two outcomes.
		/// </summary>
		public delegate bool FriendAddAckDelegate(HostID remote, RmiContext rmiContext, string targetName, bool decide);
		public delegate bool FriendAddReqDelegate(HostID remote, RmiContext rmiContext, string targetName);
		public delegate bool FriendDelReqDelegate(HostID remote, RmiContext rmiContext, string targetName);
		public delegate bool FriendRecommendCountReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool FriendUserSearchInfoReqDelegate(HostID remote, RmiContext rmiContext, string targetName);
		public delegate bool GameMoneyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool InAppPurchaseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		/// <summary>
		/// Carries a long buySeq, an int result code, and three strings: order id, purchase data
		/// and signiture. The parameter name is spelled exactly as shown, so handlers matching by
		/// name must use that spelling.
		/// </summary>
		public delegate bool InAppPurchaseResultReqDelegate(HostID remote, RmiContext rmiContext, long buySeq, int resultCD, string orderId, string purchaseData, string signiture);
		public delegate bool InventorySlotBuyReqDelegate(HostID remote, RmiContext rmiContext, byte tab);
		public delegate bool ItemEnchantCompleteReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemEnchantCostReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		/// <summary>
		/// Besides the tab and slot pair, enchant passes two ints, insurance and probability,
		/// chosen by the caller.
		/// </summary>
		public delegate bool ItemEnchantReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot, int insurance, int probability);
		public delegate bool ItemEnchantRestoreCostReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemEnchantRestoreReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// A move names a source tab and slot pair and a destination tab and slot pair, in that
		/// order, all as bytes.
		/// </summary>
		public delegate bool ItemMoveReqDelegate(HostID remote, RmiContext rmiContext, byte srcTab, byte srcSlot, byte desTab, byte desSlot);
		/// <summary>
		/// Level-up and rare production pass items as CTabSlot values instead of raw byte pairs.
		/// Rare production takes exactly two source items.
		/// </summary>
		public delegate bool ItemProductLevelUpReqDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CTabSlot levelUpItem);
		public delegate bool ItemProductionReqDelegate(HostID remote, RmiContext rmiContext, int recipeCode);
		public delegate bool ItemRepairCostReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemRepairReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ItemSellReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool ItemSortReqDelegate(HostID remote, RmiContext rmiContext, byte tab);
		public delegate bool ItemUseReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool LobbyListReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool LobbyMigrationReqDelegate(HostID remote, RmiContext rmiContext, string lobbyName);
		public delegate bool MailDelAllReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Mail calls identify a message by Guid uuid. MailDetachItemReq adds a second Guid for the
		/// attachment itself.
		/// </summary>
		public delegate bool MailDelReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		public delegate bool MailDetachItemReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid, Guid attachUUID);
		public delegate bool MailDetachMoneyReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		public delegate bool MailDetachReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		public delegate bool MailOpenReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool MailReadReqDelegate(HostID remote, RmiContext rmiContext, Guid uuid);
		/// <summary>
		/// A send carries recipient, title and content strings, an int money amount, and a list of
		/// CTabSlot items. The list may hold any number of entries, including none.
		/// </summary>
		public delegate bool MailSendReqDelegate(HostID remote, RmiContext rmiContext, string recver, string title, string content, int attachMoney, List<Zenvavan.Common.Item.CTabSlot> attachItems);
		public delegate bool MakeSocketReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool MarketReviewRewardReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool NoticeReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyAutoMatchAvailableStageReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Create party and quick join in auto-match both take a portal index and a stage index,
		/// the same pair CreateStageReq and PartyStartPopupReq use. Joining a specific party takes
		/// its Guid instead.
		/// </summary>
		public delegate bool PartyAutoMatchCreatePartyReqDelegate(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex);
		public delegate bool PartyAutoMatchJoinPartyReqDelegate(HostID remote, RmiContext rmiContext, Guid kPartyGuid);
		public delegate bool PartyAutoMatchLeavePartyReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyAutoMatchPartyListBroadcastRegistReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyAutoMatchPartyListBroadcastUnregistReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyAutoMatchPartyListReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyAutoMatchQuickJoinReqDelegate(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex);
		/// <summary>
		/// The start-stage acknowledgement answers with a bool accept flag. The matching request,
		/// on the next line, has no arguments.
		/// </summary>
		public delegate bool PartyAutoMatchStartStageAckDelegate(HostID remote, RmiContext rmiContext, bool bAcceptStart);
		public delegate bool PartyAutoMatchStartStageReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyInviteDecideReqDelegate(HostID remote, RmiContext rmiContext, string target, byte decide);
		public delegate bool PartyInviteReqDelegate(HostID remote, RmiContext rmiContext, string target);
		public delegate bool PartyLeaveReqDelegate(HostID remote, RmiContext rmiContext, string target);
		public delegate bool PartyStartAcceptReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PartyStartPopupReqDelegate(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex);
		public delegate bool PortalInfoReqDelegate(HostID remote, RmiContext rmiContext, int iPortalIndex);
		public delegate bool PremiumDaliyItemCountReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool PremiumDaliyItemRecvReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool ProductionImmediatelyInfoReqDelegate(HostID remote, RmiContext rmiContext, byte slot);
		public delegate bool ProductionImmediatelyReqDelegate(HostID remote, RmiContext rmiContext, byte slot);
		/// <summary>
		/// Carries a mac address string, a float price and a currency string.
		/// </summary>
		public delegate bool PurchaseLogReqDelegate(HostID remote, RmiContext rmiContext, string macAddress, float productPrice, string currency);
		public delegate bool PvpMatchInviteDecideReqDelegate(HostID remote, RmiContext rmiContext, string target, byte decide);
		public delegate bool PvpMatchInviteReqDelegate(HostID remote, RmiContext rmiContext, string target);
		public delegate bool PvpRankingInfoDetailReqDelegate(HostID remote, RmiContext rmiContext, Guid guid);
		/// <summary>
		/// Ranking info is requested by two byte selectors plus an int start number and an int
		/// count, so a caller pages through results by advancing startNo.
		/// </summary>
		public delegate bool PvpRankingInfoReqDelegate(HostID remote, RmiContext rmiContext, byte type, byte listType, int startNo, int count);
		public delegate bool PvpRankingMyInfoReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool QuestAcceptReqDelegate(HostID remote, RmiContext rmiContext, int questID);
		/// <summary>
		/// Completion passes the quest id and an int selectPos alongside it; accept and give-up
		/// pass only the quest id.
		/// </summary>
		public delegate bool QuestCompleteReqDelegate(HostID remote, RmiContext rmiContext, int questID, int selectPos);
		public delegate bool QuestGiveUpReqDelegate(HostID remote, RmiContext rmiContext, int questID);
		/// <summary>
		/// Random chest open, extract and close each take only a shopIndex.
		/// </summary>
		public delegate bool RandomChestCloseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool RandomChestExtractReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool RandomChestOpenReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool RareItemProductionReqDelegate(HostID remote, RmiContext rmiContext, Zenvavan.Common.Item.CTabSlot srcItem1, Zenvavan.Common.Item.CTabSlot srcItem2);
		public delegate bool RequestAliveDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Next logon carries a Guid credential together with a town index and a byte channel.
		/// TownMigrationReq pairs an int town index with a byte channel the same way.
		/// </summary>
		public delegate bool RequestNextLogonDelegate(HostID remote, RmiContext rmiContext, Guid credential, int townIndex, byte channel);
		public delegate bool ShopBuyAvatarReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ShopBuyItemRepurchaseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex, Guid securityKey);
		public delegate bool ShopBuyItemReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ShopBuyPremiumRepurchaseReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex, Guid securityKey);
		public delegate bool ShopBuyPremiumReqDelegate(HostID remote, RmiContext rmiContext, int shopIndex);
		public delegate bool ShopGoodsListReqDelegate(HostID remote, RmiContext rmiContext, byte category);
		/// <summary>
		/// The NPC goods list is the general goods list request plus an npcIndex ahead of the byte
		/// category.
		/// </summary>
		public delegate bool ShopNpcGoodsListReqDelegate(HostID remote, RmiContext rmiContext, int npcIndex, byte category);
		public delegate bool SkillAcquireReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex);
		/// <summary>
		/// Equip and unequip take both the skill index and a byte slot. Acquire and level-up take
		/// only the skill index.
		/// </summary>
		public delegate bool SkillEquipReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex, byte slot);
		public delegate bool SkillInitializeDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool SkillLevelUpReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex);
		public delegate bool SkillUnEquipReqDelegate(HostID remote, RmiContext rmiContext, int skillIndex, byte slot);
		public delegate bool StartGameReqDelegate(HostID remote, RmiContext rmiContext);
		/// <summary>
		/// Inserting a gem names the gem's slot first and then the target item's tab and slot.
		/// Removing a gem needs only the target's tab and slot.
		/// </summary>
		public delegate bool TakeInGemReqDelegate(HostID remote, RmiContext rmiContext, byte gemSlot, byte tab, byte slot);
		public delegate bool TakeOutGemReqDelegate(HostID remote, RmiContext rmiContext, byte tab, byte slot);
		public delegate bool TownInfoReqDelegate(HostID remote, RmiContext rmiContext);
		public delegate bool TownMigrationReqDelegate(HostID remote, RmiContext rmiContext, int iTownIndex, byte channel);
		/// <summary>
		/// Tutorial data arrives as a raw ByteArray, so its layout is decided entirely by the
		/// handler. The reward request passes only a tutorial index.
		/// </summary>
		public delegate bool TutorialDelegate(HostID remote, RmiContext rmiContext, ByteArray data);
		public delegate bool TutorialRewardReqDelegate(HostID remote, RmiContext rmiContext, int tutorialIndex);
		/// <summary>
		/// The coupon is passed as a string, so it may hold letters as well as digits.
		/// </summary>
		public delegate bool UseCouponReqDelegate(HostID remote, RmiContext rmiContext, string couponNumber);
		public delegate bool UseLanguageReqDelegate(HostID remote, RmiContext rmiContext, byte language);
	} // Stub
} // LobbyC2S
