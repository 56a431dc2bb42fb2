/*
 * Tutorial state action that focuses a UI element one frame-end after the state is entered. It
 * skips through SetIgnore when the element is closed or focusing fails, and fires Done otherwise.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;
using Zenvavan.Game.UI.UIControl;

namespace Zenvavan.Game.Tutorial.FSMAction
{
    [ActionCategory("TutorialAction")]
    public class FocusUI : FsmStateAction
    {
        [RequiredField]
        public UIEnum.E_ID m_FocusID;
        [RequiredField]
        public FsmEvent SetIgnore;
        public FsmEvent Done;

        public override void OnEnter()
        {
            // The coroutine is hosted on the tutorial manager's MonoBehaviour, because a PlayMaker
            // state action cannot start coroutines itself.
            Zenvavan.Core.BaseMonoSingleton<TutorialManager>.instance.StartCoroutine(DoFocus());
        }

        IEnumerator DoFocus()
        {
            // Waiting until end of frame gives UI opened in this frame time to exist before it is
            // checked.
            yield return new WaitForEndOfFrame();
            // E_NONE skips the open check and goes straight to OnFocus; any other ID that is not
            // open is ignored without trying to focus.
            if (m_FocusID != UIEnum.E_ID.E_NONE && Core.BaseMonoSingleton<UIControlManager>.instance.IsOpen(m_FocusID) == false)
            {
                Fsm.Event(SetIgnore);
                yield break;
            }
            bool bResult =  Core.BaseMonoSingleton<UIControlManager>.instance.OnFocus(m_FocusID);
            if(bResult == false){
                Fsm.Event(SetIgnore);
            }
            else
            {
                Fsm.Event(Done);
            }
        }
    }
}
