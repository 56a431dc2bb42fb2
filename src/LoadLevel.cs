/*
 * Runs on the start scene and chooses where to go next. The first call ever records a PlayerPrefs
 * flag and loads the intro scene, and every later call connects to the login server instead.
 */
using UnityEngine;
using Zenvavan.Framework ;
using Zenvavan.Core ;

public class LoadLevel : MonoBehaviour {
	
	void Awake() {
		Debug.Log( "StartScene Awake" ) ;
	}

	public void loadLevel() {
		// Intro 씬을 1번만 띄움
		if( PlayerPrefs.HasKey( "INTRO_STARTED" ) )
		{
			BaseMonoSingleton<NetworkManager>.instance.ConnectLoginServer() ;
		}
		else
		{
			PlayerPrefs.SetInt( "INTRO_STARTED", 1 ) ;
			// Writes the flag to disk now rather than waiting for the application to quit.
			PlayerPrefs.Save() ;
			BaseMonoSingleton<SceneManager>.instance.LoadIntroScene() ;
		}
	}
}
