/*
 * Walks the AI actor along patrol nodes and watches for players. Entry targets the nearest node of
 * the actor's patrol group. Each update keeps an idle or move action matching pTargetMove, scans
 * the players, and moves on to a node's next node once inside its radius. A living player within
 * detect range and clear map line of sight sets the chase point to the actor's position and queues
 * the finished event.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAPatrol : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		private Zenvavan.Game.Actor.IAction m_actionMove;
		
		public override void OnEnter ()
		{
            if (null == AIWorld.instance) return;

			// With index -1 no node is looked up and pTargetMove keeps its previous value.
			if (pAIActor.pPatrolGroupIndex != -1) {
				PatrolNodeGroup patrolNodeGroup = AIWorld.instance.findPatrolNodeGroup(pAIActor);
				if (null != patrolNodeGroup) {
					PatrolNode patrolNode = patrolNodeGroup.findNearPatrolNode(pAIActor.pPosition);
					if (null != patrolNode) {
						this.pAIActor.pTargetMove = patrolNode.transform; 
					}
				}
			}
		}
		
		public override void OnUpdate ()
		{
			onUpdateAction();
			
			IActor[] players = AIHelper.getPlayers();
			if (null != players) {
				for (int i = 0; i < players.Length; i++) {
					if (null == players[i].pTransform) {
						continue;
					}
					
					Vector3 position = players[i].pTransform.position;
					float dis = Vector3.Distance(pAIActor.pPosition, position);

					if (null != pGeneralTableRow && (pGeneralTableRow.getDistanceDetect() >= dis) && !pAIActor.rayCastMap(position, 1.0f)) {
						if (!players[i].pIsDie)
							this.onFoundEnemy( players[i].pTWGuid );
						// The first player in range and sight ends the scan for this update; the
						// event is queued only if that player is alive.
						return;
					}

				}
			}
            if (null != pAIActor.pTargetMove )
			{
                PatrolNode node = pAIActor.pTargetMove.GetComponent<PatrolNode>();
                if (null != node)
                {
                    // Arrival is pTargetMoveDistance within the node's radius: radius 1.5 and
                    // distance 1.2 switch the target to pNextNode.
                    if (node.pRadius >= pAIActor.pTargetMoveDistance)
                    {
                        pAIActor.pTargetMove = node.pNextNode.transform;
                    }
                }
                else
                {
                    // A move target without a PatrolNode is cleared, the current action finished
                    // and the actor set idle.
                    pAIActor.pTargetMove = null;
                    if (null != pAIActor.pManager.GetCurrentAction() )
                    {
                        pAIActor.pManager.CurrentActionFinish(pAIActor.pManager.GetCurrentAction());
                    }
                    pAIActor.pManager.DoIdle();
                }
			}
		}

		/// <summary>
		/// The chase point set here is what the chase action measures target distance from and the
		/// come-home action returns to.
		/// </summary>
		private void onFoundEnemy(ushort idEnemy)
		{
			this.pAIActor.pChasePoint = this.pAIActor.pPosition;
			this.onSendEvent(this.m_eventFinished);
		}

		/// <summary>
		/// Reissues idle when there is no move target, and creates a new move action whenever the
		/// manager's current action is not the stored one.
		/// </summary>
		private void onUpdateAction()
		{
			if (null == this.pAIActor.pTargetMove)
			{
				AIImp.actionIdle(this.pAIActor);
			}
			else if (this.m_actionMove == null || AIHelper.getCurrentAction(this.pAIActor) != this.m_actionMove)
			{
				this.m_actionMove = AIImp.actionMove(this.pAIActor);
			}
		}
	}
}
