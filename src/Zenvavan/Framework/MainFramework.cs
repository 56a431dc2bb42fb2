/*
 * Persistent root object of the game. Awake keeps one instance across scenes and, in the Framework
 * scene, recreates NetworkManager as its child. Start applies the sound setting and version text,
 * then runs OnCrtLoad, which loads the icon library, waits for UIWorld and briefly for the device
 * ID, and loads the start scene unless offline. Update routes the back and menu keys, FixedUpdate
 * keeps pCurrentFPS over roughly one-second windows, and other code hangs components, prefabs and
 * plain objects off this object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

using Zenvavan.Framework.ThirdParty;

namespace Zenvavan.Framework {
	public class MainFramework : BaseMonoSingleton<MainFramework> {

		public delegate void MenuButtonClick();
		public event MenuButtonClick On_MenuButtonClick;
		
		private const string SOUND_PREFS_KEY = "SOUND";
		private enum eSound
		{
			E_OFF	= 0,
			E_ON	= 1
		}

		/// <summary>
		/// 소리 in-out
		/// </summary>
		/// <value><c>true</c> if p is sound; otherwise, <c>false</c>.</value>
		public bool pIsSound
		{
			// A missing key is first written as on, and any stored value other than 0 or 1 also
			// counts as on.
			get
			{
				if(false == PlayerPrefs.HasKey(SOUND_PREFS_KEY))
				{
					PlayerPrefs.SetInt(SOUND_PREFS_KEY, (int)eSound.E_ON);
				}

				if((int)eSound.E_ON == PlayerPrefs.GetInt(SOUND_PREFS_KEY))
				{
					return true;
				}
				else if((int)eSound.E_OFF == PlayerPrefs.GetInt(SOUND_PREFS_KEY))
				{
					return false;
				}

				return true;
			}
			set
			{
				if(true == value)
				{
					PlayerPrefs.SetInt(SOUND_PREFS_KEY, (int)eSound.E_ON);
				}
				else if(false == value)
				{
					PlayerPrefs.SetInt(SOUND_PREFS_KEY, (int)eSound.E_OFF);
				}

				// Writes to disk at once so the choice is kept even without a normal shutdown.
				PlayerPrefs.Save();
			}
		}

		protected static void CreateInstance() 
		{
			AsyncAsset cAsset = AssetLoader2.instance.AsyncLoadAsset("assets/work/resource/framework.prefab", null);

			GameObject cObject = cAsset.pObject as GameObject;
			GameObject instance = Instantiate(cObject) as GameObject;
			instance.name = "@Framework";

			s_instance = instance.GetComponent<MainFramework>();
		}

		/// <summary>
		/// Holds references to plain objects registered through AddClass or AddInstance until
		/// RemoveClass drops them.
		/// </summary>
		private ArrayList m_alObject = new ArrayList();

		IEnumerator OnCrtLoad()
		{		
			if(false == IconLibrary.IsInstance())
			{
				string fileName = "assets/work/resource/ui/iconlibrary.prefab";

				AsyncAsset cAsset = AssetLoader2.instance.AsyncLoadAsset(fileName, null);
				
				// yield return 0 resumes on the next frame, so this polls once per frame until the
				// asset reports loaded, then parents the instance under this object.
				while (cAsset.pIsLoaded == false)
				{
					// 아이콘라이브러리 로드 대기 
					yield return 0;
				}
				
				AddChildPrefabs(cAsset.pObject as GameObject, Vector3.zero, Quaternion.identity);
			}

			// UIWorld 생성 대기
			while(UIWorld.IsInstance() == false)
			{
				yield return 0;
			}

			UnityToDevice2.HideLoadProgress();

			{
				float fStartTime = Time.realtimeSinceStartup;
				
				Debug.Log("Framework.ThirdParty.ThirdPartyManager.instance.pDID = Waiting " + ThirdPartyManager.instance.pDID);
				
				// Waits for the device ID for at most 10 seconds of real time, which timeScale
				// does not affect. Started at 3.0 s, the loop gives up once the clock passes 13.0
				// s and carries on even if the ID is still empty.
				while(string.IsNullOrEmpty(ThirdPartyManager.instance.pDID))
				{
					if(fStartTime + 10.0f < Time.realtimeSinceStartup)
					{
						break;
					}
					
					yield return 0;
				}
				
				Debug.Log("Framework.ThirdParty.ThirdPartyManager.instance.pDID = " + ThirdPartyManager.instance.pDID);
				
			}

			// 오프라인 모드가 아니라면 StartScene 로드
			if(false == NetworkManager.instance.IsOffLineMode())
			{
				SceneManager.instance.LoadStartScene();
			}
		}
		
		public void OnSecureTypeHackEvent()
		{
			if(NetworkManager.instance.pEntryClient.Active)
			{
				NetworkManager.instance.pEntryClient.RequestAlive();
			}
			
			if(NetworkManager.instance.pLobbyClient.Active)
			{
				NetworkManager.instance.pLobbyClient.RequestAlive();
			}
			if(NetworkManager.instance.pBattleClient.Active)
			{
				NetworkManager.instance.pBattleClient.RequestAlive();
			}
			
			Debug.Log("Hacked ");
		}

		// 현재 FPS
		public float pCurrentFPS { get; set; }

		private int		m_nBeforeFrameCount;
		private float	m_fBeforeTime;

		void Start()
		{
			Debug.LogWarning(" MainFrameWork Start ");

			string versionName   = UnityToDevice2.GetVersionName();

			// View Player Version.
			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.Version, versionName);

			// Set Sound
			AudioListener.pause = (false == pIsSound);

			m_fBeforeTime = Time.realtimeSinceStartup;
			m_nBeforeFrameCount = Time.frameCount;

			StartCoroutine(OnCrtLoad());
		}

		public LogLayer m_filterLog;
		
		
		
		public bool		m_bInitSuccess;
		public bool		m_bAccoutTest;
		
		public bool 	m_bLogin;	
		
		// 한번만 실행합시다.
		protected override void Awake() {			
			Debug.Log("Awake ");
			
			m_bEnableRecreate = false;
			
			// When an instance already exists and the scene is not Framework, this copy destroys
			// itself; in the Framework scene the new object takes over as the singleton.
			if(MainFramework.IsInstance() && Application.loadedLevelName != "Framework")
			{
				Destroy(this.gameObject);
				return;
			}

			SetSingle();
			DontDestroyOnLoad(this.gameObject);

			if(Application.loadedLevelName == "Framework")
			{
				// Any existing NetworkManager component is destroyed and a fresh one is created as
				// a child, so it persists with this object through DontDestroyOnLoad.
				if(NetworkManager.IsInstance())
				{
					Destroy(NetworkManager.instance);
				}

				GameObject goNetMng = new GameObject("NetworkManager");
				goNetMng.transform.parent = this.transform;
				goNetMng.AddComponent<NetworkManager>();
			}
		}
		
		protected override void OnDestroy()
		{
			RemoveSingle();
		}
		
		/// <summary>
		/// Each call makes a new child GameObject named after the type, so the component lives and
		/// persists with the framework.
		/// </summary>
		public T	AddComponent<T>() where T : Component {
			GameObject go = new GameObject(typeof(T).Name);
			go.transform.parent = this.transform;
			return go.AddComponent<T>();
		}
		
		public T	AddClass<T>() where T :  class, new() {
			T t = new T();
			m_alObject.Add(t);
			return t;
		}
		
		public	void	AddInstance( object i_objInstance ) {
			m_alObject.Add(i_objInstance);
		}
		
		public void	RemoveComponent(Component i_cComponent) {
			Destroy(i_cComponent);
		}
		
		public void RemoveClass(object i_objTarget ) {
			m_alObject.Remove(i_objTarget);
		}
		
		public GameObject AddChildPrefabs( GameObject i_cPrefabs, Vector3 i_v3Pos, Quaternion i_qRotation ) {
			GameObject go = Instantiate(i_cPrefabs, i_v3Pos, i_qRotation) as GameObject;
			go.name = i_cPrefabs.name;
			go.transform.parent = this.gameObject.transform;
			return go;
		}
		
		public void ExitGame() {	
			Debug.Log("ExitGame");
			Application.Quit();
		}
		
		void FixedUpdate()
		{
			// A non-positive start time means the window was never seeded, so it starts here.
			if(0.0f >= m_fBeforeTime)
			{
				m_fBeforeTime = Time.realtimeSinceStartup;
				m_nBeforeFrameCount = Time.frameCount;
			}

			// Updates only after a full second of real time; for example, 75 frames over 1.25 s
			// gives 60. Because this runs in FixedUpdate, the check happens on fixed steps, so a
			// window can run a little past one second.
			if(1.0f <= Time.realtimeSinceStartup - m_fBeforeTime)
			{
				pCurrentFPS = ((Time.frameCount - m_nBeforeFrameCount) / (Time.realtimeSinceStartup - m_fBeforeTime));
				m_fBeforeTime = Time.realtimeSinceStartup;
				m_nBeforeFrameCount = Time.frameCount;
			}
		}

		void Update()
		{
			// On Android the hardware back and menu keys act. Elsewhere, Escape and BackQuote
			// stand in for them and are checked independently, so both can fire in one frame.
			if(RuntimePlatform.Android == Application.platform) 
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{
					Debug.Log(" Escape ");
					UIWorldFunction.backStep();	
				}
				else if(Input.GetKeyDown(KeyCode.Menu))
				{
					Debug.Log(" Menu ");
					if(null != On_MenuButtonClick)
					{
						On_MenuButtonClick();
					}
				}
			}
			else 
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{
					UIWorldFunction.backStep();	
				}
				
				if(Input.GetKeyDown(KeyCode.BackQuote))
				{
					if(null != On_MenuButtonClick)
					{
						On_MenuButtonClick();
					}
				}
			}
		}		
		
		public void Log(LogType i_type, LogLayer i_layer, object i_msg) {
			// A None filter lets everything through, and so does a message on layer None;
			// otherwise the message is kept only if its layer shares a bit with the filter. Only
			// Log, Warning and Error are printed, and other LogType values are dropped.
			if(LogLayer.None != m_filterLog) {
				if(LogLayer.None != i_layer) {
					if((m_filterLog & i_layer) == 0) {
						return;
					}
				}
			}
			
			switch(i_type) {
			case LogType.Log:		Debug.Log(i_msg);				break;
			case LogType.Warning:	Debug.LogWarning(i_msg);		break;
			case LogType.Error:		Debug.LogError(i_msg);			break;
			}
		}
		
		void OnMemoryCheck() {
			MemoryCheck("Tick");
		}
		
		public void	ToggleMemoryCheck() {
			// IsInvoking and CancelInvoke without arguments cover every Invoke on this behaviour,
			// not just OnMemoryCheck.
			if( IsInvoking() ) {
				Debug.Log("MemoryCheck false");
				CancelInvoke();					
			}else {			
				Debug.Log("MemoryCheck true");
				InvokeRepeating("OnMemoryCheck", 0.0f, 1.0f);
			}
		}
		
		public static void	MemoryCheck(string i_log) {
		}
		
		public static int	MemoryCheck<T>() where T : Object {
			int nMemorySizeSum = 0;
			
			// FindObjectsOfTypeAll includes inactive objects and loaded assets. The byte sum is
			// logged in megabytes (3145728 bytes shows as 3mb) and returned in bytes.
			T[] objects = Resources.FindObjectsOfTypeAll<T>();
			
			foreach(T each in objects) {					
				nMemorySizeSum += Profiler.GetRuntimeMemorySize(each);
			}
			
			Debug.Log( string.Format("{0}'s Memory : {1}mb / count : {2}", typeof(T), (float)(nMemorySizeSum) / (1024.0f * 1024.0f), objects.Length) );
			
			return nMemorySizeSum;
		}
		
		private void OnFail()
		{
			Debug.Log("Init Failed ");
			
			m_bInitSuccess = false;
		}

		public void OnApplicationPause(bool bPause)
		{
			// Reapplies the persisted sound flag whenever the app is paused or resumed.
			if(AudioListener.pause != (false == pIsSound))
			{
				AudioListener.pause = (false == pIsSound);
			}
		}
	}
}
