/*
 * Fades the UIWidget on m_targetObject in a straight line toward m_targetAlpha, then fires
 * m_eventFinished if it is set and finishes. OnEnter caches the widget and picks the direction
 * once. OnUpdate then steps alpha each frame in that direction until it reaches or passes the
 * target.
 */
using HutongGames.PlayMaker;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI;

namespace HutongGames.PlayMaker.Actions
{
    /// <summary>
    /// MFANguiAlphaControl
    /// </summary>
    [ActionCategory("zZenvavan")]
    public class MFANguiAlphaControl : ZenvavanFsmActionBase
    {
        #region 

		/// <summary> UIWidget object </summary>
		[RequiredField]
		public GameObject m_targetObject;
		/// <summary> target alpha </summary>
		[HasFloatSlider(0, 1)]
        public FsmFloat m_targetAlpha = (FsmFloat)1.0f;
        /// <summary> time </summary>
		public FsmFloat m_secTime = (FsmFloat)1.0f;
		/// <summary> event when finished </summary>
		public FsmEvent m_eventFinished;

        /// <summary> private : sign </summary>
        private bool m_sign = true;
		/// <summary> private : widget </summary>
		private UIWidget m_nguiWidget;

        #endregion

        /// <summary> OnEnter </summary>
        public override void OnEnter() 
        {
			m_nguiWidget = m_targetObject.GetComponent<UIWidget>();
			// True means alpha rises. An alpha already equal to the target counts as rising, so
			// the action finishes after the first step.
			m_sign = (m_nguiWidget.alpha <= m_targetAlpha.Value);
			
			// A duration of zero or less is overwritten with 1 second, so the per-frame step never
			// divides by zero or runs backward.
			if(m_secTime.Value <= 0.0f)
			{
				m_secTime = (FsmFloat)1.0f;
			}
        }

        /// <summary> OnUpdate </summary>
        public override void OnUpdate()
        {
			// gui widget null check
			if(null==m_nguiWidget)
			{
				// If no UIWidget was found, every update returns here and the action never
				// finishes.
				return;
			}
			
			bool isOn = false;
			
            if (m_sign)
            {				
                // The rate is 1/m_secTime alpha per second whatever the start value. From 0.2 to
                // 0.8 with m_secTime 2, this takes about 1.2 s. The last step can pass the target
                // by up to one frame's worth.
                float l_curAlpha = m_nguiWidget.alpha + Time.deltaTime / m_secTime.Value ;
				m_nguiWidget.alpha = l_curAlpha;
				
                if (m_nguiWidget.alpha >= m_targetAlpha.Value)
                {
                    isOn = true;
                }
            }
            else
            {
                float l_curAlpha = m_nguiWidget.alpha - Time.deltaTime / m_secTime.Value;
				m_nguiWidget.alpha = l_curAlpha;

                if (m_nguiWidget.alpha <= m_targetAlpha.Value)
                {
                    isOn = true;
                }
            }

			if(isOn)
			{
				if(null!=m_eventFinished)
				{
					Fsm.Event(m_eventFinished);
				}
				Finish();
			}
        }

    }

}
