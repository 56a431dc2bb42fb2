/*
 * Toggles the local player's joystick input by calling SetJoystickEnable on the player's Mine
 * manager. Prologue scripts call it to pause and resume player control.
 */
using UnityEngine;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Core;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class JoystickController : MonoBehaviour
    {
        // Use this for initialization
        void Start()
        {

        }

        void OnDestroy()
        {
        }

        public void JoystickStop()
        {
            // Requires the local player to be a Player.Actor whose pManager is a Mine; otherwise
            // the cast on the next line fails.
            Zenvavan.Game.Actor.Player.Actor cPlayer = BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer() as Zenvavan.Game.Actor.Player.Actor;
            ((Zenvavan.Game.Actor.Player.Manager.Mine)cPlayer.pManager).SetJoystickEnable(false);
        }


        public void JoystickStart()
        {
            Zenvavan.Game.Actor.Player.Actor cPlayer = BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer() as Zenvavan.Game.Actor.Player.Actor;
            ((Zenvavan.Game.Actor.Player.Manager.Mine)cPlayer.pManager).SetJoystickEnable(true);

        }
    }

}
