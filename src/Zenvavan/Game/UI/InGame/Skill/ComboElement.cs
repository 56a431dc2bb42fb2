/*
 * Shows one skill in a combo list with its icon, localized name, level text and two lock overlays.
 * SetSkill fills the widgets from the skill flyweight held by NetworkManager, and
 * SkillJob_UseCheck decides whether the selected hero may use that skill, greying the icon when
 * not. SetNeedUp and SetNeedEquip share the icon tint, so whichever of them runs last decides the
 * colour, while each keeps its own flag.
 */
using UnityEngine;
using Zenvavan.Game.UI;
using Zenvavan.Core;
using Zenvavan.Framework;
namespace Zenvavan.Game.UI.InGame.Skill
{
    public class ComboElement : MonoBehaviour
    {
        [SerializeField]
        private UISprite m_cIcon;

        [SerializeField]
        private UILabel m_cNameText;

        [SerializeField]
        private UILabel m_cLvText;

        [SerializeField]
        private UILabel m_cLvMax;

        [SerializeField]
        private UISprite m_cJobLock;

        [SerializeField]
        private UISprite m_cUseLock;

        /// <summary>
        /// Read back through GetNeedUp and GetNeedEquip; neither flag changes the lock overlays.
        /// </summary>
        private bool m_bUpgreadNeed;
        private bool m_bEquipNeed;
        private int m_nSkillIndex;

        public int pSkillIndex
        {
            get
            {
                return m_nSkillIndex;
            }
            set
            {
                m_nSkillIndex = value;
            }
        }

        public UISprite pSkillIcon
        {
            get { return m_cIcon; }
            set { m_cIcon = value; }
        }
        public string pTextName
        {
            get { return m_cNameText.text; }
            set { m_cNameText.text = value; }
        }
        public string pTextLv
        {
            get { return m_cLvText.text; }
            set { m_cLvText.text = value; }
        }

        private void Start()
        {

        }



        private void Update()
        {

        }

        public void SetNeedUp(bool i_bNeedUp)
        {
            if (i_bNeedUp == true)
            {
                m_cIcon.color = Color.gray;
                m_bUpgreadNeed = true;
            }
            else
            {
                m_cIcon.color = Color.white;
                m_bUpgreadNeed = false;
            }
        }

        public bool GetNeedUp()
        {
            return m_bUpgreadNeed;
        }

        public void SetNeedEquip(bool i_bNeedUp)
        {
            if (i_bNeedUp == true)
            {
                m_cIcon.color = Color.gray;
                m_bEquipNeed = true;
            }
            else
            {
                m_cIcon.color = Color.white;
                m_bEquipNeed = false;
            }
        }

        public bool GetNeedEquip()
        {
            return m_bEquipNeed;
        }

        public void SetSkill(int i_nSkill)
        {
            // Skill id 110000001 hides the whole element and returns before pSkillIndex or any
            // widget is touched.
            if (i_nSkill == 110000001)
            {
                gameObject.SetActive(false);
                return;
            }

            pSkillIndex = i_nSkill;
            // The icon lookup runs only when an IconLibrary singleton exists; a missing flyweight
            // or icon leaves the previous sprite in place.
            if (BaseMonoSingleton<IconLibrary>.IsInstance() == true)
            {
                Zenvavan.Framework.Network.DataClass.SkillInfo.SkillFiyweight pIconFly = NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkill);
                IconLibrary.IconSet icon = (pIconFly != null) ? IconLibrary.instance.FindIcon(pIconFly.m_nIcon) : null;
                if (icon != null)
                {
                    m_cIcon.spriteName = icon.m_Sprite.name;
                    m_cIcon.atlas = icon.m_UIAtlas;
                }
            }
            if (NetworkManager.IsInstance() == true)
            {
                // The max marker is hidden first so a reused element does not keep it from an
                // earlier skill.
                m_cLvMax.gameObject.SetActive(false);

                Zenvavan.Framework.Network.DataClass.SkillInfo.SkillFiyweight pFly = NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkill);
                if (pFly == null)
                {
                    // Unknown skill id: the name becomes a single space and the level reads 0.
                    m_cNameText.text = " ";
                    pTextLv = "0";
                }

                else
                {
                    m_cNameText.text = Localizer.instance.findString(pFly.m_strName);

                    // Level 10 shows the max marker with an empty level text; any other level gets
                    // a plus prefix, e.g. level 3 becomes "+3".
                    if (pFly.m_nLevel == 10)
                    {
                        m_cLvMax.gameObject.SetActive(true);
                        pTextLv = string.Empty;
                    }

                    else
                        pTextLv = "+" + pFly.m_nLevel;
                }
            }
        }
        public bool SkillJob_UseCheck(int i_nSkill)
        {
            // Both lock overlays are cleared on every call and never turned back on here. Failed
            // checks below grey the icon, except the 110000001 case, which returns false without
            // changing the tint; a true result does not reset the tint to white.
            m_cJobLock.gameObject.SetActive(false);
            m_cUseLock.gameObject.SetActive(false);
            if (i_nSkill == 110000001)
            {
                return false;
            }

            Zenvavan.Framework.Network.DataClass.SkillInfo.SkillFiyweight pFly = NetworkManager.instance.pSkillInfo.GetFlyweight(i_nSkill);
            if (pFly == null)
            {
                m_cIcon.color = Color.gray;
                return false;
            }

            // Classes 11 and 21 pass for any hero; any other class must equal the selected hero's
            // type, e.g. class 3 passes for a type-3 hero and fails for a type-4 hero.
            if (pFly.m_nClass != 11 && pFly.m_nClass != 21 && NetworkManager.instance.pSelectedHeroInfo.pType != pFly.m_nClass)
            {
                m_cIcon.color = Color.gray;
                return false;
            }

            // The hero's level must reach m_nGetLevel: level 19 against 20 fails, level 20 passes.
            if (NetworkManager.instance.pSelectedHeroInfo.pLevel < pFly.m_nGetLevel)
            {
                m_cIcon.color = Color.gray;
                return false;
            }

            return true;

        }
    }
}
