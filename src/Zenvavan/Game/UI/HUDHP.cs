using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// The floating HP bar and name plate of an actor on the HUD; UIHP fills it.
    /// </summary>
    public class HUDHP : MonoBehaviour
    {
        [SerializeField]
        private UISlider m_uiHP = null;
        [SerializeField]
        private UILabel m_uiName = null;
        [SerializeField]
        private UILabel m_uiLevel = null;
        /// <summary>Premium level badge; index = premium level, hidden at 0.</summary>
        [SerializeField]
        private UISwitchSprite m_uiPremium = null;
        /// <summary>The part that fades out after alphaKeepTime (the HP bar).</summary>
        [SerializeField]
        private UIWidget m_uiFade = null;
        [SerializeField]
        private float m_fFadeTime = 0.5f;
        [SerializeField]
        private Color m_clrName = Color.white;
        [SerializeField]
        private Color m_clrParty = Color.green;

        /// <summary>
        /// Seconds the bar stays fully visible after appear(); 0 or less keeps it visible.
        /// </summary>
        public float alphaKeepTime = 2.0f;

        private float m_fAppearTime = 0.0f;

        /// <summary>Name string table code; a valid code shows its localized text.</summary>
        public int pIdName
        {
            set
            {
                if (null != m_uiName && BaseSingleton<Localizer>.instance.isValid(value))
                {
                    m_uiName.text = BaseSingleton<Localizer>.instance.getString(value);
                }
            }
        }

        public string pName
        {
            set
            {
                if (null != m_uiName)
                {
                    m_uiName.text = value;
                }
            }
        }

        public int pLevel
        {
            set
            {
                if (null != m_uiLevel)
                {
                    m_uiLevel.text = "Lv." + value;
                }
            }
        }

        public int pLevelPremium
        {
            set
            {
                if (null == m_uiPremium)
                {
                    return;
                }

                m_uiPremium.gameObject.SetActive(0 < value);
                if (0 < value)
                {
                    m_uiPremium.pSwitch = value;
                }
            }
        }

        /// <summary>Party members' names take the party colour.</summary>
        public bool pIsParty
        {
            set
            {
                if (null != m_uiName)
                {
                    m_uiName.color = value ? m_clrParty : m_clrName;
                }
            }
        }

        /// <summary>HP as a ratio of the maximum, 0 to 1.</summary>
        public void setHP(float i_fRatio)
        {
            if (null != m_uiHP)
            {
                m_uiHP.value = Mathf.Clamp01(i_fRatio);
            }
        }

        /// <summary>Shows the bar at full alpha and starts the keep time again.</summary>
        public void appear()
        {
            m_fAppearTime = Time.time;
            gameObject.SetActive(true);

            if (null != m_uiFade)
            {
                m_uiFade.alpha = 1.0f;
            }
        }

        void Update()
        {
            if (null == m_uiFade || alphaKeepTime <= 0.0f)
            {
                return;
            }

            float fPassed = Time.time - m_fAppearTime - alphaKeepTime;
            if (fPassed <= 0.0f)
            {
                return;
            }

            m_uiFade.alpha = (m_fFadeTime > 0.0f) ? Mathf.Clamp01(1.0f - fPassed / m_fFadeTime) : 0.0f;
            // faded out: the bar goes (its monster may have gone with its stage) until appear() shows it again
            if (m_uiFade.alpha <= 0.0f)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
