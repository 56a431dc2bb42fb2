/*
 * Makes the AI actor wander away from its target. Entry saves and clears the target lock. Updates
 * add a move action, then at random intervals of about 0.1 to 0.5 seconds point it in a roughly
 * reversed target direction. The finished event is queued only through sendEvent, which restores
 * the saved lock and acts only offline.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using System;
	using Zenvavan.Common.Util;
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAFear : ZenvavanFsmActionBase
	{
		private bool m_oldLockOnTarget;
		private Zenvavan.Game.Actor.IAction m_cMoveAction;
		private float m_time;
		/// <summary>
		/// Zero until the first resetTime, so the first direction change happens on the update
		/// after the move action is added.
		/// </summary>
		private float m_timeRandom;

		[RequiredField]
		public FsmEvent m_eventFinished;

		public override void OnEnter ()
		{
			m_cMoveAction = null;
			m_oldLockOnTarget = this.pAIActor.pLockOnTarget;
			this.pAIActor.pLockOnTarget = false;
		}
		
		public override void OnUpdate ()
		{
			m_time += Time.deltaTime;
			if (m_cMoveAction == null)
			{
				m_cMoveAction = pAIActor.pManager.AddCurrentAction("Move");
			}
			else if (m_time >= m_timeRandom)
			{
				Vector3 a = pAIActor.pTargetMoveDirection;
				// Adding an offset between -0.5 and 0.5 to -1 gives a factor between -1.5 and
				// -0.5, flipping each axis and scaling it so the actor heads mostly away.
				a.x *= -1f + onRandom(-0.5f, 0.5f, 100u);
				a.z *= -1f + onRandom(-0.5f, 0.5f, 100u);
				a = a.normalized;
				m_cMoveAction.SetLookAtDir(a);
				resetTime();
			}
		}

		private float onRandom( float i_min, float i_max, uint i_step )
		{
			if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				return UnityEngine.Random.Range( i_min, i_max );
			}
			else
			{
				// Online, a synced step picks one of evenly spaced values: from 0.1 to 0.5 in 100
				// steps the unit is 0.004, so step 25 gives 0.2.
				uint randomCusor = Zenvavan.Common.Util.RandomSyncGenerator.get( 0u, i_step );
				float unit = (i_max-i_min)/i_step;
				float ret = i_min + unit * randomCusor;
				return ret;
			}
		}
		
		private void resetTime()
		{
			m_time = 0f;
			m_timeRandom = onRandom(0.1f, 0.5f, 100u);
		}
		
		public void sendEvent()
		{
			if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				this.pAIActor.pLockOnTarget = this.m_oldLockOnTarget;
				this.onSendEvent(this.m_eventFinished);
			}
		}
		
	}
}
