/*
 * Drives the in-game potion button. updateUI reads the potion count and icon from NetworkManager
 * and writes the count through pCount, which sets the label, the diamond object and whether the
 * button is enabled. onUsePotion sends the use request, fires the "Push" FSM event and restarts
 * the cooldown. When the cooldown ends, its ReadyHandler fires "Ready". Inventory and cooldown
 * handlers are added in OnEnable and removed in OnDisable.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game {
	public class UIPotion : MonoBehaviour {
		//FSM
		private const string PUSH_FSM = "Push";
		private const string READY_FSM = "Ready";
		//
		public static UIPotion instance = null;
		[SerializeField]
		private UILabel m_uiCount;
		[SerializeField]
		private UISprite m_uiIcon;
		[SerializeField]
		private GameObject m_uiDia;
		[SerializeField]
		private Zenvavan.Game.UI.UIAnimator	m_uiAni;
		private UIButton	m_uiButton;
		[SerializeField]
		private Zenvavan.Game.UI.UICooltime	m_uiCoolTime;
		//
		private PlayMakerFSM m_fsm;
		//
		private int m_count;
		//
		private int pCount { 
			get{ return m_count; }
			// A positive count shows the number (3 becomes "3"), enables the button and hides the
			// diamond object. Zero clears the label, shows the diamond object and enables the
			// button only if the selected hero has cash above 0. A negative value is stored and
			// changes no UI.
			set {
				m_count = value;
				if( 0 < value ) {
					m_uiCount.text = string.Format("{0}", value );
					m_uiButton.isEnabled = true;
					m_uiDia.SetActive( false );
				}
				else if( value == 0 ) {
					//
					if(null == NetworkManager.instance.pSelectedHeroInfo){
						// With no selected hero, the value is still stored but the UI keeps its
						// previous state.
						return;
					}
					//
					m_uiCount.text = string.Empty;
					m_uiDia.SetActive( true );
					int cash = NetworkManager.instance.pSelectedHeroInfo.pCash;
					if( 0 < cash ) {
						m_uiButton.isEnabled = true;
					}
					else {							
						m_uiButton.isEnabled = false;
					}
				}
			}		
		}
		//
		private bool onCanUse() {
			if( null == m_uiCoolTime ) return false;
			//
			if( NetworkManager.instance.pIsMaxHP ) return false;
			// The button's enabled state, set by pCount, doubles as the gate for use, so zero
			// potions and zero cash block use here.
			if( !m_uiButton.isEnabled ) return false;
			if( m_uiCoolTime.pIsCooltime ) return false;
			//
			return true;
		}
		//
		private void onSendFsmEvent( string i_event  ) {
			if( null == m_fsm ) {
				// Looks up the FSM on first use and caches it. If the object has none, the event
				// is dropped.
				m_fsm = GetComponent<PlayMakerFSM>();
			}
			if( null != m_fsm ) {
				m_fsm.SendEvent( i_event );
			}
		}
		//
		public void onAutoUsePotionUpdate() {
			NetworkManager.PlayerStatInfo pstat = NetworkManager.instance.pPlayerStatInfo;
			Zenvavan.Framework.Network.DataClass.HeroInfo hinfo = NetworkManager.instance.pSelectedHeroInfo;
			if( null == hinfo ||  null == pstat )return;
			if( hinfo.pHP <= 0 ) return;
			// HP fraction used for auto-use. For example, 300 of 1000 max HP gives 0.3, which
			// fires when the configured gauge is higher, such as 0.5.
			float fCurHp = (float)hinfo.pHP / (float)pstat.m_finalStat.m_maxhp;
			//
			if( BaseSingleton<Framework.Network.DataClass.PremiumInfo>.instance.pIsAutoUsePotion && BaseSingleton<Framework.Network.DataClass.PremiumInfo>.instance.pIsAutoUsePotionGage > fCurHp ) {
				//
				switch( BaseSingleton<Framework.Network.DataClass.PremiumInfo>.instance.pAutoUsePotionType ) {
				case Zenvavan.Framework.Network.DataClass.eAutoUsePotion.E_NONE:
					break;
				//
				case Zenvavan.Framework.Network.DataClass.eAutoUsePotion.E_NORMAL_USE:
					if( 0 < pCount ) {
						onUsePotion();
					}
					break;
				//
				case Zenvavan.Framework.Network.DataClass.eAutoUsePotion.E_CASH_USE:
					// Cash use calls without a count check. onUsePotion still refuses if the
					// button is disabled.
					onUsePotion();
					break;
				}
			}
		}
			
		//
		public void onUsePotion() {
			if( !onCanUse() ) {
				return;
			}
			// No potion is used while the in-game UI is hidden.
			if( !Zenvavan.Game.UI.UIWorld.instance.pVisiableIngame ) {
				return;
			}
			//
			if( NetworkManager.IsInstance() ) {
				NetworkManager.instance.DoUsePotion();
			}
			//
			effectPush();
			//
			resetCoolTime();
		}
		//
		public void resetCoolTime() {
			int cooltime = Zenvavan.Game.UI.UIWorld.instance.pIngame.pPotionCooltime;
			// Starts the cooldown full, passing the in-game potion cooldown as both arguments.
			m_uiCoolTime.init( cooltime, cooltime );			
		}
		//
		public void effectPush() {
			onSendFsmEvent( PUSH_FSM );
		}
		//
		public void effectReady() {
			onSendFsmEvent( READY_FSM );
		}
		//
		public void playAnimator() {
			m_uiAni.play();
		}
		//
		public void stopAnimator() {
			m_uiAni.stop( true );
		}
		//
		void Awake() {
			instance = this;
			// The button must be fetched before updateUI, because the pCount setter writes to it.
			m_uiButton = GetComponent<UIButton>();
			//
			if( null != m_uiCoolTime ) {
				// Clears the cooldown flag so the first use is not blocked.
				m_uiCoolTime.pIsCooltime = false;
			}
			//
			updateUI();
		}
		void OnEnable(){			
			updateUI();
			// 인벤토리 이벤트 등록
			Zenvavan.Framework.Network.DataClass.ItemInfoMng.updateInvenUIHandler += this.updateUI;
			//
			if( null != m_uiCoolTime ) {
				// These handlers match the removals in OnDisable, so re-enabling does not stack
				// duplicate handlers.
				m_uiCoolTime.ReadyHandler += this.effectReady;
			}
		}

		void OnDisable(){	
			// 인벤토리 이벤트 빼기
			Zenvavan.Framework.Network.DataClass.ItemInfoMng.updateInvenUIHandler -= this.updateUI;
			//
			if( null != m_uiCoolTime ) {
				m_uiCoolTime.ReadyHandler -= this.effectReady;
			}
			
		}
		// Use this for initialization
		void Start () {
			updateUI();
		}
		
		// Update is called once per frame
		void Update () {
		}
		//
		public void updateUI() {
			if( !NetworkManager.IsInstance() ) return; // 대기실로 이동시 인게임 종료와 함께 인스턴스 사라짐
			pCount = NetworkManager.instance.pItemInfoMng.pPotionCount;
			//
			if( null != m_uiIcon ) {
				int cType = 2;
				// Fetches the item at index [2, 0] from the item manager. If it is null, the icon
				// and button sprites keep their current values.
				Zenvavan.Framework.Network.DataClass.Item info = NetworkManager.instance.pItemInfoMng[ cType, 0 ];
				if( null != info ) {
					m_uiIcon.atlas = info.pIconAtlas;
					m_uiIcon.spriteName = info.pIconSpriteName;
					
					m_uiButton.hoverSprite = info.pIconSpriteName;
					m_uiButton.normalSprite = info.pIconSpriteName;
					// The pressed and disabled states use suffixed names, for example "X" becomes
					// "X_sel" and "X_dis".
					m_uiButton.pressedSprite = info.pIconSpriteName + "_sel";
					m_uiButton.disabledSprite = info.pIconSpriteName + "_dis";
				}
			}
		}
		//
		public void OnClose() {
			this.gameObject.SetActive( false );
		}
		//
		public void OnOpen() {
			this.gameObject.SetActive( true );
		}
	}
}
