/*
 * Destroys the AI actor's game object on entry; no event is queued.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFADie : ZenvavanFsmActionBase
	{
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			Object.Destroy (pAIActor.gameObject);
		}
	}
}
