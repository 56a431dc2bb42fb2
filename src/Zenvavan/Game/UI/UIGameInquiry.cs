/*
 * Customer-inquiry popup. It shows a support code, copies it to the clipboard, and opens inquiry
 * and privacy pages chosen by the current language. onGameInquiry builds a query string from the
 * support code, an app key, the account user id and the selected hero's name. Only Korean gets the
 * page with parameters; every other language opens one fixed page. On enable, the privacy button
 * is shown only for Korean and English, the two languages onPrivateInfo handles.
 */
namespace Zenvavan.Game.UI
{
    using System;
    using Common;
    using External;
    using Core;
    using Framework;
    using Framework.ThirdParty;
    using Framework.Network;
    using Nettention.Proud;
    using UnityEngine;
    
    public class UIGameInquiry : MonoBehaviour
    {
          
        [SerializeField]
        private ZenvavanButton             m_btnPrivateInfo;

        [SerializeField]
        private UILabel                 m_uiUUID;
        
        
        /// <summary>
        /// Backing value for pUUID; it stays empty until the setter stores a value.
        /// </summary>
        private string                  m_uuid      = string.Empty;
        #region private

        private string pUUID
        {
            set
            {
                // With no label assigned, the value is not stored either, so m_uuid keeps its old
                // content.
                if (null == m_uiUUID)
                    return;
                m_uuid = value;
                m_uiUUID.text = string.Format("CS code : {0}", m_uuid );
            }
            
            get { return m_uuid; }
        }

        #endregion

        #region event
        public void onCScodeCopy()
        {
            UnityToDevice2.SetClipBoard(m_uuid, "CS Code Copy To Clipboard");
        }
        
        public void onGameInquiry()
        {
            string APP_KEY      = "YOUR_APP_KEY";            

            // The two social ids are sent empty; only GL_ID and CHAR_KEY get values below.
            string GL_ID        = string.Empty;
            string KAKAO_ID     = string.Empty;
            string FACEBOOK_ID  = string.Empty;
            string CHAR_KEY     = string.Empty;

            // CHAR_KEY stays empty when no hero is selected.
            if( NetworkManager.instance.pSelectedHeroInfo != null )
                CHAR_KEY   = NetworkManager.instance.pSelectedHeroInfo.pName;
            
            GL_ID   = AccountInfo.instance.pUserID;
            

            string URL = string.Empty;
            switch ( BaseSingleton<Localizer>.instance.pLanguage )
            {
                case Localizer.eLanguage.Korean:
                    // Placeholders {0} to {5} follow the argument order uuid, app key, account id,
                    // the two empty ids, hero name.
                    URL = String.Format("https://advance-service.publisher.example/redirect.php?" +
                                        "uuid={0}&app_key={1}&gl_id={2}&kakao_id={3}&fb_id={4}&char_key={5}",
                        pUUID, APP_KEY, GL_ID, KAKAO_ID, FACEBOOK_ID, CHAR_KEY);
                    break;
                default:
                    URL = "http://support.publisher.example";
                    break;
            }
            
            Application.OpenURL(URL);
        }
        
        public void onPrivateInfo()
        {
            // Languages other than Korean and English open nothing here; OnEnable hides the button
            // for them.
            switch (BaseSingleton<Localizer>.instance.pLanguage)
            {
                case Localizer.eLanguage.Korean:
                    Application.OpenURL("http://m.publisher.example/login/terms.php?mode=privacy");
                    break;
                case Localizer.eLanguage.English:
                    Application.OpenURL("http://us.publisher.example/news.php?m=policy");
                    break;
                default:
                    break;
            }
        }

        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_GAME_INQUIRY);
        }
        #endregion

        private void OnEnable()
        {
            if (null != m_btnPrivateInfo)
            {
                switch (BaseSingleton<Localizer>.instance.pLanguage)
                {
                    case Localizer.eLanguage.Korean:
                    case Localizer.eLanguage.English:
                        // State and visibility are set together, so a hidden button is also
                        // disabled.
                        m_btnPrivateInfo.pState = eState.Default;
                        m_btnPrivateInfo.gameObject.SetActive(true);
                        break;
                    default:
                        m_btnPrivateInfo.pState = eState.Disable;
                        m_btnPrivateInfo.gameObject.SetActive(false);
                        break;
                }
            }
        }

        private void OnDisable()
        {
        }
    }
}
