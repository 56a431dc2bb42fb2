/*
 * Creates the error window and the notice-shout window through their instancers the first time
 * each is shown, then keeps and reuses it. Later calls only switch the same window on or off.
 * Every show also ends the server-waiting state.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UIMessageController : MonoBehaviour
	{
		[SerializeField] ZenvavanInstanser m_instError;
		OutPlay.ErrorMessage m_error;

		[SerializeField] ZenvavanInstanser m_InstNoticeShout;
		OutPlay.NoticeShoutMessage m_NoticeShout;

		/// <summary>
		/// Returns the cached window. When asked to hide before the first show, it returns null
		/// because nothing has been created yet.
		/// </summary>
		public OutPlay.ErrorMessage popupError( bool i_flag )
		{
			if( i_flag )
			{
				if( null == m_error )
				{
					m_instError.excute();
					m_error = m_instError.getComponent<OutPlay.ErrorMessage>();
				}

				if( !m_error.gameObject.activeInHierarchy )
				{
					m_error.gameObject.SetActive( true );
				}

				// 서버 대기 이거 한다!!!
				UIWorldFunction.serverWaitingEnd();
			}
			else
			{
				if( null != m_error && m_error.gameObject.activeInHierarchy )
				{
					m_error.gameObject.SetActive( false );
				}
			}

			// 리턴..
			return m_error;
		}

		/// <summary>
		/// Works like popupError for the notice-shout window, and returns null until the window is
		/// first shown.
		/// </summary>
		public OutPlay.NoticeShoutMessage popupNoticeShout( bool i_flag )
		{
			if( i_flag )
			{
				if( null == m_NoticeShout )
				{
					m_InstNoticeShout.excute();
					m_NoticeShout = m_InstNoticeShout.getComponent<OutPlay.NoticeShoutMessage>();
				}

				if( !m_NoticeShout.gameObject.activeInHierarchy )
				{
					m_NoticeShout.gameObject.SetActive( true );
				}

				// 서버 대기 이거 한다!!!
				UIWorldFunction.serverWaitingEnd();
			}
			else
			{
				if( null != m_NoticeShout && m_NoticeShout.gameObject.activeInHierarchy )
				{
					m_NoticeShout.gameObject.SetActive( false );
				}
			}

			// 리턴..
			return m_NoticeShout;
		}

		void Awake()
		{
			if( null == m_instError )
			{
				Debug.LogError ("null==m_instError", this);
			}
		}
	}
}
