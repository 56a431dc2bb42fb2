namespace LobbyS2C
{
	/// <summary>
	/// LobbyS2C stub, receiving side: handler delegate types, handler fields and dispatch for ids
	/// 4001 to 4162, generated from the LobbyS2C proxy.
	/// </summary>
	internal partial class Stub : Nettention.Proud.RmiStub
	{
		// Every handler returns bool; the default returns false, which the dispatch reports as not implemented.
		public delegate bool ErrorNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode);
		public delegate bool NotifyUnauthedAccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ShowErrorDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string errTxt);
		public delegate bool StartGameAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime);
		public delegate bool NotifyNextLogonFailedDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason);
		public delegate bool NotifyNextLogonSuccessDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid Gamerguid,Zenvavan.Common.Character.CHeroInfo charInfo,ushort kGuid);
		public delegate bool ChatDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message);
		public delegate bool ChatNoticeDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice message);
		public delegate bool PortalInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.PortalInfo kPortalInfo);
		public delegate bool TownInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.TownListInfo kInfo);
		public delegate bool TownMigrationAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iTownIndex,UnityEngine.Vector3 vStartPos);
		public delegate bool TownPortalInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.TownPortal kInfo);
		public delegate bool CreateStageAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.StageInfo kStageInfo);
		public delegate bool ClearStageListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Stage.CChunkClearStage clearStageList);
		public delegate bool QuestListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuest questList);
		public delegate bool QuestCompleteListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList);
		public delegate bool QuestAcceptAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CQuest questInfo);
		public delegate bool QuestGiveUpAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID);
		public delegate bool QuestProgressNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CQuest questInfo);
		public delegate bool QuestCompleteAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID);
		public delegate bool StatNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo statInfo);
		public delegate bool SkillInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill skillInfo);
		public delegate bool InventorySlotNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkInvenSlotCountInfo invenSlotInfo);
		public delegate bool InventoryItemInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem itemInfo);
		public delegate bool AcquireExpNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curExp);
		public delegate bool LevelUpNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curLevel,byte remainSP);
		public delegate bool SkillAcquireNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CSkill skillInfo,int iResultSP,Zenvavan.Common.Network.ReturnType eReturn);
		public delegate bool SkillEquipAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot,Zenvavan.Common.Network.ReturnType eReturn);
		public delegate bool SkillUnEquipAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot,Zenvavan.Common.Network.ReturnType eReturn);
		public delegate bool SkillLevelUpAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,int iResultSP,Zenvavan.Common.Network.ReturnType eReturn);
		public delegate bool ItemInsertNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem itemInfo);
		public delegate bool ItemUpdateNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem itemInfo);
		public delegate bool ItemRemoveNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot);
		public delegate bool ItemMoveAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem srcItem,Zenvavan.Common.Item.CItem desItem);
		public delegate bool GameMoneyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int money);
		public delegate bool DiamondNotifyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int diamond);
		public delegate bool ChangeJobAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int avatar,int weapon);
		public delegate bool ChangeAvatarNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int avatar);
		public delegate bool ChangeWeaponNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int weapon);
		public delegate bool SkillPointNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int remainSP);
		public delegate bool PartyAutoMatchAvailableStageAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.PartyStageList kStageList);
		public delegate bool PartyAutoMatchCreatePartyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid);
		public delegate bool PartyAutoMatchPartyListAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.AutoMatchRoomInfoList kRoomList);
		public delegate bool PartyAutoMatchJoinPartyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid);
		public delegate bool PartyAutoMatchMemberJoinNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strMemberName);
		public delegate bool PartyAutoMatchLeavePartyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyAutoMatchMemberLeaveNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strMemberName);
		public delegate bool PartyAutoMatchLeaderChangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strLeaderName);
		public delegate bool PartyAutoMatchStartStagePopUpNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyAutoMatchRoomFullNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyAutoMatchMemberUpdateNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.AutoMatchRoomInfo kRoomInfo);
		public delegate bool PartyAutoMatchDetroyPartyNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kGuid);
		public delegate bool OtherCharMoveNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid,UnityEngine.Vector3 vCurPos,float fCurDir,UnityEngine.Vector3 vPrePos,float fPreDir,int iActionID,long tServerTime);
		public delegate bool OtherCharActionChangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime);
		public delegate bool OtherCharEnterVisualRangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo kCharInfo,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID);
		public delegate bool OtherCharLeaveVisualRangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid);
		public delegate bool OtherCharVisualChangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort KCharGuid,byte job,int iAvatarID,int iWeaponID,int iLevel,int premiumCode);
		public delegate bool ServerTimeSyncNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime);
		public delegate bool ItemRepairCostAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int repairCost);
		public delegate bool ItemRepairAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo);
		public delegate bool FriendInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CChunkFriend friendList);
		public delegate bool FriendUserSearchInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName,bool connected,byte targetJob,byte targetLevel,Zenvavan.Common.Item.CChunkItem itemInfo,Zenvavan.Common.Character.CFinalStat finalStat,int avatar,int hairShape,int hairColor,int faceShape,Nettention.Proud.NamedAddrPort lobbyServerAddr,int townIndex,byte lobbyChannel,int premiumCode);
		public delegate bool FriendAddReqDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND senderInfo);
		public delegate bool FriendAddAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool decide,Zenvavan.Common.Friend.CFRIEND senderInfo);
		public delegate bool FriendDelAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string delName);
		public delegate bool FriendInfoUpdateNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND userInfo);
		public delegate bool NpcListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.NpcInfoChunk kNpcList);
		public delegate bool ItemEnchantCostAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int stoneType,int haveStoneCount,int needStoneCount,int insuranceCost,int normalProbablityCost,int highProbablityCost,int randomEnchantCost);
		public delegate bool ItemEnchantAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte result);
		public delegate bool ItemEnchantRestoreCostAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int restoreCost);
		public delegate bool ItemEnchantRestoreAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ItemEnchantCompleteAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool MailArriveNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender,System.Guid uuid);
		public delegate bool MailOpenAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader> mailHeaders);
		public delegate bool MailDetachAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail);
		public delegate bool MailDetachMoneyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail);
		public delegate bool MailDetachItemAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail);
		public delegate bool MailDelAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid);
		public delegate bool MailDelAllAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<System.Guid> uuid);
		public delegate bool MailSendAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool MailReadAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail);
		public delegate bool PopupMsgNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iMsg);
		public delegate bool PremiumNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int premium);
		public delegate bool AvatarListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> avatars);
		public delegate bool AvatarMountAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code);
		public delegate bool AvatarUnmountAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code);
		public delegate bool ShopGoodsListAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods);
		public delegate bool ShopNpcGoodsListAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods);
		public delegate bool ShopBuyItemAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType);
		public delegate bool ShopBuyAvatarAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code);
		public delegate bool ShopBuyPremiumAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code,Zenvavan.Common.Character.CHeroInfo charInfo);
		public delegate bool RandomChestOpenAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items);
		public delegate bool RandomChestExtractAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType,Zenvavan.Common.Item.CItem item);
		public delegate bool RandomChestCloseAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte isMember,Zenvavan.Common.Party.CPartyInfo party);
		public delegate bool PartyInviteAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyInviteNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender);
		public delegate bool PartyInviteDecideAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyAddNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember joiner);
		public delegate bool PartyLeaveAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyDelNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target);
		public delegate bool PartyLeaderChangeNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target);
		public delegate bool PartyDestroyNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyStartPopupAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyStartPopupNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte leader,Zenvavan.Common.Map.StageInfo kStageInfo);
		public delegate bool PartyStartAcceptAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ProductionImmediatelyInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int diamondCount);
		public delegate bool CompleteNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo info);
		public delegate bool StaminaNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curStamina,int remainTime);
		public delegate bool PremiumDaliyItemRecvAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ChargeDiaAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ChargeGoldAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ChargeStaminaAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ChargeCoinAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ChargePotionAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ExpireNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,int shopIndex,System.Guid securityKey);
		public delegate bool ItemProductionCompleteAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem item);
		public delegate bool ItemProductLevelUpAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem item);
		public delegate bool DecompositionAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo info);
		public delegate bool InAppPurchaseAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int shopIndex);
		public delegate bool InAppPurchaseResultAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int diamond);
		public delegate bool BoostSlotCountNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte slotCount);
		public delegate bool BoostSlotInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CChunkBoostInfo boostInfo);
		public delegate bool BoostUseAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CBoostInfo boostInfo);
		public delegate bool AttendanceContinueDayDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte continueDay);
		public delegate bool ItemProductionAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool RareItemProductionAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool NoticeAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNotice notice);
		public delegate bool NoticeShoutNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout noticeShout);
		public delegate bool LobbyList_BeginDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool LobbyList_AddDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string lobbyName,Nettention.Proud.NamedAddrPort serverAddr,int gamerCount);
		public delegate bool LobbyList_EndDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool LobbyMigrationAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iLobbySlot);
		public delegate bool NoticeShoutListNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList);
		public delegate bool PremiumDaliyItemCountAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int day);
		public delegate bool InAppInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Shop.CInAppPurchaseBonus info);
		public delegate bool InventorySlotBuyAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slotCount);
		public delegate bool MailGachaNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType,Zenvavan.Common.Item.CItem item);
		public delegate bool MarketReviewNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool GameEventStartNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo);
		public delegate bool GameEventEndNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> removeIndexList);
		public delegate bool FriendRecommendCountAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int recommendCount);
		public delegate bool UseCouponAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool DisableInputIOSDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool TutorialRewardAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool MailDetachNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode);
		public delegate bool PartyUpdateNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember member);
		public delegate bool PartyAutoMatchPartyListBroadcastRegistAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PartyAutoMatchPartyListBroadcastUnregistAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool ForceMoveLobbyServerDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.NamedAddrPort lobbyServer,int townIndex,byte channel);
		public delegate bool CPIGiftAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PvpRankingMyInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CMyRankInfo info);
		public delegate bool PvpRankingInfoNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,byte listType,System.Collections.Generic.List<Zenvavan.Common.Character.CRankerInfo> rankerInfos);
		public delegate bool PvpRankingInfoAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PvpRankingInfoDetailAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CRankerDetail rankerDetail);
		public delegate bool PvpMatchInviteAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PvpMatchInviteNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender,byte senderJob,byte senderLevel,Zenvavan.Common.Item.CChunkItem itemInfo,Zenvavan.Common.Character.CFinalStat finalStat,int avatar,int hairShape,int hairColor,int faceShape);
		public delegate bool PvpMatchInviteDecideAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext);
		public delegate bool PvpMatchInviteDecideNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target,byte decide);
		public delegate bool PvpTicketNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curTicket,int remainTime);
		public delegate bool CreatePvPAckDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.StageInfo kStageInfo);
		public delegate bool PartyStaminaLackNotifyDelegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<string> members);

		public ErrorNotifyDelegate ErrorNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode){ return false; };
		public NotifyUnauthedAccessDelegate NotifyUnauthedAccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ShowErrorDelegate ShowError = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string errTxt){ return false; };
		public StartGameAckDelegate StartGameAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime){ return false; };
		public NotifyNextLogonFailedDelegate NotifyNextLogonFailed = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType reason){ return false; };
		public NotifyNextLogonSuccessDelegate NotifyNextLogonSuccess = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid Gamerguid,Zenvavan.Common.Character.CHeroInfo charInfo,ushort kGuid){ return false; };
		public ChatDelegate Chat = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.Chatting message){ return false; };
		public ChatNoticeDelegate ChatNotice = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Chat.ChatNotice message){ return false; };
		public PortalInfoAckDelegate PortalInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.PortalInfo kPortalInfo){ return false; };
		public TownInfoAckDelegate TownInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.TownListInfo kInfo){ return false; };
		public TownMigrationAckDelegate TownMigrationAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iTownIndex,UnityEngine.Vector3 vStartPos){ return false; };
		public TownPortalInfoNotifyDelegate TownPortalInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.TownPortal kInfo){ return false; };
		public CreateStageAckDelegate CreateStageAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.StageInfo kStageInfo){ return false; };
		public ClearStageListNotifyDelegate ClearStageListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Stage.CChunkClearStage clearStageList){ return false; };
		public QuestListNotifyDelegate QuestListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuest questList){ return false; };
		public QuestCompleteListNotifyDelegate QuestCompleteListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList){ return false; };
		public QuestAcceptAckDelegate QuestAcceptAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CQuest questInfo){ return false; };
		public QuestGiveUpAckDelegate QuestGiveUpAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID){ return false; };
		public QuestProgressNotifyDelegate QuestProgressNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Quest.CQuest questInfo){ return false; };
		public QuestCompleteAckDelegate QuestCompleteAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID){ return false; };
		public StatNotifyDelegate StatNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CStatInfo statInfo){ return false; };
		public SkillInfoNotifyDelegate SkillInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CChunkSkill skillInfo){ return false; };
		public InventorySlotNotifyDelegate InventorySlotNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkInvenSlotCountInfo invenSlotInfo){ return false; };
		public InventoryItemInfoNotifyDelegate InventoryItemInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkItem itemInfo){ return false; };
		public AcquireExpNotifyDelegate AcquireExpNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curExp){ return false; };
		public LevelUpNotifyDelegate LevelUpNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curLevel,byte remainSP){ return false; };
		public SkillAcquireNotifyDelegate SkillAcquireNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Skill.CSkill skillInfo,int iResultSP,Zenvavan.Common.Network.ReturnType eReturn){ return false; };
		public SkillEquipAckDelegate SkillEquipAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot,Zenvavan.Common.Network.ReturnType eReturn){ return false; };
		public SkillUnEquipAckDelegate SkillUnEquipAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot,Zenvavan.Common.Network.ReturnType eReturn){ return false; };
		public SkillLevelUpAckDelegate SkillLevelUpAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int skillIndex,int iResultSP,Zenvavan.Common.Network.ReturnType eReturn){ return false; };
		public ItemInsertNotifyDelegate ItemInsertNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem itemInfo){ return false; };
		public ItemUpdateNotifyDelegate ItemUpdateNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem itemInfo){ return false; };
		public ItemRemoveNotifyDelegate ItemRemoveNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slot){ return false; };
		public ItemMoveAckDelegate ItemMoveAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem srcItem,Zenvavan.Common.Item.CItem desItem){ return false; };
		public GameMoneyAckDelegate GameMoneyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int money){ return false; };
		public DiamondNotifyAckDelegate DiamondNotifyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int diamond){ return false; };
		public ChangeJobAckDelegate ChangeJobAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int avatar,int weapon){ return false; };
		public ChangeAvatarNotifyDelegate ChangeAvatarNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int avatar){ return false; };
		public ChangeWeaponNotifyDelegate ChangeWeaponNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int weapon){ return false; };
		public SkillPointNotifyDelegate SkillPointNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int remainSP){ return false; };
		public PartyAutoMatchAvailableStageAckDelegate PartyAutoMatchAvailableStageAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.PartyStageList kStageList){ return false; };
		public PartyAutoMatchCreatePartyAckDelegate PartyAutoMatchCreatePartyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid){ return false; };
		public PartyAutoMatchPartyListAckDelegate PartyAutoMatchPartyListAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.AutoMatchRoomInfoList kRoomList){ return false; };
		public PartyAutoMatchJoinPartyAckDelegate PartyAutoMatchJoinPartyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid){ return false; };
		public PartyAutoMatchMemberJoinNotifyDelegate PartyAutoMatchMemberJoinNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strMemberName){ return false; };
		public PartyAutoMatchLeavePartyAckDelegate PartyAutoMatchLeavePartyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchMemberLeaveNotifyDelegate PartyAutoMatchMemberLeaveNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strMemberName){ return false; };
		public PartyAutoMatchLeaderChangeNotifyDelegate PartyAutoMatchLeaderChangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strLeaderName){ return false; };
		public PartyAutoMatchStartStagePopUpNotifyDelegate PartyAutoMatchStartStagePopUpNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchRoomFullNotifyDelegate PartyAutoMatchRoomFullNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchMemberUpdateNotifyDelegate PartyAutoMatchMemberUpdateNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.AutoMatchRoomInfo kRoomInfo){ return false; };
		public PartyAutoMatchDetroyPartyNotifyDelegate PartyAutoMatchDetroyPartyNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid kGuid){ return false; };
		public OtherCharMoveNotifyDelegate OtherCharMoveNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid,UnityEngine.Vector3 vCurPos,float fCurDir,UnityEngine.Vector3 vPrePos,float fPreDir,int iActionID,long tServerTime){ return false; };
		public OtherCharActionChangeNotifyDelegate OtherCharActionChangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid,int iActionID,UnityEngine.Vector3 vCurPos,float fCurDir,long tServerTime){ return false; };
		public OtherCharEnterVisualRangeNotifyDelegate OtherCharEnterVisualRangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.COtherCharacterInfo kCharInfo,UnityEngine.Vector3 vCurPos,float fCurDir,int iActionID){ return false; };
		public OtherCharLeaveVisualRangeNotifyDelegate OtherCharLeaveVisualRangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort kCharGuid){ return false; };
		public OtherCharVisualChangeNotifyDelegate OtherCharVisualChangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,ushort KCharGuid,byte job,int iAvatarID,int iWeaponID,int iLevel,int premiumCode){ return false; };
		public ServerTimeSyncNotifyDelegate ServerTimeSyncNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long tServerTime){ return false; };
		public ItemRepairCostAckDelegate ItemRepairCostAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int repairCost){ return false; };
		public ItemRepairAckDelegate ItemRepairAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo){ return false; };
		public FriendInfoNotifyDelegate FriendInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CChunkFriend friendList){ return false; };
		public FriendUserSearchInfoAckDelegate FriendUserSearchInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetName,bool connected,byte targetJob,byte targetLevel,Zenvavan.Common.Item.CChunkItem itemInfo,Zenvavan.Common.Character.CFinalStat finalStat,int avatar,int hairShape,int hairColor,int faceShape,Nettention.Proud.NamedAddrPort lobbyServerAddr,int townIndex,byte lobbyChannel,int premiumCode){ return false; };
		public FriendAddReqDelegate FriendAddReq = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND senderInfo){ return false; };
		public FriendAddAckDelegate FriendAddAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool decide,Zenvavan.Common.Friend.CFRIEND senderInfo){ return false; };
		public FriendDelAckDelegate FriendDelAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string delName){ return false; };
		public FriendInfoUpdateNotifyDelegate FriendInfoUpdateNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Friend.CFRIEND userInfo){ return false; };
		public NpcListNotifyDelegate NpcListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Map.NpcInfoChunk kNpcList){ return false; };
		public ItemEnchantCostAckDelegate ItemEnchantCostAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int stoneType,int haveStoneCount,int needStoneCount,int insuranceCost,int normalProbablityCost,int highProbablityCost,int randomEnchantCost){ return false; };
		public ItemEnchantAckDelegate ItemEnchantAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte result){ return false; };
		public ItemEnchantRestoreCostAckDelegate ItemEnchantRestoreCostAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int restoreCost){ return false; };
		public ItemEnchantRestoreAckDelegate ItemEnchantRestoreAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ItemEnchantCompleteAckDelegate ItemEnchantCompleteAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public MailArriveNotifyDelegate MailArriveNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender,System.Guid uuid){ return false; };
		public MailOpenAckDelegate MailOpenAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader> mailHeaders){ return false; };
		public MailDetachAckDelegate MailDetachAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail){ return false; };
		public MailDetachMoneyAckDelegate MailDetachMoneyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail){ return false; };
		public MailDetachItemAckDelegate MailDetachItemAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail){ return false; };
		public MailDelAckDelegate MailDelAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Guid uuid){ return false; };
		public MailDelAllAckDelegate MailDelAllAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<System.Guid> uuid){ return false; };
		public MailSendAckDelegate MailSendAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public MailReadAckDelegate MailReadAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Mail.CMail mail){ return false; };
		public PopupMsgNotifyDelegate PopupMsgNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iMsg){ return false; };
		public PremiumNotifyDelegate PremiumNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int premium){ return false; };
		public AvatarListNotifyDelegate AvatarListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> avatars){ return false; };
		public AvatarMountAckDelegate AvatarMountAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code){ return false; };
		public AvatarUnmountAckDelegate AvatarUnmountAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code){ return false; };
		public ShopGoodsListAckDelegate ShopGoodsListAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods){ return false; };
		public ShopNpcGoodsListAckDelegate ShopNpcGoodsListAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods){ return false; };
		public ShopBuyItemAckDelegate ShopBuyItemAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType){ return false; };
		public ShopBuyAvatarAckDelegate ShopBuyAvatarAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code){ return false; };
		public ShopBuyPremiumAckDelegate ShopBuyPremiumAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int code,Zenvavan.Common.Character.CHeroInfo charInfo){ return false; };
		public RandomChestOpenAckDelegate RandomChestOpenAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items){ return false; };
		public RandomChestExtractAckDelegate RandomChestExtractAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType,Zenvavan.Common.Item.CItem item){ return false; };
		public RandomChestCloseAckDelegate RandomChestCloseAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyInfoNotifyDelegate PartyInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte isMember,Zenvavan.Common.Party.CPartyInfo party){ return false; };
		public PartyInviteAckDelegate PartyInviteAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyInviteNotifyDelegate PartyInviteNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender){ return false; };
		public PartyInviteDecideAckDelegate PartyInviteDecideAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAddNotifyDelegate PartyAddNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember joiner){ return false; };
		public PartyLeaveAckDelegate PartyLeaveAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyDelNotifyDelegate PartyDelNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target){ return false; };
		public PartyLeaderChangeNotifyDelegate PartyLeaderChangeNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target){ return false; };
		public PartyDestroyNotifyDelegate PartyDestroyNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyStartPopupAckDelegate PartyStartPopupAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyStartPopupNotifyDelegate PartyStartPopupNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte leader,Zenvavan.Common.Map.StageInfo kStageInfo){ return false; };
		public PartyStartAcceptAckDelegate PartyStartAcceptAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ProductionImmediatelyInfoAckDelegate ProductionImmediatelyInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int diamondCount){ return false; };
		public CompleteNotifyDelegate CompleteNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo info){ return false; };
		public StaminaNotifyDelegate StaminaNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curStamina,int remainTime){ return false; };
		public PremiumDaliyItemRecvAckDelegate PremiumDaliyItemRecvAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ChargeDiaAckDelegate ChargeDiaAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ChargeGoldAckDelegate ChargeGoldAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ChargeStaminaAckDelegate ChargeStaminaAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ChargeCoinAckDelegate ChargeCoinAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ChargePotionAckDelegate ChargePotionAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ExpireNotifyDelegate ExpireNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,int shopIndex,System.Guid securityKey){ return false; };
		public ItemProductionCompleteAckDelegate ItemProductionCompleteAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem item){ return false; };
		public ItemProductLevelUpAckDelegate ItemProductLevelUpAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CItem item){ return false; };
		public DecompositionAckDelegate DecompositionAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Item.CChunkCompleteInfo info){ return false; };
		public InAppPurchaseAckDelegate InAppPurchaseAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int shopIndex){ return false; };
		public InAppPurchaseResultAckDelegate InAppPurchaseResultAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long buySeq,int diamond){ return false; };
		public BoostSlotCountNotifyDelegate BoostSlotCountNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte slotCount){ return false; };
		public BoostSlotInfoNotifyDelegate BoostSlotInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CChunkBoostInfo boostInfo){ return false; };
		public BoostUseAckDelegate BoostUseAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CBoostInfo boostInfo){ return false; };
		public AttendanceContinueDayDelegate AttendanceContinueDay = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte continueDay){ return false; };
		public ItemProductionAckDelegate ItemProductionAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public RareItemProductionAckDelegate RareItemProductionAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public NoticeAckDelegate NoticeAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNotice notice){ return false; };
		public NoticeShoutNotifyDelegate NoticeShoutNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CNoticeShout noticeShout){ return false; };
		public LobbyList_BeginDelegate LobbyList_Begin = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public LobbyList_AddDelegate LobbyList_Add = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string lobbyName,Nettention.Proud.NamedAddrPort serverAddr,int gamerCount){ return false; };
		public LobbyList_EndDelegate LobbyList_End = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public LobbyMigrationAckDelegate LobbyMigrationAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int iLobbySlot){ return false; };
		public NoticeShoutListNotifyDelegate NoticeShoutListNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList){ return false; };
		public PremiumDaliyItemCountAckDelegate PremiumDaliyItemCountAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int day){ return false; };
		public InAppInfoNotifyDelegate InAppInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Shop.CInAppPurchaseBonus info){ return false; };
		public InventorySlotBuyAckDelegate InventorySlotBuyAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte tab,byte slotCount){ return false; };
		public MailGachaNotifyDelegate MailGachaNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte recvType,Zenvavan.Common.Item.CItem item){ return false; };
		public MarketReviewNotifyDelegate MarketReviewNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public GameEventStartNotifyDelegate GameEventStartNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo){ return false; };
		public GameEventEndNotifyDelegate GameEventEndNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<int> removeIndexList){ return false; };
		public FriendRecommendCountAckDelegate FriendRecommendCountAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int recommendCount){ return false; };
		public UseCouponAckDelegate UseCouponAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public DisableInputIOSDelegate DisableInputIOS = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public TutorialRewardAckDelegate TutorialRewardAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public MailDetachNotifyDelegate MailDetachNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int errorCode){ return false; };
		public PartyUpdateNotifyDelegate PartyUpdateNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Party.CPartyMember member){ return false; };
		public PartyAutoMatchPartyListBroadcastRegistAckDelegate PartyAutoMatchPartyListBroadcastRegistAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PartyAutoMatchPartyListBroadcastUnregistAckDelegate PartyAutoMatchPartyListBroadcastUnregistAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public ForceMoveLobbyServerDelegate ForceMoveLobbyServer = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.NamedAddrPort lobbyServer,int townIndex,byte channel){ return false; };
		public CPIGiftAckDelegate CPIGiftAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PvpRankingMyInfoAckDelegate PvpRankingMyInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CMyRankInfo info){ return false; };
		public PvpRankingInfoNotifyDelegate PvpRankingInfoNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,byte type,byte listType,System.Collections.Generic.List<Zenvavan.Common.Character.CRankerInfo> rankerInfos){ return false; };
		public PvpRankingInfoAckDelegate PvpRankingInfoAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PvpRankingInfoDetailAckDelegate PvpRankingInfoDetailAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Character.CRankerDetail rankerDetail){ return false; };
		public PvpMatchInviteAckDelegate PvpMatchInviteAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PvpMatchInviteNotifyDelegate PvpMatchInviteNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string sender,byte senderJob,byte senderLevel,Zenvavan.Common.Item.CChunkItem itemInfo,Zenvavan.Common.Character.CFinalStat finalStat,int avatar,int hairShape,int hairColor,int faceShape){ return false; };
		public PvpMatchInviteDecideAckDelegate PvpMatchInviteDecideAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext){ return false; };
		public PvpMatchInviteDecideNotifyDelegate PvpMatchInviteDecideNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string target,byte decide){ return false; };
		public PvpTicketNotifyDelegate PvpTicketNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int curTicket,int remainTime){ return false; };
		public CreatePvPAckDelegate CreatePvPAck = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Zenvavan.Common.Network.ReturnType eRet,Zenvavan.Common.Map.StageInfo kStageInfo){ return false; };
		public PartyStaminaLackNotifyDelegate PartyStaminaLackNotify = 
			delegate(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,System.Collections.Generic.List<string> members){ return false; };

		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			if(remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// The read position is saved so that a message this stub does not claim is left as it arrived.
			int __msgIndexBeforeReading = __msg.ReadOffset;
			Nettention.Proud.RmiID rmiID;
			if(!__msg.Read(out rmiID)) {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
			}
			// Each case reads the arguments in the order and with the marshaler the proxy writes them.
			switch(rmiID) {
			case Common.ErrorNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int errorCode;
				Nettention.Proud.Marshaler.Read(__msg,out errorCode);
				core.PostCheckReadMessage(__msg,RmiName_ErrorNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + errorCode.ToString() + ",";
					NotifyCallFromStub(Common.ErrorNotify, RmiName_ErrorNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ErrorNotify;
					__bs.rmiName = RmiName_ErrorNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ErrorNotify(remote,rmiContext, errorCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ErrorNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ErrorNotify;
					__as.rmiName = RmiName_ErrorNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NotifyUnauthedAccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_NotifyUnauthedAccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.NotifyUnauthedAccess, RmiName_NotifyUnauthedAccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyUnauthedAccess;
					__bs.rmiName = RmiName_NotifyUnauthedAccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyUnauthedAccess(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyUnauthedAccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyUnauthedAccess;
					__as.rmiName = RmiName_NotifyUnauthedAccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShowError: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string errTxt;
				Nettention.Proud.Marshaler.Read(__msg,out errTxt);
				core.PostCheckReadMessage(__msg,RmiName_ShowError);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + errTxt.ToString() + ",";
					NotifyCallFromStub(Common.ShowError, RmiName_ShowError, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShowError;
					__bs.rmiName = RmiName_ShowError;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShowError(remote,rmiContext, errTxt);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShowError);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShowError;
					__as.rmiName = RmiName_ShowError;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.StartGameAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_StartGameAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.StartGameAck, RmiName_StartGameAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StartGameAck;
					__bs.rmiName = RmiName_StartGameAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = StartGameAck(remote,rmiContext, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StartGameAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StartGameAck;
					__as.rmiName = RmiName_StartGameAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NotifyNextLogonFailed: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Nettention.Proud.ErrorType reason;
				Nettention.Proud.Marshaler.Read(__msg,out reason);
				core.PostCheckReadMessage(__msg,RmiName_NotifyNextLogonFailed);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + reason.ToString() + ",";
					NotifyCallFromStub(Common.NotifyNextLogonFailed, RmiName_NotifyNextLogonFailed, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyNextLogonFailed;
					__bs.rmiName = RmiName_NotifyNextLogonFailed;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyNextLogonFailed(remote,rmiContext, reason);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonFailed);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyNextLogonFailed;
					__as.rmiName = RmiName_NotifyNextLogonFailed;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NotifyNextLogonSuccess: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid Gamerguid;
				Nettention.Proud.Marshaler.Read(__msg,out Gamerguid);
				Zenvavan.Common.Character.CHeroInfo charInfo;
				Zenvavan.Marshaler.Read(__msg,out charInfo);
				ushort kGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kGuid);
				core.PostCheckReadMessage(__msg,RmiName_NotifyNextLogonSuccess);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + Gamerguid.ToString() + ",";
					__stubLogText = __stubLogText + charInfo.ToString() + ",";
					__stubLogText = __stubLogText + kGuid.ToString() + ",";
					NotifyCallFromStub(Common.NotifyNextLogonSuccess, RmiName_NotifyNextLogonSuccess, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NotifyNextLogonSuccess;
					__bs.rmiName = RmiName_NotifyNextLogonSuccess;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NotifyNextLogonSuccess(remote,rmiContext, Gamerguid, charInfo, kGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NotifyNextLogonSuccess);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NotifyNextLogonSuccess;
					__as.rmiName = RmiName_NotifyNextLogonSuccess;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.Chat: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Chat.Chatting message;
				Zenvavan.Marshaler.Read(__msg,out message);
				core.PostCheckReadMessage(__msg,RmiName_Chat);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + message.ToString() + ",";
					NotifyCallFromStub(Common.Chat, RmiName_Chat, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.Chat;
					__bs.rmiName = RmiName_Chat;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = Chat(remote,rmiContext, message);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Chat);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.Chat;
					__as.rmiName = RmiName_Chat;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChatNotice: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Chat.ChatNotice message;
				Zenvavan.Marshaler.Read(__msg,out message);
				core.PostCheckReadMessage(__msg,RmiName_ChatNotice);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + message.ToString() + ",";
					NotifyCallFromStub(Common.ChatNotice, RmiName_ChatNotice, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChatNotice;
					__bs.rmiName = RmiName_ChatNotice;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChatNotice(remote,rmiContext, message);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChatNotice);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChatNotice;
					__as.rmiName = RmiName_ChatNotice;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PortalInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Network.ReturnType eRet;
				Zenvavan.Marshaler.Read(__msg,out eRet);
				Zenvavan.Common.Map.PortalInfo kPortalInfo;
				Zenvavan.Marshaler.Read(__msg,out kPortalInfo);
				core.PostCheckReadMessage(__msg,RmiName_PortalInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eRet.ToString() + ",";
					__stubLogText = __stubLogText + kPortalInfo.ToString() + ",";
					NotifyCallFromStub(Common.PortalInfoAck, RmiName_PortalInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PortalInfoAck;
					__bs.rmiName = RmiName_PortalInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PortalInfoAck(remote,rmiContext, eRet, kPortalInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PortalInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PortalInfoAck;
					__as.rmiName = RmiName_PortalInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.TownInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Map.TownListInfo kInfo;
				Zenvavan.Marshaler.Read(__msg,out kInfo);
				core.PostCheckReadMessage(__msg,RmiName_TownInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kInfo.ToString() + ",";
					NotifyCallFromStub(Common.TownInfoAck, RmiName_TownInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.TownInfoAck;
					__bs.rmiName = RmiName_TownInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = TownInfoAck(remote,rmiContext, kInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TownInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.TownInfoAck;
					__as.rmiName = RmiName_TownInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.TownMigrationAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iTownIndex;
				Nettention.Proud.Marshaler.Read(__msg,out iTownIndex);
				UnityEngine.Vector3 vStartPos;
				Zenvavan.Marshaler.Read(__msg,out vStartPos);
				core.PostCheckReadMessage(__msg,RmiName_TownMigrationAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iTownIndex.ToString() + ",";
					__stubLogText = __stubLogText + vStartPos.ToString() + ",";
					NotifyCallFromStub(Common.TownMigrationAck, RmiName_TownMigrationAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.TownMigrationAck;
					__bs.rmiName = RmiName_TownMigrationAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = TownMigrationAck(remote,rmiContext, iTownIndex, vStartPos);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TownMigrationAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.TownMigrationAck;
					__as.rmiName = RmiName_TownMigrationAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.TownPortalInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Map.TownPortal kInfo;
				Zenvavan.Marshaler.Read(__msg,out kInfo);
				core.PostCheckReadMessage(__msg,RmiName_TownPortalInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kInfo.ToString() + ",";
					NotifyCallFromStub(Common.TownPortalInfoNotify, RmiName_TownPortalInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.TownPortalInfoNotify;
					__bs.rmiName = RmiName_TownPortalInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = TownPortalInfoNotify(remote,rmiContext, kInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TownPortalInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.TownPortalInfoNotify;
					__as.rmiName = RmiName_TownPortalInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CreateStageAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Network.ReturnType eRet;
				Zenvavan.Marshaler.Read(__msg,out eRet);
				Zenvavan.Common.Map.StageInfo kStageInfo;
				Zenvavan.Marshaler.Read(__msg,out kStageInfo);
				core.PostCheckReadMessage(__msg,RmiName_CreateStageAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eRet.ToString() + ",";
					__stubLogText = __stubLogText + kStageInfo.ToString() + ",";
					NotifyCallFromStub(Common.CreateStageAck, RmiName_CreateStageAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CreateStageAck;
					__bs.rmiName = RmiName_CreateStageAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CreateStageAck(remote,rmiContext, eRet, kStageInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CreateStageAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CreateStageAck;
					__as.rmiName = RmiName_CreateStageAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ClearStageListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Stage.CChunkClearStage clearStageList;
				Zenvavan.Marshaler.Read(__msg,out clearStageList);
				core.PostCheckReadMessage(__msg,RmiName_ClearStageListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + clearStageList.ToString() + ",";
					NotifyCallFromStub(Common.ClearStageListNotify, RmiName_ClearStageListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ClearStageListNotify;
					__bs.rmiName = RmiName_ClearStageListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ClearStageListNotify(remote,rmiContext, clearStageList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ClearStageListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ClearStageListNotify;
					__as.rmiName = RmiName_ClearStageListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CChunkQuest questList;
				Zenvavan.Marshaler.Read(__msg,out questList);
				core.PostCheckReadMessage(__msg,RmiName_QuestListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questList.ToString() + ",";
					NotifyCallFromStub(Common.QuestListNotify, RmiName_QuestListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestListNotify;
					__bs.rmiName = RmiName_QuestListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestListNotify(remote,rmiContext, questList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestListNotify;
					__as.rmiName = RmiName_QuestListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestCompleteListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CChunkQuestComplete questCompleteList;
				Zenvavan.Marshaler.Read(__msg,out questCompleteList);
				core.PostCheckReadMessage(__msg,RmiName_QuestCompleteListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questCompleteList.ToString() + ",";
					NotifyCallFromStub(Common.QuestCompleteListNotify, RmiName_QuestCompleteListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestCompleteListNotify;
					__bs.rmiName = RmiName_QuestCompleteListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestCompleteListNotify(remote,rmiContext, questCompleteList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestCompleteListNotify;
					__as.rmiName = RmiName_QuestCompleteListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestAcceptAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CQuest questInfo;
				Zenvavan.Marshaler.Read(__msg,out questInfo);
				core.PostCheckReadMessage(__msg,RmiName_QuestAcceptAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questInfo.ToString() + ",";
					NotifyCallFromStub(Common.QuestAcceptAck, RmiName_QuestAcceptAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestAcceptAck;
					__bs.rmiName = RmiName_QuestAcceptAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestAcceptAck(remote,rmiContext, questInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestAcceptAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestAcceptAck;
					__as.rmiName = RmiName_QuestAcceptAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestGiveUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int questID;
				Nettention.Proud.Marshaler.Read(__msg,out questID);
				core.PostCheckReadMessage(__msg,RmiName_QuestGiveUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questID.ToString() + ",";
					NotifyCallFromStub(Common.QuestGiveUpAck, RmiName_QuestGiveUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestGiveUpAck;
					__bs.rmiName = RmiName_QuestGiveUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestGiveUpAck(remote,rmiContext, questID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestGiveUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestGiveUpAck;
					__as.rmiName = RmiName_QuestGiveUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestProgressNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Quest.CQuest questInfo;
				Zenvavan.Marshaler.Read(__msg,out questInfo);
				core.PostCheckReadMessage(__msg,RmiName_QuestProgressNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questInfo.ToString() + ",";
					NotifyCallFromStub(Common.QuestProgressNotify, RmiName_QuestProgressNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestProgressNotify;
					__bs.rmiName = RmiName_QuestProgressNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestProgressNotify(remote,rmiContext, questInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestProgressNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestProgressNotify;
					__as.rmiName = RmiName_QuestProgressNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.QuestCompleteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int questID;
				Nettention.Proud.Marshaler.Read(__msg,out questID);
				core.PostCheckReadMessage(__msg,RmiName_QuestCompleteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + questID.ToString() + ",";
					NotifyCallFromStub(Common.QuestCompleteAck, RmiName_QuestCompleteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.QuestCompleteAck;
					__bs.rmiName = RmiName_QuestCompleteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = QuestCompleteAck(remote,rmiContext, questID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_QuestCompleteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.QuestCompleteAck;
					__as.rmiName = RmiName_QuestCompleteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.StatNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CStatInfo statInfo;
				Zenvavan.Marshaler.Read(__msg,out statInfo);
				core.PostCheckReadMessage(__msg,RmiName_StatNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + statInfo.ToString() + ",";
					NotifyCallFromStub(Common.StatNotify, RmiName_StatNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StatNotify;
					__bs.rmiName = RmiName_StatNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = StatNotify(remote,rmiContext, statInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StatNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StatNotify;
					__as.rmiName = RmiName_StatNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Skill.CChunkSkill skillInfo;
				Zenvavan.Marshaler.Read(__msg,out skillInfo);
				core.PostCheckReadMessage(__msg,RmiName_SkillInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillInfo.ToString() + ",";
					NotifyCallFromStub(Common.SkillInfoNotify, RmiName_SkillInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillInfoNotify;
					__bs.rmiName = RmiName_SkillInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillInfoNotify(remote,rmiContext, skillInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillInfoNotify;
					__as.rmiName = RmiName_SkillInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InventorySlotNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkInvenSlotCountInfo invenSlotInfo;
				Zenvavan.Marshaler.Read(__msg,out invenSlotInfo);
				core.PostCheckReadMessage(__msg,RmiName_InventorySlotNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + invenSlotInfo.ToString() + ",";
					NotifyCallFromStub(Common.InventorySlotNotify, RmiName_InventorySlotNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InventorySlotNotify;
					__bs.rmiName = RmiName_InventorySlotNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InventorySlotNotify(remote,rmiContext, invenSlotInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InventorySlotNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InventorySlotNotify;
					__as.rmiName = RmiName_InventorySlotNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InventoryItemInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_InventoryItemInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.InventoryItemInfoNotify, RmiName_InventoryItemInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InventoryItemInfoNotify;
					__bs.rmiName = RmiName_InventoryItemInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InventoryItemInfoNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InventoryItemInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InventoryItemInfoNotify;
					__as.rmiName = RmiName_InventoryItemInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.AcquireExpNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curExp;
				Nettention.Proud.Marshaler.Read(__msg,out curExp);
				core.PostCheckReadMessage(__msg,RmiName_AcquireExpNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curExp.ToString() + ",";
					NotifyCallFromStub(Common.AcquireExpNotify, RmiName_AcquireExpNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AcquireExpNotify;
					__bs.rmiName = RmiName_AcquireExpNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = AcquireExpNotify(remote,rmiContext, curExp);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AcquireExpNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AcquireExpNotify;
					__as.rmiName = RmiName_AcquireExpNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.LevelUpNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curLevel;
				Nettention.Proud.Marshaler.Read(__msg,out curLevel);
				byte remainSP;
				Nettention.Proud.Marshaler.Read(__msg,out remainSP);
				core.PostCheckReadMessage(__msg,RmiName_LevelUpNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curLevel.ToString() + ",";
					__stubLogText = __stubLogText + remainSP.ToString() + ",";
					NotifyCallFromStub(Common.LevelUpNotify, RmiName_LevelUpNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LevelUpNotify;
					__bs.rmiName = RmiName_LevelUpNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = LevelUpNotify(remote,rmiContext, curLevel, remainSP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LevelUpNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LevelUpNotify;
					__as.rmiName = RmiName_LevelUpNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillAcquireNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Skill.CSkill skillInfo;
				Zenvavan.Marshaler.Read(__msg,out skillInfo);
				int iResultSP;
				Nettention.Proud.Marshaler.Read(__msg,out iResultSP);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillAcquireNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillInfo.ToString() + ",";
					__stubLogText = __stubLogText + iResultSP.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillAcquireNotify, RmiName_SkillAcquireNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillAcquireNotify;
					__bs.rmiName = RmiName_SkillAcquireNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillAcquireNotify(remote,rmiContext, skillInfo, iResultSP, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillAcquireNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillAcquireNotify;
					__as.rmiName = RmiName_SkillAcquireNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillEquipAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillEquipAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillEquipAck, RmiName_SkillEquipAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillEquipAck;
					__bs.rmiName = RmiName_SkillEquipAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillEquipAck(remote,rmiContext, skillIndex, slot, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillEquipAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillEquipAck;
					__as.rmiName = RmiName_SkillEquipAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillUnEquipAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillUnEquipAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillUnEquipAck, RmiName_SkillUnEquipAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillUnEquipAck;
					__bs.rmiName = RmiName_SkillUnEquipAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillUnEquipAck(remote,rmiContext, skillIndex, slot, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillUnEquipAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillUnEquipAck;
					__as.rmiName = RmiName_SkillUnEquipAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillLevelUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int skillIndex;
				Nettention.Proud.Marshaler.Read(__msg,out skillIndex);
				int iResultSP;
				Nettention.Proud.Marshaler.Read(__msg,out iResultSP);
				Zenvavan.Common.Network.ReturnType eReturn;
				Zenvavan.Marshaler.Read(__msg,out eReturn);
				core.PostCheckReadMessage(__msg,RmiName_SkillLevelUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + skillIndex.ToString() + ",";
					__stubLogText = __stubLogText + iResultSP.ToString() + ",";
					__stubLogText = __stubLogText + eReturn.ToString() + ",";
					NotifyCallFromStub(Common.SkillLevelUpAck, RmiName_SkillLevelUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillLevelUpAck;
					__bs.rmiName = RmiName_SkillLevelUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillLevelUpAck(remote,rmiContext, skillIndex, iResultSP, eReturn);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillLevelUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillLevelUpAck;
					__as.rmiName = RmiName_SkillLevelUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemInsertNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemInsertNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemInsertNotify, RmiName_ItemInsertNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemInsertNotify;
					__bs.rmiName = RmiName_ItemInsertNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemInsertNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemInsertNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemInsertNotify;
					__as.rmiName = RmiName_ItemInsertNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemUpdateNotify, RmiName_ItemUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemUpdateNotify;
					__bs.rmiName = RmiName_ItemUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemUpdateNotify(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemUpdateNotify;
					__as.rmiName = RmiName_ItemUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemRemoveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte tab;
				Nettention.Proud.Marshaler.Read(__msg,out tab);
				byte slot;
				Nettention.Proud.Marshaler.Read(__msg,out slot);
				core.PostCheckReadMessage(__msg,RmiName_ItemRemoveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tab.ToString() + ",";
					__stubLogText = __stubLogText + slot.ToString() + ",";
					NotifyCallFromStub(Common.ItemRemoveNotify, RmiName_ItemRemoveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRemoveNotify;
					__bs.rmiName = RmiName_ItemRemoveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemRemoveNotify(remote,rmiContext, tab, slot);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRemoveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRemoveNotify;
					__as.rmiName = RmiName_ItemRemoveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemMoveAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem srcItem;
				Zenvavan.Marshaler.Read(__msg,out srcItem);
				Zenvavan.Common.Item.CItem desItem;
				Zenvavan.Marshaler.Read(__msg,out desItem);
				core.PostCheckReadMessage(__msg,RmiName_ItemMoveAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + srcItem.ToString() + ",";
					__stubLogText = __stubLogText + desItem.ToString() + ",";
					NotifyCallFromStub(Common.ItemMoveAck, RmiName_ItemMoveAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemMoveAck;
					__bs.rmiName = RmiName_ItemMoveAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemMoveAck(remote,rmiContext, srcItem, desItem);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemMoveAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemMoveAck;
					__as.rmiName = RmiName_ItemMoveAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.GameMoneyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int money;
				Nettention.Proud.Marshaler.Read(__msg,out money);
				core.PostCheckReadMessage(__msg,RmiName_GameMoneyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + money.ToString() + ",";
					NotifyCallFromStub(Common.GameMoneyAck, RmiName_GameMoneyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GameMoneyAck;
					__bs.rmiName = RmiName_GameMoneyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = GameMoneyAck(remote,rmiContext, money);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GameMoneyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GameMoneyAck;
					__as.rmiName = RmiName_GameMoneyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.DiamondNotifyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int diamond;
				Nettention.Proud.Marshaler.Read(__msg,out diamond);
				core.PostCheckReadMessage(__msg,RmiName_DiamondNotifyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + diamond.ToString() + ",";
					NotifyCallFromStub(Common.DiamondNotifyAck, RmiName_DiamondNotifyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DiamondNotifyAck;
					__bs.rmiName = RmiName_DiamondNotifyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = DiamondNotifyAck(remote,rmiContext, diamond);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DiamondNotifyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DiamondNotifyAck;
					__as.rmiName = RmiName_DiamondNotifyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChangeJobAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				int weapon;
				Nettention.Proud.Marshaler.Read(__msg,out weapon);
				core.PostCheckReadMessage(__msg,RmiName_ChangeJobAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					__stubLogText = __stubLogText + weapon.ToString() + ",";
					NotifyCallFromStub(Common.ChangeJobAck, RmiName_ChangeJobAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeJobAck;
					__bs.rmiName = RmiName_ChangeJobAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChangeJobAck(remote,rmiContext, avatar, weapon);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeJobAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeJobAck;
					__as.rmiName = RmiName_ChangeJobAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChangeAvatarNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				core.PostCheckReadMessage(__msg,RmiName_ChangeAvatarNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					NotifyCallFromStub(Common.ChangeAvatarNotify, RmiName_ChangeAvatarNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeAvatarNotify;
					__bs.rmiName = RmiName_ChangeAvatarNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChangeAvatarNotify(remote,rmiContext, avatar);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeAvatarNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeAvatarNotify;
					__as.rmiName = RmiName_ChangeAvatarNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChangeWeaponNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int weapon;
				Nettention.Proud.Marshaler.Read(__msg,out weapon);
				core.PostCheckReadMessage(__msg,RmiName_ChangeWeaponNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + weapon.ToString() + ",";
					NotifyCallFromStub(Common.ChangeWeaponNotify, RmiName_ChangeWeaponNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChangeWeaponNotify;
					__bs.rmiName = RmiName_ChangeWeaponNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChangeWeaponNotify(remote,rmiContext, weapon);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChangeWeaponNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChangeWeaponNotify;
					__as.rmiName = RmiName_ChangeWeaponNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.SkillPointNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int remainSP;
				Nettention.Proud.Marshaler.Read(__msg,out remainSP);
				core.PostCheckReadMessage(__msg,RmiName_SkillPointNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + remainSP.ToString() + ",";
					NotifyCallFromStub(Common.SkillPointNotify, RmiName_SkillPointNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.SkillPointNotify;
					__bs.rmiName = RmiName_SkillPointNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = SkillPointNotify(remote,rmiContext, remainSP);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_SkillPointNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.SkillPointNotify;
					__as.rmiName = RmiName_SkillPointNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchAvailableStageAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.PartyStageList kStageList;
				Zenvavan.Marshaler.Read(__msg,out kStageList);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchAvailableStageAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kStageList.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchAvailableStageAck, RmiName_PartyAutoMatchAvailableStageAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchAvailableStageAck;
					__bs.rmiName = RmiName_PartyAutoMatchAvailableStageAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchAvailableStageAck(remote,rmiContext, kStageList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchAvailableStageAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchAvailableStageAck;
					__as.rmiName = RmiName_PartyAutoMatchAvailableStageAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchCreatePartyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid kPartyGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kPartyGuid);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchCreatePartyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kPartyGuid.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchCreatePartyAck, RmiName_PartyAutoMatchCreatePartyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchCreatePartyAck;
					__bs.rmiName = RmiName_PartyAutoMatchCreatePartyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchCreatePartyAck(remote,rmiContext, kPartyGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchCreatePartyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchCreatePartyAck;
					__as.rmiName = RmiName_PartyAutoMatchCreatePartyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchPartyListAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.AutoMatchRoomInfoList kRoomList;
				Zenvavan.Marshaler.Read(__msg,out kRoomList);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchPartyListAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kRoomList.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchPartyListAck, RmiName_PartyAutoMatchPartyListAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchPartyListAck;
					__bs.rmiName = RmiName_PartyAutoMatchPartyListAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchPartyListAck(remote,rmiContext, kRoomList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchPartyListAck;
					__as.rmiName = RmiName_PartyAutoMatchPartyListAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchJoinPartyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid kPartyGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kPartyGuid);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchJoinPartyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kPartyGuid.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchJoinPartyAck, RmiName_PartyAutoMatchJoinPartyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchJoinPartyAck;
					__bs.rmiName = RmiName_PartyAutoMatchJoinPartyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchJoinPartyAck(remote,rmiContext, kPartyGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchJoinPartyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchJoinPartyAck;
					__as.rmiName = RmiName_PartyAutoMatchJoinPartyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchMemberJoinNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string strMemberName;
				Nettention.Proud.Marshaler.Read(__msg,out strMemberName);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchMemberJoinNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + strMemberName.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchMemberJoinNotify, RmiName_PartyAutoMatchMemberJoinNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchMemberJoinNotify;
					__bs.rmiName = RmiName_PartyAutoMatchMemberJoinNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchMemberJoinNotify(remote,rmiContext, strMemberName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchMemberJoinNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchMemberJoinNotify;
					__as.rmiName = RmiName_PartyAutoMatchMemberJoinNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchLeavePartyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchLeavePartyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyAutoMatchLeavePartyAck, RmiName_PartyAutoMatchLeavePartyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchLeavePartyAck;
					__bs.rmiName = RmiName_PartyAutoMatchLeavePartyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchLeavePartyAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchLeavePartyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchLeavePartyAck;
					__as.rmiName = RmiName_PartyAutoMatchLeavePartyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchMemberLeaveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string strMemberName;
				Nettention.Proud.Marshaler.Read(__msg,out strMemberName);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchMemberLeaveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + strMemberName.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchMemberLeaveNotify, RmiName_PartyAutoMatchMemberLeaveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchMemberLeaveNotify;
					__bs.rmiName = RmiName_PartyAutoMatchMemberLeaveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchMemberLeaveNotify(remote,rmiContext, strMemberName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchMemberLeaveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchMemberLeaveNotify;
					__as.rmiName = RmiName_PartyAutoMatchMemberLeaveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchLeaderChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string strLeaderName;
				Nettention.Proud.Marshaler.Read(__msg,out strLeaderName);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchLeaderChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + strLeaderName.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchLeaderChangeNotify, RmiName_PartyAutoMatchLeaderChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchLeaderChangeNotify;
					__bs.rmiName = RmiName_PartyAutoMatchLeaderChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchLeaderChangeNotify(remote,rmiContext, strLeaderName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchLeaderChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchLeaderChangeNotify;
					__as.rmiName = RmiName_PartyAutoMatchLeaderChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchStartStagePopUpNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchStartStagePopUpNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyAutoMatchStartStagePopUpNotify, RmiName_PartyAutoMatchStartStagePopUpNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchStartStagePopUpNotify;
					__bs.rmiName = RmiName_PartyAutoMatchStartStagePopUpNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchStartStagePopUpNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchStartStagePopUpNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchStartStagePopUpNotify;
					__as.rmiName = RmiName_PartyAutoMatchStartStagePopUpNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchRoomFullNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchRoomFullNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyAutoMatchRoomFullNotify, RmiName_PartyAutoMatchRoomFullNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchRoomFullNotify;
					__bs.rmiName = RmiName_PartyAutoMatchRoomFullNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchRoomFullNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchRoomFullNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchRoomFullNotify;
					__as.rmiName = RmiName_PartyAutoMatchRoomFullNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchMemberUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.AutoMatchRoomInfo kRoomInfo;
				Zenvavan.Marshaler.Read(__msg,out kRoomInfo);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchMemberUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kRoomInfo.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchMemberUpdateNotify, RmiName_PartyAutoMatchMemberUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchMemberUpdateNotify;
					__bs.rmiName = RmiName_PartyAutoMatchMemberUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchMemberUpdateNotify(remote,rmiContext, kRoomInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchMemberUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchMemberUpdateNotify;
					__as.rmiName = RmiName_PartyAutoMatchMemberUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchDetroyPartyNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid kGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kGuid);
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchDetroyPartyNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kGuid.ToString() + ",";
					NotifyCallFromStub(Common.PartyAutoMatchDetroyPartyNotify, RmiName_PartyAutoMatchDetroyPartyNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchDetroyPartyNotify;
					__bs.rmiName = RmiName_PartyAutoMatchDetroyPartyNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchDetroyPartyNotify(remote,rmiContext, kGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchDetroyPartyNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchDetroyPartyNotify;
					__as.rmiName = RmiName_PartyAutoMatchDetroyPartyNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.OtherCharMoveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				UnityEngine.Vector3 vPrePos;
				Zenvavan.Marshaler.Read(__msg,out vPrePos);
				float fPreDir;
				Nettention.Proud.Marshaler.Read(__msg,out fPreDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharMoveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + vPrePos.ToString() + ",";
					__stubLogText = __stubLogText + fPreDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharMoveNotify, RmiName_OtherCharMoveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharMoveNotify;
					__bs.rmiName = RmiName_OtherCharMoveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = OtherCharMoveNotify(remote,rmiContext, kCharGuid, vCurPos, fCurDir, vPrePos, fPreDir, iActionID, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharMoveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharMoveNotify;
					__as.rmiName = RmiName_OtherCharMoveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.OtherCharActionChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharActionChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharActionChangeNotify, RmiName_OtherCharActionChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharActionChangeNotify;
					__bs.rmiName = RmiName_OtherCharActionChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = OtherCharActionChangeNotify(remote,rmiContext, kCharGuid, iActionID, vCurPos, fCurDir, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharActionChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharActionChangeNotify;
					__as.rmiName = RmiName_OtherCharActionChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.OtherCharEnterVisualRangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.COtherCharacterInfo kCharInfo;
				Zenvavan.Marshaler.Read(__msg,out kCharInfo);
				UnityEngine.Vector3 vCurPos;
				Zenvavan.Marshaler.Read(__msg,out vCurPos);
				float fCurDir;
				Nettention.Proud.Marshaler.Read(__msg,out fCurDir);
				int iActionID;
				Nettention.Proud.Marshaler.Read(__msg,out iActionID);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharEnterVisualRangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharInfo.ToString() + ",";
					__stubLogText = __stubLogText + vCurPos.ToString() + ",";
					__stubLogText = __stubLogText + fCurDir.ToString() + ",";
					__stubLogText = __stubLogText + iActionID.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharEnterVisualRangeNotify, RmiName_OtherCharEnterVisualRangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharEnterVisualRangeNotify;
					__bs.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = OtherCharEnterVisualRangeNotify(remote,rmiContext, kCharInfo, vCurPos, fCurDir, iActionID);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharEnterVisualRangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharEnterVisualRangeNotify;
					__as.rmiName = RmiName_OtherCharEnterVisualRangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.OtherCharLeaveVisualRangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort kCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out kCharGuid);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharLeaveVisualRangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kCharGuid.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharLeaveVisualRangeNotify, RmiName_OtherCharLeaveVisualRangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharLeaveVisualRangeNotify;
					__bs.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = OtherCharLeaveVisualRangeNotify(remote,rmiContext, kCharGuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharLeaveVisualRangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharLeaveVisualRangeNotify;
					__as.rmiName = RmiName_OtherCharLeaveVisualRangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.OtherCharVisualChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				ushort KCharGuid;
				Nettention.Proud.Marshaler.Read(__msg,out KCharGuid);
				byte job;
				Nettention.Proud.Marshaler.Read(__msg,out job);
				int iAvatarID;
				Nettention.Proud.Marshaler.Read(__msg,out iAvatarID);
				int iWeaponID;
				Nettention.Proud.Marshaler.Read(__msg,out iWeaponID);
				int iLevel;
				Nettention.Proud.Marshaler.Read(__msg,out iLevel);
				int premiumCode;
				Nettention.Proud.Marshaler.Read(__msg,out premiumCode);
				core.PostCheckReadMessage(__msg,RmiName_OtherCharVisualChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + KCharGuid.ToString() + ",";
					__stubLogText = __stubLogText + job.ToString() + ",";
					__stubLogText = __stubLogText + iAvatarID.ToString() + ",";
					__stubLogText = __stubLogText + iWeaponID.ToString() + ",";
					__stubLogText = __stubLogText + iLevel.ToString() + ",";
					__stubLogText = __stubLogText + premiumCode.ToString() + ",";
					NotifyCallFromStub(Common.OtherCharVisualChangeNotify, RmiName_OtherCharVisualChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.OtherCharVisualChangeNotify;
					__bs.rmiName = RmiName_OtherCharVisualChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = OtherCharVisualChangeNotify(remote,rmiContext, KCharGuid, job, iAvatarID, iWeaponID, iLevel, premiumCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_OtherCharVisualChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.OtherCharVisualChangeNotify;
					__as.rmiName = RmiName_OtherCharVisualChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ServerTimeSyncNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long tServerTime;
				Nettention.Proud.Marshaler.Read(__msg,out tServerTime);
				core.PostCheckReadMessage(__msg,RmiName_ServerTimeSyncNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tServerTime.ToString() + ",";
					NotifyCallFromStub(Common.ServerTimeSyncNotify, RmiName_ServerTimeSyncNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ServerTimeSyncNotify;
					__bs.rmiName = RmiName_ServerTimeSyncNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ServerTimeSyncNotify(remote,rmiContext, tServerTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ServerTimeSyncNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ServerTimeSyncNotify;
					__as.rmiName = RmiName_ServerTimeSyncNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemRepairCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int repairCost;
				Nettention.Proud.Marshaler.Read(__msg,out repairCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemRepairCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + repairCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemRepairCostAck, RmiName_ItemRepairCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRepairCostAck;
					__bs.rmiName = RmiName_ItemRepairCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemRepairCostAck(remote,rmiContext, repairCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRepairCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRepairCostAck;
					__as.rmiName = RmiName_ItemRepairCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemRepairAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Item.CItem> itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				core.PostCheckReadMessage(__msg,RmiName_ItemRepairAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					NotifyCallFromStub(Common.ItemRepairAck, RmiName_ItemRepairAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemRepairAck;
					__bs.rmiName = RmiName_ItemRepairAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemRepairAck(remote,rmiContext, itemInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemRepairAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemRepairAck;
					__as.rmiName = RmiName_ItemRepairAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Friend.CChunkFriend friendList;
				Zenvavan.Marshaler.Read(__msg,out friendList);
				core.PostCheckReadMessage(__msg,RmiName_FriendInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + friendList.ToString() + ",";
					NotifyCallFromStub(Common.FriendInfoNotify, RmiName_FriendInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendInfoNotify;
					__bs.rmiName = RmiName_FriendInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendInfoNotify(remote,rmiContext, friendList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendInfoNotify;
					__as.rmiName = RmiName_FriendInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendUserSearchInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string targetName;
				Nettention.Proud.Marshaler.Read(__msg,out targetName);
				bool connected;
				Nettention.Proud.Marshaler.Read(__msg,out connected);
				byte targetJob;
				Nettention.Proud.Marshaler.Read(__msg,out targetJob);
				byte targetLevel;
				Nettention.Proud.Marshaler.Read(__msg,out targetLevel);
				Zenvavan.Common.Item.CChunkItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				Zenvavan.Common.Character.CFinalStat finalStat;
				Zenvavan.Marshaler.Read(__msg,out finalStat);
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				int hairShape;
				Nettention.Proud.Marshaler.Read(__msg,out hairShape);
				int hairColor;
				Nettention.Proud.Marshaler.Read(__msg,out hairColor);
				int faceShape;
				Nettention.Proud.Marshaler.Read(__msg,out faceShape);
				Nettention.Proud.NamedAddrPort lobbyServerAddr;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyServerAddr);
				int townIndex;
				Nettention.Proud.Marshaler.Read(__msg,out townIndex);
				byte lobbyChannel;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyChannel);
				int premiumCode;
				Nettention.Proud.Marshaler.Read(__msg,out premiumCode);
				core.PostCheckReadMessage(__msg,RmiName_FriendUserSearchInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + targetName.ToString() + ",";
					__stubLogText = __stubLogText + connected.ToString() + ",";
					__stubLogText = __stubLogText + targetJob.ToString() + ",";
					__stubLogText = __stubLogText + targetLevel.ToString() + ",";
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					__stubLogText = __stubLogText + finalStat.ToString() + ",";
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					__stubLogText = __stubLogText + hairShape.ToString() + ",";
					__stubLogText = __stubLogText + hairColor.ToString() + ",";
					__stubLogText = __stubLogText + faceShape.ToString() + ",";
					__stubLogText = __stubLogText + lobbyServerAddr.ToString() + ",";
					__stubLogText = __stubLogText + townIndex.ToString() + ",";
					__stubLogText = __stubLogText + lobbyChannel.ToString() + ",";
					__stubLogText = __stubLogText + premiumCode.ToString() + ",";
					NotifyCallFromStub(Common.FriendUserSearchInfoAck, RmiName_FriendUserSearchInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendUserSearchInfoAck;
					__bs.rmiName = RmiName_FriendUserSearchInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendUserSearchInfoAck(remote,rmiContext, targetName, connected, targetJob, targetLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape, lobbyServerAddr, townIndex, lobbyChannel, premiumCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendUserSearchInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendUserSearchInfoAck;
					__as.rmiName = RmiName_FriendUserSearchInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendAddReq: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Friend.CFRIEND senderInfo;
				Zenvavan.Marshaler.Read(__msg,out senderInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendAddReq);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + senderInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendAddReq, RmiName_FriendAddReq, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendAddReq;
					__bs.rmiName = RmiName_FriendAddReq;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendAddReq(remote,rmiContext, senderInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendAddReq);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendAddReq;
					__as.rmiName = RmiName_FriendAddReq;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendAddAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				bool decide;
				Nettention.Proud.Marshaler.Read(__msg,out decide);
				Zenvavan.Common.Friend.CFRIEND senderInfo;
				Zenvavan.Marshaler.Read(__msg,out senderInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendAddAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + decide.ToString() + ",";
					__stubLogText = __stubLogText + senderInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendAddAck, RmiName_FriendAddAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendAddAck;
					__bs.rmiName = RmiName_FriendAddAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendAddAck(remote,rmiContext, decide, senderInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendAddAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendAddAck;
					__as.rmiName = RmiName_FriendAddAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendDelAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string delName;
				Nettention.Proud.Marshaler.Read(__msg,out delName);
				core.PostCheckReadMessage(__msg,RmiName_FriendDelAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + delName.ToString() + ",";
					NotifyCallFromStub(Common.FriendDelAck, RmiName_FriendDelAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendDelAck;
					__bs.rmiName = RmiName_FriendDelAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendDelAck(remote,rmiContext, delName);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendDelAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendDelAck;
					__as.rmiName = RmiName_FriendDelAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendInfoUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Friend.CFRIEND userInfo;
				Zenvavan.Marshaler.Read(__msg,out userInfo);
				core.PostCheckReadMessage(__msg,RmiName_FriendInfoUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + userInfo.ToString() + ",";
					NotifyCallFromStub(Common.FriendInfoUpdateNotify, RmiName_FriendInfoUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendInfoUpdateNotify;
					__bs.rmiName = RmiName_FriendInfoUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendInfoUpdateNotify(remote,rmiContext, userInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendInfoUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendInfoUpdateNotify;
					__as.rmiName = RmiName_FriendInfoUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NpcListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Map.NpcInfoChunk kNpcList;
				Zenvavan.Marshaler.Read(__msg,out kNpcList);
				core.PostCheckReadMessage(__msg,RmiName_NpcListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + kNpcList.ToString() + ",";
					NotifyCallFromStub(Common.NpcListNotify, RmiName_NpcListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NpcListNotify;
					__bs.rmiName = RmiName_NpcListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NpcListNotify(remote,rmiContext, kNpcList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NpcListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NpcListNotify;
					__as.rmiName = RmiName_NpcListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemEnchantCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int stoneType;
				Nettention.Proud.Marshaler.Read(__msg,out stoneType);
				int haveStoneCount;
				Nettention.Proud.Marshaler.Read(__msg,out haveStoneCount);
				int needStoneCount;
				Nettention.Proud.Marshaler.Read(__msg,out needStoneCount);
				int insuranceCost;
				Nettention.Proud.Marshaler.Read(__msg,out insuranceCost);
				int normalProbablityCost;
				Nettention.Proud.Marshaler.Read(__msg,out normalProbablityCost);
				int highProbablityCost;
				Nettention.Proud.Marshaler.Read(__msg,out highProbablityCost);
				int randomEnchantCost;
				Nettention.Proud.Marshaler.Read(__msg,out randomEnchantCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + stoneType.ToString() + ",";
					__stubLogText = __stubLogText + haveStoneCount.ToString() + ",";
					__stubLogText = __stubLogText + needStoneCount.ToString() + ",";
					__stubLogText = __stubLogText + insuranceCost.ToString() + ",";
					__stubLogText = __stubLogText + normalProbablityCost.ToString() + ",";
					__stubLogText = __stubLogText + highProbablityCost.ToString() + ",";
					__stubLogText = __stubLogText + randomEnchantCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantCostAck, RmiName_ItemEnchantCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantCostAck;
					__bs.rmiName = RmiName_ItemEnchantCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemEnchantCostAck(remote,rmiContext, stoneType, haveStoneCount, needStoneCount, insuranceCost, normalProbablityCost, highProbablityCost, randomEnchantCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantCostAck;
					__as.rmiName = RmiName_ItemEnchantCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemEnchantAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte result;
				Nettention.Proud.Marshaler.Read(__msg,out result);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + result.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantAck, RmiName_ItemEnchantAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantAck;
					__bs.rmiName = RmiName_ItemEnchantAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemEnchantAck(remote,rmiContext, result);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantAck;
					__as.rmiName = RmiName_ItemEnchantAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemEnchantRestoreCostAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int restoreCost;
				Nettention.Proud.Marshaler.Read(__msg,out restoreCost);
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantRestoreCostAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + restoreCost.ToString() + ",";
					NotifyCallFromStub(Common.ItemEnchantRestoreCostAck, RmiName_ItemEnchantRestoreCostAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantRestoreCostAck;
					__bs.rmiName = RmiName_ItemEnchantRestoreCostAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemEnchantRestoreCostAck(remote,rmiContext, restoreCost);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreCostAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantRestoreCostAck;
					__as.rmiName = RmiName_ItemEnchantRestoreCostAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemEnchantRestoreAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantRestoreAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ItemEnchantRestoreAck, RmiName_ItemEnchantRestoreAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantRestoreAck;
					__bs.rmiName = RmiName_ItemEnchantRestoreAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemEnchantRestoreAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantRestoreAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantRestoreAck;
					__as.rmiName = RmiName_ItemEnchantRestoreAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemEnchantCompleteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ItemEnchantCompleteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ItemEnchantCompleteAck, RmiName_ItemEnchantCompleteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemEnchantCompleteAck;
					__bs.rmiName = RmiName_ItemEnchantCompleteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemEnchantCompleteAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemEnchantCompleteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemEnchantCompleteAck;
					__as.rmiName = RmiName_ItemEnchantCompleteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailArriveNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string sender;
				Nettention.Proud.Marshaler.Read(__msg,out sender);
				System.Guid uuid;
				Nettention.Proud.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailArriveNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + sender.ToString() + ",";
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailArriveNotify, RmiName_MailArriveNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailArriveNotify;
					__bs.rmiName = RmiName_MailArriveNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailArriveNotify(remote,rmiContext, sender, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailArriveNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailArriveNotify;
					__as.rmiName = RmiName_MailArriveNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailOpenAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Mail.CMailHeader> mailHeaders;
				Zenvavan.Marshaler.Read(__msg,out mailHeaders);
				core.PostCheckReadMessage(__msg,RmiName_MailOpenAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mailHeaders.ToString() + ",";
					NotifyCallFromStub(Common.MailOpenAck, RmiName_MailOpenAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailOpenAck;
					__bs.rmiName = RmiName_MailOpenAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailOpenAck(remote,rmiContext, mailHeaders);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailOpenAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailOpenAck;
					__as.rmiName = RmiName_MailOpenAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDetachAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachAck, RmiName_MailDetachAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachAck;
					__bs.rmiName = RmiName_MailDetachAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDetachAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachAck;
					__as.rmiName = RmiName_MailDetachAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDetachMoneyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachMoneyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachMoneyAck, RmiName_MailDetachMoneyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachMoneyAck;
					__bs.rmiName = RmiName_MailDetachMoneyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDetachMoneyAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachMoneyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachMoneyAck;
					__as.rmiName = RmiName_MailDetachMoneyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDetachItemAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachItemAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachItemAck, RmiName_MailDetachItemAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachItemAck;
					__bs.rmiName = RmiName_MailDetachItemAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDetachItemAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachItemAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachItemAck;
					__as.rmiName = RmiName_MailDetachItemAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDelAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Guid uuid;
				Nettention.Proud.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailDelAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailDelAck, RmiName_MailDelAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDelAck;
					__bs.rmiName = RmiName_MailDelAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDelAck(remote,rmiContext, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDelAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDelAck;
					__as.rmiName = RmiName_MailDelAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDelAllAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<System.Guid> uuid;
				Zenvavan.Marshaler.Read(__msg,out uuid);
				core.PostCheckReadMessage(__msg,RmiName_MailDelAllAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + uuid.ToString() + ",";
					NotifyCallFromStub(Common.MailDelAllAck, RmiName_MailDelAllAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDelAllAck;
					__bs.rmiName = RmiName_MailDelAllAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDelAllAck(remote,rmiContext, uuid);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDelAllAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDelAllAck;
					__as.rmiName = RmiName_MailDelAllAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailSendAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_MailSendAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.MailSendAck, RmiName_MailSendAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailSendAck;
					__bs.rmiName = RmiName_MailSendAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailSendAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailSendAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailSendAck;
					__as.rmiName = RmiName_MailSendAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailReadAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Mail.CMail mail;
				Zenvavan.Marshaler.Read(__msg,out mail);
				core.PostCheckReadMessage(__msg,RmiName_MailReadAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + mail.ToString() + ",";
					NotifyCallFromStub(Common.MailReadAck, RmiName_MailReadAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailReadAck;
					__bs.rmiName = RmiName_MailReadAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailReadAck(remote,rmiContext, mail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailReadAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailReadAck;
					__as.rmiName = RmiName_MailReadAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PopupMsgNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iMsg;
				Nettention.Proud.Marshaler.Read(__msg,out iMsg);
				core.PostCheckReadMessage(__msg,RmiName_PopupMsgNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iMsg.ToString() + ",";
					NotifyCallFromStub(Common.PopupMsgNotify, RmiName_PopupMsgNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PopupMsgNotify;
					__bs.rmiName = RmiName_PopupMsgNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PopupMsgNotify(remote,rmiContext, iMsg);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PopupMsgNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PopupMsgNotify;
					__as.rmiName = RmiName_PopupMsgNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PremiumNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int premium;
				Nettention.Proud.Marshaler.Read(__msg,out premium);
				core.PostCheckReadMessage(__msg,RmiName_PremiumNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + premium.ToString() + ",";
					NotifyCallFromStub(Common.PremiumNotify, RmiName_PremiumNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PremiumNotify;
					__bs.rmiName = RmiName_PremiumNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PremiumNotify(remote,rmiContext, premium);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PremiumNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PremiumNotify;
					__as.rmiName = RmiName_PremiumNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.AvatarListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<int> avatars;
				Zenvavan.Marshaler.Read(__msg,out avatars);
				core.PostCheckReadMessage(__msg,RmiName_AvatarListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + avatars.ToString() + ",";
					NotifyCallFromStub(Common.AvatarListNotify, RmiName_AvatarListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AvatarListNotify;
					__bs.rmiName = RmiName_AvatarListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = AvatarListNotify(remote,rmiContext, avatars);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AvatarListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AvatarListNotify;
					__as.rmiName = RmiName_AvatarListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.AvatarMountAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int code;
				Nettention.Proud.Marshaler.Read(__msg,out code);
				core.PostCheckReadMessage(__msg,RmiName_AvatarMountAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + code.ToString() + ",";
					NotifyCallFromStub(Common.AvatarMountAck, RmiName_AvatarMountAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AvatarMountAck;
					__bs.rmiName = RmiName_AvatarMountAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = AvatarMountAck(remote,rmiContext, code);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AvatarMountAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AvatarMountAck;
					__as.rmiName = RmiName_AvatarMountAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.AvatarUnmountAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int code;
				Nettention.Proud.Marshaler.Read(__msg,out code);
				core.PostCheckReadMessage(__msg,RmiName_AvatarUnmountAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + code.ToString() + ",";
					NotifyCallFromStub(Common.AvatarUnmountAck, RmiName_AvatarUnmountAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AvatarUnmountAck;
					__bs.rmiName = RmiName_AvatarUnmountAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = AvatarUnmountAck(remote,rmiContext, code);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AvatarUnmountAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AvatarUnmountAck;
					__as.rmiName = RmiName_AvatarUnmountAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShopGoodsListAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods;
				Zenvavan.Marshaler.Read(__msg,out goods);
				core.PostCheckReadMessage(__msg,RmiName_ShopGoodsListAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + goods.ToString() + ",";
					NotifyCallFromStub(Common.ShopGoodsListAck, RmiName_ShopGoodsListAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopGoodsListAck;
					__bs.rmiName = RmiName_ShopGoodsListAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShopGoodsListAck(remote,rmiContext, goods);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopGoodsListAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopGoodsListAck;
					__as.rmiName = RmiName_ShopGoodsListAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShopNpcGoodsListAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Shop.CGoods> goods;
				Zenvavan.Marshaler.Read(__msg,out goods);
				core.PostCheckReadMessage(__msg,RmiName_ShopNpcGoodsListAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + goods.ToString() + ",";
					NotifyCallFromStub(Common.ShopNpcGoodsListAck, RmiName_ShopNpcGoodsListAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopNpcGoodsListAck;
					__bs.rmiName = RmiName_ShopNpcGoodsListAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShopNpcGoodsListAck(remote,rmiContext, goods);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopNpcGoodsListAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopNpcGoodsListAck;
					__as.rmiName = RmiName_ShopNpcGoodsListAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShopBuyItemAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				core.PostCheckReadMessage(__msg,RmiName_ShopBuyItemAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					NotifyCallFromStub(Common.ShopBuyItemAck, RmiName_ShopBuyItemAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopBuyItemAck;
					__bs.rmiName = RmiName_ShopBuyItemAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShopBuyItemAck(remote,rmiContext, recvType);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopBuyItemAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopBuyItemAck;
					__as.rmiName = RmiName_ShopBuyItemAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShopBuyAvatarAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int code;
				Nettention.Proud.Marshaler.Read(__msg,out code);
				core.PostCheckReadMessage(__msg,RmiName_ShopBuyAvatarAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + code.ToString() + ",";
					NotifyCallFromStub(Common.ShopBuyAvatarAck, RmiName_ShopBuyAvatarAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopBuyAvatarAck;
					__bs.rmiName = RmiName_ShopBuyAvatarAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShopBuyAvatarAck(remote,rmiContext, code);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopBuyAvatarAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopBuyAvatarAck;
					__as.rmiName = RmiName_ShopBuyAvatarAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ShopBuyPremiumAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int code;
				Nettention.Proud.Marshaler.Read(__msg,out code);
				Zenvavan.Common.Character.CHeroInfo charInfo;
				Zenvavan.Marshaler.Read(__msg,out charInfo);
				core.PostCheckReadMessage(__msg,RmiName_ShopBuyPremiumAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + code.ToString() + ",";
					__stubLogText = __stubLogText + charInfo.ToString() + ",";
					NotifyCallFromStub(Common.ShopBuyPremiumAck, RmiName_ShopBuyPremiumAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ShopBuyPremiumAck;
					__bs.rmiName = RmiName_ShopBuyPremiumAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ShopBuyPremiumAck(remote,rmiContext, code, charInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ShopBuyPremiumAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ShopBuyPremiumAck;
					__as.rmiName = RmiName_ShopBuyPremiumAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RandomChestOpenAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Shop.CChestItem> items;
				Zenvavan.Marshaler.Read(__msg,out items);
				core.PostCheckReadMessage(__msg,RmiName_RandomChestOpenAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + items.ToString() + ",";
					NotifyCallFromStub(Common.RandomChestOpenAck, RmiName_RandomChestOpenAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RandomChestOpenAck;
					__bs.rmiName = RmiName_RandomChestOpenAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RandomChestOpenAck(remote,rmiContext, items);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RandomChestOpenAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RandomChestOpenAck;
					__as.rmiName = RmiName_RandomChestOpenAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RandomChestExtractAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_RandomChestExtractAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.RandomChestExtractAck, RmiName_RandomChestExtractAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RandomChestExtractAck;
					__bs.rmiName = RmiName_RandomChestExtractAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RandomChestExtractAck(remote,rmiContext, recvType, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RandomChestExtractAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RandomChestExtractAck;
					__as.rmiName = RmiName_RandomChestExtractAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RandomChestCloseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_RandomChestCloseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RandomChestCloseAck, RmiName_RandomChestCloseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RandomChestCloseAck;
					__bs.rmiName = RmiName_RandomChestCloseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RandomChestCloseAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RandomChestCloseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RandomChestCloseAck;
					__as.rmiName = RmiName_RandomChestCloseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte isMember;
				Nettention.Proud.Marshaler.Read(__msg,out isMember);
				Zenvavan.Common.Party.CPartyInfo party;
				Zenvavan.Marshaler.Read(__msg,out party);
				core.PostCheckReadMessage(__msg,RmiName_PartyInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + isMember.ToString() + ",";
					__stubLogText = __stubLogText + party.ToString() + ",";
					NotifyCallFromStub(Common.PartyInfoNotify, RmiName_PartyInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyInfoNotify;
					__bs.rmiName = RmiName_PartyInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyInfoNotify(remote,rmiContext, isMember, party);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyInfoNotify;
					__as.rmiName = RmiName_PartyInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyInviteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyInviteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyInviteAck, RmiName_PartyInviteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyInviteAck;
					__bs.rmiName = RmiName_PartyInviteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyInviteAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyInviteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyInviteAck;
					__as.rmiName = RmiName_PartyInviteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyInviteNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string sender;
				Nettention.Proud.Marshaler.Read(__msg,out sender);
				core.PostCheckReadMessage(__msg,RmiName_PartyInviteNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + sender.ToString() + ",";
					NotifyCallFromStub(Common.PartyInviteNotify, RmiName_PartyInviteNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyInviteNotify;
					__bs.rmiName = RmiName_PartyInviteNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyInviteNotify(remote,rmiContext, sender);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyInviteNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyInviteNotify;
					__as.rmiName = RmiName_PartyInviteNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyInviteDecideAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyInviteDecideAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyInviteDecideAck, RmiName_PartyInviteDecideAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyInviteDecideAck;
					__bs.rmiName = RmiName_PartyInviteDecideAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyInviteDecideAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyInviteDecideAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyInviteDecideAck;
					__as.rmiName = RmiName_PartyInviteDecideAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAddNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.CPartyMember joiner;
				Zenvavan.Marshaler.Read(__msg,out joiner);
				core.PostCheckReadMessage(__msg,RmiName_PartyAddNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + joiner.ToString() + ",";
					NotifyCallFromStub(Common.PartyAddNotify, RmiName_PartyAddNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAddNotify;
					__bs.rmiName = RmiName_PartyAddNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAddNotify(remote,rmiContext, joiner);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAddNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAddNotify;
					__as.rmiName = RmiName_PartyAddNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyLeaveAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyLeaveAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyLeaveAck, RmiName_PartyLeaveAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyLeaveAck;
					__bs.rmiName = RmiName_PartyLeaveAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyLeaveAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyLeaveAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyLeaveAck;
					__as.rmiName = RmiName_PartyLeaveAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyDelNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string target;
				Nettention.Proud.Marshaler.Read(__msg,out target);
				core.PostCheckReadMessage(__msg,RmiName_PartyDelNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + target.ToString() + ",";
					NotifyCallFromStub(Common.PartyDelNotify, RmiName_PartyDelNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyDelNotify;
					__bs.rmiName = RmiName_PartyDelNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyDelNotify(remote,rmiContext, target);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyDelNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyDelNotify;
					__as.rmiName = RmiName_PartyDelNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyLeaderChangeNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string target;
				Nettention.Proud.Marshaler.Read(__msg,out target);
				core.PostCheckReadMessage(__msg,RmiName_PartyLeaderChangeNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + target.ToString() + ",";
					NotifyCallFromStub(Common.PartyLeaderChangeNotify, RmiName_PartyLeaderChangeNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyLeaderChangeNotify;
					__bs.rmiName = RmiName_PartyLeaderChangeNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyLeaderChangeNotify(remote,rmiContext, target);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyLeaderChangeNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyLeaderChangeNotify;
					__as.rmiName = RmiName_PartyLeaderChangeNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyDestroyNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyDestroyNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyDestroyNotify, RmiName_PartyDestroyNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyDestroyNotify;
					__bs.rmiName = RmiName_PartyDestroyNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyDestroyNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyDestroyNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyDestroyNotify;
					__as.rmiName = RmiName_PartyDestroyNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyStartPopupAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyStartPopupAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyStartPopupAck, RmiName_PartyStartPopupAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyStartPopupAck;
					__bs.rmiName = RmiName_PartyStartPopupAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyStartPopupAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyStartPopupAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyStartPopupAck;
					__as.rmiName = RmiName_PartyStartPopupAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyStartPopupNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte leader;
				Nettention.Proud.Marshaler.Read(__msg,out leader);
				Zenvavan.Common.Map.StageInfo kStageInfo;
				Zenvavan.Marshaler.Read(__msg,out kStageInfo);
				core.PostCheckReadMessage(__msg,RmiName_PartyStartPopupNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + leader.ToString() + ",";
					__stubLogText = __stubLogText + kStageInfo.ToString() + ",";
					NotifyCallFromStub(Common.PartyStartPopupNotify, RmiName_PartyStartPopupNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyStartPopupNotify;
					__bs.rmiName = RmiName_PartyStartPopupNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyStartPopupNotify(remote,rmiContext, leader, kStageInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyStartPopupNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyStartPopupNotify;
					__as.rmiName = RmiName_PartyStartPopupNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyStartAcceptAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyStartAcceptAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyStartAcceptAck, RmiName_PartyStartAcceptAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyStartAcceptAck;
					__bs.rmiName = RmiName_PartyStartAcceptAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyStartAcceptAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyStartAcceptAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyStartAcceptAck;
					__as.rmiName = RmiName_PartyStartAcceptAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ProductionImmediatelyInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int diamondCount;
				Nettention.Proud.Marshaler.Read(__msg,out diamondCount);
				core.PostCheckReadMessage(__msg,RmiName_ProductionImmediatelyInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + diamondCount.ToString() + ",";
					NotifyCallFromStub(Common.ProductionImmediatelyInfoAck, RmiName_ProductionImmediatelyInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ProductionImmediatelyInfoAck;
					__bs.rmiName = RmiName_ProductionImmediatelyInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ProductionImmediatelyInfoAck(remote,rmiContext, diamondCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ProductionImmediatelyInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ProductionImmediatelyInfoAck;
					__as.rmiName = RmiName_ProductionImmediatelyInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CompleteNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkCompleteInfo info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_CompleteNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.CompleteNotify, RmiName_CompleteNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CompleteNotify;
					__bs.rmiName = RmiName_CompleteNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CompleteNotify(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CompleteNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CompleteNotify;
					__as.rmiName = RmiName_CompleteNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.StaminaNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curStamina;
				Nettention.Proud.Marshaler.Read(__msg,out curStamina);
				int remainTime;
				Nettention.Proud.Marshaler.Read(__msg,out remainTime);
				core.PostCheckReadMessage(__msg,RmiName_StaminaNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curStamina.ToString() + ",";
					__stubLogText = __stubLogText + remainTime.ToString() + ",";
					NotifyCallFromStub(Common.StaminaNotify, RmiName_StaminaNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.StaminaNotify;
					__bs.rmiName = RmiName_StaminaNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = StaminaNotify(remote,rmiContext, curStamina, remainTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StaminaNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.StaminaNotify;
					__as.rmiName = RmiName_StaminaNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PremiumDaliyItemRecvAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PremiumDaliyItemRecvAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PremiumDaliyItemRecvAck, RmiName_PremiumDaliyItemRecvAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PremiumDaliyItemRecvAck;
					__bs.rmiName = RmiName_PremiumDaliyItemRecvAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PremiumDaliyItemRecvAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PremiumDaliyItemRecvAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PremiumDaliyItemRecvAck;
					__as.rmiName = RmiName_PremiumDaliyItemRecvAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChargeDiaAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeDiaAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeDiaAck, RmiName_ChargeDiaAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeDiaAck;
					__bs.rmiName = RmiName_ChargeDiaAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChargeDiaAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeDiaAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeDiaAck;
					__as.rmiName = RmiName_ChargeDiaAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChargeGoldAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeGoldAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeGoldAck, RmiName_ChargeGoldAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeGoldAck;
					__bs.rmiName = RmiName_ChargeGoldAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChargeGoldAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeGoldAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeGoldAck;
					__as.rmiName = RmiName_ChargeGoldAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChargeStaminaAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeStaminaAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeStaminaAck, RmiName_ChargeStaminaAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeStaminaAck;
					__bs.rmiName = RmiName_ChargeStaminaAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChargeStaminaAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeStaminaAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeStaminaAck;
					__as.rmiName = RmiName_ChargeStaminaAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChargeCoinAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargeCoinAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargeCoinAck, RmiName_ChargeCoinAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargeCoinAck;
					__bs.rmiName = RmiName_ChargeCoinAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChargeCoinAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargeCoinAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargeCoinAck;
					__as.rmiName = RmiName_ChargeCoinAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ChargePotionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ChargePotionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ChargePotionAck, RmiName_ChargePotionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ChargePotionAck;
					__bs.rmiName = RmiName_ChargePotionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ChargePotionAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ChargePotionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ChargePotionAck;
					__as.rmiName = RmiName_ChargePotionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ExpireNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte type;
				Nettention.Proud.Marshaler.Read(__msg,out type);
				int shopIndex;
				Nettention.Proud.Marshaler.Read(__msg,out shopIndex);
				System.Guid securityKey;
				Nettention.Proud.Marshaler.Read(__msg,out securityKey);
				core.PostCheckReadMessage(__msg,RmiName_ExpireNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + type.ToString() + ",";
					__stubLogText = __stubLogText + shopIndex.ToString() + ",";
					__stubLogText = __stubLogText + securityKey.ToString() + ",";
					NotifyCallFromStub(Common.ExpireNotify, RmiName_ExpireNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ExpireNotify;
					__bs.rmiName = RmiName_ExpireNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ExpireNotify(remote,rmiContext, type, shopIndex, securityKey);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ExpireNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ExpireNotify;
					__as.rmiName = RmiName_ExpireNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemProductionCompleteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_ItemProductionCompleteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.ItemProductionCompleteAck, RmiName_ItemProductionCompleteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemProductionCompleteAck;
					__bs.rmiName = RmiName_ItemProductionCompleteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemProductionCompleteAck(remote,rmiContext, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemProductionCompleteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemProductionCompleteAck;
					__as.rmiName = RmiName_ItemProductionCompleteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemProductLevelUpAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_ItemProductLevelUpAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.ItemProductLevelUpAck, RmiName_ItemProductLevelUpAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemProductLevelUpAck;
					__bs.rmiName = RmiName_ItemProductLevelUpAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemProductLevelUpAck(remote,rmiContext, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemProductLevelUpAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemProductLevelUpAck;
					__as.rmiName = RmiName_ItemProductLevelUpAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.DecompositionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Item.CChunkCompleteInfo info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_DecompositionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.DecompositionAck, RmiName_DecompositionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DecompositionAck;
					__bs.rmiName = RmiName_DecompositionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = DecompositionAck(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DecompositionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DecompositionAck;
					__as.rmiName = RmiName_DecompositionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InAppPurchaseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long buySeq;
				Nettention.Proud.Marshaler.Read(__msg,out buySeq);
				int shopIndex;
				Nettention.Proud.Marshaler.Read(__msg,out shopIndex);
				core.PostCheckReadMessage(__msg,RmiName_InAppPurchaseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + buySeq.ToString() + ",";
					__stubLogText = __stubLogText + shopIndex.ToString() + ",";
					NotifyCallFromStub(Common.InAppPurchaseAck, RmiName_InAppPurchaseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppPurchaseAck;
					__bs.rmiName = RmiName_InAppPurchaseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InAppPurchaseAck(remote,rmiContext, buySeq, shopIndex);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppPurchaseAck;
					__as.rmiName = RmiName_InAppPurchaseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InAppPurchaseResultAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				long buySeq;
				Nettention.Proud.Marshaler.Read(__msg,out buySeq);
				int diamond;
				Nettention.Proud.Marshaler.Read(__msg,out diamond);
				core.PostCheckReadMessage(__msg,RmiName_InAppPurchaseResultAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + buySeq.ToString() + ",";
					__stubLogText = __stubLogText + diamond.ToString() + ",";
					NotifyCallFromStub(Common.InAppPurchaseResultAck, RmiName_InAppPurchaseResultAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppPurchaseResultAck;
					__bs.rmiName = RmiName_InAppPurchaseResultAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InAppPurchaseResultAck(remote,rmiContext, buySeq, diamond);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppPurchaseResultAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppPurchaseResultAck;
					__as.rmiName = RmiName_InAppPurchaseResultAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.BoostSlotCountNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte slotCount;
				Nettention.Proud.Marshaler.Read(__msg,out slotCount);
				core.PostCheckReadMessage(__msg,RmiName_BoostSlotCountNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + slotCount.ToString() + ",";
					NotifyCallFromStub(Common.BoostSlotCountNotify, RmiName_BoostSlotCountNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostSlotCountNotify;
					__bs.rmiName = RmiName_BoostSlotCountNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = BoostSlotCountNotify(remote,rmiContext, slotCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostSlotCountNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostSlotCountNotify;
					__as.rmiName = RmiName_BoostSlotCountNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.BoostSlotInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CChunkBoostInfo boostInfo;
				Zenvavan.Marshaler.Read(__msg,out boostInfo);
				core.PostCheckReadMessage(__msg,RmiName_BoostSlotInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + boostInfo.ToString() + ",";
					NotifyCallFromStub(Common.BoostSlotInfoNotify, RmiName_BoostSlotInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostSlotInfoNotify;
					__bs.rmiName = RmiName_BoostSlotInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = BoostSlotInfoNotify(remote,rmiContext, boostInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostSlotInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostSlotInfoNotify;
					__as.rmiName = RmiName_BoostSlotInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.BoostUseAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CBoostInfo boostInfo;
				Zenvavan.Marshaler.Read(__msg,out boostInfo);
				core.PostCheckReadMessage(__msg,RmiName_BoostUseAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + boostInfo.ToString() + ",";
					NotifyCallFromStub(Common.BoostUseAck, RmiName_BoostUseAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.BoostUseAck;
					__bs.rmiName = RmiName_BoostUseAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = BoostUseAck(remote,rmiContext, boostInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_BoostUseAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.BoostUseAck;
					__as.rmiName = RmiName_BoostUseAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.AttendanceContinueDay: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte continueDay;
				Nettention.Proud.Marshaler.Read(__msg,out continueDay);
				core.PostCheckReadMessage(__msg,RmiName_AttendanceContinueDay);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + continueDay.ToString() + ",";
					NotifyCallFromStub(Common.AttendanceContinueDay, RmiName_AttendanceContinueDay, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.AttendanceContinueDay;
					__bs.rmiName = RmiName_AttendanceContinueDay;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = AttendanceContinueDay(remote,rmiContext, continueDay);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_AttendanceContinueDay);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.AttendanceContinueDay;
					__as.rmiName = RmiName_AttendanceContinueDay;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ItemProductionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_ItemProductionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.ItemProductionAck, RmiName_ItemProductionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ItemProductionAck;
					__bs.rmiName = RmiName_ItemProductionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ItemProductionAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ItemProductionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ItemProductionAck;
					__as.rmiName = RmiName_ItemProductionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.RareItemProductionAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_RareItemProductionAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.RareItemProductionAck, RmiName_RareItemProductionAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.RareItemProductionAck;
					__bs.rmiName = RmiName_RareItemProductionAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = RareItemProductionAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RareItemProductionAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.RareItemProductionAck;
					__as.rmiName = RmiName_RareItemProductionAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NoticeAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CChunkNotice notice;
				Zenvavan.Marshaler.Read(__msg,out notice);
				core.PostCheckReadMessage(__msg,RmiName_NoticeAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + notice.ToString() + ",";
					NotifyCallFromStub(Common.NoticeAck, RmiName_NoticeAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeAck;
					__bs.rmiName = RmiName_NoticeAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NoticeAck(remote,rmiContext, notice);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeAck;
					__as.rmiName = RmiName_NoticeAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NoticeShoutNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CNoticeShout noticeShout;
				Zenvavan.Marshaler.Read(__msg,out noticeShout);
				core.PostCheckReadMessage(__msg,RmiName_NoticeShoutNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + noticeShout.ToString() + ",";
					NotifyCallFromStub(Common.NoticeShoutNotify, RmiName_NoticeShoutNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeShoutNotify;
					__bs.rmiName = RmiName_NoticeShoutNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NoticeShoutNotify(remote,rmiContext, noticeShout);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeShoutNotify;
					__as.rmiName = RmiName_NoticeShoutNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.LobbyList_Begin: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_LobbyList_Begin);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.LobbyList_Begin, RmiName_LobbyList_Begin, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LobbyList_Begin;
					__bs.rmiName = RmiName_LobbyList_Begin;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = LobbyList_Begin(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LobbyList_Begin);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LobbyList_Begin;
					__as.rmiName = RmiName_LobbyList_Begin;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.LobbyList_Add: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string lobbyName;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyName);
				Nettention.Proud.NamedAddrPort serverAddr;
				Nettention.Proud.Marshaler.Read(__msg,out serverAddr);
				int gamerCount;
				Nettention.Proud.Marshaler.Read(__msg,out gamerCount);
				core.PostCheckReadMessage(__msg,RmiName_LobbyList_Add);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + lobbyName.ToString() + ",";
					__stubLogText = __stubLogText + serverAddr.ToString() + ",";
					__stubLogText = __stubLogText + gamerCount.ToString() + ",";
					NotifyCallFromStub(Common.LobbyList_Add, RmiName_LobbyList_Add, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LobbyList_Add;
					__bs.rmiName = RmiName_LobbyList_Add;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = LobbyList_Add(remote,rmiContext, lobbyName, serverAddr, gamerCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LobbyList_Add);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LobbyList_Add;
					__as.rmiName = RmiName_LobbyList_Add;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.LobbyList_End: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_LobbyList_End);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.LobbyList_End, RmiName_LobbyList_End, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LobbyList_End;
					__bs.rmiName = RmiName_LobbyList_End;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = LobbyList_End(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LobbyList_End);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LobbyList_End;
					__as.rmiName = RmiName_LobbyList_End;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.LobbyMigrationAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int iLobbySlot;
				Nettention.Proud.Marshaler.Read(__msg,out iLobbySlot);
				core.PostCheckReadMessage(__msg,RmiName_LobbyMigrationAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + iLobbySlot.ToString() + ",";
					NotifyCallFromStub(Common.LobbyMigrationAck, RmiName_LobbyMigrationAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.LobbyMigrationAck;
					__bs.rmiName = RmiName_LobbyMigrationAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = LobbyMigrationAck(remote,rmiContext, iLobbySlot);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_LobbyMigrationAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.LobbyMigrationAck;
					__as.rmiName = RmiName_LobbyMigrationAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.NoticeShoutListNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Notice.CChunkNoticeShout noticeShoutList;
				Zenvavan.Marshaler.Read(__msg,out noticeShoutList);
				core.PostCheckReadMessage(__msg,RmiName_NoticeShoutListNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + noticeShoutList.ToString() + ",";
					NotifyCallFromStub(Common.NoticeShoutListNotify, RmiName_NoticeShoutListNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.NoticeShoutListNotify;
					__bs.rmiName = RmiName_NoticeShoutListNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = NoticeShoutListNotify(remote,rmiContext, noticeShoutList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_NoticeShoutListNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.NoticeShoutListNotify;
					__as.rmiName = RmiName_NoticeShoutListNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PremiumDaliyItemCountAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int day;
				Nettention.Proud.Marshaler.Read(__msg,out day);
				core.PostCheckReadMessage(__msg,RmiName_PremiumDaliyItemCountAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + day.ToString() + ",";
					NotifyCallFromStub(Common.PremiumDaliyItemCountAck, RmiName_PremiumDaliyItemCountAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PremiumDaliyItemCountAck;
					__bs.rmiName = RmiName_PremiumDaliyItemCountAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PremiumDaliyItemCountAck(remote,rmiContext, day);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PremiumDaliyItemCountAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PremiumDaliyItemCountAck;
					__as.rmiName = RmiName_PremiumDaliyItemCountAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InAppInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Shop.CInAppPurchaseBonus info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_InAppInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.InAppInfoNotify, RmiName_InAppInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InAppInfoNotify;
					__bs.rmiName = RmiName_InAppInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InAppInfoNotify(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InAppInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InAppInfoNotify;
					__as.rmiName = RmiName_InAppInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.InventorySlotBuyAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte tab;
				Nettention.Proud.Marshaler.Read(__msg,out tab);
				byte slotCount;
				Nettention.Proud.Marshaler.Read(__msg,out slotCount);
				core.PostCheckReadMessage(__msg,RmiName_InventorySlotBuyAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + tab.ToString() + ",";
					__stubLogText = __stubLogText + slotCount.ToString() + ",";
					NotifyCallFromStub(Common.InventorySlotBuyAck, RmiName_InventorySlotBuyAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.InventorySlotBuyAck;
					__bs.rmiName = RmiName_InventorySlotBuyAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = InventorySlotBuyAck(remote,rmiContext, tab, slotCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_InventorySlotBuyAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.InventorySlotBuyAck;
					__as.rmiName = RmiName_InventorySlotBuyAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailGachaNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte recvType;
				Nettention.Proud.Marshaler.Read(__msg,out recvType);
				Zenvavan.Common.Item.CItem item;
				Zenvavan.Marshaler.Read(__msg,out item);
				core.PostCheckReadMessage(__msg,RmiName_MailGachaNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recvType.ToString() + ",";
					__stubLogText = __stubLogText + item.ToString() + ",";
					NotifyCallFromStub(Common.MailGachaNotify, RmiName_MailGachaNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailGachaNotify;
					__bs.rmiName = RmiName_MailGachaNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailGachaNotify(remote,rmiContext, recvType, item);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailGachaNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailGachaNotify;
					__as.rmiName = RmiName_MailGachaNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MarketReviewNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_MarketReviewNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.MarketReviewNotify, RmiName_MarketReviewNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MarketReviewNotify;
					__bs.rmiName = RmiName_MarketReviewNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MarketReviewNotify(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MarketReviewNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MarketReviewNotify;
					__as.rmiName = RmiName_MarketReviewNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.GameEventStartNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<Zenvavan.Common.Event.CEventBonus> eventInfo;
				Zenvavan.Marshaler.Read(__msg,out eventInfo);
				core.PostCheckReadMessage(__msg,RmiName_GameEventStartNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eventInfo.ToString() + ",";
					NotifyCallFromStub(Common.GameEventStartNotify, RmiName_GameEventStartNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GameEventStartNotify;
					__bs.rmiName = RmiName_GameEventStartNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = GameEventStartNotify(remote,rmiContext, eventInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GameEventStartNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GameEventStartNotify;
					__as.rmiName = RmiName_GameEventStartNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.GameEventEndNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<int> removeIndexList;
				Zenvavan.Marshaler.Read(__msg,out removeIndexList);
				core.PostCheckReadMessage(__msg,RmiName_GameEventEndNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + removeIndexList.ToString() + ",";
					NotifyCallFromStub(Common.GameEventEndNotify, RmiName_GameEventEndNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.GameEventEndNotify;
					__bs.rmiName = RmiName_GameEventEndNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = GameEventEndNotify(remote,rmiContext, removeIndexList);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_GameEventEndNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.GameEventEndNotify;
					__as.rmiName = RmiName_GameEventEndNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.FriendRecommendCountAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int recommendCount;
				Nettention.Proud.Marshaler.Read(__msg,out recommendCount);
				core.PostCheckReadMessage(__msg,RmiName_FriendRecommendCountAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + recommendCount.ToString() + ",";
					NotifyCallFromStub(Common.FriendRecommendCountAck, RmiName_FriendRecommendCountAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.FriendRecommendCountAck;
					__bs.rmiName = RmiName_FriendRecommendCountAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = FriendRecommendCountAck(remote,rmiContext, recommendCount);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FriendRecommendCountAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.FriendRecommendCountAck;
					__as.rmiName = RmiName_FriendRecommendCountAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.UseCouponAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_UseCouponAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.UseCouponAck, RmiName_UseCouponAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.UseCouponAck;
					__bs.rmiName = RmiName_UseCouponAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = UseCouponAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_UseCouponAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.UseCouponAck;
					__as.rmiName = RmiName_UseCouponAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.DisableInputIOS: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_DisableInputIOS);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.DisableInputIOS, RmiName_DisableInputIOS, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.DisableInputIOS;
					__bs.rmiName = RmiName_DisableInputIOS;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = DisableInputIOS(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_DisableInputIOS);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.DisableInputIOS;
					__as.rmiName = RmiName_DisableInputIOS;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.TutorialRewardAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_TutorialRewardAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.TutorialRewardAck, RmiName_TutorialRewardAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.TutorialRewardAck;
					__bs.rmiName = RmiName_TutorialRewardAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = TutorialRewardAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TutorialRewardAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.TutorialRewardAck;
					__as.rmiName = RmiName_TutorialRewardAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.MailDetachNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int errorCode;
				Nettention.Proud.Marshaler.Read(__msg,out errorCode);
				core.PostCheckReadMessage(__msg,RmiName_MailDetachNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + errorCode.ToString() + ",";
					NotifyCallFromStub(Common.MailDetachNotify, RmiName_MailDetachNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.MailDetachNotify;
					__bs.rmiName = RmiName_MailDetachNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = MailDetachNotify(remote,rmiContext, errorCode);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_MailDetachNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.MailDetachNotify;
					__as.rmiName = RmiName_MailDetachNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyUpdateNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Party.CPartyMember member;
				Zenvavan.Marshaler.Read(__msg,out member);
				core.PostCheckReadMessage(__msg,RmiName_PartyUpdateNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + member.ToString() + ",";
					NotifyCallFromStub(Common.PartyUpdateNotify, RmiName_PartyUpdateNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyUpdateNotify;
					__bs.rmiName = RmiName_PartyUpdateNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyUpdateNotify(remote,rmiContext, member);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyUpdateNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyUpdateNotify;
					__as.rmiName = RmiName_PartyUpdateNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchPartyListBroadcastRegistAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyAutoMatchPartyListBroadcastRegistAck, RmiName_PartyAutoMatchPartyListBroadcastRegistAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchPartyListBroadcastRegistAck;
					__bs.rmiName = RmiName_PartyAutoMatchPartyListBroadcastRegistAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchPartyListBroadcastRegistAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListBroadcastRegistAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchPartyListBroadcastRegistAck;
					__as.rmiName = RmiName_PartyAutoMatchPartyListBroadcastRegistAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyAutoMatchPartyListBroadcastUnregistAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PartyAutoMatchPartyListBroadcastUnregistAck, RmiName_PartyAutoMatchPartyListBroadcastUnregistAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistAck;
					__bs.rmiName = RmiName_PartyAutoMatchPartyListBroadcastUnregistAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyAutoMatchPartyListBroadcastUnregistAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyAutoMatchPartyListBroadcastUnregistAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyAutoMatchPartyListBroadcastUnregistAck;
					__as.rmiName = RmiName_PartyAutoMatchPartyListBroadcastUnregistAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.ForceMoveLobbyServer: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Nettention.Proud.NamedAddrPort lobbyServer;
				Nettention.Proud.Marshaler.Read(__msg,out lobbyServer);
				int townIndex;
				Nettention.Proud.Marshaler.Read(__msg,out townIndex);
				byte channel;
				Nettention.Proud.Marshaler.Read(__msg,out channel);
				core.PostCheckReadMessage(__msg,RmiName_ForceMoveLobbyServer);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + lobbyServer.ToString() + ",";
					__stubLogText = __stubLogText + townIndex.ToString() + ",";
					__stubLogText = __stubLogText + channel.ToString() + ",";
					NotifyCallFromStub(Common.ForceMoveLobbyServer, RmiName_ForceMoveLobbyServer, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.ForceMoveLobbyServer;
					__bs.rmiName = RmiName_ForceMoveLobbyServer;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ForceMoveLobbyServer(remote,rmiContext, lobbyServer, townIndex, channel);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ForceMoveLobbyServer);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.ForceMoveLobbyServer;
					__as.rmiName = RmiName_ForceMoveLobbyServer;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CPIGiftAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_CPIGiftAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.CPIGiftAck, RmiName_CPIGiftAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CPIGiftAck;
					__bs.rmiName = RmiName_CPIGiftAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CPIGiftAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CPIGiftAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CPIGiftAck;
					__as.rmiName = RmiName_CPIGiftAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpRankingMyInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CMyRankInfo info;
				Zenvavan.Marshaler.Read(__msg,out info);
				core.PostCheckReadMessage(__msg,RmiName_PvpRankingMyInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + info.ToString() + ",";
					NotifyCallFromStub(Common.PvpRankingMyInfoAck, RmiName_PvpRankingMyInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpRankingMyInfoAck;
					__bs.rmiName = RmiName_PvpRankingMyInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpRankingMyInfoAck(remote,rmiContext, info);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpRankingMyInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpRankingMyInfoAck;
					__as.rmiName = RmiName_PvpRankingMyInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpRankingInfoNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				byte type;
				Nettention.Proud.Marshaler.Read(__msg,out type);
				byte listType;
				Nettention.Proud.Marshaler.Read(__msg,out listType);
				System.Collections.Generic.List<Zenvavan.Common.Character.CRankerInfo> rankerInfos;
				Zenvavan.Marshaler.Read(__msg,out rankerInfos);
				core.PostCheckReadMessage(__msg,RmiName_PvpRankingInfoNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + type.ToString() + ",";
					__stubLogText = __stubLogText + listType.ToString() + ",";
					__stubLogText = __stubLogText + rankerInfos.ToString() + ",";
					NotifyCallFromStub(Common.PvpRankingInfoNotify, RmiName_PvpRankingInfoNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpRankingInfoNotify;
					__bs.rmiName = RmiName_PvpRankingInfoNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpRankingInfoNotify(remote,rmiContext, type, listType, rankerInfos);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpRankingInfoNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpRankingInfoNotify;
					__as.rmiName = RmiName_PvpRankingInfoNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpRankingInfoAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PvpRankingInfoAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PvpRankingInfoAck, RmiName_PvpRankingInfoAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpRankingInfoAck;
					__bs.rmiName = RmiName_PvpRankingInfoAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpRankingInfoAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpRankingInfoAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpRankingInfoAck;
					__as.rmiName = RmiName_PvpRankingInfoAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpRankingInfoDetailAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Character.CRankerDetail rankerDetail;
				Zenvavan.Marshaler.Read(__msg,out rankerDetail);
				core.PostCheckReadMessage(__msg,RmiName_PvpRankingInfoDetailAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + rankerDetail.ToString() + ",";
					NotifyCallFromStub(Common.PvpRankingInfoDetailAck, RmiName_PvpRankingInfoDetailAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpRankingInfoDetailAck;
					__bs.rmiName = RmiName_PvpRankingInfoDetailAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpRankingInfoDetailAck(remote,rmiContext, rankerDetail);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpRankingInfoDetailAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpRankingInfoDetailAck;
					__as.rmiName = RmiName_PvpRankingInfoDetailAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpMatchInviteAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PvpMatchInviteAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PvpMatchInviteAck, RmiName_PvpMatchInviteAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpMatchInviteAck;
					__bs.rmiName = RmiName_PvpMatchInviteAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpMatchInviteAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpMatchInviteAck;
					__as.rmiName = RmiName_PvpMatchInviteAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpMatchInviteNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string sender;
				Nettention.Proud.Marshaler.Read(__msg,out sender);
				byte senderJob;
				Nettention.Proud.Marshaler.Read(__msg,out senderJob);
				byte senderLevel;
				Nettention.Proud.Marshaler.Read(__msg,out senderLevel);
				Zenvavan.Common.Item.CChunkItem itemInfo;
				Zenvavan.Marshaler.Read(__msg,out itemInfo);
				Zenvavan.Common.Character.CFinalStat finalStat;
				Zenvavan.Marshaler.Read(__msg,out finalStat);
				int avatar;
				Nettention.Proud.Marshaler.Read(__msg,out avatar);
				int hairShape;
				Nettention.Proud.Marshaler.Read(__msg,out hairShape);
				int hairColor;
				Nettention.Proud.Marshaler.Read(__msg,out hairColor);
				int faceShape;
				Nettention.Proud.Marshaler.Read(__msg,out faceShape);
				core.PostCheckReadMessage(__msg,RmiName_PvpMatchInviteNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + sender.ToString() + ",";
					__stubLogText = __stubLogText + senderJob.ToString() + ",";
					__stubLogText = __stubLogText + senderLevel.ToString() + ",";
					__stubLogText = __stubLogText + itemInfo.ToString() + ",";
					__stubLogText = __stubLogText + finalStat.ToString() + ",";
					__stubLogText = __stubLogText + avatar.ToString() + ",";
					__stubLogText = __stubLogText + hairShape.ToString() + ",";
					__stubLogText = __stubLogText + hairColor.ToString() + ",";
					__stubLogText = __stubLogText + faceShape.ToString() + ",";
					NotifyCallFromStub(Common.PvpMatchInviteNotify, RmiName_PvpMatchInviteNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpMatchInviteNotify;
					__bs.rmiName = RmiName_PvpMatchInviteNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpMatchInviteNotify(remote,rmiContext, sender, senderJob, senderLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpMatchInviteNotify;
					__as.rmiName = RmiName_PvpMatchInviteNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpMatchInviteDecideAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				core.PostCheckReadMessage(__msg,RmiName_PvpMatchInviteDecideAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					NotifyCallFromStub(Common.PvpMatchInviteDecideAck, RmiName_PvpMatchInviteDecideAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpMatchInviteDecideAck;
					__bs.rmiName = RmiName_PvpMatchInviteDecideAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpMatchInviteDecideAck(remote,rmiContext);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteDecideAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpMatchInviteDecideAck;
					__as.rmiName = RmiName_PvpMatchInviteDecideAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpMatchInviteDecideNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				string target;
				Nettention.Proud.Marshaler.Read(__msg,out target);
				byte decide;
				Nettention.Proud.Marshaler.Read(__msg,out decide);
				core.PostCheckReadMessage(__msg,RmiName_PvpMatchInviteDecideNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + target.ToString() + ",";
					__stubLogText = __stubLogText + decide.ToString() + ",";
					NotifyCallFromStub(Common.PvpMatchInviteDecideNotify, RmiName_PvpMatchInviteDecideNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpMatchInviteDecideNotify;
					__bs.rmiName = RmiName_PvpMatchInviteDecideNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpMatchInviteDecideNotify(remote,rmiContext, target, decide);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpMatchInviteDecideNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpMatchInviteDecideNotify;
					__as.rmiName = RmiName_PvpMatchInviteDecideNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PvpTicketNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				int curTicket;
				Nettention.Proud.Marshaler.Read(__msg,out curTicket);
				int remainTime;
				Nettention.Proud.Marshaler.Read(__msg,out remainTime);
				core.PostCheckReadMessage(__msg,RmiName_PvpTicketNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + curTicket.ToString() + ",";
					__stubLogText = __stubLogText + remainTime.ToString() + ",";
					NotifyCallFromStub(Common.PvpTicketNotify, RmiName_PvpTicketNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PvpTicketNotify;
					__bs.rmiName = RmiName_PvpTicketNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PvpTicketNotify(remote,rmiContext, curTicket, remainTime);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PvpTicketNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PvpTicketNotify;
					__as.rmiName = RmiName_PvpTicketNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.CreatePvPAck: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				Zenvavan.Common.Network.ReturnType eRet;
				Zenvavan.Marshaler.Read(__msg,out eRet);
				Zenvavan.Common.Map.StageInfo kStageInfo;
				Zenvavan.Marshaler.Read(__msg,out kStageInfo);
				core.PostCheckReadMessage(__msg,RmiName_CreatePvPAck);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + eRet.ToString() + ",";
					__stubLogText = __stubLogText + kStageInfo.ToString() + ",";
					NotifyCallFromStub(Common.CreatePvPAck, RmiName_CreatePvPAck, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.CreatePvPAck;
					__bs.rmiName = RmiName_CreatePvPAck;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = CreatePvPAck(remote,rmiContext, eRet, kStageInfo);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_CreatePvPAck);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.CreatePvPAck;
					__as.rmiName = RmiName_CreatePvPAck;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			case Common.PartyStaminaLackNotify: {
				Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				System.Collections.Generic.List<string> members;
				Zenvavan.Marshaler.Read(__msg,out members);
				core.PostCheckReadMessage(__msg,RmiName_PartyStaminaLackNotify);
				if(enableNotifyCallFromStub)
				{
					string __stubLogText = string.Empty;
					__stubLogText = __stubLogText + members.ToString() + ",";
					NotifyCallFromStub(Common.PartyStaminaLackNotify, RmiName_PartyStaminaLackNotify, __stubLogText);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __bs = new Nettention.Proud.BeforeRmiSummary();
					__bs.rmiID = Common.PartyStaminaLackNotify;
					__bs.rmiName = RmiName_PartyStaminaLackNotify;
					__bs.hostID = remote;
					__bs.hostTag = hostTag;
					BeforeRmiInvocation(__bs);
				}
				long __ticks = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = PartyStaminaLackNotify(remote,rmiContext, members);
				if(__ret == false)
				{
					core.ShowNotImplementedRmiWarning(RmiName_PartyStaminaLackNotify);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __as = new Nettention.Proud.AfterRmiSummary();
					__as.rmiID = Common.PartyStaminaLackNotify;
					__as.rmiName = RmiName_PartyStaminaLackNotify;
					__as.hostID = remote;
					__as.hostTag = hostTag;
					__as.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticks;
					AfterRmiInvocation(__as);
				}
				break;
				}
			default: {
				__msg.ReadOffset = __msgIndexBeforeReading;
				return false;
				}
			}
			return true;
		}

		public override Nettention.Proud.RmiID[] GetRmiIDList {
			get { return Common.RmiIDList; }
		}
	}
}
