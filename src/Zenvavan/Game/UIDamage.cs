/*
 * Shows floating damage numbers at hit points. Start spawns the HUD prefab under the world damage
 * root, attaches a follow component that tracks this object between the main and HUD cameras, and
 * hides the text. setDamage moves this object to the hit point, adds the number and restarts a
 * lifetime clock; Update hides the text once m_lifeTime seconds of real time pass.
 */
using UnityEngine;
using Zenvavan.Game.Camera;
using Zenvavan.Game.UI;
using Zenvavan.Core;
using Zenvavan.Game;

namespace Zenvavan.Game
{
    public class UIDamage : MonoBehaviour
    {
        public GameObject m_hudDamagePrefab;

        public Color m_color = Color.white;

        public float m_lifeTime = 5;
        public float m_startTime = 0;
        private HUDText m_hudText;
        private UIFollowTarget m_followTarget;
        private GameObject child;

        private bool m_isAcitveHud;

        void Start()
        {
            child = NGUITools.AddChild(BaseMonoSingleton<UIWorld>.instance.pHud.pRootDamage, m_hudDamagePrefab);

            m_hudText = child.GetComponentInChildren<HUDText>();
            m_followTarget = BaseMonoSingleton<UIWorld>.instance.pHud.addFollowTarget(child);

            m_followTarget.gameCamera = CameraControl.s_MainCamera;
            m_followTarget.uiCamera = BaseMonoSingleton<UIWorld>.instance.pHudCamera;

            m_followTarget.target = this.transform;
            m_followTarget.disableIfInvisible = false;
            
            pIsActiveHud = false;
        }

        private bool pIsActiveHud
        {
            get { return m_isAcitveHud; }
            set {
                m_isAcitveHud = value;
                // Guards the call from Start, which runs before the HUD text is known to exist.
                if (null != m_hudText)
                {
                    m_hudText.enabled = m_isAcitveHud;
                }
            }
        }

        /// <summary>
        /// Needs Start to have run, since m_followTarget and m_hudText are only set there.
        /// </summary>
        public void setDamage(int i_damage, Vector3 i_pos)
        {
            pIsActiveHud = true;

            // The follow target is this component's own transform, so this moves the whole object
            // to the hit point.
            m_followTarget.target.position = i_pos;
            m_hudText.Add(i_damage.ToString(), m_color, 0f);

            // realtimeSinceStartup ignores the time scale, so the lifetime counts down even while
            // the game is paused.
            m_startTime = Time.realtimeSinceStartup;

        }

        void Update()
        {
            if (pIsActiveHud == false)
            {
                return;
            }

            float fDurationTime = Time.realtimeSinceStartup - m_startTime;

            if (fDurationTime >= m_lifeTime)
            {
                pIsActiveHud = false;
            }
        }

    }
}
