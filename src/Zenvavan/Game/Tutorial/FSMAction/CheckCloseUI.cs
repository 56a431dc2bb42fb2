/*
 * A PlayMaker action that waits for a UI id to close. Each frame it fires Done once
 * UIControlManager reports m_CheckID as not open. Otherwise it fires SetIgnore once m_fTimeOut
 * seconds have passed since entering the state. The closed check comes first, so Done wins when
 * both hold in the same frame.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

using Zenvavan.Core;
using Zenvavan.Game.UI.UIControl;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class CheckCloseUI : FsmStateAction
    {
        [RequiredField]
        public UIEnum.E_ID m_CheckID;
        [RequiredField]
        public float m_fTimeOut;
        [RequiredField]
        public FsmEvent SetIgnore;
        [RequiredField]
        public FsmEvent Done;

        float m_fStartTime;

        public override void OnEnter()
        {
            m_fStartTime = Time.time;

            // A zero or negative timeout becomes float.MaxValue, so SetIgnore can never fire.
            if (0 >= m_fTimeOut)
                m_fTimeOut = float.MaxValue;
        }

        public override void OnUpdate()
        {
            if (BaseMonoSingleton<UIControlManager>.instance.IsOpen(m_CheckID) == false)
            {
                Fsm.Event(Done);
                return;
            }

            if (m_fStartTime + m_fTimeOut < Time.time)
                Fsm.Event(SetIgnore);

            return;
        }
    }
}
