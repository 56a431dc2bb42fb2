/*
 * Counts down from a start value using real time since startup. It shows the remaining time as
 * text and as a sprite fill relative to a maximum. init starts the countdown; when it reaches
 * zero, the indicator object is hidden, updating stops and ReadyHandler is invoked.
 */
using UnityEngine;

using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UICooltime : MonoBehaviour
	{
		public delegate void ReadyDelegate();

		public ReadyDelegate ReadyHandler;

		/// <summary>
		/// Reports whether the indicator object is active in the hierarchy, so an inactive parent
		/// also reads as false.
		/// </summary>
		public bool pIsCooltime
		{
			get {
				return m_go.activeInHierarchy; 
			}
			set {
				m_go.SetActive(value);
			}
		}

		[SerializeField]
		private GameObject m_go;

		[SerializeField]
		private UILabel m_label;

		[SerializeField]
		private UISprite m_image;
		
		[SerializeField]
		private bool m_isInvert;

		[SerializeField]
		private bool m_isSimpleDisplay = true;

		private bool m_isUpdate;
		
		private float m_secStart 		= 1.0f;
		private float m_secStartRemain 	= 1.0f;
		private	float m_secMax 			= 1.0f;
		
		public void init(float i_secInit, float i_secMax)
		{
			// Real time since startup is used, so changes to Time.timeScale do not slow or pause
			// the countdown.
			m_secStart 			= Time.realtimeSinceStartup;
			m_secMax 			= i_secMax;
			m_secStartRemain 	= i_secInit;

			// An initial value above the maximum is only logged; the fill then exceeds 1 until
			// enough time has passed.
			if(i_secInit>m_secMax) {
				Debug.Log(string.Format("UICooltime : i_secInit>m_secMax : {0}>{1}", i_secInit, m_secMax));
			}



			pIsCooltime = true;
			m_isUpdate = true;	
		}

		private void Update()
		{
			if(m_isUpdate==false)
				return;

			// For example, after init(90, 120) and 30 seconds, secRemain is 60, so the fill is
			// 0.5, and also 0.5 when inverted.
			float secByPasses = Time.realtimeSinceStartup-m_secStart;
			float secRemain = m_secStartRemain-secByPasses;			

			if(secRemain > 0 )
			{
				string hourMinSec = Util.SecToString((int)secRemain, m_isSimpleDisplay);
				if( null != m_label )
				{
					m_label.text = hourMinSec;
				}

				if( null != m_image )
				{
					if(!m_isInvert)
					{
						m_image.fillAmount = secRemain / m_secMax;
					}
					else
					{
						m_image.fillAmount = 1.0f-(secRemain / m_secMax);
					}
				}
			}
			else	// 완료..
			{
				// Updating stops here until init is called again.
				pIsCooltime = false;	
				m_isUpdate = false;
				if(ReadyHandler!=null)
				{
					ReadyHandler();
				}
					
			}	
		}

		private void Awake()
		{
		}
	}
}
