/*
 * Holds the AI actor idle on entry and queues the finished event on the first update after the
 * puppet flag clears.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAPuppetMode : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			pAIActor.pManager.SetIdle(true);
		}
		
		public override void OnUpdate ()
		{
			if (pAIActor.pIsPuppet == false)
			{
				this.onSendEvent(m_eventFinished);
			}
		}
	}
}
