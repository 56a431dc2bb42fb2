/*
 * Runs the death screen: init enables each paid revival button only when its cost is positive.
 * Each button opens a confirmation popup whose OK callback sends the matching request through
 * NetworkManager. Enabling the screen sets the static ms_isActive flag, puts the chat into its
 * death mode and starts a 15-second countdown, after which the screen destroys itself and requests
 * a free revival. Disabling, by onClose or by destruction, stops the countdown and clears both
 * flags.
 */
using UnityEngine;
using System.Collections;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;
using Zenvavan.Framework;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Core;
using Zenvavan.Common.Network.Error;

namespace Zenvavan.Game
{
    public class UIDie : MonoBehaviour
    {
        public static bool ms_isActive = false;

        [SerializeField] private UILabel m_uiTime;
        [SerializeField] private UILabel m_uiNeedCoin;
        [SerializeField] private UILabel m_uiNeedDia;

        [SerializeField] private ZenvavanButton m_btnRivivalCash;
        [SerializeField] private ZenvavanButton m_btnRevenge;

        int m_NeedCoin;
        int m_NeedDia;

        /// <summary>
        /// Stores both costs for the confirmation popups. A cost of zero or less disables its
        /// button and blanks its label, and any missing inspector reference is skipped.
        /// </summary>
        public void init(int i_needCoin, int i_needDia)
        {
            m_NeedCoin = i_needCoin;
            m_NeedDia = i_needDia;

            if (m_NeedCoin > 0)
            {
                if (null != m_btnRivivalCash)
                {
                    m_btnRivivalCash.pState = eState.Default;
                }

                if (null != m_uiNeedCoin)
                {
                    m_uiNeedCoin.text = m_NeedCoin.ToString();
                }
            }
            else
            {
                if (null != m_btnRivivalCash)
                {
                    m_btnRivivalCash.pState = eState.Disable;
                }

                if (null != m_uiNeedCoin)
                {
                    m_uiNeedCoin.text = string.Empty;
                }
            }

            if (m_NeedDia > 0)
            {
                if (null != m_btnRevenge)
                {
                    m_btnRevenge.pState = eState.Default;
                }

                if (null != m_uiNeedDia)
                {
                    m_uiNeedDia.text = m_NeedDia.ToString();
                }
            }
            else
            {
                if (null != m_btnRevenge)
                {
                    m_btnRevenge.pState = eState.Disable;
                }

                if (null != m_uiNeedDia)
                {
                    m_uiNeedDia.text = string.Empty;
                }
            }
        }
        

        /// <summary>
        /// Reads pCount from the item table entry at iCoinType and 1; a missing entry counts as
        /// zero.
        /// </summary>
        int pHasCoinCount 
        {
            get
            {
                int iCoinType = 2;
                var itemData = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[iCoinType, 1];
                
                int iCoinCount = 0;

                if( itemData != null )
                {
                    iCoinCount = itemData.pCount;
                }

                return iCoinCount;

            }
        }

        public void onRivival()
        {
            // Each request method here drops the call silently when no NetworkManager instance
            // exists.
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoRivival();
            }       
        }

        private void onRivivalCashSubmit()
        {
            // Coins are checked when OK is pressed, not when the popup opens; with none, an error
            // popup replaces the request.
            if (pHasCoinCount > 0 )
            {
                if (BaseMonoSingleton<NetworkManager>.IsInstance())
                {
                    BaseMonoSingleton<NetworkManager>.instance.DoRivivalCash();
                }    
            }
            else
            {
                PopupMessage.errorNotify(ERROR_CODE.ERROR_RIVIVAL_COIN_NOT_ENOUGH);
            }
            
        }

        public void onRivivalCash()
        {
            UIMessageBox.onClickOK onOK = new UIMessageBox.onClickOK(onRivivalCashSubmit);
            // m_NeedCoin comes from the last init call, so init must run before this button is
            // used.
            PopupMessage.comfimUseRevival(onOK, m_NeedCoin);
        }

        private void onRevengeSubmit()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoRivivalRevenge();
            }
        }

        public void onRevenge()
        {
            UIMessageBox.onClickOK onOK = new UIMessageBox.onClickOK(onRevengeSubmit);
            PopupMessage.comfimUseRevenge(onOK, m_NeedDia);
        }

        public void onGotoTownSubmit()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.ReConnectLobbyServer();
            }
        }

        public void onGotoTown()
        {
            UIMessageBox.onClickOK onOK = new UIMessageBox.onClickOK(onGotoTownSubmit);
            PopupMessage.comfimStageExit(onOK );
        }

        /// <summary>
        /// Deactivating runs OnDisable, which stops the countdown, so closing this way never
        /// requests the free revival.
        /// </summary>
        public void onClose()
        {
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// Starts the free-revival countdown (stopped again in OnDisable) and moves the second chat
        /// panel to layer 19 so the chat stays visible over the death screen.
        /// </summary>
        void OnEnable()
        {
            ms_isActive = true;

            StartCoroutine(onCrtTimer());

            UIWorldUtilily.allChildLayerSetting(BaseMonoSingleton<UIChat>.instance.gameObject.GetComponentsInChildren<UIPanel>()[1].transform, 19);
            BaseMonoSingleton<UIChat>.instance.pDieChat = true;
        }

        void OnDisable()
        {

            if (BaseMonoSingleton<UIChat>.instance.pDieChat)
            {
                BaseMonoSingleton<UIChat>.instance.pDieChat = false;
            }
            
            // A later OnEnable therefore restarts the countdown from 15 rather than resuming it.
            StopAllCoroutines();

			ms_isActive = false;
        }

        private IEnumerator onCrtTimer()
        {
            // The label shows 15, 14 and so on down to 1, one second apart. WaitForSeconds uses
            // scaled time, so a time scale of 0 holds the countdown.
            int RemainTime = 15;
            for (int i = 0; i < RemainTime; ++i)
            {
                if (m_uiTime)
                {
                    m_uiTime.text = string.Format("{0}", RemainTime - i);
                }
                yield return new WaitForSeconds(1);
            }

            yield return 0;

            // Destroy takes effect at the end of the frame, so onRivival below still runs; the
            // destruction then calls OnDisable, which clears the flags.
            GameObject.Destroy(this.gameObject);
            onRivival();

        }

    }
}
