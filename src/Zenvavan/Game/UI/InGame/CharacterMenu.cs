/*
 * Holds the character menu and its six sub-windows: inventory, skill, character state, community,
 * shop and quest. Awake spawns each window from its prefab under the main framework, hooks a
 * UIViewport on its camera to this menu's camera and corner transforms, and hides it; Update keeps
 * every window scaled to the panel each frame. Toggles choose the window, only one is shown at a
 * time, and m_strChkName records which. OnClose hides everything but keeps that name, so OnOpen
 * brings back the last window.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Nettention.Proud;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI.InGame
{
	using Camera = UnityEngine.Camera;
	public class CharacterMenu : BaseMonoSingleton<CharacterMenu>
	{

		/// <summary>
		/// Every UIToggle under the menu, collected once in Awake; OnChangeCheckBtn reads them to
		/// pick the window.
		/// </summary>
		private UIToggle[] m_arCheckBtns;

		//크게만들기
		[SerializeField]
		private GameObject m_cInvenPrefab;
		[SerializeField]
		private GameObject m_cSkillPrefab;
		[SerializeField]
		private GameObject m_cPlayerStatePrefab;
		[SerializeField]
		private GameObject m_cCommunityPrefab;
		[SerializeField]
		private GameObject m_cQuestPrefab;
		[SerializeField]
		private GameObject m_cShopPrefab;

		
		/// <summary>
		/// Corner transforms handed to every sub-window viewport, plus the panel whose y scale sets
		/// each window's uniform scale.
		/// </summary>
		[SerializeField]
		private Transform m_trTL;
		[SerializeField]
		private Transform m_trBR; 
		[SerializeField]
		private Transform m_trPanel;
		
		
		private GameObject m_cSkill;
		private GameObject m_cInven;
		private GameObject m_cPlayerState;
		private GameObject m_cQuest;
		private GameObject m_cCommunity;
		private GameObject m_cShop;
		
		/// <summary>
		/// Name of the open window, one of Skill, Item, Character, Community, Shop or Quest; empty
		/// until a toggle is first chosen.
		/// </summary>
		private string m_strChkName = string.Empty;
		
		protected override void OnDestroy()
		{
			RemoveSingle();
		}
		
		protected override void Awake()
		{
			SetSingle();
			
			//메인 프레임웍르 찾아서
			MainFramework.instance.AddInstance( this.gameObject);    

			// Only toggles active at Awake are collected, since this call leaves out inactive
			// children.
			m_arCheckBtns = this.gameObject.GetComponentsInChildren<UIToggle>();
			
			// This menu's own camera is the source camera for every sub-window viewport, which
			// places each window's view relative to it.
			Camera cMainCamera = this.gameObject.GetComponentInChildren<Camera>();
			
			
			//아이템창
			m_cInven = Instantiate(m_cInvenPrefab, m_cInvenPrefab.transform.position, m_cInvenPrefab.transform.rotation) as GameObject;
			// Parented under the main framework rather than this menu, so hiding the menu object
			// does not by itself hide the window; OnClose hides each one explicitly.
			m_cInven.transform.parent = MainFramework.instance.transform;
			
			Camera cInvenCamera = m_cInven.GetComponentInChildren<Camera>();
			// Each window prefab must contain a camera, since the first one found receives the
			// viewport.
			UIViewport cInvenCameraViewPort = cInvenCamera.gameObject.AddComponent<UIViewport>();
			UIRoot _InvenRoot = m_cInven.GetComponentInChildren<UIRoot>();
			

			
			float yScale = m_trPanel.transform.localScale.y;
			
			m_cInven.transform.localScale = new Vector3(yScale, yScale, yScale);


			cInvenCameraViewPort.sourceCamera = cMainCamera;
			cInvenCameraViewPort.topLeft = m_trTL;
			cInvenCameraViewPort.bottomRight = m_trBR;
			
			
			
			// Windows start hidden; ViewSubWindow shows them on demand.
			m_cInven.SetActive(false);
			
			
			//스킬창
			m_cSkill = Instantiate(m_cSkillPrefab, m_cSkillPrefab.transform.position, m_cSkillPrefab.transform.rotation) as GameObject;
			m_cSkill.transform.parent = MainFramework.instance.transform;
			
			Camera[] cCameras = m_cSkill.GetComponentsInChildren<Camera>();
			// The skill window gets a viewport on every camera it contains, where the other
			// windows use only the first camera found.
			foreach(Camera cCamera in cCameras)
			{
				UIViewport viewPort = cCamera.gameObject.AddComponent<UIViewport>();
				viewPort.sourceCamera = cMainCamera;
				viewPort.topLeft = m_trTL;
				viewPort.bottomRight = m_trBR;	
			}
			
			UIRoot _Root = m_cSkill.GetComponentInChildren<UIRoot>();

			yScale = m_trPanel.transform.localScale.y;
			
			m_cSkill.transform.localScale = new Vector3(yScale, yScale, yScale);


			m_cSkill.SetActive(false);
			
			
			
			//캐릭터 창
			m_cPlayerState = Instantiate(m_cPlayerStatePrefab, m_cPlayerStatePrefab.transform.position, m_cPlayerStatePrefab.transform.rotation) as GameObject;
			m_cPlayerState.transform.parent = MainFramework.instance.transform;
			
			Camera cStateCamera = m_cPlayerState.GetComponentInChildren<Camera>();
			UIViewport cStateCameraViewPort = cStateCamera.gameObject.AddComponent<UIViewport>();
			UIRoot _StateRoot = m_cPlayerState.GetComponentInChildren<UIRoot>();
			
					
			
			yScale = m_trPanel.transform.localScale.y;
			
			m_cPlayerState.transform.localScale = new Vector3(yScale, yScale, yScale);
			
			cStateCameraViewPort.sourceCamera = cMainCamera;
			cStateCameraViewPort.topLeft = m_trTL;
			cStateCameraViewPort.bottomRight = m_trBR;
			
			
			m_cPlayerState.SetActive(false);
			
			//커뮤니티 창
			m_cCommunity = Instantiate(m_cCommunityPrefab, m_cCommunityPrefab.transform.position, m_cCommunityPrefab.transform.rotation) as GameObject;
			m_cCommunity.transform.parent = MainFramework.instance.transform;
			
			Camera cCommuneCamera = m_cCommunity.GetComponentInChildren<Camera>();
			UIViewport cCommuneCameraViewPort = cCommuneCamera.gameObject.AddComponent<UIViewport>();
			UIRoot _CommuneRoot = m_cCommunity.GetComponentInChildren<UIRoot>();
			
			yScale = m_trPanel.transform.localScale.y;    
			
			m_cCommunity.transform.localScale = new Vector3(yScale, yScale, yScale);
			
			cCommuneCameraViewPort.sourceCamera = cMainCamera;
			cCommuneCameraViewPort.topLeft = m_trTL;
			cCommuneCameraViewPort.bottomRight = m_trBR;
			
			m_cCommunity.SetActive(false);
			
			//상점 창
			m_cShop = Instantiate(m_cShopPrefab, m_cShopPrefab.transform.position, m_cShopPrefab.transform.rotation) as GameObject;
			m_cShop.transform.parent = MainFramework.instance.transform;
			
			
			Camera cShopCamera = (Camera)m_cShop.GetComponentInChildren<Camera>();
			UIViewport cShopCameraViewPort = cShopCamera.gameObject.AddComponent<UIViewport>();
			UIRoot _ShopRoot = m_cShop.GetComponentInChildren<UIRoot>();
			
			yScale = m_trPanel.transform.localScale.y;
			
			m_cShop.transform.localScale = new Vector3(yScale, yScale, yScale);
			
			cShopCameraViewPort.sourceCamera = cMainCamera;
			cShopCameraViewPort.topLeft = m_trTL;
			cShopCameraViewPort.bottomRight = m_trBR;
			
			m_cShop.SetActive(false);
			
			
			//퀘스트 창
			m_cQuest = Instantiate(m_cQuestPrefab, m_cQuestPrefab.transform.position, m_cQuestPrefab.transform.rotation) as GameObject;
			m_cQuest.transform.parent = MainFramework.instance.transform;
			
			Camera cQuestCamera = (Camera)m_cQuest.GetComponentInChildren<Camera>();
			UIViewport cQuestCameraViewPort = cQuestCamera.gameObject.AddComponent<UIViewport>();
			UIRoot _QuestRoot = m_cQuest.GetComponentInChildren<UIRoot>();

			// Unlike the others, the quest window's first scale is also divided by its
			// UIRoot.manualHeight; the next Update replaces it with the plain panel scale.
			yScale = m_trPanel.transform.localScale.y/ _QuestRoot.manualHeight;

			m_cQuest.transform.localScale= new Vector3(yScale, yScale, yScale);
			
			cQuestCameraViewPort.sourceCamera = cMainCamera;
			cQuestCameraViewPort.topLeft = m_trTL;
			cQuestCameraViewPort.bottomRight = m_trBR;
			
			m_cQuest.SetActive(false);
		}
		
		/// <summary>
		/// Reapplies the panel's y scale to every window each frame so they follow changes to the
		/// panel; a window with no UIRoot below it keeps its current scale.
		/// </summary>
		void Update()
		{

			
			//캐릭터메뉴패널 크기조절
			UIRoot cRoot = m_cInven.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;

				m_cInven.transform.localScale = new Vector3(yScale, yScale, yScale);
			}

			cRoot = m_cSkill.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;
				m_cSkill.transform.localScale = new Vector3(yScale, yScale, yScale);
			}
			
			
			cRoot = m_cPlayerState.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;
				m_cPlayerState.transform.localScale = new Vector3(yScale, yScale, yScale);
			}
			
			cRoot = m_cCommunity.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;
				m_cCommunity.transform.localScale = new Vector3(yScale, yScale, yScale);
			}
			
			cRoot = m_cShop.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;
				m_cShop.transform.localScale = new Vector3(yScale, yScale, yScale);
			}
			
			cRoot = m_cQuest.GetComponentInChildren<UIRoot>();
			if ((cRoot != null))
			{
				float yScale = m_trPanel.transform.localScale.y;
				m_cQuest.transform.localScale = new Vector3(yScale, yScale, yScale);
			}
		}
		
		void OnClick()
		{
		}
		
		
		//메뉴 창버튼
		void ViewSubWindow( string i_strChkName )
		{
			// Closes the window recorded as open before switching: it is hidden, and its children
			// get OnClose with no error if none handles it.
			switch(m_strChkName)
			{
				case "Skill":
					m_cSkill.SetActive(false);
					m_cSkill.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
					
				case "Item":
					m_cInven.SetActive(false);
					m_cInven.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
				
				case "Character":
					m_cPlayerState.SetActive(false);
					m_cPlayerState.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
				
				case "Community":
					m_cCommunity.SetActive(false);
					m_cCommunity.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
				
				case "Shop":
					m_cShop.SetActive(false);
					m_cShop.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
				
				case "Quest":
					m_cQuest.SetActive(false);
					m_cQuest.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
					break;
			}
			
			// The new name is stored even if it matches no window, and then nothing opens. Passing
			// the current name closes and reopens that window, which OnOpen relies on.
			m_strChkName = i_strChkName;
			
			//스킬, 아이템, 캐릭터, 커뮤니티, 상점, 퀘스트
			if(m_strChkName == "Item")
			{
				m_cInven.SetActive(true);
				m_cInven.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
			if(m_strChkName == "Skill")
			{
				m_cSkill.SetActive(true);
				m_cSkill.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
			if(m_strChkName == "Character")
			{
				m_cPlayerState.SetActive(true);
				m_cPlayerState.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
			if(m_strChkName == "Community")
			{
				m_cCommunity.SetActive(true);
				m_cCommunity.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
			if(m_strChkName == "Shop")
			{
				m_cShop.SetActive(true);
				m_cShop.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
			if(m_strChkName == "Quest")
			{
				m_cQuest.SetActive(true);
				m_cQuest.BroadcastMessage("OnOpen",SendMessageOptions.DontRequireReceiver);
			}
		}
		
		/// <summary>
		/// Called when a toggle changes. The first checked toggle decides, matched by whether its
		/// name contains a window keyword in the order Item, Skill, Character, Community, Shop,
		/// Quest, so a name with two keywords goes to the earlier one. Choosing the window already
		/// open does nothing.
		/// </summary>
		public void OnChangeCheckBtn()
		{
			if(m_arCheckBtns == null)
				return;
			
			foreach(UIToggle checkBtn in m_arCheckBtns)
			{
				if(checkBtn.value == true)
				{
					if(checkBtn.name.Contains("Item"))
					{
						if(m_strChkName != "Item")
						{
							ViewSubWindow( "Item" );
						}
						break;
					}
					else if(checkBtn.name.Contains("Skill"))
					{
						if(m_strChkName != "Skill")
						{
							ViewSubWindow( "Skill" );
						}
						break;
					}
					else if(checkBtn.name.Contains("Character"))
					{
						if(m_strChkName != "Character")
						{
							ViewSubWindow( "Character" );
						}
						break;
					}
					else if(checkBtn.name.Contains("Community"))
					{
						if(m_strChkName != "Community")
						{
							ViewSubWindow( "Community" );
						}
						break;
					}
					else if(checkBtn.name.Contains("Shop"))
					{
						if(m_strChkName != "Shop")
						{
							ViewSubWindow( "Shop" );
						}
						break;
					}
					else if(checkBtn.name.Contains("Quest"))
					{
						if(m_strChkName != "Quest")
						{
							ViewSubWindow( "Quest" );
						}
						break;
					}
				}
			}
		}

		public void OnClose(){
			// Hides the menu and all six windows regardless of which was open; m_strChkName is
			// kept for the next OnOpen.
			this.gameObject.SetActive( false ) ;

			m_cInven.SetActive(false);
			m_cInven.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
			
			m_cSkill.SetActive(false);
			m_cSkill.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
			
			m_cPlayerState.SetActive(false);
			m_cPlayerState.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
			
			m_cCommunity.SetActive(false);
			m_cCommunity.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
			
			m_cShop.SetActive(false);
			m_cShop.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
			
			m_cQuest.SetActive(false);
			m_cQuest.BroadcastMessage("OnClose",SendMessageOptions.DontRequireReceiver);
		}
		
		public void OnOpen(){
			//setting
			ActorManager.instance.PlayerActorEnable( false );   
			UIChat.instance.gameObject.SetActive( false ) ;
			this.gameObject.SetActive( true ) ;
			
			// Reopens the window that was open at the last close; on first open no window is shown
			// until a toggle is chosen.
			if(!string.IsNullOrEmpty(m_strChkName))
			{
				ViewSubWindow( m_strChkName );
			}
		}
		
		
		public void OnChangeJobSelectButtonInit()
		{
			// Forwards the job-select button reset to the skill management UI.
			SkillManagedUI.instance.ChangeJobSelectButtonInit();
		}

		
		void OnEnable()
		{
		}
		
		void OnDisable()
		{
		}
	}
}
