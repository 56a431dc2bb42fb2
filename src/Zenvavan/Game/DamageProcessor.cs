/*
 * Totals damage and reports damage per second over real time, unaffected by timeScale. The window
 * starts at the first damage received while the total is zero, or at reset.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class DamageProcessor
    {
        private int         m_totalDamage;
        private float       m_secStart;

        public DamageProcessor()
        {
        }

        public void applyDamage( int i_damage )
        {
            if ( 0 == m_totalDamage )
            {
                // If the total drops back to zero, for example after negative damage, the next hit
                // restarts the window.
                m_secStart      = Time.realtimeSinceStartup;
            }
            
            m_totalDamage       += i_damage;
        }

        public void reset()
        {
            m_totalDamage       = 0;
            m_secStart          = Time.realtimeSinceStartup;
        }

        public float pDps
        {
            get
            {
                // Elapsed time is floored at one second, so short bursts are not inflated. For
                // example, 300 damage after 0.5 s gives 300, and after 3 s gives 100.
                float       secDps       = Mathf.Max( 1.0f, pSecPass );

                if ( 0 >= m_totalDamage  ||  0f >= secDps )
                {
                    return 0.0f;
                }

                return     m_totalDamage / secDps;
            }
        }

        public float pSecPass
        {
            get
            {
                // Before any damage or reset, m_secStart is 0, so this measures from application
                // startup.
                return     Time.realtimeSinceStartup - m_secStart;
            }
        }
    }
}
