/*
 * Keeps the client's view of auto-match parties: the room list, the stages open for matching, and
 * whether this player sits in a room and leads it. Request methods send lobby-client calls, and
 * the Ack/Notify methods update the lists and flags from the replies, then raise static events so
 * UI code can redraw. m_guidJoinRoom ties the pieces together: pMyRoomInfo, the room sort and
 * quick-join filtering all read it, so it must be set before any sort or lookup that depends on
 * it. Leaving after declining a stage start relies on m_cancelStartStage, which
 * sendStartStageCancelAck sets and the next leave reply consumes.
 */
namespace Zenvavan.Framework.Network.DataClass
{
	using System.Collections.Generic;
	using Zenvavan.External;
	using Zenvavan.Game.UI;
	using Nettention.Proud;
	using Zenvavan.Common.Party;
	using Zenvavan.Common.Network.Error;
	using System;
	using Zenvavan.Core;
	using UnityEngine;
	public class AutoPartyInfo : BaseSingleton<AutoPartyInfo>
	{
		//========================================
		#region Delegate Define

		public delegate void updateStageUIDelegate();
		/// <summary>
		/// The events are static and are raised only through the null-checked methods in the update
		/// UI region, so raising one with no subscribers does nothing.
		/// </summary>
		public static event updateStageUIDelegate updateStageUIHandler;

		public delegate void updateAllAutoPartyRoomUIDelegate();
		public static event updateAllAutoPartyRoomUIDelegate updateAllAutoPartyRoomUIHandler;

		public delegate void updateAutoPartyRoomUIDelegate(System.Guid i_guidRoom);
		public static event updateAutoPartyRoomUIDelegate updateAutoPartyRoomUIHandler;

		public delegate void updateAbleStageUIDelegate();
		public static event updateAbleStageUIDelegate updateAbleStageUIHandler;

		public delegate void updateClosePartyCreateUIDelegate();
		public static event updateClosePartyCreateUIDelegate updateClosePartyCreateUIHandler;

		public delegate void DelegateUpdatePartyDisplayUI();
		public static event DelegateUpdatePartyDisplayUI HandlerUpdatePartyDisplayUI;

		public delegate void activeJoinButtonDelegate(bool i_active);
		public static event activeJoinButtonDelegate activeJoinButtonUIHandler;

		#endregion
		//========================================
		private List<RoomInfo> m_listRoom = new List<RoomInfo>();
		public List<RoomInfo> pRoomList { get { return m_listRoom; } }

		private List<AbleStageBrief> m_listAbleStageBrief = new List<AbleStageBrief>();
		public List<AbleStageBrief> pAbleStageBriefList { get { return m_listAbleStageBrief; } }

		private System.Guid m_guidJoinRoom = System.Guid.Empty;
		public System.Guid pGuidJoinRoom { get { return m_guidJoinRoom; } }

		public const int MAX_MEMBER = 4;
		private bool m_isMaster;
		public bool pIsMaster { get { return m_isMaster; } }

		/// <summary>
		/// Found by GUID in m_listRoom on every read, so it is null when the joined GUID matches no
		/// listed room, such as before the room list has arrived.
		/// </summary>
		public RoomInfo pMyRoomInfo { get { return findRoom(m_guidJoinRoom); } }

		/// <summary>
		/// Set when the player declines a stage start; it tells the next leave reply to remove the
		/// room from the list instead of only refreshing its row.
		/// </summary>
		private bool m_cancelStartStage;

		public AutoPartyInfo()
		{
			// Registration with the lobby and battle clients happens only if a NetworkManager
			// instance already exists when this singleton is built.
			if (NetworkManager.IsInstance())
			{
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
			}
		}

		//========================================
		#region compare
		//========================================
		static private int onCompareRoom(RoomInfo a, RoomInfo b)
		{
			// Sort order is the joined room first, then higher pLimitLevel, then higher
			// pDifficulty. For example, rooms with limit levels 10 and 20 put 20 first, and rooms
			// equal in both compare as 0. The joined GUID is read from the singleton, not from
			// this call's arguments.
			if (b.pGuid == BaseSingleton<AutoPartyInfo>.instance.pGuidJoinRoom)
				return 1;
			if (a.pGuid == BaseSingleton<AutoPartyInfo>.instance.pGuidJoinRoom)
				return -1;
			if (a.pLimitLevel < b.pLimitLevel)
				return 1;
			if (a.pLimitLevel > b.pLimitLevel)
				return -1;
			if (a.pDifficulty < b.pDifficulty)
				return 1;
			if (a.pDifficulty > b.pDifficulty)
				return -1;
			return 0;
		}
		private void onSort()
		{
			// List.Sort is not stable, so rooms that compare equal may change places between
			// sorts.
			m_listRoom.Sort(onCompareRoom);
		}
		#endregion
		
		//========================================
		#region reset
		//========================================
		public void resetMyPartyInfo()
		{
			// Clears membership locally only, with no server call, and re-enables the join button.
			m_guidJoinRoom = Guid.Empty;
			m_isMaster = false;
			activeJoinButton(true);
		}
		#endregion

		//========================================
		#region find room
		//========================================
		private AbleStageBrief findAbleStageBrief(string i_stagePath)
		{
			// Linear search using AbleStageBrief.compare on the stage path; returns null when
			// nothing matches.
			foreach (var ableStagePath in m_listAbleStageBrief)
			{
				if (ableStagePath.compare(i_stagePath))
					return ableStagePath;
			}
			return null;
		}
		private RoomInfo findRoom(System.Guid i_guid)
		{
			foreach (var kRoom in m_listRoom)
			{
				if (kRoom.pGuid == i_guid)
					return kRoom;
			}

			return null;
		}
		/// <summary>
		/// Returns the first room in current list order that is not full, skipping the player's own
		/// room; i_codeStage 0 accepts any stage. The list is sorted only after create, list and
		/// test replies, so that order decides which room is picked.
		/// </summary>
		private RoomInfo findQuickRoom(int i_codeStage)	
		{
			foreach (var kRoom in m_listRoom)
			{
				if (i_codeStage!=0 && kRoom.pCodeStage != i_codeStage)
					continue;
				if (pMyRoomInfo!=null && kRoom.pGuid == pMyRoomInfo.pGuid)
					continue;
				if (!kRoom.pIsFull)
					return kRoom;
			}
			return null;
		}

		#endregion
		//========================================
		#region pkt받아온 응답 처리
		//========================================
		public bool PartyAutoMatchAvailableStageAck(HostID remote, RmiContext rmiContext, PartyStageList kStageList)
		{
			// The reply replaces the whole set. Entries sharing a stage path merge into one brief,
			// each adding its difficulty and stage index; two entries for one path at difficulties
			// 0 and 1 yield a single brief holding both. The portal index comes from the first
			// entry seen for that path.
			m_listAbleStageBrief.Clear();
			
			foreach (var stageInfo in kStageList.m_listStageList)
			{
				CStageTableRow stage = BaseSingleton<CTableManager>.instance.getStageTableRow(stageInfo.m_iStageIndex);
				var stagePath = stage.getStagePath();
				var ableStageBrief = findAbleStageBrief(stagePath);
				if (ableStageBrief == null)
				{
					ableStageBrief = AbleStageBrief.create(stageInfo.m_iPortalIndex, stage);
					m_listAbleStageBrief.Add(ableStageBrief);
				}
				ableStageBrief.setStage((eDifficuly)stageInfo.m_btDifficulty, stageInfo.m_iStageIndex);
			}
			updateAbleStageUI();
			return true;

		}

		/// <summary>
		/// Upserts one room: a new GUID is appended, a known one is updated in place. No sort
		/// happens here, so new rooms stay at the end until the next sort.
		/// </summary>
		public bool PartyAutoMatchMemberUpdateNotify(HostID remote, RmiContext rmiContext, AutoMatchRoomInfo kRoomInfo)
		{
			Debug.Log("PartyAutoMatchMemberUpdateNotify");
			
			var room = findRoom(kRoomInfo.m_kGuid);
			if (room == null)
			{
				room = RoomInfo.create(kRoomInfo);
				m_listRoom.Add(room);
			}
			else
			{
				room.updateRoom(kRoomInfo);
			}
			updateAutoPartyRoomUI(kRoomInfo.m_kGuid);
			UpdatePartyDisplayUI();
			return true;

		}
		
		/// <summary>
		/// The player becomes master of the new room. Sorting after m_guidJoinRoom is set moves
		/// that room to the front if it is already listed, and the join button is then disabled.
		/// </summary>
		public bool PartyAutoMatchCreatePartyAck(HostID remote, RmiContext rmiContext, System.Guid kPartyGuid)
		{
			m_guidJoinRoom = kPartyGuid;
			m_isMaster = true;
			onSort();
			updateClosePartyCreateUI();
			updateAllAutoPartyRoomUI();
			activeJoinButton(false);
			return true;

		}

		/// <summary>
		/// Replaces the room list wholesale but keeps m_guidJoinRoom, so the joined room, if still
		/// listed, sorts to the front.
		/// </summary>
		public bool PartyAutoMatchPartyListAck(HostID remote, RmiContext rmiContext, AutoMatchRoomInfoList kRoomList)
		{
			m_listRoom.Clear();
			foreach (var roomInfo in kRoomList.m_listRoomList)
			{
				var room = RoomInfo.create(roomInfo);
				m_listRoom.Add(room);
			}
			onSort();
			updateStageUI();
			updateAllAutoPartyRoomUI();
			return true;
		}

		/// <summary>
		/// Appends 50 generated rooms without clearing the list, marks the nineteenth (index 18) as
		/// joined with master status, then sorts and redraws like a list reply.
		/// </summary>
		public bool createTestRoom()
		{
			m_isMaster = true;
			for (int i = 0; i < 50; ++i)
			{
				var room = RoomInfo.createTestRoom();
				if (i == 18)
					m_guidJoinRoom = room.pGuid;
				m_listRoom.Add(room);
			}
			onSort();
			updateStageUI();
			updateAllAutoPartyRoomUI();
			return true;
		}
		


		/// <summary>
		/// Records membership as a non-master. pMyRoomInfo looks the room up by this same GUID, so
		/// the party display refreshes only if that room is already in the local list.
		/// </summary>
		public bool PartyAutoMatchJoinPartyAck(HostID remote, RmiContext rmiContext, System.Guid kPartyGuid)
		{
			m_isMaster = false;
			m_guidJoinRoom = kPartyGuid;
			updateAutoPartyRoomUI(m_guidJoinRoom);
			var myRoom = pMyRoomInfo;
			if (myRoom != null && myRoom.pGuid == m_guidJoinRoom)
				UpdatePartyDisplayUI();
			activeJoinButton(false);

			return true;
		}

		public bool PartyAutoMatchMemberJoinNotify(HostID remote, RmiContext rmiContext, string strMemberName)
		{
			// Only logs; no state changes on this notice.
			Debug.Log("PartyAutoMatchMemberJoinNotify " + strMemberName);

			return true;
		}

		public bool PartyAutoMatchLeavePartyAck(HostID remote, RmiContext rmiContext)
		{
			// Order matters here: the cancel branch reads pGuidJoinRoom to remove the room, so the
			// GUID is cleared only afterwards. Without a prior cancel, the room's row is just
			// refreshed. The flag is reset on both paths.
			Debug.Log("PartyAutoMatchLeavePartyAck ");
			m_isMaster = false;
			if (!m_cancelStartStage)
			{
				updateAutoPartyRoomUI(m_guidJoinRoom);
			} 
			else 
			{
				PartyAutoMatchDetroyPartyNotify(remote, rmiContext, pGuidJoinRoom);
			}
			m_cancelStartStage = false;
			
			m_guidJoinRoom = System.Guid.Empty;
			UpdatePartyDisplayUI();
			activeJoinButton(true);
			return true;

		}

		public bool PartyAutoMatchMemberLeaveNotify(HostID remote, RmiContext rmiContext, string strMemberName)
		{
			Debug.Log("PartyAutoMatchMemberLeaveNotify " + strMemberName);
			return true;
		}

		public bool PartyAutoMatchLeaderChangeNotify(HostID remote, RmiContext rmiContext, string strLeaderName)
		{
			// The master flag is set on every such notice; strLeaderName is only logged.
			m_isMaster = true;
			Debug.Log("PartyAutoMatchLeaderChangeNotify " + strLeaderName);
			return true;
		}
		private bool PartyAutoMatchDetroyPartyNotify(HostID remote, RmiContext rmiContext, System.Guid kGuid)
		{
			// Removes the room by GUID and redraws all rooms; an unknown GUID changes nothing and
			// raises no event.
			Debug.Log("PartyAutoMatchDetroyPartyNotify " + kGuid);
			var room = findRoom(kGuid);
			if (room != null)
			{
				m_listRoom.Remove(room);
				updateAllAutoPartyRoomUI();
			}
			return true;
		}
		
		public bool PartyAutoMatchStartStagePopUpNotify(HostID remote, RmiContext rmiContext)
		{
			// The master gets a box without reply callbacks. Members get one whose buttons send
			// accept or cancel, and the cancel also sets m_cancelStartStage.
			if (pIsMaster)
			{
				Zenvavan.Framework.PopupMessage.readyMasterMessageBox(pMyRoomInfo);
			}
			else
			{
				PopupMessage.readyMemberMessageBox(sendStartStageAck, sendStartStageCancelAck, pMyRoomInfo);
			}
			return true;
		}

		private bool PartyAutoMatchRoomFullNotify(HostID remote, RmiContext rmiContext)
		{
			// The popup's confirm action sends the start-stage request.
			PopupMessage.fullPartyMessageBox(sendStartStageReq, pMyRoomInfo);
			return true;
		}
		#endregion	

		//========================================
		#region send pkt
		//========================================
		public void sendAvailableStageReq()
		{
			// Every send method in this region does nothing when the lobby client is inactive, and
			// no error is shown for it.
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchAvailableStageReq();
		}
		public void sendCreatePartyReq(int i_portalIndex, int i_stageIndex)
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchCreatePartyReq(i_portalIndex, i_stageIndex);
		}
		public void sendPartyListReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchPartyListReq();
		}
		public void sendJoinPartyReq(System.Guid i_guid)
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchJoinPartyReq(i_guid);
		}
		public void sendLeavePartyReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchLeavePartyReq();
		}
		public void sendStartStageReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchStartStageReq();
		}
		public void sendStartStageAck()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchStartStageAck(true);
		}
		public void sendStartStageCancelAck()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchStartStageAck(false);
			// The cancel flag is set even when no lobby client is active. The next leave reply
			// takes the destroy path and clears it.
			m_cancelStartStage = true;
		}
		public void sendQuickJoinPartyReq()
		{
			// Picks a room from the local list (any stage) and joins it by GUID; when there is no
			// candidate it shows the cannot-join error instead of contacting the server.
			var kRoom = findQuickRoom(0);
			if (kRoom == null)
			{
				PopupMessage.errorNotify(ERROR_CODE.ERROR_PARTY_CANNOT_JOIN_PARTY);
			}
			else
			{
				if (NetworkManager.instance.pActiveLobbyClient)
					NetworkManager.instance.pLobbyClient.PartyAutoMatchJoinPartyReq(kRoom.pGuid);
			}
		}
		public void sendQuickJoinPartyReq(int i_codePotal, int i_codeStage)
		{
			// Unlike the overload above, the server chooses the room. The request is skipped while
			// the player's joined room is present in the local list.
			if (AutoPartyInfo.instance.pMyRoomInfo != null)
			{
				return;
			}
			
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchQuickJoinReq(i_codePotal, i_codeStage);
			
		}

		/// <summary>
		/// Registers for party list broadcasts; sendPartyBroadCastUnregistReq sends the matching
		/// unregister call.
		/// </summary>
		public void sendPartyBroadCastRegistReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchPartyListBroadcastRegistReq();
		}

		public void sendPartyBroadCastUnregistReq()
		{
			if (NetworkManager.instance.pActiveLobbyClient)
				NetworkManager.instance.pLobbyClient.PartyAutoMatchPartyListBroadcastUnregistReq();

		}

		#endregion
		
		//========================================
		#region update UI
		//========================================
		public void updateStageUI()
		{
			if (updateStageUIHandler != null)
				updateStageUIHandler();
		}
		public void updateAllAutoPartyRoomUI()
		{
			if (updateAllAutoPartyRoomUIHandler != null)
				updateAllAutoPartyRoomUIHandler();
		}
		public void updateAutoPartyRoomUI(System.Guid i_guidRoom)
		{
			if (updateAutoPartyRoomUIHandler != null)
				updateAutoPartyRoomUIHandler(i_guidRoom);
		}
		public void updateAbleStageUI()
		{
			if (updateAbleStageUIHandler != null)
				updateAbleStageUIHandler();
		}
		public void updateClosePartyCreateUI()
		{
			if (updateClosePartyCreateUIHandler != null)
				updateClosePartyCreateUIHandler();
		}

		private void UpdatePartyDisplayUI()
		{
			if (HandlerUpdatePartyDisplayUI != null)
				HandlerUpdatePartyDisplayUI();
		}

		/// <summary>
		/// Passed false after create and join replies, and true after leaving or resetting.
		/// </summary>
		public void activeJoinButton(bool i_active)
		{
			if (activeJoinButtonUIHandler != null)
				activeJoinButtonUIHandler(i_active);
		}

		#endregion
		//========================================
	}
}
