/*
 * Checks whether the AI actor's target is in range for one attack type. It takes melee, range or
 * special attack data as the attack action does. It sends no when there is no target, the attack
 * is not in use, or a map raycast toward the target hits; otherwise it tests the target distance
 * against a window.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAWatchAttackArea : ZenvavanFsmActionBase
	{
		public enum eType
		{
			Melee,
			Rage,
			Special
		}
		public enum eArea
		{
			MinMax,
			MinApproach
		}
		[RequiredField]
		public MFAWatchAttackArea.eType m_attackType;
		[RequiredField]
		public MFAWatchAttackArea.eArea m_attackArea;
		[RequiredField]
		public FsmEvent m_eventYes;
		[RequiredField]
		public FsmEvent m_eventNo;
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			int phase = pAIActor.pPhase;
			AIPhase aIPhase = pDataTable.phase [phase];
			AttackInfo attackInfo = null;
			switch (this.m_attackType)
			{
			case MFAWatchAttackArea.eType.Melee:
				attackInfo = aIPhase.melee;
				break;
			case MFAWatchAttackArea.eType.Rage:
				attackInfo = aIPhase.range;
				break;
			case MFAWatchAttackArea.eType.Special:
				attackInfo = pAIActor.pSpecialAttackInfo;
				break;
			}
			if (this.pAIActor.pTargetActor == null || !attackInfo.bUse || this.pAIActor.rayCastMap(this.pAIActor.pTargetActorPosition, 1f))
			{
				this.onSendEvent(this.m_eventNo);
			}
			else
			{
				float distanceMin = attackInfo.distanceMin;
				float distanceMax = attackInfo.distanceMax;
				switch (this.m_attackArea)
				{
				case MFAWatchAttackArea.eArea.MinMax:
					break;
				case MFAWatchAttackArea.eArea.MinApproach:
					// MinApproach replaces the upper bound with distanceApproach; MinMax keeps
					// distanceMax.
					distanceMax = attackInfo.distanceApproach;
					break;
				}
				float pTargetActorDistance = this.pAIActor.pTargetActorDistance;
				// Lower bound exclusive, upper inclusive: with min 2 and max 5, distance 2 gives
				// no and 5 gives yes.
				if (distanceMin < pTargetActorDistance && distanceMax >= pTargetActorDistance)
				{
					onSendEvent(m_eventYes);
				}
				else
				{
					onSendEvent(m_eventNo);
				}
			}
		}
	}
}
