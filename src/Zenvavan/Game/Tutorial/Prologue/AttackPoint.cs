/*
 * Trigger point in the prologue that makes the local player attack when the player enters it. The
 * player is found by collider layer. The point picks the TargetActor among the actor manager's
 * monsters and aims from this point toward it. It then stops joystick input and has the
 * PrologueActor perform a normal attack from this point's position. Finally the point destroys
 * itself, so it fires once.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class AttackPoint : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnTriggerEnter(Collider i_cCollider)
        {
            // Only colliders on the player faction's layer trigger the attack; anything else is
            // ignored.
            if (i_cCollider.gameObject.layer == IActor.GetLayer(IActor.E_FACTION.E_Player))
            {

                IActor[] arActors =BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMonster();

                TargetActor cTarget = null;
                // If several monsters are TargetActors, the last one in the array is used.
                foreach (IActor cActor in arActors)
                {
                    if (cActor as TargetActor != null)
                    {
                        cTarget = cActor as TargetActor;
                    }
                }
                Vector3 v3Dir = Vector3.Normalize(cTarget.pTransform.position - transform.position);
                Vector3  v3Position =transform.position;
                // The local player's GameObject needs a JoystickController component; stopping it
                // keeps movement input from interfering with the scripted attack.
                JoystickController cController = BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer().gameObject.GetComponent< JoystickController >() ;
                cController.JoystickStop();
                PrologueActor cPlayer = BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer() as PrologueActor;
                cPlayer.OnNormalAttack(v3Position, v3Dir);
            
                Destroy(gameObject);
            }

        }
    }
}
