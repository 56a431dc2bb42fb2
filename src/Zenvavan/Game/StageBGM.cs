/*
 * Keeps one BGM AudioSource instance under this object and swaps it between ambient and boss
 * copies: pPlayBGM destroys the current instance and instantiates the given source as a new child.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Common;

namespace Zenvavan.Game
{
	public class StageBGM : MonoBehaviour
	{
		[SerializeField] private AudioSource m_bgmAmbient;
		[SerializeField] private AudioSource m_bgmBoss;

		private AudioSource m_bgmNow;

		private bool m_playBoss = false;

		private AudioSource pPlayBGM
		{
			set
			{
				if(null!=m_bgmNow)
				{
					Destroy(m_bgmNow.gameObject);
				}

				m_bgmNow = (AudioSource)Instantiate(value);
				m_bgmNow.transform.parent = transform;
			}
		}

		public void bossAppear()
		{
			// Repeated boss appearances do not restart the boss track; bossDie has no such check
			// and creates a new ambient copy on every call.
			if(true == m_playBoss)
				return;

			m_playBoss = true;
			pPlayBGM = m_bgmBoss;
		}

		public void bossDie()
		{
			pPlayBGM = m_bgmAmbient;
			m_playBoss = false;
		}

		private void Awake()
		{	
			pPlayBGM = m_bgmAmbient;
		}

	}
}
