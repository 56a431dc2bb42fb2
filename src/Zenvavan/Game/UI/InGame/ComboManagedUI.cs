/*
 * Builds and drives the combo list popup for the selected hero, and lets the player bind a chosen
 * combo to one of the macro slots. Awake creates a pool of row objects sized from the combo
 * counts. Each OnEnable hides the pool, refills rows from the hero's base type and then its own
 * type, and ComboRefresh marks which rows and slots are bound. Rows call back through the static
 * instance to ComboRowSelect, which records the choice. SetComboMacro later stores that choice in
 * PlayerPrefs under keys prefixed with the hero name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Zenvavan.Game.UI.InGame
{
    public class ComboManagedUI : MonoBehaviour
    {
        /// <summary>
        /// Set in Awake, and rows reach this object through it. A second instance logs an error and
        /// then replaces the first.
        /// </summary>
        static ComboManagedUI ms_instance = null;
        [SerializeField]
        private GameObject m_cComboRowPrefab = null;

        [SerializeField]
        private UIGrid m_cComboRowGrid = null;
        /// <summary>
        /// Pool of row objects created once in Awake and reused. FillClassCombo indexes it by
        /// m_nUseComboListCnt without a bounds check, so it must hold at least as many rows as one
        /// rebuild activates.
        /// </summary>
        List<GameObject> m_arComboRowList = new List<GameObject>();

        [SerializeField]
        private List<Zenvavan.Game.UI.InGame.Skill.EquipState> m_arEquipSkill = new List<Zenvavan.Game.UI.InGame.Skill.EquipState>();

        Zenvavan.Game.Actor.Player.ComboSkillManager m_cComboSkillMgr = null;

        int m_nType;
        [SerializeField]
        private UIScrollBar m_cComboScrollBar;

        public static ComboManagedUI instance
        {
            get
            {
                return ms_instance;
            }
        }

        void Awake()
        {
            if (m_cComboSkillMgr == null)
            {
                // Must be set before OnEnable, which Unity calls after Awake on the same object,
                // because FullComboList reads combo data through it.
                m_cComboSkillMgr = Zenvavan.Core.BaseSingleton<Zenvavan.Game.Actor.Player.ComboSkillManager>.instance;
            }

            if (null != ms_instance)
                Debug.LogError( "ComboManagedUI must only One!!!!", this );

            ms_instance = this.gameObject.GetComponent<ComboManagedUI>();

            int nClass = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pType;

            int nMaxComboCount = 0;

            int nComboCountPlus1 = 0;
            int nComboCountPlus2 = 0;

            int nSelect = 0;
            int nHeroType = nClass;
            // nClass becomes the base entry of the hero's tens group, e.g. 11, 21 or 31, so the
            // counts are read for that base entry and for base+1 and base+2.
            nSelect = nClass / 10;
            nClass = nSelect * 10 + 1;

            nMaxComboCount = m_cComboSkillMgr.GetCount(nClass);
            nComboCountPlus1 = m_cComboSkillMgr.GetCount(nClass + 1);
            nComboCountPlus2 = m_cComboSkillMgr.GetCount(nClass + 2);
            // Only the larger of base+1 and base+2 is added, because a rebuild fills the base
            // entry plus at most one of them. For example, counts 5, 3 and 4 for 21, 22 and 23
            // give 5 + 4 = 9 rows. That covers pType 22 (5 + 3) and pType 23 (5 + 4).
            if (nComboCountPlus1 >= nComboCountPlus2)
            {
                nMaxComboCount += nComboCountPlus1;
            }
            else
            {
                nMaxComboCount += nComboCountPlus2;
            }
            // A hero type past base+2 is filled from its own entry, which the counts above miss.
            if (nHeroType % 10 > 3)
            {
                nMaxComboCount += m_cComboSkillMgr.GetCount(nHeroType);
            }

            // Each row is parented under the grid object, so the UIGrid arranges it.
            for (int i = 0; i < nMaxComboCount; ++i)
            {
                GameObject newComboRow = NGUITools.AddChild(this.m_cComboRowGrid.gameObject, m_cComboRowPrefab);
                m_arComboRowList.Add(newComboRow);
            }
        }
        // Use this for initialization
        void Start()
        {


        }

        /// <summary>
        /// Checks the base entry of the tens group first and then, when the units digit is above 1,
        /// the hero's own type. It stops at the first check that reports true, and resets the row
        /// counter on every return.
        /// </summary>
        public bool FullComboAlilmCheck()
        {
            int nClass = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pType;

            m_nSkillPopUpComboListNum = 0;

            m_nType = nClass;

            int nClass1 = (nClass / 10) * 10 + 1;
            if (FillComboClassAlilmCheck(nClass1))
            {
                m_nUseComboListCnt = 0;
                return true;
            }

            if (nClass % 10 > 1)
            {
                if (FillComboClassAlilmCheck(nClass))
                {
                    m_nUseComboListCnt = 0;
                    return true;
                }
            }

            m_nUseComboListCnt = 0;
            return false;
        }
        bool FillComboClassAlilmCheck(int nClass)
        {
            return false;
        }

        /// <summary>
        /// Rebuilds the visible list. Every pooled row is hidden, then the base entry is filled,
        /// then the hero's own type when its units digit is above 1. With pType 21 only 21 is
        /// filled; with pType 23, rows for 21 come first and rows for 23 follow. Display numbering
        /// continues across both fills. m_nUseComboListCnt is reset afterwards so the next rebuild
        /// starts at the first row.
        /// </summary>
        private void FullComboList()
        {
            int nClass = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pType;

            for (int i = 0; i < m_arComboRowList.Count; i++)
            {
                m_arComboRowList[i].gameObject.SetActive(false);
            }

            m_nSkillPopUpComboListNum = 0;

            m_nType = nClass;

            int nClass1 = (nClass / 10) * 10 + 1;
            FillClassCombo(nClass1);

            if (nClass % 10 > 1)
            {
                FillClassCombo(nClass);
            }

            m_nUseComboListCnt = 0;
        }
        /// <summary>
        /// Fills the next free pooled rows with the combos of one type. It advances the shared
        /// counters m_nUseComboListCnt (pool position) and m_nSkillPopUpComboListNum (1-based
        /// display number).
        /// </summary>
        private void FillClassCombo(int nClass)
        {
            Zenvavan.Framework.Network.DataClass.SkillInfo skillInfo = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSkillInfo;

            int nCount = m_cComboSkillMgr.GetCount(nClass);

            int nCmbIndex = 0;
            for (int i = 0; i < nCount; ++i)
            {
                nCmbIndex = m_cComboSkillMgr.GetComboIndex(nClass,i);
                List<int> ComboSkill = m_cComboSkillMgr.GetComboSkill(nClass,i);
                List<bool> bNeedEquip = new List<bool>();
                List<bool> bNeedUp = new List<bool>();
                // A combo with no skill list is skipped without using a row.
                if (null == ComboSkill)
                {
                    continue;
                }

                // The row is shown and the counter advanced before the component check. A row
                // without ComboRow therefore still uses up a pool slot but gets no display number.
                m_arComboRowList[m_nUseComboListCnt].gameObject.SetActive(true);
                Zenvavan.Game.UI.InGame.Skill.ComboRow ComboRowControl = m_arComboRowList[m_nUseComboListCnt].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>();
                ++m_nUseComboListCnt;

                if (null == ComboRowControl)
                {
                    continue;
                }
                int nSkill = 0;
                foreach (int nSkillIndex in ComboSkill)
                {
                    int nNeedLevel = 0;

                    // A skill counts as ready only when it is owned and nNeedLevel comes back
                    // below 1. Anything else marks it as needing an upgrade; equipping is never
                    // flagged here.
                    bool bHas = skillInfo.CompareToHasLevel(nSkillIndex, ref nNeedLevel);
                    if (bHas == true && nNeedLevel < 1)
                    {
                        bNeedEquip.Add(false);
                        bNeedUp.Add(false);
                    }
                    else
                    {
                        bNeedEquip.Add(false);
                        bNeedUp.Add(true);
                    }
                }

                ++m_nSkillPopUpComboListNum;
                // The display number is incremented first, so the first filled row is labelled
                // COMBO1.
                ComboRowControl.SetComboList(nCmbIndex, i, ComboSkill.ToArray(), bNeedUp.ToArray(), bNeedEquip.ToArray(), ComboSkill.Count == nSkill, m_nSkillPopUpComboListNum);
            }
        }
        public void SkillPopUpComboListRefresh()
        {

        }

        /// <summary>
        /// Order matters: ComboRefresh compares each row's pComboIndex, which the fill sets, so the
        /// list must be filled first. The scroll bar returns to the start on every open.
        /// </summary>
        public void OnEnable()
        {
            this.m_cComboRowGrid.repositionNow = true;
            m_cComboScrollBar.value = 0.0f;

            FullComboList();
            ComboRefresh();
        }

        void ClearList()
        {
            foreach (GameObject nGameObject in m_arComboRowList)
            {
                nGameObject.SetActive(false);
                Object.Destroy(nGameObject);
            }
            m_arComboRowList.Clear();
        }

        [SerializeField]
        private ZenvavanButton[] m_cMacroAddBtns = null;
        [SerializeField]
        private ZenvavanButton m_cMacroDeleteBtn = null;
        //콤보 원버튼 매크로
        [SerializeField]
        private UILabel[] m_cMacroEquipCheck = null;
        [SerializeField]
        private UISprite[] m_cMacroEquipCheckBG = null;

        [SerializeField]
        private UILabel[] m_cMacroAddText = null;

        /// <summary>
        /// Selection recorded by ComboRowSelect: the 1-based row position (0 means nothing selected
        /// yet) and the combo index of that row.
        /// </summary>
        private int m_nSelectComboKindNum = 0;
        private int m_nSelectComboIndex = 0;

        /// <summary>
        /// Called from a row, it marks only that row as selected and enables the delete button.
        /// nSelectIndex is the zero-based row position, stored plus one so that 0 can mean no
        /// selection.
        /// </summary>
        public void ComboRowSelect(int nSelectIndex, int nComboIndex)
        {
            for (int i = 0; i < m_arComboRowList.Count; ++i)
            {
                if (i == nSelectIndex)
                {
                    m_arComboRowList[i].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboSelect = true;
                }
                else
                {
                    m_arComboRowList[i].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboSelect = false;
                }
            }

            m_nSelectComboKindNum = nSelectIndex+1;
            m_nSelectComboIndex = nComboIndex;

            m_cMacroDeleteBtn.pState = eState.Default;
        }
        /// <summary>
        /// Binds the selected combo to macro slot nSlotIndex (1 to 4 from the buttons). Each slot
        /// keeps two keys: hero name + "_ComboMacro_" + slot holds the combo index, and hero name +
        /// "ComboKindNum" + slot holds the displayed number.
        /// </summary>
        void SetComboMacro(int nSlotIndex)
        {
            bool bDelect = false;
            // An unset slot key reads back as the slot number itself. The early return therefore
            // happens only when the slot was stored as 0 and nothing is selected.
            if (PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + nSlotIndex, nSlotIndex) <= 0 && m_nSelectComboKindNum <= 0)
                return;

            // Clears any other slot already holding the selected combo index, so a combo is bound
            // to at most one slot. Unset slots compare using their slot number as the stored
            // value.
            for (int i = 1; i <= m_cMacroAddBtns.Length; ++i)
            {
                if (i != nSlotIndex && PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + i, i) == m_nSelectComboIndex)
                {
                    PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + i, 0);
                    PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + i, 0);
                    bDelect = true;
                }
            }
            if (bDelect || m_nSelectComboKindNum > 0)
            {
                PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + nSlotIndex, m_nSelectComboIndex);
                PlayerPrefs.SetString("콤보" + nSlotIndex, "콤보" + m_nSelectComboKindNum);
                PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + nSlotIndex, m_nSelectComboKindNum);
                PlayerPrefs.Save();
                m_cMacroDeleteBtn.pState = eState.Default;
                ComboRefresh();
            }
        }
        /// <summary>
        /// Zeroes both keys for every slot, one per add button. A stored 0 no longer matches the
        /// slot-number default that ComboRefresh uses for unset keys.
        /// </summary>
        public void OnDeleteAllComboMacro()
        {
            for (int i = 1; i <= m_cMacroAddBtns.Length; ++i)
            {
                PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_" + i, 0);
                PlayerPrefs.SetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + i, 0);
            }
            m_cMacroDeleteBtn.pState = eState.Disable;
            ComboRefresh();
        }
        /// <summary>
        /// First marks a row as equipped when its combo index equals the value of any of the four
        /// slot keys. An unset key reads as its slot number, so a row with combo index 2 is marked
        /// while slot 2 has never been saved. Then each slot button shows COMBO plus its stored
        /// number, or its add text when that number is 0 or unset. The label arrays must be at
        /// least as long as m_cMacroAddBtns.
        /// </summary>
        void ComboRefresh()
        {

            string strName = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "_ComboMacro_";
            for (int c = 0; c < m_arComboRowList.Count; c++)
            {
                if (m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboIndex == PlayerPrefs.GetInt(strName + "1", 1))
                {
                    m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().SetEquip(true);
                }
                else if (m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboIndex == PlayerPrefs.GetInt(strName + "2", 2))
                {
                    m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().SetEquip(true);
                }
                else if (m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboIndex == PlayerPrefs.GetInt(strName + "3", 3))
                {
                    m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().SetEquip(true);
                }
                else if (m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pComboIndex == PlayerPrefs.GetInt(strName + "4", 4))
                {
                    m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().SetEquip(true);
                }
                else
                {
                    m_arComboRowList[c].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().SetEquip(false);
                }
            }


            for (int c = 0; c < m_cMacroAddBtns.Length; ++c)
            {
                if (PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + (c + 1)) != 0)
                {
                    m_cMacroEquipCheckBG[c].gameObject.SetActive(true);
                    m_cMacroEquipCheck[c].gameObject.SetActive(true);
                    m_cMacroEquipCheck[c].text = string.Empty;
                    m_cMacroEquipCheck[c].text = "COMBO";
                    m_cMacroEquipCheck[c].text += string.Format("{0}", PlayerPrefs.GetInt(Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo.pName + "ComboKindNum" + (c + 1)));
                    m_cMacroAddText[c].gameObject.SetActive(false);
                }
                else
                {
                    m_cMacroEquipCheckBG[c].gameObject.SetActive(false);
                    m_cMacroEquipCheck[c].gameObject.SetActive(false);
                    m_cMacroAddText[c].gameObject.SetActive(true);
                }
            }
        }

        public void OnComboMacroButton1()
        {
            SetComboMacro(1);
        }
        public void OnComboMacroButton2()
        {
            SetComboMacro(2);
        }
        public void OnComboMacroButton3()
        {
            SetComboMacro(3);
        }
        public void OnComboMacroButton4()
        {
            SetComboMacro(4);
        }
        IEnumerator Reposition()
        {
            yield return 0;
            yield return new WaitForEndOfFrame();
        }

        /// <summary>
        /// Hides the popup and clears the new badge on every row, and the combo-list flag on the
        /// skill UI when that UI exists.
        /// </summary>
        public void OnComboListClose()
        {
            this.gameObject.SetActive(false);

            for (int i = 0; i < m_arComboRowList.Count; ++i)
            {
                m_arComboRowList[i].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().pNew = false;
            }

            if (null != SkillManagedUI.instance)
            {
                SkillManagedUI.instance.pComboListNew = false;
            }
        }

        /// <summary>
        /// Returns the first pooled row's object whether or not it is active, so the pool must not
        /// be empty.
        /// </summary>
        public GameObject GetSelectCombo()
        {
            if (null != m_arComboRowList[0])
            {
                return m_arComboRowList[0].GetComponent<Zenvavan.Game.UI.InGame.Skill.ComboRow>().gameObject;
            }
            return null;
        }

        /// <summary>
        /// Counters shared by FullComboList and FillClassCombo during one rebuild: the running
        /// display number and the next free pool position. Both are reset to 0 around each rebuild.
        /// </summary>
        int m_nSkillPopUpComboListNum = 0;
        int m_nUseComboListCnt = 0;
    }
}
