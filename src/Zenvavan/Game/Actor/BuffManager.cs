/*
 * Keeps an actor's active buffs and debuffs in two fixed four-slot arrays, where a slot whose
 * m_nBuff is 0 is free. StartBuff and EndBuff look the buff up in BuffDictionary, choose the array
 * by the flyweight's m_bIsBuff flag, and update a slot and the actor's effect state. They then
 * report the slot whose buff action has the highest priority, via GetValidState. A coroutine
 * started in Start counts remaining time down by one each second. Awake must run before any other
 * call, since it fills every slot.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;

namespace Zenvavan.Game.Actor
{
	public class BuffManager : MonoBehaviour
    {
		#region Public Field

		#endregion
		#region static fild
		/// <summary>
		/// Slot count per array; it matches the size of both arrays and the literal 4 used in the
		/// loops.
		/// </summary>
		public const int C_MAX_COUNT = 4;
		public class BuffState
		{
			public int m_nBuff;
			public float m_fRemainTime;
			public float m_fTimeLength;
			public BuffDictionary.BuffFlyweight m_cFly;
		
			public BuffState(int i_nBuff, float i_fRemain, float i_fTimeLength )
			{
				m_nBuff = i_nBuff;
				m_fRemainTime = i_fRemain;
				m_fTimeLength = i_fTimeLength;
				m_cFly = BuffDictionary.instance.GetBuff(m_nBuff);
			}
			public BuffState(){}

			/// <summary>
			/// A single shared empty state, returned whenever there is nothing to report, so
			/// writing to it changes the result every caller sees.
			/// </summary>
			static BuffState m_sNullBuffState = new BuffState();
			public void Clear()
			{
				m_nBuff = 0;
				m_fRemainTime = 0;
				m_fTimeLength = 0;
				m_cFly = null;
			}

			public void ValueCopy(BuffState i_cBuffState)
			{
				m_nBuff = i_cBuffState.m_nBuff;
				m_cFly = i_cBuffState.m_cFly;
				m_fRemainTime = i_cBuffState.m_fRemainTime;
				m_fTimeLength = i_cBuffState.m_fTimeLength;
			}

			public static BuffState pNullBuffState{get{return m_sNullBuffState;}}
		}

		#endregion
        #region Private Field

		private BuffState[] m_arBuff = new BuffState[4];
		private BuffState[] m_arDebuff = new BuffState[4];
		
        #endregion

		/// <summary>
		/// i_nBuff 버프를 시작한다. 같은 종류의 버프가 있는 경우 그 버프를 대체한다.
		/// </summary>
		/// <returns>현재 유효한 버프 상태</returns>
		public BuffState StartBuff(int i_nBuff, float i_fRemainTime)
		{
            BuffDictionary.BuffFlyweight cFly = BuffDictionary.instance.GetBuff(i_nBuff);
			
			if(cFly == null)
				return BuffState.pNullBuffState;

			BuffState[] arBuffState = cFly.m_bIsBuff ? m_arBuff : m_arDebuff;

			// Looks for an occupied slot of the same category; if more than one matches, the last
			// one wins.
			int nIdx = -1;
			for(int i = 0 ; i < 4 ; ++i)
			{
				if(0 == arBuffState[i].m_nBuff)
					continue;
				if(cFly.m_eCategory == arBuffState[i].m_cFly.m_eCategory)
					nIdx = i;
			}
			if(nIdx >= 0)
			{
				// The old buff is ended through the actor while its slot still holds its ID. The
				// slot is cleared only afterwards, so the new buff can reuse it.
				IActor cActor = gameObject.GetComponent<IActor>();
				cActor.EndBuff(arBuffState[nIdx].m_nBuff);
                cActor.pEffectManager.OnStartState(i_nBuff.ToString(), cActor.pAnimator.transform);
				arBuffState[nIdx].Clear();
			}
			else
			{
				IActor cActor = gameObject.GetComponent<IActor>();
				cActor.pEffectManager.OnStartState(i_nBuff.ToString(), cActor.pAnimator.transform);
			}
			
			// Takes the first free slot; when all four are full with other categories, nothing is
			// stored here.
			for(int i = 0 ; i < 4 ; ++i)
			{
				if(arBuffState[i].m_nBuff == 0)
				{
					arBuffState[i].m_nBuff = cFly.m_nBuff;
					arBuffState[i].m_fRemainTime = i_fRemainTime;
					// The duration comes from the flyweight, while the remaining time comes from
					// the caller.
					arBuffState[i].m_fTimeLength = cFly.m_fTimeLength;
					arBuffState[i].m_cFly = cFly;
					break;			
				}
			}
			return GetValidState(cFly.m_bIsBuff);
		}



		/// <summary>
		/// Picks the highest m_nActionPriority among occupied slots whose buff has a non-empty
		/// action; ties keep the earlier slot because the comparison is strict. For example,
		/// priorities 3, none, 5, 5 pick slot 2. With no such slot, the shared empty state is
		/// returned.
		/// </summary>
		protected BuffState GetValidState(bool i_bIsBuff)
		{
			BuffState[] arBuffState = i_bIsBuff ? m_arBuff : m_arDebuff;


			int nIdx = -1;
			for(int i = 0 ; i < 4 ; ++i)
			{
				if(0 == arBuffState[i].m_nBuff)
					continue;
				if(!string.IsNullOrEmpty(arBuffState[i].m_cFly.m_strAction))
				{
					if(nIdx < 0)
						nIdx = i;
					else if(arBuffState[nIdx].m_cFly.m_nActionPriority < arBuffState[i].m_cFly.m_nActionPriority)
						nIdx = i;
				}
			}
			
			if(nIdx < 0)
				return BuffState.pNullBuffState;
			else
				return arBuffState[nIdx];
		}


		
		public BuffState EndBuff(int i_nBuff)
		{
			BuffDictionary.BuffFlyweight cFly = BuffDictionary.instance.GetBuff(i_nBuff);
			if(cFly == null)
				return BuffState.pNullBuffState;

			BuffState[] arBuffState = cFly.m_bIsBuff ? m_arBuff : m_arDebuff;
			for(int i = 0 ; i < 4 ; ++i)
			{
				// Matches the exact buff ID, whereas StartBuff matches by category.
				if(arBuffState[i].m_nBuff == i_nBuff)
				{
					IActor cActor = gameObject.GetComponent<IActor>();
					cActor.pEffectManager.OnEndState(i_nBuff.ToString());					
					arBuffState[i].Clear();
					break;
				}
			}
			return GetValidState(cFly.m_bIsBuff);
		}
		

        /// <summary>
        /// Each pass waits one second and lowers every occupied slot's remaining time by 1,
        /// stopping at 0 without freeing the slot. It then starts a fresh copy of itself instead of
        /// looping.
        /// </summary>
        private IEnumerator BuffTimer()
		{
			yield return new WaitForSeconds(1);
			
			for(int i = 0 ; i < 4 ; ++i)
			{
				if(m_arBuff[i].m_nBuff == 0)
					continue;
				m_arBuff[i].m_fRemainTime = (m_arBuff[i].m_fRemainTime - 1) < 0 ? 0 : (m_arBuff[i].m_fRemainTime - 1);
			}
			
			for(int i = 0 ; i < 4 ; ++i)
			{
				if(m_arDebuff[i].m_nBuff == 0)
					continue;
				m_arDebuff[i].m_fRemainTime = (m_arDebuff[i].m_fRemainTime - 1) < 0 ? 0 : (m_arDebuff[i].m_fRemainTime - 1);
			}

			StartCoroutine(BuffTimer());	
        }

		/// <summary>
		/// Returns the live array itself, so callers see the manager's slots and can change them.
		/// </summary>
		public BuffState[] GetBuffList(bool i_IsBuff)
		{
			if(i_IsBuff)
				return m_arBuff;
			else
				return m_arDebuff;
		}

		public void Clear()
		{
			// Effect states are ended only when the actor and its effect manager exist, but the
			// slots are cleared in either case.
			IActor cActor = gameObject.GetComponent<IActor>();
			if(cActor != null && cActor.pEffectManager != null)
			{
				for(int i = 0 ; i < C_MAX_COUNT ; ++i)
				{
					if(m_arBuff[i].m_nBuff == 0)
						continue;
					cActor.pEffectManager.OnEndState(m_arBuff[i].m_nBuff.ToString());
				}
				for(int i = 0 ; i < C_MAX_COUNT ; ++i)
				{
					if(m_arDebuff[i].m_nBuff == 0)
						continue;
					cActor.pEffectManager.OnEndState(m_arDebuff[i].m_nBuff.ToString());
				}
			}
			
			for(int i = 0 ; i < C_MAX_COUNT ; ++i)
				m_arBuff[i].Clear();
			for(int i = 0 ; i < C_MAX_COUNT ; ++i)
				m_arDebuff[i].Clear();
		}

		/// <summary>
		/// Fills every slot with an empty state. The BuffState constructor calls
		/// BuffDictionary.instance.GetBuff(0), so the dictionary instance must exist by this point.
		/// </summary>
		private void Awake()
		{
			for(int i = 0 ; i < 4 ; ++i)
			{
				m_arBuff[i] = new BuffState(0, 0f, 0f);
			}
			
			for(int i = 0 ; i < 4 ; ++i)
			{
				m_arDebuff[i] = new BuffState(0, 0f, 0f);
			}

		}

		private void Start()
		{
			StartCoroutine(BuffTimer());	
		}
	}//class
}//namespace
