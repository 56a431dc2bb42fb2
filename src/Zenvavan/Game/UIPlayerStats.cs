/*
 * Fills a character stats panel: name, level, job text and icon, EXP within the current level,
 * stamina out of 100, base and final stats, a spinnable 3D hero preview and per-stat info popups.
 * The static updateAll is the refresh entry point. It runs only when an instance exists and is
 * active and a NetworkManager exists, then calls onUpdatePlayer, onUpdateBaseStats and
 * onUpdateFinalStats in turn. Write-only properties in the UIControl region format values into the
 * labels. The EXP figures rely on UIPlayer.instance for pExpRatio and pExpMax. The popups in
 * m_cStatsInfo are indexed by STATS_INFO: opening one hides the rest, and any new touch closes an
 * open one.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.External;
using Zenvavan.Common;

namespace Zenvavan.Game
{
    public class UIPlayerStats : MonoBehaviour
    {
        [SerializeField]
        UILabel m_cUiName;

        [SerializeField]
        UILabel m_cUiLevel;

        [SerializeField]
        UILabel m_cUiJob;


        [SerializeField]
        UILabel m_cUiExp;


        [SerializeField]
        UILabel m_cUiExpMax;

        [SerializeField]
        UISlider m_cUiExpBar;


        [SerializeField]
        UILabel m_cUiStamina;

        [SerializeField]
        UILabel m_cUiStaminaMax;

        [SerializeField]
        UISlider m_cUiStaminaBar;



        [SerializeField]
        UILabel m_cUiPower;

        [SerializeField]
        UILabel m_cUiPowerNumericalValue;


        [SerializeField]
        UILabel m_cUiToughness;

        [SerializeField]
        UILabel m_cUiToughnessNumericalValue;

        [SerializeField]
        UILabel m_cUiVitality;

        [SerializeField]
        UILabel m_cUiVitalityNumericalValue;

        [SerializeField]
        UILabel m_cUiPrecision;

        [SerializeField]
        UILabel m_cUiPrecisionNumericalValue;

        [SerializeField]
        UILabel m_cUiAttack;

        [SerializeField]
        UILabel m_cUiAttackNumericalValue;

        [SerializeField]
        UILabel m_cUiDefence;

        [SerializeField]
        UILabel m_cUiDefenceNumericalValue;

        [SerializeField]
        UILabel m_cUiMaxHP;

        [SerializeField]
        UILabel m_cUiMaxHPNumericalValue;

        [SerializeField]
        UILabel m_cUiCritical;

        [SerializeField]
        UILabel m_cUiCriticalNumericalValue;

        /// <summary>
        /// Popup objects whose order must match STATS_INFO, so at least eight entries are needed
        /// for every Show method to work.
        /// </summary>
        [SerializeField]
        GameObject[] m_cStatsInfo;

        /// <summary>
        /// Values 0 to 7 are used directly as indexes into m_cStatsInfo.
        /// </summary>
        enum STATS_INFO
        {
            STATS_INFO_POWER,
            STATS_INFO_TOUGHNESS,
            STATS_INFO_VITALITY,
            STATS_INFO_PRCISION,
            STATS_INFO_ATTACK,
            STATS_INFO_DEFENCE,
            STATS_INFO_HP,
            STATS_INFO_CRITICAL,
        }

        CharacterCostumizer m_cPlayer;

        [SerializeField]
        UISwitchSprite m_cJobIcon;

        /// <summary>
        /// Set in Awake; it is static so that updateAll can reach the panel without a reference.
        /// </summary>
        static UIPlayerStats instance = null;
        
        
        #region UIControl
        string m_sName
        {
            set { m_cUiName.text = value; }
        }

        /// <summary>
        /// Besides setting the label, jobName also switches m_cJobIcon as a side effect.
        /// </summary>
        int m_nJob
        {
            set { m_cUiJob.text = jobName(value); }
        }


        int m_nLevel
        {
            set { m_cUiLevel.text = string.Format("LV. {0}", value); }
        }

        /// <summary>
        /// The label shows the given value, but the bar copies UIPlayer's EXP slider ratio instead
        /// of computing one from this value. The bar is left unchanged when no UIPlayer exists.
        /// </summary>
        int m_nExp
        {
            set 
            { 
                m_cUiExp.text = string.Format("{0}", value);

                if (null != UIPlayer.instance)
                {
                    m_cUiExpBar.value = UIPlayer.instance.pExpRatio;
                    m_cUiStaminaBar.ForceUpdate();
                }
            }
        }

        /// <summary>
        /// Stamina is scaled against a fixed maximum of 100, so 45 gives 0.45. Zero or negative
        /// values give an empty bar.
        /// </summary>
        int pStamina
        {
            set
            {
                m_cUiStamina.text = string.Format("{0}", value);
                m_cUiStaminaMax.text = "100";
                if (0 >= value)
                {
                    m_cUiStaminaBar.value = 0;
                }
                else
                {
                    m_cUiStaminaBar.value = (float)value * 0.01f;
                    m_cUiStaminaBar.ForceUpdate();
                }
            }
        }


        int m_nPower
        {
            set { m_cUiPower.text = string.Format("{0}", value); }
        }

        int m_nToughness
        {
            set { m_cUiToughness.text = string.Format("{0}", value); }
        }

        int m_nVitality
        {
            set { m_cUiVitality.text = string.Format("{0}", value); }
        }

        int m_nPrecision
        {
            set { m_cUiPrecision.text = string.Format("{0}", value); }
        }

        int m_nAttack
        {
            set { m_cUiAttack.text = string.Format("{0}", value); }
        }

        int m_nDefence
        {
            set { m_cUiDefence.text = string.Format("{0}", value); }
        }

        int m_nMaxHP
        {
            set { m_cUiMaxHP.text = string.Format("{0}", value); }
        }

        int m_nCritical
        {
            // Critical is shown with a percent sign, for example 15 becomes "15%".
            set { m_cUiCritical.text = string.Format("{0}%", value); }
        }

        int m_nPowerNumerical
        {
            // The numerical setters wrap the value in parentheses, so 12 becomes "(12)".
            set { m_cUiPowerNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nToughnessNumerical
        {
            set { m_cUiToughnessNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nVitalityNumerical
        {
            set { m_cUiVitalityNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nPrecisionNumerical
        {
            set { m_cUiPrecisionNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nAttackNumerical
        {
            set { m_cUiAttackNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nDefenceNumerical
        {
            set { m_cUiDefenceNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nMaxHPNumerical
        {
            set { m_cUiMaxHPNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }

        int m_nCriticalNumerical
        {
            set { m_cUiCriticalNumericalValue.text = "(" + string.Format("{0}", value) + ")"; }
        }
        #endregion

        /// <summary>
        /// Job 뽑아내기
        /// </summary>
        /// <param name="i_type"></param>
        /// <returns></returns>
        string jobName(int i_type)
        {
            // Returns the job's text and, as a side effect, sets the job icon from the same type.
            string sRtn = string.Empty;
            sRtn = EnumJobtoText.GetText((CHARACTER_TYPE)i_type);
            m_cJobIcon.pSwitch = EnumJobtoText.GetNum((CHARACTER_TYPE)i_type);

            return sRtn;
        }

        /// <summary>
        /// 스테이터스 정보 업데이트
        /// </summary>
        public static void updateAll()
        {
            // activeSelf checks only this object's own flag, not whether its parents are active.
            if ( null == instance || ! instance.gameObject.activeSelf )
            {
                return;
            }
            
            if ( ! BaseMonoSingleton<NetworkManager>.IsInstance() )
            {
                return;
            }

            instance.onUpdatePlayer();
            instance.onUpdateBaseStats();
            instance.onUpdateFinalStats();
        }
			

        void onUpdatePlayer()
        {
            HeroInfo l_cHeroInfo = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;

            if (l_cHeroInfo == null)
            {
                return;
            }

            m_sName = l_cHeroInfo.pName;
            m_nLevel = l_cHeroInfo.pLevel;
            m_nJob = l_cHeroInfo.pType;


            // Above level 1, EXP is shown relative to the previous level's threshold. For example,
            // at level 3 with EXP 450, table(2) = 300 and pExpMax = 700, the panel shows 150 /
            // 400. At level 1 the raw EXP is shown over pExpMax. Both branches read
            // UIPlayer.instance.pExpMax without a null check.
            if (1 < l_cHeroInfo.pLevel)
            {
                m_nExp = l_cHeroInfo.pExp - BaseSingleton<CTableManager>.instance.getExpByLevel(l_cHeroInfo.pLevel - 1);
                m_cUiExpMax.text       = string.Format(" / {0}", UIPlayer.instance.pExpMax - BaseSingleton<CTableManager>.instance.getExpByLevel(l_cHeroInfo.pLevel - 1));
            }
            else
            {
                m_nExp = l_cHeroInfo.pExp;
                m_cUiExpMax.text       = string.Format(" / {0}", UIPlayer.instance.pExpMax);
            }

            // The preview is loaded last, after all the labels are set.
            pStamina        = l_cHeroInfo.pStamina;
            onCrtLoadPlayer();
        }


        /// <summary>
        /// Binds the 3D hero from UIWorld to the child SpinWithMouse, and stops early when either
        /// is missing. It switches the hero to UI mode, copies job and appearance from the selected
        /// hero, then calls Excute to apply them. The selected hero is not null-checked here;
        /// onUpdatePlayer has already returned when it was null.
        /// </summary>
        private	void	onCrtLoadPlayer()
        {
            m_cPlayer = BaseMonoSingleton<UIWorld>.instance.p3DHero;

            if (null == m_cPlayer)
            {
                return;
            }

            SpinWithMouse l_cSpin = gameObject.GetComponentInChildren<SpinWithMouse>();
            if (null == l_cSpin)
            {
                return;
            }
            l_cSpin.target = m_cPlayer.transform;

            m_cPlayer.pUIMode = true;

            if ( ! BaseMonoSingleton<NetworkManager>.IsInstance() )
            {
                return;
            }

            m_cPlayer.pJob = (CHARACTER_TYPE)BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType;
            m_cPlayer.pBodyID = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pAvatarShape;
            m_cPlayer.pFaceID = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pFace;
            m_cPlayer.pHairID = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pHairShape;
            m_cPlayer.pHairClrID = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pHairCol;
            m_cPlayer.pWeapon = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pWeaponShape;

            m_cPlayer.Excute();
        }


        void onUpdateBaseStats()
        {
            // Base stats are shown as they come, with no scaling.
            var l_cObj = BaseMonoSingleton<NetworkManager>.instance.pPlayerStatInfo.m_basicStat;

            m_nPower		= l_cObj.m_power;
            m_nToughness	= l_cObj.m_toughness;
            m_nVitality		= l_cObj.m_vitality;
            m_nPrecision	= l_cObj.m_precision;
        }


        void onUpdateFinalStats()
        {
            var l_cObj = BaseMonoSingleton<NetworkManager>.instance.pPlayerStatInfo.m_finalStat;

            // Attack is shown divided by ten with integer division, so 1234 displays as 123.
            m_nAttack	= l_cObj.m_attack / 10;
            m_nDefence	= l_cObj.m_defence;
            m_nMaxHP	= l_cObj.m_maxhp;
            m_nCritical = l_cObj.m_critical;
        }

        /// <summary>
        /// Hides every popup; each Show method calls this first, so at most one popup stays
        /// visible.
        /// </summary>
        void StatsInfoClose() 
        {
            for (int i = 0; i < m_cStatsInfo.Length; ++i)
            {
                m_cStatsInfo[i].SetActive(false);
            }
        }

        void ShowStatsInfoPower() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_POWER)].SetActive(true);
        }

        void ShowStatsInfoToughness() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_TOUGHNESS)].SetActive(true);
        }

        void ShowStatsInfoVitality() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_VITALITY)].SetActive(true);
        }

        void ShowStatsInfoPrecision() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_PRCISION)].SetActive(true);
        }

        void ShowStatsInfoAttack()
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_ATTACK)].SetActive(true);
        }

        void ShowStatsInfoDefence() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_DEFENCE)].SetActive(true);
        }

        void ShowStatsInfoHp() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_HP)].SetActive(true);
        }

        void ShowStatsinfoCritical() 
        {
            StatsInfoClose();

            m_cStatsInfo[(int)(STATS_INFO.STATS_INFO_CRITICAL)].SetActive(true);
        }

        // 프리미엄 샵.
        public void OnPremiumShop()
        {
            // Opens the premium shop through UIWorld's menu.
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupPremiumShop(true);
        }


        /// <summary>
        /// Runs before OnEnable, so updateAll finds the instance on the first enable.
        /// </summary>
        void Awake()
        {
            instance = this;
        }

        void OnEnable()
        {
            // Closes any popup left open and refreshes all values each time the panel is shown.
            StatsInfoClose();
            updateAll();
        }

        void Update()
        {
            // Any touch that begins while a popup is visible closes all popups. The method then
            // returns, so only the first such touch in a frame is handled.
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; ++i)
                {
                    Touch l_touch = Input.GetTouch(i);
                    if (l_touch.phase.Equals(TouchPhase.Began))
                    {
                        for (int j = 0; j < m_cStatsInfo.Length; ++j)
                        {
                            if (m_cStatsInfo[j].activeSelf)
                            {
                                StatsInfoClose();
                                return;
                            }
                        }
                    }
                }
            }
        }
        
        void OnDisable()
        {
        
        }
        
        
        void OnTouch()
        {
            print("=============UIPlayerStats");
        }
    }
}
