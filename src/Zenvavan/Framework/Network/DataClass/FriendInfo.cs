/*
 * Holds the player's friend list and related flags in one FriendData object and keeps it in step
 * with lobby and battle server messages. The constructor registers with the lobby and battle
 * clients only if a NetworkManager already exists. Each handler updates the shared list first,
 * then forwards the same message to CommunityManagedUI when an instance exists. That order means
 * the UI reads an already updated list. Friends are matched by name, and only the first match is
 * changed or removed.
 */
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Item;
using Zenvavan.Common.Character;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Framework.Network.DataClass
{
	using LobbyClient = Lobby.LobbyClient;
	using BattleClient = Zenvavan.Framework.Network.BattleClient;

	/// <summary>
	/// Shared state handed out by reference from GetFriendData; in this document the two bool flags
	/// are only ever set to true.
	/// </summary>
	public class FriendData
	{
		public string m_strTargetName;
		public bool m_bConnected;
		public byte m_byteTargetjob;
		public byte m_byteTargetLevel;
		public CChunkItem m_cItemInfo;
		public CFinalStat m_cFinalStat;

		public bool m_bFriendListRefresh;
		public bool m_bFriendAllimCheck;
        public List<CFRIEND> m_listFriendList = new List<CFRIEND>();
	}	

	public class FriendInfo : BaseSingleton<FriendInfo>
	{
		private bool m_bUserInfoOnOff;

		private FriendData m_cFriendData = new FriendData();

		public FriendInfo()
		{
			if( BaseMonoSingleton<NetworkManager>.IsInstance() ) {
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
			}
		}

		public bool pUserInfoOnOff
		{
			set
			{
				m_bUserInfoOnOff = value;
			}

			get
			{
				return m_bUserInfoOnOff;
			}
		}

		public FriendData GetFriendData()
		{
			return m_cFriendData;
		}

        public bool FriendInfoNotifyDelegate( HostID remote, RmiContext rmiContext, CChunkFriend friendList )
		{
			// Clearing before the swap empties the old list for anyone still holding it; after the
			// swap the stored list is the same instance as the message's m_friendList.
			m_cFriendData.m_listFriendList.Clear();
			m_cFriendData.m_listFriendList = friendList.m_friendList;
			m_cFriendData.m_bFriendListRefresh = true;

			return true;
		}
		
		private bool FriendUserSearchInfoAckDelegate( HostID remote, RmiContext rmiContext, string targetName,
		                                              bool connected, byte targetJob, byte targetLevel, CChunkItem itemInfo, CFinalStat finalStat,
		                                              int avatar, int hairShape, int hairColor, int faceShape, NamedAddrPort lobbyServerAddr, int townIndex, byte lobbyChannel, int premiumCode)
		{
			UIWorld.instance.pPopup.close(ePopupType.E_USER_SEARCH);
			var ui = UIWorld.instance.pPopup.popup<UIUserInfo>(ePopupType.E_USER_INFO);
			// The search popup closes before the user info popup opens; the lobby address and port
			// go in as separate arguments, and an empty string fills one parameter.
			ui.init(targetName, connected, targetJob, targetLevel, itemInfo, finalStat, avatar, hairShape, hairColor, faceShape, string.Empty, lobbyServerAddr.addr, lobbyServerAddr.port, townIndex,  lobbyChannel, premiumCode);
			
			return true;
		}

		public bool FriendAddReqDelegate( HostID remote, RmiContext rmiContext, CFRIEND senderInfo )
		{
			// The new-request notice is raised only when hasNewMail returns 0.
			if(MailBoxInfo.instance.hasNewMail() == 0) {
				UIControlManager.instance.OnEvent(UIEnum.E_EVENT.E_NEW_FRIEND_REQ_NOTIFY);
			}
			
			m_cFriendData.m_bFriendAllimCheck = true;
			
			// 서버에서 자동으로 리스트에 추가한다.
			m_cFriendData.m_listFriendList.Add(senderInfo);
			
            if( CommunityManagedUI.instance != null ) {
                CommunityManagedUI.instance.OnFriendAddReq(senderInfo);
			}
			
			return true;
		}

		public bool FriendAddAckDelegate( HostID remote, RmiContext rmiContext, bool decide, CFRIEND senderInfo )
		{
			if( decide ) {
				m_cFriendData.m_bFriendAllimCheck = true;
				m_cFriendData.m_listFriendList.Add(senderInfo);
			}
			
			// This runs after the add above, so with decide true and state 1 the first entry of
			// that name, possibly the one just added, is removed again.
			if( senderInfo.m_friendState == 1 ) {
				foreach( var i in m_cFriendData.m_listFriendList ) {
					if( i.m_friendName == senderInfo.m_friendName ) {
						// The break right after Remove is needed because changing a List while
						// foreach enumerates it throws on the next step.
						m_cFriendData.m_listFriendList.Remove(i);
						break;
					}
				}
			}

            if( CommunityManagedUI.instance != null ) {
                CommunityManagedUI.instance.OnFriendAddAck(decide, senderInfo);
			}
			
			return true;
		}

		public bool FriendDelAckDelegate( HostID remote, RmiContext rmiContext, string delName )
		{
			foreach( var i in m_cFriendData.m_listFriendList ) {
				if( i.m_friendName == delName ) {
					m_cFriendData.m_listFriendList.Remove(i);
					break;
				}
			}
			
            if( CommunityManagedUI.instance != null ) {
                CommunityManagedUI.instance.OnFriendDelAck(delName);
			}
			
			return true;
		}

		public bool FriendInfoUpdateNotifyDelegate( HostID remote, RmiContext rmiContext, CFRIEND userInfo )
		{
			foreach( var i in m_cFriendData.m_listFriendList ) {
				if( i.m_friendName == userInfo.m_friendName ) {
					// Only job and level are copied; the stored entry's other fields keep their
					// old values, and the UI is told even when no entry matched.
					i.m_friendJob = userInfo.m_friendJob;
					i.m_friendLevel = userInfo.m_friendLevel;
					
					break;
				}
			}
			
			if( CommunityManagedUI.instance != null ) {
				CommunityManagedUI.instance.OnFriendInfoUpdateNotify(userInfo);
			}
			
			return true;
		}
	}
}
