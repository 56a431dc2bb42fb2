/*
 * Tutorial state action that skips the current tutorial. It waits one frame and then to end of
 * frame, clears UI focus and the tooltip, and records pTutorial as ignored on the tutorial manager
 * before firing Done.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class SetIgnore : FsmStateAction
    {
        [RequiredField]
        public FsmEvent Done;
        
        public override void OnEnter()
        {
            // The coroutine is hosted on the tutorial manager, because the action cannot start
            // coroutines itself.
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.StartCoroutine(SendDone());
        }

        IEnumerator SendDone()
        {
            yield return 0;
            yield return new WaitForEndOfFrame();

            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.ResetFocus();
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.RemoveToolTip();
            // AddIgnore receives whichever tutorial is current when the delayed step runs.
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.AddIgnore(Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pTutorial);
            Fsm.Event(Done);
        }
    }
}
