/*
 * Bobs the object up and down from the local position captured in Awake. Enabling flags a restart:
 * the next Update snaps back there, heads up and starts a coroutine flipping direction every
 * m_secDelay seconds, which disabling stops.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UIAnimatorUpDown : MonoBehaviour
	{
		private bool m_isInit = false;
		[SerializeField] float m_secDelay = 0.2f;
		[SerializeField] float m_delta = 10.0f;
		///< Speed = delta/deley ( 증가 : delta/(deley/delta) -> 일정 속도 보장..)
		private bool m_flag = true;
		
		//-----------------
		// ui position 초기화 변수
		//-----------------
		private Vector3 m_posInit = Vector3.zero;

		void Awake()
		{
			m_posInit = transform.localPosition;
		}

		void OnEnable()
		{
			m_isInit = true;
		}

		void OnDisable()
		{
			this.StopAllCoroutines();
		}

		System.Collections.IEnumerator onCrt()
		{
			while(true)
			{
				yield return new WaitForSeconds(m_secDelay);
				m_flag = !m_flag;
			}
		}

		private float pSpeed
		{
			get
			{
				// With delta 10 and delay 0.2 this is 50 per second, so each half-swing covers
				// about 10 units.
				return m_delta/m_secDelay;
			}
		}

		void Update()
		{
			if(m_isInit)
			{
				transform.localPosition = m_posInit;
				m_flag = true;
				m_isInit = false;
				this.StartCoroutine(onCrt());
			}
			
			Vector3 currPos = transform.localPosition;
			if(m_flag)
			{
				currPos.y += pSpeed*Time.deltaTime;
			}
			else
			{
				currPos.y -= pSpeed*Time.deltaTime;
			}
			transform.localPosition = currPos;
		}
	}
}
