/*
 * Serves as the base for the AI FSM actions: it lazily finds and caches the AI actor, its data
 * table and general table row, and defers event sending. Subclasses call onSendEvent, which only
 * records the event. OnLateUpdate then fires it with zero delay and finishes the action, unless
 * the world is busy eventing, in which case it tries again next late update. A later onSendEvent
 * replaces an earlier one, and OnExit discards any pending event.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.External;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory ("zZenvavan")]
	public class ZenvavanFsmActionBase : FsmStateAction
	{
		public const string CATEGORY = "zZenvavan";
		private FsmEvent m_fsmEvent;
		private AIActor m_actor;
		private AIDataTable m_data;
		private CMonsterGeneralTableRow m_generalTableRow;
		protected AIActor pAIActor
		{
			get
			{
				if (null == this.m_actor)
				{
					m_actor = AIHelper.findAIActorInParents(Fsm.GameObject);
				}
				return m_actor;
			}
		}
		
		protected AIDataTable pDataTable
		{
			get
			{
				if (null ==this.m_data)
				{
					m_data = pAIActor.pDataTable;
				}
				return m_data;
			}
		}
		
		protected CMonsterGeneralTableRow pGeneralTableRow
		{
			get
			{
				if (this.m_generalTableRow == null)
				{
					m_generalTableRow = pAIActor.pGeneralTableRow;
				}
				return this.m_generalTableRow;
			}
		}
		
		protected void onSendEvent(FsmEvent i_fsmEvent)
		{
			m_fsmEvent = i_fsmEvent;
		}
		
		public override void OnExit()
		{
			m_fsmEvent = null;
			
		}
		
		public override void OnLateUpdate()
		{
			if (null != AIWorld.instance && AIWorld.instance.pEventing)
			{
				return;
			}
			
			if (null == m_fsmEvent)
			{
				return;
			}
			Fsm.DelayedEvent(Fsm.EventTarget, m_fsmEvent, 0f);
			base.Finish();
		}
	}
}
