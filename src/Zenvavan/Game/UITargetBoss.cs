/*
 * Boss version of the target panel. It shows HP ratio, localized name and level on m_go for
 * m_keepTime seconds, and a new setActor restarts that timer. It has its own static instance,
 * separate from UITarget's. Calls are ignored while the object is inactive, and enabling it hides
 * the panel.
 */
using System.Collections;
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Game.Actor;
using Zenvavan.Core;

namespace Zenvavan.Game
{
	/// <summary>
	/// UITargetBoss
	/// </summary>
	public class UITargetBoss : MonoBehaviour
	{
		public GameObject m_go;
		public float m_keepTime = 3.0f;
		
		public UISlider m_hp;
		public UILabel m_name;
		public UILabel m_level;

		public static UITargetBoss instance;

		public void setActor(IActor i_actor)
		{

			// Coroutines cannot start on an inactive object, so calls made then are dropped.
			if (!gameObject.activeSelf || !gameObject.activeInHierarchy)
					return;

			// Cancels the previous hide timer so the new target gets the full keep time; a null
			// actor hides the panel at once.
			StopAllCoroutines ();

			if(null==i_actor)
			{	
				m_go.SetActive(false);
				return;
			}
			m_go.SetActive(true);

			float l_cur = i_actor.pCurrentHP;
			float l_max = i_actor.pMaxHP;
			float l_ratio = 0.0f;

			// The ratio stays 0 unless both current and max HP are positive. It is then raised to
			// at least 0.01: 0/2000 gives 0.01, and 500/2000 gives 0.25.
			if (l_cur > 0.0f && l_max > 0.0f)
			{
				l_ratio = l_cur / l_max;
			}
			
			l_ratio = Mathf.Max (0.01f, l_ratio);
			setRatioHP (l_ratio);

			setName( i_actor.pShowName );
			setLevel( i_actor.pLevel );
			
			StartCoroutine(disappear ());
		}

		private void setRatioHP(float i_ratio)
		{
			m_hp.value = i_ratio;
		}
		private void setLevel(int i_level)
		{
			// A level of zero or below is shown as "?".
			if(0 < i_level)
			{
				m_level.text = i_level.ToString();
			}
			else
			{
				m_level.text = "?";
			}
		}
		private void setName(string i_name)
		{
			// The show name is passed through Localizer before display.
			m_name.text = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.findString(i_name);
		}

		void Awake ()
		{
			instance = this;
		}
		
		void OnEnable ()
		{
			StopAllCoroutines ();
			m_go.SetActive(false);
		}
		void OnDisable () 
		{
			StopAllCoroutines ();
		}

		private IEnumerator disappear()
		{
			yield return new WaitForSeconds(m_keepTime);

			m_go.SetActive(false);
		}

	}
}
