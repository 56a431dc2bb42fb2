/*
 * Shows one combo in the list: up to four skill elements, its COMBO number label, a selection
 * sprite, an equipped marker and a new badge. ComboManagedUI fills it through SetComboList, which
 * also decides whether the combo is usable. A click reports back through OnComboSelect only when
 * the combo is usable and not already selected.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.InGame.Skill
{
    public class ComboRow : MonoBehaviour
    {
        [SerializeField]
        private ComboElement[] m_arCombo = null;
        [SerializeField]
        private UILabel m_cComboLabel = null;
        [SerializeField]
        private UISprite m_cComboSelect = null;
        [SerializeField]
        private UISprite m_cComboEquipRing = null;
        [SerializeField]
        private UILabel m_cComboEquipNum = null;
        [SerializeField]
        private UISprite m_uiNewIcon = null;

        /// <summary>
        /// Combo index taken from the data; set by SetComboList and compared with the macro slot
        /// values.
        /// </summary>
        int m_nComboIndex = 0;

        /// <summary>
        /// 1-based display number, the same value shown in the COMBO label.
        /// </summary>
        int m_nComboButtonNum = 0;



        /// <summary>
        /// True when every skill of the combo counted as ready in the last SetComboList.
        /// </summary>
        bool m_bComboUse = false;

        public bool pNew
        {
            set
            {
                if (null != m_uiNewIcon)
                {
                    m_uiNewIcon.gameObject.SetActive(value);
                }
            }
        }

        // Use this for initialization
        void Start()
        {
            UIPanel cPanel = this.gameObject.GetComponent<UIPanel>();
            if (cPanel != null)
            {
                Destroy(cPanel);
            }
        }


        public int pComboIndex
        {
            get { return m_nComboIndex; }
        }
        public bool pComboSelect
        {
            get { return m_cComboSelect.gameObject.activeSelf; }
            set { m_cComboSelect.gameObject.SetActive(value); }
        }

        // Update is called once per frame
        void Update()
        {           
        }

        public bool pGetEquip
        {
            get { return m_cComboEquipRing.gameObject.activeSelf; }
        }
        public void SetEquip(bool bEquip)
        {
            m_cComboEquipNum.gameObject.SetActive(bEquip);
        }
        /// <summary>
        /// Runs the same readiness count as SetComboList without showing or hiding elements or
        /// writing PlayerPrefs. It returns true only for a ready combo whose hero name +
        /// "ComboNewIndex" + index key is still 0 or unset.
        /// </summary>
        public bool CheckComboAlim(int nComboIndex, int nComboCout, int[] nComboSkill, bool[] bNeedUp, bool[] bNeedEquip, bool bEnable, int nSkillPopUpComboListNum)
        {
            int nPercentCnt = 0;

            for (int i = 0; i < nComboSkill.Length; ++i)
            {
                m_arCombo[i].SetSkill(nComboSkill[i]);
                if (m_arCombo[i].SkillJob_UseCheck(nComboSkill[i]) == true)
                {
                    m_arCombo[i].SetNeedEquip(bNeedEquip[i]);
                    if (bNeedEquip[i] == false)
                    {
                        m_arCombo[i].SetNeedUp(bNeedUp[i]);
                        if (m_arCombo[i].GetNeedUp() == false)
                        {
                            ++nPercentCnt;
                        }
                    }
                }
            }
            if(bNeedEquip.Length <= nPercentCnt && PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboNewIndex" + nComboIndex) <= 0)
                return true;

            return false;
        }


        /// <summary>
        /// m_arCombo must hold at least four elements and at least as many as nComboSkill. A skill
        /// counts toward nPercentCnt only when its job can use it, it needs no equipping and it
        /// needs no upgrade. The combo is usable when that count reaches the number of skills. For
        /// example, 3 skills with one needing an upgrade give 2 &lt; 3, so the combo is not usable.
        /// </summary>
        public void SetComboList(int nComboIndex, int nComboCout, int[] nComboSkill, bool[] bNeedUp, bool[] bNeedEquip, bool bEnable, int nSkillPopUpComboListNum)
        {
            int nPercentCnt = 0;

            for (int i=0; i < 4; ++i)
            {
                m_arCombo[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < nComboSkill.Length; ++i)
            {
                m_arCombo[i].gameObject.SetActive(true);
                m_arCombo[i].SetSkill(nComboSkill[i]);
                if (m_arCombo[i].SkillJob_UseCheck(nComboSkill[i]) == true)
                {
                    m_arCombo[i].SetNeedEquip(bNeedEquip[i]);
                    if (bNeedEquip[i] == false)
                    {
                        m_arCombo[i].SetNeedUp(bNeedUp[i]);
                        if (m_arCombo[i].GetNeedUp() == false)
                        {
                            ++nPercentCnt;
                        }
                    }
                }
            }

            if (bNeedEquip.Length <= nPercentCnt)
            {
                m_bComboUse = true;

                // The first time a combo is usable, the badge is shown and its index is saved
                // under the new-index key, so later rebuilds do not show the badge again.
                if (PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboNewIndex" + nComboIndex) <= 0)
                {
                    pNew = true;
                    PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboNewIndex" + nComboIndex, nComboIndex);
                    PlayerPrefs.Save();
                }
            }
            else
            {
                m_bComboUse = false;
            }

            m_nComboIndex = nComboIndex;
            m_cComboLabel.text = "COMBO" + string.Format("{0}", nSkillPopUpComboListNum);

            m_nComboButtonNum = nSkillPopUpComboListNum;
        }

        public void OnComboSelect()
        {
            if (true == m_bComboUse)
            {
                if (false == m_cComboSelect.gameObject.activeSelf)
                {
                    // The display number minus one gives the row position that ComboRowSelect
                    // compares against.
                    ComboManagedUI.instance.ComboRowSelect(m_nComboButtonNum - 1, m_nComboIndex);
                }
            }



        }
    }
}
