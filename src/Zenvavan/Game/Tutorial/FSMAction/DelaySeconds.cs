/*
 * Tutorial state action that fires Done once more than m_fSeconds have passed since the state was
 * entered.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class DelaySeconds : FsmStateAction
    {
        [RequiredField]
        public float m_fSeconds;
        [RequiredField]
        public FsmEvent Done;

        float m_fStartTime;

        public override void OnEnter()
        {
            // Start time is captured per entry, so re-entering the state restarts the delay.
            m_fStartTime = Time.time;
        }

        public override void OnUpdate()
        {
            if (Time.time > m_fStartTime + m_fSeconds)
            {
                Fsm.Event(Done);
            }
        }
    }
}
