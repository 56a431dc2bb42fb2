/*
 * Fills a slider from 0 to 1 over a given number of seconds with a per-frame coroutine that start
 * launches.
 */
using UnityEngine;
using System.Collections;

namespace Zenvavan.Game
{
    public class UICriticalCondition : MonoBehaviour
    {
        public UISlider uiTimer;

        private static bool ms_active = false;
        public static bool pIsActive
        {
            get { return ms_active; }
        }

        private float m_remainTime = 5f;
        public float pRemainTime
        {
            set { m_remainTime = value; }
        }

        void Update()
        {

        }

        void Awake()
        {
        }

        public void start(float i_fRemain )
        {
            // Stopping first lets a repeat call restart the fill instead of running two timers on
            // one slider.
            StopAllCoroutines();
            m_remainTime = i_fRemain;
            StartCoroutine(onCrtTimer());
        }

        private IEnumerator onCrtTimer()
        {
            if (null == uiTimer)
            {
                Debug.LogError("null==uiTimer", this);
            }
            float pass = 0;
            while(true)
            {
                float delta = Time.deltaTime;
                pass += delta;
                // A zero or negative duration ends on the first frame at full value, before the
                // division is reached.
                if ( pass >= m_remainTime )
                {
                    uiTimer.value = 1;
                    break;
                }
                // Example: with 5 seconds total and 2 passed, the slider shows 0.4.
                float ratio = pass / m_remainTime;
                uiTimer.value = ratio;
                yield return 0;
            }

            yield return 0;
        }    
        
    }
} // namespace Zenvavan
