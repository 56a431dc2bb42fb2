/*
 * Stores a target MonoBehaviour and a method name as serializable data and invokes that method by
 * name at run time. Execute resolves the method once by trying four signatures in a fixed order,
 * caches the match, and invokes it with the given arguments. Changing the target or the name
 * clears the cache so the next call resolves again.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.UIControl
{
	[System.Serializable]
	public class UIControlDelegate
	{
		public delegate void onDefault();

		public delegate GameObject onGetGameObject();

		public delegate void onItemFocus(int i_nTab, int i_nSlot);

		public delegate void onSkillFocus(int i_nSkillIndex);
		
		///	@brief
		[SerializeField]						MonoBehaviour					m_cTarget;
		[SerializeField]						string							m_strMethodName;

		/// <summary>
		/// Holds the resolved method; null means it is not resolved yet or no signature matched.
		/// </summary>
		private System.Delegate					m_cDelegateCache;

		///	@brief
		public UIControlDelegate()
		{
		}

		public UIControlDelegate(MonoBehaviour i_cTarget, string i_strMethodName)
		{
			this.Set(i_cTarget, i_strMethodName);
		}

		///	@brief
		public MonoBehaviour target
		{
			get{ return m_cTarget; }
			// Clearing the cache forces the next Execute to re-resolve against the new target.
			set{ m_cTarget = value; m_cDelegateCache = null; }
		}

		public string methodName
		{
			get{ return m_strMethodName; }
			set{ m_strMethodName = value; m_cDelegateCache = null; }
		}

		public void Set(MonoBehaviour target, string methodName)
		{
			m_cTarget = target;
			m_strMethodName = methodName;
			m_cDelegateCache = null;
		}

		public object Execute(params object[] i_arObject)
		{
			if ( null == m_cDelegateCache )
			{
				// This CreateDelegate overload matches the name ignoring case and returns null
				// instead of throwing when binding fails. The order is (int,int), then (int), then
				// (), then the GameObject getter, and the first signature that binds wins. A
				// parameterless onActive fails the first two and binds as onDefault.
				m_cDelegateCache = System.Delegate.CreateDelegate( typeof(onItemFocus), m_cTarget, m_strMethodName, true, false) as onItemFocus;
			}

			if ( null == m_cDelegateCache )
			{
				m_cDelegateCache = System.Delegate.CreateDelegate( typeof(onSkillFocus), m_cTarget, m_strMethodName, true, false ) as onSkillFocus;
			}

			if ( null == m_cDelegateCache )
			{
				m_cDelegateCache = System.Delegate.CreateDelegate( typeof(onDefault), m_cTarget, m_strMethodName, true, false ) as onDefault;
			}

			// When no signature matches, the cache stays null, so every later Execute retries all
			// four bindings.
			if ( null == m_cDelegateCache )
			{
				m_cDelegateCache = System.Delegate.CreateDelegate( typeof(onGetGameObject), m_cTarget, m_strMethodName, true, false ) as onGetGameObject;
			}

			if ( null != m_cDelegateCache )
			{
				// Invokes through reflection, so the argument count and types must fit the bound
				// signature. The result is the method's return value, or null for void methods.
				return m_cDelegateCache.Method.Invoke(m_cTarget, i_arObject);
			}

			return null;
		}

		public void Clear()
		{
			m_cTarget = null;
			m_strMethodName = null;
			m_cDelegateCache = null;
		}
	}
}
