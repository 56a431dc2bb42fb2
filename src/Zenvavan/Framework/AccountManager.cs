/*
 * Drives login, logout, account conversion and server switching. It sends login-server requests
 * and reacts to their Notify callbacks, and AccountInfo.instance.pType is the shared state that
 * chooses each next step. LoginGame either checks whether a known user ID exists or runs a Hive
 * login first. The existence answer leads to authority or to account creation, and creation
 * success leads to authority. A failed Hive creation switches the type to E_SERVER_CONVERSION, so
 * the user is retried as a guest and converted afterwards.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Common.Auth;
using Zenvavan.Core;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Game.UI.OutPlay;

namespace Zenvavan.Framework
{
	public class AccountManager : BaseSingleton<AccountManager>
	{
		public enum E_TYPE
		{
			E_GUEST,
			E_HIVE,
			E_EDITOR,
			E_LOGOUT,
			E_CHANGE_TO_PLATFORM,
			E_SERVER_CONVERSION,
			E_NONE, 
			E_INIT
		}
		public delegate void OnLoginGame(bool i_bSuccess);
		public delegate void OnLogout(bool i_bSuccess);
		public delegate void OnChangePlatform(bool i_bSuccess);
		public delegate void OnChangeServerFailed();

		private const string C_CONVERSION_FAILED = "ACCOUNT_CONVERSION_FAILED";

        #region Data Field
		/// <summary>
		/// This flag is set from outside and used once in NotifyRequestAuthoritySuccess, which
		/// resets it when it starts the Hive platform change.
		/// </summary>
		private bool m_bPrepareChangeAccount = false;

		private OnLoginGame m_delOnLoginGame;			//게임 서버 로그인에 대한 델리게이트
		private OnLogout	m_delOnLogout;				//로그아웃에 대한 델리게이트
		private OnChangePlatform m_delChangePlatform;		//플랫폼 계정으로 전환할 시에 델리게이트
        #endregion Data Field

        #region Property
		public bool pPrepareChangeAccount
		{
			set{ m_bPrepareChangeAccount = value;}
		}
        #endregion Property
		#region Property
		public string pEMail
		{
			get { return m_strEMail; }
		}

		public long pAccountIndex
		{
			get { return m_lAccountIndex; }
		}
		#endregion Property
		#region Login LogOut
		#region Login
		private string m_strEMail = string.Empty;
		private long m_lAccountIndex = 0;
		/// <summary>
		/// On success LoginGame runs again with the stored callback. If pUserID is still empty at
		/// that point, another Hive login begins.
		/// </summary>
		private void onAuthorize(bool i_bSuccess)
		{
			Debug.Log ("AccountManager OnAuthorize " + i_bSuccess + ", " + m_delOnLoginGame );
			if(i_bSuccess == true)
				LoginGame(m_delOnLoginGame);
            else if(m_delOnLoginGame != null)
				m_delOnLoginGame(false);
		}
		public void LoginGame(OnLoginGame i_delLogin)
		{
			m_delOnLoginGame = i_delLogin;
			
			Debug.Log("AccountManager.LoginGame() ");
			if(false == string.IsNullOrEmpty(AccountInfo.instance.pUserID))
			{
				// The type is sent as its E_TYPE ordinal byte, so E_HIVE is sent as 1. The reply
				// arrives in OnNotifyRequestExistAccount.
				NetworkManager.instance.pLoginClient.RequestExistAccount((byte)AccountInfo.instance.pType, AccountInfo.instance.pUserID);
			}
			else
			{
				ThirdPartyManager.instance.HiveLogin(onAuthorize);
			}
		}


		public void HiveChangePlatformVid(AccountManager.OnChangePlatform i_delChangePlatform)
		{
			m_delChangePlatform = i_delChangePlatform;
			// Existence is checked as E_GUEST whatever the current type is.
			NetworkManager.instance.pLoginClient.RequestExistAccount((byte)E_TYPE.E_GUEST, AccountInfo.instance.pUserID);
		}

		#endregion Login
		#region Logout
		/// <summary>
		/// 해당 클라이언트를 로그아웃한다.
		/// </summary>
		/// <param name="i_delLogout">로그아웃 된 경우 호출할 델리게이트</param>
		public void Logout(OnLogout i_delLogout)
        {
            m_delOnLogout = i_delLogout;

			Debug.Log ("AccountManager.Logout() ");

            ThirdPartyManager.instance.HiveLogout(onLogout);
        }

		void onLogout(bool i_bSucess)
		{
			m_delOnLogout(i_bSucess);
		}
        #endregion Logout
        #endregion Login LogOut

        #region Callback
		/// <summary>
		/// A positive count means the account exists and is authorized; otherwise it is created.
		/// E_CHANGE_TO_PLATFORM maps to E_HIVE for both requests. E_SERVER_CONVERSION authorizes as
		/// E_GUEST but creates as E_HIVE, and any other type is sent as itself.
		/// </summary>
		public void OnNotifyRequestExistAccount(int i_nExist)
		{
			if(i_nExist > 0)
			{
				if( AccountInfo.instance.pType == E_TYPE.E_CHANGE_TO_PLATFORM )
				{
					NetworkManager.instance.pLoginClient.RequestAuthority((byte)E_TYPE.E_HIVE, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
				}
				else if( AccountInfo.instance.pType == E_TYPE.E_SERVER_CONVERSION )
				{
					NetworkManager.instance.pLoginClient.RequestAuthority((byte)E_TYPE.E_GUEST, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
				}
				else
				{
					NetworkManager.instance.pLoginClient.RequestAuthority((byte)AccountInfo.instance.pType, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
				}
			}
			else
			{
				if( AccountInfo.instance.pType == E_TYPE.E_CHANGE_TO_PLATFORM )
				{
					NetworkManager.instance.pLoginClient.RequestCreateAccount((byte)E_TYPE.E_HIVE, AccountInfo.instance.pUserID, new DeviceInfo());
				}
				else if( AccountInfo.instance.pType == E_TYPE.E_SERVER_CONVERSION )
				{
					NetworkManager.instance.pLoginClient.RequestCreateAccount((byte)E_TYPE.E_HIVE, AccountInfo.instance.pUserID, new DeviceInfo());
				}
				else
				{
					NetworkManager.instance.pLoginClient.RequestCreateAccount((byte)AccountInfo.instance.pType, AccountInfo.instance.pUserID, new DeviceInfo());
				}
			}
		}

		public void NotifyRequestCreateAccountSuccess()
		{
			if( AccountInfo.instance.pType == E_TYPE.E_CHANGE_TO_PLATFORM )
			{
				NetworkManager.instance.pLoginClient.RequestAuthority((byte)E_TYPE.E_HIVE, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
			}
			else if( AccountInfo.instance.pType == E_TYPE.E_SERVER_CONVERSION )
			{
				// The type becomes E_HIVE before the request, so the later authority success does
				// not request a conversion.
				AccountInfo.instance.pType = E_TYPE.E_HIVE;
				NetworkManager.instance.pLoginClient.RequestAuthority((byte)E_TYPE.E_HIVE, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
			}
			else
			{
				NetworkManager.instance.pLoginClient.RequestAuthority((byte)AccountInfo.instance.pType, AccountInfo.instance.pUserID, AccountInfo.instance.pSessionKey, new DeviceInfo());
			}
		}

		public void NotifyRequestCreateAccountFailed()
		{
			//하이브guest계정에서 recall
			//그런데 하이브guest계정은 신규계정만 생성하므로 existaccount에 불필요
			if(AccountInfo.instance.pType == E_TYPE.E_HIVE)
			{
				// Example trace: Hive creation fails, the type becomes E_SERVER_CONVERSION and
				// existence is checked as a guest. If the guest exists, it is authorized as
				// E_GUEST and NotifyRequestAuthoritySuccess requests the conversion. If it does
				// not exist, it is created as E_HIVE.
				AccountInfo.instance.pType = E_TYPE.E_SERVER_CONVERSION;
				NetworkManager.instance.pLoginClient.RequestExistAccount((byte)E_TYPE.E_GUEST, AccountInfo.instance.pUserID);
			}
			else
			{
				m_delOnLoginGame(false);
			}
		}
		
		/// <summary>
		/// With the prepare flag set, E_CHANGE_TO_PLATFORM is kept while Hive changes the platform
		/// ID, and onChangePlatform handles the outcome. Without the flag the type is settled as
		/// E_HIVE at once.
		/// </summary>
		public void NotifyRequestAuthoritySuccess(long accountIdx)
		{
			m_lAccountIndex = accountIdx;
			// 계정 전환 실행
			if(AccountInfo.instance.pType == E_TYPE.E_CHANGE_TO_PLATFORM && m_bPrepareChangeAccount)
			{
				m_bPrepareChangeAccount = false;
				ThirdPartyManager.instance.HiveChangePlatformVid(onChangePlatform);
			}
			else
			{
				if(AccountInfo.instance.pType == E_TYPE.E_CHANGE_TO_PLATFORM)   //하이브 계정으로 로그인까지 한 상태
				{
					AccountInfo.instance.pType = E_TYPE.E_HIVE;
					NetworkManager.instance.pLoginClient.RecallWorldList_End();
				}
			}
			
			//게스트로 로그인 성공한 경우 하이브 계정으로 전환
			//PlayMaker : GameStart:GameStartAccount
			//NotifyConversionSuccess/NotifyConversionFailed에서 처리
			if(AccountInfo.instance.pType == E_TYPE.E_SERVER_CONVERSION)
			{
				AccountInfo.instance.pType = E_TYPE.E_HIVE;
				//hive guest idë¡œ conversion
				NetworkManager.instance.pLoginClient.RequestConversion(AccountInfo.instance.pUserID, AccountInfo.instance.pUserID);
			}
		}

		private void onHiveChangePlatformVid(bool i_bSucess, string i_strGuestVid, string i_strPlatformVid)
		{
			// Only failure reaches the change-platform callback. Success returns with no action
			// here.
			if(i_bSucess == false)
			{
				if(m_delChangePlatform != null)
					m_delChangePlatform(false);
				return;
			}
		}

		void onChangePlatform(ThirdPartyManager.E_CONVERSION i_eConversion, string i_strGuestVid, string i_strPlatformVid)
		{
			switch(i_eConversion)
			{
			case ThirdPartyManager.E_CONVERSION.E_CONVERT:
				NetworkManager.instance.pLoginClient.RequestConversion(i_strPlatformVid, i_strGuestVid);
				break;
			// The platform ID replaces the user ID, and the existence check restarts the flow as
			// E_HIVE.
			case ThirdPartyManager.E_CONVERSION.E_RELOGIN:
				AccountInfo.instance.pUserID = i_strPlatformVid;
				NetworkManager.instance.pLoginClient.RequestExistAccount((byte)E_TYPE.E_HIVE, i_strPlatformVid);
				break;
			case ThirdPartyManager.E_CONVERSION.E_ERROR:
                // On error the account falls back to the guest type and the world list recall is
                // ended.
                AccountInfo.instance.pType = E_TYPE.E_GUEST;
				NetworkManager.instance.pLoginClient.RecallWorldList_End();
				break;
			}
		}

		public void NotifyRequestAuthorityFailed()
		{
		}

		public void OutputInfo()
		{
			// A present session key is shown only as four asterisks.
			Console.AddMessage("Type : " + AccountInfo.instance.pType
			                   + "\n UserID : " + AccountInfo.instance.pUserID
			                   + "\n Email : " + m_strEMail
			                   + "\n SessionKey : " + (string.IsNullOrEmpty(AccountInfo.instance.pSessionKey) ? string.Empty : "****"));
		}

		public void NotifyConversionSuccess()
		{
			AccountInfo.instance.pType = E_TYPE.E_HIVE;
			NetworkManager.instance.pLoginClient.RecallWorldList_End();
		}
		
		public void NotifyConversionFailed()
		{
			//PlayMaker : GameStart: GameStartAccount
			PlayerPrefs.SetInt(C_CONVERSION_FAILED, 1);
		}
		#endregion Callback

		//IP/PORT 변경
		public void ChangeServer(ApplicationVersion.E_SERVER_TYPE i_eType, OnChangeServerFailed i_delFailed)
		{
			// The coroutine runs on MainFramework.instance, so it lives and stops with that
			// object.
			MainFramework.instance.StartCoroutine(OnCheckServer(i_eType, i_delFailed));
		}

		/// <summary>
		/// Two downloads run in order. The server-check config must report the server open, and
		/// then the connect config must give a non-empty login IP and a non-zero port. Any failure
		/// restores the earlier type and calls i_delFailed. Only when both pass is the release
		/// endpoint replaced and the login server connected.
		/// </summary>
		IEnumerator OnCheckServer(ApplicationVersion.E_SERVER_TYPE i_eType, OnChangeServerFailed i_delFailed)
		{
			// The fallback type comes from GetServerTypeFromMCC and is restored on every failure
			// path below.
			ApplicationVersion.E_SERVER_TYPE eBeforeType = ApplicationVersion.instance.GetServerTypeFromMCC();
            ApplicationVersion.instance.SetServerType(i_eType);

			using(WWW cWWW = new WWW(FrameworkCreator.UrlEncoding(ApplicationVersion.instance.pServerCheckConfigURL)))
			{
				float fTimeOut = Time.realtimeSinceStartup;
				// The loop yields one frame at a time until the download completes.
				while(!cWWW.isDone)
					yield return 0;

				if(false == string.IsNullOrEmpty(cWWW.error))
				{
					ApplicationVersion.instance.SetServerType(eBeforeType);
					if (i_delFailed != null)
						i_delFailed();
					yield break;
				}

				ServerCheckLoader cServerCheckLoader = new ServerCheckLoader(cWWW.text.Trim());
				cWWW.Dispose();

				if(cServerCheckLoader.pIsServerOpen == false)
				{
					ApplicationVersion.instance.SetServerType(eBeforeType);
					if(i_delFailed != null)
						i_delFailed();
					yield break;
				}
			}

			using(WWW cWWW = new WWW(FrameworkCreator.UrlEncoding(ApplicationVersion.instance.pConfigURL)))
			{
				float fTimeOut = Time.realtimeSinceStartup;
				while(!cWWW.isDone)
					yield return 0;
				
				if(false == string.IsNullOrEmpty(cWWW.error))
				{
					ApplicationVersion.instance.SetServerType(eBeforeType);
					if (i_delFailed != null)
						i_delFailed();
					yield break;
				}
				
				ConnectConfig2 cConnectConfig = new ConnectConfig2(cWWW.text.Trim());
				cWWW.Dispose();
				
				if(string.IsNullOrEmpty(cConnectConfig.pLoginIP) || cConnectConfig.pPort == 0)
				{
					ApplicationVersion.instance.SetServerType(eBeforeType);
					if (i_delFailed != null)
						i_delFailed();
					yield break;
				}
				
				// These values are stored in AccountInfo, whose pLoginIP and pLoginPort return
				// them from now on.
				AccountInfo.instance.pReleaseLoginServerIP = cConnectConfig.pLoginIP;
				AccountInfo.instance.pReleaseLoginServerPort = cConnectConfig.pPort;
			}
			
			NetworkManager.instance.ConnectLoginServer();
		}
	}
}
