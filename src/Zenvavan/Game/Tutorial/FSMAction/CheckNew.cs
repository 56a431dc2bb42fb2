using Zenvavan.Core;
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    [HutongGames.PlayMaker.Tooltip("Check kNew Tutorial")]
    public class CheckNew : FsmStateAction
    {
        [RequiredField]
        public FsmEvent Done;

        // Code that runs on entering the state.
        public override void OnEnter()
        {
        }

        // Code that runs every frame.
        public override void OnUpdate()
        {
            // 우선순위가 높은 것부터 반환
            TutorialManager.E_TUTORIAL eNewTutorial = TutorialManager.instance.CheckNew();

            // New 튜토리얼이 있으면
            if (TutorialManager.E_TUTORIAL.E_NONE != eNewTutorial)
            {
                // The tutorial is set before Done is sent, so the next state can read it.
                TutorialManager.instance.pTutorial = eNewTutorial;
                Fsm.Event(Done);
            }
        }
    }
}
