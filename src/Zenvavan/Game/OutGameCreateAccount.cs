/*
 * Exposes an account ID input and two password inputs as public fields.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class OutGameCreateAccount : MonoBehaviour {

        public UIInput m_cCreateIDInput;
        public UIInput m_cCreatePasswordInput1;
        public UIInput m_cCreatePasswordInput2;

        public void onBack()
        {

        }
    }
}
