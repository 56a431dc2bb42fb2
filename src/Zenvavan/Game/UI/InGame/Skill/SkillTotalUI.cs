/*
 * Switches the skill screen between its skill and combo panels. OnCheckBox finds the first toggle
 * in m_arTab that is on and maps its position to E_OpenState, then shows that panel and its tab
 * underline.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Game.UI.InGame.Skill
{
    public class SkillTotalUI : MonoBehaviour
    {
        [SerializeField]
        private SkillManagedUI m_cSkill;
        [SerializeField]
        private ComboManagedUI m_cCombo;
        
        [SerializeField]
        private GameObject m_cTabSkillLine;
        [SerializeField]
        private GameObject m_cTabComboline;
         
        [SerializeField]
        private List<UIToggle> m_arTab = new List<UIToggle>();

        //UI의 어느 상황인지를 확인 하기 위한 열거형
        public enum E_OpenState
        {
            E_SKILL = 0,
            E_COMBO
        };

        void Awake()
        {
            
        }

        // Use this for initialization
        void Start()
        {
            
        }

        // Update is called once per frame
        void Update()
        {
            
        }

        public void OnCheckBox()
        {
            // Counts the toggles before the first one that is on. With none on, the count equals
            // the list length and no case matches, so both panels keep their state and both
            // underlines stay hidden. The tabs must be listed in enum order: skill, then combo.
            int i = 0;

            m_cTabSkillLine.gameObject.SetActive(false);
            m_cTabComboline.gameObject.SetActive(false);

            foreach (UIToggle toggle in m_arTab)
            {
                if (toggle.value)
                {
                    break;
                }
                i++;
            }

            switch (i)
            {
                case (int)E_OpenState.E_SKILL:
                    m_cSkill.gameObject.SetActive(true);
                    m_cCombo.gameObject.SetActive(false);
                    m_cTabSkillLine.gameObject.SetActive(true);
                    break;

                case (int)E_OpenState.E_COMBO:
                    m_cSkill.gameObject.SetActive(false);
                    m_cCombo.gameObject.SetActive(true);
                    m_cTabComboline.gameObject.SetActive(true);
                    break;
            }
        }

        void OnEnable()
        {
        }
    }

}
