/*
 * Shows a countdown in a label. The countdown is measured with Time.realtimeSinceStartup, so
 * Time.timeScale does not slow it. The label colour comes from a serialized list of time
 * thresholds. Awake stores the instance in a static field and hides the label, start(seconds)
 * shows it and begins counting, and end() hides it again. When the time runs out, Update stops the
 * count and triggers the quest-fail UI effect.
 */
using UnityEngine;



namespace Zenvavan.Game.UI
{
    public class UITimer : MonoBehaviour
    {
        /// <summary>
        /// Holds whichever instance ran Awake last.
        /// </summary>
        public static UITimer ms_instacne = null;

        /// <summary>
        /// A threshold row: its colour is applied while the remaining seconds are at or below
        /// pSecLess.
        /// </summary>
        [System.Serializable]
        public class ColorByTime
        {
            [SerializeField]
            private float m_secLess;
            public  float pSecLess { get { return m_secLess; } }

            [SerializeField]
            private Color m_color = Color.white;
            public  Color pColor { get { return m_color; } }
        }

        [SerializeField] private UILabel        m_lableTime;
        [SerializeField] private ColorByTime[]  m_aColorByTimes;

        private bool    m_isTimer;
        private float   m_timeStart;
        private float   m_secTimeCheck;

        public float pSecCheckTime { set { m_secTimeCheck = value; } }

        public void start( float i_time )
        {
            m_timeStart         = Time.realtimeSinceStartup;
            m_lableTime.enabled = true;
            m_isTimer           = true;

            // start does not reset the label colour, so the colour from the previous run stays
            // until a threshold matches.
            pSecCheckTime       = i_time;
            Debug.Log("UITimer start : " + i_time);
        }

        public void end()
        {
            m_lableTime.enabled = false;
            m_isTimer           = false;
            Debug.Log("UITimer end");
        }

        void Awake()
        {
            ms_instacne = this;

            end();
        }

        void Update()
        {
            if( m_isTimer )
            {
                float timeFromStart     = Time.realtimeSinceStartup - m_timeStart;

                // timeCheck is the remaining time in seconds and can go negative. The cast
                // truncates toward zero, so 59.7 becomes 59.
                float timeCheck = m_secTimeCheck - timeFromStart;
                int timeSec     = (int) timeCheck;

                // 시간 체크에 의한 색상 변경
                if( null != m_aColorByTimes )
                {
                    // The first matching entry in array order wins. With {10: red, 30: yellow} and
                    // 25 s left, 10 fails and 30 matches, giving yellow. At 8 s, red matches
                    // first.
                    for( int i = 0; i < m_aColorByTimes.Length; ++i )
                    {
                        var timeInfo = m_aColorByTimes[i];
                        if( timeInfo.pSecLess >= timeCheck )
                        {
                            if( null != m_lableTime )
                            {
                                m_lableTime.color = timeInfo.pColor;
                            }

                            break;
                        }
                    }
                }


                // 시각 계산
                string strTime = string.Empty;
                // Example: 125 s gives min 2 and sec 5, shown as "2:05". Below one second the text
                // already reads "0:00" while the count is still running.
                if( 0 < timeSec )
                {
                    int min = (int) timeSec / 60;
                    int sec = (int) timeSec % 60;

                    if( 9 < sec )
                    {
                        strTime = string.Format( "{0}:{1}", min, sec );
                    }
                    else
                    {
                        strTime = string.Format( "{0}:0{1}", min, sec );
                    }
                }
                else
                {
                    strTime = "0:00";
                }


                // 시각 갱신
                if( null != m_lableTime )
                {
                    m_lableTime.text = strTime;
                }


                // 게임 종료 처리
                if( timeFromStart >= m_secTimeCheck )
                {
                    m_isTimer = false;

                    // 이팩트 처리

                    UIWorldFunction.uiEffectQuestFail();
                }
            }
        }
    }    
}
