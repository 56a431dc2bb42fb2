/*
 * One banner slot inside the event popup. It holds the banner's id, shows its texture and link,
 * and owns the check box that hides the banner for a day. UIEvent fills the properties and sets
 * pEvent. OnOneDayCheck toggles the check mark and stores the server date's day of month under a
 * key built from the id. OnClose hides the slot and then asks pEvent whether the whole popup
 * should close.
 */
namespace Zenvavan.Game.UI
{
    using System;
    using Framework;
    using UnityEngine;
    
    public class UIEventRow : MonoBehaviour
    {
        #region property
        public string pstrId
        {
            set { m_strId = value; }
            get { return m_strId; }
        }

        public UIEvent pEvent
        {
            set;
            get;
        }
        
        /// <summary>
        /// The URL is kept only in the label's text, so the getter returns whatever the label
        /// shows.
        /// </summary>
        public string pUrl
        {
            set { m_cURL.text = value; }
            get { return m_cURL.text; }
        }
        
        public Texture pTexture
        {
            set
            {
                m_cTexture.mainTexture = value;
                // Sizes the widget to the image's own pixel width and height.
                m_cTexture.SetDimensions(value.width, value.height );
            }
        }
        #endregion
        
        [SerializeField]
        private UITexture       m_cTexture;
        
        [SerializeField]
        private UISprite m_cOneDayCheck;

        [SerializeField]
        private UILabel m_cURL;    
        
        private string m_strId;
        
        private void Start()
        {
        }

        private void OnEnable()
        {
        
        }

        private void Update()
        {

        }
        
        public void OnURL_Link()
        {
            Application.OpenURL( pUrl );
        }

        public void OnOneDayCheckState()
        {
            m_cOneDayCheck.gameObject.SetActive(true);
        }
        /// <summary>
        /// Toggles the mark. Turning it on stores today's server day of month; turning it off
        /// stores 0, which UIEvent treats as unchecked.
        /// </summary>
        public void OnOneDayCheck()
        {
            if (m_cOneDayCheck.gameObject.activeSelf == false)
            {
                m_cOneDayCheck.gameObject.SetActive(true);
                DateTime CheckDate = NetworkManager.instance.pNowServerTime;
                PlayerPrefs.SetInt("EventBannerOpenCheck" + pstrId, CheckDate.Day);
            }
            else
            {
                m_cOneDayCheck.gameObject.SetActive(false);
                PlayerPrefs.SetInt("EventBannerOpenCheck" + pstrId, 0);
            }
            PlayerPrefs.Save();
        }
        public void OnClose()
        {
            // Hidden before notifying pEvent, because UIEvent.OnClose counts inactive slots and
            // must see this one as off.
            this.gameObject.SetActive(false);
            
            pEvent.OnClose();
        }
    }
}
