/*
 * Shows a loading overlay as soon as Awake runs. The overlay hides through the static waiting
 * call, or by itself after 10 seconds. Each call cancels the pending timeout, so showing it again
 * restarts the full 10 seconds. Calls made before any instance has run Awake are ignored.
 */
using UnityEngine;
using System.Collections;

namespace Zenvavan.Game.UI
{
	public class UIPrevLoading : MonoBehaviour
	{
		const float TIME_OVER = 10f;
		[SerializeField] GameObject m_ui;

		static UIPrevLoading ms_instance = null;

		public static void waiting( bool i_flag )
		{
			if( ms_instance == null )
			{
				return;
			}

		 	ms_instance.onWaiting( i_flag );
		}

		void onWaiting( bool i_flag )
		{
			StopAllCoroutines();
			if( i_flag )
			{
				StartCoroutine( onCrtTimeOver() );
			}
			m_ui.SetActive( i_flag );
		}

		IEnumerator onCrtTimeOver()
		{
			yield return new WaitForSeconds( TIME_OVER );
			
			onWaiting( false );
		}

		void Awake()
		{
			ms_instance = this;

			if( null == m_ui )
			{
				Debug.LogError ("null==m_ui", this);
			}

			onWaiting( true );
		}
	}
}
