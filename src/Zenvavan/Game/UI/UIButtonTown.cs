/*
 * Wraps a town button. Setting pState updates the button and its sprite switch together, plays a
 * child UIAnimator when the state becomes Now, and otherwise hides the move object. The label text
 * and required level are written straight to their widgets.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Game;

namespace Zenvavan.Game.UI
{
	public class UIButtonTown : MonoBehaviour
	{
		[SerializeField]
		private ZenvavanButton	m_btn;

		[SerializeField]
		private UISwitchSprite m_switch;

		[SerializeField]
		private GameObject m_move;
		
		[SerializeField]
		private UITextFormat m_uiLevel;

		public eState pState
		{
			set {
				// Setting the current state again returns early, so the animation is not replayed.
				if(value==m_btn.pState)
					return;

				m_btn.pState = value;
				// The sprite index is the integer value of the state enum.
				m_switch.pSwitch  = (int) value;
				if( m_btn.pState == eState.Now )
				{
					UIAnimator uiAni = m_btn.GetComponentInChildren<UIAnimator>();
					if( null != uiAni ){
						uiAni.play();
					}
				}
				else if( m_move != null )
				{
					m_move.SetActive(false);
				}	

			}
		}

		public string pLabelString
		{
			set {
				m_btn.pLabelString = value;
			}
		}

		public int pNeedLevel
		{
			set {
				m_uiLevel.pText = value.ToString();
			}
		}

		private void Awake()
		{
		}
		
		

	}
}
