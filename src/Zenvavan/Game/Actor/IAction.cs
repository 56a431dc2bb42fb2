/*
 * Plays one animation-driven actor action. Each step reads the owner's Animator base layer, using
 * the next state while a transition is running, and turns that into a normalized clip time.
 * Against that time it applies turning, scripted root movement, invisibility, hit checks and
 * camera shake or zoom from the stock data. Update runs these steps in a fixed order and ends by
 * saving the time in m_fBeforeTime, so hit and camera windows compare this frame's time against
 * the last frame's. A pending skip point makes Update hand off to a coroutine that briefly raises
 * Animator speed to jump ahead. Finish reports completion to the owner's manager, turns rendering
 * back on and drops the owner, after which most methods return early.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Game.Actor
{
    [System.Serializable]
    public class IAction
    {
        /// <summary>
        /// Per-action data: movement segments, hit times, camera entries, loop flag, culling mode
        /// and cutting times. Every update step reads it, so it must be set before Update runs.
        /// </summary>
        public ActionStockList.StockStruct m_cStock = null;

        [HideInInspector]
        protected IActor m_cOwner = null;
        protected Vector3 m_v3LookAt = Vector3.zero;
        protected Vector3 m_v3MoveDir = Vector3.zero;

  		/// <summary>
  		/// Normalized time saved by the last full Update. It is the exclusive or inclusive lower
  		/// edge of the hit and camera windows.
  		/// </summary>
  		protected float m_fBeforeTime = 0;

		protected float m_fOneLoopLength = -1;
		/// <summary>
		/// Normalized clip time to skip forward to. A value of 0 or less means no skip is pending.
		/// UpdateLate clears it once the speed-up is applied.
		/// </summary>
		protected float m_fSkipEnd = 0f;
		protected int m_nBeforeActionTableIndex = 0;
        protected int m_nHitCount = 0;
		protected int m_nSkillIndex = 0;
		protected bool m_bFreezing = false;
		
		protected List<Hitter> m_liHitter = new List<Hitter>();
  
		public IAction()
		{

		}
		/// <summary>
		/// The owner is dereferenced at once, so it must not be null. Both the move and look
		/// directions start as the owner's current facing.
		/// </summary>
		public IAction(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		{
			m_cStock = i_cStock;
			m_cOwner = i_cOwner;
			
			m_v3MoveDir = m_cOwner.pLookAt;
			m_v3LookAt = m_cOwner.pLookAt;

			if(m_cOwner.pFaction == IActor.E_FACTION.E_Player)
			{
			}
		}

		~IAction()
		{
		}

		/// <summary>
		/// Returns false whenever the owner or its manager is missing, and that includes after
		/// Finish has cleared the owner.
		/// </summary>
		public bool IsFinish
		{ 
			get
			{
				if(m_cOwner == null || m_cOwner.pManager == null)
					return false;

				return m_cOwner.pManager.IsFinished(this);
			}
		}

		/// <summary>
		/// Also overwrites the move direction and pushes the new facing to the owner. To move in a
		/// direction other than the facing, call SetMoveDir after this.
		/// </summary>
		public virtual void SetLookAtDir(Vector3 i_v3Target)
		{
			m_v3LookAt = i_v3Target;
			m_v3MoveDir = m_v3LookAt;

			if(m_cOwner == null)
				return;

			m_cOwner.pLookAt = m_v3LookAt;
		}

		public void SetMoveDir(Vector3 i_v3Target)
		{
			m_v3MoveDir = i_v3Target;
		}

		public Vector3 pLookAt { get { return m_v3LookAt; } }
		public Vector3 pMoveDir { get { return m_v3MoveDir; } }

		/// <summary>
		/// Update calls this last, so the next frame's event windows begin at this frame's time.
		/// </summary>
		public virtual void SetBeforeTime()
		{	
			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);
			
			// Looping clips keep only the fractional part of the cycle to compare against 0..1;
			// e.g. normalizedTime 2.35 stores 0.35 as the previous-frame position for hit and
			// camera windows. One-shot clips keep the raw time.
			float fCycleNumber = m_cStock.m_IsLoop ? cCurrentInfo.normalizedTime % 1 : cCurrentInfo.normalizedTime;

			m_fBeforeTime = fCycleNumber;
		}

		/// <summary>
		/// While the Animator is in a transition none of the steps run and m_fBeforeTime is not
		/// refreshed. The first window after the transition therefore starts from the last time
		/// saved before it.
		/// </summary>
		public virtual void Update()
		{
			if(m_cOwner == null)
				return;

			if(UpdateSkip())
				return;

			if(m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null)
				return;

			if(m_cOwner.pAnimator.IsInTransition(0))
			{
				return;
			}
			UpdateDirection();
			UpdateMove();
			UpdateEvent();
			UpdateCameraEffect();
			SetBeforeTime();
		}

		/// <summary>
		/// Example: with skip end 0.8 and current time 0.3 this returns true and starts a
		/// coroutine. Every frame that is still pending starts another one. The first to run clears
		/// m_fSkipEnd, and the later ones leave at their own check. If the time is already past the
		/// skip end, normal updating resumes but m_fSkipEnd stays set.
		/// </summary>
		protected bool UpdateSkip()
		{
			if(m_fSkipEnd <= 0f)
				return false;

			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			if(cCurrentInfo.normalizedTime >= m_fSkipEnd)
				return false;

			m_cOwner.StartCoroutine(UpdateLate()); 
			return true;
		}

		IEnumerator UpdateLate() 
		{
			yield return 0;
			if(m_fSkipEnd <= 0f)
				yield break;
			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);

			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			// Example: skip end 0.8, time 0.3, clip length 2 s gives 1.0 s of clip to cover. At a
			// deltaTime of 0.02 the speed becomes 50, so the next frame covers roughly the whole
			// remaining stretch.
			float fSkipTime = (m_fSkipEnd - cCurrentInfo.normalizedTime) * cCurrentInfo.length;
			m_cOwner.pAnimator.speed = fSkipTime / Time.deltaTime;
			m_fSkipEnd = 0f;			
			yield return new WaitForEndOfFrame();

			// Waits frame by frame until both references are set.
			while(true)
			{
				if(m_cOwner.pAnimator != null && m_cOwner.pCharacterController != null)
				{
					break;
				}
				yield return null;
			}

			// The owner's action speed is restored before the steps run once. m_fBeforeTime is not
			// refreshed here, so the hit and camera windows span the skipped stretch.
			m_cOwner.pAnimator.speed = m_cOwner.pActionSpeed;
			UpdateDirection();
			UpdateMove();			
			UpdateEvent();
			UpdateCameraEffect();
		}

		/// <summary>
		/// Turning is skipped only when the look direction is almost exactly perpendicular to the
		/// current forward. Otherwise the look direction is flattened and normalized in place.
		/// Under 10 degrees it snaps straight to the target. Beyond that it lerps the flat forward
		/// toward the target by deltaTime*30 each frame, which is half the gap per frame at 60 fps.
		/// </summary>
		protected void UpdateDirection()
		{
			if(Vector3.Dot(m_v3LookAt, m_cOwner.pAnimator.transform.forward) > float.Epsilon || Vector3.Dot(m_v3LookAt, m_cOwner.pAnimator.transform.forward) < -float.Epsilon)
			{
				m_v3LookAt.y = 0;
				m_v3LookAt.Normalize();

				Vector2 vec1 = new Vector2(m_v3LookAt.x, m_v3LookAt.z);
				Vector2 vec2 = new Vector2(m_cOwner.pAnimator.transform.forward.x, m_cOwner.pAnimator.transform.forward.z);

				float angle = Vector2.Angle(vec1, vec2);
				if(angle < 10)
				{
					m_cOwner.pAnimator.transform.forward = m_v3LookAt;
				}
				else
				{				
					Vector2 result = Vector2.Lerp(vec2, vec1, Time.deltaTime * 30);
					Vector3 resultVec = new Vector3(result.x, 0, result.y);
					resultVec.Normalize();
					m_cOwner.pAnimator.transform.forward = resultVec;
				}
			}
		}
		
        /// <summary>
        /// Gravity is applied first whenever the controller is off the ground. Each stock segment
        /// then adds its share of displacement for this frame. The time used is always the
        /// fractional cycle, even for one-shot clips.
        /// </summary>
        protected virtual void UpdateMove()
		{
			if(!m_cOwner.pCharacterController.enabled || !((Component)m_cOwner).gameObject.activeSelf)
				return;

			if(m_cOwner.pCharacterController.enabled)
			{
	            if (m_cOwner.pCharacterController.isGrounded == false)
					m_cOwner.pCharacterController.Move(Time.deltaTime * Physics.gravity);
			}

			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			float fCycleNumber = cCurrentInfo.normalizedTime % 1;

			for(int i = 0; i < m_cStock.m_Stock.Length; ++i)
			{
				// Fraction of the clip that one frame covers. Example: deltaTime 0.02 on a 2 s
				// clip gives 0.01.
				float fStander = Time.deltaTime / cCurrentInfo.length;
				// A segment is applied only while its end lies beyond the next frame's estimated
				// position, so the last partial frame before the end adds no movement.
				if(m_cStock.m_Stock[i].m_fMoveStartTime <= fCycleNumber && m_cStock.m_Stock[i].m_fMoveEndTime > fCycleNumber + fStander)
				{
					fCycleNumber = m_cStock.m_Stock[i].m_fMoveEndTime < fCycleNumber ? m_cStock.m_Stock[i].m_fMoveEndTime : fCycleNumber;
					// Example: a 3 unit move over the window 0.2 to 0.5 of a 2 s clip gives 3 /
					// (0.3 × 2) = 5 units per second.
					float fSpeed = m_cStock.m_Stock[i].m_fMoveDistance / ((m_cStock.m_Stock[i].m_fMoveEndTime - m_cStock.m_Stock[i].m_fMoveStartTime) * cCurrentInfo.length);
					Vector3 v3Dir = m_v3MoveDir;
					v3Dir.y = 0;
					v3Dir.Normalize(); 

					Quaternion qRot = Quaternion.AngleAxis(m_cStock.m_Stock[i].m_fMoveAngle, Vector3.up);
          			v3Dir = qRot * v3Dir;
					v3Dir.Normalize();
		
					float fFirst = fCycleNumber - fStander;
					// Only the part of this frame that lies inside the segment counts. Example: at
					// time 0.205 with fStander 0.01, fFirst 0.195 falls before the start of 0.2,
					// so 0.005 of the clip counts. That is 0.01 s, or 0.05 units at speed 5. Later
					// frames count the full 0.01.
					float fAnimationDistance = fFirst < m_cStock.m_Stock[i].m_fMoveStartTime ? fCycleNumber - m_cStock.m_Stock[i].m_fMoveStartTime : fCycleNumber - fFirst;
					float fAnimationLenth = fAnimationDistance * cCurrentInfo.length;
					
                	v3Dir = v3Dir * fSpeed * fAnimationLenth;
					
					// Scaling by Animator speed makes faster playback cover proportionally more
					// ground.
					v3Dir *= m_cOwner.pAnimator.speed;
                	if (v3Dir.magnitude > 0.0f)
					{	
                    	// y축으로의 힘은 중력으로 대체한다.
                    	v3Dir.y = Physics.gravity.y * Time.deltaTime;
	                    m_cOwner.pCharacterController.Move(v3Dir);
					}
				}
			}
		}

		protected void UpdateEvent()
		{
			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			
			float fCycleNumber = 0.0f;


			if(m_cStock.m_IsLoop)
			{
				fCycleNumber = cCurrentInfo.normalizedTime % 1.0f;
			}
			else
			{
				fCycleNumber = cCurrentInfo.normalizedTime;
			}

			if(m_cOwner.pCharacterController == null)
			{
				return;
			}
			
			// The renderer is hidden only inside the inclusive invisible window. Every other frame
			// turns it back on, which overrides any other hiding while this action updates.
			if(m_cStock.m_Invisible == true && m_cStock.m_InvisibleStart <= fCycleNumber && m_cStock.m_InvisibleEnd >= fCycleNumber)
			{
				m_cOwner.pRenderControl.SetRenderEnable(false);
			}
			else
			{
				m_cOwner.pRenderControl.SetRenderEnable(true);
			}

            if (m_cOwner.pAnimator.cullingMode != m_cStock.m_AnimatorCullingMode)
			{
				m_cOwner.pAnimator.cullingMode = m_cStock.m_AnimatorCullingMode;
			}

			for(int i = 0; i < m_cStock.m_arHitCheck.Length; ++i)
			{
				// Entries whose HitID has no registered check are skipped.
				HitCheck cHitCheck = HitManager.instance.GetHitCheck(m_cStock.m_arHitCheck[i].HitID);

				if(cHitCheck == null)
					continue;

				cHitCheck = cHitCheck.Clone();
				// A hit fires when its time falls in the range after the previous time and up to
				// the current time. Example: previous 0.28, current 0.31, hit at 0.3 fires once;
				// on the next frame the previous time is 0.31, so it does not fire again. If
				// several hits fire in one frame, the last one sets pLastDamagedActor.
				if(m_cStock.m_arHitCheck[i].HitTime <= fCycleNumber && m_cStock.m_arHitCheck[i].HitTime > m_fBeforeTime)
				{					
                    cHitCheck.CheckDamage(m_cOwner.pTransform.position, m_cOwner.pFaction, m_v3LookAt, this, m_cOwner);
                    m_cOwner.pLastDamagedActor = cHitCheck.pLastDamagedActor;
				}
			}
		}

		/// <summary>
		/// The manager is told only if it does not already count this action as finished. Rendering
		/// is re-enabled in case the action ended inside its invisible window. A second call
		/// returns immediately because the owner is now null.
		/// </summary>
		public virtual void Finish()
		{
 			if(m_cOwner == null)
			{
				return;
			}

			if(m_cOwner.pManager.IsFinished(this) == false)
			{
				m_cOwner.pManager.CurrentActionFinish(this);
			}
            m_cOwner.pRenderControl.SetRenderEnable(true);
			m_cOwner = null;
		}

		/// <summary>
		/// Unlike hits, the camera window includes its lower edge. An entry at time 0 therefore
		/// fires on the first update, because m_fBeforeTime starts at 0. Shake and zoom are each
		/// started only when their duration is positive, and both can start from one entry.
		/// </summary>
		protected void UpdateCameraEffect()
		{
			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);


			if(m_cStock.m_Camera == null)
				return;

			float fCycleNumber = 0.0f; 
			fCycleNumber = cCurrentInfo.normalizedTime;
			
			if(m_cStock.m_IsLoop)
			{
				fCycleNumber = fCycleNumber % 1.0f;
			}

	        for (int i = 0; i < m_cStock.m_Camera.Length; ++i)
	        {
		        if(m_cStock.m_Camera[i].m_StartTime <= fCycleNumber && m_cStock.m_Camera[i].m_StartTime >= m_fBeforeTime)
		        {
					if(m_cStock.m_Camera[i].m_ShakeDuration > 0)
	                    m_cOwner.ShakeCameraStart(m_cStock.m_Camera[i].m_ShakeMax, m_cStock.m_Camera[i].m_ShakeDuration);

					if(m_cStock.m_Camera[i].m_ZoomDuration > 0)
	                    m_cOwner.ZoomCameraStart(m_cStock.m_Camera[i].m_ZoomMax, m_cStock.m_Camera[i].m_ZoomDuration, m_cStock.m_Camera[i].m_ZoomInTime, m_cStock.m_Camera[i].m_ZoomOutTime);
		        }
	        }
		}

		/// <summary>
		/// Uses the raw normalized time, so on a looping clip this stays true after the first pass.
		/// Example: with cutting time 0.6 it becomes true from 60% of the first play onward.
		/// </summary>
		public bool IsEnableCuttingTime()
		{
			if(m_cOwner == null
				|| m_cOwner.pAnimator == null
				|| m_cOwner.pAnimator.IsInTransition(0)
				|| m_cOwner.pManager.IsEnableNextAction() == false)
				return false;

			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			float fCycleNumber = cCurrentInfo.normalizedTime;
			float fStander = m_cStock.EnableCuttingTime;
			
			return fStander <= fCycleNumber;
		}

		/// <summary>
		/// Looping actions never allow a move to cut in.
		/// </summary>
		public bool IsEnableMoveCuttingTime()
		{
			if(m_cOwner == null
				|| m_cOwner.pAnimator == null
				|| m_cOwner.pAnimator.IsInTransition(0)
				|| m_cOwner.pManager.IsEnableNextAction() == false)
				return false;

            if (m_cStock.m_IsLoop)
                return false;

			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

			float fCycleNumber = cCurrentInfo.normalizedTime;
			float fStander = m_cStock.MoveCuttingTime;
			
			return fStander <= fCycleNumber;
		}

		/// <summary>
		/// Applied on the next Update. Passing 0 or less cancels a pending skip.
		/// </summary>
		public void SkipAction(float i_fEnd)
		{
			m_fSkipEnd = i_fEnd;
		}

		public float pPreCuttingTime { get { return m_fSkipEnd;} }

		/// <summary>
		/// The effect manager receives the skip point in seconds. Example: an action time of 1.5 s
		/// and a pre-cutting time of 0.4 give 0.6 s.
		/// </summary>
		public void SetPreCutting()
		{
			m_fSkipEnd = m_cStock.PreCuttingTime;

			if(m_cOwner != null && m_cOwner.pEffectManager != null)
			{
                m_cOwner.pEffectManager.OnActionCreateDelayCut(m_cStock.m_ActionID, m_cStock.m_Level, m_cStock.m_fActionTime * m_cStock.PreCuttingTime);
			}
		}

		/// <summary>
		/// Unsigned angle between 0 and 180 degrees on the horizontal plane. Height is ignored.
		/// </summary>
		public float GetAngleXZ(Vector3 i_v3From, Vector3 i_v3To)
		{			
			Vector2 v2From = new Vector2(i_v3From.x, i_v3From.z);
			Vector2 v3To = new Vector2(i_v3To.x, i_v3To.z);

			float fResult =  Vector2.Angle(v2From, v3To);
			return fResult;
		}

		/// <summary>
		/// Looks for targets within a radius of 5 around the controller's center. Only
		/// CharacterController colliders on actors that EnableAttack accepts are considered. It
		/// picks the one at the smallest angle from the owner's facing, and only if that angle is
		/// under 90 degrees. The result is the unnormalized offset from the owner to that target,
		/// or zero with false when none qualifies.
		/// </summary>
		protected bool DetectedHitTargetPostionAtAngle(ref Vector3 r_v3Dir)
		{
			r_v3Dir = Vector3.zero;
			bool isTarget = false;
			
			Vector3 v3Pos = m_cOwner.pCharacterController.transform.position + m_cOwner.pCharacterController.center;

			Collider[] arCollider = null;
			// A Monster owner searches the Player layer. Any other faction searches the Monster
			// layer. The ActorIgnore layer is always added.
			int mask = IActor.GetLayerMask(m_cOwner.pFaction == IActor.E_FACTION.E_Monster ? IActor.E_FACTION.E_Player : IActor.E_FACTION.E_Monster);
			mask |= Util.GetLayerMask("ActorIgnore");
			float fRadius = 5.0f;
			float fAngle = float.MaxValue;
			arCollider = Physics.OverlapSphere(v3Pos, fRadius, mask);

			foreach(Collider cCollider in arCollider)
			{
				CharacterController cControl = cCollider as CharacterController;
				if(cControl == null)
					continue;

				IActor cActor = cControl.gameObject.GetComponent<IActor>();
				
				if(Actor.IActor.EnableAttack(m_cOwner, cActor) == false)
					continue;

				float fTempAngle = GetAngleXZ(m_cOwner.pLookAt, cCollider.transform.position - m_cOwner.pAnimator.transform.position);

                if (fTempAngle < 90 && fTempAngle < fAngle)
				{
					fAngle = fTempAngle;
					r_v3Dir = cActor.pCharacterController.transform.position - m_cOwner.pAnimator.transform.position;
					isTarget = true;
				}
			}
			return isTarget;
		}

		/// <summary>
		/// Uses the same filters within a radius of 10 and picks the nearest target by distance.
		/// Returns that target's world position, or Vector3.zero when nothing qualifies.
		/// </summary>
		protected Vector3 DetectedHitTargetPostion()
		{
			Vector3 v3 = Vector3.zero;
			Vector3 v3Pos = m_cOwner.pCharacterController.transform.position + m_cOwner.pCharacterController.center;

			Collider[] arCollider = null;
	        int mask = IActor.GetLayerMask(m_cOwner.pFaction == IActor.E_FACTION.E_Monster ? IActor.E_FACTION.E_Player : IActor.E_FACTION.E_Monster);
			mask |= Util.GetLayerMask("ActorIgnore");
			float fRadius = 10.0f;
			float fDistance = float.MaxValue;
			arCollider = Physics.OverlapSphere(v3Pos, fRadius, mask);

			foreach(Collider cCollider in arCollider)
			{
				CharacterController cControl = cCollider as CharacterController;
				if(cControl == null)
					continue;

				IActor cActor = cControl.gameObject.GetComponent<IActor>();
				
				if(Actor.IActor.EnableAttack(m_cOwner, cActor) == false)
					continue;

				if((cActor.pCharacterController.transform.position - m_cOwner.pCharacterController.transform.position).magnitude < fDistance)
				{
					fDistance = (cActor.pCharacterController.transform.position - m_cOwner.pCharacterController.transform.position).magnitude;
					v3 = cActor.pCharacterController.transform.position;
				}
			}
			return v3;
		}

		/// <summary>
		/// Example: 12345 % 10000 gives 2345, and dividing by 100 gives 23.
		/// </summary>
		public static int TableToLocalIndex(int i_nTableIndex)
		{
			int nActionIndex = (i_nTableIndex % 10000) / 100;
			return nActionIndex;
		}
		
		/// <summary>
		/// Example: 12345 gives 45.
		/// </summary>
		public static int TableToLocalLevel(int i_nTableIndex)
		{
			return (i_nTableIndex) % 100;
		}
		
		
		
		public float pOneLoopLength { get { return m_fOneLoopLength;}  set { m_fOneLoopLength = value;} }
		
		public int pHitCount { get { return m_nHitCount; } set { m_nHitCount = value; } }

		public int pBeforeActionTableIndex { get { return m_nBeforeActionTableIndex; } set { m_nBeforeActionTableIndex = value; } }

		public int pSkillIndex { get { return m_nSkillIndex; } set { m_nSkillIndex = value; } } 


		public virtual void SendAction()
		{
		}
	
		/// <summary>
		/// Seconds left are computed as length × (1 − normalizedTime). Example: a 2 s clip at 0.75
		/// leaves 0.5 s. The result goes negative once normalizedTime passes 1.
		/// </summary>
		public virtual float GetRemainTime()
		{
			if(m_cOwner == null)
				return 0;
			AnimatorStateInfo cCurrentInfo = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
			
			
			if(m_cOwner.pAnimator.IsInTransition(0))
				cCurrentInfo = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);
			
			return cCurrentInfo.length - (cCurrentInfo.normalizedTime * cCurrentInfo.length);
		}
		
		public bool pFreezing {get {return m_bFreezing;} set{ m_bFreezing = value; }}
		

		public void AddHItter(Hitter i_cHitter)
		{
			m_liHitter.Add(i_cHitter);
		}

        /// <summary>
        /// One movement segment. The angle is in degrees around the up axis, relative to the move
        /// direction. The distance is covered over the normalized window that runs from the start
        /// time up to the end time.
        /// </summary>
        [System.Serializable]
		public class Stock
		{
		    public float m_fMoveAngle;
            public float m_fMoveDistance;
            public float m_fMoveEndTime;
            public float m_fMoveStartTime;
		}

        /// <summary>
        /// One camera entry, triggered when the clip time reaches m_StartTime in normalized time.
        /// </summary>
        [System.Serializable]
        public class CameraParam
        {
            public float m_StartTime = 0f;
            public float m_ShakeMax = 0f;
            public float m_ShakeDuration = 0f;
            public float m_ZoomDuration = 0f;
            public float m_ZoomInTime = 0f;
            public float m_ZoomOutTime = 0f;
            public int m_ZoomMax = 1;
        }


	}
}
