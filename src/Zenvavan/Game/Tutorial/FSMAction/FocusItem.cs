/*
 * Tutorial state action that asks the UI control manager to focus an item slot inside a UI
 * element. The tab and slot come from the tutorial manager's pItemPos, so that must be set before
 * this state is entered. It branches at once: SetIgnore if focusing fails, Done if it succeeds.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class FocusItem : FsmStateAction
    {
        [RequiredField]
        public Zenvavan.Game.UI.UIControl.UIEnum.E_ID m_FocusID;
        [RequiredField]
        public FsmEvent SetIgnore;
        public FsmEvent Done;
     
        public override void OnEnter()
        {
            bool bResult = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnFocusItem(m_FocusID, Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pItemPos.m_nTab, Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.pItemPos.m_nSlot);
            // A false result means the item could not be focused, so the tutorial step is skipped
            // through SetIgnore.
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
