/*
 * Drives the local player's HUD: HP and EXP sliders, the level label, and four buff and four
 * debuff icon slots. Awake publishes the component through a static instance, so other panels can
 * read pExpRatio and pExpMax. While the component is enabled, onUpdateUI is subscribed to
 * NetworkManager.OnPlayerUIHandler. It copies hero and stat data into the fields and pushes the HP
 * and EXP ratios to the sliders. setRatioHP also switches the world's damaged state and the potion
 * animation at 30% HP, and Update redraws the buff slots each frame from the local player's
 * BuffManager.
 */
using UnityEngine;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.Actor;
using System.Collections.Generic;

namespace Zenvavan.Game
{
    public class UIPlayer : MonoBehaviour
    {
        public UISlider m_hp;
        public UISlider m_exp;
        public UILabel m_level;
        public UIButton m_cUIButton;
        
        int m_currentExp;
        
        /// <summary>
        /// Assigned in Awake and not cleared in this class, so it points at the last UIPlayer that
        /// woke.
        /// </summary>
        public static UIPlayer instance;

        /// <summary>
        /// setBuff and setDebuff index slots 0 to 3, so each of these arrays, and each list passed
        /// in, needs at least four entries. The alpha arrays hold a dimmed copy of each icon drawn
        /// behind the filling one.
        /// </summary>
        public UISprite[] m_aBuffUI = new UISprite[4];
        public UISprite[] m_aDebuffUI = new UISprite[4];

        public UISprite[] m_aBuffAlphaUI = new UISprite[4];
        public UISprite[] m_aDebuffAlphaUI = new UISprite[4];

        private List<int> m_aBuff = new List<int>();
        private List<float> m_aRatio = new List<float>();

        /// <summary>
        /// Defaults that are used only until the first onUpdateUI overwrites them.
        /// </summary>
        int m_currentHP = 100;
        int m_maxHP = 100;
		private	int		m_nLevel = 10;

        int pCurrentHP
        {
            set { m_currentHP = value; }
        }

        public int pMaxHP
        {
            set { m_maxHP = value; }
        }

        public int pCurrentEXP
        {
            get { return m_currentExp; }
            set { m_currentExp = value; }
        }

		public	int		pLevel
		{
			get	{ return m_nLevel; }
			set	{ m_nLevel = value; }
		}

		/// <summary>
		/// Subtracts the damage and clamps at zero, so 30 HP minus 50 gives 0. The slider is not
		/// refreshed here, and the next onUpdateUI replaces m_currentHP with the hero data.
		/// </summary>
		public	int		pDemage
		{
			set {
				m_currentHP -= value;
				m_currentHP = Mathf.Max(0, m_currentHP);
			}
		}

		public int pNextNeedExp
		{
			// Experience still needed to reach the next level, taken from the table value for
			// the current level.
			get { return BaseSingleton<CTableManager>.instance.getExpByLevel(pLevel) - pCurrentEXP; }
		}

        /// <summary>
        /// Reads back the slider, so it reflects the last setRatioHP call rather than m_currentHP.
        /// </summary>
        public float pHPRatio
        {
            get { return m_hp.value; }
        }
        public float pExpRatio
        {
            get { return m_exp.value; }
        }
        /// <summary>
        /// The table value for the current level, which onUpdateUI treats as the upper EXP bound of
        /// that level.
        /// </summary>
        public int pExpMax
        {
            get {
                return BaseSingleton<CTableManager>.instance.getExpByLevel(m_nLevel);
            }
        }
        void Awake()
		{
			instance	= this;
		}

        /// <summary>
        /// Subscribes and then updates at once, so the HUD is correct without waiting for the next
        /// event. Without a NetworkManager nothing is subscribed. OnDisable removes the handler, so
        /// enabling again does not register it twice.
        /// </summary>
        void OnEnable()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                NetworkManager.OnPlayerUIHandler += onUpdateUI;
                onUpdateUI();
            }
        }
		                     
        void OnDisable()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
			    NetworkManager.OnPlayerUIHandler -= onUpdateUI;

            // Disabling also resets CharacterMenu's job select button when that menu exists.
            if (BaseMonoSingleton<CharacterMenu>.IsInstance())
            {
                BaseMonoSingleton<CharacterMenu>.instance.OnChangeJobSelectButtonInit();
            }
        }
		
        void onUpdateUI()
        {
            
            Zenvavan.Framework.NetworkManager.PlayerStatInfo   io_RefStatInfo   = BaseMonoSingleton<NetworkManager>.instance.pPlayerStatInfo;
            Zenvavan.Framework.Network.DataClass.HeroInfo      io_RefHeroData   = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;


            // Without hero data nothing changes. The stat info is fetched before this check but
            // used only after it.
            if (io_RefHeroData == null)
            {
                return;
            }

            // The fields are updated even at level 0, but the early return that follows leaves the
            // sliders and level label untouched.
            pMaxHP      = io_RefStatInfo.m_finalStat.m_maxhp;
            pCurrentHP  = io_RefHeroData.pHP;            
            pCurrentEXP = io_RefHeroData.pExp;
			pLevel		= io_RefHeroData.pLevel;
            
            if (0 == io_RefHeroData.pLevel)
            {
                return;
            }
 
            //HP Ratio 설정
            var l_fHpRatio   = (m_currentHP <= 0) ? 0 : (float)m_currentHP / (float)m_maxHP;

            //레벨 경험치 테이블에서 (최대값)
            int l_iPreMaxExp = (m_nLevel != 1) ? BaseSingleton<CTableManager>.instance.getExpByLevel(m_nLevel - 1) : 0;
            // The level's EXP band runs from the previous level's table value (0 at level 1) to
            // the current one. For example, at level 3 with table(2) = 300, table(3) = 700 and EXP
            // 450, the range is 400, the user's part is 150 and the ratio is 0.375.
            int l_iCrrMaxExp = BaseSingleton<CTableManager>.instance.getExpByLevel(m_nLevel);
            
            //현재 레벨의 Exp 설정
            var l_iRangeExp      = l_iCrrMaxExp - l_iPreMaxExp;
            var l_iUserExp       = m_currentExp - l_iPreMaxExp;
            // EXP at or below the previous threshold gives 0 rather than a negative ratio.
            var l_fExpRatio = l_iUserExp >0 ?(float)l_iUserExp/ (float)l_iRangeExp : 0;

            // HP ratio is 0 when HP is zero or negative, otherwise current over max; for example,
            // 150 / 500 = 0.3 turns on the low-HP state.
            setRatioHP(l_fHpRatio);
            setRatioExp(l_fExpRatio);
            
            //렙설정
            setLevel(m_nLevel);
            
        }

        /// <summary>
        /// Polls the buffs every frame but does nothing until the local player exists.
        /// GetBuffList(true) is drawn as buffs and GetBuffList(false) as debuffs.
        /// </summary>
        void Update()
        {
            if (BaseSingleton<ActorManager>.instance.GetMyPlayer() == null)
            {
                return;
            }
            BuffManager l_cUserBuff = BaseSingleton<ActorManager>.instance.GetMyPlayer().GetComponent<BuffManager>();
            setBuff(l_cUserBuff.GetBuffList(true));
            setDebuff(l_cUserBuff.GetBuffList(false));
        }

        public void setRatioHP(float i_ratio)
        {
            // Skips the call when the value is unchanged, so the state switches below run only
            // when HP moves.
            if (m_hp.value == i_ratio)
            {
                return;
            }

            m_hp.value = i_ratio;
            
            // The threshold is inclusive: 0.3 sets the damaged state and plays the potion
            // animation, while 0.31 restores the normal state and stops it. The world UI and the
            // potion are each used only when present.
            if(i_ratio <= 0.3f)
            {
                if (BaseMonoSingleton<UIWorld>.IsInstance() && BaseMonoSingleton<UIWorld>.instance.pVisiableIngame)
                {
                    BaseMonoSingleton<UIWorld>.instance.pIngame.setDamagedState();
                }

                if (null != UIPotion.instance)
                {
                    UIPotion.instance.playAnimator();
                }
            }
            else
            {
                if (BaseMonoSingleton<UIWorld>.IsInstance() && BaseMonoSingleton<UIWorld>.instance.pVisiableIngame)
                {
                    UIWorldFunction.setNormalState();
                }

                if (null != UIPotion.instance)
                {
                    UIPotion.instance.stopAnimator();
                }
            }
        }

        public void setRatioExp(float i_ratio)
        {
            m_exp.value = i_ratio;
        }

        public void setLevel(int i_level)
        {
            m_level.text = i_level.ToString();
        }

        private GameObject GetGameObject()
        {
            return gameObject;
        }

        public void OnOpenChat()
        {
            if(!BaseMonoSingleton<UIChat>.IsInstance())
            {
                // When no chat exists, reads pObject right after the load call, instantiates it
                // through MainFramework and parents it under the in-game UI. The chat is then
                // activated if UIChat.instance is set.
                AsyncAsset l_cAsync = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset("assets/work/resource/ui/uichat.prefab", null);
                GameObject l_cObject = (l_cAsync.pObject as GameObject);
                GameObject l_cResult = BaseMonoSingleton<MainFramework>.instance.AddChildPrefabs(l_cObject, l_cObject.transform.position, l_cObject.transform.rotation);
                l_cResult.transform.parent = BaseMonoSingleton<UIWorld>.instance.pIngame.transform;
            }

            if (UIChat.instance != null)
            {
                BaseMonoSingleton<UIChat>.instance.gameObject.SetActive(true);
            }
        }

        public void setBuff(BuffManager.BuffState[] i_arBuffList)
        {
            // Buff id 0 marks an empty slot, and both sprites are hidden. Otherwise both are
            // shown, the copy behind is dimmed to 0.2 alpha, and the icon is looked up through the
            // buff table and IconLibrary.
            for (int i = 0; i < 4; ++i)
            {
                if (0 == i_arBuffList[i].m_nBuff)
                {
                    m_aBuffUI[i].enabled = false;
                    m_aBuffAlphaUI[i].enabled = false;
                }
                else
                {
                    m_aBuffUI[i].enabled = true;
                    m_aBuffAlphaUI[i].enabled = true;
                    m_aBuffAlphaUI[i].alpha = 0.2f;
                    
                    var l_iIcon = BaseSingleton<CTableManager>.instance.GetBuffTableRow(i_arBuffList[i].m_nBuff).getIcon();

                    // Sprite and atlas are reassigned only when they differ from the current icon,
                    // for both the front sprite and its dimmed copy.
                    if (m_aBuffUI[i].spriteName != BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name ||
                        m_aBuffUI[i].atlas != BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas)
                    {
                        m_aBuffUI[i].spriteName = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name;
                        m_aBuffUI[i].atlas = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas;

                        m_aBuffAlphaUI[i].spriteName = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name;
                        m_aBuffAlphaUI[i].atlas = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas;
                    }
                    
                    // The fill drains with the remaining time; for example, 3 of 12 seconds gives
                    // 0.25, with the dimmed copy showing the full icon behind it.
                    m_aBuffUI[i].fillAmount = i_arBuffList[i].m_fRemainTime / i_arBuffList[i].m_fTimeLength;
                    
                }
            }
        }

        public void OnBtnFocus()
        {
            if (m_cUIButton != null)
            {
                BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.SetFocus(m_cUIButton.gameObject);
            }
        }

        public void OnClose()
        {
            gameObject.SetActive(false);
        }

        public void OnOpen()
        {
            gameObject.SetActive(true);
        }
        
        public void OnFocus()
        {
            BaseMonoSingleton<Zenvavan.Game.UI.UIControl.UIControlManager>.instance.SetFocus(gameObject);
        }

        public void setDebuff(BuffManager.BuffState[] i_arBuffList)
        {
            // Same slot logic as setBuff, applied to the debuff sprite arrays.
            for (int i = 0; i < 4; ++i)
            {
                if (0 == i_arBuffList[i].m_nBuff)
                {
                    m_aDebuffUI[i].enabled = false;
                    m_aDebuffAlphaUI[i].enabled = false;
                }
                else
                {
                    m_aDebuffUI[i].enabled = true;
                    m_aDebuffAlphaUI[i].enabled = true;
                    m_aDebuffAlphaUI[i].alpha = 0.2f;
                    
                    var l_iIcon = BaseSingleton<CTableManager>.instance.GetBuffTableRow(i_arBuffList[i].m_nBuff).getIcon();

                    if (m_aDebuffUI[i].spriteName != BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name ||
                        m_aDebuffUI[i].atlas != BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas)
                    {
                        m_aDebuffUI[i].spriteName = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name;
                        m_aDebuffUI[i].atlas = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas;

                        m_aDebuffAlphaUI[i].spriteName = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_Sprite.name;
                        m_aDebuffAlphaUI[i].atlas = BaseMonoSingleton<IconLibrary>.instance.FindIcon(l_iIcon).m_UIAtlas;
                    }

                    m_aDebuffUI[i].fillAmount = i_arBuffList[i].m_fRemainTime / i_arBuffList[i].m_fTimeLength;
                }
            }
        }
    }
}
