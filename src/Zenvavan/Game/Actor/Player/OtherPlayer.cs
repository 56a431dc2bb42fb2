/*
 * Keeps the local copy of another player in sync with values pushed from outside: appearance IDs,
 * name, level, HP and movement. Appearance setters store an ID and call UpdateShape, which hands
 * all parts to CharacterCostumizer only once every part is known. Name, level and HP setters only
 * raise a flag, and Update copies those values to the overhead UI on the next frame. Movement and
 * dying calls are passed to the Player.Manager.Other created in Init.
 */
using System.Collections;
using UnityEngine;

namespace Zenvavan.Game.Actor.Player
{
	public class OtherPlayer : IActor
	{ 
		public int		pLevelPremium { get; set; }

		private CharacterCostumizer		m_cCostumizer;
		private int						m_nFace;
		private int						m_nHair;
		private int						m_nHairColor;
		private int						m_nWeapon;
		private int						m_nBody;

		private Zenvavan.Game.UI.UIOtherPlayer		m_ui;
		/// <summary>
		/// Set by updateUI and cleared by Update, so several setter calls in one frame cause one UI
		/// write. If m_ui is still null the flag stays set until the UI exists.
		/// </summary>
		private bool							m_isModfiyUI	= false;
		private	Zenvavan.Game.UI.UITouchActor		m_uiTouch;
		
		/// <summary>
		/// CHARACTER_TYPE_MAX means no type has been received yet, and UpdateShape skips its work
		/// until a real type arrives.
		/// </summary>
		private Zenvavan.Common.CHARACTER_TYPE				m_eType		= Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX;
		private	string									m_strName	= string.Empty;
		protected override void Awake()
		{
			pFaction	= E_FACTION.E_Player;

			m_cCostumizer			= gameObject.GetComponent<CharacterCostumizer>();
			if( m_cCostumizer != null )
			{
				// The costumizer setting depends on whether the current scene is a battle stage
				// when this object wakes.
				m_cCostumizer.pSettng	= Core.BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance.IsCurrentBattleStage() ? CharacterCostumizer.E_SETTING.OTHER_PLAYER_IN_BATTLE : CharacterCostumizer.E_SETTING.OTHER_PLAYER;
			}
			
			base.Awake();
		}
		
		private void	Start()
		{
			// Animator는 GameObject의 childObject에 들어있기 때문에 재정의한다.
			if( m_cAnimator == null )
			{
				m_cAnimator		= gameObject.GetComponentInChildren<Animator>();
				if( m_cAnimator  == null )
				{
					// The Animator may not exist in the children yet, so the coroutine keeps
					// looking, once per frame.
					StartCoroutine( SetAnimator() );
				}
				else
				{
					pAnimator		= m_cAnimator;
				}
			}
		}
		
		public override void ExcuteDestroy()
		{
			ExcuteDestroyBase();
			
			GameObject.Destroy( gameObject );
		}
		
		protected override void Update()
		{
			base.Update();

			if( m_isModfiyUI && null != m_ui )
			{
				m_ui.pLevel			= pLevel;
				m_ui.pName			= m_strName;
				m_ui.pLevelPremium	= pLevelPremium;
				m_ui.setHP( pCurrentHP, pMaxHP );

				m_isModfiyUI		= false;
			}
		}

		/**
		 * @brief 구축된 객체에 대해 최초 한번 실행되는 함수
		 */
		protected override void Init()
		{
			if( pManager == null )
			{
				CreateManager<Player.Manager.Other>();
			}

			// OtherPlayer는 화면에 나올 때마다 CharacterController가 Disable 되면서 데이터가 초기화되어버리기 때문에
			// 변수에 저장해둔다.
			m_cAnimator				= gameObject.GetComponentInChildren<Animator>();
			m_cCharacterController	= gameObject.GetComponent<CharacterController>();
			pCharacterController	= m_cCharacterController;
			pTransform				= transform;

			if( null == m_ui )
			{
				m_ui				= UI.UIOtherPlayer.instantiate( transform );
				m_ui.gameObject.transform.parent	= transform;
				// The UI sits at the controller's height above the player's origin; a height of 2
				// gives local position (0, 2, 0).
				m_ui.transform.localPosition		= new Vector3( 0.0f, pCharacterController.height, 0.0f );
			}

			m_uiTouch			= gameObject.AddComponent<Zenvavan.Game.UI.UITouchActor>();
		}
		
		private IEnumerator SetAnimator()
		{
			// Waits one frame before each search, so an Animator that never appears keeps the
			// retry running.
			yield return 0;
			
			m_cAnimator		= gameObject.GetComponentInChildren<Animator>();
			if( m_cAnimator  == null )
			{
				StartCoroutine( SetAnimator() );
			}
			else
			{
				pAnimator		= m_cAnimator;
			}
		}
		
		public override bool SetDamage( IActor.Damage i_stDamage )
		{
			// Only the damage colour is shown here. HP is not changed; HP from the network goes
			// through setDamageOnNetwork.
			SetDamageColor();
			
			return true;
		}

		// 3인 평원 때문에 아이디만 변경하여 추가함
		public bool	setDamageOnNetwork( ushort idHarmar, int i_damage, bool i_critical )
		{
			if( null != m_ui )
			{
				// HP changes only while the UI exists, and the result is clamped at zero: 30 HP
				// hit for 50 becomes 0, not -20.
				pCurrentHP	-= i_damage;
				pCurrentHP	= Mathf.Max( pCurrentHP, 0 );

				updateUI();
			}
			
			return true;
		}

		public override void UpdateShape()
		{
			// Any part still at its default blocks the update. For example, SetFace(3) before a
			// hair ID arrives changes nothing on screen.
			if( m_eType == Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX || m_nFace == 0 || m_nHair == 0 || m_nHairColor == 0 || m_nWeapon == 0 || m_nBody == 0 )
			{
				return;
			}

			gameObject.SetActive( true );
			m_cCostumizer.pFaceID		= m_nFace;
			m_cCostumizer.pHairID		= m_nHair;
			m_cCostumizer.pBodyID		= m_nBody;
			m_cCostumizer.pHairClrID	= m_nHairColor;
			m_cCostumizer.pWeapon		= m_nWeapon;
			m_cCostumizer.pJob			= m_eType;
			m_cCostumizer.Excute();
		}
		

		
		public void updateUI()
		{
			m_isModfiyUI	= true;
		}

		public void SetCharacterType( Common.CHARACTER_TYPE i_eType )
		{
			m_eType		= i_eType;
			pJob		= m_eType;

			UpdateShape();
		}

		public void SetOtherPlayerTypeWeaponBody( Common.CHARACTER_TYPE i_eType, int i_nWeapon, int i_nBody )
		{
			m_eType		= i_eType;
			pJob		= m_eType;

			// Items are looked up in the table and only their shape ID is kept. If the weapon row
			// is missing, the body and the shape are left unchanged.
			External.CItemTableRow pkWeapon	= Core.BaseSingleton<External.CTableManager>.instance.getItemTableRow( i_nWeapon );
			if( pkWeapon == null )
			{
				return;
			}
			
			m_nWeapon	= pkWeapon.getShapeMain1();

			External.CItemTableRow pkBody	= Core.BaseSingleton<External.CTableManager>.instance.getItemTableRow( i_nBody );
			if( pkBody == null )
			{
				return;
			}
			
			m_nBody		= pkBody.getShapeMain1();

			UpdateShape();
		}
		
		public void SetHair( int i_nHair )
		{
			m_nHair		= i_nHair;
			UpdateShape();
		}

		public void SetHairColor( int i_nHairColor )
		{
			m_nHairColor	= i_nHairColor;
			UpdateShape();
		}

		public void SetFace( int i_nFace )
		{
			m_nFace		= i_nFace;
			UpdateShape();
		}

		public void SetBoby( int i_nBody )
		{
			// An unknown item ID leaves the current body shape as it is.
			External.CItemTableRow pkiTemTableRow	= Core.BaseSingleton<External.CTableManager>.instance.getItemTableRow( i_nBody );
			if( pkiTemTableRow == null )
			{
				return;
			}

			m_nBody		= pkiTemTableRow.getShapeMain1();
			UpdateShape();
		}

		public void SetWeapon( int i_nWeapon )
		{
			External.CItemTableRow pkiTemTableRow	= Core.BaseSingleton<External.CTableManager>.instance.getItemTableRow( i_nWeapon );
			if( pkiTemTableRow == null )
			{
				return;
			}
			
			m_nWeapon	= pkiTemTableRow.getShapeMain1();

			UpdateShape();
		}
		
		public void SetName( string i_strName )
		{
			m_strName		= i_strName;

			// The name is also passed to the touch component, but that component exists only after
			// Init.
			pShowName		= m_strName;
			
			if( null != m_uiTouch )
			{
				m_uiTouch.pUserName	= m_strName;
			}
			
			updateUI();
		}

		public void SetLevel( int i_nLevel )
		{
			pLevel	= i_nLevel;
			updateUI();
		}
		
		public void SetLevelPremium( int i_nLevel )
		{
			pLevelPremium	= i_nLevel;
			updateUI();
		}
		
		public void SetAction( int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime )
		{		
			// Assumes Init has already created a Player.Manager.Other; the cast result is used
			// without a null check.
			Player.Manager.Other	kManager	= pManager as Player.Manager.Other;
			kManager.SetAction( i_nActionID, i_fCurDir, i_v3Position, i_lServerTime );
		}

		public void	SetDying( bool i_flag )
		{
			Player.Manager.Other	kManager	= pManager as Player.Manager.Other;
			kManager.pDying						= i_flag;
		}
		
		public void SetPosition( int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime )
		{
			Player.Manager.Other	kManager	= pManager as Player.Manager.Other;
			kManager.SetPosition( i_nActionID, i_fCurDir, i_v3Position, i_lServerTime );
		}
		
		/**
		 * SetPosition이 비동기로 일어나기 때문에 WayPoint로 이동할 때는 마지막에 강제 위치를 옮겨준다.
		 */
		public void SetPositionForce( Vector3 i_v3Position )
		{
			// Moves the transform directly and bypasses the manager's server-time handling.
			transform.position		= i_v3Position;
		}

		public override void StartBuff( int i_nBuffID, float i_fDuration )
		{
		}
		
		public override void EndBuff( int i_nBuffID )
		{
		}

		public override void OnHit( IActor.Damage i_cDamage, IActor i_cTarget )
		{
		}
		
		public override void OnRecoveryHP( int i_currentHP )
		{
			// As in setDamageOnNetwork, HP is stored only while the UI exists.
			if( null != m_ui )
			{
				pCurrentHP		= i_currentHP;
				updateUI();
			}
			
			if( pEffectManager != null )
			{
				// The heal effect is attached to the Animator's transform, so it needs pAnimator
				// to be set whenever an effect manager exists.
				pEffectManager.OnStartState( "Heal", pAnimator.transform );
			}
		}
	}
}
