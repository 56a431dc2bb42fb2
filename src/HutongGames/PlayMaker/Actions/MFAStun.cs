/*
 * Runs the stun coroutine for a living actor, or the death coroutine for a dead one when offline.
 * The coroutine receives this action, and its sendEvent call queues the finished event only
 * offline, so online this action queues nothing.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFAStun : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			base.Fsm.ClearDelayedEvents ();
			if (!pAIActor.pIsDie)
			{
				pAIActor.StartCoroutine(pAIActor.onStun(this));
			}
			else if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode() == true)
			{
				pAIActor.StartCoroutine(pAIActor.onCrtDie());
			}
		}
		
		public void sendEvent()
		{
			if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode() == true)
			{
				onSendEvent(m_eventFinished);
			}
		}
	}
}
