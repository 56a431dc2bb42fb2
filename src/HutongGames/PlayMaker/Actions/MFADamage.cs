/*
 * Plays the damage reaction through an actor coroutine that receives this action and can call
 * sendEvent to finish. For a dead actor it starts the death coroutine instead, but only in offline
 * mode.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFADamage : ZenvavanFsmActionBase
	{
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			
			if (pAIActor.pIsDie == false)
			{
				pAIActor.StartCoroutine(pAIActor.onCrtDamage(this));
			}
			else if (BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode() == true)
			{
				pAIActor.StartCoroutine(pAIActor.onCrtDie());
			}
		}
		
		public void sendEvent()
		{
			onSendEvent(m_eventFinished);
		}
	}
}
