/*
 * Ends the actor's special attack state on entry and queues the finished event straight away.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game.Actor.AI;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAEndSpecial : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			pAIActor.endSpecial();
			this.onSendEvent(this.m_eventFinished);
		}
	}
}
