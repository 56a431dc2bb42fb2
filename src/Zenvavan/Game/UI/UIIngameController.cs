/*
 * Drives the in-game HUD. It shows or hides HUD objects by mode: prologue, PVP, lobby connection
 * and premium level. It places an on-screen joystick from touch values, and it swaps state sprites
 * and a blink effect as the player is damaged, groggy or destroyed. Button presses are routed to
 * menus and popups through UIWorld and UIWorldFunction. OnEnable resets all of this each time the
 * HUD appears, and OnDisable hides the chat and event objects it showed. A 0/1 button-set index is
 * shared by onToggle, updateSwitchAlim and pNowButtonSet, and a lazily cached PlayMakerFSM drives
 * the interaction button's effect.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.UI.InGame;

namespace Zenvavan.Game.UI
{
	public class UIIngameController : MonoBehaviour
	{
		// 전투, 마을 버튼 이벤트 스위칭용 기준 버튼.
		[SerializeField] private UISwitchSprite m_uiBattleSwitch			= null;
		[SerializeField] private UISwitchSprite m_uiLobbySwitch				= null;

		// 인게임 Switch. 긴급, 일반, 적처치.
		[SerializeField] private UISwitchSprite m_switchIngame				= null;

		// Disable GameObject(Prologue 모드일 경우)
		[SerializeField] private GameObject[] 	m_aDisableGoPrologue 		= null;
		[SerializeField] private GameObject[] 	m_aDisableGoPvp 				= null;

		// Blink 효과
		[SerializeField] private UIProcessBlink m_uiDisplayEffect			= null;

		[SerializeField] private UISlider 		m_timerDamaged				= null;

		// 스위치로 바뀌는 일반 공격 스프라이트.
		[SerializeField] private UISwitchSprite m_switchNormalAttack		= null;

		// 상호작용 버튼과 Effect
		[SerializeField] private UIButton		m_btnInteraction			= null;

		[SerializeField] private int POTION_COOL_TIME = 2;

		public int pPotionCooltime
		{
			get { return this.POTION_COOL_TIME; }
		}

		[SerializeField] private GameObject m_goSwitchAlim					= null;

		// 매크로 버튼
		[SerializeField] private GameObject m_cMacroBtns					= null;

		//프리미엄상점버튼
		[SerializeField] private GameObject m_cPremiumShopBtn				= null;

		//맵 버튼
		[SerializeField] private GameObject m_cMapBtn						= null;

		//랜덤박스 상점 버튼
		[SerializeField] private GameObject m_cRandomBoxShopBtn				= null;

		[SerializeField] private GameObject m_premium						= null;


		// 조이스틱
		[SerializeField] private UISprite 	m_spJoystickBall				=null;
		[SerializeField] private UISprite	m_spJoystickBG				=null;

		/// <summary>
		/// Current toggle set, only ever 0 or 1: onToggle flips it, the battle and lobby switches
		/// display it, and pNowButtonSet casts it to eToggleButtonSet.
		/// </summary>
		private int m_switchButtonSet						= 0;
		private bool m_isActiveJoystick = true;

		private Vector3 m_JoystickCenter = Vector3.zero;
		private Vector3 m_JoystickTouch = Vector3.zero;

		[SerializeField]
		private UIMap	m_uiMap = null;

		[SerializeField]
		private GameObject m_goGameEvent						= null;
		public bool pActiveJoystick
		{
			set
			{ 
				// An unchanged value returns at once. The joystick is hidden by zero alpha, not by
				// deactivating its objects.
				if (value == m_isActiveJoystick) return;
	
				m_isActiveJoystick = value;
				float sa = m_isActiveJoystick ? 1.0f : 0.0f;
				m_spJoystickBall.alpha		= sa;
				m_spJoystickBG.alpha			= sa;
			}
		}
		public Vector2 pJoystickCenter
		{
			set
			{
				if (value.x == m_JoystickCenter.x && value.y == m_JoystickCenter.y) return;

				//720
				float sx = 720.0f/(float)Screen.height;	//값을 보정해준다.

				// Screen pixels are scaled so the full screen height maps to 720 units. For
				// example, on a 1080-pixel-high screen sx is 0.667, so a touch at (300, 150) puts
				// the background at (200, 100).
				m_JoystickCenter.x = value.x * sx;
				m_JoystickCenter.y = value.y * sx;
				m_spJoystickBG.transform.localPosition = m_JoystickCenter;
			}
		}
		public Vector2 pJoystickTouch
		{
			set
			{
				if (value.x == m_JoystickTouch.x && value.y == m_JoystickTouch.y) return;

				// The offset is added to the stored, already scaled center, so pJoystickCenter has
				// to be set first for the ball to sit around the current center. The early return
				// above compares against this summed position, not the raw offset.
				m_JoystickTouch.x = m_JoystickCenter.x + value.x;
				m_JoystickTouch.y = m_JoystickCenter.y + value.y;
				m_spJoystickBall.transform.localPosition = m_JoystickTouch;
			}
		}
		public bool pMacroBtns
		{
			set
			{
				if(null != this.m_cMacroBtns)
				{
					this.m_cMacroBtns.gameObject.SetActive(value);
				}
			}
		}

		public bool pActiveGameEvent
		{
			set
			{
				if (null != this.m_goGameEvent)
					this.m_goGameEvent.SetActive(value);
			}
		}

		private void Awake()
		{
			// The event object stays hidden until OnEnable reads EventInfo.
			this.pActiveGameEvent = false;
		}

		private void OnEnable()
		{
			// 조이스틱 숨김(원래는 눈에 안보이다 만지면 나타나야함)
			pActiveJoystick		= false;
			// 각종 상태 초기화(평상시 스프라이트 출력)
			setNormalState();

			// switch button set
			m_uiBattleSwitch.pSwitch = 0;
			m_uiLobbySwitch.pSwitch = 0;

			// Which switch set is shown depends on mode: the battle set in the prologue or when
			// the lobby client is inactive, the lobby set when it is active. Nothing here runs
			// without a NetworkManager instance.
			if(NetworkManager.IsInstance())
			{
				if(SceneManager.instance.IsPrologueStage() == true)
				{
					m_uiBattleSwitch.gameObject.SetActive(true);
					m_uiLobbySwitch.gameObject.SetActive(false);
				}
				else
				{			
					if(NetworkManager.instance.pLobbyClient.Active == true)
					{
						m_uiBattleSwitch.gameObject.SetActive(false);
						m_uiLobbySwitch.gameObject.SetActive(true);
						m_cPremiumShopBtn.gameObject.SetActive(true);
						// The collider is switched back on here because the non-lobby branch below
						// may have turned it off on an earlier enable.
						m_cPremiumShopBtn.gameObject.GetComponentInChildren<BoxCollider>().enabled = true;
						m_cRandomBoxShopBtn.gameObject.SetActive(true);

						// 혹시 Switch Button이 갔다가 나타나지 않았다면 다시 갔다가 오도록(강제 처리)
						onToggle();
						// Two toggles leave the set index where it was, but they reassign it to
						// the visible switch and refresh the alert. Both do nothing while
						// pVisiableIngame is false.
						onToggle();
					}
					else
					{
						m_uiBattleSwitch.gameObject.SetActive(true);
						m_uiLobbySwitch.gameObject.SetActive(false);
						// Without premium the shop button is hidden. With premium it stays visible
						// but its collider is off, so it cannot be clicked outside the lobby.
						if( NetworkManager.instance.pSelectedHeroInfo.pPremiumLevel == 0)
						{
							m_cPremiumShopBtn.gameObject.SetActive(false);
						}
						else
						{
							m_cPremiumShopBtn.gameObject.GetComponentInChildren<BoxCollider>().enabled = false;
						}
						m_cRandomBoxShopBtn.gameObject.SetActive(false);
					}
				}
			}

			if(NetworkManager.instance.pSelectedHeroInfo != null)
			{
				// Integer division takes the tens digit of the hero type, and the switch index is
				// one less. For example, a pType of 23 gives 2 and selects sprite 1.
				int nBattleModeNum = NetworkManager.instance.pSelectedHeroInfo.pType/10;
				m_switchNormalAttack.pSwitch = nBattleModeNum - 1;
			}

			// 상호작용 버튼 사용불가
			pCanInteraction = false;

			if(null != m_goSwitchAlim)
			{
				m_goSwitchAlim.SetActive(false);
			}

			if(null != m_cMapBtn)
			{
				m_cMapBtn.gameObject.SetActive(true);
			}

			if(UIChat.instance != null)
			{
				UIChat.instance.gameObject.SetActive(true);
			}

			if(null != m_premium)
			{				
				// The premium marker appears only when the groggy start gauge is above zero.
				m_premium.SetActive(PremiumInfo.instance.pGroggyStartGage > 0);
			}

			if(null != m_uiMap)
			{
				m_uiMap.gameObject.SetActive(false);
			}

			if(EventInfo.IsInstance())
			{
				this.pActiveGameEvent = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Network.DataClass.EventInfo>.instance.pHasGameEvent;
			}
		}

		private void OnDisable()
		{
			// Hides what OnEnable showed: the chat window and the event object.
			if(UIChat.instance != null)
			{
				UIChat.instance.gameObject.SetActive(false);
			}

			this.pActiveGameEvent = false;
		}

		private void Start()
		{
			OnOpenChat();
		}

		public void setNormalState()
		{
			// 평상시 스프라이트 출력으로 Switch.
			m_switchIngame.pSwitch = 0;

			// 프롤로그 비활성화
			if(m_aDisableGoPrologue != null)
			{
				foreach(GameObject go in m_aDisableGoPrologue)
				{
					if(null == go) continue;

					// Inside the prologue every listed object is hidden; outside it each one is
					// shown again.
					go.SetActive(!SceneManager.instance.IsPrologueStage());
				}
			}

			// pvp 제한
			if(m_aDisableGoPvp != null && SceneManager.instance.IsPrologueStage() != true)
			{
				// PVP objects are only touched outside the prologue, so in the prologue the loop
				// above alone decides them. Here they are hidden while a PVP match is in progress.
				foreach(GameObject go in m_aDisableGoPvp)
				{
					if(null == go) continue;

					go.SetActive(!PVPInfo.instance.pInProgressPVP);
				}
			}

			// Activing, 번쩍 번쩍 효과 숨김
			m_uiDisplayEffect.stop(0.0f);
			// Normal and damaged states keep world effects visible, while groggy, dying and dead
			// states hide them.
			UIWorld.instance.pVisiableIngameEffect = true;
		}

		public void setDamagedState()
		{
			// Damage keeps the normal sprite, index 0, and only adds the blink. Index 1 is the
			// groggy sprite and index 2 the destroyed one.
			m_switchIngame.pSwitch = 0;

			// Activing, 번쩍 번쩍 효과 출력
			m_uiDisplayEffect.start();
			UIWorld.instance.pVisiableIngameEffect = true;
		}

		public void setGroggyState(float i_timeTotal, float i_applyGroggyTime)
		{
			// 긴급/헥헥 스프라이트로 Switch.
			m_switchIngame.pSwitch = 1;

			// Activing, 번쩍 번쩍 효과 출력
			m_uiDisplayEffect.start();

			if(null != m_timerDamaged)
			{
				float fUserGroggyGage = PremiumInfo.instance.pGroggyStartGage;
				// The bar first shows the groggy start gauge, and the coroutine overwrites it from
				// its first frame on.
				m_timerDamaged.value = fUserGroggyGage;
			}

			StartCoroutine(onCrtTimer(i_timeTotal, i_applyGroggyTime));
			UIWorld.instance.pVisiableIngameEffect = false;
		}

		public void setDying()
		{
			// 파괴 스프라이트로 Switch.
			m_switchIngame.pSwitch = 2;
			// Unlike setDieState, this switches to the destroyed sprite without starting the
			// blink.
			UIWorld.instance.pVisiableIngameEffect = false;
		}

		public void setDieState()
		{
			// 파괴 스프라이트로 Switch.
			m_switchIngame.pSwitch = 2;

			// Activing, 번쩍 번쩍 효과 출력
			m_uiDisplayEffect.start();
			UIWorld.instance.pVisiableIngameEffect = false;
		}

		private IEnumerator onCrtTimer(float i_timeTotal, float i_applyGroggyTime)
		{
			if(null == m_timerDamaged)
			{
				Debug.LogError("null==m_timerDamaged", this);
			}

			// Progress starts from the time already applied, so the bar starts part-filled. With a
			// total of 10 and 4 applied, it starts near 0.4 and reaches 1.0 after about 6 more
			// seconds.
			float pass = i_applyGroggyTime;

			while(true)
			{
				float delta = Time.deltaTime;
				pass += delta;

				// Once elapsed time reaches the total, the bar is pinned at 1.0 and the loop ends.
				// This also covers an applied time already at or past the total, which ends on the
				// first frame.
				if(pass >= i_timeTotal)
				{
					m_timerDamaged.value = 1.0f;
					break;
				}

				float ratio = pass/i_timeTotal;
				m_timerDamaged.value = ratio;

				yield return 0;
			}

			yield return 0;
		}

		/// <summary>
		/// Ons the toggle.
		/// </summary>
		public void onToggle()
		{
			// Toggling is ignored while the in-game UI is hidden.
			if(!UIWorld.instance.pVisiableIngame) return;

			if(m_switchButtonSet == 0)
			{
				m_switchButtonSet = 1;
			}
			else
			{
				m_switchButtonSet = 0;
			}

			// Only a switch active in the hierarchy gets the new index; a hidden one keeps its old
			// value.
			if( true == this.m_uiBattleSwitch.gameObject.activeInHierarchy)
			{
				this.m_uiBattleSwitch.pSwitch = m_switchButtonSet;		
			}

			if( true == this.m_uiLobbySwitch.gameObject.activeInHierarchy)
			{
				this.m_uiLobbySwitch.pSwitch = m_switchButtonSet;
			}

			updateSwitchAlim();
		}
		private void LateUpdate()
		{
			// Backspace is a keyboard shortcut for the same toggle.
			if(Input.GetKeyDown(KeyCode.Backspace))
			{
				this.onToggle();
			}
		}

		public void updateSwitchAlim()
		{
			bool bActiveSwitchAlim = false;
			if( true == this.m_uiLobbySwitch.gameObject.activeInHierarchy)
			{
				GameObject goSw = null;
			
				// The alert checks the set not currently shown: at set 0 it inspects lobby child
				// 1, at set 1 child 0. This flags pending alerts that sit behind the toggle.
				if(m_switchButtonSet == 0)
				{
					goSw = this.m_uiLobbySwitch[1];
				}
				else if(m_switchButtonSet == 1)
				{
					goSw = this.m_uiLobbySwitch[0];
				}

				// 활성화 체크
				if(null != goSw)
				{
					// The true argument includes inactive children, so an active alert under a
					// hidden object still counts. The first active one ends the search.
					UIControlContentsAlim[] aAlims = goSw.GetComponentsInChildren<UIControlContentsAlim>(true);
					foreach(UIControlContentsAlim alim in aAlims)
					{
						if(null == alim) continue;
						
						if(alim.pIsActive)
						{
							bActiveSwitchAlim = true;
							break;
						}
					}
				}
			}

			// Switch 버튼 알림 출력/숨기기
			if(null != m_goSwitchAlim)
			{
				// The alert is always cleared when the lobby switch is not active in the
				// hierarchy.
				m_goSwitchAlim.SetActive(bActiveSwitchAlim);
			}

			if(null != this.m_cMapBtn && this.m_cMapBtn.gameObject.activeSelf)
			{
				this.m_cMapBtn.gameObject.SetActive(true);
			}
		}


		/// <summary>
		/// Gets the now button set.
		/// </summary>
		/// <returns>The now button set.</returns>
		public eToggleButtonSet pNowButtonSet
		{
			// Meaningful for the 0 and 1 values that onToggle produces.
			get { return (eToggleButtonSet)m_switchButtonSet; }
		}


		/// <summary>
		/// Ons the popup esc menu.
		/// </summary>
		public void onPopupEscMenu()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			UIWorld.instance.pPopup.popup<UIPopupMenu>(ePopupType.E_POPUP_MENU);
		}
		public void OnPremiumShopMenu()
		{
			UIWorld.instance.pMenu.popupPremiumShop(true);
		}
		/// <summary>
		/// Ons the interaction.
		/// </summary>
		public void onInteraction()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onInteraction");
			if(null != TownWorld.instance)
			{
				TownWorld.instance.onAcceptNPC();
			}

			onInteractionEffect(false);
		}
		public void onInteractionEffect(bool i_flag)
		{
			// An open menu or popup forces the effect off, whatever the caller asked for.
			if(UIWorld.instance.pMenu.pIsActive)
			{
				i_flag = false;
			}
			if(UIWorld.instance.pPopup.isActivePopup)
			{
				i_flag = false;
			}
			
			
			// The FSM is fetched on first use and cached; pCanInteraction fetches it the same way.
			if(null == m_fsmInteraction)
			{
				m_fsmInteraction = m_btnInteraction.GetComponent<PlayMakerFSM>();
			}
		
			if(i_flag)
			{
				// These strings are event names sent to the button's PlayMaker FSM.
				m_fsmInteraction.SendEvent("Interaction");
			}
			else if(!i_flag)
			{
				m_fsmInteraction.SendEvent("Stop");
			} 
		}


		/// <summary>
		/// Ons the main menu.
		/// </summary>
		public void onMainMenu()
		{
			// The main menu cannot open during PVP, in the prologue, or while the in-game UI is
			// hidden.
			if(Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Network.DataClass.PVPInfo>.instance.pInProgressPVP ) return;
			if(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance.IsPrologueStage() == true) return;
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onMainMenu");
			UIWorld.instance.pMenu.popupMainMenu(true);
		}


		/// <summary>
		/// Ons the character.
		/// </summary>
		public void onCharacter()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onCharacter");
			UIWorldFunction.shortCutCharacter();
		}


		/// <summary>
		/// Ons the auto party.
		/// </summary>
		public void onAutoParty()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onAutoParty");
			UIWorld.instance.pPopup.popup<UIAutoParty>(ePopupType.E_AUTO_PARTY);
		}


		/// <summary>
		/// Ons the quest.
		/// </summary>
		public void onQuest()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onQuest");
			UIWorldFunction.shortCutQuest();
		}


		/// <summary>
		/// Ons the mail box.
		/// </summary>
		public void onMailBox()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onMailBox");
			UIWorldFunction.shortCutMailBox();
		}
		
		public void onEvent()
		{
			if(!UIWorld.instance.pVisiableIngame) return;
			
			Debug.Log("onEvent");
			// The event banner opens with all five flags true, then the reward list popup is
			// opened after it.
			UIWorld.instance.pPopup.popup<UIEvent>(ePopupType.E_EVENT_BANNER).Init(false, new bool[]{true, true, true, true, true});

			UIWorld.instance.pPopup.popup<UIEventRewardList>(ePopupType.E_EVENT_REWARD_LIST );
		}
		
		/// <summary>
		/// Ons the skill.
		/// </summary>
		public void onSkill()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onSkill");
			UIWorldFunction.shortCutSkill();
		}

		/// <summary>
		/// Ons the inventory.
		/// </summary>
		public void onInventory()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onInventory");
			UIWorldFunction.shortCutInventory();

		}
	
	
		/// <summary>
		/// Ons the shop.
		/// </summary>
		public void onShop()
		{
			Debug.Log("onShop");
			UIWorldFunction.shortCutShop();
		}


		/// <summary>
		/// Ons the cash charge.
		/// </summary>
		public void onCashCharge()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onCashCharge");
			UIWorldFunction.shortCutCashCharge();
		}


		/// <summary>
		/// Ons the community.
		/// </summary>
		public void onCommunity()
		{
			if(!UIWorld.instance.pVisiableIngame) return;

			Debug.Log("onCommunity");
			UIWorldFunction.shortCommunity();
		}


		public void onChannelSelect()
		{
			Debug.Log("onChannelSelect");
			UIWorld.instance.pPopup.popup<UIChannelSelect>(ePopupType.E_CHANNEL_SELECT);
		}

		public void onRemoteNpc()
		{
			Debug.Log("onRemoteNpc");
			UIWorld.instance.pPopup.popup<UIRemoteNpc>(ePopupType.E_REMOTE_NPC);
		}


		public void onPvp()
		{
			// This handler opens nothing and only reports the coming-soon error code.
			Debug.Log("onPvp");
			//  못쓰는 기능 막는다
			UIWorldFunction.errMessage(Zenvavan.Common.Network.Error.ERROR_CODE.ERROR_COMING_SOON);
		}

		public void onShopRandomBox()
		{
			Debug.Log("onShopRandomBox");

			UIMainMenu mainMenu = UIWorld.instance.pMenu.popupMainMenu(true);
			// Opening the main menu also turns off player control. The shop tab index is reset to
			// 0 before the menu switches to the shop tab, and the random box tab is selected after
			// that switch.
			if(Shop.pShopInstance != null)
				Shop.pShopInstance.pActiveShopTab = 0;
			mainMenu.OnChangeTypeTab(eMenuType.E_SHOP);
			if(Shop.pShopInstance != null)
			{
				Shop.pShopInstance.OnRandomBoxTabChange();
			}
		}
		public void onMap()
		{
			Debug.Log("onMap");
			if(null != m_uiMap)
			{
				// The map and the map button alternate: opening the map hides the button, and
				// closing it shows the button again.
				bool active = (false == m_uiMap.gameObject.activeSelf) ? true : false ;
				m_uiMap.gameObject.SetActive(active);

				if(null != this.m_cMapBtn)
				{
					if(active)
					{
						this.m_cMapBtn.gameObject.SetActive(false);
					}
					else if(!active)
					{
						this.m_cMapBtn.gameObject.SetActive(true);
					}
				}
			}
		}

		public bool pIsActiveMap
		{ 	
			get 
			{ 
				// Reports false when no map is assigned.
				if( (null != m_uiMap) )
				{
					return this.m_uiMap.gameObject.activeSelf;
				}
				return false;
			}
		}

		private PlayMakerFSM m_fsmInteraction = null;
		private bool m_CanInteraction = false;

		public bool pCanInteraction
		{
			set
			{
				// Unchanged values return early. Because the field starts false, the assignment in
				// OnEnable has no effect until it has once been set true.
				if(m_CanInteraction == value) return;

				m_CanInteraction = value;

				// The button's enabled state and its effect follow the same value, though
				// onInteractionEffect may still force the effect off while a menu or popup is
				// open.
				m_btnInteraction.isEnabled = value;

				if(null == m_fsmInteraction)
				{
					m_fsmInteraction = m_btnInteraction.GetComponent<PlayMakerFSM>();
				}

				onInteractionEffect(value);
			}
		}

		public void OnOpenChat()
		{
			if(UIChat.instance != null)
			{
				UIChat.instance.gameObject.SetActive(true);
			}
		}


	}
}
