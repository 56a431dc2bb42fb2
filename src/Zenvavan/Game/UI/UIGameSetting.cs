/*
 * Settings popup that edits sound, push notifications and language locally and applies them only
 * in onOk. On enable it loads sound from MainFramework and the current language from Localizer. It
 * loads push state from a PlayerPrefs cache, asking ThirdPartyManager when the cache is missing or
 * holds -1. It also lights the server-select switch when a lobby client is active. The on/off and
 * prev/next handlers change only the private fields and switch sprites. onOk writes language,
 * sound and push out; the push reply comes back through OnPushState, which updates the field and
 * re-caches the result.
 */
namespace Zenvavan.Game.UI
{
    using Common;
    using External;
    using Core;
    using Framework;
    using Framework.ThirdParty;
    using Framework.Network;
    using Nettention.Proud;
    using UnityEngine;
    
    public class UIGameSetting : MonoBehaviour
    {
        /// <summary>
        /// PlayerPrefs key caching the push state: 1 on, 0 off, -1 unknown after an error.
        /// </summary>
        private const string PUSH_STATE_KEY = "PUSH_STATE_KEY";
        
        [SerializeField]
        private UISwitchSprite      m_switchLanquage;
        
        [SerializeField]
        private UISwitchSprite      m_switchSound;

        [SerializeField]
        private UISwitchSprite      m_switchPushAlim;
        
        [SerializeField]
        private GameObject          m_btnPrivateInfo;
        [SerializeField]
		private UISwitchSprite      m_switchSelectBtnStage;

        private bool                m_isSound;
        private bool                m_isPushAlim;
        /// <summary>
        /// Holds the enum value as an int, so prev/next can step and wrap it numerically.
        /// </summary>
        private int                 m_language = (int)Localizer.eLanguage.English;
        
        #region private function
        private bool pIsSound
        {
            set
            {
                // Without a switch assigned, the value is dropped and pIsSound keeps its old
                // value.
                if (null == m_switchSound)
                        return;
                m_isSound = value;
                m_switchSound.pSwitch = m_isSound ? 1 : 0;
            }
            
            get { return m_isSound; }
        }
        
        private bool pIsPushAlim
        {
            set
            {
                // Unlike pIsSound, the field is stored even when no switch is assigned.
                m_isPushAlim = value;
                if (null != m_switchPushAlim)
                    m_switchPushAlim.pSwitch = value ? 1 : 0;
            }
            
            get { return m_isPushAlim; }
        }
        
        private Localizer.eLanguage pLanguage
        {
            set
            {
                if (null == m_switchLanquage)
                        return;
            
                // Wraps within English..TW: stepping past TW returns to English, and stepping
                // below English goes to TW. Example: onNext on TW gives English.
                int language = (int)value;

                int min = (int)Localizer.eLanguage.English;
                int max = (int)Localizer.eLanguage.TW;
                
                if( language > max )
                    language = min;
                else if( language < min )
                    language = max;

                m_language = language;

                m_switchLanquage.pSwitch = m_language;
            }
            
            get { return (Localizer.eLanguage)m_language; }
        }
        #endregion
        
        #region event
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_GAME_SETTING);
        }
        
        public void onSoundOn()
        {
            pIsSound = true;
        }
        
        public void onSoundOff()
        {
            pIsSound = false;
        }
        
        public void onPushAlimOn()
        {
            pIsPushAlim = true;
        }
        
        public void onPushAlimOff()
        {
            pIsPushAlim = false;
        }
        
        public void onPrev()
        {
            // Enum arithmetic gives the value one below the current one, and the setter wraps it.
            pLanguage = pLanguage - 1;
        }
        
        public void onNext()
        {
            pLanguage = pLanguage + 1;
        }

        
        private void onUpdateUI()
        {
            if (null != m_btnPrivateInfo)
            {
                bool show = false;
                // Uses the language chosen in the popup, which onOk has just applied.
                switch (pLanguage)
                {
                    case Localizer.eLanguage.Korean:
                    case Localizer.eLanguage.English:
                        show = true;
                        break;
                    default:
                        break;
                }
                
                m_btnPrivateInfo.gameObject.SetActive(show);
            }
        }
        public void onOk()
        {
            // Applied in the order language, push, sound; the push result arrives through the
            // OnPushState callback.
            BaseSingleton<Localizer>.instance.pLanguage = pLanguage;
            BaseMonoSingleton<ThirdPartyManager>.instance.SetPushState( pIsPushAlim, OnPushState );
            BaseMonoSingleton<MainFramework>.instance.pIsSound = pIsSound;
            // Sound off pauses the global AudioListener, which silences all audio.
            AudioListener.pause = !pIsSound;

            onUpdateUI();
        }
        private void OnPushState( ThirdPartyManager.E_PUSH_STATE i_ePushState )
        {
            // A state matching no case keeps -1, the same as E_ERROR, so OnEnable will ask again
            // next time.
            int statePref = -1;
            switch ( i_ePushState )
            {
                case ThirdPartyManager.E_PUSH_STATE.E_USE:
                    pIsPushAlim = true;
                    statePref = 1;
                    break;
                case ThirdPartyManager.E_PUSH_STATE.E_UNUSE:
                    pIsPushAlim = false;
                    statePref = 0;
                    break;
                // On error pIsPushAlim keeps its current value; only the cache is marked unknown.
                case ThirdPartyManager.E_PUSH_STATE.E_ERROR:
                    statePref = -1;
                    break;
            }

            PlayerPrefs.SetInt( PUSH_STATE_KEY, statePref );
            PlayerPrefs.Save();
            
            Debug.Log( string.Format( "OnPushState : {0} / {1}", i_ePushState, PlayerPrefs.GetInt( PUSH_STATE_KEY ) ) );
        }

        public void onUserTerm()
        {
            Debug.Log("onUserTerm");
            BaseMonoSingleton<ThirdPartyManager>.instance.DoUserTerm();
        }
        public void onOpenSourceLicense()
        {
            Debug.Log("onOpenSourceLicense");
            BaseSingleton<Localizer>.instance.openUrlByTable( TableDefine.eURL.ID_OPEN_SOURCE_LICENSE );
        }
        public void onPrivateInfo()
        {
            Debug.Log("onPrivateInfo");
            BaseSingleton<Localizer>.instance.openUrlByTable( TableDefine.eURL.ID_PRIVATE_INFO );
        }

        public void onServerSelect()
        {
            // Server selection opens only while a lobby client is active; otherwise the call does
            // nothing.
            if( BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient )
            {
                Debug.Log("onServerSelect");
                BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIServerSelect>(ePopupType.E_SERVER_SELECT);
            }
        }
        #endregion

        private void OnEnable()
        {
            pIsSound = BaseMonoSingleton<MainFramework>.instance.pIsSound;

            bool pushSend = false;
            // Cached values 1 and 0 are used directly; any other value, or a missing key, triggers
            // GetPushState.
            if( PlayerPrefs.HasKey( PUSH_STATE_KEY ) )
            {
                int statePref = PlayerPrefs.GetInt( PUSH_STATE_KEY );
                if (statePref == 1)
                {
                    pIsPushAlim = true;
                }
                else if (statePref == 0)
                {
                    pIsPushAlim = false;
                }
                else
                {
                    pushSend = true;
                }
            }
            else
            {
                pushSend = true;    
            }

            Debug.Log("isSendPush : " + pushSend);
            
            if (pushSend)
            {
                BaseMonoSingleton<ThirdPartyManager>.instance.GetPushState(OnPushState);
            }

            // Loaded through the wrapping setter, so a language numbered above TW shows as English
            // and one below English shows as TW.
            pLanguage = BaseSingleton<Localizer>.instance.pLanguage;
            onUpdateUI();

            // Same check as onServerSelect, so the switch reflects whether server selection is
            // available.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                m_switchSelectBtnStage.pSwitch = 1;
            }
            else
            {
                m_switchSelectBtnStage.pSwitch = 0;
            }
        }

        private void OnDisable()
        {
        }
    }
}
