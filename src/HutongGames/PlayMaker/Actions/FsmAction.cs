/*
 * Two PlayMaker actions: one whose entry does nothing, and one that clones a prefab at each listed
 * spawn point and places the clones under the FSM object's parent. The spawning action then
 * finishes and sends its event.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("zZenvavan")]
    public class FsmActionLevelClear : FsmStateAction
    {
        public override void OnEnter()
        {
        }
    }

    [ActionCategory("zZenvavan")]
    public class FsmActionSpawn : FsmStateAction
    {
        [RequiredField]
        public FsmEvent sendEvent;

        [RequiredField]
        public FsmGameObject AIActorGameObject;

        [RequiredField]
        public FsmGameObject[] spawnPositions;

        public override void OnEnter()
        {
            foreach (var item in spawnPositions)
            {
                var spawnPosTransform = item.Value.transform;
                // Each clone takes the world position and rotation of its spawn point's transform.
                var spawnedGameObject = (GameObject)UnityEngine.Object.Instantiate(AIActorGameObject.Value, spawnPosTransform.position, spawnPosTransform.rotation);
                // When the FSM object has no parent, the clones stay at the scene root.
                if(Fsm.GameObject.transform.parent)
                {
                    spawnedGameObject.transform.parent = Fsm.GameObject.transform.parent;
                }
            }            

            // Finish and the event run once, after every spawn point has been used.
            Finish();
            Fsm.Event(sendEvent.Name);
        }
    }
}
