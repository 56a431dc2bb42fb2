/*
 * Tutorial state action that finishes the current tutorial. It waits one frame and then to end of
 * frame, clears UI focus and the tooltip, and records pTutorial as finished on the tutorial
 * manager before firing Done.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;
using Zenvavan.Core;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class OnComplete : FsmStateAction
    {
        [RequiredField]
        public FsmEvent Done;
        
        public override void OnEnter()
        {
            // The coroutine is hosted on the tutorial manager, because the action itself cannot
            // run coroutines.
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.StartCoroutine(SendDone());
        }

        IEnumerator SendDone()
        {
            yield return 0;
            yield return new WaitForEndOfFrame();

            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.ResetFocus();
            BaseMonoSingleton<TutorialManager>.instance.RemoveToolTip();
            // The tutorial recorded is whatever pTutorial holds when the wait ends, not at entry.
            BaseMonoSingleton<TutorialManager>.instance.AddFinish(Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pTutorial);
            Fsm.Event(Done);
        }
    }
}
