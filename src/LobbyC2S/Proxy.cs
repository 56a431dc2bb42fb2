using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Common.Chat;
using Zenvavan.Common.Item;

namespace LobbyC2S
{
	// lobby요청RMI 프록시 코드다.
	// 클라이언트가 서버에게 호출하는 함수들이다.
	class Proxy : RmiProxy
	{
		//-- 호출 함수
		private const string RmiName_RequestNextLogon = "RequestNextLogon";
		/// <summary>
		/// Marks the lowest call in the block, which is RequestNextLogon with id 3001. If a call is
		/// added in front of it, this name has to move with it, because it is kept apart from the
		/// per-call name constant.
		/// </summary>
		private const string RmiName_First = "RequestNextLogon";
		public bool RequestNextLogon(HostID remote, RmiContext rmiContext, System.Guid credential, int townIndex, byte channel)
		{ 
			Message __msg=new Message();
			// Every message begins with its RmiID, and the server picks its handler from that
			// number alone. The ids here run without gaps from 3001 to 3112 in declaration order,
			// so a new call should take the next free number and never reuse one.
			RmiID __rmiID=(RmiID)3001;
			__msg.Write(__rmiID);
			// The fields are read back in the order they are written, and nothing in the message
			// marks where one ends. Swapping credential, townIndex and channel, or changing the
			// type of one, shifts every later read on the server side.
			Marshaler.Write(__msg,credential);
			Marshaler.Write(__msg,townIndex);
			// channel is a byte, so it only carries values from 0 to 255. It is the last field
			// written, so its width decides where the message ends.
			Marshaler.Write(__msg,channel);
			// The single-host overload wraps its target in a one-element array, so both overloads
			// end up on the same RmiSend path.
			HostID[] __sendTo={remote};
			
			// The id passed to RmiSend must match the one written into the message at the top.
			// RmiSend's bool result is handed straight to the caller, and no call here retries on
			// false.
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestNextLogon,(RmiID)3001);
		}

		/// <summary>
		/// Every call comes as a pair: one overload sends to a single host, the other to a list of
		/// hosts. Both must write the same id and the same fields in the same order, or the two
		/// send paths would produce different wire layouts for one id.
		/// </summary>
		public bool RequestNextLogon(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid credential, int townIndex, byte channel)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3001;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,credential);
			Marshaler.Write(__msg,townIndex);
			Marshaler.Write(__msg,channel);

			// The remotes array goes to RmiSend untouched. An empty array gives no host to
			// address, and this method does not check for that.
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestNextLogon,(RmiID)3001);
		}
		private const string RmiName_Chat = "Chat";
		public bool Chat(HostID remote, RmiContext rmiContext, Chatting message)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3002;
			__msg.Write(__rmiID);
			// Chatting goes through Zenvavan.Marshaler, not the Proud one, so its wire layout belongs
			// to that project writer. The receiving side has to read it with the matching reader.
			Zenvavan.Marshaler.Write(__msg,message);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_Chat,(RmiID)3002);
		}

		public bool Chat(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,Chatting message)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3002;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,message);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Chat,(RmiID)3002);
		}
		private const string RmiName_Tutorial = "Tutorial";
		public bool Tutorial(HostID remote, RmiContext rmiContext, ByteArray data)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3003;
			__msg.Write(__rmiID);
			// A ByteArray is written as one block, so the message carries Tutorial data the server
			// has to decode itself. Nothing here checks its size.
			Marshaler.Write(__msg,data);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_Tutorial,(RmiID)3003);
		}

		public bool Tutorial(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,ByteArray data)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3003;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,data);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Tutorial,(RmiID)3003);
		}
		private const string RmiName_StartGameReq = "StartGameReq";
		/// <summary>
		/// This request carries only its id, so the message is just the RmiID. Whatever the server
		/// needs for it has to come from the session on its side.
		/// </summary>
		public bool StartGameReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3004;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_StartGameReq,(RmiID)3004);
		}

		public bool StartGameReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3004;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_StartGameReq,(RmiID)3004);
		}
		private const string RmiName_PortalInfoReq = "PortalInfoReq";
		public bool PortalInfoReq(HostID remote, RmiContext rmiContext, int iPortalIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3005;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PortalInfoReq,(RmiID)3005);
		}

		public bool PortalInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3005;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PortalInfoReq,(RmiID)3005);
		}
		private const string RmiName_TownInfoReq = "TownInfoReq";
		public bool TownInfoReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3006;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TownInfoReq,(RmiID)3006);
		}

		public bool TownInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3006;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TownInfoReq,(RmiID)3006);
		}
		private const string RmiName_TownMigrationReq = "TownMigrationReq";
		public bool TownMigrationReq(HostID remote, RmiContext rmiContext, int iTownIndex,byte channel)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3007;
			__msg.Write(__rmiID);
			// Town index first, then channel. This is the same pair of fields as the tail of
			// RequestNextLogon, but the credential Guid is left out.
			Marshaler.Write(__msg,iTownIndex);
			Marshaler.Write(__msg,channel);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TownMigrationReq,(RmiID)3007);
		}

		public bool TownMigrationReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iTownIndex,byte channel)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3007;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iTownIndex);
			Marshaler.Write(__msg,channel);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TownMigrationReq,(RmiID)3007);
		}
		private const string RmiName_CreateStageReq = "CreateStageReq";
		public bool CreateStageReq(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3008;
			__msg.Write(__rmiID);
			// Portal index comes before stage index. The auto-match calls 3024 and 3027 and the
			// party popup 3075 use this same order, and they have to stay that way because each id
			// has its own reader.
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CreateStageReq,(RmiID)3008);
		}

		public bool CreateStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3008;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CreateStageReq,(RmiID)3008);
		}
		private const string RmiName_SkillAcquireReq = "SkillAcquireReq";
		public bool SkillAcquireReq(HostID remote, RmiContext rmiContext, int skillIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3009;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillAcquireReq,(RmiID)3009);
		}

		public bool SkillAcquireReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3009;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillAcquireReq,(RmiID)3009);
		}
		private const string RmiName_SkillEquipReq = "SkillEquipReq";
		/// <summary>
		/// The skill index is an int, but the slot is a byte. That limits slot numbers to 0 to 255,
		/// and a larger value would fail to compile at the call site instead of being cut short
		/// silently.
		/// </summary>
		public bool SkillEquipReq(HostID remote, RmiContext rmiContext, int skillIndex,byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3010;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillEquipReq,(RmiID)3010);
		}

		public bool SkillEquipReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3010;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillEquipReq,(RmiID)3010);
		}
		private const string RmiName_SkillUnEquipReq = "SkillUnEquipReq";
		/// <summary>
		/// The same layout as SkillEquipReq, with an int skill and a byte slot. Only the id 3011
		/// tells the server this one is an unequip.
		/// </summary>
		public bool SkillUnEquipReq(HostID remote, RmiContext rmiContext, int skillIndex,byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3011;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillUnEquipReq,(RmiID)3011);
		}

		public bool SkillUnEquipReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3011;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillUnEquipReq,(RmiID)3011);
		}
		private const string RmiName_SkillLevelUpReq = "SkillLevelUpReq";
		public bool SkillLevelUpReq(HostID remote, RmiContext rmiContext, int skillIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3012;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillLevelUpReq,(RmiID)3012);
		}

		public bool SkillLevelUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3012;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillLevelUpReq,(RmiID)3012);
		}
		private const string RmiName_ItemSellReq = "ItemSellReq";
		/// <summary>
		/// Inventory positions are sent as a byte tab followed by a byte slot, so each one can only
		/// address 256 tabs and 256 slots. Many item calls below use this same tab-then-slot pair.
		/// </summary>
		public bool ItemSellReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3013;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemSellReq,(RmiID)3013);
		}

		public bool ItemSellReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3013;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemSellReq,(RmiID)3013);
		}
		private const string RmiName_ItemMoveReq = "ItemMoveReq";
		/// <summary>
		/// Source tab and slot are written first, then destination tab and slot. Putting the pairs
		/// the other way round would move the item in the opposite direction without any error.
		/// </summary>
		public bool ItemMoveReq(HostID remote, RmiContext rmiContext, byte srcTab, byte srcSlot,byte desTab, byte desSlot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3014;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,srcTab);
			Marshaler.Write(__msg,srcSlot);
			Marshaler.Write(__msg,desTab);
			Marshaler.Write(__msg,desSlot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemMoveReq,(RmiID)3014);
		}

		public bool ItemMoveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte srcTab, byte srcSlot,byte desTab, byte desSlot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3014;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,srcTab);
			Marshaler.Write(__msg,srcSlot);
			Marshaler.Write(__msg,desTab);
			Marshaler.Write(__msg,desSlot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemMoveReq,(RmiID)3014);
		}
		private const string RmiName_ItemSortReq = "ItemSortReq";
		public bool ItemSortReq(HostID remote, RmiContext rmiContext, byte tab)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3015;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemSortReq,(RmiID)3015);
		}

		public bool ItemSortReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3015;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemSortReq,(RmiID)3015);
		}
		private const string RmiName_ItemUseReq = "ItemUseReq";
		public bool ItemUseReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3016;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemUseReq,(RmiID)3016);
		}

		public bool ItemUseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3016;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemUseReq,(RmiID)3016);
		}
		private const string RmiName_ChangeJobReq = "ChangeJobReq";
		/// <summary>
		/// type is a single byte, so the server receives a value from 0 to 255 whose meaning it
		/// decides.
		/// </summary>
		public bool ChangeJobReq(HostID remote, RmiContext rmiContext, byte type)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3017;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChangeJobReq,(RmiID)3017);
		}

		public bool ChangeJobReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3017;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ChangeJobReq,(RmiID)3017);
		}
		private const string RmiName_GameMoneyReq = "GameMoneyReq";
		/// <summary>
		/// No fields follow the id. The message is only a request for the server to answer.
		/// </summary>
		public bool GameMoneyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3018;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_GameMoneyReq,(RmiID)3018);
		}

		public bool GameMoneyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3018;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_GameMoneyReq,(RmiID)3018);
		}
		private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
		public bool DiamondNotifyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3019;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DiamondNotifyReq,(RmiID)3019);
		}

		public bool DiamondNotifyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3019;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DiamondNotifyReq,(RmiID)3019);
		}
		private const string RmiName_QuestAcceptReq = "QuestAcceptReq";
		public bool QuestAcceptReq(HostID remote, RmiContext rmiContext, int questID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3020;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestAcceptReq,(RmiID)3020);
		}

		public bool QuestAcceptReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3020;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestAcceptReq,(RmiID)3020);
		}
		private const string RmiName_QuestGiveUpReq = "QuestGiveUpReq";
		public bool QuestGiveUpReq(HostID remote, RmiContext rmiContext, int questID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3021;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestGiveUpReq,(RmiID)3021);
		}

		public bool QuestGiveUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3021;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestGiveUpReq,(RmiID)3021);
		}
		private const string RmiName_QuestCompleteReq = "QuestCompleteReq";
		/// <summary>
		/// The quest id comes first, then selectPos. Both are 4-byte ints, so swapping them would
		/// still parse but give the wrong meaning.
		/// </summary>
		public bool QuestCompleteReq(HostID remote, RmiContext rmiContext, int questID,int selectPos)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3022;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			Marshaler.Write(__msg,selectPos);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestCompleteReq,(RmiID)3022);
		}

		public bool QuestCompleteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3022;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			Marshaler.Write(__msg,selectPos);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestCompleteReq,(RmiID)3022);
		}
		private const string RmiName_PartyAutoMatchAvailableStageReq = "PartyAutoMatchAvailableStageReq";
		public bool PartyAutoMatchAvailableStageReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3023;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchAvailableStageReq,(RmiID)3023);
		}

		public bool PartyAutoMatchAvailableStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3023;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchAvailableStageReq,(RmiID)3023);
		}
		private const string RmiName_PartyAutoMatchCreatePartyReq = "PartyAutoMatchCreatePartyReq";
		public bool PartyAutoMatchCreatePartyReq(HostID remote, RmiContext rmiContext, int iPortalIndex,int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3024;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchCreatePartyReq,(RmiID)3024);
		}

		public bool PartyAutoMatchCreatePartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3024;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchCreatePartyReq,(RmiID)3024);
		}
		private const string RmiName_PartyAutoMatchPartyListReq = "PartyAutoMatchPartyListReq";
		public bool PartyAutoMatchPartyListReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3025;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListReq,(RmiID)3025);
		}

		public bool PartyAutoMatchPartyListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3025;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListReq,(RmiID)3025);
		}
		private const string RmiName_PartyAutoMatchJoinPartyReq = "PartyAutoMatchJoinPartyReq";
		/// <summary>
		/// The party Guid is written whole as 16 bytes. Guid.Empty is still sent as a value, and
		/// this proxy does not check for it.
		/// </summary>
		public bool PartyAutoMatchJoinPartyReq(HostID remote, RmiContext rmiContext, System.Guid kPartyGuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3026;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,kPartyGuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchJoinPartyReq,(RmiID)3026);
		}

		public bool PartyAutoMatchJoinPartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3026;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,kPartyGuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchJoinPartyReq,(RmiID)3026);
		}
		private const string RmiName_PartyAutoMatchQuickJoinReq = "PartyAutoMatchQuickJoinReq";
		public bool PartyAutoMatchQuickJoinReq(HostID remote, RmiContext rmiContext, int iPortalIndex,int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3027;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchQuickJoinReq,(RmiID)3027);
		}

		public bool PartyAutoMatchQuickJoinReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3027;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchQuickJoinReq,(RmiID)3027);
		}
		private const string RmiName_PartyAutoMatchLeavePartyReq = "PartyAutoMatchLeavePartyReq";
		public bool PartyAutoMatchLeavePartyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3028;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchLeavePartyReq,(RmiID)3028);
		}

		public bool PartyAutoMatchLeavePartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3028;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchLeavePartyReq,(RmiID)3028);
		}
		private const string RmiName_PartyAutoMatchStartStageReq = "PartyAutoMatchStartStageReq";
		public bool PartyAutoMatchStartStageReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3029;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchStartStageReq,(RmiID)3029);
		}

		public bool PartyAutoMatchStartStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3029;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchStartStageReq,(RmiID)3029);
		}
		private const string RmiName_PartyAutoMatchStartStageAck = "PartyAutoMatchStartStageAck";
		/// <summary>
		/// The bool is the only field after the id. An accept and a decline are the same message
		/// apart from this flag.
		/// </summary>
		public bool PartyAutoMatchStartStageAck(HostID remote, RmiContext rmiContext, bool bAcceptStart)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3030;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bAcceptStart);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchStartStageAck,(RmiID)3030);
		}

		public bool PartyAutoMatchStartStageAck(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,bool bAcceptStart)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3030;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bAcceptStart);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchStartStageAck,(RmiID)3030);
		}
		private const string RmiName_CharacterMoveReq = "CharacterMoveReq";
		/// <summary>
		/// Movement writes the position through Zenvavan.Marshaler, then direction, action and time
		/// through the Proud marshaler. The server has to read the Vector3 with the matching Zenvavan
		/// reader before the float.
		/// </summary>
		public bool CharacterMoveReq(HostID remote, RmiContext rmiContext, Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3031;
			__msg.Write(__rmiID);
			// Vector3 uses the project writer because the Proud marshaler is not shown handling
			// UnityEngine types here. Keep the global:: prefix so the name goes to the root Zenvavan
			// namespace.
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,iActionID);
			// tServerTime is a long, which is 8 bytes. It is written last, after the 4-byte int
			// action id.
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CharacterMoveReq,(RmiID)3031);
		}

		public bool CharacterMoveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3031;
			__msg.Write(__rmiID);
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,iActionID);
			Marshaler.Write(__msg,tServerTime);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CharacterMoveReq,(RmiID)3031);
		}
		private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
		/// <summary>
		/// The same four fields as CharacterMoveReq, but the action id comes first. Keep the two
		/// orders apart, because each id has its own reader.
		/// </summary>
		public bool CharacterActionChangeReq(HostID remote, RmiContext rmiContext, int iActionID,Vector3 vCurPos,float fCurDir,long tServerTime)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3032;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iActionID);
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CharacterActionChangeReq,(RmiID)3032);
		}

		public bool CharacterActionChangeReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iActionID,Vector3 vCurPos,float fCurDir,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3032;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iActionID);
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,tServerTime);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CharacterActionChangeReq,(RmiID)3032);
		}
		private const string RmiName_ItemRepairCostReq = "ItemRepairCostReq";
		public bool ItemRepairCostReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3033;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemRepairCostReq,(RmiID)3033);
		}

		public bool ItemRepairCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3033;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemRepairCostReq,(RmiID)3033);
		}
		private const string RmiName_ItemRepairReq = "ItemRepairReq";
		public bool ItemRepairReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3034;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemRepairReq,(RmiID)3034);
		}

		public bool ItemRepairReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3034;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemRepairReq,(RmiID)3034);
		}
		private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
		/// <summary>
		/// A name string is the only field. How it is encoded, and what happens with a null or
		/// empty name, depends on the Proud string writer.
		/// </summary>
		public bool FriendUserSearchInfoReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3035;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendUserSearchInfoReq,(RmiID)3035);
		}

		public bool FriendUserSearchInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3035;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendUserSearchInfoReq,(RmiID)3035);
		}
		private const string RmiName_FriendAddReq = "FriendAddReq";
		public bool FriendAddReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3036;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendAddReq,(RmiID)3036);
		}

		public bool FriendAddReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3036;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendAddReq,(RmiID)3036);
		}
		private const string RmiName_FriendAddAck = "FriendAddAck";
		/// <summary>
		/// The name comes first, then decide as a bool. This is unlike the party and PvP decide
		/// calls, which send their decide field as a byte.
		/// </summary>
		public bool FriendAddAck(HostID remote, RmiContext rmiContext, string targetName,bool decide)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3037;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendAddAck,(RmiID)3037);
		}

		public bool FriendAddAck(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3037;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			Marshaler.Write(__msg,decide);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendAddAck,(RmiID)3037);
		}
		private const string RmiName_FriendDelReq = "FriendDelReq";
		public bool FriendDelReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3038;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendDelReq,(RmiID)3038);
		}

		public bool FriendDelReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3038;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendDelReq,(RmiID)3038);
		}
		private const string RmiName_ItemEnchantCostReq = "ItemEnchantCostReq";
		public bool ItemEnchantCostReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3039;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantCostReq,(RmiID)3039);
		}

		public bool ItemEnchantCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3039;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantCostReq,(RmiID)3039);
		}
		private const string RmiName_ItemEnchantReq = "ItemEnchantReq";
		/// <summary>
		/// Tab and slot are bytes, then insurance and probability are ints, so this message is 2 +
		/// 4 + 4 = 10 bytes after the id. The server decides whether the probability value is
		/// honoured.
		/// </summary>
		public bool ItemEnchantReq(HostID remote, RmiContext rmiContext, byte tab, byte slot,int insurance,int probability)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3040;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			Marshaler.Write(__msg,insurance);
			Marshaler.Write(__msg,probability);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantReq,(RmiID)3040);
		}

		public bool ItemEnchantReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot,int insurance,int probability)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3040;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			Marshaler.Write(__msg,insurance);
			Marshaler.Write(__msg,probability);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantReq,(RmiID)3040);
		}
		private const string RmiName_ItemEnchantRestoreCostReq = "ItemEnchantRestoreCostReq";
		public bool ItemEnchantRestoreCostReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3041;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantRestoreCostReq,(RmiID)3041);
		}

		public bool ItemEnchantRestoreCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3041;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantRestoreCostReq,(RmiID)3041);
		}
		private const string RmiName_ItemEnchantRestoreReq = "ItemEnchantRestoreReq";
		public bool ItemEnchantRestoreReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3042;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantRestoreReq,(RmiID)3042);
		}

		public bool ItemEnchantRestoreReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3042;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantRestoreReq,(RmiID)3042);
		}
		private const string RmiName_ItemEnchantCompleteReq = "ItemEnchantCompleteReq";
		public bool ItemEnchantCompleteReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3043;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantCompleteReq,(RmiID)3043);
		}

		public bool ItemEnchantCompleteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3043;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantCompleteReq,(RmiID)3043);
		}
		private const string RmiName_MailOpenReq = "MailOpenReq";
		public bool MailOpenReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3044;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailOpenReq,(RmiID)3044);
		}

		public bool MailOpenReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3044;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailOpenReq,(RmiID)3044);
		}
		private const string RmiName_MailDetachReq = "MailDetachReq";
		/// <summary>
		/// The mail is picked out by Guid, and the same uuid field is used by 3045, 3046, 3048 and
		/// 3051.
		/// </summary>
		public bool MailDetachReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3045;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachReq,(RmiID)3045);
		}

		public bool MailDetachReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3045;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachReq,(RmiID)3045);
		}
		private const string RmiName_MailDetachMoneyReq = "MailDetachMoneyReq";
		public bool MailDetachMoneyReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3046;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachMoneyReq,(RmiID)3046);
		}

		public bool MailDetachMoneyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3046;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachMoneyReq,(RmiID)3046);
		}
		private const string RmiName_MailDetachItemReq = "MailDetachItemReq";
		/// <summary>
		/// The mail uuid comes first and the attachment uuid second, so 32 bytes of Guid in total.
		/// Both are 16-byte Guids, and swapping them would still parse.
		/// </summary>
		public bool MailDetachItemReq(HostID remote, RmiContext rmiContext, System.Guid uuid, System.Guid attachUUID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3047;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			Marshaler.Write(__msg,attachUUID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachItemReq,(RmiID)3047);
		}

		public bool MailDetachItemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3047;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			Marshaler.Write(__msg,attachUUID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachItemReq,(RmiID)3047);
		}
		private const string RmiName_MailDelReq = "MailDelReq";
		public bool MailDelReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3048;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDelReq,(RmiID)3048);
		}

		public bool MailDelReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3048;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDelReq,(RmiID)3048);
		}
		private const string RmiName_MailDelAllReq = "MailDelAllReq";
		/// <summary>
		/// No mail id is sent, so the request covers every mail the server keeps for this session.
		/// </summary>
		public bool MailDelAllReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3049;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDelAllReq,(RmiID)3049);
		}

		public bool MailDelAllReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3049;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDelAllReq,(RmiID)3049);
		}
		private const string RmiName_MailSendReq = "MailSendReq";
		/// <summary>
		/// The strings go first, then the money as an int, then the item list. Because attachMoney
		/// is an int, the amount cannot go past int.MaxValue, which is 2147483647.
		/// </summary>
		public bool MailSendReq(HostID remote, RmiContext rmiContext, string recver,string title,string content,int attachMoney,List<CTabSlot> attachItems)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3050;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recver);
			Marshaler.Write(__msg,title);
			Marshaler.Write(__msg,content);
			Marshaler.Write(__msg,attachMoney);
			// The CTabSlot list goes through Zenvavan.Marshaler. Empty and null lists are handled by
			// that writer, not here.
			Zenvavan.Marshaler.Write(__msg,attachItems);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailSendReq,(RmiID)3050);
		}

		public bool MailSendReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,List<CTabSlot> attachItems)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3050;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recver);
			Marshaler.Write(__msg,title);
			Marshaler.Write(__msg,content);
			Marshaler.Write(__msg,attachMoney);
			Zenvavan.Marshaler.Write(__msg,attachItems);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailSendReq,(RmiID)3050);
		}
		private const string RmiName_MailReadReq = "MailReadReq";
		public bool MailReadReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3051;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailReadReq,(RmiID)3051);
		}

		public bool MailReadReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3051;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailReadReq,(RmiID)3051);
		}
		private const string RmiName_DecompositionReq = "DecompositionReq";
		/// <summary>
		/// type, tab and slot are three bytes written in that order, 3 bytes after the id.
		/// </summary>
		public bool DecompositionReq(HostID remote, RmiContext rmiContext, byte type, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3052;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DecompositionReq,(RmiID)3052);
		}

		public bool DecompositionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type, byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3052;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DecompositionReq,(RmiID)3052);
		}
		private const string RmiName_MakeSocketReq = "MakeSocketReq";
		public bool MakeSocketReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3053;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MakeSocketReq,(RmiID)3053);
		}

		public bool MakeSocketReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3053;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MakeSocketReq,(RmiID)3053);
		}
		private const string RmiName_TakeInGemReq = "TakeInGemReq";
		/// <summary>
		/// The gem slot comes before the tab and slot of the target item, unlike the other item
		/// calls, which start with tab.
		/// </summary>
		public bool TakeInGemReq(HostID remote, RmiContext rmiContext, byte gemSlot, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3054;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,gemSlot);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TakeInGemReq,(RmiID)3054);
		}

		public bool TakeInGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte gemSlot, byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3054;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,gemSlot);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TakeInGemReq,(RmiID)3054);
		}
		private const string RmiName_TakeOutGemReq = "TakeOutGemReq";
		public bool TakeOutGemReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3055;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TakeOutGemReq,(RmiID)3055);
		}

		public bool TakeOutGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3055;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TakeOutGemReq,(RmiID)3055);
		}
		private const string RmiName_DeleteGemReq = "DeleteGemReq";
		public bool DeleteGemReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3056;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DeleteGemReq,(RmiID)3056);
		}

		public bool DeleteGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3056;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DeleteGemReq,(RmiID)3056);
		}

		private const string RmiName_ItemProductionReq = "ItemProductionReq";
		public bool ItemProductionReq(HostID remote, RmiContext rmiContext, int recipeCode)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3057;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recipeCode);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemProductionReq,(RmiID)3057);
		}
		
		public bool ItemProductionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int recipeCode)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3057;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recipeCode);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemProductionReq,(RmiID)3057);
		}
		private const string RmiName_RareItemProductionReq = "RareItemProductionReq";
		/// <summary>
		/// Each CTabSlot is written whole through Zenvavan.Marshaler. srcItem1 must come before
		/// srcItem2 for the server to match them.
		/// </summary>
		public bool RareItemProductionReq(HostID remote, RmiContext rmiContext, CTabSlot srcItem1,CTabSlot srcItem2)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3058;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,srcItem1);
			Zenvavan.Marshaler.Write(__msg,srcItem2);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RareItemProductionReq,(RmiID)3058);
		}
		
		public bool RareItemProductionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,CTabSlot srcItem1,CTabSlot srcItem2)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3058;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,srcItem1);
			Zenvavan.Marshaler.Write(__msg,srcItem2);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RareItemProductionReq,(RmiID)3058);
		}
		private const string RmiName_ItemProductLevelUpReq = "ItemProductLevelUpReq";
		public bool ItemProductLevelUpReq(HostID remote, RmiContext rmiContext, CTabSlot levelUpItem)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3059;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,levelUpItem);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemProductLevelUpReq,(RmiID)3059);
		}
		
		public bool ItemProductLevelUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,CTabSlot levelUpItem)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3059;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,levelUpItem);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemProductLevelUpReq,(RmiID)3059);
		}
		private const string RmiName_ProductionImmediatelyInfoReq = "ProductionImmediatelyInfoReq";
		/// <summary>
		/// Only a byte slot is sent here, with no tab, unlike the inventory item calls.
		/// </summary>
		public bool ProductionImmediatelyInfoReq(HostID remote, RmiContext rmiContext, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3060;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ProductionImmediatelyInfoReq,(RmiID)3060);
		}
		
		public bool ProductionImmediatelyInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3060;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ProductionImmediatelyInfoReq,(RmiID)3060);
		}
		private const string RmiName_ProductionImmediatelyReq = "ProductionImmediatelyReq";
		public bool ProductionImmediatelyReq(HostID remote, RmiContext rmiContext, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3061;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ProductionImmediatelyReq,(RmiID)3061);
		}
		
		public bool ProductionImmediatelyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3061;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ProductionImmediatelyReq,(RmiID)3061);
		}
		private const string RmiName_AvatarMountReq = "AvatarMountReq";
		public bool AvatarMountReq(HostID remote, RmiContext rmiContext, int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3062;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_AvatarMountReq,(RmiID)3062);
		}
		
		public bool AvatarMountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3062;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_AvatarMountReq,(RmiID)3062);
		}
		private const string RmiName_AvatarUnmountReq = "AvatarUnmountReq";
		public bool AvatarUnmountReq(HostID remote, RmiContext rmiContext, int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3063;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_AvatarUnmountReq,(RmiID)3063);
		}
		
		public bool AvatarUnmountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3063;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_AvatarUnmountReq,(RmiID)3063);
		}
		private const string RmiName_ShopGoodsListReq = "ShopGoodsListReq";
		public bool ShopGoodsListReq(HostID remote, RmiContext rmiContext, byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3064;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,category);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopGoodsListReq,(RmiID)3064);
		}
		
		public bool ShopGoodsListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3064;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,category);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopGoodsListReq,(RmiID)3064);
		}
		private const string RmiName_ShopNpcGoodsListReq = "ShopNpcGoodsListReq";
		/// <summary>
		/// The NPC index as an int comes first, then the category as a byte.
		/// </summary>
		public bool ShopNpcGoodsListReq(HostID remote, RmiContext rmiContext, int npcIndex,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3065;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,npcIndex);
			Marshaler.Write(__msg,category);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopNpcGoodsListReq,(RmiID)3065);
		}
		
		public bool ShopNpcGoodsListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int npcIndex,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3065;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,npcIndex);
			Marshaler.Write(__msg,category);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopNpcGoodsListReq,(RmiID)3065);
		}
		private const string RmiName_ShopBuyItemReq = "ShopBuyItemReq";
		/// <summary>
		/// From here on, many shop calls send only a shopIndex int. The RmiID alone tells buying,
		/// chest and charge requests apart.
		/// </summary>
		public bool ShopBuyItemReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3066;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyItemReq,(RmiID)3066);
		}
		
		public bool ShopBuyItemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3066;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyItemReq,(RmiID)3066);
		}
		private const string RmiName_ShopBuyAvatarReq = "ShopBuyAvatarReq";
		public bool ShopBuyAvatarReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3067;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyAvatarReq,(RmiID)3067);
		}
		
		public bool ShopBuyAvatarReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3067;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyAvatarReq,(RmiID)3067);
		}
		private const string RmiName_ShopBuyPremiumReq = "ShopBuyPremiumReq";
		public bool ShopBuyPremiumReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3068;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyPremiumReq,(RmiID)3068);
		}
		
		public bool ShopBuyPremiumReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3068;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyPremiumReq,(RmiID)3068);
		}
		private const string RmiName_RandomChestOpenReq = "RandomChestOpenReq";
		public bool RandomChestOpenReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3069;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestOpenReq,(RmiID)3069);
		}
		
		public bool RandomChestOpenReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3069;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestOpenReq,(RmiID)3069);
		}
		private const string RmiName_RandomChestExtractReq = "RandomChestExtractReq";
		public bool RandomChestExtractReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3070;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestExtractReq,(RmiID)3070);
		}
		
		public bool RandomChestExtractReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3070;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestExtractReq,(RmiID)3070);
		}
		private const string RmiName_RandomChestCloseReq = "RandomChestCloseReq";
		public bool RandomChestCloseReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3071;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestCloseReq,(RmiID)3071);
		}
		
		public bool RandomChestCloseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3071;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestCloseReq,(RmiID)3071);
		}
		private const string RmiName_PartyInviteReq = "PartyInviteReq";
		public bool PartyInviteReq(HostID remote, RmiContext rmiContext, string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3072;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyInviteReq,(RmiID)3072);
		}
		
		public bool PartyInviteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3072;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteReq,(RmiID)3072);
		}
		private const string RmiName_PartyInviteDecideReq = "PartyInviteDecideReq";
		/// <summary>
		/// decide is a byte here, so it can carry more than two states, unlike the bool decide in
		/// FriendAddAck.
		/// </summary>
		public bool PartyInviteDecideReq(HostID remote, RmiContext rmiContext, string target,byte decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3073;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyInviteDecideReq,(RmiID)3073);
		}
		
		public bool PartyInviteDecideReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target,byte decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3073;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteDecideReq,(RmiID)3073);
		}
		private const string RmiName_PartyLeaveReq = "PartyLeaveReq";
		/// <summary>
		/// This leave request still sends a target name string, not an empty message.
		/// </summary>
		public bool PartyLeaveReq(HostID remote, RmiContext rmiContext, string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3074;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyLeaveReq,(RmiID)3074);
		}
		
		public bool PartyLeaveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3074;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyLeaveReq,(RmiID)3074);
		}
		private const string RmiName_PartyStartPopupReq = "PartyStartPopupReq";
		public bool PartyStartPopupReq(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3075;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyStartPopupReq,(RmiID)3075);
		}
		
		public bool PartyStartPopupReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex, int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3075;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartPopupReq,(RmiID)3075);
		}
		private const string RmiName_PartyStartAcceptReq = "PartyStartAcceptReq";
		public bool PartyStartAcceptReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3076;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyStartAcceptReq,(RmiID)3076);
		}
		
		public bool PartyStartAcceptReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3076;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartAcceptReq,(RmiID)3076);
		}
		private const string RmiName_PremiumDaliyItemRecvReq = "PremiumDaliyItemRecvReq";
		/// <summary>
		/// No fields are sent. The server works out the daily item from its own state.
		/// </summary>
		public bool PremiumDaliyItemRecvReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3077;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PremiumDaliyItemRecvReq,(RmiID)3077);
		}
		
		public bool PremiumDaliyItemRecvReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3077;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PremiumDaliyItemRecvReq,(RmiID)3077);
		}
		private const string RmiName_ChargeDiaReq = "ChargeDiaReq";
		public bool ChargeDiaReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3078;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeDiaReq,(RmiID)3078);
		}
		
		public bool ChargeDiaReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3078;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeDiaReq,(RmiID)3078);
		}
		private const string RmiName_ChargeGoldReq = "ChargeGoldReq";
		public bool ChargeGoldReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3079;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeGoldReq,(RmiID)3079);
		}
		
		public bool ChargeGoldReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3079;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeGoldReq,(RmiID)3079);
		}
		private const string RmiName_ChargeStaminaReq = "ChargeStaminaReq";
		public bool ChargeStaminaReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3080;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeStaminaReq,(RmiID)3080);
		}
		
		public bool ChargeStaminaReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3080;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeStaminaReq,(RmiID)3080);
		}
		private const string RmiName_ChargeCoinReq = "ChargeCoinReq";
		public bool ChargeCoinReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3081;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeCoinReq,(RmiID)3081);
		}
		
		public bool ChargeCoinReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3081;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeCoinReq,(RmiID)3081);
		}
		private const string RmiName_ChargePotionReq = "ChargePotionReq";
		public bool ChargePotionReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3082;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargePotionReq,(RmiID)3082);
		}
		
		public bool ChargePotionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3082;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargePotionReq,(RmiID)3082);
		}
		private const string RmiName_ClientAliveSync = "ClientAliveSync";
		/// <summary>
		/// The client sends a long time value, 8 bytes, written as the only field.
		/// </summary>
		public bool ClientAliveSync(HostID remote, RmiContext rmiContext, long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3083;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ClientAliveSync,(RmiID)3083);
		}
		
		public bool ClientAliveSync(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3083;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tServerTime);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ClientAliveSync,(RmiID)3083);
		}
		private const string RmiName_ClientPauseSync = "ClientPauseSync";
		/// <summary>
		/// The pause state is sent as one bool, true or false, with no timestamp.
		/// </summary>
		public bool ClientPauseSync(HostID remote, RmiContext rmiContext, bool bPause)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3084;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bPause);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ClientPauseSync,(RmiID)3084);
		}
		
		public bool ClientPauseSync(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,bool bPause)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3084;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bPause);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ClientPauseSync,(RmiID)3084);
		}
		private const string RmiName_SkillInitialize = "SkillInitialize";
		public bool SkillInitialize(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3085;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillInitialize,(RmiID)3085);
		}
		
		public bool SkillInitialize(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3085;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillInitialize,(RmiID)3085);
		}
		private const string RmiName_InAppPurchaseReq = "InAppPurchaseReq";
		public bool InAppPurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3086;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InAppPurchaseReq,(RmiID)3086);
		}
		
		public bool InAppPurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3086;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InAppPurchaseReq,(RmiID)3086);
		}
		private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
		/// <summary>
		/// Five fields in a fixed order: a long sequence number, an int result code, then the
		/// orderId, purchaseData and signiture strings. The server's reader depends on exactly this
		/// order.
		/// </summary>
		public bool InAppPurchaseResultReq(HostID remote, RmiContext rmiContext, long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3087;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,buySeq);
			Marshaler.Write(__msg,resultCD);
			Marshaler.Write(__msg,orderId);
			Marshaler.Write(__msg,purchaseData);
			// signiture is the last field written, so it ends the message. Any field added after
			// it needs a matching change on the server.
			Marshaler.Write(__msg,signiture);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InAppPurchaseResultReq,(RmiID)3087);
		}
		
		public bool InAppPurchaseResultReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3087;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,buySeq);
			Marshaler.Write(__msg,resultCD);
			Marshaler.Write(__msg,orderId);
			Marshaler.Write(__msg,purchaseData);
			Marshaler.Write(__msg,signiture);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InAppPurchaseResultReq,(RmiID)3087);
		}
		private const string RmiName_BoostSlotBuyReq = "BoostSlotBuyReq";
		public bool BoostSlotBuyReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3088;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_BoostSlotBuyReq,(RmiID)3088);
		}
		
		public bool BoostSlotBuyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3088;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_BoostSlotBuyReq,(RmiID)3088);
		}
		private const string RmiName_NoticeReq = "NoticeReq";
		public bool NoticeReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3089;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_NoticeReq,(RmiID)3089);
		}
		
		public bool NoticeReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3089;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_NoticeReq,(RmiID)3089);
		}
		private const string RmiName_LobbyListReq = "LobbyListReq";
		public bool LobbyListReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3090;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_LobbyListReq,(RmiID)3090);
		}
		
		public bool LobbyListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3090;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_LobbyListReq,(RmiID)3090);
		}
		private const string RmiName_LobbyMigrationReq = "LobbyMigrationReq";
		public bool LobbyMigrationReq(HostID remote, RmiContext rmiContext, string lobbyName)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3091;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,lobbyName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_LobbyMigrationReq,(RmiID)3091);
		}
		
		public bool LobbyMigrationReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string lobbyName)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3091;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,lobbyName);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_LobbyMigrationReq,(RmiID)3091);
		}
		private const string RmiName_PremiumDaliyItemCountReq = "PremiumDaliyItemCountReq";
		public bool PremiumDaliyItemCountReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3092;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PremiumDaliyItemCountReq,(RmiID)3092);
		}
		
		public bool PremiumDaliyItemCountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3092;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PremiumDaliyItemCountReq,(RmiID)3092);
		}
		private const string RmiName_ShopBuyItemRepurchaseReq = "ShopBuyItemRepurchaseReq";
		/// <summary>
		/// The shop index is an int, followed by a 16-byte Guid. 3094 and 3095 use the same layout,
		/// so only the id sets them apart.
		/// </summary>
		public bool ShopBuyItemRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3093;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyItemRepurchaseReq,(RmiID)3093);
		}
		
		public bool ShopBuyItemRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3093;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyItemRepurchaseReq,(RmiID)3093);
		}
		private const string RmiName_ShopBuyPremiumRepurchaseReq = "ShopBuyPremiumRepurchaseReq";
		public bool ShopBuyPremiumRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3094;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyPremiumRepurchaseReq,(RmiID)3094);
		}
		
		public bool ShopBuyPremiumRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3094;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyPremiumRepurchaseReq,(RmiID)3094);
		}
		private const string RmiName_ChargePotionRepurchaseReq = "ChargePotionRepurchaseReq";
		public bool ChargePotionRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3095;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargePotionRepurchaseReq,(RmiID)3095);
		}
		
		public bool ChargePotionRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3095;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargePotionRepurchaseReq,(RmiID)3095);
		}
		private const string RmiName_InventorySlotBuyReq = "InventorySlotBuyReq";
		public bool InventorySlotBuyReq(HostID remote, RmiContext rmiContext, byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3096;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InventorySlotBuyReq,(RmiID)3096);
		}
		
		public bool InventorySlotBuyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3096;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InventorySlotBuyReq,(RmiID)3096);
		}
		private const string RmiName_MarketReviewRewardReq = "MarketReviewRewardReq";
		public bool MarketReviewRewardReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3097;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MarketReviewRewardReq,(RmiID)3097);
		}
		
		public bool MarketReviewRewardReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3097;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_MarketReviewRewardReq,(RmiID)3097);
		}
		private const string RmiName_FriendRecommendCountReq = "FriendRecommendCountReq";
		public bool FriendRecommendCountReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3098;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendRecommendCountReq,(RmiID)3098);
		}
		
		public bool FriendRecommendCountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3098;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendRecommendCountReq,(RmiID)3098);
		}
		private const string RmiName_UseCouponReq = "UseCouponReq";
		public bool UseCouponReq(HostID remote, RmiContext rmiContext, string couponNumber)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3099;
			__msg.Write(__rmiID);
			// The coupon string is sent as it is given. Trimming or checking it is left to the
			// caller and the server.
			Marshaler.Write(__msg,couponNumber);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_UseCouponReq,(RmiID)3099);
		}
		
		public bool UseCouponReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string couponNumber)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3099;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,couponNumber);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_UseCouponReq,(RmiID)3099);
		}
		private const string RmiName_TutorialRewardReq = "TutorialRewardReq";
		/// <summary>
		/// The tutorial index is an int, unlike the raw ByteArray that Tutorial sends under 3003.
		/// </summary>
		public bool TutorialRewardReq(HostID remote, RmiContext rmiContext, int tutorialIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3100;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tutorialIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TutorialRewardReq,(RmiID)3100);
		}
		
		public bool TutorialRewardReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int tutorialIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3100;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tutorialIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_TutorialRewardReq,(RmiID)3100);
		}
		private const string RmiName_UseLanguageReq = "UseLanguageReq";
		public bool UseLanguageReq(HostID remote, RmiContext rmiContext, byte language)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3101;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,language);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_UseLanguageReq,(RmiID)3101);
		}
		
		public bool UseLanguageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte language)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3101;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,language);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_UseLanguageReq,(RmiID)3101);
		}
		private const string RmiName_RequestAlive = "RequestAlive";
		/// <summary>
		/// An empty message. Unlike ClientAliveSync, it carries no time value.
		/// </summary>
		public bool RequestAlive(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3102;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestAlive,(RmiID)3102);
		}
		
		public bool RequestAlive(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3102;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestAlive,(RmiID)3102);
		}
		private const string RmiName_PartyAutoMatchPartyListBroadcastRegistReq = "PartyAutoMatchPartyListBroadcastRegistReq";
		/// <summary>
		/// Register and unregister, 3103 and 3104, are both empty messages, told apart only by id.
		/// </summary>
		public bool PartyAutoMatchPartyListBroadcastRegistReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3103;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistReq,(RmiID)3103);
		}
		
		public bool PartyAutoMatchPartyListBroadcastRegistReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3103;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistReq,(RmiID)3103);
		}
		private const string RmiName_PartyAutoMatchPartyListBroadcastUnregistReq = "PartyAutoMatchPartyListBroadcastUnregistReq";
		public bool PartyAutoMatchPartyListBroadcastUnregistReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3104;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistReq,(RmiID)3104);
		}
		
		public bool PartyAutoMatchPartyListBroadcastUnregistReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3104;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistReq,(RmiID)3104);
		}
		private const string RmiName_CPIGiftReq = "CPIGiftReq";
		/// <summary>
		/// The whole request travels as one string, and its format is up to the server.
		/// </summary>
		public bool CPIGiftReq(HostID remote, RmiContext rmiContext, string requestString)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3105;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,requestString);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CPIGiftReq,(RmiID)3105);
		}
		
		public bool CPIGiftReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string requestString)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3105;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,requestString);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_CPIGiftReq,(RmiID)3105);
		}
		private const string RmiName_PvpRankingMyInfoReq = "PvpRankingMyInfoReq";
		public bool PvpRankingMyInfoReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3106;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingMyInfoReq,(RmiID)3106);
		}
		
		public bool PvpRankingMyInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3106;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingMyInfoReq,(RmiID)3106);
		}
		private const string RmiName_PvpRankingInfoReq = "PvpRankingInfoReq";
		/// <summary>
		/// Two bytes, then startNo and count as ints. For example, startNo 1 with count 50 asks for
		/// a window of fifty entries; the server decides where numbering begins.
		/// </summary>
		public bool PvpRankingInfoReq(HostID remote, RmiContext rmiContext, byte type,byte listType,int startNo,int count)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3107;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,listType);
			Marshaler.Write(__msg,startNo);
			Marshaler.Write(__msg,count);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingInfoReq,(RmiID)3107);
		}
		
		public bool PvpRankingInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type,byte listType,int startNo,int count)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3107;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,listType);
			Marshaler.Write(__msg,startNo);
			Marshaler.Write(__msg,count);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoReq,(RmiID)3107);
		}
		private const string RmiName_PvpRankingInfoDetailReq = "PvpRankingInfoDetailReq";
		/// <summary>
		/// A single 16-byte Guid picks the entry.
		/// </summary>
		public bool PvpRankingInfoDetailReq(HostID remote, RmiContext rmiContext, System.Guid guid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3108;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,guid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingInfoDetailReq,(RmiID)3108);
		}
		
		public bool PvpRankingInfoDetailReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid guid)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3108;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,guid);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoDetailReq,(RmiID)3108);
		}
		private const string RmiName_PvpMatchInviteReq = "PvpMatchInviteReq";
		public bool PvpMatchInviteReq(HostID remote, RmiContext rmiContext, string target)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3109;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpMatchInviteReq,(RmiID)3109);
		}
		
		public bool PvpMatchInviteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3109;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteReq,(RmiID)3109);
		}
		private const string RmiName_PvpMatchInviteDecideReq = "PvpMatchInviteDecideReq";
		/// <summary>
		/// Target name first, then decide as a byte, the same layout as PartyInviteDecideReq under
		/// a different id.
		/// </summary>
		public bool PvpMatchInviteDecideReq(HostID remote, RmiContext rmiContext, string target,byte decide)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3110;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpMatchInviteDecideReq,(RmiID)3110);
		}
		
		public bool PvpMatchInviteDecideReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target,byte decide)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3110;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteDecideReq,(RmiID)3110);
		}
		private const string RmiName_CreatePvPReq = "CreatePvPReq";
		public bool CreatePvPReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3111;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CreatePvPReq,(RmiID)3111);
		}
		
		public bool CreatePvPReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3111;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_CreatePvPReq,(RmiID)3111);
		}
		private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
		/// <summary>
		/// macAddress string, then price as a float, which is 4 bytes, then the currency string. A
		/// float price carries about seven significant digits.
		/// </summary>
		public bool PurchaseLogReq(HostID remote, RmiContext rmiContext, string macAddress,float productPrice,string currency)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3112;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,macAddress);
			// productPrice is a float, not a decimal, so the amount that goes out may be rounded.
			Marshaler.Write(__msg,productPrice);
			Marshaler.Write(__msg,currency);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PurchaseLogReq,(RmiID)3112);
		}
		
		public bool PurchaseLogReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
		{
			Message __msg=new Message();
			RmiID __rmiID=(RmiID)3112;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,macAddress);
			Marshaler.Write(__msg,productPrice);
			Marshaler.Write(__msg,currency);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PurchaseLogReq,(RmiID)3112);
		}
		/// <summary>
		/// Returns the shared id list rather than building one here, so the ids stamped in the
		/// methods below must stay in step with Common.RmiIDList; an id used here but missing from
		/// that list is not announced by this proxy.
		/// </summary>
		public override global::Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
