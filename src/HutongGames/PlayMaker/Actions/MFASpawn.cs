/*
 * Plays the AI actor's appear sequence. Entry resets and enters the base action, checks that the
 * data table and its model exist, activates the animator object, and feeds the appear index into
 * the ActionID1 float. It then starts the appear coroutine, which can call sendEvent to finish.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFASpawn : ZenvavanFsmActionBase
	{
		private float m_startTime;
			
		[RequiredField]
		public FsmEvent m_eventFinished;
		
		public override void OnEnter ()
		{
			base.Reset ();
			base.OnEnter ();
			
			m_startTime = Time.realtimeSinceStartup;
			
			base.Fsm.ClearDelayedEvents ();
			if (null == pDataTable) {
				global::Debug.LogError ("Can not find AIDataTable");
				return;
			}
			if (null == this.pDataTable.dataModel) {
				global::Debug.LogError ("Can not find AI Model Data");
				return;
			}
			pAIActor.pAnimator.gameObject.SetActive (true);
			pAIActor.pAnimator.SetFloat("ActionID1", (float)pAIActor.pAppearIndex);
			pAIActor.StartCoroutine(pAIActor.onCrtAppear(this));
		}
		public void sendEvent()
		{
			onSendEvent(m_eventFinished);
		}
	}
}
