/*
 * Shows the outcome of an item reinforcement: a compare panel with the item before and after, a
 * sprite chosen by result type, and a restore button. Callers assign pSelectItem first, which
 * lazily instantiates the compare panel and records the starting reinforce level. They then assign
 * pUpgradeItem, which passes the upgraded item on and records the new level, so pDeltaReinforce
 * can report the change. The buttons forward to ItemReinforceInfo requests, and disabling this
 * panel also closes the reinforce popup.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UIReinforceResult : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        ZenvavanInstanser m_instanserCompare                           = null;
        [SerializeField]
        UISwitchSprite m_switch                                     = null;
        [SerializeField]
        ZenvavanButton m_btnRestore                                    = null;
        [SerializeField]
        ZenvavanInstanser m_instIcon                                   = null;
        #endregion

        UIItemCompare_Simple m_uiItemCompare                        = null;
        eTypeResult m_typeResult;
        UIInvenItem m_icon                                          = null;
        int m_before                                                = 0;
        int m_after                                                 = 0;

        Zenvavan.Framework.Network.DataClass.Item m_data           = null;

        #region PROPERTY
        /// <summary>
        /// Pushes the result to the compare panel and to the switch sprite, whose index is the
        /// enum's integer value.
        /// </summary>
        public eTypeResult pTypeResult
        {
            set
            {
                m_typeResult                                        = value;

                if (null != m_uiItemCompare)
                    m_uiItemCompare.pTypeResult                     = m_typeResult;

                if (null != m_switch)
                    m_switch.pSwitch                                = ( int )m_typeResult;

                if (null != m_btnRestore)
                {
                    switch (m_typeResult)
                    {
                        case eTypeResult.eSuccess:  // 성공
                            break;

                        case eTypeResult.eNothing:  // 효과없음
                            break;

                        case eTypeResult.eFail:     // 실패
                            break;
                    }
                }
            }
        }

        public int pDeltaReinforce
        {
            get
            {
                // Positive when the level rose, zero when unchanged and negative when it dropped;
                // for example, before 5 and after 4 gives -1. It is only meaningful after both
                // item setters have run.
                return m_after - m_before;
            }
        }

        public bool pIsActiveRestoreBnt
        {
            set
            {
                if (value)
                {
                    m_btnRestore.pState = eState.Default;
                }
                else
                {
                    m_btnRestore.pState = eState.Disable;
                }
            }
        }

        public Zenvavan.Framework.Network.DataClass.Item pSelectItem
        {
            set
            {
                // Assigning the same item again returns before touching the panel, so m_before
                // keeps its first recorded value.
                if ( value == m_data )
                    return;

                m_data                                              = value;

                if (null == m_uiItemCompare)
                    if (null != m_instanserCompare)
                    {
                        // The compare panel is created on the first selection only: the instanser
                        // is run once, and the UIItemCompare_Simple it yields is cached for later
                        // calls.
                        m_instanserCompare.excute();
                        m_uiItemCompare                             = m_instanserCompare.getComponent<UIItemCompare_Simple>();
                    }

                m_uiItemCompare.pSelectItem                         = m_data;

                m_before                                            = value.pReinforce;
            }
        }

        public Zenvavan.Framework.Network.DataClass.Item pUpgradeItem
        {
            set
            {
                // Relies on m_uiItemCompare having been created by pSelectItem, so this setter
                // must be called after it.
                m_uiItemCompare.pUpgradeItem                        = value;
                
                if ( null != m_icon )
                    m_icon.pItemData                                = value;

                m_after                                             = value.pReinforce;
            }
        }
        #endregion

        #region FUNCTION
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE_RESULT);
        }

        public void onOk()
        {
            // Confirms the result by sending the enchant-complete request; the popup itself is not
            // closed here.
            BaseSingleton<ItemReinforceInfo>.instance.sendItemEnchantCompleteReq();
        }

        public void onRestore()
        {
            // Sends the restore-cost request for the enchant rather than closing the panel.
            BaseSingleton<ItemReinforceInfo>.instance.sendItemEnchantRestoreCostReq();
        }
        #endregion

        #region BASE FUNCTION
        
        void Awake()
        {
            if( null != m_instIcon )
            {
            }
        }
        // 비활성화
        void OnDisable()
        {
            // Closing the result panel also closes the reinforce popup, so the two disappear
            // together.
            BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_REINFORCE );
        }
        #endregion
    }
}
