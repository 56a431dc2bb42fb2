/*
 * Tutorial state action that asks the UI control manager to focus the tutorial manager's current
 * pSkill inside the UI element m_FocusID. It fires SetIgnore when that fails and Done when it
 * succeeds.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class FocusSkill : FsmStateAction
    {
        [RequiredField]
        public Zenvavan.Game.UI.UIControl.UIEnum.E_ID m_FocusID;
        [RequiredField]
        public FsmEvent SetIgnore;
        public FsmEvent Done;

        public override void OnEnter()
        {
            // The skill to focus is read from the tutorial manager at entry time, not stored on
            // this action.
            bool bResult = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnFocusSkill(m_FocusID, Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pSkill);
            if (bResult == false)
            {
                Fsm.Event(SetIgnore);
            }
            else
            {
                Fsm.Event(Done);
            }
        }
    }
}
