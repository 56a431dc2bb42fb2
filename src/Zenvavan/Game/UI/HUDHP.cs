using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.Actor.AI;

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

        /// <summary>A monster's UIHP (AIActor.m_uiHP), the one of the HUD's pool that its bar shows.</summary>
        private static readonly System.Reflection.FieldInfo ms_fieldMonsterHP = typeof(AIActor).GetField("m_uiHP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        /// <summary>The monster whose HP the bar shows, found when the bar appears; the bar goes when it goes.</summary>
        private AIActor m_actor = null;
        private bool m_bFindActor = false;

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
            m_bFindActor = true;
            gameObject.SetActive(true);

            if (null != m_uiFade)
            {
                m_uiFade.alpha = 1.0f;
            }
        }

        /// <summary>
        /// The monster holding the UIHP this bar follows. A player's or an NPC's bar follows a UIHP of its own
        /// (a child of the actor), which takes the bar along when it goes.
        /// </summary>
        AIActor findActor()
        {
            UIFollowTarget follow = GetComponent<UIFollowTarget>();
            if (null == follow || null == follow.target)
            {
                return null;
            }

            UIHP uiHP = follow.target.GetComponent<UIHP>();
            foreach (AIActor actor in FindObjectsOfType<AIActor>())
            {
                if (null != uiHP && (object)uiHP == ms_fieldMonsterHP.GetValue(actor))
                {
                    return actor;
                }
            }
            return null;
        }

        void Update()
        {
            if (m_bFindActor)
            {
                m_actor = findActor();
                m_bFindActor = false;
            }
            else if (null != (object)m_actor && (null == m_actor || !m_actor.gameObject.activeInHierarchy))
            {
                // its monster is gone (destroyed with its stage, or back in the pool)
                m_actor = null;
                gameObject.SetActive(false);
                return;
            }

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
        }
    }
}
