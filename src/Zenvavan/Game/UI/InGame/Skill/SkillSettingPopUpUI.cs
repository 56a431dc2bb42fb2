/*
 * Fills and drives the skill settings popup for one skill chosen from a SkillRow. It shows the
 * skill's icon, name, localized descriptions, lock state and upgrade step, plus the equip slots
 * holding the currently equipped skills. init must run first, because it stores the row in a
 * static field that the pSkillInfoSetting setter and every button handler read; assigning
 * pSkillInfoSetting is what builds the display. Lock decisions come from the flags the row's
 * SetIcon left, not from fresh data. Slot buttons update the slot icons locally through
 * SlotSetting and then ask the row to equip, while Update re-enables the slots once the selected
 * skill is owned.
 */
using Zenvavan.Core;
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.Tutorial;
using Zenvavan.Game.Actor.Player.Manager;

namespace Zenvavan.Game.UI.InGame.Skill
{
    public class SkillSettingPopUpUI : MonoBehaviour
    {
		/// <summary>
		/// Set in init to the popup component on this object.
		/// </summary>
		public static SkillSettingPopUpUI m_cSkillSettingPopUp = null;
		
        /// <summary>
        /// Selected skill index; it stays -1 until pSkillInfoSetting is assigned, and Update passes
        /// it to HasSkill every frame.
        /// </summary>
        private int m_nSkillSelectIndex = -1;
        [SerializeField]
        private ZenvavanButton m_cSelectSkillButton;
        [SerializeField]
        private UISprite m_cSelectSkillIcon;
        [SerializeField]
        private UISprite m_cSelectSkillLvRing;
        [SerializeField]
        private UISprite m_cSelectSpecialRing;
        [SerializeField]
        private UISprite m_cSelectSpecialLvRing;
        /// <summary>
        /// Upgrade step of the selected skill. It is saved only for usable skills and reused by
        /// SlotSetting to fill the chosen slot's label.
        /// </summary>
        private int m_cSelectSkillUpgradeLv;

        [SerializeField]
        private UILabel m_cDescDetail;
        [SerializeField]
        private UILabel m_cDesc1;
        [SerializeField]
        private UILabel m_cDesc2;
        private string m_strDesc1;
        
		/// <summary>
		/// Sent to the upgrade confirmation as the after-upgrade texts, next to the current ones
		/// shown in m_cDesc1 and m_cDesc2.
		/// </summary>
		private string m_SkillUpgradeAfterDesc1;
		private string m_SkillUpgradeAfterDesc2;

        
        [SerializeField]
        private UISprite m_cJobLock;
        [SerializeField]
        private UISprite m_cLvLock;

        [SerializeField]
        private UILabel m_cLvText;
        [SerializeField]
        private UILabel m_cUpgradeLvText;
        [SerializeField]
        private UILabel m_cUpgradeLvMaxText;

        [SerializeField]
        private GameObject m_TutorialNon;

        /// <summary>
        /// Per-slot arrays indexed together by slot number. SlotSetting assumes at least eight
        /// entries in each, while the refresh loop in pSkillInfoSetting runs over
        /// m_cEquipIcon.Length.
        /// </summary>
        [SerializeField]
        private ZenvavanButton[] m_EquipButton;
        [SerializeField]
        private UISprite[] m_cEquipIcon;
        [SerializeField]
        private UISprite[] m_cEquipLvRing;
        [SerializeField]
        private UILabel[] m_cEquipUpgradeLvText;
        [SerializeField]
        private UILabel[] m_cEquipUpgradeLvMaxText;

        [SerializeField]
        private ZenvavanButton m_cInputSkillUpgroudButton;

        [SerializeField]
        private UILabel m_cSPoint;

        /// <summary>
        /// Set once Update has re-enabled the slots, so that step runs only once per init.
        /// </summary>
        private bool m_LockCheck;
        /// <summary>
        /// Static, so it is shared by every popup instance and replaced by each init call.
        /// </summary>
        static SkillRow m_scSkillRow;

        public static int s_nSkillSelectIndex;
        // Use this for initialization
        void Start()
        {

        }
		
		public void init(int i_SkillIndex, SkillRow i_cSkillRow)
		{
			// The row is stored before pSkillInfoSetting is assigned, because that setter reads
			// the row's flags at once. m_LockCheck is reset so Update may re-enable the slots for
			// the new skill.
			m_scSkillRow = i_cSkillRow;
			s_nSkillSelectIndex = i_SkillIndex;
			m_LockCheck = false;
			pSkillInfoSetting = i_SkillIndex;
			m_cSkillSettingPopUp = this.GetComponent<SkillSettingPopUpUI>();
		}

        /// <summary>
        /// 스킬 윈도우가 기억해야할 인덱스.
        /// </summary>
        public int pSkillSelectIndex
        {
            get { return m_nSkillSelectIndex; }
        }

        public void Skill_Upgrade_Effect()
        {
            // Plays the UIEffect found under the skill button, if there is one.
            UIEffect Effect = m_cSelectSkillButton.GetComponentInChildren<UIEffect>();
            if (null != Effect)
            {
                Effect.start();
            }
        }
        
        /// <summary>
        /// Assigning an index rebuilds the whole popup for that skill, and there is no getter. It
        /// raises the old-skill notify event, clears the row's new marker and shows the hero's SP
        /// before filling the skill's icon and texts.
        /// </summary>
        public int pSkillInfoSetting // 스킬 이동
        {
            set
            {
                BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_SKILL_NOTIFY);

                if (m_scSkillRow.pSkillNew == true)
                {
                    m_scSkillRow.pSkillNew = false;
                }
                
                m_cSPoint.text = string.Empty + NetworkManager.instance.pSelectedHeroInfo.pSP;

                m_nSkillSelectIndex = value; // 스킬 인덱스 추출 

                Framework.Network.DataClass.SkillInfo SkillInfo = NetworkManager.instance.pSkillInfo;
                Framework.Network.DataClass.SkillInfo.SkillFiyweight cSkillFly = SkillInfo.GetFlyweight(value);

                // The result is used without a null check, so the skill's icon id must exist in
                // IconLibrary.
                IconLibrary.IconSet icon = IconLibrary.instance.FindIcon(cSkillFly.m_nIcon);

                m_cSelectSkillIcon.spriteName = icon.m_Sprite.name;
                m_cSelectSkillIcon.atlas = icon.m_UIAtlas;

                //Name
                m_cSelectSkillButton.pLabelString = cSkillFly.m_strName;
                //Desc
                m_cDescDetail.text = Localizer.instance.getString(cSkillFly.m_nDesc_Detail);
                m_cDesc1.text = Localizer.instance.getString(cSkillFly.m_nDesc_1);
                m_strDesc1 = Localizer.instance.getString( cSkillFly.m_nDesc_1 );

                m_cDesc2.text = Localizer.instance.getString(cSkillFly.m_nDesc_2);
                
				m_SkillUpgradeAfterDesc1 = Localizer.instance.getString( cSkillFly.m_nDesc_1 );
				// The string id is m_nDesc_2 plus 2, so an m_nDesc_2 of 5000 reads entry 5002, and
				// the localized table must hold that entry.
				m_SkillUpgradeAfterDesc2 = Localizer.instance.getString( cSkillFly.m_nDesc_2 + 2 ); // 강화시 3개의 변수가 늘어나는데 고정되어있다


                // 기본적 잠금 표시 제거
                m_cJobLock.gameObject.SetActive(false);
                m_cLvLock.gameObject.SetActive(false);
                m_cLvText.gameObject.SetActive(false);

                m_cUpgradeLvText.gameObject.SetActive(false);
                m_cUpgradeLvMaxText.gameObject.SetActive(false);
                

                // The rings are cleared too. The special ring returns for any special skill,
                // locked or not, but the special level ring returns only for a usable one.
                m_cSelectSkillLvRing.gameObject.SetActive(false);
                m_cSelectSpecialRing.gameObject.SetActive(false);
                m_cSelectSpecialLvRing.gameObject.SetActive(false);

                if ( m_scSkillRow.pSkillSpecial == true )
                {
                    m_cSelectSpecialRing.gameObject.SetActive(true);
                }
                
                // The branch order mirrors SkillRow.SetIcon: job lock first, then level or
                // not-obtained lock, then usable. Locked skills disable the skill button and hide
                // the upgrade button.
                if (m_scSkillRow.pSkillJobIconLock == true)
                {
                    m_cSelectSkillButton.pState = eState.Disable;

                    m_cJobLock.gameObject.SetActive(true);
                    m_cLvText.gameObject.SetActive(true);
                    m_cLvLock.gameObject.SetActive(true);

                    m_cInputSkillUpgroudButton.gameObject.SetActive(false);
                    m_cLvText.text = "Lv " + cSkillFly.m_nGetLevel;
                }
                else
                {
                    if ( m_scSkillRow.pSkillLvIconLock == true || m_scSkillRow.pSkillNotSkillIconLock == true )
                    {
                        m_cInputSkillUpgroudButton.gameObject.SetActive(false);
                        m_cSelectSkillButton.pState = eState.Disable;
                        
                        m_cLvText.gameObject.SetActive(true);
                        m_cLvLock.gameObject.SetActive(true);

                        if ( m_scSkillRow.pSkillLvIconLock == true )
                        {
                            m_cLvText.text = "Lv " + cSkillFly.m_nGetLevel;
                        }
                        else
                        {
                            // A not-obtained skill shows "0" with no lock sprite, matching the
                            // row's "Lv 0".
                            m_cLvLock.gameObject.SetActive( false );
                            m_cLvText.text = "0";
                        }
                    }
                    else
                    {
                        m_cSelectSkillIcon.color = Color.white;

                        // Lv Text
                        m_cUpgradeLvText.gameObject.SetActive(true);
                        // Step 10 counts as the maximum here by exact equality and also hides the
                        // upgrade button below; SkillRow treats 10 or more as the maximum.
                        if (cSkillFly.m_nLevel == 10)
                        {
                            m_cUpgradeLvMaxText.gameObject.SetActive(true);
                            m_cUpgradeLvText.text = string.Empty;
                        }
                        else
                        {
                            m_cUpgradeLvMaxText.gameObject.SetActive(false);
                            m_cUpgradeLvText.text = "+" + cSkillFly.m_nLevel;
                        }

                        m_cSelectSkillUpgradeLv = cSkillFly.m_nLevel;
                        // Writes the selected index back to the row, so later row handlers act on
                        // this skill.
                        m_scSkillRow.pSkillIndex = m_nSkillSelectIndex;

                        if (cSkillFly.m_nLevel == 10)
                        {
                            m_cInputSkillUpgroudButton.gameObject.SetActive(false);
                        }
                        else
                        {
                            m_cInputSkillUpgroudButton.gameObject.SetActive(true);
                        }


                        m_cSelectSkillLvRing.gameObject.SetActive(true);

                        if (m_scSkillRow.pSkillSpecial == true)
                        {
                            m_cSelectSpecialLvRing.gameObject.SetActive(true);
                        }
                    }
                }


                SkillSet skillSet = SkillSet.instance;
                int[] iSkillSet = skillSet.GetSkillList();                
                // Fills each equip slot from the equipped list. The loop runs over
                // m_cEquipIcon.Length, so iSkillSet must be at least that long or the indexing
                // throws.
                for (int i = 0; i < m_cEquipIcon.Length; ++i)
                {
                    cSkillFly = SkillInfo.GetFlyweight(iSkillSet[i]);

                    // When the selected skill is locked or special, every slot button is disabled
                    // and its upgrade labels are cleared. Otherwise a disabled button is set to
                    // Select and any other state is kept.
                    if (m_scSkillRow.pSkillJobIconLock == true 
                        || m_scSkillRow.pSkillLvIconLock == true
                        || m_scSkillRow.pSkillNotSkillIconLock == true
                        || m_scSkillRow.pSkillSpecial == true)
                    {                        
                        m_EquipButton[i].pState = eState.Disable;
                        m_cEquipUpgradeLvText[i].text = string.Empty;

                        m_cEquipUpgradeLvMaxText[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        if (m_EquipButton[i].pState == eState.Disable)
                        {
                            m_EquipButton[i].pState = eState.Select;
                        }
                    }


                    // A skill index of 0 marks an empty slot, which gets blank texts and no ring;
                    // its data is still looked up first, just above.
                    if (iSkillSet[i] == 0)
                    {
                        m_cEquipIcon[i].spriteName = " ";
                        m_EquipButton[i].pLabelString = " ";
                        m_cEquipUpgradeLvText[i].text = " ";
                        m_cEquipUpgradeLvMaxText[i].gameObject.SetActive(false);
                        
                        // 장착 슬롯 링
                        // Ring SetActive                            
                        m_cEquipLvRing[i].gameObject.SetActive(false);
                    }else
                    {
                        IconLibrary.IconSet i_icon = IconLibrary.instance.FindIcon(cSkillFly.m_nIcon);

                        m_cEquipIcon[i].spriteName = i_icon.m_Sprite.name;
                        m_cEquipIcon[i].atlas = i_icon.m_UIAtlas;
                        // 강화
                        if (cSkillFly.m_nLevel == 10)
                        {
                            m_cEquipUpgradeLvMaxText[i].gameObject.SetActive(true);
                            m_cEquipUpgradeLvText[i].text = string.Empty;
                        }
                        else
                        {
                            m_cEquipUpgradeLvMaxText[i].gameObject.SetActive(false);
                            m_cEquipUpgradeLvText[i].text = "+" + cSkillFly.m_nLevel;
                        }

                        // 장착 슬롯 링
                        // Ring SetActive                            
                        m_cEquipLvRing[i].gameObject.SetActive(true);
                    }
                    
                }

            }

        }
        
        // 닫기
        public void onClose()
        {            
            // Asks the row's manager to refresh before closing, so the list shows changes made in
            // the popup.
            m_scSkillRow.pSkillManagedUI.OnRefresh();

            UIWorld.instance.pPopup.close(ePopupType.E_SKILL_SETTING);
        }
       
        // 스킬 습득
        public void OnSkillGet()
        {
            // The confirmation callback is bound to the row's handler, so the request reaches
            // SkillManagedUI with the row's current index.
            Zenvavan.Framework.PopupMessage.comfimSkillGet(new UIMessageBox.onClickOK(m_scSkillRow.OnGet));
        }
        public void OnSkillUpgrade()
        {
            // Passes the current descriptions as shown, together with the after-upgrade ones built
            // in pSkillInfoSetting.
            Zenvavan.Framework.PopupMessage.comfimSkillUpgrade(new UIMessageBox.onClickOK(m_scSkillRow.OnUpgrade), m_cDesc1.text, m_cDesc2.text, m_SkillUpgradeAfterDesc1, m_SkillUpgradeAfterDesc2);
        }

        // 슬롯 셋팅 함수
        private void SlotSetting(int i_nSlotIndex)
        {
            // Any other slot whose sprite name matches the selected skill's is cleared, so a skill
            // moved to a new slot leaves its old one empty. The selected icon and upgrade step are
            // then copied into the chosen slot, so step 4 gives "+4" and step 10 shows the max
            // label.
            for (int i = 0; i < 8; ++i)
            {
                if (i == i_nSlotIndex)
                {
                    continue;
                }

                if (m_cEquipIcon[i].spriteName == m_cSelectSkillIcon.spriteName)
                {
                    m_cEquipIcon[i].spriteName = " ";
                    m_cEquipUpgradeLvText[i].text = " ";
                    m_cEquipUpgradeLvMaxText[i].gameObject.SetActive(false);
                    m_cEquipLvRing[i].gameObject.SetActive(false);
                }
            }

            // 선택 슬롯 셋팅
            m_cEquipIcon[i_nSlotIndex].spriteName = m_cSelectSkillIcon.spriteName;
            m_cEquipIcon[i_nSlotIndex].atlas = m_cSelectSkillIcon.atlas;
            UIEffect Effect = m_EquipButton[i_nSlotIndex].GetComponentInChildren<UIEffect>();
            if (null != Effect)
            {
                Effect.start();
            }
            // The max label is hidden first, so a slot that held a maxed skill does not keep it
            // when the new step is below 10.
            m_cEquipUpgradeLvMaxText[i_nSlotIndex].gameObject.SetActive(false);

            if (m_cSelectSkillUpgradeLv == 10)
            {
                m_cEquipUpgradeLvMaxText[i_nSlotIndex].gameObject.SetActive(true);
                m_cEquipUpgradeLvText[i_nSlotIndex].text = string.Empty;
            }
            else
            {
                m_cEquipUpgradeLvText[i_nSlotIndex].text = "+" + m_cSelectSkillUpgradeLv;
            }
            // Ring SetActive                        
            m_cEquipLvRing[i_nSlotIndex].gameObject.SetActive(true);
        }

        /** SkillSlot */
        public void OnSkillEquipSlot_1()
        {
            // 슬롯 1 셋팅            
            SlotSetting(0);
            // Each slot handler updates the popup's slots before asking the row to equip into the
            // same zero-based slot index.
            m_scSkillRow.OnSkillEquipSlotIndex(0);
        }
        /// <summary>
        /// Besides setting slot 2, this handler shows m_TutorialNon while any tutorial is active
        /// and hides it otherwise.
        /// </summary>
        public void OnSkillEquipSlot_2()
        {
            // 튜토리얼 슬롯 세팅
            if (TutorialManager.instance.pTutorial != TutorialManager.E_TUTORIAL.E_NONE)
            {
                m_TutorialNon.gameObject.SetActive( true );
            }
            else
            {
                m_TutorialNon.gameObject.SetActive( false );
            }

            SlotSetting(1);
            m_scSkillRow.OnSkillEquipSlotIndex(1);
        }
        public void OnSkillEquipSlot_3()
        {
            // 슬롯 3 셋팅
            SlotSetting(2);
            m_scSkillRow.OnSkillEquipSlotIndex(2);
        }
        public void OnSkillEquipSlot_4()
        {
            // 슬롯 4 셋팅
            SlotSetting(3);
            m_scSkillRow.OnSkillEquipSlotIndex(3);
        }
        public void OnSkillEquipSlot_5()
        {
            // 슬롯 5 셋팅
            SlotSetting(4);
            m_scSkillRow.OnSkillEquipSlotIndex(4);
        }
        public void OnSkillEquipSlot_6()
        {
            // 슬롯 6 셋팅
            SlotSetting(5);
            m_scSkillRow.OnSkillEquipSlotIndex(5);
        }
        public void OnSkillEquipSlot_7()
        {
            // 슬롯 7 셋팅
            SlotSetting(6);
            m_scSkillRow.OnSkillEquipSlotIndex(6);
        }
        public void OnSkillEquipSlot_8()
        {
            // 슬롯 8 셋팅
            SlotSetting(7);
            m_scSkillRow.OnSkillEquipSlotIndex(7);
        }




        // Update is called once per frame
        void Update()
        {

            // 튜토리얼시 스킬 선택창이 열렸을때 튜토리얼 화살표를 찾기 어려우니 1회 코드문 실행 후 안함..
            if ( NetworkManager.instance.pSkillInfo.HasSkill( m_nSkillSelectIndex ) == true
                && m_LockCheck == false && m_scSkillRow.pSkillSpecial == false )
            {
                // Ownership is polled every frame, so a skill obtained while the popup is open
                // re-enables the slots here. Setting the flag stops the buttons from being reset
                // to Default again until the next init.
                m_LockCheck = true;

                m_cLvText.gameObject.SetActive(false);
                m_cLvLock.gameObject.SetActive(false);
                for (int i = 0; i < m_EquipButton.Length; ++i)
                {
                    m_EquipButton[i].pState = eState.Default;
                }
            }
        }
    }
}
