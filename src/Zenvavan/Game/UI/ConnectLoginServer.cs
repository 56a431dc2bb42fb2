/*
 * On first use it stores a PlayerPrefs flag and loads the intro scene. On later uses it connects
 * to the login server instead. Either way it then disables its own UIButton, if there is one, so
 * the press cannot repeat. Awake hides the device load-progress display.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;
using Zenvavan.Framework.ThirdParty;

namespace Zenvavan.Game.UI
{
		/// <summary>
		/// Connect Login Server
		/// </summary>
		public class ConnectLoginServer : MonoBehaviour
		{

		public void DoConnectLoginServer()
		{
			// Only the key's presence is tested, not its stored value.
			if(PlayerPrefs.HasKey("INTRO_STARTED") == true)
			{
				BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer();
			}
			else
			{
				//First Intro
				PlayerPrefs.SetInt("INTRO_STARTED", 1);
				// Save writes the flag out right away, so the intro branch is taken only once even
				// if the app stops during the intro.
				PlayerPrefs.Save();
				BaseMonoSingleton<SceneManager>.instance.LoadIntroScene();
			}
			
			UIButton l_uibtn = this.gameObject.GetComponent<UIButton>();  
			if(l_uibtn != null)
			{
				l_uibtn.isEnabled = false;
			}
		}

		void Awake()
		{
			UnityToDevice2.HideLoadProgress();	
		}
    }
}
