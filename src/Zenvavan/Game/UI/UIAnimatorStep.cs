using UnityEngine;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// Turns on m_aGameObject one entry every m_secDelay seconds, then hides them all and starts
	/// again, until stop is called.
	/// </summary>
	public class UIAnimatorStep : MonoBehaviour
	{
		[SerializeField] GameObject[] m_aGameObject;
		private int m_nStep = 0;
		private bool m_isStart = false;

		// defined it trasparently
		private bool m_isProcess = false;

		[SerializeField] float m_secDelay = 0.5f;
		private int pSize
		{
			get
			{
				return m_aGameObject.Length;
			}
		}
		private bool pAllActive
		{
			set
			{
				foreach(GameObject item in m_aGameObject)
				{
					if(null != item)
					{
						item.SetActive(value);
					}
				}
			}
		}

		void Update()
		{
			if(m_isStart)
			{
				this.StopAllCoroutines();
				this.StartCoroutine(onCrt());
				m_isStart = false;
			}
		}

		void OnDisable()
		{
			this.StopAllCoroutines();

			// A sequence interrupted by disabling is restarted on the next Update after
			// re-enabling; the step index is kept.
			if(m_isProcess)
			{
				m_isStart = true;
			}
		}

		/// <summary>
		/// Active 상태 일때 실행시킨다.
		/// </summary>
		public void start()
		{
			this.pAllActive = false;
			m_isProcess = true;
			m_isStart = true;
		}

		/// <summary>
		/// 루프를 끈다... 그다음 루프는 도니 + 루핑 중지 이기 때문에 이런 방식을 처리함
		/// </summary>
		public void stop()
		{
			// Only clears the flag; a running sequence shows its next step and then ends, and it is
			// not restarted on re-enabling.
			m_isProcess = false;
		}

		System.Collections.IEnumerator onCrt()
		{
			while(m_isProcess)
			{
				yield return new WaitForSeconds(m_secDelay);
				
				if(m_nStep >= pSize)
				{
					reset();
				}
				
				int getIndex = m_nStep++;
				GameObject go = getGameObject(getIndex);
				// A null entry in m_aGameObject throws here, although pAllActive skips nulls.
				go.SetActive(true);
			}
		}

		/// <summary>
		/// 모든 애님 상태를 초기화 시킨다.
		/// </summary>
		private void reset()
		{
			m_nStep = 0;
			this.pAllActive = false;
		}

		/// <summary>
		/// 지정한 인덱스의 gameObejct를 반환시킨다.
		/// </summary>
		private GameObject getGameObject(int i_index)
		{
			if(i_index >= pSize)
			{
				return null;
			}

			return m_aGameObject[i_index];
		}
	}
}
