/*
 * Runs a one-second countdown on a label and calls back when it reaches zero. setTimer stops every
 * coroutine on this component first, so a new timer replaces any running one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.UI
{
    public class UIInfoTimer : MonoBehaviour
    {
        public delegate void onClickOK();

        [SerializeField]
        private UILabel m_label;

        private float m_secTimer;

        public void setTimer(float i_time, onClickOK i_eventOK)
        {
            m_secTimer = i_time;

            StopAllCoroutines();
            StartCoroutine(onCrtTimer(m_secTimer, i_eventOK));
        }

        System.Collections.IEnumerator onCrtTimer(float i_time, onClickOK i_eventOK)
        {
            int step = 1;

            while (true)
            {
                if (m_label != null)
                {
                    m_label.text = m_secTimer.ToString();
                }

                // The value is shown before it is subtracted, so setTimer(2.5, cb) displays 2.5,
                // 1.5 and 0.5, then calls cb once after about three seconds, when the value drops
                // to -0.5.
                m_secTimer -= step;
                yield return new WaitForSeconds(step);

                if (m_secTimer <= 0f)
                {
                    i_eventOK();
                    break;
                }
            }
        }
    }
}
