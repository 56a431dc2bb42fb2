/*
 * Holds the player's current premium tier as a row of the premium table and derives every premium
 * perk and the remaining premium time from that row. onUpdate takes the tier code and finish-time
 * string from hero info. The private code setter swaps the row and falls back to DEFAULT_CODE when
 * the table has no such code. The finish-time setter records a real-time timestamp and the seconds
 * left at that moment, and pRemainTime counts down from them. The auto-loot grade and auto-potion
 * mode are player choices kept in PlayerPrefs, apart from the tier. The object registers with the
 * lobby client; its HostID/RmiContext methods answer lobby messages, and the daily-item count
 * reply opens a box whose OK sends the receive request.
 */
using UnityEngine;
using System;
using Zenvavan.Game;
using Zenvavan.External;
using Zenvavan.Common.Character;
using Zenvavan.Core;
using Zenvavan.Game.Actor;
using Zenvavan.Game.UI;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
    public class PremiumInfo : BaseSingleton<PremiumInfo>
    {
        /// <summary>
        /// Fallback premium code, used at construction and whenever a received code is not a valid
        /// premium table row.
        /// </summary>
        const int DEFAULT_CODE = 392000100;

        /// <summary>
        /// Row of the current tier; all perk getters read it, so it is loaded in the constructor
        /// before any server data arrives.
        /// </summary>
        CPremiumTableRow m_data;
        /// <summary>
        /// Time.realtimeSinceStartup taken when a finish time was last set; pRemainTime measures
        /// elapsed time from here.
        /// </summary>
        float m_secStartTime;
        /// <summary>
        /// Seconds left at the moment m_secStartTime was taken, clamped at 0 by the pFinishTime
        /// setter.
        /// </summary>
        double m_secStartRemainTime;

        public PremiumInfo()
        {
            m_data = CTableManager.instance.getPremiumTableRow(DEFAULT_CODE);

            // Registration only happens when a NetworkManager already exists; otherwise no lobby
            // replies reach this object.
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
            }
        }

        public delegate void updateUIDelegate();
        /// <summary>
        /// Static event, raised through onUpdateUI when a premium shop purchase is acknowledged.
        /// </summary>
        public static event updateUIDelegate updateUIHandler;

        public string pFinishTime
        {
            set
            {
                // A null or empty string leaves the previous countdown as it was.
                if (string.IsNullOrEmpty(value) == true)
                {
                    return;
                }

                m_secStartTime = Time.realtimeSinceStartup;

                DateTime nowDateTime = System.DateTime.Now;

                DateTime finishTime;
                if (System.DateTime.TryParse(value, out finishTime) == false)
                    return;

                finishTime = System.DateTime.Parse(value);
                TimeSpan remainTimeSpan = finishTime - nowDateTime;
                // Remaining seconds are finish time minus local now, plus the server offset added
                // directly as seconds. Example: finish 2 hours ahead gives 7200, and an offset of
                // 30 makes 7230.
                m_secStartRemainTime = (double)remainTimeSpan.TotalSeconds + BaseMonoSingleton<NetworkManager>.instance.pServerOffsetTime;
                // A finish time already past gives a negative span, which is clamped to 0.
                if (m_secStartRemainTime > 0)
                {
                }
                else
                {
                    m_secStartRemainTime = 0;
                }
            }
        }

        int m_codePremium;
        /// <summary>
        /// Private and write-only, set from hero info and from premium notifications. If the
        /// default code is also invalid, the row is not reloaded and m_data keeps its previous row.
        /// </summary>
        int pCodePremium
        {
            set
            {
                m_codePremium = value;
				Debug.Log("pCodePremium : " + m_codePremium);

                if (CTableManager.instance.isValidPremiumTable(m_codePremium) == false)
                {
                    m_codePremium = DEFAULT_CODE;
                }

                if (CTableManager.instance.isValidPremiumTable(m_codePremium))
                {
                    m_data = CTableManager.instance.getPremiumTableRow(m_codePremium);
                }
            }
        }

        public int pLevel
        {
            get { return m_data.getLevel(); }
        }

        public int pRemainTime
        {
            get
            {
                // Stored seconds minus real time elapsed since the finish time was set. Example:
                // 7230 stored and 30.5 s elapsed gives 7199.5, which the int cast truncates to
                // 7199. The result is not clamped here, so it goes below zero once the time has
                // run out.
                float cachingTime = Time.realtimeSinceStartup - m_secStartTime;
                double resultTime = m_secStartRemainTime - cachingTime;
                return (int)resultTime;
            }
        }

        public int pSecDuration
        {
            // The table duration is in hours, converted to seconds: 24 gives 86400.
            get { return m_data.getDuration() * 60 * 60; }
        }

        public int pItemCrafting
        {
            get { return m_data.getCrafting(); }
        }

        public float pInitSpecialGage
        {
            get
            {
                // The table stores whole hundredths; 50 becomes 0.5, and 0 gives 0.
                int iGage = m_data.getSpecialGauge();
                if (iGage == 0)
                {
                    return 0.0f;
                }
                else
                {
                    return iGage * 0.01f;
                }
            }
        }

        public int pEvasionActionLevel
        {
            get { return m_data.getEvasion(); }
        }

        public float pGroggyStartGage
        {
            get
            {
                // Same hundredths scaling as pInitSpecialGage: 25 becomes 0.25.
                int iGage = m_data.getGroggy();
                if (iGage == 0)
                {
                    return 0.0f;
                }
                else
                {
                    return iGage * 0.01f;
                }
            }
        }

        public float pGroggyRecoveryHP
        {
            get
            {
                // Same hundredths scaling: 100 becomes 1.0.
                int iGage = m_data.getGroggyRecoveryHP();
                if (iGage == 0)
                {
                    return 0.0f;
                }
                else
                {
                    return iGage * 0.01f;
                }
            }
        }

        public bool pIsRemoteNpc
        {
            get { return m_data.getRemoteNPC(); }
        }

        public bool pIsAutoItemLoot
        {
            get { return m_data.getAutoLoot(); }
        }

        #region AutoItemLootOver
        /// <summary>
        /// PlayerPrefs key, stored on the device and kept when the premium tier changes.
        /// </summary>
        const string KEY_AUTO_LOOT = "KEY_AUTO_LOOT";
        public int pAutoItemLootOverGrade
        {
            get
            {
                if (PlayerPrefs.HasKey(KEY_AUTO_LOOT) == false)
                {
                    return 0; //아이템 줍기는 기본 agrade는 0
                }

                return PlayerPrefs.GetInt(KEY_AUTO_LOOT);
            }
            set
            {
                PlayerPrefs.SetInt(KEY_AUTO_LOOT, value);
            }
        }
        #endregion

        #region AutoUsePotion
        const string KEY_AUTO_POTION = "KEY_AUTO_POTION";
        public bool pIsAutoUsePotion
        {
            // Auto-potion is available whenever the tier's table value is positive.
            // pIsAutoUsePotionGage scales the same value by 0.01 (30 gives 0.3).
            get { return m_data.getAutoPotion() > 0; }
        }

        public float pIsAutoUsePotionGage
        {
            get { return m_data.getAutoPotion() * 0.01f; }
        }

        public eAutoUsePotion pAutoUsePotionType
        {
            get
            {
                if (PlayerPrefs.HasKey(KEY_AUTO_POTION) == false)
                {
                    return eAutoUsePotion.E_NONE; //아이템 수동 사용 기본.
                }
                else
                {
                    // The stored int is cast back to the enum without checking its range.
                    return (eAutoUsePotion)PlayerPrefs.GetInt(KEY_AUTO_POTION);
                }
            }
            set
            {
                PlayerPrefs.SetInt(KEY_AUTO_POTION, (int)value);
            }
        }
        #endregion

        public int pPremiumAvatarDiscount
        {
            get
            {
                return m_data.getPremiumAvatarDiscount();
            }
        }


        public void onUpdate(CHeroInfo charInfo)
        {
            // The code is applied before the finish time, so the tier row is current when the
            // countdown restarts.
            pCodePremium = charInfo.m_premiumCode;
            pFinishTime = charInfo.m_premiumRemainTime;
        }

        bool PremiumDaliyItemRecvAckDelegate(HostID remote, RmiContext rmiContext)
        {
            // This acknowledgement only logs; it changes no state.
            Debug.Log("PremiumDaliyItemRecvAckDelegate");
            return true;
        }

        bool PremiumDaliyItemCountAckDelegate(HostID remote, RmiContext rmiContext, int day)
        {
			// OK on the box sends sendPremiumDaliyItemRecvReq, and Cancel has no callback.
			UIMessageBox messageBox = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PremiumGetItem, sendPremiumDaliyItemRecvReq, null);

			// 보상 아이템 설정
			int nItem1Code = m_data.getItem1Amount() * day;
			// Each reward amount from the tier row is multiplied by the day count from the server.
			// Example: amount 10 over 3 days shows 30.
			int nItem2Code = m_data.getItem2Amount() * day;
			int nItem3Code = m_data.getItem3Amount() * day;
			int nItem4Code = m_data.getItem4Amount() * day;
			int nItem5Code = m_data.getItem5Amount() * day;

			// The box's message is a format template; its placeholders 0 to 4 receive the five
			// totals in order.
			string strMessage = string.Format(messageBox.pMessage, nItem1Code, nItem2Code, nItem3Code, nItem4Code, nItem5Code);
			messageBox.pMessage = strMessage;

            return true;
        }

        bool PremiumNotifyDelegate(HostID remote, RmiContext rmiContext, int premiumCode)
        {
            // A pushed tier change goes through the same validation and fallback as hero info.
            pCodePremium = premiumCode;
            return true;
        }

        #region Shop Premiun
        public bool ShopBuyPremiumAckDelegate(HostID remote, RmiContext rmiContext, int code)
        {
            // Only raises updateUIHandler; the new tier itself arrives through onUpdate or
            // PremiumNotifyDelegate.
            onUpdateUI();
            return true;
        }
        #endregion

        #region Request
        public void sendPremiumDaliyItemCountReq()
        {
            // The request is sent only while the lobby client is active; otherwise the call does
            // nothing.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.PremiumDaliyItemCountReq();
            }
        }

        public void sendPremiumDaliyItemRecvReq()
        {
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.PremiumDaliyItemRecvReq();
            }
        }
        #endregion

        void onUpdateUI()
        {
            // The event is null when no UI has subscribed, so it is checked before it is invoked.
            if (updateUIHandler != null)
            {
                updateUIHandler();
            }
        }
    }
}
