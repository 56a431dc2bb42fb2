/*
 * Tutorial state action that instantiates a tooltip prefab under the GameObject of a UI element
 * and registers it with the tutorial manager. If the target or the prefab is missing, it fires
 * Ignore. Otherwise it fires Done once m_fDelay seconds have passed; a delay of zero or less
 * leaves the tooltip up with no event from this action.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class ShowToolTip : FsmStateAction
    {
        [RequiredField]
        public GameObject m_Prefab;
        [RequiredField]
        public Zenvavan.Game.UI.UIControl.UIEnum.E_ID m_eTarget;
        [RequiredField]
        public float m_fDelay;
        [RequiredField]
        public FsmEvent Done;
        [RequiredField]
        public FsmEvent Ignore;

        float m_fStartTime;

        public override void OnEnter()
        {
            GameObject go = Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnGetGameObject(m_eTarget);
            // Without a parent object or a prefab there is nothing to show, so the step is skipped
            // through Ignore.
            if (go == null || m_Prefab == null)
            {
                Fsm.Event(Ignore);
                return;
            }
            // The tutorial manager keeps the new child, so a later RemoveToolTip can destroy it.
            GameObject child = NGUITools.AddChild(go, m_Prefab);
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.SetToolTip(child);
            m_fStartTime = Time.time;

        }
        public override void OnUpdate()
        {
            // A non-positive delay means this action never advances the state by itself.
            if (m_fDelay <= 0.0f)
            {
                return;
            }
            // For example, with a delay of 3 entered at t=10, Done fires on the first update after
            // t=13.
            if (m_fStartTime + m_fDelay < Time.time)
            {
                Fsm.Event(Done);
            }
        }
    }
}
