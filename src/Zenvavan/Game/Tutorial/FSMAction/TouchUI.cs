/*
 * Tutorial state action that waits for the player to select a specific UI object. It fires Done as
 * soon as NGUI's selected object is that target, whether on entry or on any later update. It fires
 * SetIgnore if the target does not exist or the timeout runs out.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class TouchUI : FsmStateAction
    {
        [RequiredField]
        public Zenvavan.Game.UI.UIControl.UIEnum.E_ID m_TouchID;
        [RequiredField]
        public FsmEvent SetIgnore;
        [RequiredField]
        public FsmEvent Done;
        [RequiredField]
        public float m_fTimeOut;

        float m_fStartTime;
        public override void OnEnter()
        {
            m_fStartTime = Time.time;
            // A timeout of zero or less becomes float.MaxValue, so the timeout check can never
            // pass. The field itself is overwritten, so later entries keep waiting forever too.
            if (m_fTimeOut <= 0.0f)
            {
                m_fTimeOut = float.MaxValue;
            }
            // A missing target cannot be touched, so the step is skipped at once.
            if (Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnGetGameObject(m_TouchID) == null)
            {
                Fsm.Event(SetIgnore);
                return;
            }
            // Handles a target that is already selected when the state starts.
            if (UICamera.selectedObject != null 
                && UICamera.selectedObject == Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnGetGameObject(m_TouchID))
            {
                Fsm.Event(Done);
            }
        }

        public override void OnUpdate()
        {
            if (UICamera.selectedObject != null
                && UICamera.selectedObject == Core.BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.OnGetGameObject(m_TouchID))
            {
                Fsm.Event(Done);
                return;
            }
            // For example, entered at t=5 with a 10 s timeout, SetIgnore fires on the first update
            // after t=15 if no touch happened.
            if (m_fStartTime + m_fTimeOut < Time.time)
            {
                Fsm.Event(SetIgnore);
            }
        }
    }
}
