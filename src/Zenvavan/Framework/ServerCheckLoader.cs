/*
 * Parses a server-state XML document into an open or closed flag and a closed-server notice (text
 * plus two links) picked for the app's current language. The constructor does all the work. It
 * finds the top-level ServerState element and takes the open flag from its Android child, passing
 * over iOS children. For each Notice child, it maps the language code to a Localizer language and
 * copies the nonempty fields only when that language equals the app's. Callers read the results
 * afterwards through pIsServerOpen and m_StructNoticeServerCheck, which keep an open server and
 * the English placeholder notice unless the XML overwrites them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace Zenvavan.Framework
{
    public class ServerCheckLoader
    {
        /// <summary>
        /// Notice shown for a closed server; the constructor fills every field with a default
        /// before parsing, so none is null even when no Notice matches.
        /// </summary>
        public struct StruNoticeServerCheck
        {
            public string m_strText;
            public string m_strLink1;
            public string m_strLink2;
        }

        static Dictionary<string, int> mdicServerCheck;

        /// <summary>
        /// Starts true, so a document with no ServerState element or no Android child reports the
        /// server as open.
        /// </summary>
        bool m_bServerOpen = true;

        public StruNoticeServerCheck m_StructNoticeServerCheck = new StruNoticeServerCheck();

        /// <summary>
        /// i_strTrim must be well-formed XML; LoadXml throws on anything else and the exception
        /// leaves the constructor.
        /// </summary>
        public ServerCheckLoader(string i_strTrim)
        {
            Debug.Log("ServerCheckLoader 00");

            Localizer.eLanguage m_eServerCheckLanguage = Localizer.eLanguage.English;

            m_StructNoticeServerCheck.m_strText = "Closed Server.";
            m_StructNoticeServerCheck.m_strLink1 = "Non URL";
            m_StructNoticeServerCheck.m_strLink2 = "Non URL";

            XmlDocument xmlDoc = new XmlDocument();
            // A null XmlResolver keeps LoadXml from fetching external DTDs or entities the
            // document refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(i_strTrim);

            XmlNode xmlServerCheck = null;

            // Only top-level nodes are scanned, so a nested ServerState is not found; if several
            // match, the last one is used.
            foreach (XmlNode node in xmlDoc.ChildNodes)
            {
                if (node.Name == "ServerState")
                {
                    xmlServerCheck = node;
                }
            }

            // Without ServerState the defaults set above stay: open server and the English
            // placeholder notice.
            if (xmlServerCheck == null)
            {
                return;
            }

            Debug.Log("ServerCheckLoader 01");

            foreach (XmlNode node in xmlServerCheck.ChildNodes)
            {
                if (node.Name == "Android")
                {
                    XmlAttribute cAttOpen = node.Attributes["Open"];

                    // Open must hold a Boolean string such as true or False, or bool.Parse throws;
                    // with several Android children the last one's value stays.
                    m_bServerOpen = bool.Parse(cAttOpen.Value);

                    Debug.Log("ServerCheckLoader 02-00 ANDROID m_bServerOpen: " + m_bServerOpen);
                }
                else if (node.Name == "iOS")
                {
                    continue;
                }
                else if (node.Name == "Notice")
                {
                    Debug.Log("ServerCheckLoader 03 ");

                    // The Laguage attribute is tried first and Language second, so either
                    // attribute name is accepted.
                    XmlAttribute cAttLanguage = node.Attributes["Laguage"];
                    if (cAttLanguage == null)
                        cAttLanguage = node.Attributes["Language"];

                    XmlAttribute cText = node.Attributes["Text"];

                    XmlAttribute cCommuLink1 = node.Attributes["Link1"];

                    XmlAttribute cCommuLink2 = node.Attributes["Link2"];

                    // A missing or empty language becomes the empty string, which
                    // FromStringToLanguageType maps to English, so such a Notice applies to
                    // English users.
                    string strLanguage = cAttLanguage != null ? cAttLanguage.Value : string.Empty;

                    if (cAttLanguage == null || string.IsNullOrEmpty(cAttLanguage.Value))
                    {
                        Debug.Log("ServerCheckLoader 03-00 serverCheckXmlLanguage : " + strLanguage);
                        Debug.Log("Xml Parse wrong");
                    }


                    m_eServerCheckLanguage = FromStringToLanguageType(strLanguage);

                    Localizer.eLanguage eLangType = Zenvavan.Core.BaseSingleton<ApplicationVersion>.instance.ToLanguageType();

                    Debug.Log("ServerCheckLoader 04 serverCheckXmlLanguage : " + m_eServerCheckLanguage);
                    Debug.Log("ServerCheckLoader 05 CurrentLanguage: " + eLangType);


                    // Only a Notice in the current language changes the struct, and only for
                    // nonempty attributes: a matching Notice with Text but no Link1 keeps the Non
                    // URL default for Link1. If several Notices match, later ones overwrite fields
                    // set by earlier ones.
                    if (m_eServerCheckLanguage == eLangType)
                    {
                        if (cText != null && !string.IsNullOrEmpty(cText.Value))
                            m_StructNoticeServerCheck.m_strText = cText.Value;

                        if (cCommuLink1 != null && !string.IsNullOrEmpty(cCommuLink1.Value))
                            m_StructNoticeServerCheck.m_strLink1 = cCommuLink1.Value;

                        if (cCommuLink2 != null && !string.IsNullOrEmpty(cCommuLink2.Value))
                            m_StructNoticeServerCheck.m_strLink2 = cCommuLink2.Value;

                        Debug.Log("ServerCheckLoader 06 m_strText: " + m_StructNoticeServerCheck.m_strText + " cText.Value: " + (cText != null ? cText.Value : null));
                        Debug.Log("ServerCheckLoader 07 m_strLink1: " + m_StructNoticeServerCheck.m_strLink1 + " cCommuLink1.Value: " + (cCommuLink1 != null ? cCommuLink1.Value : null));
                        Debug.Log("ServerCheckLoader 08 m_strLink2: " + m_StructNoticeServerCheck.m_strLink2 + " cCommuLink2.Value: " + (cCommuLink2 != null ? cCommuLink2.Value : null));
                    }
                }
            }
        }

        public bool pIsServerOpen
        {
            get { return m_bServerOpen; }
        }


        /// <summary>
        /// Maps a notice language code to a Localizer language by exact, case-sensitive match;
        /// unknown codes and the empty string give English. Plain zh depends on the device country
        /// code: CN, lowercased to cn, gives simplified Chinese and any other country gives
        /// traditional, while zh_chn always gives simplified.
        /// </summary>
        Localizer.eLanguage FromStringToLanguageType(string strLanguage)
        {
            string iso = Zenvavan.Framework.ThirdParty.UnityToDevice2.GetCountryCode().ToLower();

            if (strLanguage == "ko")
            {
                return Localizer.eLanguage.Korean;
            }
            else if (strLanguage == "ja")
            {
                return Localizer.eLanguage.Japanese;
            }
            else if (strLanguage == "zh")
            {
                if (iso == "cn") return Localizer.eLanguage.Chinese_Sim;
                else return Localizer.eLanguage.Chinese_Tra;
            }

            else if (strLanguage == "zh_chn")
            {
                return Localizer.eLanguage.Chinese_Sim;
            }
            else if (strLanguage == "es")
            {
                return Localizer.eLanguage.Spanish;
            }
            else if (strLanguage == "pt")
            {
                return Localizer.eLanguage.Portuguese;
            }
            else if (strLanguage == "de")
            {
                return Localizer.eLanguage.German;
            }
            else if (strLanguage == "fr")
            {
                return Localizer.eLanguage.French;
            }
            else
            {
                return Localizer.eLanguage.English;
            }
        }
    }
}
