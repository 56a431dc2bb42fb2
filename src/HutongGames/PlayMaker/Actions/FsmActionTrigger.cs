/*
 * Sends sendEvent when the player's collider enters, stays in or leaves this FSM's trigger. Awake
 * turns on only the one trigger callback that matches triggerType. Each Do callback checks the
 * type again before testing whether the collider belongs to the player.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("zZenvavan")]
    public class FsmActionTrigger : FsmStateAction
    {
        public TriggerType triggerType;

        [UIHint(UIHint.Tag)]
        public FsmEvent sendEvent;

        private FsmGameObject triggerGameObject;


        /// <summary>
        /// Editor defaults: react to trigger enter, with no event chosen yet.
        /// </summary>
        public override void Reset()
        {
            triggerType = TriggerType.OnTriggerEnter;
            sendEvent = null;
        }

        /// <summary>
        /// Runs once when the FSM starts, so changing triggerType later does not enable the other
        /// trigger callbacks.
        /// </summary>
        public override void Awake()
        {
            switch (triggerType)
            {
                case TriggerType.OnTriggerEnter:
                    Fsm.HandleTriggerEnter = true;
                    break;

                case TriggerType.OnTriggerStay:
                    Fsm.HandleTriggerStay = true;
                    break;

                case TriggerType.OnTriggerExit:
                    Fsm.HandleTriggerExit = true;
                    break;
            }

            triggerGameObject = Fsm.Variables.GetFsmGameObject("Trigger");
        }

        private bool isPlayer(GameObject i_go)
        {
            // The first IActor found on the object or its children is compared with
            // AIHelper.getPlayer(); colliders of other actors or plain scenery return false.
            var player = i_go.GetComponentInChildren<Zenvavan.Game.Actor.IActor>();
            if( Zenvavan.Game.AIHelper.getPlayer() == player)
            {
                return true;
            }

            return false;
        }

        public override void DoTriggerEnter(Collider other)
        {
            if (triggerType == TriggerType.OnTriggerEnter && isPlayer(other.gameObject))
            {
                Fsm.Event(sendEvent);
            }
        }

        public override void DoTriggerStay(Collider other)
        {
            // Stay is reported on every physics step the player remains inside, so the event is
            // sent repeatedly.
            if (triggerType == TriggerType.OnTriggerStay && isPlayer(other.gameObject))
            {
                Fsm.Event(sendEvent);
            }
        }

        public override void DoTriggerExit(Collider other)
        {
            if (triggerType == TriggerType.OnTriggerExit && isPlayer(other.gameObject))
            {
                Fsm.Event(sendEvent);
            }
        }
    }
}
