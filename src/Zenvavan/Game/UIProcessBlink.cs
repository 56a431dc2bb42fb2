/*
 * Makes the listed widgets blink by alternating their alpha between 1 and m_blinkAplha in a
 * coroutine.
 */
using UnityEngine;
using System.Collections;

namespace Zenvavan.Game {
	/***
	 * @desc UI를 깜박이게 끔 한다.
	 */
	public class UIProcessBlink : MonoBehaviour {
		[SerializeField]
		private bool m_isStart = false;
		[SerializeField]
		private UIWidget[]	m_target;
		[SerializeField]
		private float m_secDelay = 0.5f;
		//
		[SerializeField]
		private float m_blinkAplha = 0.5f;
		
		void Awake() {
			if( m_isStart ) {
				start();
			}
		}
		
		public void start() {
			// Stops any running loop first, so two blink loops never alternate at once.
			StopAllCoroutines(); // 깜빡이는 코루틴 종료
			StartCoroutine( onCtrBlink() );
		}
		
		public void stop( float i_alpha ) {
			StopAllCoroutines(); // 깜빡이는 코루틴 종료
			//
			foreach( UIWidget ui in m_target ) {
				if( null != ui ) {
					// Sets the final alpha once the loop has stopped.
					ui.alpha = i_alpha; 
				}
			}
		}
		
		IEnumerator onCtrBlink() {
			bool visiable = false; 
			while( true ) {
				yield return new WaitForSeconds( m_secDelay );
				foreach( UIWidget ui in m_target ) {
					if( null != ui ) {
						// The first change comes one delay after start and sets m_blinkAplha,
						// since visiable starts false. With the default 0.5 s delay, one full
						// cycle takes 1 s.
						ui.alpha = ( visiable ) ? 1f : m_blinkAplha;
					}
				}
				//
				visiable = !visiable;
			}
		}
	}
}
