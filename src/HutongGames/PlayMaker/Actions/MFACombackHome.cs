/*
 * Moves the AI actor straight back to its chase point. Each update, once a move action exists, it
 * turns off the character controller and target lock, shifts the position along the normalised
 * direction at 10 units per second, and faces that way. Within 0.5 units it restores both, resets
 * the actor, finishes the current action and the manager, and queues the finished event.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFACombackHome : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		private Zenvavan.Game.Actor.IAction m_actionMove;
		
		public override void OnUpdate ()
		{
			if (AIHelper.getCurrentAction(pAIActor) != this.m_actionMove || this.m_actionMove == null)
			{
				this.m_actionMove = AIImp.actionMove(pAIActor);
			}
			if (this.m_actionMove == null)
			{
				return;
			}
			pAIActor.pCharacterController.enabled = false;
			pAIActor.pLockOnTarget = false;
			Vector3 normalized = pAIActor.pChasePoint - pAIActor.pPosition;
			normalized = normalized.normalized;
			pAIActor.pPosition += normalized * Time.deltaTime * 10f;
			Zenvavan.Game.Actor.IAction currentAction = AIHelper.getCurrentAction(pAIActor);
			if (currentAction != null)
			{
				currentAction.SetLookAtDir(normalized);
			}
			float distance = Vector3.Distance(pAIActor.pChasePoint, pAIActor.pPosition);
			if (distance <= 0.5f)
			{
				pAIActor.pCharacterController.enabled = true;
				pAIActor.pLockOnTarget = true;
				pAIActor.reset();
				Zenvavan.Game.Actor.IAction currentAction2 = pAIActor.pManager.GetCurrentAction();
				if (currentAction2 != null)
				{
					pAIActor.pManager.CurrentActionFinish(currentAction2);
				}
				pAIActor.pManager.Finish();
				this.onSendEvent(this.m_eventFinished);
			}
		}
	}
}
