/*
 * Scales and places the EasyJoystick on the same object when the scene starts, with a
 * 720-pixel-high screen as the reference size. It puts a move stick at the lower left and an
 * attack stick at the lower right, chosen by m_Type.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI.InGame
{
    public class Joystick : MonoBehaviour
    {
        public E_TYPE m_Type= E_TYPE.E_MOVE;

        public enum E_TYPE
        {
            E_MOVE,
            E_ATTACK,
        }
        // Use this for initialization
        void Start()
        {
            EasyJoystick joy = GetComponent<EasyJoystick>();
            // An integer height divided by a float gives a float ratio. At 1080 pixels it is 1.5,
            // so a zone radius of 80 becomes 120 and the stick's y becomes 120 + 70 × 1.5 = 225.
            float ratio = Screen.height / 720f;
            joy.zoneRadius   = joy.zoneRadius * ratio;
            joy.TouchSize = joy.TouchSize * ratio;

            joy.joystickPosition.y = joy.zoneRadius + 70.0f * ratio;

            if (m_Type == E_TYPE.E_MOVE)
            {
                joy.joystickPosition.x = joy.zoneRadius + 70.0f * ratio;
            }

            if (m_Type == E_TYPE.E_ATTACK)
            {
                // The attack stick's x is measured from the right edge, with an 80-pixel margin
                // that is not multiplied by the ratio.
                joy.joystickPosition.x = (Screen.width - joy.zoneRadius - 80.0f);
            }

            joy.Start();
        }

        // Update is called once per frame
        void Update()
        {

        }
    }
}
