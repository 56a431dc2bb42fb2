/*
 * Polls a target object each frame and finishes with sendEvent once that object is null or
 * destroyed, or has no child transforms left.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("zZenvavan")]
    public class FsmActionWatchSpawner : FsmStateAction
    {
        [RequiredField]
        public FsmEvent sendEvent;

        [RequiredField]
        public FsmGameObject targetGameObject;

        public override void OnUpdate()
        {
            if (null == targetGameObject)
            {
                return;
            }

            // Unity's overloaded null check also treats a destroyed object as null here, so
            // destroying the target ends the state too.
            if (null == targetGameObject.Value || targetGameObject.Value.transform.childCount <= 0)
            {
                Finish();
                Fsm.Event(sendEvent.Name);
            }
        }
    }
}
