/*
 * Fades an AIWorldEvent's alpha in or out, then fires m_eventFinished and finishes the action.
 * OnEnter applies the start value (0 to appear, 1 to disappear), and each OnLateUpdate moves alpha
 * by deltaTime*m_speed toward the other end and clamps it there; the frame after it lands on that
 * end, the action finishes.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("zZenvavan")]
	public class MFAAppear : FsmStateAction
	{
		[RequiredField]
		public FsmEvent m_eventFinished;

		[RequiredField]
		public bool m_bAppear = true;

		[RequiredField]
		public float m_speed = 1.0f;

		private float m_alpha;
		private Zenvavan.Game.AIWorldEvent m_eventComponent;

		private void onFinished() 
		{
			Fsm.Event(m_eventFinished);
			Finish();
		}

		private void onSetAlpha(float i_alpha)
		{
			if(null==m_eventComponent)
			{
				m_eventComponent = Fsm.GameObject.GetComponent<Zenvavan.Game.AIWorldEvent>();
			}

			if(null!=m_eventComponent)
			{
				m_eventComponent.applyAlpha(m_alpha);
			}
		}

		public override void OnEnter()
		{
			if(m_bAppear)
			{
				m_alpha = 0.0f;
			}
			else
			{
				m_alpha = 1.0f;
			}
			onSetAlpha(m_alpha);
		}

		public override void OnLateUpdate()
		{
			if(m_bAppear)
			{
				if(m_alpha>=1.0f)
				{
					onFinished();
				}
				else
				{
					// With m_speed 2 and deltaTime 0.1, alpha gains 0.2 a frame, reaches 1.0 on
					// the fifth frame, and the sixth frame fires the event; a speed of 0 never
					// finishes.
					m_alpha = Mathf.Min(m_alpha + Time.deltaTime*m_speed, 1.0f);
					onSetAlpha(m_alpha);
				}
			}
			else
			{
				if(m_alpha<=0.0f)
				{
					onFinished();
				}
				else
				{
					m_alpha = Mathf.Max(m_alpha - Time.deltaTime*m_speed, 0.0f);
					onSetAlpha(m_alpha);
				}
			}
		}
	}
}
