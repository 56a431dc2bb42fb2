/*
 * Blinks a UISprite on and off every 0.2 seconds while blinking is enabled through SetBlink, and
 * keeps it hidden otherwise.
 */
using System.Collections;
using UnityEngine;

namespace Zenvavan.Game.UI.InGame
{
    public class SkillComboSprite : MonoBehaviour
    {
        private UISprite m_cSprite;                 // 볼 대상인 Sprite 
        private bool m_bIsBlink = false;            // 색 보이기

        void Start()
        {
            m_cSprite = gameObject.GetComponent<UISprite>( );
            m_cSprite.enabled = false;
        }

        // Update is called once per frame
        void Update()
        {

        }

        public void SetBlink( bool i_bBlink )
        {
            // A repeated call with the same value returns early, so a blink that is already
            // running is never started twice.
            if( m_bIsBlink == i_bBlink )
            {
                return;
            }

            m_bIsBlink = i_bBlink;
            if( m_bIsBlink == true )
            {
                StartCoroutine( Blink( ) );
            }
            else
            {
                m_cSprite.enabled = false;
            }
        }

        IEnumerator Blink()
        {
            if ( m_bIsBlink == true )
            {
                m_cSprite.enabled = !m_cSprite.enabled;
                yield return new WaitForSeconds( 0.2f );
                // Each step starts a new Blink instead of looping. After SetBlink(false), the next
                // step sees the flag and leaves the sprite hidden.
                StartCoroutine( Blink( ) );
            }
            else
            {
                m_cSprite.enabled = false;
            }
        }
    }

}
