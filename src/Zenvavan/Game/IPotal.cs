/*
 * Base class for portal trigger zones. When an object tagged Player enters the trigger, the portal
 * waits one frame and then passes the entering IActor to the subclass's onExecutePotal; that actor
 * is found in the object's children and may be null. Setting pState to open or closed enables the
 * child BoxCollider found in Awake and, for a two-entry UISwitchSprite, shows entry 1 for open or
 * 0 for closed. E_NONE, the starting value, changes neither.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game
{
	public abstract class IPotal : MonoBehaviour
	{
		public enum eState
		{
			E_CLOSE,
			E_OPEN,
			E_NONE,
		}

		private BoxCollider m_col;
		[SerializeField] private UISwitchSprite m_uiSwitch;
		private eState m_state = eState.E_NONE;
		
		public eState pState
		{
			get{return m_state;}
			set
			{
				m_state = value;
				switch(m_state)
				{
				case eState.E_OPEN: 
					if(null!=m_col)
					{
						m_col.enabled = true;
					}
					if(null!=m_uiSwitch && m_uiSwitch.pSize == 2)					
					{
						m_uiSwitch.pSwitch = 1;
					}
					break;

				case eState.E_CLOSE:
					if(null!=m_col)
					{
						m_col.enabled = true;
					}

					if(null!=m_uiSwitch && m_uiSwitch.pSize == 2)					
					{
						m_uiSwitch.pSwitch = 0;
					}
					break;
				}
			}
		}

		protected virtual int onCheckLayer()
		{
			return Util.GetLayer("Player");
		}

		protected virtual void Awake()
		{
			m_col = GetComponentInChildren<BoxCollider>();
			if(null==m_col)
			{
				Debug.LogError("null==m_col",this);
			}
		}

		private void OnTriggerEnter(Collider other)
		{
			if(null==other)
				return;

			if("Player" != other.gameObject.tag)
				return;
			
			StartCoroutine(onCrtExecutePotal(other.GetComponentInChildren<IActor>()));
		}

		private IEnumerator onCrtExecutePotal(IActor i_enterActor)
		{
			// Resumes on the next frame, so onExecutePotal runs outside the trigger callback.
			yield return 0;
			onExecutePotal(i_enterActor);
		}

		protected abstract void onExecutePotal(IActor i_enterActor);
	}
}
