/*
 * Shows a server-waiting overlay with a 60-second timeout. When the timeout ends it raises a
 * not-acknowledged error and hides the overlay. Each serverWaiting call cancels the previous
 * timeout, while serverLimitWaiting shows the overlay without touching any timer.
 */
using UnityEngine;
using System.Collections;

namespace Zenvavan.Game.UI
{
	public class UIServerWaitingController : MonoBehaviour
	{
		const float TIME_OVER = 60f;
		[SerializeField] GameObject m_ui;

		public void serverWaiting( bool i_flag )
		{
			// Coroutines cannot start on an inactive object, so the call returns early here.
			if( !gameObject.activeSelf )
			{
				return;
			}

			StopAllCoroutines();
			if( i_flag )
			{
				StartCoroutine( onCrtTimeOver() );
			}
			m_ui.SetActive( i_flag );
		}

		public void serverLimitWaiting()
		{
			m_ui.SetActive( true );
		}

		IEnumerator onCrtTimeOver()
		{
			yield return new WaitForSeconds( TIME_OVER );

			// 여기서 에러 메시지 실패 처리 함.
			Framework.PopupMessage.errorNotify( Common.Network.Error.ERROR_CODE.ERROR_SERVER_NOT_ACK );
			
			serverWaiting( false );
		}

		void Awake()
		{
			if( null == m_ui )
			{
				Debug.LogError ("null==m_ui", this);
			}
		}

		/// <summary>
		/// Every enable starts with the overlay hidden and no timeout running.
		/// </summary>
		void OnEnable()
		{
			serverWaiting( false );
		}
	}
}
