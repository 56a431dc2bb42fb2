/*
 * Tutorial state action that clears the UI control manager's focus and then fires Done in the same
 * entry.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class ResetFocus : FsmStateAction
    {
        [RequiredField]
        public FsmEvent Done;
        public override void OnEnter()
        {
            Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.ResetFocus();
            Fsm.Event(Done);
        }
    }
}
