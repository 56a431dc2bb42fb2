/*
 * Tutorial state action that removes the tutorial manager's current tooltip and fires Done
 * immediately, in the same entry.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class HideToolTip : FsmStateAction
    {
        [RequiredField]
        public FsmEvent Done;

        float m_fStartTime;
        public override void OnEnter()
        {
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.RemoveToolTip();
            Fsm.Event(Done);
        }
    }
}
