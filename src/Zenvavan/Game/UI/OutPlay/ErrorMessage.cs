/*
 * Shows timed message text in a label. When the label hides, it can call a named public method on
 * an object the caller supplied, using reflection. setMessage and setNoticeMessage record the
 * start time and set m_isPopup. Update then polls the elapsed time and hides the label after 2
 * seconds, or 5 for notices. A message that arrives while the label is visible is appended on a
 * new line, restarts the timer and replaces the pending callback.
 */
using System;
using UnityEngine;
using System.Collections;


namespace Zenvavan.Game.UI.OutPlay
{
	public class ErrorMessage : MonoBehaviour 
	{
		[SerializeField]
		private GameObject m_target;
		
		[SerializeField]
		private UILabel m_cLabel 						= null;
		
		private bool 	m_isPopup 						= false;
		private float	m_secStart;
		private object	m_cObject						= null;
		private object[] m_aParam						= null;
		
		private string	m_strMethod						= string.Empty;
		
		/// <summary>
		/// Extra seconds added to the 2-second base. setNoticeMessage sets it to 3 and Update
		/// resets it to 0 after hiding. setMessage leaves it alone, so a plain message arriving
		/// during a notice also lasts 5 seconds.
		/// </summary>
		private float	m_fNoticeTimeDeley 				= 0f;
		
		public void Clear()
		{
			m_cLabel.text = string.Empty;
		}

		public void setNoticeMessage(string i_strMessge, object i_cObject, string i_strMethod, object[] i_aParam)
		{
			if( ( null != m_cLabel ) &&
				( string.Empty != i_strMessge ) )
			{
				if(m_target.activeSelf == true)
				{
					m_cLabel.text = string.Format("{0}\n{1}", m_cLabel.text, i_strMessge);
				}
				else
				{
					m_cLabel.text = i_strMessge;
				}

				m_target.SetActive(true);
				m_cObject = i_cObject;
				m_strMethod = i_strMethod;
				m_aParam = i_aParam;

				// realtimeSinceStartup ignores Time.timeScale, so the timeout still runs while
				// game time is scaled or paused.
				m_secStart 	= Time.realtimeSinceStartup;
				m_isPopup = true;

				m_fNoticeTimeDeley 				= 3f;
			}
		}

		public void setMessage( string i_strMessge, object i_cObject, string i_strMethod, object[] i_aParam )
		{
			if( ( null != m_cLabel ) &&
				( string.Empty != i_strMessge ) )
			{
				if(m_target.activeSelf == true)
				{
					m_cLabel.text = string.Format("{0}\n{1}", m_cLabel.text, i_strMessge);
				}
				else
				{
					m_cLabel.text = i_strMessge;
				}

				m_target.SetActive(true);
				m_cObject = i_cObject;
				m_strMethod = i_strMethod;
				m_aParam = i_aParam;

				m_secStart 	= Time.realtimeSinceStartup;
				m_isPopup = true;
			} 
		}

		void Update()
		{
			if( m_isPopup == true )
			{
				float elapse = Time.realtimeSinceStartup - m_secStart;

				if( elapse > 2f + m_fNoticeTimeDeley)
				{
					m_fNoticeTimeDeley 				= 0f;

					m_cLabel.text = string.Empty;
					m_target.SetActive(false);
					
					if( m_cObject != null )
					{
						Type thisType 				= m_cObject.GetType() ;
						// GetMethod(string) finds only public methods, and a name it cannot find
						// is skipped. m_aParam must match that method's parameters, or Invoke
						// throws.
						System.Reflection.MethodInfo theMethod = thisType.GetMethod( m_strMethod );
						
						if(theMethod != null)
						{
							theMethod.Invoke( m_cObject, m_aParam );
						}
					}
					
					m_isPopup = false;
					
				}
			}			
		}
		
		private IEnumerator HideTime(object i_cObject, string i_strMethod, object[] i_aParam)
		{
			// WaitForSeconds runs on scaled time, unlike the real-time check in Update.
			yield return new WaitForSeconds( 2.0f );

			m_cLabel.text = string.Empty;
			m_target.SetActive(false);
			
			if( i_cObject == null )
			{
				yield break;
			}
			
			Type thisType 				= i_cObject.GetType() ;
			System.Reflection.MethodInfo theMethod = thisType.GetMethod( i_strMethod );
			
			if(theMethod == null)
			{
				yield break;
			}
			theMethod.Invoke( i_cObject, i_aParam );
		}
	}
	
}
