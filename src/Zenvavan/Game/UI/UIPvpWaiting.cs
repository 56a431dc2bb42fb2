/*
 * Drives the PvP matchmaking wait screen. On each enable it subscribes to the PVPInfo join-user
 * and countdown events, fills the local player's card from NetworkManager and switches to the
 * searching view. The private pUI setter maps a view state onto the switch sprite index and the
 * opponent card's visibility. When an opponent is reported, onJoinUser fills the second card and
 * shows the matched view. A countdown event starts a once-per-second repeating Invoke that updates
 * the label until it reaches zero. OnDisable removes both subscriptions.
 */
using UnityEngine;
using System.Reflection;

namespace Zenvavan.Game.UI
{
    public class UIPvpWaiting : MonoBehaviour
    {
        public enum eState
        {
            E_INITAILIZE,
            E_SEARCH,
            E_NO_MATCHING,
            E_JOIN_USER,
            E_GAME_COUNTDOWN,
            E_GAME_START
        }

        /// <summary>
        /// Values are cast to int and used as switch sprite indices, so their order matters: E_NONE
        /// is 0, E_SEARCHING 1, E_NOMATCHED 2 and E_MATCHED 3.
        /// </summary>
        enum eUI { E_NONE, E_SEARCHING, E_NOMATCHED, E_MATCHED }

        [SerializeField]
        private UIHeroInfoSimpleWithAvator			m_uiMy;
        [SerializeField]
        private UIHeroInfoSimpleWithAvator			m_uiOther;
        [SerializeField]
        private UISwitchSprite						m_uiSwitch;
        [SerializeField]
        private TextProcessor						m_uiCountdown;
        /// <summary>
        /// Seconds remaining, set by onStartCountdown and decremented after each onCountdown tick,
        /// so it ends at -1 after the tick that shows 0.
        /// </summary>
        private int									m_countDown;
    
        /// <summary>
        /// Write-only view selector: it forwards the state index to the switch sprite and shows the
        /// opponent card only for E_MATCHED, hiding it for every other state.
        /// </summary>
        private eUI pUI
        {
            set
            {
                if (null != m_uiSwitch)
                {
                    m_uiSwitch.pSwitch = (int)value;
                }
            
                if (null != m_uiOther)
                {
                    if (value == eUI.E_MATCHED)
                        m_uiOther.gameObject.SetActive(true);
                    else
                        m_uiOther.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Builds the local card from the NetworkManager singleton's selected hero and final stats,
        /// then resets the view to E_NONE; OnEnable calls it just before onSearching moves the view
        /// to E_SEARCHING.
        /// </summary>
        void onInit()
        {
        
            if (null != m_uiMy)
            {
                var heroinfo = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pSelectedHeroInfo;
                var skillinfo = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pPlayerStatInfo;

                var data = new UIHeroInfoSimpleWithAvator.Data();
                data.m_nickname		= heroinfo.pName;
                data.m_level		= heroinfo.pLevel;
                data.m_job			= (Common.CHARACTER_TYPE)heroinfo.pType;
                data.m_attack		= skillinfo.m_finalStat.m_attack;
                data.m_defence		= skillinfo.m_finalStat.m_defence;
                data.m_body			= heroinfo.pAvatarShape;
                data.m_face			= heroinfo.pFace;
                data.m_hair			= heroinfo.pHairShape;
                data.m_hairClr		= heroinfo.pHairCol;
                data.m_weaponShape	= heroinfo.pWeaponShape;

                this.m_uiMy.setting(data);
            }

            this.pUI = eUI.E_NONE;
        }

        void onSearching()
        {
            this.pUI = eUI.E_SEARCHING;
        }

        /// <summary>
        /// Shows the no-match view, switch index 2, with the opponent card hidden.
        /// </summary>
        void onNoMatching()
        {
            this.pUI = eUI.E_NOMATCHED;
        }

        /// <summary>
        /// Copies the opponent's details into a fresh card data object; the view still switches to
        /// E_MATCHED even when no opponent card is assigned.
        /// </summary>
        void onJoinUser(Framework.Network.DataClass.PVPInfo.DetailUserInfo i_info)
        {
            if (null != m_uiOther)
            {
                UIHeroInfoSimpleWithAvator.Data data = new UIHeroInfoSimpleWithAvator.Data();
            
                data.m_nickname		= i_info.pNickname;	
                data.m_level		= i_info.pLevel;		
                data.m_job			= i_info.pJob;		
                data.m_attack		= i_info.pAttack;	
                data.m_defence		= i_info.pDefence;	
                data.m_body			= i_info.pBody;		
                data.m_face			= i_info.pFace;		
                data.m_hair			= i_info.pHair;		
                data.m_hairClr		= i_info.pHairClr;	
                data.m_weaponShape	= i_info.pWeapon;	

                // A zero weapon shape is replaced with a fixed shape code before the card is
                // built.
                if (data.m_weaponShape == 0)
                {
                    Debug.Log("UIPvpWaiting : if(data.m_weaponShape ==0)");
                    data.m_weaponShape = 150110501;
                }

                m_uiOther.setting(data);
            }
        
            this.pUI = eUI.E_MATCHED;
        }

        /// <summary>
        /// Runs once per second through InvokeRepeating. Example: onStartCountdown(3) shows 3 at
        /// once, then 2, 1 and 0 one second apart; on the 0 tick the repeat is cancelled using this
        /// method's own name, and the counter ends at -1.
        /// </summary>
        void onCountdown()
        {
            if (null != m_uiCountdown)
            {
                m_uiCountdown.pText = m_countDown.ToString();
            }
        
            if (m_countDown == 0)
            {
                CancelInvoke(MethodBase.GetCurrentMethod().Name);
            }
        
            m_countDown--;
        }

        /// <summary>
        /// Handler for PVPInfo.startCountdownHandler: it reveals the label and starts ticking with
        /// zero delay and a one-second period, then returns true.
        /// </summary>
        public bool onStartCountdown(int i_sec)
        {
            Debug.Log("UIPvpWaiting : startCount() :" + i_sec);
        
            if (null != this.m_uiCountdown)
                m_uiCountdown.gameObject.SetActive(true);
        
            m_countDown = i_sec;
            this.InvokeRepeating("onCountdown", 0.0f , 1.0f);

            return true;
        }

        public void onReturnToLobby()
        {
        
            Debug.Log("UIPvpWaiting : onReturnToLobby()");

            Framework.Network.DataClass.PVPInfo.instance.sendPvpReturnToLobbyServerReq();
        }

        public void onRetry()
        {
            Debug.Log("UIPvpWaiting : onOpenUserInfo()");

            Framework.Network.DataClass.PVPInfo.instance.retryPvp();
        }

        /// <summary>
        /// Adapter with the bool-returning signature used by updateJoinUserInfoHandler; it forwards
        /// to onJoinUser and returns true.
        /// </summary>
        bool updateJoinUserInfo(Framework.Network.DataClass.PVPInfo.DetailUserInfo i_info)
        {
            Debug.Log("UIPvpWaiting : updateJoinUserInfo()");
            this.onJoinUser(i_info);
            return true;
        }

        /// <summary>
        /// Hides the opponent card and sets the neutral switch index before the first OnEnable
        /// runs.
        /// </summary>
        void Awake()
        {
            this.pUI = eUI.E_NONE;
        }

        /// <summary>
        /// Handlers are added only when a PVPInfo instance already exists; on every enable the
        /// countdown label is hidden and the view is reset to searching.
        /// </summary>
        void OnEnable()
        {
            if (Framework.Network.DataClass.PVPInfo.IsInstance())
            {
                Framework.Network.DataClass.PVPInfo.instance.updateJoinUserInfoHandler	+= updateJoinUserInfo;
                Framework.Network.DataClass.PVPInfo.instance.startCountdownHandler		+= onStartCountdown;
            }

            if (null != m_uiCountdown)
            {
                m_uiCountdown.gameObject.SetActive(false);
            }
        
            onInit();
            this.onSearching();
        }

        /// <summary>
        /// Removes the same two handlers, so a disabled screen receives no join or countdown
        /// events.
        /// </summary>
        void OnDisable()
        {
            if (Framework.Network.DataClass.PVPInfo.IsInstance())
            {
                Framework.Network.DataClass.PVPInfo.instance.updateJoinUserInfoHandler	-= updateJoinUserInfo;
                Framework.Network.DataClass.PVPInfo.instance.startCountdownHandler		-= onStartCountdown;
            }
        }
    }
}
