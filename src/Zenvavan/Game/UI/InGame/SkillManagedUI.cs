/*
 * Drives the in-game skill window: it fills a pool of skill rows from the hero's skill data and
 * runs the job-change popup, which previews a chosen job. Awake builds the row pool once. OnEnable
 * subscribes to NetworkManager's learn, upgrade, equip and job-change events and to SkillSet's
 * equip callback, and OnDisable removes them again. Button handlers send requests and record the
 * pending skill or job button, and the matching success handler uses that record to pick its
 * branch. OnRefresh reads pType / 10 as the job family and pType % 10 as the tier, then draws two
 * passes: the family's base list, and the job list that UpdateJobState picks from the selected job
 * button.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common.Network.Alim;
using Zenvavan.External;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game;
using System.Text;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Game.UI.InGame.Skill;

namespace Zenvavan.Game.UI.InGame
{
    public class SkillManagedUI : MonoBehaviour 
    {
        public enum SKILL_LOCK_KIND
        {
            SKILL_LOCK_JOB = 0,
            SKILL_LOCK_LV,
            SKILL_LOCK_NOT_GET,
        }
        private const string C_SKILL_FIRST_VIEW = "SKILL_FIRST_VIEW";
        /// <summary>
        /// Shop table rows whose prices are shown: this one for the SP reset confirmation, the next
        /// one for the job-change cost label.
        /// </summary>
        private const int m_nSpInitTableIndex = 390000406;
        private const int m_nJobChangeTableIndex = 390000407;

        [SerializeField] private GameObject m_cSkillRowPrefab;

        [SerializeField] private UIGrid m_cSkillRowGrid;
        [SerializeField] private UIGrid m_cChangeJobSkillGrid;
        [SerializeField] private UIGrid m_cChangeJobSpecialGrid;
        [SerializeField] private GameObject m_cChangeJobPopUp;
        [SerializeField] private UILabel m_cChangeJobName;
        [SerializeField] private UILabel m_cChangeJobInfo;
        [SerializeField] private UISwitchSprite m_cChangeJobMoneyKind;
        [SerializeField] private UILabel m_cChangeJobMoneyNum;
        [SerializeField] private ChangeJobSelectButton[] m_cChangeJobSelectButton;
        [SerializeField] private ZenvavanButton m_cChangeJobButton;

        private CharacterCostumizer m_cCostumizerJob;

        [SerializeField] public ComboManagedUI m_cComboList;
        [SerializeField] private UISprite m_ComboListNewIcon;

        [SerializeField] private UILabel m_cRemainSp;

        /// <summary>
        /// Rows are used in list order by OnRefresh, so the position in this list decides the grid
        /// a skill lands in: indices 0–5 are the main grid, 6 is the special grid, and 7–12 are the
        /// job-change grid.
        /// </summary>
        private List<GameObject> m_arSkillRowList = new List<GameObject>();
        private List<GameObject> m_cEqipSet = new List<GameObject>();

        private int m_nChangeJobBtnIndex = -1;              // 전직 버튼 체크
        private int m_nSelectEquipBtn = -1;                  //장착 버튼을 미리 설정해 놓기 위함. 
        private int m_nLearn_UpgradeSkillIndex = -1;        //배우거나 향상 된 스킬 인덱스.

        //패스트 스킬매니지드 UI 정적 참조
        private static SkillManagedUI ms_instance = null;
        /// <summary>
        /// Set in Awake and never cleared here, so after this object is destroyed it may still
        /// refer to it.
        /// </summary>
        public static SkillManagedUI instance
        {
            get
            {
                return ms_instance;
            }
        }

        private static int s_FindID = 0;
        private static bool Find(int i_cOther)
        {
            return s_FindID == i_cOther;
        }

        /// <summary>
        /// Write-only toggle for the combo list's "new" marker; does nothing when no icon is
        /// assigned.
        /// </summary>
        public bool pComboListNew
        {
            set
            {
                if (null != m_ComboListNewIcon)
                {
                    m_ComboListNewIcon.gameObject.SetActive(value);
                }
            }
        }

        /// <summary>
        /// Chosen equip slot. OnEquip accepts only 0 to 7, which matches the eight-entry slot array
        /// rebuilt after an upgrade.
        /// </summary>
        public int pSelectEquipBtn
        {
            get { return m_nSelectEquipBtn; }
            set { m_nSelectEquipBtn = value; }
        }

        private bool m_bFirstView = false;
        public bool pSkillMenuFirstCheck
        {
            set { m_bFirstView = value; }
            get { return m_bFirstView; }
        }

        /// <summary>
        /// Reads and writes the popup's own active flag, so it reports activeSelf even when a
        /// parent is hidden.
        /// </summary>
        public bool pChangeJobPopUPCheck
        {
            set { m_cChangeJobPopUp.gameObject.SetActive(value); }
            get { return m_cChangeJobPopUp.gameObject.activeSelf; }
        }

        public bool pComboListPopUpCheck
        {
            set { m_cComboList.gameObject.SetActive(value); }
            get { return m_cComboList.gameObject.activeSelf; }
        }

        const string JOB_CHANGE_FSM = "JobChange";

        /// <summary>
        /// Set by ChangeJobSkillRefresh just before its OnRefresh; UpdateJobState reads it once in
        /// the second pass and clears it.
        /// </summary>
        bool m_bChangeJobSuccess = false;

        /// <summary>
        /// Fetched lazily by onSendFsmEvent on first use.
        /// </summary>
        PlayMakerFSM m_fsm;

        /// <summary>
        /// A second instance only logs an error and then takes over the static reference.
        /// </summary>
        void Awake()
        {
            if (null != ms_instance)
            {
                Debug.LogError("SkillManagedUI must only One!!!!", this);
            }
            ms_instance = gameObject.GetComponent<SkillManagedUI>();
            //패스트 클래스 레퍼런스 캐싱

            GameObject obj = null;
            m_arSkillRowList.Clear();

            // Six rows for the main grid, then one special row, then six rows for the job-change
            // grid; this order must match how OnRefresh walks m_arSkillRowList.
            for (int i = 0; i < 6; ++i)
            {
                obj = NGUITools.AddChild(m_cSkillRowGrid.gameObject, m_cSkillRowPrefab);
                obj.transform.parent = m_cSkillRowGrid.transform;
                m_arSkillRowList.Add(obj);
            }

            //특수 스킬 리스트 추가
            obj = NGUITools.AddChild(m_cChangeJobSpecialGrid.gameObject, m_cSkillRowPrefab);
            obj.transform.parent = m_cChangeJobSpecialGrid.transform;
            // Only this row is flagged as the special-ring row; the other twelve keep the prefab
            // default.
            obj.GetComponent<SkillRow>().pSkillSpecialRing = true;
            m_arSkillRowList.Add(obj);

            for (int i = 0; i < 6; ++i)
            {
                obj = NGUITools.AddChild(m_cChangeJobSkillGrid.gameObject, m_cSkillRowPrefab);
                obj.transform.parent = m_cChangeJobSkillGrid.transform;
                m_arSkillRowList.Add(obj);
            }

            m_cSkillRowGrid.Reposition();
            m_cChangeJobSkillGrid.Reposition();
            m_cChangeJobSpecialGrid.Reposition();
        }

        void Start()
        {
            m_cRemainSp.text = NetworkManager.instance.pSelectedHeroInfo.pSP.ToString();
        }

        /// <summary>
        /// Sends a PlayMaker event to this object's FSM. It does nothing if no PlayMakerFSM
        /// component is attached.
        /// </summary>
        void onSendFsmEvent(string i_event)
        {
            if (null == m_fsm)
            {
                m_fsm = GetComponent<PlayMakerFSM>();
            }

            if (null != m_fsm)
            {
                m_fsm.SendEvent(i_event);
            }
        }

        void SkillEquip_Refresh()
        {
        }

        void LearnSkill_Refresh()
        {
            OnRefresh();
            // The learn that OnGet started has its answer here, so a later success event (a reset's
            // or a job change's skill list) takes the slot rebuild branch.
            m_nLearn_UpgradeSkillIndex = -1;
        }

        /// <summary>
        /// Runs on the upgrade-success event. If OnUpgrade recorded a skill, only the settings
        /// popup and the combo marker are updated. Otherwise the equipped slots are rebuilt,
        /// because a changed skill code would leave a slot holding a code the hero no longer owns.
        /// </summary>
        void UpgradeSuccessSkill_Refresh()
        {
            if (m_nLearn_UpgradeSkillIndex != -1)
            {
                // Points the popup at the index one above the skill that was sent, then plays the
                // upgrade effect on it.
                SkillSettingPopUpUI.m_cSkillSettingPopUp.pSkillInfoSetting = m_nLearn_UpgradeSkillIndex + 1;
                SkillSettingPopUpUI.m_cSkillSettingPopUp.Skill_Upgrade_Effect();
                if (m_cComboList != null && m_cComboList.FullComboAlilmCheck())
                {
                    pComboListNew = true;
                }
            }
            else
            {
                // 스킬의 업그레이드는 IndexCode가 바뀌게 되고 결과적으로 별도 처리를 해줘야 슬롯에 올라간 스킬이 회색으로 변하지 않는다.
                // 스킬의 업그레이드가 완료되면 슬롯에 다시 한번 장착함.

                int[] skillslot = new int[8];

                // 스킬슬롯을 순회하면서 업그레이드 된 스킬인지 아닌지 구분한 후 업그레이드 된 스킬이면 Index를 바꿔서 넣어준다.
                for (int j = 0; j < NetworkManager.instance.pSelectedHeroInfo.pSkillSlot.Length; ++j)
                {
                    int skillcord = 0;

                    // A skill still owned as it is keeps its slot.
                    if (NetworkManager.instance.pSkillInfo.HasSkill(NetworkManager.instance.pSelectedHeroInfo.pSkillSlot[j]))
                    {
                        skillslot[j] = NetworkManager.instance.pSelectedHeroInfo.pSkillSlot[j];
                        continue;
                    }

                    // 기본기일 때
                    skillcord = (NetworkManager.instance.pSelectedHeroInfo.pSkillSlot[j] - 110000000) / 10;
                    if (skillcord % 10 == 1)
                    {
                        skillcord--;
                    }
                        // 나머지 전직 스킬일 때
                    for (int i = 0; i < NetworkManager.instance.pSkillInfo.GetHasSkill().Length; ++i)
                    {
                        int learnskillcode = (NetworkManager.instance.pSkillInfo.GetHasSkill()[i] - 110000000) / 10;
                        // If several owned skills share the same reduced code, the last one found
                        // wins.
                        if (skillcord == learnskillcode)
                        {
                            skillslot[j] = NetworkManager.instance.pSkillInfo.GetHasSkill()[i];
                        }
                    }
                }

                // Replaces the hero's slot array with the new eight-entry array before the redraw
                // reads it.
                NetworkManager.instance.pSelectedHeroInfo.pSkillSlot = skillslot;

                OnRefresh();
            }
            m_nLearn_UpgradeSkillIndex = -1;
        }

        /// <summary>
        /// 해당 직업의 스킬 요청 대기중..
        /// </summary>
        void ChangeJobSkillRefresh()
        {
            SkillSet.instance.SkillEquipClear();

            m_bChangeJobSuccess = true; //직업을 바꾸기 때문에 아래 리프레쉬 하는 부분이 실행 하려면 bool값 인계해주어야 실행 됨.
            OnRefresh();

            onSendFsmEvent(JOB_CHANGE_FSM);

            // This per-hero-name flag is what ChangeJobCkeck reads: once it is stored, the
            // job-change price label is shown on later visits.
            PlayerPrefs.SetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_FristChangeJob", "FristChangeJobEnd");
            PlayerPrefs.Save();
        }

        /// <summary>
        /// SkillSet equip callback. Any row whose skill shares its first level with the given skill
        /// is switched to that index. Rows in both grids can match, so one equip can update several
        /// rows.
        /// </summary>
        void SetSkill(int i_nSkillIndex, int i_nSlot)
        {
            if (enabled == false)
            {
                return;
            }
            m_cRemainSp.text = string.Empty + NetworkManager.instance.pSelectedHeroInfo.pSP;
            foreach (var i_arSkillRowList in m_arSkillRowList)
            {
                SkillRow cSkillRow = i_arSkillRowList.GetComponent<SkillRow>();
                int nTempIndex = NetworkManager.instance.pSkillInfo.FindFirstLevel(cSkillRow.pSkillIndex);
                int nTempParamIndex = NetworkManager.instance.pSkillInfo.FindFirstLevel(i_nSkillIndex);
                if (nTempIndex == nTempParamIndex)
                {
                    cSkillRow.pSkillIndex = i_nSkillIndex;
                    cSkillRow.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns the job type that the second OnRefresh pass lists. Right after a job change with
        /// pType above 11, it returns pType itself and restyles the buttons. Otherwise it counts
        /// unselected buttons before the selected one and returns family * 10 + count + 2. Example:
        /// pType 21 with button 0 selected gives 20 + 0 + 2 = 22, the same mapping that
        /// onChangeJobPopup sends.
        /// </summary>
        int UpdateJobState()
        {
            int m_nChangeJobIndex = 0;
            int m_nTempChangeJobValue = 0;

            // 최초 전직 시 
            if (m_bChangeJobSuccess && NetworkManager.instance.pSelectedHeroInfo.pType > 11)
            {
                m_nTempChangeJobValue = NetworkManager.instance.pSelectedHeroInfo.pType;

                foreach (ChangeJobSelectButton cChangeJobSelectButton in m_cChangeJobSelectButton)
                {
                    if (cChangeJobSelectButton.pJobSelectButton.pState == eState.Select)
                    {
                        cChangeJobSelectButton.pOnChangeJobBG = true;
                        cChangeJobSelectButton.pMoneyObject = false;
                    }
                    else
                    {
                        cChangeJobSelectButton.pLvUpLockImg = true;
                        cChangeJobSelectButton.pOnChangeJobBG = false;
                    }
                }

                m_bChangeJobSuccess = false;
                // Flags are cleared before ChangeJobCkeck so the next refresh takes the selection
                // branch.
                ChangeJobCkeck();
            }
                // 전직 2차 선택 시
            else
            {
                foreach (ChangeJobSelectButton cChangeJobSelectButton in m_cChangeJobSelectButton)
                {
                    if (cChangeJobSelectButton.pJobSelectButton.pState == eState.Select)
                    {
                        break;
                    }

                    m_nChangeJobIndex++;
                    // Reached when the first two buttons are unselected. Example: pType 13 gives
                    // tier digit 3, so button 1 is highlighted and used, and the result is 10 + 1
                    // + 2 = 13. A tier of 1 falls back to index 0, which gives family * 10 + 2.
                    if (m_nChangeJobIndex == 2)
                    {
                        //1 전직 유저의 최대 :11 
                        int nTempValue = NetworkManager.instance.pSelectedHeroInfo.pType - (NetworkManager.instance.pSelectedHeroInfo.pType / 10) * 10; //2]3]4

                        // 무직에서 넘어왔을 때
                        if (nTempValue > (1))
                        {
                            m_cChangeJobSelectButton[nTempValue - 2].pMoneyObject = false;
                            m_cChangeJobSelectButton[nTempValue - 2].pLvUpLockImg = false;
                            m_cChangeJobSelectButton[nTempValue - 2].pOnChangeJobBG = true;
                            m_cChangeJobSelectButton[nTempValue - 2].pOnSelectButtonBG = true;


                            foreach (ChangeJobSelectButton cChangeJob in m_cChangeJobSelectButton)
                            {
                                cChangeJob.pLvUpString = false;
                            }
                            m_nChangeJobIndex = nTempValue - 2;
                        }
                        else
                        {
                            m_nChangeJobIndex = 0;
                        }
                    }
                }
                m_nTempChangeJobValue = NetworkManager.instance.pSelectedHeroInfo.pType / 10 * 10 + m_nChangeJobIndex + 1 + 1;
            }
            return m_nTempChangeJobValue;
        }

        /// <summary>
        /// Redraws every row and returns at once if the window is inactive in the hierarchy. Both
        /// passes share nSkillRowIndex, so the second pass continues filling rows where the first
        /// one stopped.
        /// </summary>
        public void OnRefresh()
        {
            bool bLock = false;
            bool bLvLock = false;
            bool bNotGetSkill = false;      //스킬 획득 가능
            bool bSpecialRing = false;      //특수 스킬

            if (!gameObject.activeInHierarchy)
            {
                return;
            }

            SkillInfo cSkillInfo = NetworkManager.instance.pSkillInfo;
            m_cRemainSp.text = string.Empty + NetworkManager.instance.pSelectedHeroInfo.pSP;
            int nSkillRowIndex = 0;

            for (int j = 0; j < 2; j++)
            {
                //현재 클래스의 계열만 보여주기 위함.
                int nTempJobValue = NetworkManager.instance.pSelectedHeroInfo.pType / 10;
                int nSkillTypeValue = 0;

                // Families other than 1 and 2 leave the first pass at type 0.
                if (nTempJobValue == 1)
                {
                    nSkillTypeValue = 11;
                }
                else if (nTempJobValue == 2)
                {
                    nSkillTypeValue = 21;
                }

                if (j == 1)       //스킬 창
                {
                    nSkillTypeValue = UpdateJobState();
                }

                SkillInfo.SkillFiyweight[] arrSkill = cSkillInfo.GetAllJobFlyweight(nSkillTypeValue);

                //GetAllJobFlyweight 내부 정보 정렬 처리
                SortedDictionary<int, int> AllSkill = new SortedDictionary<int, int>();

                foreach (SkillInfo.SkillFiyweight cFlyweight in arrSkill)
                {
                    //기본 공격 클릭 비제외
                    if (cFlyweight.m_nBasicAttack > 0)
                    {
                        continue;
                    }

                    // An owned skill is listed at the level the hero holds. An unowned one is
                    // listed at its first level. ContainsValue keeps one row per skill line.
                    int nHaveSkillIndex = cSkillInfo.HasSkillLevelIndex(cFlyweight.m_nSkillIndex);
                    if (nHaveSkillIndex == 0)
                    {
                        int nCheckSkill = cSkillInfo.FindFirstLevel(cFlyweight.m_nSkillIndex);
                        if (!AllSkill.ContainsValue(nCheckSkill))
                        {
                            AllSkill.Add(cFlyweight.m_nUIOrder, nCheckSkill);
                        }
                    }
                    else
                    {
                        if (!AllSkill.ContainsValue(nHaveSkillIndex))
                        {
                            AllSkill.Add(cFlyweight.m_nUIOrder, nHaveSkillIndex);
                        }
                    }
                }

                foreach (KeyValuePair<int, int> item in AllSkill)
                {
                    SkillInfo.SkillFiyweight flyweight = cSkillInfo.GetFlyweight(item.Value);
                    ZenvavanButton cSkillIcon = null;
                    bLock = false;
                    bLvLock = false;
                    bNotGetSkill = false;
                    bSpecialRing = false;

                    if (flyweight.m_bSpecial)
                    {
                        bSpecialRing = true;
                    }

                    cSkillIcon = m_arSkillRowList[nSkillRowIndex].transform.FindChild("SkillButton").GetComponent("ZenvavanButton") as ZenvavanButton;
                    SkillRow skillrow = m_arSkillRowList[nSkillRowIndex].GetComponent<SkillRow>();
                    skillrow.pSkillIndex = flyweight.m_nSkillIndex;
                    skillrow.pSkillManagedUI = this;

                    // Second pass, with a skill from a class other than the hero's current one: it
                    // is shown locked with its required level. It also raises the old-skill
                    // notification and is still drawn as equipped when it sits in a slot.
                    if (NetworkManager.instance.pSelectedHeroInfo.pType != flyweight.m_nClass && j == (1))
                    {
                        if (cSkillIcon != null)
                        {
                            cSkillIcon.pState = eState.Disable;
                        }
                        skillrow.SetGetLevel(string.Empty + flyweight.m_nGetLevel, string.Empty + flyweight.m_nLevel);
                        bLock = true;

                        //이전 스킬은 장착할 수 없음 레드닷 처리
                        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_SKILL_NOTIFY);
                        skillrow.pSkillNew = false;

                        //잠김 처리 된 아이콘도 장착은 해준다.
                        skillrow.SkillEquipRefresh();
                    }
                    else
                    {
                        // 레벨로 잠긴 스킬
                        if (NetworkManager.instance.pSelectedHeroInfo.pLevel < flyweight.m_nGetLevel)
                        {
                            if (cSkillIcon != null)
                            {
                                cSkillIcon.pState = eState.Disable;
                            }
                            skillrow.SetGetLevel(string.Empty + flyweight.m_nGetLevel, string.Empty + flyweight.m_nLevel);
                            bLvLock = true;
                        }
                        else
                        {
                            //다시 텍스트 비우기 이전에 잠긴 정보가 노출 됨으로 초기화
                            skillrow.SetGetLevel(string.Empty, string.Empty + flyweight.m_nLevel);
                        }

                        //장착 처리 아이콘 표시
                        skillrow.SkillEquipRefresh();

                        //특수 스킬 장착 처리
                        if (flyweight.m_bSpecial)
                        {
                            bSpecialRing = true;
                            skillrow.pSkillSpecialEquipRing = true;
                            skillrow.SkillEquipRefresh();
                        }else
                            //획득 가능 스킬
                            if (NetworkManager.instance.pSelectedHeroInfo.pLevel >= flyweight.m_nGetLevel && cSkillInfo.HasSkillLevelIndex(item.Value) == 0)
                            {
                                if (cSkillIcon != null)
                                {
                                    cSkillIcon.pState = eState.Disable;
                                }
                                bNotGetSkill = true;
                            }

                        // The new marker is shown once and then cleared on the shared flyweight,
                        // so later refreshes do not show it again.
                        if (!bLvLock && !bNotGetSkill && flyweight.m_bSkillNew)
                        {
                            skillrow.pSkillNew = true;
                            flyweight.m_bSkillNew = false;
                        }
                    }
                    // Lock, level lock, learnable and special states reach the row only through
                    // SetIcon's flags. Without an icon set, the row's icon and name are not
                    // updated.
                    IconLibrary.IconSet arrIconSet = BaseMonoSingleton<IconLibrary>.instance.FindIcon(flyweight.m_nIcon);
                    if (arrIconSet != null)
                    {
                        skillrow.SetIcon(arrIconSet.m_UIAtlas, arrIconSet.m_Sprite.name, bLock, bLvLock, bNotGetSkill, bSpecialRing);
                        skillrow.SetSkillText(flyweight.m_strName);
                    }
                    if (cSkillIcon != null)
                    {
                        cSkillIcon.pState = eState.Default;
                    }

                    nSkillRowIndex++;
                }
            }
            // Runs after both passes so the job buttons' lock labels reflect the current level and
            // tier.
            ChangeJobUpdate();
        }

        /// <summary>
        /// Each += here has a matching -= in OnDisable, which keeps handlers from being added twice
        /// across enable cycles.
        /// </summary>
        void OnEnable()
        {
            SkillSet.instance.delEquipCallBack += SetSkill;
            NetworkManager.OnChangeJobHandler += ChangeJobSkillRefresh;
            NetworkManager.OnLearnSkillSuccessHandler += LearnSkill_Refresh;
            NetworkManager.OnUpgradeSkillSuccessHandler += UpgradeSuccessSkill_Refresh;
            NetworkManager.OnSkillEquipHandler += SkillEquip_Refresh;
            m_cChangeJobMoneyKind.gameObject.SetActive(false);
            OnSkillReSet();
        }

        /// <summary>
        /// Sets the names of the first two job buttons for the hero's family, then redraws. Other
        /// families keep whatever names the buttons already had.
        /// </summary>
        public void OnSkillReSet()
        {    
            //현재 클래스의 계열의 직업명 저장 하기 위한 코드
            int nTempJobValue = NetworkManager.instance.pSelectedHeroInfo.pType / 10;
            if (nTempJobValue == 1)
            {
                m_cChangeJobSelectButton[0].pJobName = BaseSingleton<Localizer>.instance.getString(512000073); // 버서커
                m_cChangeJobSelectButton[1].pJobName = BaseSingleton<Localizer>.instance.getString(512000074);
            }
            else if (nTempJobValue == 2)
            {
                m_cChangeJobSelectButton[0].pJobName = BaseSingleton<Localizer>.instance.getString(512000077);
                m_cChangeJobSelectButton[1].pJobName = BaseSingleton<Localizer>.instance.getString(512000078);
            }

            OnRefresh();
        }

        /// <summary>
        /// A value above -1 means a job button was chosen, so the preview popup is closed before
        /// the handlers are removed.
        /// </summary>
        void OnDisable()
        {
            // true면 오픈되어진 강화라는 뜻이기 때문에 강화 창을 닫는다.
            if (m_nChangeJobBtnIndex > -1)
            {
                OnChangeJobPopUpClose();
                m_nChangeJobBtnIndex = -1;
            }

            SkillSet.instance.delEquipCallBack -= SetSkill;
            NetworkManager.OnChangeJobHandler -= ChangeJobSkillRefresh;
            NetworkManager.OnLearnSkillSuccessHandler -= LearnSkill_Refresh;
            NetworkManager.OnUpgradeSkillSuccessHandler -= UpgradeSuccessSkill_Refresh;
            NetworkManager.OnSkillEquipHandler -= SkillEquip_Refresh;

            ChangeJobSelectButtonInit();
        }

        /// <summary>
        /// Resets only the first two job buttons.
        /// </summary>
        public void ChangeJobSelectButtonInit()
        {
            // 외부에서 직업창을 닫았을 때 회색으로 변하는 코드
            for (int i = 0; i < 2; i++)
            {
                m_cChangeJobSelectButton[i].ChangeSelectButtonInit();
            }
        }

        IEnumerator GridReposition()
        {
            yield return new WaitForEndOfFrame();
            m_cSkillRowGrid.Reposition();
            m_cChangeJobSkillGrid.Reposition();
            m_cChangeJobSpecialGrid.Reposition();
        }

        void LateUpdate()
        {
        }

        /// <summary>
        /// Rejects the equip unless a slot from 0 to 7 was chosen first through pSelectEquipBtn;
        /// otherwise it shows an error and returns.
        /// </summary>
        public void OnEquip(int i_nSkill)
        {
            if (m_nSelectEquipBtn < 0 || m_nSelectEquipBtn > 7)
            {
                UIWorldFunction.error("장착할 슬롯을 선택해주세요", null, null, null);
                return;
            }

            SkillSet cSkillSet = SkillSet.instance;
            cSkillSet.SetEquip(i_nSkill, m_nSelectEquipBtn);
        }

        /// <summary>
        /// With no SP it shows an error and clears the pending index. Otherwise it requests the
        /// upgrade and records the skill so UpgradeSuccessSkill_Refresh takes the popup branch.
        /// </summary>
        public void OnUpgrade(int i_nSkill)
        {
            if (NetworkManager.instance.pSelectedHeroInfo.pSP == 0)
            {
                PopupMessage.errorNotify(ERROR_CODE.ERROR_SKILL_POINT_NOT);
                m_nLearn_UpgradeSkillIndex = -1;
            }
            else
            {
                NetworkManager.instance.DoUpgradeSkill(i_nSkill);
                m_nLearn_UpgradeSkillIndex = i_nSkill;
            }
        }

        /// <summary>
        /// Records the skill so the learn answer can be matched. LearnSkill_Refresh clears it
        /// again.
        /// </summary>
        public void OnGet(int i_nSkill)
        {
            NetworkManager.instance.DoLearnSkill(i_nSkill);
            m_nLearn_UpgradeSkillIndex = i_nSkill;
        }

        private bool EnableEquipSkill(int i_nMyType, int i_nSkillType)
        {
            bool bEnable = (i_nSkillType % 10 == 1 || i_nSkillType == i_nMyType);
            return bEnable;
        }

        /// <summary>
        /// Confirm callback for the SP reset. The label is updated from the current SP before the
        /// reset request is sent.
        /// </summary>
        private void OnSp_ResetPopUp()
        {
            m_cRemainSp.text = string.Empty + NetworkManager.instance.pSelectedHeroInfo.pSP;
            NetworkManager.instance.DoSkillInitialize();
        }

        /// <summary>
        /// The reset is refused when SP equals level − 1. Example: level 20 with 19 SP shows the
        /// notice, while 15 SP opens the confirmation with the reset price.
        /// </summary>
        public void OnSP_ResetPopUp()
        {
            // 100101 ( 레벨 - 1호칭 )을 들고오면 1레벨 부터 시작함.
            if (NetworkManager.instance.pSelectedHeroInfo.pLevel != (NetworkManager.instance.pSelectedHeroInfo.pSP + 1))
            {
                PopupMessage.comfimSpReset(OnSp_ResetPopUp, CTableManager.instance.getShopTableRow(m_nSpInitTableIndex).getPrice());
            }
            else
            {
                PopupMessage.alimMessage(ALIM_CODE.ALIM_SKILL_POINT_INIT_NOT);
            }
        }

        private void ChangeJobCancelPopUp()
        {
        }

        #region 전직 창
        /// <summary>
        /// Sends a job-change request for family * 10 + 2 + chosen button. Example: pType 11 with
        /// button 1 sends 13.
        /// </summary>
        public void onChangeJobPopup() //보석 차감 후 최초 1번만 2차 직업 선택!
        {
            int nIndex = NetworkManager.instance.pSelectedHeroInfo.pType / 10;
            int nReIndex = 2 + m_nChangeJobBtnIndex;
            int nType = nIndex * 10 + nReIndex;
            NetworkManager.instance.DoChangeJobReq((CHARACTER_TYPE)nType); // 전직 코드
        }

        /// <summary>
        /// At level 15 or higher on a tier-1 job, it clears every button's level lock text and
        /// image. For types 11 and 21 it also marks the first two buttons as new.
        /// </summary>
        void ChangeJobUpdate()
        {
            HeroInfo cTempHeroInfo = NetworkManager.instance.pSelectedHeroInfo;

            if (cTempHeroInfo.pLevel >= 15 && cTempHeroInfo.pType % 10 == 1)
            {
                foreach (ChangeJobSelectButton cChangeJobJobSelect in m_cChangeJobSelectButton)
                {
                    cChangeJobJobSelect.pLvUpString = false;
                    cChangeJobJobSelect.pLvUpLockImg = false;
                }
    
                int m_CUrrentClass = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType;

                if (m_CUrrentClass == 11 || m_CUrrentClass == 21)
                {
                    m_cChangeJobSelectButton[0].pChangeJobIconNew = true;
                    m_cChangeJobSelectButton[1].pChangeJobIconNew = true;
                }
            }
        }

        /// <summary>
        /// Each handler records its button before OnChangeJobPopUp, because the preview,
        /// ChangeJobCkeck and onChangeJobPopup all read m_nChangeJobBtnIndex.
        /// </summary>
        public void OnJobSelectButton_1()
        {
            m_nChangeJobBtnIndex = 0;
            OnChangeJobPopUp(0);
        }

        public void OnJobSelectButton_2()
        {
            m_nChangeJobBtnIndex = 1;
            OnChangeJobPopUp(1);
        }

        public void OnJobSelectButton_3()
        {
            m_nChangeJobBtnIndex = 2;
            OnChangeJobPopUp(2);
        }

        /// <summary>
        /// Works like a radio group. Only a button in Default state becomes selected and opens the
        /// preview; clicking the already selected button does nothing, and every other button is
        /// reset.
        /// </summary>
        private void OnChangeJobPopUp(int i_nIndex)
        {
            for (int i = 0; i < (m_cChangeJobSelectButton.Length); i++)
            {
                if (i_nIndex == i)
                {
                    if (m_cChangeJobSelectButton[i].pJobSelectButton.pState == eState.Default)
                    {
                        m_cChangeJobSelectButton[i].pJobSelectButton.pState = eState.Select;
                        m_cChangeJobSelectButton[i].pOnSelectButtonBG = true;
                        OnChangeJobPopUpShow(i_nIndex);
                    }
                }
                else
                {
                    m_cChangeJobSelectButton[i].pJobSelectButton.pState = eState.Default;
                    m_cChangeJobSelectButton[i].pOnSelectButtonBG = false;
                }
            }

        }

        private void OnChangeJobPopUpShow(int i_nActiveValue)
        {
            if (m_cChangeJobPopUp.gameObject.activeSelf == false)
            {
                m_cChangeJobPopUp.gameObject.SetActive(true);
            }

            // Preview type = family * 10 + button + 2. Example: pType 21 with button 1 gives 23.
            int _nTempSave = NetworkManager.instance.pSelectedHeroInfo.pType;
            _nTempSave = _nTempSave / 10 * 10;
            _nTempSave = _nTempSave + (i_nActiveValue + 2);

            // Uses the shared 3D hero from UIWorld and points this window's spin control at it.
            m_cCostumizerJob = BaseMonoSingleton<UIWorld>.instance.p3DHero;

            SpinWithMouse character3DSpin = gameObject.GetComponentInChildren<SpinWithMouse>();
            character3DSpin.target = m_cCostumizerJob.transform;

            m_cCostumizerJob.pJob = (CHARACTER_TYPE)_nTempSave;
            m_cCostumizerJob.pUIMode = true;
            
            // Only types 12, 13, 22 and 23 set body and weapon. Any other value keeps what the
            // model already had.
            if (_nTempSave == 12) //버서커
            {
                m_cCostumizerJob.pBodyID = 150120301;
                m_cCostumizerJob.pWeapon = 150120501;
            }
            else if (_nTempSave == 13) // 연쇄 마법사
            {
                m_cCostumizerJob.pBodyID = 150130301;
                m_cCostumizerJob.pWeapon = 150130501;
            }
            else if (_nTempSave == 22)
            {
                m_cCostumizerJob.pBodyID = 150220301;
                m_cCostumizerJob.pWeapon = 150220501;
            }
            else if (_nTempSave == 23) // 사신
            {
                m_cCostumizerJob.pBodyID = 150230301;
                m_cCostumizerJob.pWeapon = 150230501;
            }

            m_cCostumizerJob.pFaceID = NetworkManager.instance.pSelectedHeroInfo.pFace;
            m_cCostumizerJob.pHairID = NetworkManager.instance.pSelectedHeroInfo.pHairShape;
            m_cCostumizerJob.pHairClrID = NetworkManager.instance.pSelectedHeroInfo.pHairCol;

            m_cCostumizerJob.Excute();
            
            m_cChangeJobName.text = m_cChangeJobSelectButton[i_nActiveValue].pJobName;
        
            // 해당 클래스의 직업계열을 구분한다. 
            int nTempJobValue = NetworkManager.instance.pSelectedHeroInfo.pType / 10;
            // A button index other than 0 or 1 falls into the else text of its family.
            if (nTempJobValue == 1)
            {
                if (i_nActiveValue == 0)
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000055);  //버서크의 툴텍 
                }
                else if (i_nActiveValue == 1)
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000057);
                }
                else
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000059);
                }
            }
            else if (nTempJobValue == 2)
            {
                if (i_nActiveValue == 0)
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000061);
                }
                else if (i_nActiveValue == 1)
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000063);
                }
                else
                {
                    m_cChangeJobInfo.text = BaseSingleton<Localizer>.instance.getString(512000065);
                }
            }
            // OnRefresh runs after the selection is made, so UpdateJobState lists the previewed
            // job's skills in the second pass.
            ChangeJobCkeck();
            OnRefresh();
        }

        /// <summary>
        /// Clears the first selected button only. The NetworkManager instance is checked because
        /// this also runs from OnDisable. A hero already past tier 1 is redrawn so the grid shows
        /// their current job again.
        /// </summary>
        public void OnChangeJobPopUpClose()
        {
            foreach (ChangeJobSelectButton cChangeJob in m_cChangeJobSelectButton)
            {
                if (cChangeJob.pJobSelectButton.pState == eState.Select)
                {
                    cChangeJob.pJobSelectButton.pState = eState.Default;
                    cChangeJob.pOnSelectButtonBG = false;
                    break;
                }
            }

            if (BaseMonoSingleton<NetworkManager>.instance != null)
            {
                int nTempValue = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType - (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType / 10) * 10;
                if (nTempValue > 1)
                {
                    OnRefresh();
                }
                m_cChangeJobPopUp.gameObject.SetActive(false);
            }
        }
        #endregion
        public void OnComboListShow()
        {
            m_cComboList.gameObject.SetActive(true);
        }

        /// <summary>
        /// Below level 15 the change button and price are hidden. When the selected button is the
        /// hero's current job (tier == button + 2), both are hidden and the new icons are cleared.
        /// Otherwise the button is shown, and the price only once the PlayerPrefs flag exists.
        /// </summary>
        private void ChangeJobCkeck()
        {
            int nTempValue = NetworkManager.instance.pSelectedHeroInfo.pType - (NetworkManager.instance.pSelectedHeroInfo.pType / 10) * 10;

            //15레벨 부터 전직 가능
            if (NetworkManager.instance.pSelectedHeroInfo.pLevel >= 15)
            {
                //1차 전직 했고 현재 그 직업일 경우
                if (nTempValue > 1 && nTempValue == m_nChangeJobBtnIndex + 2)
                {
                    m_cChangeJobButton.gameObject.SetActive(false);
                    m_cChangeJobMoneyKind.gameObject.SetActive(false);

                    m_cChangeJobSelectButton[0].pChangeJobIconNew = false;
                    m_cChangeJobSelectButton[1].pChangeJobIconNew = false;
                }
                else
                {
                    if (PlayerPrefs.GetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_FristChangeJob") == "FristChangeJobEnd")
                    {
                        m_cChangeJobMoneyKind.gameObject.SetActive(true);
                        m_cChangeJobMoneyKind.pSwitch = 1;
                        m_cChangeJobMoneyNum.text = CTableManager.instance.getShopTableRow(m_nJobChangeTableIndex).getPrice().ToString();
                    }

                    m_cChangeJobButton.gameObject.SetActive(true);
                    m_cChangeJobButton.pState = eState.Default;
                }
            }
            else
            {
                m_cChangeJobButton.gameObject.SetActive(false);
                m_cChangeJobMoneyKind.gameObject.SetActive(false);
            }
        }
        #region 튜토리얼 함수
        /// <summary>
        /// Tutorial hook that returns the button of row 0, the first row of the main grid.
        /// </summary>
        public GameObject GetFirstSkill()
        {
            if (m_arSkillRowList[0] != null)
            {
                return m_arSkillRowList[0].GetComponentInChildren<UIButton>().gameObject;
            }

            return null;
        }


        /// <summary>
        /// Tutorial hook that returns the button of row 1, the second row of the main grid.
        /// </summary>
        public GameObject GetSecondEquipSkill()
        {
            if (m_arSkillRowList[1] != null)
            {
                return m_arSkillRowList[1].GetComponentInChildren<UIButton>().gameObject;
            }

            return null;
        }
        #endregion
    }
}
