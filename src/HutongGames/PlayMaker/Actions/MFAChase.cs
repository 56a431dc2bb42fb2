/*
 * Drives the AI actor while it chases its target. Entry locks the actor onto its target. Updates
 * pause while the world waits, ask the server for a new target when the current one is missing or
 * dead, and otherwise keep a move action running and compare the target's distance from the chase
 * point with the chase range.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Common.Monster;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAChase : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventYes;
		[RequiredField]
		public FsmEvent m_eventNo;
		private Zenvavan.Game.Actor.IAction m_actionMove;
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			pAIActor.pLockOnTarget = true;
		}
		
		public override void OnUpdate ()
		{
			if (AIWorld.instance.pWait) {
				pAIActor.SetEnableAction(false);
				return;
			}
			pAIActor.SetEnableAction(true);
			
			if (pAIActor.pTargetActor == null || pAIActor.pTargetActor.pIsDie)
			{
				BaseMonoSingleton<NetworkManager>.instance.DoMonsterTagetSelectReq(pAIActor.pTWGuid, AggroType.eAggroSimple);
			}
			else
			{
				if (AIHelper.getCurrentAction(pAIActor) != this.m_actionMove || this.m_actionMove == null)
				{
					this.m_actionMove = AIImp.actionMove(pAIActor);
				}
				if (this.m_actionMove != null)
				{
					float dis = Vector3.Distance(pAIActor.pChasePoint, pAIActor.pTargetActorPosition);
					// Within range sends yes; beyond it, offline sends no while online still sends
					// yes.
					bool flag2 = dis <= pGeneralTableRow.getDistanceChase();
					if (flag2)
					{
						onSendEvent(this.m_eventYes);
					}
					else
					{
						if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
						{
							onSendEvent(this.m_eventNo);
						}
						else
						{
							onSendEvent(this.m_eventYes);
						}
					}
				}
			}
		}
	}
}
