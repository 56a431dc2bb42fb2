/*
 * Resource bar showing gold, diamonds, revive coins, potions with their icon and cooldown, and
 * stamina with its regeneration countdown. It refreshes once on the first Update after being
 * enabled, and again whenever NetworkManager raises OnResourceUIHandler, which it subscribes to
 * only while enabled. Values come from the selected hero's info, except gold and diamonds, which
 * come from GamerInfo while the entry client is active. The stamina countdown label is updated
 * every second by a repeating invoke that is started during refresh and cancelled on disable.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UIResources : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        UILabel m_uiGold                                    = null;
        [SerializeField]
        UILabel m_uiDia                                     = null;
        [SerializeField]
        UILabel m_uiRevivalCoin                             = null;
        [SerializeField]
        UILabel m_uiPotion                                  = null;
        [SerializeField]
        UISprite m_uiIconPotion                             = null;
        [SerializeField]
        UILabel m_uiStamina                                 = null;
        [SerializeField]
        UILabel m_uiStaminaRemainSec                        = null;
        [SerializeField]
        UICooltime m_remainTimePotion                       = null;
        #endregion

        /// <summary>
        /// Set on enable and consumed by Update, which defers the first refresh to the next frame.
        /// </summary>
        bool m_isUpdate                                     = false;

        #region FUNCTION
        void onUpdateUI()
        {

            // Without a NetworkManager or a selected hero, the labels keep their current text.
            if (false == BaseMonoSingleton<NetworkManager>.IsInstance())
                return;

            HeroInfo heroInfoData                                   = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;

            if ( null == heroInfoData )
                return;

            // 골드
            if ( null != m_uiGold )
            {
                // While the entry client is active, GamerInfo's gold replaces the hero's money;
                // the diamond label below follows the same rule with pCash.
                if (BaseMonoSingleton<NetworkManager>.instance.pActiveEntryClient)
                    m_uiGold.text                               = string.Format("{0}", BaseSingleton<GamerInfo>.instance.pGold);
                else
                    m_uiGold.text                               = string.Format("{0}", heroInfoData.pMoney);
            }
                

            // 다이아
            if ( null != m_uiDia )
            {
                if (BaseMonoSingleton<NetworkManager>.instance.pActiveEntryClient)
                    m_uiDia.text                                = string.Format("{0}", BaseSingleton<GamerInfo>.instance.pDia);
                else
                    m_uiDia.text                                = string.Format("{0}", heroInfoData.pCash);
            }
                

            // 부활석
            if ( null != m_uiRevivalCoin )
            {
                int invenType                                   = 2;
                int iconIndex                                   = 1;

                // Revive coins are read from inventory type 2, index 1; an empty slot shows 0.
                Zenvavan.Framework.Network.DataClass.Item item                 = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[invenType, iconIndex];

                int reviveCount                                 = 0;

                if ( null != item )
                {
                    reviveCount                                 = item.pCount;
                }

                m_uiRevivalCoin.text                            = string.Format("{0}", reviveCount);
            }

            // 포션
            if ( null != m_uiPotion )
            {
                int invenType                                   = 2;
                int iconIndex                                   = 0;

                // Potions use type 2, index 0, and the cooldown is started only when the item
                // exists.
                Zenvavan.Framework.Network.DataClass.Item item                 = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[invenType, iconIndex];

                int iPotionCnt                                  = 0;

                if ( null != item )
                {
					iPotionCnt                              = item.pCount;
                }

                m_uiPotion.text                                 = string.Format("{0}", iPotionCnt);

                if( null != m_remainTimePotion && null != item )
                {
                    // The potency time is multiplied by 3600 before being passed as the cooldown
                    // total; a potency time of 2 becomes 7200.
                    m_remainTimePotion.init( item.pRemainItem, item.pTableRowData.getPotencyTime() * 60 * 60 );
                }
            }

            // 포션 아이콘
            if ( null != m_uiIconPotion )
            {
                int invenType                                   = 2;
                int iconIndex                                   = 0;

                // The same slot is read again for the icon; if it is empty, the sprite keeps its
                // previous atlas and name.
                Zenvavan.Framework.Network.DataClass.Item item                 = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[invenType, iconIndex];

                if (null != item)
                {
                    m_uiIconPotion.atlas                        = item.pIconAtlas;
                    m_uiIconPotion.spriteName                   = item.pIconSpriteName;
                }
            }

            // 스태미나
            if ( null != m_uiStamina )
            {
                m_uiStamina.text                                = string.Format("{0}", heroInfoData.pStamina);

                // Outside the lobby client, the countdown label is hidden and no timer is started.
                if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
                {
                    if ( null != m_uiStaminaRemainSec )
                        m_uiStaminaRemainSec.gameObject.SetActive( true );

                    // Starts immediately and repeats every second; OnDisable cancels it by name,
                    // so the string must match onTimerStamina.
                    InvokeRepeating("onTimerStamina", 0.0f, 1.0f);
                }
                else
                {
                    if(null != m_uiStaminaRemainSec )
                        m_uiStaminaRemainSec.gameObject.SetActive( false );
                }
            }
        }

        void onTimerStamina()
        {
            if ( null != m_uiStaminaRemainSec )
            {
                HeroInfo heroInfoData                       = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo;
                // Re-reads the selected hero on each tick rather than caching it, so a hero change
                // is picked up.
                m_uiStaminaRemainSec.text                   = Util.SecToString(heroInfoData.pStaminaRemainSec, true);
            }
        }
        #endregion

        #region BASE FUNCTION
        void Awake()
        {
            // Shows 0 for gold and diamonds until the first refresh fills them in.
            if ( m_uiGold != null )
            {
                m_uiGold.text = string.Format("{0}", 0);
            }

            if ( m_uiDia != null )
            {
                m_uiDia.text = string.Format("{0}", 0);
            }
        }

        void Update()
        {
            if (m_isUpdate)
            {
                onUpdateUI();
                // Cleared after refreshing, so the work runs once per enable rather than every
                // frame.
                m_isUpdate                      = false;
            }
        }

        void OnEnable()
        {
            // Subscribed only while enabled, so network updates never refresh a disabled bar;
            // OnDisable removes the same handler.
            NetworkManager.OnResourceUIHandler  += onUpdateUI;
            m_isUpdate                          = true;
        }
        void OnDisable()
        {
            NetworkManager.OnResourceUIHandler  -= onUpdateUI;
            CancelInvoke("onTimerStamina");
        }
        #endregion
    }

}//namespace Zenvavan.Game.UI
