/*
 * On entering the state, finds the nearest IActor on the FSM's GameObject or its parents and
 * queues the action named by m_action on that actor's pManager; any failure is caught and logged
 * as an error against the GameObject instead of being thrown.
 */
using UnityEngine;
using System;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("zZenvavan")]
	public class MFAActorAction : FsmStateAction
	{
		private Zenvavan.Game.Actor.IActor m_target;

		[RequiredField]
		public FsmString m_action;

		public override void OnEnter()
		{
			try{
				m_target = NGUITools.FindInParents<Zenvavan.Game.Actor.IActor>(this.Fsm.GameObject);
				if(null==m_target)
				{
					throw new Exception("MFAActorAction : null==m_target");
				}
				m_target.pManager.AddCurrentAction(m_action.Value);
				if(null==m_target)
				{
					throw new Exception(string.Format("MFAActorAction : Can not Find Action : {0}",m_action.Value));
				}
			}catch(Exception e){
				Debug.LogError(e.Message,this.Fsm.GameObject);
			}
		}
	}
}
