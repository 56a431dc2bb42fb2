/*
 * Client-side sender methods for the lobby calls: each public method packs one call into a new
 * Nettention.Proud Message and hands it to the inherited RmiSend. Every call comes as two
 * overloads. One takes a single HostID and wraps it in a one-element array; the other passes a
 * caller-supplied HostID array straight through. Each message starts with the call's RmiID from
 * Common, followed by the arguments in parameter order. Most arguments go through the unqualified
 * Marshaler, while Chatting, Vector3 and CTabSlot data go through Zenvavan.Marshaler. The class
 * keeps no state beyond constant name strings, so calls can be made in any order, and the byte
 * layout each method writes is the contract with whatever reads it.
 */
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
		/// Holds the same text as RmiName_RequestNextLogon, the name of the first call declared in
		/// this class.
		/// </summary>
		private const string RmiName_First = "RequestNextLogon";
		/// <summary>
		/// Writes the id, then credential as a Guid, townIndex as an int and channel as a byte. For
		/// example, credential G, townIndex 3 and channel 1 put id, G, 3, 1 on the wire, and the
		/// reader must take them back in that order and with those types.
		/// </summary>
		public bool RequestNextLogon(HostID remote, RmiContext rmiContext, System.Guid credential, int townIndex, byte channel)
		{ 
			// A new Message is built on every call, so two calls, even on different threads, never
			// write into the same buffer.
			Message __msg=new Message();
			// The same Common.RequestNextLogon value is written into the message here and passed
			// as the last RmiSend argument, so the header and the id given to the send always
			// agree.
			RmiID __rmiID=Common.RequestNextLogon;
			// The id is written before any argument, so it heads the message and selects which
			// argument layout the reader should expect next.
			__msg.Write(__rmiID);
			// Argument order here is the wire order; moving this line below townIndex would shift
			// every following field for the reader.
			Marshaler.Write(__msg,credential);
			Marshaler.Write(__msg,townIndex);
			// channel is a byte, so the caller is limited to 0 to 255. An unchecked cast of 300 to
			// byte would arrive as 44.
			Marshaler.Write(__msg,channel);
			// RmiSend takes an array of targets, so the single remote is wrapped in a one-element
			// array; this is the only step the array overload skips.
			HostID[] __sendTo={remote};
			
			// RmiSend receives the target list, the caller's context unchanged, the packed
			// message, the name string and the id, and its bool is returned as is; this method
			// adds no checks of its own.
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestNextLogon,Common.RequestNextLogon);
		}

		/// <summary>
		/// In the array overload, the caller's HostID array reaches RmiSend without being copied or
		/// checked here, so an empty or null array is forwarded as given. Its writes must stay
		/// identical to the single-target overload, or the two overloads would produce different
		/// layouts for the same call.
		/// </summary>
		public bool RequestNextLogon(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid credential, int townIndex, byte channel)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RequestNextLogon;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,credential);
			Marshaler.Write(__msg,townIndex);
			Marshaler.Write(__msg,channel);

			// The name string goes only to RmiSend; this code never writes it into the message
			// body, so the bytes depend on the id and the arguments alone.
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestNextLogon,Common.RequestNextLogon);
		}
		private const string RmiName_Chat = "Chat";
		/// <summary>
		/// The payload is the id plus one Chatting value. This method writes no length or count of
		/// its own; everything after the id is whatever Zenvavan.Marshaler emits for that value.
		/// </summary>
		public bool Chat(HostID remote, RmiContext rmiContext, Chatting message)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.Chat;
			__msg.Write(__rmiID);
			// Chatting goes through Zenvavan.Marshaler, not the Proud one, so its wire layout belongs
			// to that project writer. The receiving side has to read it with the matching reader.
			Zenvavan.Marshaler.Write(__msg,message);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_Chat,Common.Chat);
		}

		/// <summary>
		/// The array overload of Chat uses the same Zenvavan writer, so both overloads produce
		/// identical bytes for the same Chatting value.
		/// </summary>
		public bool Chat(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,Chatting message)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.Chat;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,message);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Chat,Common.Chat);
		}
		private const string RmiName_Tutorial = "Tutorial";
		/// <summary>
		/// Carries one ByteArray through the unqualified Marshaler. The bytes are opaque to this
		/// class, which neither inspects nor sizes them before the write.
		/// </summary>
		public bool Tutorial(HostID remote, RmiContext rmiContext, ByteArray data)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.Tutorial;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,data);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_Tutorial,Common.Tutorial);
		}

		/// <summary>
		/// The ByteArray reference is written at call time, so changes the caller makes to it after
		/// this method returns are not part of this message's build step.
		/// </summary>
		public bool Tutorial(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,ByteArray data)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.Tutorial;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,data);

			return RmiSend(remotes,rmiContext,__msg,RmiName_Tutorial,Common.Tutorial);
		}
		private const string RmiName_StartGameReq = "StartGameReq";
		/// <summary>
		/// There are no arguments: the message holds only the RmiID, so the id alone tells the
		/// reader what is asked.
		/// </summary>
		public bool StartGameReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.StartGameReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_StartGameReq,Common.StartGameReq);
		}

		/// <summary>
		/// With no arguments, the two overloads differ only in how the target list is formed.
		/// </summary>
		public bool StartGameReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.StartGameReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_StartGameReq,Common.StartGameReq);
		}
		private const string RmiName_PortalInfoReq = "PortalInfoReq";
		/// <summary>
		/// The payload is a single int. Negative values are not rejected here; an iPortalIndex of
		/// -1 is written the same way as 5.
		/// </summary>
		public bool PortalInfoReq(HostID remote, RmiContext rmiContext, int iPortalIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PortalInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PortalInfoReq,Common.PortalInfoReq);
		}

		public bool PortalInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PortalInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PortalInfoReq,Common.PortalInfoReq);
		}
		private const string RmiName_TownInfoReq = "TownInfoReq";
		/// <summary>
		/// The message is the id alone, the same layout as StartGameReq; only the RmiID tells the
		/// two apart.
		/// </summary>
		public bool TownInfoReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.TownInfoReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TownInfoReq,Common.TownInfoReq);
		}

		public bool TownInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TownInfoReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TownInfoReq,Common.TownInfoReq);
		}
		private const string RmiName_TownMigrationReq = "TownMigrationReq";
		/// <summary>
		/// Writes an int iTownIndex followed by a byte channel. This is the same trailing pair
		/// RequestNextLogon sends, but without the Guid in front, so a reader for one cannot parse
		/// the other.
		/// </summary>
		public bool TownMigrationReq(HostID remote, RmiContext rmiContext, int iTownIndex,byte channel)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.TownMigrationReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iTownIndex);
			Marshaler.Write(__msg,channel);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TownMigrationReq,Common.TownMigrationReq);
		}

		/// <summary>
		/// The array overload keeps the int-then-byte order of the single-target version; swapping
		/// the two writes would change the total size the reader expects.
		/// </summary>
		public bool TownMigrationReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iTownIndex,byte channel)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TownMigrationReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iTownIndex);
			Marshaler.Write(__msg,channel);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TownMigrationReq,Common.TownMigrationReq);
		}
		private const string RmiName_CreateStageReq = "CreateStageReq";
		/// <summary>
		/// Sends two ints, portal first and stage second. Because both are int, swapped call-site
		/// arguments still form a valid-looking message: (2, 7) and (7, 2) differ only in meaning,
		/// and nothing here can catch that.
		/// </summary>
		public bool CreateStageReq(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.CreateStageReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CreateStageReq,Common.CreateStageReq);
		}

		public bool CreateStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CreateStageReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CreateStageReq,Common.CreateStageReq);
		}
		private const string RmiName_SkillAcquireReq = "SkillAcquireReq";
		/// <summary>
		/// The payload is one int skillIndex, the same layout that SkillLevelUpReq uses under a
		/// different RmiID.
		/// </summary>
		public bool SkillAcquireReq(HostID remote, RmiContext rmiContext, int skillIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillAcquireReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillAcquireReq,Common.SkillAcquireReq);
		}

		public bool SkillAcquireReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillAcquireReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillAcquireReq,Common.SkillAcquireReq);
		}
		private const string RmiName_SkillEquipReq = "SkillEquipReq";
		/// <summary>
		/// Writes an int skillIndex, then a byte slot. A slot value can only be 0 to 255 once it is
		/// in the byte parameter.
		/// </summary>
		public bool SkillEquipReq(HostID remote, RmiContext rmiContext, int skillIndex,byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillEquipReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillEquipReq,Common.SkillEquipReq);
		}

		public bool SkillEquipReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillEquipReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillEquipReq,Common.SkillEquipReq);
		}
		private const string RmiName_SkillUnEquipReq = "SkillUnEquipReq";
		/// <summary>
		/// The byte layout is identical to SkillEquipReq (int skillIndex, then byte slot); only the
		/// RmiID written first separates equip from unequip.
		/// </summary>
		public bool SkillUnEquipReq(HostID remote, RmiContext rmiContext, int skillIndex,byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillUnEquipReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillUnEquipReq,Common.SkillUnEquipReq);
		}

		public bool SkillUnEquipReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillUnEquipReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillUnEquipReq,Common.SkillUnEquipReq);
		}
		private const string RmiName_SkillLevelUpReq = "SkillLevelUpReq";
		/// <summary>
		/// The payload is one int, laid out the same as SkillAcquireReq, so the RmiID is the only
		/// difference on the wire.
		/// </summary>
		public bool SkillLevelUpReq(HostID remote, RmiContext rmiContext, int skillIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillLevelUpReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillLevelUpReq,Common.SkillLevelUpReq);
		}

		public bool SkillLevelUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int skillIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillLevelUpReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,skillIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillLevelUpReq,Common.SkillLevelUpReq);
		}
		private const string RmiName_ItemSellReq = "ItemSellReq";
		/// <summary>
		/// Writes a tab byte, then a slot byte. The same tab-first pair recurs in ItemUseReq,
		/// ItemEnchantCostReq, MakeSocketReq, TakeOutGemReq and DeleteGemReq.
		/// </summary>
		public bool ItemSellReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemSellReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemSellReq,Common.ItemSellReq);
		}

		public bool ItemSellReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemSellReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemSellReq,Common.ItemSellReq);
		}
		private const string RmiName_ItemMoveReq = "ItemMoveReq";
		/// <summary>
		/// Sends four bytes in the order srcTab, srcSlot, desTab, desSlot. For example, (1, 4, 2,
		/// 0) yields id, 1, 4, 2, 0; moving to the same tab and slot as the source is not blocked
		/// here.
		/// </summary>
		public bool ItemMoveReq(HostID remote, RmiContext rmiContext, byte srcTab, byte srcSlot,byte desTab, byte desSlot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemMoveReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,srcTab);
			Marshaler.Write(__msg,srcSlot);
			Marshaler.Write(__msg,desTab);
			Marshaler.Write(__msg,desSlot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemMoveReq,Common.ItemMoveReq);
		}

		/// <summary>
		/// The array overload writes the same four bytes in the same source-then-destination order.
		/// </summary>
		public bool ItemMoveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte srcTab, byte srcSlot,byte desTab, byte desSlot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemMoveReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,srcTab);
			Marshaler.Write(__msg,srcSlot);
			Marshaler.Write(__msg,desTab);
			Marshaler.Write(__msg,desSlot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemMoveReq,Common.ItemMoveReq);
		}
		private const string RmiName_ItemSortReq = "ItemSortReq";
		/// <summary>
		/// The payload is a single tab byte with no slot, unlike the tab/slot pairs of the
		/// neighbouring item calls.
		/// </summary>
		public bool ItemSortReq(HostID remote, RmiContext rmiContext, byte tab)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemSortReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemSortReq,Common.ItemSortReq);
		}

		public bool ItemSortReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemSortReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemSortReq,Common.ItemSortReq);
		}
		private const string RmiName_ItemUseReq = "ItemUseReq";
		/// <summary>
		/// Writes the tab byte, then the slot byte, matching ItemSellReq; the reader tells them
		/// apart by RmiID only.
		/// </summary>
		public bool ItemUseReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemUseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemUseReq,Common.ItemUseReq);
		}

		public bool ItemUseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemUseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemUseReq,Common.ItemUseReq);
		}
		private const string RmiName_ChangeJobReq = "ChangeJobReq";
		/// <summary>
		/// The payload is one byte named type; any value from 0 to 255 is written without a range
		/// check here.
		/// </summary>
		public bool ChangeJobReq(HostID remote, RmiContext rmiContext, byte type)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ChangeJobReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChangeJobReq,Common.ChangeJobReq);
		}

		public bool ChangeJobReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChangeJobReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ChangeJobReq,Common.ChangeJobReq);
		}
		private const string RmiName_GameMoneyReq = "GameMoneyReq";
		/// <summary>
		/// The message is the id only; there is no argument to marshal.
		/// </summary>
		public bool GameMoneyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.GameMoneyReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_GameMoneyReq,Common.GameMoneyReq);
		}

		public bool GameMoneyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.GameMoneyReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_GameMoneyReq,Common.GameMoneyReq);
		}
		private const string RmiName_DiamondNotifyReq = "DiamondNotifyReq";
		/// <summary>
		/// The message is the id only, the same empty payload as GameMoneyReq.
		/// </summary>
		public bool DiamondNotifyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.DiamondNotifyReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DiamondNotifyReq,Common.DiamondNotifyReq);
		}

		public bool DiamondNotifyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.DiamondNotifyReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DiamondNotifyReq,Common.DiamondNotifyReq);
		}
		private const string RmiName_QuestAcceptReq = "QuestAcceptReq";
		/// <summary>
		/// Sends one int questID, the shared layout of the quest accept and give-up calls.
		/// </summary>
		public bool QuestAcceptReq(HostID remote, RmiContext rmiContext, int questID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestAcceptReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestAcceptReq,Common.QuestAcceptReq);
		}

		public bool QuestAcceptReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestAcceptReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestAcceptReq,Common.QuestAcceptReq);
		}
		private const string RmiName_QuestGiveUpReq = "QuestGiveUpReq";
		/// <summary>
		/// The layout is identical to QuestAcceptReq, so only the RmiID separates accepting from
		/// giving up.
		/// </summary>
		public bool QuestGiveUpReq(HostID remote, RmiContext rmiContext, int questID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestGiveUpReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestGiveUpReq,Common.QuestGiveUpReq);
		}

		public bool QuestGiveUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestGiveUpReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestGiveUpReq,Common.QuestGiveUpReq);
		}
		private const string RmiName_QuestCompleteReq = "QuestCompleteReq";
		/// <summary>
		/// Writes questID, then selectPos, both ints. For example, questID 12 and selectPos 0 give
		/// id, 12, 0; the order must match the reader's.
		/// </summary>
		public bool QuestCompleteReq(HostID remote, RmiContext rmiContext, int questID,int selectPos)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestCompleteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			Marshaler.Write(__msg,selectPos);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_QuestCompleteReq,Common.QuestCompleteReq);
		}

		public bool QuestCompleteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int questID,int selectPos)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.QuestCompleteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,questID);
			Marshaler.Write(__msg,selectPos);

			return RmiSend(remotes,rmiContext,__msg,RmiName_QuestCompleteReq,Common.QuestCompleteReq);
		}
		private const string RmiName_PartyAutoMatchAvailableStageReq = "PartyAutoMatchAvailableStageReq";
		/// <summary>
		/// The message is the id only; the array overload below sends the same empty body to
		/// several hosts.
		/// </summary>
		public bool PartyAutoMatchAvailableStageReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchAvailableStageReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchAvailableStageReq,Common.PartyAutoMatchAvailableStageReq);
		}

		public bool PartyAutoMatchAvailableStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchAvailableStageReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchAvailableStageReq,Common.PartyAutoMatchAvailableStageReq);
		}
		private const string RmiName_PartyAutoMatchCreatePartyReq = "PartyAutoMatchCreatePartyReq";
		/// <summary>
		/// Writes two ints, portal then stage. This is the same layout as CreateStageReq,
		/// PartyAutoMatchQuickJoinReq and PartyStartPopupReq, so the RmiID is what distinguishes
		/// them.
		/// </summary>
		public bool PartyAutoMatchCreatePartyReq(HostID remote, RmiContext rmiContext, int iPortalIndex,int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchCreatePartyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchCreatePartyReq,Common.PartyAutoMatchCreatePartyReq);
		}

		public bool PartyAutoMatchCreatePartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchCreatePartyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchCreatePartyReq,Common.PartyAutoMatchCreatePartyReq);
		}
		private const string RmiName_PartyAutoMatchPartyListReq = "PartyAutoMatchPartyListReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PartyAutoMatchPartyListReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListReq,Common.PartyAutoMatchPartyListReq);
		}

		public bool PartyAutoMatchPartyListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListReq,Common.PartyAutoMatchPartyListReq);
		}
		private const string RmiName_PartyAutoMatchJoinPartyReq = "PartyAutoMatchJoinPartyReq";
		/// <summary>
		/// The payload is one Guid, kPartyGuid, written by the unqualified Marshaler like the other
		/// Guid arguments in this class.
		/// </summary>
		public bool PartyAutoMatchJoinPartyReq(HostID remote, RmiContext rmiContext, System.Guid kPartyGuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchJoinPartyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,kPartyGuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchJoinPartyReq,Common.PartyAutoMatchJoinPartyReq);
		}

		public bool PartyAutoMatchJoinPartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid kPartyGuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchJoinPartyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,kPartyGuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchJoinPartyReq,Common.PartyAutoMatchJoinPartyReq);
		}
		private const string RmiName_PartyAutoMatchQuickJoinReq = "PartyAutoMatchQuickJoinReq";
		/// <summary>
		/// Uses the same two-int portal/stage layout as PartyAutoMatchCreatePartyReq, under its own
		/// RmiID.
		/// </summary>
		public bool PartyAutoMatchQuickJoinReq(HostID remote, RmiContext rmiContext, int iPortalIndex,int iStageIndex)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchQuickJoinReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchQuickJoinReq,Common.PartyAutoMatchQuickJoinReq);
		}

		public bool PartyAutoMatchQuickJoinReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex,int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchQuickJoinReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchQuickJoinReq,Common.PartyAutoMatchQuickJoinReq);
		}
		private const string RmiName_PartyAutoMatchLeavePartyReq = "PartyAutoMatchLeavePartyReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PartyAutoMatchLeavePartyReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchLeavePartyReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchLeavePartyReq,Common.PartyAutoMatchLeavePartyReq);
		}

		public bool PartyAutoMatchLeavePartyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchLeavePartyReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchLeavePartyReq,Common.PartyAutoMatchLeavePartyReq);
		}
		private const string RmiName_PartyAutoMatchStartStageReq = "PartyAutoMatchStartStageReq";
		/// <summary>
		/// The message is the id only; the answer to it travels in PartyAutoMatchStartStageAck,
		/// which carries a bool.
		/// </summary>
		public bool PartyAutoMatchStartStageReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchStartStageReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchStartStageReq,Common.PartyAutoMatchStartStageReq);
		}

		public bool PartyAutoMatchStartStageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchStartStageReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchStartStageReq,Common.PartyAutoMatchStartStageReq);
		}
		private const string RmiName_PartyAutoMatchStartStageAck = "PartyAutoMatchStartStageAck";
		/// <summary>
		/// The single bool is written in both the true and false cases, so declining still sends a
		/// full message rather than nothing.
		/// </summary>
		public bool PartyAutoMatchStartStageAck(HostID remote, RmiContext rmiContext, bool bAcceptStart)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchStartStageAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bAcceptStart);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchStartStageAck,Common.PartyAutoMatchStartStageAck);
		}

		/// <summary>
		/// The array overload writes the same one bool after the id.
		/// </summary>
		public bool PartyAutoMatchStartStageAck(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,bool bAcceptStart)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchStartStageAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bAcceptStart);

			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchStartStageAck,Common.PartyAutoMatchStartStageAck);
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
			RmiID __rmiID=Common.CharacterMoveReq;
			__msg.Write(__rmiID);
			// Vector3 uses the project writer because the Proud marshaler is not shown handling
			// UnityEngine types here. Keep the global:: prefix so the name goes to the root Zenvavan
			// namespace.
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			// Direction follows the position directly, as a float; a move with direction 90.5
			// writes that float right after the Vector3 bytes.
			Marshaler.Write(__msg,fCurDir);
			// The action id comes third in this call, unlike CharacterActionChangeReq, where it
			// comes first.
			Marshaler.Write(__msg,iActionID);
			// tServerTime is a long and is written last; ClientAliveSync carries the same long
			// type as its only argument.
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CharacterMoveReq,Common.CharacterMoveReq);
		}

		/// <summary>
		/// The array overload keeps the global::Zenvavan writer for the position and the same
		/// position, direction, action, time order.
		/// </summary>
		public bool CharacterMoveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,Vector3 vCurPos,float fCurDir,int iActionID,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CharacterMoveReq;
			__msg.Write(__rmiID);
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,iActionID);
			Marshaler.Write(__msg,tServerTime);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CharacterMoveReq,Common.CharacterMoveReq);
		}
		private const string RmiName_CharacterActionChangeReq = "CharacterActionChangeReq";
		/// <summary>
		/// Carries the same four values as CharacterMoveReq, but starts with the action id: action,
		/// position, direction, time. Action 3 at position P writes id, 3, P, dir, t here, whereas
		/// a move writes id, P, dir, 3, t, so the readers are not interchangeable.
		/// </summary>
		public bool CharacterActionChangeReq(HostID remote, RmiContext rmiContext, int iActionID,Vector3 vCurPos,float fCurDir,long tServerTime)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.CharacterActionChangeReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iActionID);
			// The position here also goes through global::Zenvavan.Marshaler, but it sits after
			// the int rather than at the head of the payload.
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CharacterActionChangeReq,Common.CharacterActionChangeReq);
		}

		/// <summary>
		/// The array overload must keep the action-first order; reusing the move layout here would
		/// misalign every field for the reader.
		/// </summary>
		public bool CharacterActionChangeReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iActionID,Vector3 vCurPos,float fCurDir,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CharacterActionChangeReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iActionID);
			global::Zenvavan.Marshaler.Write(__msg,vCurPos);
			Marshaler.Write(__msg,fCurDir);
			Marshaler.Write(__msg,tServerTime);

			return RmiSend(remotes,rmiContext,__msg,RmiName_CharacterActionChangeReq,Common.CharacterActionChangeReq);
		}
		private const string RmiName_ItemRepairCostReq = "ItemRepairCostReq";
		/// <summary>
		/// The message is the id only; the repair call below has the same empty layout.
		/// </summary>
		public bool ItemRepairCostReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemRepairCostReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemRepairCostReq,Common.ItemRepairCostReq);
		}

		public bool ItemRepairCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemRepairCostReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemRepairCostReq,Common.ItemRepairCostReq);
		}
		private const string RmiName_ItemRepairReq = "ItemRepairReq";
		/// <summary>
		/// The message is the id only, like ItemRepairCostReq; only the RmiID tells the two apart.
		/// </summary>
		public bool ItemRepairReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemRepairReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemRepairReq,Common.ItemRepairReq);
		}

		public bool ItemRepairReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemRepairReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemRepairReq,Common.ItemRepairReq);
		}
		private const string RmiName_FriendUserSearchInfoReq = "FriendUserSearchInfoReq";
		/// <summary>
		/// The payload is a single string, written by the unqualified Marshaler. targetName is not
		/// checked here, so an empty string is passed to the writer like any other.
		/// </summary>
		public bool FriendUserSearchInfoReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendUserSearchInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendUserSearchInfoReq,Common.FriendUserSearchInfoReq);
		}

		public bool FriendUserSearchInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendUserSearchInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendUserSearchInfoReq,Common.FriendUserSearchInfoReq);
		}
		private const string RmiName_FriendAddReq = "FriendAddReq";
		/// <summary>
		/// Sends the same single-string layout as FriendUserSearchInfoReq and FriendDelReq.
		/// </summary>
		public bool FriendAddReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendAddReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendAddReq,Common.FriendAddReq);
		}

		public bool FriendAddReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendAddReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendAddReq,Common.FriendAddReq);
		}
		private const string RmiName_FriendAddAck = "FriendAddAck";
		/// <summary>
		/// Writes the targetName string, then a bool decide. PartyInviteDecideReq and
		/// PvpMatchInviteDecideReq carry their decision as a byte instead.
		/// </summary>
		public bool FriendAddAck(HostID remote, RmiContext rmiContext, string targetName,bool decide)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendAddAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendAddAck,Common.FriendAddAck);
		}

		/// <summary>
		/// In the array overload, the string-then-bool order is the same as in the single-target
		/// version.
		/// </summary>
		public bool FriendAddAck(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName,bool decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendAddAck;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			Marshaler.Write(__msg,decide);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendAddAck,Common.FriendAddAck);
		}
		private const string RmiName_FriendDelReq = "FriendDelReq";
		/// <summary>
		/// The payload is one string, the same layout as FriendAddReq, under a different RmiID.
		/// </summary>
		public bool FriendDelReq(HostID remote, RmiContext rmiContext, string targetName)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendDelReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendDelReq,Common.FriendDelReq);
		}

		public bool FriendDelReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string targetName)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendDelReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,targetName);

			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendDelReq,Common.FriendDelReq);
		}
		private const string RmiName_ItemEnchantCostReq = "ItemEnchantCostReq";
		/// <summary>
		/// Writes the tab byte, then the slot byte.
		/// </summary>
		public bool ItemEnchantCostReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantCostReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantCostReq,Common.ItemEnchantCostReq);
		}

		public bool ItemEnchantCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantCostReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantCostReq,Common.ItemEnchantCostReq);
		}
		private const string RmiName_ItemEnchantReq = "ItemEnchantReq";
		/// <summary>
		/// Writes tab and slot bytes, then two ints: insurance and probability. For example, (0, 5,
		/// 1, 100) gives id, 0, 5, 1, 100; no range check on probability happens here.
		/// </summary>
		public bool ItemEnchantReq(HostID remote, RmiContext rmiContext, byte tab, byte slot,int insurance,int probability)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			Marshaler.Write(__msg,insurance);
			Marshaler.Write(__msg,probability);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantReq,Common.ItemEnchantReq);
		}

		/// <summary>
		/// The array overload writes the same two bytes and two ints in the same order.
		/// </summary>
		public bool ItemEnchantReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot,int insurance,int probability)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			Marshaler.Write(__msg,insurance);
			Marshaler.Write(__msg,probability);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantReq,Common.ItemEnchantReq);
		}
		private const string RmiName_ItemEnchantRestoreCostReq = "ItemEnchantRestoreCostReq";
		/// <summary>
		/// The message is the id only. The restore-cost, restore and complete calls all share this
		/// empty layout, so each one is identified by RmiID alone.
		/// </summary>
		public bool ItemEnchantRestoreCostReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantRestoreCostReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantRestoreCostReq,Common.ItemEnchantRestoreCostReq);
		}

		public bool ItemEnchantRestoreCostReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantRestoreCostReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantRestoreCostReq,Common.ItemEnchantRestoreCostReq);
		}
		private const string RmiName_ItemEnchantRestoreReq = "ItemEnchantRestoreReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool ItemEnchantRestoreReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantRestoreReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantRestoreReq,Common.ItemEnchantRestoreReq);
		}

		public bool ItemEnchantRestoreReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantRestoreReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantRestoreReq,Common.ItemEnchantRestoreReq);
		}
		private const string RmiName_ItemEnchantCompleteReq = "ItemEnchantCompleteReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool ItemEnchantCompleteReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantCompleteReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemEnchantCompleteReq,Common.ItemEnchantCompleteReq);
		}

		public bool ItemEnchantCompleteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemEnchantCompleteReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemEnchantCompleteReq,Common.ItemEnchantCompleteReq);
		}
		private const string RmiName_MailOpenReq = "MailOpenReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool MailOpenReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailOpenReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailOpenReq,Common.MailOpenReq);
		}

		public bool MailOpenReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailOpenReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailOpenReq,Common.MailOpenReq);
		}
		private const string RmiName_MailDetachReq = "MailDetachReq";
		/// <summary>
		/// The payload is one Guid identifying the mail, the same layout as MailDetachMoneyReq,
		/// MailDelReq and MailReadReq.
		/// </summary>
		public bool MailDetachReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachReq,Common.MailDetachReq);
		}

		public bool MailDetachReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachReq,Common.MailDetachReq);
		}
		private const string RmiName_MailDetachMoneyReq = "MailDetachMoneyReq";
		/// <summary>
		/// Uses the same one-Guid layout as MailDetachReq, under its own RmiID.
		/// </summary>
		public bool MailDetachMoneyReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachMoneyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachMoneyReq,Common.MailDetachMoneyReq);
		}

		public bool MailDetachMoneyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachMoneyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachMoneyReq,Common.MailDetachMoneyReq);
		}
		private const string RmiName_MailDetachItemReq = "MailDetachItemReq";
		/// <summary>
		/// Writes two Guids, uuid first and attachUUID second. Since both have the same type,
		/// swapping them at the call site cannot be detected from the bytes.
		/// </summary>
		public bool MailDetachItemReq(HostID remote, RmiContext rmiContext, System.Guid uuid, System.Guid attachUUID)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachItemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			Marshaler.Write(__msg,attachUUID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDetachItemReq,Common.MailDetachItemReq);
		}

		/// <summary>
		/// The array overload keeps uuid before attachUUID.
		/// </summary>
		public bool MailDetachItemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid,System.Guid attachUUID)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDetachItemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			Marshaler.Write(__msg,attachUUID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDetachItemReq,Common.MailDetachItemReq);
		}
		private const string RmiName_MailDelReq = "MailDelReq";
		/// <summary>
		/// The payload is one Guid.
		/// </summary>
		public bool MailDelReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDelReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDelReq,Common.MailDelReq);
		}

		public bool MailDelReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDelReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDelReq,Common.MailDelReq);
		}
		private const string RmiName_MailDelAllReq = "MailDelAllReq";
		/// <summary>
		/// The message is the id only; unlike MailDelReq, no Guid follows.
		/// </summary>
		public bool MailDelAllReq(HostID remote, RmiContext rmiContext)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDelAllReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailDelAllReq,Common.MailDelAllReq);
		}

		public bool MailDelAllReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailDelAllReq;
			__msg.Write(__rmiID);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailDelAllReq,Common.MailDelAllReq);
		}
		private const string RmiName_MailSendReq = "MailSendReq";
		/// <summary>
		/// Writes three strings (recver, title, content) and an int through the unqualified
		/// Marshaler, then the attachment list through the Zenvavan writer. The reader has to
		/// switch readers at the same point.
		/// </summary>
		public bool MailSendReq(HostID remote, RmiContext rmiContext, string recver,string title,string content,int attachMoney,List<CTabSlot> attachItems)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailSendReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recver);
			Marshaler.Write(__msg,title);
			Marshaler.Write(__msg,content);
			Marshaler.Write(__msg,attachMoney);
			// The CTabSlot list goes through Zenvavan.Marshaler. Empty and null lists are handled by
			// that writer, not here.
			Zenvavan.Marshaler.Write(__msg,attachItems);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailSendReq,Common.MailSendReq);
		}

		/// <summary>
		/// The array overload uses the same mix of writers in the same order, ending with the list.
		/// </summary>
		public bool MailSendReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string recver,string title,string content,int attachMoney,List<CTabSlot> attachItems)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailSendReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recver);
			Marshaler.Write(__msg,title);
			Marshaler.Write(__msg,content);
			Marshaler.Write(__msg,attachMoney);
			Zenvavan.Marshaler.Write(__msg,attachItems);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailSendReq,Common.MailSendReq);
		}
		private const string RmiName_MailReadReq = "MailReadReq";
		/// <summary>
		/// The payload is one Guid, the same layout as MailDelReq.
		/// </summary>
		public bool MailReadReq(HostID remote, RmiContext rmiContext, System.Guid uuid)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MailReadReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MailReadReq,Common.MailReadReq);
		}

		public bool MailReadReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid uuid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MailReadReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,uuid);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MailReadReq,Common.MailReadReq);
		}
		private const string RmiName_DecompositionReq = "DecompositionReq";
		/// <summary>
		/// Writes three bytes in the order type, tab, slot. For example, (2, 1, 7) gives id, 2, 1,
		/// 7; type comes before the tab/slot pair here.
		/// </summary>
		public bool DecompositionReq(HostID remote, RmiContext rmiContext, byte type, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.DecompositionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DecompositionReq,Common.DecompositionReq);
		}

		public bool DecompositionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type, byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.DecompositionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DecompositionReq,Common.DecompositionReq);
		}
		private const string RmiName_MakeSocketReq = "MakeSocketReq";
		/// <summary>
		/// Writes a tab byte, then a slot byte.
		/// </summary>
		public bool MakeSocketReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.MakeSocketReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MakeSocketReq,Common.MakeSocketReq);
		}

		public bool MakeSocketReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MakeSocketReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_MakeSocketReq,Common.MakeSocketReq);
		}
		private const string RmiName_TakeInGemReq = "TakeInGemReq";
		/// <summary>
		/// Writes gemSlot first, then tab, then slot, all bytes. The extra byte leads, so a reader
		/// expecting only a tab/slot pair would take gemSlot as the tab.
		/// </summary>
		public bool TakeInGemReq(HostID remote, RmiContext rmiContext, byte gemSlot, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.TakeInGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,gemSlot);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TakeInGemReq,Common.TakeInGemReq);
		}

		/// <summary>
		/// The array overload keeps gemSlot ahead of the tab/slot pair.
		/// </summary>
		public bool TakeInGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte gemSlot, byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TakeInGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,gemSlot);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TakeInGemReq,Common.TakeInGemReq);
		}
		private const string RmiName_TakeOutGemReq = "TakeOutGemReq";
		/// <summary>
		/// Writes the tab byte, then the slot byte, with no gem slot, unlike TakeInGemReq.
		/// </summary>
		public bool TakeOutGemReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.TakeOutGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TakeOutGemReq,Common.TakeOutGemReq);
		}

		public bool TakeOutGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TakeOutGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_TakeOutGemReq,Common.TakeOutGemReq);
		}
		private const string RmiName_DeleteGemReq = "DeleteGemReq";
		/// <summary>
		/// Writes the tab byte, then the slot byte, the same layout as TakeOutGemReq.
		/// </summary>
		public bool DeleteGemReq(HostID remote, RmiContext rmiContext, byte tab, byte slot)
		{ 
			Message __msg=new Message();
			RmiID __rmiID=Common.DeleteGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_DeleteGemReq,Common.DeleteGemReq);
		}

		public bool DeleteGemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.DeleteGemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			Marshaler.Write(__msg,slot);

			return RmiSend(remotes,rmiContext,__msg,RmiName_DeleteGemReq,Common.DeleteGemReq);
		}

		private const string RmiName_ItemProductionReq = "ItemProductionReq";
		/// <summary>
		/// The payload is one int recipeCode.
		/// </summary>
		public bool ItemProductionReq(HostID remote, RmiContext rmiContext, int recipeCode)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemProductionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recipeCode);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemProductionReq,Common.ItemProductionReq);
		}
		
		public bool ItemProductionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int recipeCode)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemProductionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,recipeCode);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemProductionReq,Common.ItemProductionReq);
		}
		private const string RmiName_RareItemProductionReq = "RareItemProductionReq";
		/// <summary>
		/// Each CTabSlot is written whole through Zenvavan.Marshaler. srcItem1 must come before
		/// srcItem2 for the server to match them.
		/// </summary>
		public bool RareItemProductionReq(HostID remote, RmiContext rmiContext, CTabSlot srcItem1,CTabSlot srcItem2)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RareItemProductionReq;
			__msg.Write(__rmiID);
			// srcItem1 is written to the message before srcItem2 is touched.
			Zenvavan.Marshaler.Write(__msg,srcItem1);
			Zenvavan.Marshaler.Write(__msg,srcItem2);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RareItemProductionReq,Common.RareItemProductionReq);
		}
		
		/// <summary>
		/// The array overload writes both CTabSlot values through the same Zenvavan writer, in the
		/// same order.
		/// </summary>
		public bool RareItemProductionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,CTabSlot srcItem1,CTabSlot srcItem2)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RareItemProductionReq;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,srcItem1);
			Zenvavan.Marshaler.Write(__msg,srcItem2);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RareItemProductionReq,Common.RareItemProductionReq);
		}
		private const string RmiName_ItemProductLevelUpReq = "ItemProductLevelUpReq";
		/// <summary>
		/// Sends one CTabSlot object through the Zenvavan writer, rather than the separate tab and
		/// slot bytes that the other item calls use.
		/// </summary>
		public bool ItemProductLevelUpReq(HostID remote, RmiContext rmiContext, CTabSlot levelUpItem)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemProductLevelUpReq;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,levelUpItem);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ItemProductLevelUpReq,Common.ItemProductLevelUpReq);
		}
		
		public bool ItemProductLevelUpReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,CTabSlot levelUpItem)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ItemProductLevelUpReq;
			__msg.Write(__rmiID);
			Zenvavan.Marshaler.Write(__msg,levelUpItem);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ItemProductLevelUpReq,Common.ItemProductLevelUpReq);
		}
		private const string RmiName_ProductionImmediatelyInfoReq = "ProductionImmediatelyInfoReq";
		/// <summary>
		/// The payload is one slot byte, without a tab.
		/// </summary>
		public bool ProductionImmediatelyInfoReq(HostID remote, RmiContext rmiContext, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ProductionImmediatelyInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ProductionImmediatelyInfoReq,Common.ProductionImmediatelyInfoReq);
		}
		
		public bool ProductionImmediatelyInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ProductionImmediatelyInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ProductionImmediatelyInfoReq,Common.ProductionImmediatelyInfoReq);
		}
		private const string RmiName_ProductionImmediatelyReq = "ProductionImmediatelyReq";
		/// <summary>
		/// Uses the same single-byte layout as ProductionImmediatelyInfoReq, under its own RmiID.
		/// </summary>
		public bool ProductionImmediatelyReq(HostID remote, RmiContext rmiContext, byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ProductionImmediatelyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ProductionImmediatelyReq,Common.ProductionImmediatelyReq);
		}
		
		public bool ProductionImmediatelyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte slot)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ProductionImmediatelyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,slot);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ProductionImmediatelyReq,Common.ProductionImmediatelyReq);
		}
		private const string RmiName_AvatarMountReq = "AvatarMountReq";
		/// <summary>
		/// The payload is one int code.
		/// </summary>
		public bool AvatarMountReq(HostID remote, RmiContext rmiContext, int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.AvatarMountReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_AvatarMountReq,Common.AvatarMountReq);
		}
		
		public bool AvatarMountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.AvatarMountReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_AvatarMountReq,Common.AvatarMountReq);
		}
		private const string RmiName_AvatarUnmountReq = "AvatarUnmountReq";
		/// <summary>
		/// The layout is identical to AvatarMountReq; only the RmiID separates mounting from
		/// unmounting.
		/// </summary>
		public bool AvatarUnmountReq(HostID remote, RmiContext rmiContext, int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.AvatarUnmountReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_AvatarUnmountReq,Common.AvatarUnmountReq);
		}
		
		public bool AvatarUnmountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int code)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.AvatarUnmountReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,code);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_AvatarUnmountReq,Common.AvatarUnmountReq);
		}
		private const string RmiName_ShopGoodsListReq = "ShopGoodsListReq";
		/// <summary>
		/// The payload is a single category byte.
		/// </summary>
		public bool ShopGoodsListReq(HostID remote, RmiContext rmiContext, byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopGoodsListReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,category);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopGoodsListReq,Common.ShopGoodsListReq);
		}
		
		public bool ShopGoodsListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopGoodsListReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,category);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopGoodsListReq,Common.ShopGoodsListReq);
		}
		private const string RmiName_ShopNpcGoodsListReq = "ShopNpcGoodsListReq";
		/// <summary>
		/// Writes an int npcIndex, then a byte category. Here the category trails, whereas in
		/// ShopGoodsListReq it is the only field.
		/// </summary>
		public bool ShopNpcGoodsListReq(HostID remote, RmiContext rmiContext, int npcIndex,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopNpcGoodsListReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,npcIndex);
			Marshaler.Write(__msg,category);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopNpcGoodsListReq,Common.ShopNpcGoodsListReq);
		}
		
		public bool ShopNpcGoodsListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int npcIndex,byte category)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopNpcGoodsListReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,npcIndex);
			Marshaler.Write(__msg,category);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopNpcGoodsListReq,Common.ShopNpcGoodsListReq);
		}
		private const string RmiName_ShopBuyItemReq = "ShopBuyItemReq";
		/// <summary>
		/// The payload is one int shopIndex. Eleven other calls below use the same single-int
		/// layout, including ShopBuyAvatarReq, the RandomChest and Charge calls, and
		/// InAppPurchaseReq.
		/// </summary>
		public bool ShopBuyItemReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyItemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyItemReq,Common.ShopBuyItemReq);
		}
		
		public bool ShopBuyItemReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyItemReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyItemReq,Common.ShopBuyItemReq);
		}
		private const string RmiName_ShopBuyAvatarReq = "ShopBuyAvatarReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool ShopBuyAvatarReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyAvatarReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyAvatarReq,Common.ShopBuyAvatarReq);
		}
		
		public bool ShopBuyAvatarReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyAvatarReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyAvatarReq,Common.ShopBuyAvatarReq);
		}
		private const string RmiName_ShopBuyPremiumReq = "ShopBuyPremiumReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool ShopBuyPremiumReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyPremiumReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyPremiumReq,Common.ShopBuyPremiumReq);
		}
		
		public bool ShopBuyPremiumReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyPremiumReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyPremiumReq,Common.ShopBuyPremiumReq);
		}
		private const string RmiName_RandomChestOpenReq = "RandomChestOpenReq";
		/// <summary>
		/// The payload is one int shopIndex; the open, extract and close chest calls differ only by
		/// RmiID.
		/// </summary>
		public bool RandomChestOpenReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestOpenReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestOpenReq,Common.RandomChestOpenReq);
		}
		
		public bool RandomChestOpenReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestOpenReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestOpenReq,Common.RandomChestOpenReq);
		}
		private const string RmiName_RandomChestExtractReq = "RandomChestExtractReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool RandomChestExtractReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestExtractReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestExtractReq,Common.RandomChestExtractReq);
		}
		
		public bool RandomChestExtractReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestExtractReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestExtractReq,Common.RandomChestExtractReq);
		}
		private const string RmiName_RandomChestCloseReq = "RandomChestCloseReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool RandomChestCloseReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestCloseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RandomChestCloseReq,Common.RandomChestCloseReq);
		}
		
		public bool RandomChestCloseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RandomChestCloseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RandomChestCloseReq,Common.RandomChestCloseReq);
		}
		private const string RmiName_PartyInviteReq = "PartyInviteReq";
		/// <summary>
		/// The payload is one string target.
		/// </summary>
		public bool PartyInviteReq(HostID remote, RmiContext rmiContext, string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyInviteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyInviteReq,Common.PartyInviteReq);
		}
		
		public bool PartyInviteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyInviteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteReq,Common.PartyInviteReq);
		}
		private const string RmiName_PartyInviteDecideReq = "PartyInviteDecideReq";
		/// <summary>
		/// Writes the target string, then a byte decide. A byte allows more than two outcomes,
		/// unlike the bool in FriendAddAck.
		/// </summary>
		public bool PartyInviteDecideReq(HostID remote, RmiContext rmiContext, string target,byte decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyInviteDecideReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyInviteDecideReq,Common.PartyInviteDecideReq);
		}
		
		/// <summary>
		/// The array overload writes the same string-then-byte layout.
		/// </summary>
		public bool PartyInviteDecideReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target,byte decide)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyInviteDecideReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyInviteDecideReq,Common.PartyInviteDecideReq);
		}
		private const string RmiName_PartyLeaveReq = "PartyLeaveReq";
		/// <summary>
		/// The payload is one string target, even though the call leaves a party.
		/// </summary>
		public bool PartyLeaveReq(HostID remote, RmiContext rmiContext, string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyLeaveReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyLeaveReq,Common.PartyLeaveReq);
		}
		
		public bool PartyLeaveReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyLeaveReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyLeaveReq,Common.PartyLeaveReq);
		}
		private const string RmiName_PartyStartPopupReq = "PartyStartPopupReq";
		/// <summary>
		/// Writes two ints, portal then stage, the same layout as CreateStageReq.
		/// </summary>
		public bool PartyStartPopupReq(HostID remote, RmiContext rmiContext, int iPortalIndex, int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyStartPopupReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyStartPopupReq,Common.PartyStartPopupReq);
		}
		
		public bool PartyStartPopupReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int iPortalIndex, int iStageIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyStartPopupReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,iPortalIndex);
			Marshaler.Write(__msg,iStageIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartPopupReq,Common.PartyStartPopupReq);
		}
		private const string RmiName_PartyStartAcceptReq = "PartyStartAcceptReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PartyStartAcceptReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyStartAcceptReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyStartAcceptReq,Common.PartyStartAcceptReq);
		}
		
		public bool PartyStartAcceptReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyStartAcceptReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyStartAcceptReq,Common.PartyStartAcceptReq);
		}
		private const string RmiName_PremiumDaliyItemRecvReq = "PremiumDaliyItemRecvReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PremiumDaliyItemRecvReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PremiumDaliyItemRecvReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PremiumDaliyItemRecvReq,Common.PremiumDaliyItemRecvReq);
		}
		
		public bool PremiumDaliyItemRecvReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PremiumDaliyItemRecvReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PremiumDaliyItemRecvReq,Common.PremiumDaliyItemRecvReq);
		}
		private const string RmiName_ChargeDiaReq = "ChargeDiaReq";
		/// <summary>
		/// The payload is one int shopIndex; the Dia, Gold, Stamina, Coin and Potion charge calls
		/// share this layout.
		/// </summary>
		public bool ChargeDiaReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeDiaReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeDiaReq,Common.ChargeDiaReq);
		}
		
		public bool ChargeDiaReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeDiaReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeDiaReq,Common.ChargeDiaReq);
		}
		private const string RmiName_ChargeGoldReq = "ChargeGoldReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool ChargeGoldReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeGoldReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeGoldReq,Common.ChargeGoldReq);
		}
		
		public bool ChargeGoldReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeGoldReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeGoldReq,Common.ChargeGoldReq);
		}
		private const string RmiName_ChargeStaminaReq = "ChargeStaminaReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool ChargeStaminaReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeStaminaReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeStaminaReq,Common.ChargeStaminaReq);
		}
		
		public bool ChargeStaminaReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeStaminaReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeStaminaReq,Common.ChargeStaminaReq);
		}
		private const string RmiName_ChargeCoinReq = "ChargeCoinReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool ChargeCoinReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeCoinReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargeCoinReq,Common.ChargeCoinReq);
		}
		
		public bool ChargeCoinReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargeCoinReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargeCoinReq,Common.ChargeCoinReq);
		}
		private const string RmiName_ChargePotionReq = "ChargePotionReq";
		/// <summary>
		/// The payload is one int shopIndex; ChargePotionRepurchaseReq adds a Guid after it.
		/// </summary>
		public bool ChargePotionReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargePotionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargePotionReq,Common.ChargePotionReq);
		}
		
		public bool ChargePotionReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargePotionReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargePotionReq,Common.ChargePotionReq);
		}
		private const string RmiName_ClientAliveSync = "ClientAliveSync";
		/// <summary>
		/// The payload is one long tServerTime, unlike RequestAlive, which sends the id only.
		/// </summary>
		public bool ClientAliveSync(HostID remote, RmiContext rmiContext, long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ClientAliveSync;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tServerTime);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ClientAliveSync,Common.ClientAliveSync);
		}
		
		public bool ClientAliveSync(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,long tServerTime)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ClientAliveSync;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tServerTime);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ClientAliveSync,Common.ClientAliveSync);
		}
		private const string RmiName_ClientPauseSync = "ClientPauseSync";
		/// <summary>
		/// The payload is one bool bPause. Both true and false produce a message of the same size.
		/// </summary>
		public bool ClientPauseSync(HostID remote, RmiContext rmiContext, bool bPause)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ClientPauseSync;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bPause);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ClientPauseSync,Common.ClientPauseSync);
		}
		
		public bool ClientPauseSync(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,bool bPause)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ClientPauseSync;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,bPause);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ClientPauseSync,Common.ClientPauseSync);
		}
		private const string RmiName_SkillInitialize = "SkillInitialize";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool SkillInitialize(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillInitialize;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_SkillInitialize,Common.SkillInitialize);
		}
		
		public bool SkillInitialize(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.SkillInitialize;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_SkillInitialize,Common.SkillInitialize);
		}
		private const string RmiName_InAppPurchaseReq = "InAppPurchaseReq";
		/// <summary>
		/// The payload is one int shopIndex.
		/// </summary>
		public bool InAppPurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InAppPurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InAppPurchaseReq,Common.InAppPurchaseReq);
		}
		
		public bool InAppPurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InAppPurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InAppPurchaseReq,Common.InAppPurchaseReq);
		}
		private const string RmiName_InAppPurchaseResultReq = "InAppPurchaseResultReq";
		/// <summary>
		/// Writes a long buySeq, an int resultCD, then three strings: orderId, purchaseData and
		/// signiture. The strings are passed as received, with no trimming or transformation here.
		/// </summary>
		public bool InAppPurchaseResultReq(HostID remote, RmiContext rmiContext, long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InAppPurchaseResultReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,buySeq);
			Marshaler.Write(__msg,resultCD);
			Marshaler.Write(__msg,orderId);
			Marshaler.Write(__msg,purchaseData);
			Marshaler.Write(__msg,signiture);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InAppPurchaseResultReq,Common.InAppPurchaseResultReq);
		}
		
		/// <summary>
		/// In the array overload, the same long, int and three strings are written in the same
		/// order.
		/// </summary>
		public bool InAppPurchaseResultReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,long buySeq,int resultCD,string orderId,string purchaseData,string signiture)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InAppPurchaseResultReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,buySeq);
			Marshaler.Write(__msg,resultCD);
			Marshaler.Write(__msg,orderId);
			Marshaler.Write(__msg,purchaseData);
			Marshaler.Write(__msg,signiture);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InAppPurchaseResultReq,Common.InAppPurchaseResultReq);
		}
		private const string RmiName_BoostSlotBuyReq = "BoostSlotBuyReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool BoostSlotBuyReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.BoostSlotBuyReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_BoostSlotBuyReq,Common.BoostSlotBuyReq);
		}
		
		public bool BoostSlotBuyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.BoostSlotBuyReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_BoostSlotBuyReq,Common.BoostSlotBuyReq);
		}
		private const string RmiName_NoticeReq = "NoticeReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool NoticeReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.NoticeReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_NoticeReq,Common.NoticeReq);
		}
		
		public bool NoticeReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.NoticeReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_NoticeReq,Common.NoticeReq);
		}
		private const string RmiName_LobbyListReq = "LobbyListReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool LobbyListReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.LobbyListReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_LobbyListReq,Common.LobbyListReq);
		}
		
		public bool LobbyListReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.LobbyListReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_LobbyListReq,Common.LobbyListReq);
		}
		private const string RmiName_LobbyMigrationReq = "LobbyMigrationReq";
		/// <summary>
		/// The payload is one string lobbyName.
		/// </summary>
		public bool LobbyMigrationReq(HostID remote, RmiContext rmiContext, string lobbyName)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.LobbyMigrationReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,lobbyName);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_LobbyMigrationReq,Common.LobbyMigrationReq);
		}
		
		public bool LobbyMigrationReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string lobbyName)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.LobbyMigrationReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,lobbyName);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_LobbyMigrationReq,Common.LobbyMigrationReq);
		}
		private const string RmiName_PremiumDaliyItemCountReq = "PremiumDaliyItemCountReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PremiumDaliyItemCountReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PremiumDaliyItemCountReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PremiumDaliyItemCountReq,Common.PremiumDaliyItemCountReq);
		}
		
		public bool PremiumDaliyItemCountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PremiumDaliyItemCountReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PremiumDaliyItemCountReq,Common.PremiumDaliyItemCountReq);
		}
		private const string RmiName_ShopBuyItemRepurchaseReq = "ShopBuyItemRepurchaseReq";
		/// <summary>
		/// Writes an int shopIndex, then a Guid securityKey. The repurchase calls extend the plain
		/// single-int buy layout with this trailing Guid.
		/// </summary>
		public bool ShopBuyItemRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyItemRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyItemRepurchaseReq,Common.ShopBuyItemRepurchaseReq);
		}
		
		public bool ShopBuyItemRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyItemRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyItemRepurchaseReq,Common.ShopBuyItemRepurchaseReq);
		}
		private const string RmiName_ShopBuyPremiumRepurchaseReq = "ShopBuyPremiumRepurchaseReq";
		/// <summary>
		/// Uses the same int-then-Guid layout as ShopBuyItemRepurchaseReq.
		/// </summary>
		public bool ShopBuyPremiumRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyPremiumRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ShopBuyPremiumRepurchaseReq,Common.ShopBuyPremiumRepurchaseReq);
		}
		
		public bool ShopBuyPremiumRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ShopBuyPremiumRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ShopBuyPremiumRepurchaseReq,Common.ShopBuyPremiumRepurchaseReq);
		}
		private const string RmiName_ChargePotionRepurchaseReq = "ChargePotionRepurchaseReq";
		/// <summary>
		/// Uses the same int-then-Guid layout, so ChargePotionReq's single int is followed here by
		/// the Guid.
		/// </summary>
		public bool ChargePotionRepurchaseReq(HostID remote, RmiContext rmiContext, int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargePotionRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_ChargePotionRepurchaseReq,Common.ChargePotionRepurchaseReq);
		}
		
		public bool ChargePotionRepurchaseReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int shopIndex,System.Guid securityKey)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.ChargePotionRepurchaseReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,shopIndex);
			Marshaler.Write(__msg,securityKey);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_ChargePotionRepurchaseReq,Common.ChargePotionRepurchaseReq);
		}
		private const string RmiName_InventorySlotBuyReq = "InventorySlotBuyReq";
		/// <summary>
		/// The payload is one tab byte, the same layout as ItemSortReq.
		/// </summary>
		public bool InventorySlotBuyReq(HostID remote, RmiContext rmiContext, byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InventorySlotBuyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_InventorySlotBuyReq,Common.InventorySlotBuyReq);
		}
		
		public bool InventorySlotBuyReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte tab)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.InventorySlotBuyReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tab);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_InventorySlotBuyReq,Common.InventorySlotBuyReq);
		}
		private const string RmiName_MarketReviewRewardReq = "MarketReviewRewardReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool MarketReviewRewardReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MarketReviewRewardReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_MarketReviewRewardReq,Common.MarketReviewRewardReq);
		}
		
		public bool MarketReviewRewardReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.MarketReviewRewardReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_MarketReviewRewardReq,Common.MarketReviewRewardReq);
		}
		private const string RmiName_FriendRecommendCountReq = "FriendRecommendCountReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool FriendRecommendCountReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendRecommendCountReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_FriendRecommendCountReq,Common.FriendRecommendCountReq);
		}
		
		public bool FriendRecommendCountReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.FriendRecommendCountReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_FriendRecommendCountReq,Common.FriendRecommendCountReq);
		}
		private const string RmiName_UseCouponReq = "UseCouponReq";
		/// <summary>
		/// The payload is one string couponNumber; it is not trimmed or checked here.
		/// </summary>
		public bool UseCouponReq(HostID remote, RmiContext rmiContext, string couponNumber)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.UseCouponReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,couponNumber);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_UseCouponReq,Common.UseCouponReq);
		}
		
		public bool UseCouponReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string couponNumber)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.UseCouponReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,couponNumber);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_UseCouponReq,Common.UseCouponReq);
		}
		private const string RmiName_TutorialRewardReq = "TutorialRewardReq";
		/// <summary>
		/// The payload is one int tutorialIndex. The earlier Tutorial call sends a ByteArray
		/// instead.
		/// </summary>
		public bool TutorialRewardReq(HostID remote, RmiContext rmiContext, int tutorialIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TutorialRewardReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tutorialIndex);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_TutorialRewardReq,Common.TutorialRewardReq);
		}
		
		public bool TutorialRewardReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,int tutorialIndex)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.TutorialRewardReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,tutorialIndex);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_TutorialRewardReq,Common.TutorialRewardReq);
		}
		private const string RmiName_UseLanguageReq = "UseLanguageReq";
		/// <summary>
		/// The payload is one language byte, so at most 256 distinct values fit.
		/// </summary>
		public bool UseLanguageReq(HostID remote, RmiContext rmiContext, byte language)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.UseLanguageReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,language);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_UseLanguageReq,Common.UseLanguageReq);
		}
		
		public bool UseLanguageReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte language)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.UseLanguageReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,language);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_UseLanguageReq,Common.UseLanguageReq);
		}
		private const string RmiName_RequestAlive = "RequestAlive";
		/// <summary>
		/// The message is the id only, unlike ClientAliveSync, which adds a long.
		/// </summary>
		public bool RequestAlive(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RequestAlive;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_RequestAlive,Common.RequestAlive);
		}
		
		public bool RequestAlive(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.RequestAlive;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_RequestAlive,Common.RequestAlive);
		}
		private const string RmiName_PartyAutoMatchPartyListBroadcastRegistReq = "PartyAutoMatchPartyListBroadcastRegistReq";
		/// <summary>
		/// The message is the id only. Register and unregister share this empty layout and differ
		/// by RmiID alone.
		/// </summary>
		public bool PartyAutoMatchPartyListBroadcastRegistReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListBroadcastRegistReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistReq,Common.PartyAutoMatchPartyListBroadcastRegistReq);
		}
		
		public bool PartyAutoMatchPartyListBroadcastRegistReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListBroadcastRegistReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastRegistReq,Common.PartyAutoMatchPartyListBroadcastRegistReq);
		}
		private const string RmiName_PartyAutoMatchPartyListBroadcastUnregistReq = "PartyAutoMatchPartyListBroadcastUnregistReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PartyAutoMatchPartyListBroadcastUnregistReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListBroadcastUnregistReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistReq,Common.PartyAutoMatchPartyListBroadcastUnregistReq);
		}
		
		public bool PartyAutoMatchPartyListBroadcastUnregistReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PartyAutoMatchPartyListBroadcastUnregistReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PartyAutoMatchPartyListBroadcastUnregistReq,Common.PartyAutoMatchPartyListBroadcastUnregistReq);
		}
		private const string RmiName_CPIGiftReq = "CPIGiftReq";
		/// <summary>
		/// The payload is one string requestString, passed as given to the string writer.
		/// </summary>
		public bool CPIGiftReq(HostID remote, RmiContext rmiContext, string requestString)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CPIGiftReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,requestString);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CPIGiftReq,Common.CPIGiftReq);
		}
		
		public bool CPIGiftReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string requestString)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CPIGiftReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,requestString);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_CPIGiftReq,Common.CPIGiftReq);
		}
		private const string RmiName_PvpRankingMyInfoReq = "PvpRankingMyInfoReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool PvpRankingMyInfoReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingMyInfoReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingMyInfoReq,Common.PvpRankingMyInfoReq);
		}
		
		public bool PvpRankingMyInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingMyInfoReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingMyInfoReq,Common.PvpRankingMyInfoReq);
		}
		private const string RmiName_PvpRankingInfoReq = "PvpRankingInfoReq";
		/// <summary>
		/// Writes byte type, byte listType, int startNo and int count. For example, (1, 0, 20, 10)
		/// gives id, 1, 0, 20, 10; a count of 0 or less is still sent as given.
		/// </summary>
		public bool PvpRankingInfoReq(HostID remote, RmiContext rmiContext, byte type,byte listType,int startNo,int count)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,listType);
			Marshaler.Write(__msg,startNo);
			Marshaler.Write(__msg,count);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingInfoReq,Common.PvpRankingInfoReq);
		}
		
		/// <summary>
		/// The array overload keeps the two bytes ahead of the two ints.
		/// </summary>
		public bool PvpRankingInfoReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,byte type,byte listType,int startNo,int count)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingInfoReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,type);
			Marshaler.Write(__msg,listType);
			Marshaler.Write(__msg,startNo);
			Marshaler.Write(__msg,count);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoReq,Common.PvpRankingInfoReq);
		}
		private const string RmiName_PvpRankingInfoDetailReq = "PvpRankingInfoDetailReq";
		/// <summary>
		/// The payload is one Guid.
		/// </summary>
		public bool PvpRankingInfoDetailReq(HostID remote, RmiContext rmiContext, System.Guid guid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingInfoDetailReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,guid);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpRankingInfoDetailReq,Common.PvpRankingInfoDetailReq);
		}
		
		public bool PvpRankingInfoDetailReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,System.Guid guid)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpRankingInfoDetailReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,guid);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpRankingInfoDetailReq,Common.PvpRankingInfoDetailReq);
		}
		private const string RmiName_PvpMatchInviteReq = "PvpMatchInviteReq";
		/// <summary>
		/// The payload is one string target, the same layout as PartyInviteReq.
		/// </summary>
		public bool PvpMatchInviteReq(HostID remote, RmiContext rmiContext, string target)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpMatchInviteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpMatchInviteReq,Common.PvpMatchInviteReq);
		}
		
		public bool PvpMatchInviteReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpMatchInviteReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteReq,Common.PvpMatchInviteReq);
		}
		private const string RmiName_PvpMatchInviteDecideReq = "PvpMatchInviteDecideReq";
		/// <summary>
		/// Writes the target string, then a byte decide, matching PartyInviteDecideReq byte for
		/// byte; only the RmiID differs.
		/// </summary>
		public bool PvpMatchInviteDecideReq(HostID remote, RmiContext rmiContext, string target,byte decide)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpMatchInviteDecideReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PvpMatchInviteDecideReq,Common.PvpMatchInviteDecideReq);
		}
		
		public bool PvpMatchInviteDecideReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string target,byte decide)
		{
			
			Message __msg=new Message();
			RmiID __rmiID=Common.PvpMatchInviteDecideReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,target);
			Marshaler.Write(__msg,decide);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PvpMatchInviteDecideReq,Common.PvpMatchInviteDecideReq);
		}
		private const string RmiName_CreatePvPReq = "CreatePvPReq";
		/// <summary>
		/// The message is the id only.
		/// </summary>
		public bool CreatePvPReq(HostID remote, RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CreatePvPReq;
			__msg.Write(__rmiID);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_CreatePvPReq,Common.CreatePvPReq);
		}
		
		public bool CreatePvPReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.CreatePvPReq;
			__msg.Write(__rmiID);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_CreatePvPReq,Common.CreatePvPReq);
		}
		private const string RmiName_PurchaseLogReq = "PurchaseLogReq";
		/// <summary>
		/// Writes a string, a float productPrice and another string. The float sits between the two
		/// strings, so a reader must take string, float, string in that order.
		/// </summary>
		public bool PurchaseLogReq(HostID remote, RmiContext rmiContext, string macAddress,float productPrice,string currency)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PurchaseLogReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,macAddress);
			Marshaler.Write(__msg,productPrice);
			Marshaler.Write(__msg,currency);
			HostID[] __sendTo={remote};
			
			return RmiSend(__sendTo,rmiContext,__msg,RmiName_PurchaseLogReq,Common.PurchaseLogReq);
		}
		
		public bool PurchaseLogReq(HostID[] remotes, global::Nettention.Proud.RmiContext rmiContext,string macAddress,float productPrice,string currency)
		{
			Message __msg=new Message();
			RmiID __rmiID=Common.PurchaseLogReq;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,macAddress);
			Marshaler.Write(__msg,productPrice);
			Marshaler.Write(__msg,currency);
			
			return RmiSend(remotes,rmiContext,__msg,RmiName_PurchaseLogReq,Common.PurchaseLogReq);
		}
		/// <summary>
		/// Returns Common.RmiIDList directly, so the id list this proxy reports comes from Common
		/// rather than from the methods declared here.
		/// </summary>
		public override global::Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
