/*
 * Handles the buttons of the in-game option menu. Most handlers open a popup through UIWorld's
 * popup manager or call ThirdPartyManager. Leaving for town or lobby first closes this menu, then
 * shows an OK/Cancel box whose OK runs onGotoPreviousServer. OnEnable works out whether play is in
 * a stage, in town or outside the game. It then sets the move switch sprite, the CS code label,
 * the login and logout objects, and the state of the other-account button.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;

namespace Zenvavan.Game.UI
{
	public class UIPopupMenu : MonoBehaviour
	{
		[SerializeField]
		private UISwitchSprite m_uiSwitch = null;
		[SerializeField]
		private ZenvavanButton m_btnOtherAccount = null;
		[SerializeField] GameObject[] m_goLogin = null;
		[SerializeField] GameObject[] m_goLogout = null;
		[SerializeField] TextProcessor m_uiCSCode = null;
		
		/// <summary>
		/// The values 0, 1 and 2 are cast to int and used as the switch sprite index in OnEnable;
		/// E_UNKNOWN is only the value before the first enable.
		/// </summary>
		enum eState { E_UNKNOWN = -1, E_STAGE, E_TOWN, E_OUTGAME, }
		eState m_state = eState.E_UNKNOWN;
		#region ------------------------------------ EVENT ------------------------------------
		/// <summary>
		/// Without a NetworkManager instance nothing happens.
		/// </summary>
		void onGotoPreviousServer()
		{
			if (NetworkManager.IsInstance())
			{
			
			#region 파티초대를 지속시키기 위한 코드
				// When a friend party room exists, a leave request is sent with the selected
				// hero's name and true before the server switch.
				if (FriendPartyInfo.instance.pFriendPartyRoomInfo != null)
				{
					FriendPartyInfo.instance.DoFriendPartyLeaveReq(NetworkManager.instance.pSelectedHeroInfo.pName, true);
				}
			#endregion
				
				NetworkManager.instance.GotoPreviousServer();
			}
		}

		public void onMiniShop()
		{
			Debug.Log("onMiniShop");
			
			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMiniShop>(ePopupType.E_MINI_SHOP);
		}

		public void onGotoTown()
		{
			Debug.Log("onGotoTown");
			// The menu closes before the confirmation box appears, so cancelling leaves the menu
			// closed.
			onClose();			

			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GiveupAndGotoTown, onGotoPreviousServer, null);
		}

		public void onGotoLobby()
		{
			Debug.Log("onGotoLobby");
			onClose();			

			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.GotoLobby, onGotoPreviousServer, null);
		}

		public void onGameSetting()
		{
			Debug.Log("onGameSetting");

			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIGameSetting>(ePopupType.E_GAME_SETTING);
		}

		public void onNotice()
		{
			Debug.Log("onNotice");

			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UINotice>(ePopupType.E_NOTICE);
		}

		public void onGameHelp()
		{
			Debug.Log("onGameHelp");

			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIGameHelp>(ePopupType.E_GAME_HELP);
		}

		public void onGameInquiry()
		{
			Debug.Log("onGameInquiry");

			BaseMonoSingleton<ThirdPartyManager>.instance.DoInquiry();
		}

		public void onOtherAccountImp()
		{
			// For an E_HIVE account this handler does nothing; other account types log out through
			// ThirdPartyManager and reconnect to the login server.
			if (AccountInfo.instance.pType != AccountManager.E_TYPE.E_HIVE)
			{
				BaseMonoSingleton<ThirdPartyManager>.instance.DoLogout();
				BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer();
			}
		}

		public void onOtherAccount()
		{
			#region 빈번한 리셋을 방지
			UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.OtherAccount, onOtherAccountImp, null);
			#endregion
		}

		public void onGameExit()
		{
			// Only the confirmation is shown here; ExitGame runs when the player confirms, so the
			// log line that follows comes before any exit.
			PopupMessage.comfimAppExit(BaseMonoSingleton<MainFramework>.instance.ExitGame);

			Debug.Log("onGameExit");
		}

		public void onPremiumSetting()
		{
			Debug.Log("onPremiumSetting");
			
			BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIGameInquiry>(ePopupType.E_PREEMIUM_SETTING);
		}

		public void onClose()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_POPUP_MENU);
		}

		public void onHive()
		{
			Debug.Log("onHive");
			BaseMonoSingleton<ThirdPartyManager>.instance.DoHome();
		}

		public void onLogin()
		{
			Debug.Log("onLogin");
			BaseMonoSingleton<ThirdPartyManager>.instance.DoChangeAccount();
			// After the third-party account change, the client reconnects to the login server, as
			// onLogout does after logging out.
			BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer();
		}
		
		public void onLogout()
		{
			Debug.Log("onLogout");
			BaseMonoSingleton<ThirdPartyManager>.instance.DoLogout();
			BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer();
		}

		public void onCommunity()
		{
			Debug.Log("onCommunity");
			BaseSingleton<Localizer>.instance.openUrlByTable(TableDefine.eURL.ID_COMMUNITY);
		}
		#endregion

		#region ------------------------------------ UNITY ------------------------------------
		void OnEnable()
		{
			Debug.Log("UIPopupMenu OnEnable");
			
			// AIWorld is tested before TownWorld, so the state is stage when both exist. Every
			// path sets a known state, so the later E_UNKNOWN test always passes.
			if (null != AIWorld.instance)
			{
				m_state = eState.E_STAGE;
			}
			else if (null != TownWorld.instance)
			{
				m_state = eState.E_TOWN;
			}
			else
			{
				m_state = eState.E_OUTGAME;
			}
		
			#region 이동에대한 아이콘과 텍스트
			
			// When m_uiSwitch is not assigned, everything below is skipped, including the CS code
			// label and the login objects.
			if (null != m_uiSwitch && m_state != eState.E_UNKNOWN )
			{
				m_uiSwitch.pSwitch = (int)m_state;

				#region CS 코드출력
				if (null != m_uiCSCode)
				{
					m_uiCSCode.pText = string.Format("CS Code : {0}", BaseMonoSingleton <ThirdPartyManager>.instance.GetCSCode());
				}
				#endregion
				
				#region 로그인, 로그아웃에 따른 이미지 활성화 제어
				// Guest accounts see the m_goLogin objects and every other account type sees the
				// m_goLogout objects.
				bool isLogin = (AccountInfo.instance.pType == AccountManager.E_TYPE.E_GUEST);
				if (null != m_goLogin)
				{
					foreach (GameObject goLogin in m_goLogin)	goLogin.SetActive(isLogin);
				}
				if (null != m_goLogout)
				{
					foreach (GameObject goLogout in m_goLogout)	goLogout.SetActive(!isLogin);
				}
				#endregion
				
				#region 게스트 로그인인 상태에선 계정전환 버튼을 잠근다.
				if (null != m_btnOtherAccount)
				{
					// Guest accounts get a disabled other-account button; every other type resets
					// it to Default, which undoes an earlier disable when the menu is enabled
					// again.
					if (AccountInfo.instance.pType == AccountManager.E_TYPE.E_GUEST)
					{
						m_btnOtherAccount.pState = Zenvavan.Game.UI.eState.Disable;
					}
					else
					{
						m_btnOtherAccount.pState = Zenvavan.Game.UI.eState.Default;
					}
				}
				#endregion
			}
			#endregion
		}

		void OnDisable()
		{

		}
		#endregion
	}
}
