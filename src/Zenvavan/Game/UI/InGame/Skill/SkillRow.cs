/*
 * Drives one row of the skill list. It shows a skill's icon, lock markers, level or upgrade text
 * and equip ring, and it forwards button presses to the owning SkillManagedUI using the row's
 * skill index. Refresh reads the skill's data from NetworkManager.pSkillInfo and writes the texts
 * through SetGetLevel. It then marks the equipped slot through SkillEquipRefresh and finally sets
 * visibility and lock flags through SetIcon, which must come last because it can overwrite the
 * level text. SkillSettingPopUpUI reads the lock and special flags that SetIcon leaves behind, so
 * they must be current before OnSkill_Equip_Upgrade opens the popup.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.Actor.Player.Manager;
using UnityEngine;

namespace Zenvavan.Game.UI.InGame.Skill
{
    public class SkillRow : MonoBehaviour
    {
        [SerializeField] private UISprite m_cIcon;
        
        // 잠금 표시 Sprite
        [SerializeField] private UISprite m_cJobLock;
        [SerializeField] private UISprite m_cLvLock;

        // Level Text
        [SerializeField] private UILabel m_cLvText;

        // 강화단계 및 잠금 표시
        [SerializeField] private UILabel m_cGetUpgradeLevelText;
        [SerializeField] private UILabel m_cGetUpgradeLevelMaxText;


        [SerializeField] private UILabel m_cSlotNum;

        // 장착된 스킬 표시
        [SerializeField] private UISprite m_cEquipRing;
        [SerializeField] private UISprite m_cSpecialEquipRing;

        
        // 스킬 업그레이드 테두리
        [SerializeField] private UISprite m_cSkillLvRing;
        [SerializeField] private UISprite m_cSkillSpecialRing;
        [SerializeField] private UISprite m_cSkillLvSpecialRing;

        // 스킬 New Notify
        [SerializeField] private UISprite m_cSkillNew;

        // 스킬 버튼
        [SerializeField] private ZenvavanButton m_cSkillButton;

        /// <summary>
        /// Lock and special states recorded by SetIcon. Unlike the sprite properties, they only
        /// store a value and change nothing on screen; SkillSettingPopUpUI reads them to choose
        /// which of its own markers to show.
        /// </summary>
        private bool m_bSkillJobIconLock = false;
        private bool m_bSkillLvIconLock = false;
        private bool m_bSkillNotSkillIconLock = false;
        private bool m_bSkillSpecial = false;

        /// <summary>
        /// Backed directly by the active state of the new-skill marker, so reading it reports what
        /// is on screen; the popup clears it when it shows this skill.
        /// </summary>
        public bool pSkillNew
        {
            get
            {
                return m_cSkillNew.gameObject.activeSelf;
            }
            set
            {
                m_cSkillNew.gameObject.SetActive(value);
            }
        }

        // 장착 표시
        public bool pSkillEquipRing
        {
            set
            {
                m_cEquipRing.gameObject.SetActive(value);
            }
        }
        // 크리스탈
        public bool pSkillSpecialEquipRing
        {
            set
            {
                m_cSpecialEquipRing.gameObject.SetActive(value);
            }
        }
                
        // 스킬 잠금 아이콘 (단계 잠금)
        public bool pSkillSpecialRing
        {
            set
            {
                m_cSkillSpecialRing.gameObject.SetActive(value);
            }
        }

        // 스킬 잠금 아이콘 ( 해당 직업 잠금 )
        public bool pSkillJobIconLock
        {
            get { return m_bSkillJobIconLock; }
            set { m_bSkillJobIconLock = value; }
        }
        // 스킬 잠금 아이콘 (레벨 부족 )
        public bool pSkillLvIconLock
        {
            get { return m_bSkillLvIconLock; }
            set { m_bSkillLvIconLock = value; }
        }
        // 스킬 잠금 아이콘 (획득전 )
        public bool pSkillNotSkillIconLock
        {
            get { return m_bSkillNotSkillIconLock; }
            set { m_bSkillNotSkillIconLock = value; }
        }
        // 스킬 특별
        public bool pSkillSpecial
        {
            get { return m_bSkillSpecial; }
            set { m_bSkillSpecial = value; }
        }
        

        public string pSlotNum
        {
            set
            {
                m_cSlotNum.text = value;
            }
        }
        /// <summary>
        /// Identifier of the skill this row shows. It is the key for the skill info lookups and for
        /// every SkillManagedUI call, and the popup may write it back.
        /// </summary>
        private int m_nSkillIndex;
        public int pSkillIndex
        {
            get { return m_nSkillIndex; }
            set { m_nSkillIndex = value; }
        }

        /// <summary>
        /// Receives the equip, upgrade, get and refresh requests. It must be assigned before any
        /// button handler runs, since the handlers call it without a null check and would throw
        /// NullReferenceException.
        /// </summary>
        public SkillManagedUI pSkillManagedUI { get; set; }
        void Start()
        {
            // Removes any UIPanel on the row's own GameObject, so its widgets are handled by a
            // panel higher in the hierarchy.
            UIPanel panel = gameObject.GetComponent<UIPanel>( );
            if ( panel != null )
            {
                Destroy( panel );
            }
        }
        void OnEnable( )
        {
            
        }
        void Update()
        {
            
        }

        // 정보 입력        
        /// <summary>
        /// 아이콘 정보
        /// Locked Bool - 직업 락, 레벨 락 아이콘
        /// i_bNotGetLock - 타입
        /// i_bSpecial - 직업에 따른 크리스탈
        /// </summary>
        /// <param name="i_cAtlas"> 아이콘 텍스쳐 정보 </param>
        /// <param name="i_strSprite"></param>
        /// <param name="i_bJobLock"></param>
        /// <param name="i_bLvLock"></param>
        /// <param name="i_bNotGetLock"></param>
        /// <param name="i_bSpecial"></param>
        public void SetIcon(UIAtlas i_cAtlas, string i_strSprite, bool i_bJobLock, bool i_bLvLock, bool i_bNotGetLock, bool i_bSpecial)
        {
            // Every indicator is first reset to a neutral state, so a row reused for another skill
            // keeps nothing from its previous call. The level text starts visible and only the
            // usable branch hides it.
            m_cIcon.spriteName = i_strSprite;
            m_cIcon.atlas = i_cAtlas;

            // 기본적 잠금 표시 제거
            m_cJobLock.gameObject.SetActive(false);
            m_cLvLock.gameObject.SetActive(false);

            m_cGetUpgradeLevelText.gameObject.SetActive(false);
            m_cGetUpgradeLevelMaxText.gameObject.SetActive(false);

            // 장착 표시 링
            m_cSpecialEquipRing.gameObject.SetActive(false);

            // 강화단계 이미지 링
            m_cSkillLvSpecialRing.gameObject.SetActive(false);
            m_cSkillLvRing.gameObject.SetActive(false);
            // Level Text
            m_cLvText.gameObject.SetActive(true);
            
            // The lock flags are cleared here and set again by the branch below, so at most one of
            // them is true afterwards.
            pSkillJobIconLock = false;
            pSkillNotSkillIconLock = false;
            pSkillLvIconLock = false;
            pSkillSpecial = false;
            
            // A job lock takes priority: when it is set, the level and not-obtained arguments are
            // ignored, and the level text stays visible from the reset above.
            if (i_bJobLock == true)
            {
                m_cJobLock.gameObject.SetActive(true);
                pSkillJobIconLock = true;
                m_cIcon.color = Color.gray;
            }
            // 레벨 부족 및 획득 전 에 못쓰는 스킬
            else if (i_bNotGetLock == true || i_bLvLock == true)
            {
                m_cLvLock.gameObject.SetActive(true);
                m_cLvText.gameObject.SetActive(true);
                // Not-obtained wins over a level lock: with both true, the row shows "Lv 0"
                // without the lock sprite and sets only the not-obtained flag.
                if ( i_bNotGetLock == true )
                {
                    m_cLvText.text = "Lv 0";
                    m_cLvLock.gameObject.SetActive(false);
                    pSkillNotSkillIconLock = true;
                }
                else
                {
                    // The level text keeps whatever SetGetLevel last wrote, such as "Lv 15" for a
                    // skill unlocked at level 15.
                    pSkillLvIconLock = true;
                }
               
                m_cIcon.color = Color.gray;
            }
            //  사용 가능 스킬
            else
            {
                // Usable skills show the upgrade step instead of the level; SetGetLevel decides
                // which of the two upgrade labels has content.
                m_cLvText.gameObject.SetActive(false);
                m_cGetUpgradeLevelText.gameObject.SetActive(true);
                m_cGetUpgradeLevelMaxText.gameObject.SetActive(true);

                if (i_bSpecial == true)
                {
                    m_cSkillLvSpecialRing.gameObject.SetActive(true);
                }
                else
                {
                    m_cSkillLvRing.gameObject.SetActive(true);
                }
                
                pSkillLvIconLock = false;
                m_cIcon.color = Color.white;
            }

            // The special flag is recorded even for locked skills, while its ring only appears in
            // the usable branch.
            if ( i_bSpecial == true )
            {
                pSkillSpecial = true;
            }

        }

        /// <summary>
        /// Only sets text; SetIcon decides which labels are visible. The upgrade argument must be
        /// an integer string, because int.Parse throws FormatException otherwise. Example: "3"
        /// gives "+3" and clears the max label, while "10" or more gives "+MAX" and clears the
        /// other label. An empty level argument leaves "Lv ".
        /// </summary>
        public void SetGetLevel( string i_strGetLevel, string i_srtGetSkillUpgradeLv )
        {
            // 지정 스킬 Lv 설정
            m_cLvText.text = "Lv " + i_strGetLevel;

            // 획득 강화레벨 설정
            if( int.Parse(i_srtGetSkillUpgradeLv) >= 10 )
            {
                m_cGetUpgradeLevelMaxText.text = "+MAX";
                m_cGetUpgradeLevelText.text = string.Empty;
            }
            else
            {
                m_cGetUpgradeLevelMaxText.text = string.Empty;
                m_cGetUpgradeLevelText.text = "+" + i_srtGetSkillUpgradeLv;
            }            
        }
        public void SetSkillText(string i_strText)
        {
            m_cSkillButton.pLabelString = i_strText;
        }    
        public void SetRadioRoot(GameObject i_cRoot, string i_strFuction)
        {
        }
        public void SetButtonState(bool i_bEquip, bool i_bUpgrade, bool i_bGet, bool i_bUnequip)
        {
        }
        /// <summary>
        /// These three handlers pass this row's skill index to the owning SkillManagedUI.
        /// </summary>
        public void OnEquip()
        {
            pSkillManagedUI.OnEquip(pSkillIndex);
        }
        public void OnUpgrade()
        {
            pSkillManagedUI.OnUpgrade(pSkillIndex);
        }
        public void OnGet( )
        {
            pSkillManagedUI.OnGet( pSkillIndex );
        }
        // UI변경
        public void OnSkill_Equip_Upgrade()
        {
            // Opens the skill settings popup and hands it this row; the popup reads the row's lock
            // flags and index and may update them.
            SkillSettingPopUpUI popUp = UIWorld.instance.pPopup.popup<SkillSettingPopUpUI>(ePopupType.E_SKILL_SETTING);
            popUp.init( pSkillIndex , this );
        }
        // 슬롯 셋팅 액션
        public void OnSkillEquipSlotIndex(int i_SelectSlotIndex)
        {
            // The chosen slot is stored on the manager before OnEquip is called, so it is in place
            // when OnEquip runs.
            pSkillManagedUI.pSelectEquipBtn = i_SelectSlotIndex;
            pSkillManagedUI.OnEquip(pSkillIndex);
        }
        // 스킬 리스트 장착중인 스킬 슬롯 리프레시
        public void SkillEquipRefresh()
        {
            // Shows the equip ring and a 1-based slot number when this row's skill is in the
            // equipped list. Each pass hides both first, and a match breaks out of the loop, so a
            // skill found at index 2 of {12, 0, 7} shows "3". With no match both end hidden, and
            // an empty list leaves them unchanged.
            SkillSet skillSet = SkillSet.instance;

            int[] iSkillList = skillSet.GetSkillList();

            for ( int i = 0; i < iSkillList.Length; ++i )
            {
                pSkillEquipRing = false;
                m_cSlotNum.gameObject.SetActive(false);
                if (pSkillIndex == iSkillList[i])
                {
                    pSkillEquipRing = true;
                    m_cSlotNum.gameObject.SetActive(true);
                    m_cSlotNum.text = string.Format("{0}",(i + 1));
                    break;
                }
            }
        }
        // Refresh
        public void Refresh()
        {
            // These stay false, so the SetIcon call below receives no locks and always takes its
            // usable branch.
            bool bLockJob = false;
            bool bLockLv = false;

            SkillInfo SkillInfo = NetworkManager.instance.pSkillInfo;
            SkillInfo.SkillFiyweight cSkillFly = SkillInfo.GetFlyweight(pSkillIndex);

            bool bHasSkill = SkillInfo.HasSkill(pSkillIndex);
            // A skill counts as not obtained only when the hero lacks it and is below its unlock
            // level. For example, unlock level 20 with hero level 12 counts, but a lacking hero at
            // level 25 falls into the else branch.
            bool bNotGetSkill = !bHasSkill && (NetworkManager.instance.pSelectedHeroInfo.pLevel < cSkillFly.m_nGetLevel);

            if (bNotGetSkill == true)
            {
                // Concatenating with string.Empty turns the integers into strings: unlock level 20
                // and upgrade 4 give "Lv 20" and "+4".
                SetGetLevel(string.Empty + cSkillFly.m_nGetLevel, string.Empty + cSkillFly.m_nLevel);
            }
            else
            {
                SetGetLevel(string.Empty, string.Empty + cSkillFly.m_nLevel);                
                SkillEquipRefresh();
            }

            IconLibrary.IconSet icon = IconLibrary.instance.FindIcon(cSkillFly.m_nIcon);

            // With no icon found, SetIcon is skipped and the row keeps its previous icon, markers
            // and flags.
            if (icon != null)
            {
                pSkillJobIconLock = false;
                pSkillLvIconLock = false;
                pSkillNotSkillIconLock = false;

                SetIcon(icon.m_UIAtlas, icon.m_Sprite.name, false, bLockJob, bLockLv, false);
            }
        }
    }
}
