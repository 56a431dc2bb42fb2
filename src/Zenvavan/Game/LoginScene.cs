using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Nettention.Proud;
using System;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
	public class LoginScene : MonoBehaviour {
		/// <summary>
		/// Values double as the UISwitchSprite index, so the declaration order must match the
		/// sprite order.
		/// </summary>
		public enum eState{
			E_LOGIN,
			E_SELECT_SERVER // 처음서버
		}

		[SerializeField] UISwitchSprite m_uiSwitch = null;

		eState m_state;

		eState pState{
			set{
				m_state = value;
				if(null != m_uiSwitch){
					m_uiSwitch.pSwitch = (int)m_state;
				}
			}
		}

		void onInit(){
			pState = m_state;
		}

		void onOpenSelectServer(){
			pState = eState.E_SELECT_SERVER;
		}

		void OnEnable(){
			// Registered on enable and removed on disable, so replies only arrive while the scene
			// is active.
			if( NetworkManager.IsInstance() ) NetworkManager.instance.pLoginClient.AddListener(this);
			onInit();	//초기화
			
			//강종후 앱 실행시 이벤트 받기
			if (BaseSingleton<EventInfo>.instance != null)
			{
				BaseSingleton<EventInfo>.instance.EventXmlLoad();
			}
		}

		void OnDisable(){
			if( NetworkManager.IsInstance() ) NetworkManager.instance.pLoginClient.RemoveListener(this);
		}

		/// <summary>
		/// 로그인 성공후 Server에서 호출.
		/// Log Server에 로그인이 완료되었다는 응답.
		///</summary>
		bool NotifyFirstLogonSuccess(HostID remote, RmiContext rmiContext){
			// The world list is only requested while the login client is still active.
			if( NetworkManager.instance.pActiveLoginClient )
			{
				// [C->S] 월드 리스트 요청
				NetworkManager.instance.pLoginClient.RequestWorldList(); 
			}
			return true;
		}

		/// <summary>
		/// [S->C] 
		/// 서버가 WorldList의 끝을 알림.
		///</summary>
		bool WorldList_End(HostID remote, RmiContext rmiContext)
		{
			// The server list is shown only once the whole world list has arrived.
			onOpenSelectServer();
			return true;
		}

		bool ConnectEntryServerAck(
			HostID remote, RmiContext rmiContext,
			Guid		EntryCredential,	// (OUT) Entry와 client간 인증용 무작위 바이트열
			NamedAddrPort		serverAddr			// (OUT) Entry서버의 주소
			)
		{
			// The credential is stored before connecting, so the entry connection can present it.
			NetworkManager.instance.pEntryCredential = EntryCredential;
			int worldName = NetworkManager.instance.SelectedWorld;
			// SelectedWorld is used as the index into WorldList, and that entry gets the entry
			// server address.
			NetworkManager.instance.WorldList[worldName].SvrAddr = serverAddr;
			NetworkManager.instance.ConnectEntryServer();
            
            UI.UIWorldFunction.serverWaitingEnd();
			
			return true;
		}

	}
    
}
