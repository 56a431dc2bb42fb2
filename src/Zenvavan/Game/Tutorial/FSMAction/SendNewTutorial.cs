/*
 * Tutorial state action that fires Send only when the tutorial manager's current tutorial equals
 * m_eTutorial.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class SendNewTutorial : FsmStateAction
    {
        [RequiredField]
        public TutorialManager.E_TUTORIAL m_eTutorial;
        [RequiredField]
        public FsmEvent Send;

        public override void OnEnter()
        {
            // On a mismatch no event is fired, so the state stays where it is.
            if (Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pTutorial == m_eTutorial)
            {
                Fsm.Event(Send);
            }
        }
    }
}
