/*
 * Branches on the actor's HP ratio. Offline it sends the event paired with the first threshold the
 * ratio does not exceed; online it sends the event at index 1.
 */
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions {
	using Zenvavan.Core;
	using Zenvavan.Framework;
	using Zenvavan.Game;
	using Zenvavan.Game.Actor.AI;
	using UnityEngine;
	[ActionCategory (ZenvavanFsmActionBase.CATEGORY)]
	public class MFASwitchHP : ZenvavanFsmActionBase
	{
		[RequiredField]
		[CompoundArray("Float Switches", "Less Than", "Send Event")]
		public FsmFloat[] m_less;
		[RequiredField]
		public FsmEvent[] m_sendEvent;
		
		public override void Reset()
		{
			m_less = new FsmFloat[1];
			m_sendEvent = new FsmEvent[1];
		}
		
		public override void OnEnter ()
		{
			Fsm.ClearDelayedEvents ();
			if (!BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				onSendEvent(m_sendEvent[1]);
			}
			else
			{
				float ratioHP = AIHelper.getRatioHP(pAIActor);
				// Order matters: with thresholds 0.3 then 0.6 and a ratio of 0.2 the first pair
				// wins; if none matches, no event is queued.
				for (int i = 0; i < m_less.Length; i++)
				{
					if (ratioHP <= m_less[i].Value)
					{
						onSendEvent(m_sendEvent[i]);
						break;
					}
				}
			}
		}
	}
}
