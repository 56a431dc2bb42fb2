/*
 * Supplies the app version string and builds the configuration and server-state URLs from a server
 * region stored in PlayerPrefs under C_SERVER_TYPE_HISTORY. SetServerType writes that region and
 * GetServerTypeFromMCC reads it back, so the URL properties use whatever was stored last. When
 * nothing valid was saved, they fall back to E_NONE. ToLanguageType separately picks a UI
 * language, preferring a saved choice over the device language and country.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Framework.ThirdParty;

namespace Zenvavan.Framework
{

    /// <summary>
    /// 配置文件URL와 로딩명령어를 구현하는 클래스
    /// </summary>
    public class ApplicationVersion : Zenvavan.Core.BaseSingleton<ApplicationVersion>
    {
        /// <summary>
        /// Application 버전
        /// </summary>
        private const string s_ApplicationVersion = "1.0.5";

        /// <summary>
        /// PlayerPrefs key holding the enum name written by SetServerType; it is read back with
        /// Enum.Parse, so the stored text must match a member name.
        /// </summary>
        public const string C_SERVER_TYPE_HISTORY = "CONNECT_SERVER_ENUM";


        /// <summary>
        /// CDN URL
        /// </summary>
        private const string C_CDN_ROOT = "http://cdn.example/";

        /// <summary>
        /// CDN URL
        /// </summary>
        private const string C_CDN_SERVER_CHECK_ROOT = "http://cdn.example/ServerCheck/";

        private static Dictionary<string, int> s_dicCountryCode;

        public enum E_SERVER_TYPE
        {
            E_NONE = 0,
            E_KOREA = 1,
            E_JAPAN = 2,
            E_ASIA = 3,
            E_ETC = 4,
            E_CHINESE_REGIONS = 5,
            E_CHINA = 6,
            E_QA = 100,
            E_REVIEW = 101,
            /// <summary>
            /// Alias of E_NONE with the same value 0, so parsing either name yields E_NONE.
            /// </summary>
            E_SERVER_TYPE_NONE = E_NONE,
        }

        /// <summary>
        /// 버전 명
        /// </summary>
        public string pVersionName
        {
            get
            {
                return s_ApplicationVersion;
            }
        }

        /// <summary>
        /// 우리가 사용할 configura url
        /// </summary>
        public string pConfigURL
        {
            get
            {
                // Server type and version are joined with no separator; with E_KOREA stored this
                // gives the CDN root plus connect/android/E_KOREA1.0.5.xml.
                return  C_CDN_ROOT +"connect/android/"+ GetServerTypeStringFromMCC() + s_ApplicationVersion + ".xml";
            }
        }

        public string pServerCheckConfigURL
        {
            get
            {
                return C_CDN_SERVER_CHECK_ROOT+ "android/" + "ServerState_" + GetServerTypeStringFromMCC()    + ".xml";
            }
        }

        public string pApplicationUpdateURL
        {
            get
            {
                return "market://details?id=com.example.titanwarrior1.android.google.global.normal";
            }
        }

        public ApplicationVersion()
        {
            Debug.pShowLog = false;
        }


        public string GetServerTypeStringFromMCC()
        {
            return GetServerTypeFromMCC().ToString();
        }

        public E_SERVER_TYPE GetServerTypeFromMCC()
        {
            // With nothing saved, the default text parses to E_NONE, which is then reported below.
            string strServerType = PlayerPrefs.GetString(C_SERVER_TYPE_HISTORY, "E_NONE");
            E_SERVER_TYPE eServerType = E_SERVER_TYPE.E_NONE;
            try
            {
                // Enum.Parse is case-sensitive here and throws on an unknown name, which the catch
                // turns into E_NONE; a numeric string such as "3" also parses, giving E_ASIA.
                eServerType = (E_SERVER_TYPE)System.Enum.Parse(typeof(E_SERVER_TYPE), strServerType);
            }
            catch (System.Exception e)
            {
                eServerType = E_SERVER_TYPE.E_NONE;
                Debug.Log(e.Message);
            }

            if (eServerType == E_SERVER_TYPE.E_NONE)
            {
                // The exception is only logged, not thrown, so callers still receive E_NONE and
                // the URLs then contain that name.
                Debug.LogException(new System.Exception("Server Type is wrong "));
            }

            return eServerType;
        }

        public void SetServerType(E_SERVER_TYPE i_eServerType)
        {
           PlayerPrefs.SetString(C_SERVER_TYPE_HISTORY, i_eServerType.ToString());
        }
       

        public Localizer.eLanguage ToLanguageType()
        {
            // A stored 0 counts as no choice, so a saved override must be a non-zero enum value.
            int nLocalLanguage = PlayerPrefs.GetInt("Localizer Language", 0);

            // 설정값이 있다면 그 값으로 리턴함.
            if (nLocalLanguage != 0)
            {
                return (Localizer.eLanguage)nLocalLanguage;
            }

            
            string strLanguage = UnityToDevice2.GetLanguage().ToLower();
            string strISOCode = UnityToDevice2.GetCountryCode().ToLower();
            

            // Matching uses lower-cased codes; for example, language "zh" with country "TW" gives
            // Traditional Chinese, only country "cn" gives Simplified, and any unlisted language
            // falls back to English.
            switch (strLanguage)
            {
                case "ko":              return Localizer.eLanguage.Korean;
                case "ja":              return Localizer.eLanguage.Japanese;
                case "zh":              
                    
                    if("cn" == strISOCode)
                    {
                        return Localizer.eLanguage.Chinese_Sim;
                    }
                    else
                    {
                        return Localizer.eLanguage.Chinese_Tra;
                    }
                case "es":              return Localizer.eLanguage.Spanish;
                case "pt":              return Localizer.eLanguage.Portuguese;
                case "de":              return Localizer.eLanguage.German;
                case "fr":              return Localizer.eLanguage.French;
                default:                return Localizer.eLanguage.English; //"en":
            }
        }
    }

}
