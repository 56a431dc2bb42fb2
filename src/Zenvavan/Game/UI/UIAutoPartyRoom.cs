/*
 * Renders one party room row with one member slot per slot transform. Setting pRoomInfo, or
 * receiving a room-update event for the same Guid, only sets a dirty flag. The next Update redraws
 * stage name, difficulty, level limit, selection and member slots from the room. Selection is
 * exclusive across every UIAutoPartyRoom found in the scene, and the enter and start buttons
 * switch with it. Join, leave and start actions send requests through AutoPartyInfo.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIAutoPartyRoom : MonoBehaviour 
	{
		[SerializeField]
		private UIPartyMember		m_uiPartyMemberPrefab;

		[SerializeField]
		private Transform[]			m_aRoomTrans;	// 0은 방장

		[SerializeField]
		private UISwitchSprite 		m_bg;
		
		[SerializeField]
		private UITextFormat 		m_stageName;
		
		[SerializeField]
		private UISwitchSprite 		m_stageLevel;

		[SerializeField]
		private UITextFormat 		m_limitLevel;

		[SerializeField]
		private UISwitchSprite 		m_switchEnterButton;

		[SerializeField]
		private UISwitchSprite 		m_switchStartButton;

		[SerializeField]
		private GameObject 		m_goSelected;

		private RoomInfo			m_roomInfo;
		private int					m_index;
		/// <summary>
		/// Dirty flag set by pRoomInfo and onUpdateRoom; Update clears it and redraws.
		/// </summary>
		private bool				m_isModify;
		/// <summary>
		/// Set once Awake has built the slots; Update does nothing before that.
		/// </summary>
		private bool				m_isInit;

		private List<UIPartyMember>	m_aUiPartyMembers = new List<UIPartyMember>();
		
		public RoomInfo pRoomInfo
		{
			set {
				m_roomInfo = value;
				m_isModify = true;
			}
		}
		
		public int pIndex
		{
			set {
				m_index = value;
				// Alternates the background: even indexes use switch 0, odd indexes use switch 1.
				m_bg.pSwitch = m_index%2;
			}
		}

		private void onInitSlot()
		{
			// Slots are added in array order, so slot i later shows member i; each one inherits
			// this row's layer and starts inactive.
			foreach (Transform roomTrans in m_aRoomTrans)
			{
				UIPartyMember uiPartyMember = (UIPartyMember)Instantiate(m_uiPartyMemberPrefab);
				uiPartyMember.transform.parent = roomTrans;
				uiPartyMember.transform.localPosition = Vector3.zero;
				uiPartyMember.transform.localScale = new Vector3(1,1,1);
				NGUITools.SetLayer(uiPartyMember.gameObject, gameObject.layer);
				m_aUiPartyMembers.Add(uiPartyMember);

				uiPartyMember.gameObject.SetActive(false);

			}
		}

		private bool pSelected
		{
			set {
				m_goSelected.SetActive(value);
				if( true == value )
				{
					m_switchEnterButton.pSwitch = 1;
					// The start button switches on only when the local player is the party master.
					m_switchStartButton.pSwitch = BaseSingleton<AutoPartyInfo>.instance.pIsMaster ==true? 1:0;
				}
				else
				{
					m_switchEnterButton.pSwitch = 0;
					m_switchStartButton.pSwitch = 0;
				}
			}
		}

		private void onComfimJoinRoom()
		{
			BaseSingleton<AutoPartyInfo>.instance.sendJoinPartyReq(m_roomInfo.pGuid);
		}

		public void onJoinRoom()
		{
			onComfimJoinRoom();
		}

		private void onComfimLeaveRoom()
		{
			BaseSingleton<AutoPartyInfo>.instance.sendLeavePartyReq();
		}

		public void onLevelRoom()
		{
			onComfimLeaveRoom();
		}

		public void onUpdateRoom(Guid i_guidRoom)
		{
			// Rows holding a different room ignore the event; a matching row only marks itself
			// dirty, and the redraw happens in its next Update.
			if( m_roomInfo.pGuid == i_guidRoom )
			{
				m_isModify = true;
			}
			
		}
		
		public void onStartRoom()
		{
			// Calls from a player who is not the master do nothing.
			if( BaseSingleton<AutoPartyInfo>.instance.pIsMaster == true )
			{
				BaseSingleton<AutoPartyInfo>.instance.sendStartStageReq();
			}
		}

		private void onSelectedRoom()
		{
			// Covers every UIAutoPartyRoom found in the scene, not only this popup's pool; only
			// this row ends up selected.
			UIAutoPartyRoom[] uiAutoPartyRooms = (UIAutoPartyRoom[])FindObjectsOfType(typeof(UIAutoPartyRoom));
			foreach (UIAutoPartyRoom uiAutoPartyRoom in uiAutoPartyRooms)
			{
				uiAutoPartyRoom.pSelected = this==uiAutoPartyRoom?true:false;
			}
		}
		
		private void onUnSelectedRoom()
		{
			UIAutoPartyRoom[] uiAutoPartyRooms = (UIAutoPartyRoom[])FindObjectsOfType(typeof(UIAutoPartyRoom));
			foreach (UIAutoPartyRoom uiAutoPartyRoom in uiAutoPartyRooms)
			{
				uiAutoPartyRoom.pSelected = false;
			}
		}

		private void Awake()
		{
			onInitSlot();
			m_isInit = true;
		}
		
		private void Update()
		{
			if(m_isInit==false)
				return;

			if(m_isModify == true)
			{
				// The flag is cleared before the redraw, so one change produces one redraw.
				m_isModify = false;
				m_stageName.pText = BaseSingleton<Localizer>.instance.findString(m_roomInfo.pStageName);
				m_stageLevel.pSwitch = m_roomInfo.pDifficulty;
				m_limitLevel.pText = m_roomInfo.pLimitLevel.ToString();

				// The row shows as selected when it holds the room the player has joined.
				if( m_roomInfo.pGuid == BaseSingleton<AutoPartyInfo>.instance.pGuidJoinRoom ) {
					pSelected = true;
				}else {
					pSelected = false;
				}

				int index=0;
				// Slot i receives getMemeberInfo(i), for i from 0 to the slot count minus one.
				foreach (UIPartyMember uiPartyMember in m_aUiPartyMembers)
				{
					RoomMemberInfo roomMemberInfo = m_roomInfo.getMemeberInfo(index);
					uiPartyMember.pRoomMemberInfo = roomMemberInfo;
					index++;
				}
			}
		}
		
		private void OnEnable()
		{
			// Subscribed only while enabled, so hidden pooled rows do not react to room updates.
			AutoPartyInfo.updateAutoPartyRoomUIHandler += onUpdateRoom;
		}
		
		private void OnDisable()
		{
			AutoPartyInfo.updateAutoPartyRoomUIHandler -= onUpdateRoom;
		}


	}
}
