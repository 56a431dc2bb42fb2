/*
 * Shows the auto-party room list popup. While enabled, it subscribes to three static AutoPartyInfo
 * events, registers for party broadcasts and requests the room list. On disable it reverses the
 * subscriptions and the broadcast registration. When the list-updated event fires, room rows are
 * grown from a prefab as needed, up to 25 are filled from the shared room list and the rest are
 * hidden. A quick join stored by quickJoin is sent at that point, after the list has arrived. The
 * create and quick-join buttons share one state, which OnEnable sets to Normal only while the
 * player has no room of their own.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIAutoParty : MonoBehaviour {
		/// <summary>
		/// Caps how many rows onUpdateAllAutoPartyRoomUI fills; rooms at index 25 or later in the
		/// shared list are not displayed.
		/// </summary>
		private const int MAX_PARTY_COUNT = 25; // 최대 배열은 25

		[SerializeField]
		private UIAutoPartyRoom m_uiAutoPartyRoomPrefab;

		[SerializeField]
		private Transform m_aRoomListRoot;

		[SerializeField]
		private UITextFormat	m_stageName;

		[SerializeField]
		private ZenvavanButton		m_btnCreate;

		[SerializeField]
		private ZenvavanButton		m_btnQuickJoin;

		[SerializeField]
		private GameObject		m_goNothing;

		/// <summary>
		/// Holds the popup returned when the create-room UI was opened; onCreateRoom checks it for
		/// null to decide whether to wrap the open in the load progress display.
		/// </summary>
		private UICreateRoom	m_uiCreateRoom;

		/// <summary>
		/// Row pool that only grows; rows past the current list count are deactivated rather than
		/// destroyed.
		/// </summary>
		private List<UIAutoPartyRoom> m_aUiRoomList = new List<UIAutoPartyRoom>();

		/// <summary>
		/// Pending quick-join target set by quickJoin and consumed in onUpdateAllAutoPartyRoomUI;
		/// zero in either field means nothing is pending.
		/// </summary>
		private int m_codePotal;
		private int m_codeStage;

		private void onOpenCreateRoomUI()
		{
			m_uiCreateRoom = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UICreateRoom>(ePopupType.E_AUTOPARTY_CREATE_ROOM);
		}

		private void onCloseCreateRoomUI()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_AUTOPARTY_CREATE_ROOM);
		}


		// 내가 선택한 파티방의 스크롤 위치를 구한다.
		private float pScollValue
		{
			// Returns the 1-based position of the joined room divided by the list count. For
			// example, the joined room at index 2 of 8 gives 3/8 = 0.375. Returns 0 when the
			// joined room is not in the list, which includes an empty list.
			get	{
				int cntList = BaseSingleton<AutoPartyInfo>.instance.pRoomList.Count;
				for( int ii=0; ii<cntList ; ii++ )
				{
					RoomInfo roomInfo = BaseSingleton<AutoPartyInfo>.instance.pRoomList[ii];
					if( roomInfo.pGuid == BaseSingleton<AutoPartyInfo>.instance.pGuidJoinRoom )
					{
						return (float)(ii+1)/(float)cntList;
					}
				}
				return (0);
			}
		}


		// 빠른 합류
		public void quickJoin(int i_codePotal, int i_codeStage)
		{
			// The request is only stored here; it is sent from onUpdateAllAutoPartyRoomUI, so it
			// takes effect only when a later room list update arrives.
			if( BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo == null ){
				m_codePotal = i_codePotal;
				m_codeStage = i_codeStage;
			}else{
				PopupMessage.errorNotify(Common.Network.Error.ERROR_CODE.ERROR_PARTY_ALREADY_JOINED_PARTY);
			}
		}

		private void onResize(int i_size)
		{
			UIWorldFunction.showLoadProgress();
			if(m_aUiRoomList.Count>=i_size)
				return;
			// Creates rows from the current pool count up to i_size, keeping the existing rows;
			// each new row gets this object's layer, sits under the list root with zero local
			// position and unit scale, and starts inactive until it is filled.
			for( int ii=m_aUiRoomList.Count ; ii<i_size ; ii++)
			{
				UIAutoPartyRoom prefab = (UIAutoPartyRoom)Instantiate(m_uiAutoPartyRoomPrefab);
				UIWorldUtilily.allChildLayerSetting(prefab.transform, gameObject.layer);
				prefab.transform.parent = m_aRoomListRoot;
				prefab.transform.localPosition = Vector3.zero;
				prefab.transform.localScale = new Vector3(1,1,1);
				m_aUiRoomList.Add(prefab);
				prefab.gameObject.SetActive(false);
			}
			// Re-lays out the panel after the new children have been added.
			UIWorldUtilily.repositionPanel(gameObject);
			UIWorldFunction.hideLoadProgress();
		}
		
		private void Awake()
		{
		}
		
		private void OnDestroy()
		{
			
		}
		
		private void OnEnable()
		{
			// The player actor is disabled while this popup is enabled and re-enabled in
			// OnDisable.
			UIWorldFunction.playerActorEnable(false);
			AutoPartyInfo.updateStageUIHandler 				+= onUpdateStageUI;
			AutoPartyInfo.updateAllAutoPartyRoomUIHandler 	+= onUpdateAllAutoPartyRoomUI;
			AutoPartyInfo.activeJoinButtonUIHandler			+= onActiveJoinButton;

			// Handlers are attached before the requests are sent, so update events raised for
			// these requests reach this object.
			BaseSingleton<AutoPartyInfo>.instance.sendPartyBroadCastRegistReq();
			BaseSingleton<AutoPartyInfo>.instance.sendPartyListReq();

			// 파티장이면 파티모집 비 활성화 또는 파티파기 한 상태면 파티모집 활성화
			onActiveJoinButton( BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo == null ?true:false );
		}
		
		private void OnDisable()
		{
			UIWorldFunction.playerActorEnable(true);
			AutoPartyInfo.updateStageUIHandler 				-= onUpdateStageUI;
			AutoPartyInfo.updateAllAutoPartyRoomUIHandler 	-= onUpdateAllAutoPartyRoomUI;
			AutoPartyInfo.activeJoinButtonUIHandler			-= onActiveJoinButton;

			// Only the broadcast registration is undone here; no list request is cancelled.
			BaseSingleton<AutoPartyInfo>.instance.sendPartyBroadCastUnregistReq();
		}


		private void onUpdateStageUI()
		{
			// The stage label shows the town name from the table row for the current scene code,
			// and is set only when a NetworkManager instance exists.
			if( BaseMonoSingleton<NetworkManager>.IsInstance() == true )
			{
				int codePotal = BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode;
				m_stageName.pText = BaseSingleton<Localizer>.instance.findString(BaseSingleton<CTableManager>.instance.getTownTableRow(codePotal).getTownName());
			}
		}
		
		private void onUpdateAllAutoPartyRoomUI()
		{
			// For example, with 30 rooms cntList becomes 25, the pool grows to 25 and all rows are
			// shown; a later list of 10 fills rows 0-9 and hides rows 10-24.
			int cntList = BaseSingleton<AutoPartyInfo>.instance.pRoomList.Count;
			if(cntList > MAX_PARTY_COUNT)
				cntList = MAX_PARTY_COUNT;	

			if(m_aUiRoomList.Count<cntList)
			{
				onResize(cntList);
			}

			for( int ii=0; ii<m_aUiRoomList.Count; ii++)
			{
				UIAutoPartyRoom uiAutoPartyRoom = m_aUiRoomList[ii];
				if(cntList>ii)
				{
					RoomInfo roomInfo = BaseSingleton<AutoPartyInfo>.instance.pRoomList[ii];
					uiAutoPartyRoom.gameObject.SetActive(true);
					uiAutoPartyRoom.pRoomInfo = roomInfo;
				}
				else
				{
					uiAutoPartyRoom.gameObject.SetActive(false);
				}
			}

			// The empty-list marker follows the full list count, not the capped one.
			if (null != m_goNothing && null != BaseSingleton<AutoPartyInfo>.instance.pRoomList) {
				m_goNothing.SetActive(0 == BaseSingleton<AutoPartyInfo>.instance.pRoomList.Count);
			}
				
			UIWorldUtilily.repositionPanel(gameObject);

			// Sends the pending quick join once, first requesting available stages and then
			// quick-joining with the stored codes, and clears both codes so it is not sent again.
			if( m_codePotal!=0 && m_codeStage!=0)
			{
				BaseSingleton<AutoPartyInfo>.instance.sendAvailableStageReq();
				BaseSingleton<AutoPartyInfo>.instance.sendQuickJoinPartyReq(m_codePotal, m_codeStage);
				m_codeStage = 0;
				m_codePotal = 0;
			}
		}

		private void onActiveJoinButton(bool i_active)
		{
			// Both buttons always get the same state: Normal when active, Disable otherwise.
			eState state = i_active?eState.Normal:eState.Disable;

			if( null != m_btnCreate) {
				m_btnCreate.pState = state;
			}

			if( null != m_btnQuickJoin) {
				m_btnQuickJoin.pState = state;
			}

		}

		//----------------------------------------------------------------------
		// UI Event Handler
		//----------------------------------------------------------------------
		private void onQuickJoin()
		{
			// Quick join without portal or stage codes, unlike the stored request sent after a
			// list update.
			BaseSingleton<AutoPartyInfo>.instance.sendQuickJoinPartyReq();
		}
	
		private void onCreateRoom()
		{
			// The first open, while no popup is held yet, is surrounded by the load progress
			// display; later opens call popup directly.
			if( null == m_uiCreateRoom ) {
				UIWorldFunction.showLoadProgress();
				onOpenCreateRoomUI();
				UIWorldFunction.hideLoadProgress();
			}else {
				onOpenCreateRoomUI();
			}

		}
		
		private void onReflesh()
		{
			BaseSingleton<AutoPartyInfo>.instance.sendPartyListReq();
		}
		
		private void onClose()
		{
			// Closes this popup and then calls closeAll.
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_AUTO_PARTY);
			UIWorldFunction.closeAll();
			
		}

		public static void sendCheat()
		{
			// Asks AutoPartyInfo to create a test room; it is static, so no UIAutoParty instance
			// is needed.
			BaseSingleton<AutoPartyInfo>.instance.createTestRoom();
		}

	}
}
