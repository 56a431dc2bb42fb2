using Zenvavan.Core;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// Login-choice popup; the guest and platform handlers only write a log.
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
		}
		
		// 플랫폼 로그인 
		public void OnPlatform()
		{
			Debug.Log("OnRalraTiaLiveLogin");
		}
		
		public void OnClose()
		{
			// Closes the popup through the shared popup manager.
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_ACCOUNT_SELECT );
		}
	}
}
