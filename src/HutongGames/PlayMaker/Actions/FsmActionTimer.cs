/*
 * Waits m_timerSec seconds of frame time after the state is entered, then finishes and sends
 * m_fsmEvent.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("zZenvavan")]
    public class FsmActionTimer : FsmStateAction
    {
        [RequiredField]
        public float m_timerSec;

        [RequiredField]
        public FsmEvent m_fsmEvent;

        private float passTime
        {
            get;
            set;
        }

        public override void OnEnter()
        {
            passTime = 0.0f;
        }
        public override void OnUpdate()
        {
            // Time.deltaTime is scaled, so a time scale of 0 pauses the timer; an m_timerSec of 0
            // or less fires on the first update.
            passTime += Time.deltaTime;
            if( passTime >= m_timerSec )
            {
                Finish();
                this.Fsm.Event(m_fsmEvent.Name);
            }
        }
    }
}
