/*
 * Keeps a sprite's fill in step with SkillSet's special attack gauge, drawn inverted and never
 * below the premium starting value.
 */
using UnityEngine;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UISpecialAttackGage : MonoBehaviour
    {
        [SerializeField]
        private UISprite                    m_gage                  = null;

        /// <summary>
        /// Raises the value to at least PremiumInfo's initial gauge, then fills with what remains.
        /// For example, 0.3 with an initial 0.5 gives a fill of 1 − 0.5 = 0.5.
        /// </summary>
        private float pGage
        {
            set
            {
                if (null != m_gage)
                {
                    float gage = Mathf.Max(value, PremiumInfo.instance.pInitSpecialGage);
                    m_gage.fillAmount = 1f - gage;
                }
            }
        }

        public void OnSetGage(float i_ratio)
        {
            pGage = i_ratio;
        }

        /// <summary>
        /// Shows the current gauge before subscribing and again after. OnDisable removes the
        /// handler, so a hidden gauge gets no updates.
        /// </summary>
        void OnEnable()
        {
            pGage = SkillSet.instance.GetSpecialAttackGage();
            SkillSet.instance.OnSetSpecialAttackGage += OnSetGage;
            OnSetGage(SkillSet.instance.GetSpecialAttackGage());
        }

        void OnDisable()
        {
            SkillSet.instance.OnSetSpecialAttackGage -= OnSetGage;
        }
    }
}
