/*
 * A PlayMaker action that, on entering its state, either starts a named effect at the owner
 * target's transform or ends a named effect, through the UIWorld singleton's effect component. It
 * then compares real time against the entry time in OnUpdate. After m_secWait seconds it clears
 * the FSM's delayed events, fires m_eventFinished and finishes. If a field or the target object is
 * null, it skips the effect and takes the same onNext exit at once.
 */
using HutongGames.PlayMaker;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI;

namespace HutongGames.PlayMaker.Actions
{
    /// <summary>
    /// MFAEffect
    /// </summary>
    [ActionCategory("zZenvavan")]
    public class MFAEffect : FsmStateAction
    {
        /// <summary> target </summary>
        [RequiredField]
        public FsmOwnerDefault m_trEmitter;

        /// <summary> state </summary>
        [RequiredField]
        public FsmString m_stateEffect = (FsmString)string.Empty;

        /// <summary> type </summary>
        public enum eType
        {
            /// <summary>
            /// E_START needs the emitter's transform, while E_END ends the effect by its state name
            /// alone.
            /// </summary>
            E_START     = 1,
            E_END       = 2,
        }
        [RequiredField]
        public eType m_eType = eType.E_START;

        /// <summary> wait </summary>
        [RequiredField]
        public FsmFloat m_secWait = (FsmFloat)1;
		
		/// <summary> event when finished </summary>
		[RequiredField]
		public FsmEvent m_eventFinished;

        /// <summary> start time </summary>
        float m_secStartTime;

        /// <summary> timer </summary>
        float m_secTimer;

        /// <summary> OnEnter </summary>
        public override void OnEnter()
        {				
			if(null==m_trEmitter
			   ||null==m_stateEffect
			   ||null==m_secWait)
			{
				onNext();
				return;
			}

			// The start time is kept so OnUpdate can measure elapsed time on the same real-time
			// clock.
			m_secStartTime = FsmTime.RealtimeSinceStartup;
            m_secTimer = 0.0f;

			// The target is resolved before branching, so an E_END action also exits at once when
			// no owner target resolves.
			GameObject l_goEmitter = Fsm.GetOwnerDefaultTarget(m_trEmitter);
            if(null==l_goEmitter)
			{
				onNext();
				return;
			}

            if (m_eType == eType.E_START)
            {
                BaseMonoSingleton<UIWorld>.instance.pEffect.start(m_stateEffect.Value, l_goEmitter.transform);
            }
            else if (m_eType == eType.E_END)
            {
                BaseMonoSingleton<UIWorld>.instance.pEffect.end(m_stateEffect.Value);
            }
        }

        /// <summary> OnUpdate </summary>
        public override void OnUpdate()
        {
            m_secTimer = FsmTime.RealtimeSinceStartup - m_secStartTime;

			// Without a finished event this never calls onNext, so the action keeps running until
			// the state is left. Example: entered at 10.0, wait 1.5; an update at 11.6 gives a
			// timer of 1.6, which is at least 1.5, so it exits.
			if(null!=m_secWait
           		&&null!=m_eventFinished)
			{
				if(m_secTimer >= m_secWait.Value)
				{
					onNext();
				}
			}
        }

		private void onNext()
		{
			// Pending delayed events of this FSM are dropped before the finished event is sent, so
			// they cannot fire after the transition.
			Fsm.ClearDelayedEvents();
			if(null!=m_eventFinished)
			{
				Fsm.Event(m_eventFinished);
			}
			Finish();
		}

    }

}
