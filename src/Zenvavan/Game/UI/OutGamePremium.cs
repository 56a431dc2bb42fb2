/*
 * Shows a hero's premium level and its remaining time, and hides the whole block when the hero has
 * no premium. OnUpdateUI turns the block on or off, fills the level label and starts the
 * UICooltime widget from the HeroInfo values. While this component is enabled, the widget's
 * ReadyHandler calls onSetUnActive, which hides the block once a positive duration has been
 * recorded.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;


namespace Zenvavan.Game.UI
{
    public class OutGamePremium : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.GameObject m_goActive;

        [SerializeField]
        UILabel m_uiLevel=null;
		
		[SerializeField]
        UICooltime m_uiRemaintime=null;
		

		/// <summary>
		/// Stays 0 until OnUpdateUI sees a nonzero level. Until then, a ReadyHandler call leaves
		/// the block visible.
		/// </summary>
		int			m_SecDuration = 0;
		
        bool pIsActive
        {
            set
            {

                if (null == m_goActive)
                {
                    return;
                }
                m_goActive.SetActive(value);
            }
        }

        int pLevel
        {
            set
            {
                if (null == m_uiLevel)
                {
                    return;
                }
                m_uiLevel.text = value.ToString();
            }
        }

		
	public void OnUpdateUI(HeroInfo i_cHeroInfo)
		{
            if( i_cHeroInfo == null )
            {
                return;
            }
            int nPremiumLevel = i_cHeroInfo.pPremiumLevel;

            // Level 0 hides the block and returns before the timer or the duration is touched.
            if (nPremiumLevel == 0)
            {
                pIsActive = false;
                return;
            }
			
			
            pIsActive = true;
            pLevel = nPremiumLevel;
			
			m_uiRemaintime.init(i_cHeroInfo.pPremiumRemainTime, i_cHeroInfo.pSecDuration);
		
			m_SecDuration = i_cHeroInfo.pSecDuration;
		}

		/// <summary>
		/// Runs from the cooldown widget's ReadyHandler. It only hides the block when m_SecDuration
		/// is above 0.
		/// </summary>
		private void onSetUnActive()
		{
			if(0.0f < m_SecDuration)
			{
				pIsActive = false;
			}
		}


        /// <summary>
        /// The handler is added here and removed in OnDisable, so only enabled instances react to
        /// the timer.
        /// </summary>
        void OnEnable()
        {
			m_uiRemaintime.ReadyHandler+=onSetUnActive;
		}
		
		void OnDisable()
		{
			m_uiRemaintime.ReadyHandler-=onSetUnActive;
		}
	}


}
