/*
 * Makes sure the AI actor has a target before finishing. Online, entry asks the server to choose
 * one if none is set; offline, each update falls back to the local player. Every update that has a
 * target copies its transform into pTargetMove and queues the finished event.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Common.Monster;
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFACalcAgro : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			if (pAIActor.pTargetActor == null && !BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				BaseMonoSingleton<NetworkManager>.instance.DoMonsterTagetSelectReq(pAIActor.pTWGuid, AggroType.eAggroSimple);
			}
		}
		
		public override void OnUpdate ()
		{
			
			if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				if (null == pAIActor.pTargetActor)
				{
					pAIActor.pTargetActor = BaseSingleton<ActorManager>.instance.GetMyPlayer();
				}
				
				pAIActor.pTargetMove = pAIActor.pTargetActor.pTransform;
			}
			else if (null != pAIActor.pTargetActor)
			{
				pAIActor.pTargetMove = pAIActor.pTargetActor.pTransform; 
			}
			
			if (pAIActor.pTargetActor != null)
			{
				onSendEvent(m_eventFinished);
			}
			
		}
		
	}
}
