/*
 * Runs the character entry screen by mapping a three-value state onto a UISwitchSprite index, so
 * the enum order must match the sprite's switch order. On enable it registers with the entry
 * client. If that client is active, it requests character slots and lobby data; otherwise it shows
 * the disconnected-server popup. When the hero list ends, the select screen opens if a character
 * exists and the create screen opens if not.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Nettention.Proud;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
	public class EntryScene : MonoBehaviour {

		public enum eState{
			E_SELECT_CHARACTER,
			E_CREATE_CHARACTER,
			E_CUSTOMIZE_CHARACTER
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
			// Re-applies the stored state to the switch on every enable; the first time, that
			// state is the enum default, E_SELECT_CHARACTER.
			pState = m_state;
		}

		public void openSelectCharacter(){
			pState = eState.E_SELECT_CHARACTER;
			BaseMonoSingleton<NetworkManager>.instance.OnRefreshHeroList();
		}

		public void openCustomizeCharacter(){
			pState = eState.E_CUSTOMIZE_CHARACTER;
		}

		public void openCreateCharacter(){
			pState = eState.E_CREATE_CHARACTER;
		}

		void OnEnable(){

			if( NetworkManager.IsInstance() ) NetworkManager.instance.pEntryClient.AddListener(this);
			onInit();   //초기화
            if(NetworkManager.instance.pActiveEntryClient == true)
            {
                //요청
                NetworkManager.instance.pEntryClient.RequestCharSlots();	// 케릭터 슬롯 정보 요청
                NetworkManager.instance.pEntryClient.RequestLobbyList();	// 로비 정보 요청 
            }
            else
            {
                BaseSingleton<DisconnectInfo>.instance.popupDisconectedServer();
                // Returning here also skips the language request below while the entry client is
                // inactive.
                return;
            }

			NetworkManager.instance.UseLanguageReq();
		}

		void OnDisable(){
			if( NetworkManager.IsInstance() ) NetworkManager.instance.pEntryClient.RemoveListener(this);
		}

		/// <summary>
		/// [S->C] 
		/// 서버가 HeroList의 끝을 알림.
		///</summary>
		bool HeroList_End(HostID remote, RmiContext rmiContext)
		{
            
			if( NetworkManager.instance.pHasCharacter )
			{
				// Going through openSelectCharacter also asks NetworkManager to refresh its hero
				// list, not just switch the screen.
				openSelectCharacter();
			}
			else
			{
                openCreateCharacter();
			}
			return true;
		}
		bool LobbyList_End(HostID remote, RmiContext rmiContext)
		{
			return true;
		}
        
	}
}
