/*
 * Shows or hides its own game object through OnOpen and OnClose, and returns that object from
 * onGameObject. The joystick, enable, disable and press callbacks have empty bodies.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.InGame
{
    public class JoystickUI : MonoBehaviour
    {
        public JoystickUI()
        {
        }

        void Start()
        {
        }

        void OnOpen()
        {
            gameObject.SetActive(true);
        }

        void OnClose()
        {
            gameObject.SetActive(false);
        }

        GameObject onGameObject()
        {
            return gameObject;
        }

        void OnEnable()
        {
        }

        void OnDisable()
        {
        }

        /// <summary>
        /// Receives a MovingJoystick argument but does nothing with it.
        /// </summary>
        void OnMoveJoyStick(MovingJoystick move)
        {
        }

        void OnEndJoyStick(MovingJoystick move)
        {
        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnPress(bool i_bPress)
        {
        }
    }
}
