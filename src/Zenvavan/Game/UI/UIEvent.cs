/*
 * Shows the event-banner popup. Init walks the banner list held by EventInfo. For each index whose
 * caller flag is set and whose date window contains the server time, it fills the row slot at the
 * same index with that banner's URL, texture and id, then activates it. Each filled row gets a
 * back-reference to this component. When a row closes itself it calls OnClose here, which closes
 * the whole popup once the first five slots are all inactive. A day number stored in PlayerPrefs
 * for each banner can keep that banner hidden for the rest of the day.
 */
namespace Zenvavan.Game.UI
{
    using System;
    using UnityEngine;
    using Zenvavan.Core;
    using Zenvavan.Framework;
    using Zenvavan.Common;
    using Zenvavan.Framework.Network.DataClass;
    
    public class UIEvent : MonoBehaviour
    {
        public struct EventData
        {
            public string m_strId;
            public Texture m_cImage;
            public string m_strLinkURL;
        }
        
          
        /// <summary>
        /// Row slots matched to banners by index: slot i shows banner i, so the array needs at
        /// least as many entries as the banner list has.
        /// </summary>
        [SerializeField]
        private UIEventRow[] m_caUIEvent;

        #region monobehaviour
        private void Awake()
        {
        }

        private void Start()
        {
        }
        #endregion

        #region Function
        /// <summary>
        /// i_bOneDayCheck selects the mode. When true, a banner whose PlayerPrefs value equals
        /// today's day of month is skipped. When false, every banner inside its date window is
        /// shown, and a stored value only turns its check mark on. i_ShowId is indexed in step with
        /// the banner list.
        /// </summary>
        public void Init(bool i_bOneDayCheck, bool [] i_ShowId)
        {
            // Counts the rows made visible; if none are, the popup is closed after the loop.
            int Count = 0;
            // 배너 정보가 없는 경우 창을 닫는다.
            if( BaseSingleton<EventInfo>.instance.pEventBanner.Count == 0 )
            {
                Debug.Log("LoadEventBannerCount = 0");
                
                // 배너 정보가 없는 경우
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_EVENT_BANNER);
            }
            else
            {
                for( int i = 0;i < EventInfo.instance.pEventBanner.Count;i++)
                {
                    // Every slot starts hidden, so a banner that fails any test below stays off.
                    m_caUIEvent[i].gameObject.SetActive(false);
                    if (i_ShowId[i])
                    {
                        // Both bounds are inclusive: a banner is shown when start <= server time
                        // <= end.
                        if (NetworkManager.instance.pServerDateTime >= BaseSingleton<EventInfo>.instance.pEventBanner[i].m_cStartDate)
                        {
                            if (NetworkManager.instance.pServerDateTime <= BaseSingleton<EventInfo>.instance.pEventBanner[i].m_cEndDate)
                            {
                                if (i_bOneDayCheck)
                                {
                                    // Example: a stored value of 14 hides the banner while the
                                    // local clock says the 14th, and on the 15th it shows again. A
                                    // banner never checked reads 0 from GetInt, so it is shown.
                                    if (PlayerPrefs.GetInt("EventBannerOpenCheck" + BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strId) != DateTime.Now.Day)
                                    {
                                        m_caUIEvent[i].gameObject.SetActive(true);
                                            
                                        // The back-reference lets the row call OnClose here when
                                        // it is dismissed.
                                        m_caUIEvent[i].pEvent = this;

                                        m_caUIEvent[i].pUrl = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strLinkURL;
                                        m_caUIEvent[i].pTexture = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_cImage;
                                        m_caUIEvent[i].pstrId = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strId;
                                        Count++;
                                    }
                                }
                                else
                                {
                                    m_caUIEvent[i].gameObject.SetActive(true);
                                    
                                    m_caUIEvent[i].pEvent = this;

                                    m_caUIEvent[i].pUrl = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strLinkURL;
                                    m_caUIEvent[i].pTexture = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_cImage;
                                    m_caUIEvent[i].pstrId = BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strId;
                                    // In this mode the banner is shown even when checked; a stored
                                    // nonzero day only marks its check box.
                                    if (PlayerPrefs.GetInt("EventBannerOpenCheck" + BaseSingleton<EventInfo>.instance.pEventBanner[i].m_strId) > 0)
                                    {
                                        m_caUIEvent[i].OnOneDayCheckState();
                                    }
                                    Count++;
                                }
                            }
                        }
                    }
                }
                // 배너 정보가 없는 경우 창을 닫는다.
                if (Count == 0)
                {
                    BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_EVENT_BANNER);
                }
            }
        }
        #endregion

        private void Update()
        {
        
        }

        private void OnEnable()
        {
        }
        
        /// <summary>
        /// Called by a row after it hides itself. It counts inactive slots among the first five and
        /// closes the popup only when all five are off. A null slot makes it return without
        /// closing.
        /// </summary>
        public void OnClose()
        {
            int Check = 0;
            for(int i = 0;i < 5;i++)
            {
                if( m_caUIEvent[i] == null )
                {
                    return;
                }
                if (m_caUIEvent[i].gameObject.activeSelf == false)
                {
                    Check++;
                }
            }
            if (Check == 5)
            {
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_EVENT_BANNER);
            }
        }
    }
}
