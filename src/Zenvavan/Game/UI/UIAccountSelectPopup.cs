using Zenvavan.Core;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// Login-choice popup; the guest and platform handlers each log in with their account type.
	/// </summary>
	public class UIAccountSelectPopup : MonoBehaviour
    {

		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}
		
		// 게스트 로그인 
		public void OnGuest()
		{
			Debug.Log("OnGuest");
			Zenvavan.Framework.AccountInfo.instance.pType = Zenvavan.Framework.AccountManager.E_TYPE.E_GUEST;
			BaseSingleton<Zenvavan.Framework.AccountManager>.instance.LoginGame(delegate(bool i_bSuccess) { if (!i_bSuccess) Zenvavan.Framework.Network.DataClass.DisconnectInfo.instance.popupDisconectedServer(); });
		}
		
		// 플랫폼 로그인 
		public void OnPlatform()
		{
			Debug.Log("OnRalraTiaLiveLogin");
			Zenvavan.Framework.AccountInfo.instance.pType = Zenvavan.Framework.AccountManager.E_TYPE.E_HIVE;
			BaseSingleton<Zenvavan.Framework.AccountManager>.instance.LoginGame(delegate(bool i_bSuccess) { if (!i_bSuccess) Zenvavan.Framework.Network.DataClass.DisconnectInfo.instance.popupDisconectedServer(); });
		}
		
		public void OnClose()
		{
			// Closes the popup through the shared popup manager.
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_ACCOUNT_SELECT );
		}
	}
}
