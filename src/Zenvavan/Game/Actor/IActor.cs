/*
 * Abstract Unity base component for game characters, from which subclasses supply Init, damage and
 * buff handling. Setting pTWGuid registers the actor with ActorManager. Awake builds the
 * BuffManager, RendererControl, action stock list and effect manager before calling Init. Update,
 * FixedUpdate and LateUpdate return early until a subclass creates pManager through CreateManager,
 * then forward the frame to it. FixedUpdate slows the Animator for the window set by SetStuck,
 * speeds it up for a catch-up window, then restores the normal speed. Static helpers map factions
 * to layers, decide who may attack whom and, with DetectTarget, pick a target by distance and
 * angle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Render;

namespace Zenvavan.Game.Actor
{
	public abstract class IActor : MonoBehaviour
	{
		/// <summary>
		/// One hit: the amount, the attacking actor, and the HitCheck whose sound prefix and hit ID
		/// OnDamageSound reads.
		/// </summary>
		public struct Damage
		{
			public int      m_nDamage;
			public IActor   m_cFrom;
			public HitCheck m_cHit;
		}

		/// <summary>
		/// Player starts at 1, so Monster is 2, NPC 3 and NONE 4; E_Hero has the same value as
		/// E_Player.
		/// </summary>
		public enum E_FACTION
		{
			E_Player= 1,
			E_Monster,
			E_NPC,
			E_NONE,
			E_Hero = E_Player

		}
		
		private ushort m_cTWGuid;
		/// <summary>
		/// Setting the id also registers this actor with ActorManager, and a failed registration
		/// puts the id back to 0.
		/// </summary>
		public ushort pTWGuid {
			get{ return m_cTWGuid; }
			set { 
				m_cTWGuid = value;
				if( BaseSingleton<ActorManager>.instance.AddActor( this ) == false )
				{
					m_cTWGuid=0;		//雖然不可能，但是還是做好剛腕式管理
				}

			}
		}

		[SerializeField]
		private float m_fActionSpeed = 1.0f;
		public GameObject[] m_arActionStockPrefabs;
		
		[HideInInspector]
		public IActionManager pManager { get; set; }
		
		protected bool m_bEnableAction = true;
		
		[HideInInspector]
		public List<ActionStockList> m_List = new List<ActionStockList>();
		
		protected string m_strCurretActionDebug = string.Empty;
		private bool m_isDie = false;
		
		private Transform				m_cTransform;
		protected Animator 				m_cAnimator;
		/// <summary>
		/// The assigned Animator must be non-null, since its forward becomes the look direction;
		/// assigning it also initialises the renderer control and makes sure a TargetBone exists.
		/// </summary>
		public Animator pAnimator
		{
			get{ return m_cAnimator; }
			set{ m_cAnimator = value; m_v3LookAt = m_cAnimator.transform.forward; InitRenderer(); CreateTargetTransform(); }
		}
		
		protected CharacterEffectManager2 m_cEffectManager;
		public CharacterEffectManager2 pEffectManager {
			// Falls back to the component on the Animator's object when Awake found none on this
			// object or its children.
			get { if( m_cEffectManager == null && pAnimator != null ) m_cEffectManager = pAnimator.gameObject.GetComponent< CharacterEffectManager2 >(); return m_cEffectManager; }
		}
		protected CharacterController	m_cCharacterController;
		public CharacterController pCharacterController{ 
			get{ return m_cCharacterController; } 
			set{ m_cCharacterController = value; } 
		}
		
		[SerializeField]
		private float m_fDetectedDistance = 7.0f;
		[SerializeField]
		private float m_fDetectedAngle    = 90.0f;
		protected Vector3 m_v3LookAt = Vector3.zero;
		
		//audio
		protected List< string > m_liHitSoundMaterial = new List<string>();
		
		/// <summary>
		/// m_fStuckEndTime is when the slowed window ends; m_fStuckTime is that window's length and
		/// also sizes the fast window after it.
		/// </summary>
		protected float 		m_fStuckTime;
		protected float			m_fStuckEndTime;
		public float pActionSpeed{ get{ return m_fActionSpeed; } set{ m_fActionSpeed = value; } }
		
		public IActor pLastDamagedActor { get; set; }
		public int 					pLevel { get; set; } 
		public CHARACTER_TYPE 		pJob{ get; set; }
		public String				pShowName{ get; set; }
		public int					pCurrentHP { get; set; }
		public int					pMaxHP { get; set; }
		public bool pIsDie{ get{return m_isDie ;} set{ m_isDie = value; } }
		public Transform pTransform { get{ return m_cTransform; } set { m_cTransform = value; } }
		public E_FACTION pFaction { get; set; }
		
		protected IActor m_cLastHitActor;
		protected bool m_bPulling;
		
		public Vector3 pLookAt {
			get { return m_v3LookAt; }
			set 
			{ 
				// Zero-length directions are ignored, so the last valid facing is kept.
				if( value.magnitude <= 0.0f )
					return;
				
				m_v3LookAt = value; 
				if( pAnimator != null )
				{
					pAnimator.transform.forward = m_v3LookAt;  
				}
				
				
			}
		}
		
		private RendererControl m_cRenderControl;
		public RendererControl pRenderControl{ get{ return m_cRenderControl; } }
		
		protected BuffManager.BuffState m_cBuffState = new BuffManager.BuffState();
		
		/// <summary>
		/// Maps a faction to a Unity layer name; E_NONE and any other value fall back to Default.
		/// </summary>
		public static string GetLayerName( E_FACTION i_eFaction ) 
		{
			switch( i_eFaction )
			{
				
			case E_FACTION.E_Player:
				return "Player";
			case E_FACTION.E_Monster:
				return "Monster";
			case E_FACTION.E_NPC:
				return "NPC";
			default:
				return "Default";
			}
		}

		/// <summary>
		/// Only player-against-monster and monster-against-player pass; self-hits, null or dead
		/// defenders and defenders without a CharacterController are rejected, and NPC or NONE
		/// attackers get false.
		/// </summary>
		public static bool EnableAttack( IActor i_cAttacker, IActor i_cDefender )
		{
			if( i_cAttacker == i_cDefender )
				return false;
			
			if( i_cDefender == null || i_cDefender.pIsDie || i_cDefender.pCharacterController == null )
				return false;
			
			
			if( i_cAttacker.pFaction == E_FACTION.E_Player )
				return i_cDefender.pFaction == E_FACTION.E_Monster;
			else if( i_cAttacker.pFaction == E_FACTION.E_Monster )
				return i_cDefender.pFaction == E_FACTION.E_Player;
			
			return false;
		}
		protected abstract void Init();
		public abstract bool SetDamage( Damage i_stDamage );
		public abstract void StartBuff( int i_nBuffID, float i_fDuration );
		public abstract void EndBuff( int i_nBuffID );
		/// <summary>
		/// Shared cleanup for ExcuteDestroy: unregisters from ActorManager, lets the action manager
		/// release its state, and clears buffs when a BuffManager is present.
		/// </summary>
		protected void ExcuteDestroyBase()
		{
			BaseSingleton<ActorManager>.instance.RemoveActor( this );
			if( pManager != null )
				pManager.OnDestroy();
			
			BuffManager buffManager = gameObject.GetComponent<BuffManager>();
			if( buffManager != null )
				buffManager.Clear();
		}
		
		public abstract void ExcuteDestroy(); //removeactor() 넟어줘야 한다.!!!

		/// <summary>
		/// m_liHitSoundMaterial is emptied at the start of each Update, so a given sound material
		/// plays its hit sound at most once per frame, while the hit effect runs for every damage;
		/// exceptions are logged, not rethrown.
		/// </summary>
		protected virtual void OnDamageSound( Damage i_stDamage )
		{
			try
			{
			if( pEffectManager != null && pEffectManager != null ) 
			{
				if( m_liHitSoundMaterial.Find( delegate( string i_strMaterial ){
					return ( i_strMaterial == pEffectManager.pSoundMaterial );
				 }) == null )
				{
					m_liHitSoundMaterial.Add( pEffectManager.pSoundMaterial );

					// The weapon sound is read from the attacker's effect manager, so m_cFrom must
					// be set for this check.
					if( string.IsNullOrEmpty( i_stDamage.m_cHit.m_HitSoundPrefix ) == false && string.IsNullOrEmpty( pEffectManager.pSoundMaterial ) == false && string.IsNullOrEmpty( i_stDamage.m_cFrom.pEffectManager.pWeaponSound ) == false )
					{
						pEffectManager.OnHitSound( i_stDamage.m_cHit.m_HitSoundPrefix, pTransform, i_stDamage.m_cFrom.pEffectManager.pWeaponSound );
					}
				}
				pEffectManager.OnHit( "" + i_stDamage.m_cHit.m_HItID, pTransform );
			}	
			}
			catch( System.Exception e )
			{
				Debug.LogError( "OnDamageSound" );
				Debug.LogError( e );
			}
		}
		/// <summary>
		/// Both layer helpers resolve the faction's layer name first and pass it to Util.
		/// </summary>
		public static int GetLayerMask( E_FACTION i_eFaction ) 
		{			
			return Util.GetLayerMask( GetLayerName( i_eFaction ) );
		}
		public static int GetLayer( E_FACTION i_eFaction ) 
		{			
			return Util.GetLayer( GetLayerName( i_eFaction ) );
		}
		protected virtual void OnEnable(){}
		protected virtual void OnDisable(){}
		/// <summary>
		/// The order matters: buffs, renderer control, death flag, action stocks and effect manager
		/// are set up first, and Init runs last so subclasses see them ready.
		/// </summary>
		protected virtual void Awake()
		{		
			BuffManager buffManager = gameObject.GetComponent<BuffManager>();
			if( buffManager == null )
				buffManager = gameObject.AddComponent< BuffManager >();
			
			buffManager.Clear();
			
			if( m_cRenderControl == null ) 
				m_cRenderControl = gameObject.AddComponent< RendererControl >();
			
			pIsDie = false;
			m_List.Clear();
			
			if( m_arActionStockPrefabs == null )
				return;
			
			
			// Null prefabs and prefabs without an ActionStockList are skipped.
			foreach( GameObject goPrefab in m_arActionStockPrefabs )
			{
				if( goPrefab == null )
					continue;
				
				ActionStockList cList = goPrefab.GetComponent< ActionStockList >();
				if( cList == null )
					continue;
				
				m_List.Add( cList );
			}
			
			// An effect manager already cached is cleared before it is looked up again.
			if( m_cEffectManager != null )
				m_cEffectManager.Clear();
			
			m_cEffectManager = gameObject.GetComponent< CharacterEffectManager2 >();
			if( m_cEffectManager == null )
				m_cEffectManager = gameObject.GetComponentInChildren< CharacterEffectManager2 >();
			
			if( pAnimator != null )
			{
				m_v3LookAt = pAnimator.transform.forward;    
			}
			
			Init ();
		}

		/// <summary>
		/// Subclasses call this to create their action manager; Init receives this actor as the
		/// owner.
		/// </summary>
		protected void CreateManager< T >() where T : IActionManager, new()
		{
			pManager = new T();
			pManager.Init( this );			
		}
		
		/// <summary>
		/// Example with m_fActionSpeed 1 and SetStuck(0.2) at time 10: until 10.2 the Animator runs
		/// at 0.1, from 10.2 to 10.6 at 1.45, then at 1 again.
		/// </summary>
		protected void FixedUpdate() 
		{
			if( pManager == null )
				return;
			
			if( pManager.GetAnimator() == null )
				return;
			
			if( m_fStuckEndTime > Time.time )
			{
				if( pManager.GetAnimator() != null )
					pManager.GetAnimator().speed = m_fActionSpeed * 0.1f;
			}
			else if( m_fStuckEndTime + m_fStuckTime * 2.0f > Time.time )
			{
				if( pManager.GetAnimator() != null )
					pManager.GetAnimator().speed = m_fActionSpeed * 1.45f;
			}
			else
				pManager.GetAnimator().speed = m_fActionSpeed;
			

		}
		
		protected bool m_bQuitApplication = false;
		protected virtual void Update()
		{
			// The per-frame hit sound list is reset before the early return, so it is emptied even
			// when the actor is not ready.
			m_liHitSoundMaterial.Clear();
			if( pCharacterController == null || pAnimator == null || pManager == null )
				return;
			
			// Gravity is applied only while the controller is enabled and airborne, as a move of
			// deltaTime times gravity.
			if( pCharacterController.enabled == true && pCharacterController.isGrounded == false )
			{
				pCharacterController.Move( Time.deltaTime * Physics.gravity );
			}
			
			pManager.Update();
			
		}
		
		
		protected virtual void LateUpdate()
		{
			if( pManager == null )
				return;
			
			if( pManager.GetAnimator() == null )
				return;
			
			pManager.LateUpdate();
			

			
			// Records the current action's ID, or empty when there is none, for debugging.
			m_strCurretActionDebug = ( pManager.GetCurrentAction() == null ? string.Empty : pManager.GetCurrentAction().m_cStock.m_ActionID );
		}
		
		
		/// <summary>
		/// Both overloads forward to the manager, so pManager must already exist.
		/// </summary>
		public virtual IAction AddAction( string i_strActionID )
		{
			return pManager.AddCurrentAction( i_strActionID );
		}

		public virtual IAction AddAction( string i_strActionID, int i_nLevel )
		{
			return pManager.AddCurrentAction( i_strActionID, i_nLevel );
		}
		
		public virtual void OnHit( Damage i_cDamage, IActor i_cTarget )
		{
			if( pManager.GetAnimator() == null )
				return;
		}
		
		/// <summary>
		/// A new stuck is ignored until m_fStuckEndTime + 3 × m_fStuckTime; e.g. a 0.2 stuck ending
		/// at 10.2 blocks new calls until 10.8.
		/// </summary>
		public virtual void SetStuck( float i_fStuckTime )
		{
			if( ( m_fStuckEndTime + m_fStuckTime + m_fStuckTime * 2.0f ) > Time.time )
				return;
			
			
			m_fStuckEndTime = Time.time + i_fStuckTime;
			m_fStuckTime    = i_fStuckTime;
			
		}
		
		public virtual void ShakeCameraStart( float i_fMax, float i_fDuration ) {}
		public virtual void ZoomCameraStart( float i_fMax, float i_fDuration, float i_fZoomInTime, float i_fZoomOutTime ) {}
		public virtual void SetCamerSpringConst( float i_fSpringConst ) {}
		
		/// <summary>
		/// Disabling clears all queued actions and blocks new ones through pEnableAdd; enabling
		/// only allows adding again.
		/// </summary>
		public virtual void SetEnableAction( bool i_bEnable )
		{
			m_bEnableAction = i_bEnable;
			
			if( m_bEnableAction == false )
				pManager.ClearAllAction();
			
			pManager.pEnableAdd = m_bEnableAction;
		}
		
		/// <summary>
		/// Reruns only the subclass Init, not Awake's setup.
		/// </summary>
		public virtual void ResetActor() 
		{
			Init ();
		}
		public virtual void UpdateShape(){}
		
		/// <summary>
		/// Starts the buff in BuffManager and returns its state; a freeze buff multiplies
		/// pActionSpeed by m_nPercent/100, e.g. 50 halves it.
		/// </summary>
		protected virtual BuffManager.BuffState UpdateStartBuff( int i_nBuffID, float i_fDuration )
		{
			BuffManager buffManager = gameObject.GetComponent<BuffManager>();
			BuffManager.BuffState cBuffState = buffManager.StartBuff( i_nBuffID, i_fDuration ); 
			
			BuffDictionary.BuffFlyweight cBuff = BaseSingleton< BuffDictionary >.instance.GetBuff( i_nBuffID );
			// An unknown buff ID changes nothing, so the current state is kept.
			if( cBuff == null )
				return m_cBuffState;
			
			switch( cBuff.m_eCategory )
			{
			case BuffDictionary.BuffFlyweight.E_CATEGORY.E_FREEZE:
				
				pActionSpeed *= ( cBuff.m_nPercent / 100.0f );
				break;
				
			}
			return cBuffState;
		}
		
		/// <summary>
		/// Undoes the freeze scaling with the reciprocal, e.g. 50 percent doubles the speed back,
		/// so each end must pair with a start for the speed to return to its value.
		/// </summary>
		protected virtual BuffManager.BuffState UpdateEndBuff( int i_nBuffID )
		{
			BuffManager buffManager = gameObject.GetComponent<BuffManager>();
			BuffManager.BuffState cBuffState = buffManager.EndBuff( i_nBuffID );
			
			BuffDictionary.BuffFlyweight cBuff = BaseSingleton< BuffDictionary >.instance.GetBuff( i_nBuffID );
			if( cBuff == null )
				return m_cBuffState;
			switch( cBuff.m_eCategory )
			{
			case BuffDictionary.BuffFlyweight.E_CATEGORY.E_FREEZE:
				
				pActionSpeed *= ( 1.0f / ( cBuff.m_nPercent / 100.0f ) );
				break;
				
			}
			
			return cBuffState;
			
		}
		
		/// <summary>
		/// Ends each buff in the lists returned for false and for true through the subclass
		/// EndBuff, skipping entries whose buff ID is 0.
		/// </summary>
		public virtual void ClearBuff()
		{
			BuffManager buffManager = gameObject.GetComponent<BuffManager>();
			BuffManager.BuffState[] arList = buffManager.GetBuffList( false );
			foreach( BuffManager.BuffState stState in arList )
			{
				if( stState.m_nBuff == 0 )
					continue;
				
				EndBuff( stState.m_nBuff );
			}
			
			arList = buffManager.GetBuffList( true );
			foreach( BuffManager.BuffState stState in arList )
			{
				if( stState.m_nBuff == 0 )
					continue;
				
				EndBuff( stState.m_nBuff );
			}
		}
		
		/// <summary>
		/// Retries once per frame until the manager accepts the action, then disables further
		/// actions; each retry starts a new coroutine.
		/// </summary>
		IEnumerator SetBuffAction( string i_strAction )
		{
			if( pManager.IsEnableNextAction() == true && pManager.AddCurrentAction( i_strAction ) != null )
			{
				SetEnableAction( false );
				yield break;
			}

			yield return 0;
			StartCoroutine( SetBuffAction( i_strAction ) );
		}
		
		protected virtual void SetDamageColor()
		{			
			m_cRenderControl.SetDamageColor();
		}
		
		/// <summary>
		/// Skipped once OnApplicationQuit has set the quit flag.
		/// </summary>
		protected virtual void ResetOriginRenderer()
		{
			if( m_bQuitApplication ) return;
			
			if( m_cRenderControl != null )
			{
				m_cRenderControl.ResetOrigin();  
			}
		}
		
		protected virtual void InitRenderer()
		{	
			if( m_cRenderControl != null )
				m_cRenderControl.InitRenderer();
		}
		
		protected virtual void OnApplicationQuit()
		{
			m_bQuitApplication = true;
		}
		
		public virtual void OnRecoveryHP(int i_currentHP){}
		
		/// <summary>
		/// Searches the faction's layers plus ActorIgnore within m_fDetectedDistance, keeping
		/// active CharacterController owners of that faction other than itself. Each one must lie
		/// within m_fDetectedAngle of i_v3Dir on the XZ plane and scores
		/// distance/m_fDetectedDistance + angle/m_fDetectedAngle. The lowest score wins, or null if
		/// none qualifies. With the defaults, an actor 3.5 away at 45 degrees scores 0.5 + 0.5 = 1.
		/// </summary>
		public virtual IActor DetectTarget( E_FACTION i_eFaction, Vector3 i_v3Dir )
		{		
			int   nDectorMask  = IActor.GetLayerMask( i_eFaction );                  
			nDectorMask |= Util.GetLayerMask( "ActorIgnore" ); 
			
			float fPickPoint = float.MaxValue;
			
			Collider[] arCollider = null;
			IActor 	   cPickActor = null;
			
			arCollider = Physics.OverlapSphere( pTransform.position, m_fDetectedDistance, nDectorMask );
			foreach( Collider cCollider in arCollider )
			{
				CharacterController cController = cCollider as CharacterController;
				if( cController == null )
					continue;
				
				IActor cIActor = cController.gameObject.GetComponent< IActor >();
				if( cIActor.gameObject.activeSelf == false )
					continue;
				
				if( cIActor.pFaction != i_eFaction )
					continue;
				
				if( cIActor == this )
					continue;
				
				float fIActorDistance = Vector3.Distance( pTransform.position, cIActor.pTransform.position );
				float fIActorAngle = GetAngleXZ( i_v3Dir, cIActor.pTransform.position - pTransform.position );
				
				float fPick = ( fIActorDistance / m_fDetectedDistance ) + ( fIActorAngle / m_fDetectedAngle );
				
				if( fIActorAngle < m_fDetectedAngle && fPick < fPickPoint )
				{
					fPickPoint = fPick;
					cPickActor = cIActor;
				}
			}
			
			return cPickActor;
		}

		public virtual void SetTargetEffect()
		{
			return;
		}
		
		/// <summary>
		/// Unsigned angle between the two directions with height dropped, from 0 to 180 degrees.
		/// </summary>
		public virtual float GetAngleXZ( Vector3 i_v3From, Vector3 i_v3To )
		{
			Vector2 v2From = new Vector2( i_v3From.x, i_v3From.z );
			Vector2 v2To   = new Vector2( i_v3To.x,   i_v3To.z );
			
			float fAngle = Vector2.Angle( v2From, v2To );
			
			return fAngle;
		}
		
		/// <summary>
		/// Monster's enemy is Player; every other faction, NPC and NONE included, gets Monster.
		/// </summary>
		public static E_FACTION GetEnemy( E_FACTION i_eMyFaction )
		{
			if( i_eMyFaction == E_FACTION.E_Monster )
				return E_FACTION.E_Player;
			
			return E_FACTION.E_Monster;
		}
		
		/// <summary>
		/// Adds an empty TargetBone at the actor's position under pTransform when none is found, so
		/// SetTargetBonePos has a bone to move.
		/// </summary>
		protected virtual void CreateTargetTransform()
		{
			if( pAnimator == null )
				return;
			Transform targetTransform = Util.SearchBone( pTransform, "TargetBone" ); 
			if( targetTransform == null )
			{
				GameObject gameObject = new GameObject( "TargetBone" );
				gameObject.transform.position = pTransform.position;
				gameObject.transform.parent = pTransform;
			}
		}
		
		public virtual void SetTargetBonePos( Vector3 i_v3Pos )
		{
			Transform targetTransform = Util.SearchBone( pTransform, "TargetBone" ); 
			if( targetTransform != null )
			{
				targetTransform.position = i_v3Pos;	
			}
		}

		/// <summary>
		/// Restores the original renderers unless the application is quitting, and stops coroutines
		/// such as SetBuffAction retries.
		/// </summary>
		protected virtual void OnDestroy()
		{
			ResetOriginRenderer();
			StopAllCoroutines();
		}
		
		protected virtual void OnDrawGizmos()
		{
		}
	}
}
