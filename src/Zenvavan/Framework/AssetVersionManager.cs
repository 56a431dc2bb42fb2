/*
 * Keeps a table of version numbers to bundle URLs, parsed from an XML string, and compares it with
 * the installed bundle version stored in PlayerPrefs. LoadVersion fills the table and
 * GetUpdateList returns every entry newer than the stored version. SetCurrentVersion records
 * progress, so later calls return fewer entries.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml;
namespace Zenvavan.Framework
{
    public class AssetVersionManager
    {
        /// <summary>
        /// Sorted by version, so enumeration and GetUpdateList results run from oldest to newest.
        /// </summary>
        private SortedDictionary<int, string> m_dicVersion = new SortedDictionary<int, string>();
        private readonly static string S_BUNDLE_VER = "BUNDLE_VER";
        public AssetVersionManager()
        {

        }


        /// <summary>
        /// Each child of the first node needs an integer Version and a BundleUrl attribute; a child
        /// without them, such as a comment node, throws and returns false. The table is never
        /// cleared, so a version seen in an earlier call, or twice in one string, makes Add throw.
        /// The catch then returns false but keeps the entries already added.
        /// </summary>
        public bool LoadVersion(string i_strXmlTrim)
        {
            Debug.Log("LoadVersion " + i_strXmlTrim);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            try
            {
                doc.LoadXml(i_strXmlTrim);
                XmlNode root = doc.FirstChild;

                Debug.Log("cRoot.Name" + "  " + root.Name + ", " + root.ChildNodes.Count);

                foreach (XmlNode cNode in root.ChildNodes)
                {
                    Debug.Log("cNode.name " + cNode.Name);

                    int nVersion = int.Parse(cNode.Attributes["Version"].Value);
                    string strUrl = cNode.Attributes["BundleUrl"].Value;

                    m_dicVersion.Add(nVersion, strUrl);
                }


                foreach (KeyValuePair<int, string> item in m_dicVersion)
                {
                    Debug.Log("LoadVersion " + item.Key + ", " + item.Value);
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("AssetVersionManager:LoadVersion()" + e.Message);
                return false;
            }

            return true;
        }

        // 업데이트 목록 반환
        public List<KeyValuePair<int, string>> GetUpdateList()
        {
            // Example: a stored version of 3 and table versions 2, 4 and 5 give entries 4 and 5.
            // With nothing stored, the default 0 makes every positive version an update.
            int nCurrentVersion = GetCurrentVersion();
            List<KeyValuePair<int, string>> liUpdatedList = new List<KeyValuePair<int, string>>();

            foreach (KeyValuePair<int, string> item in m_dicVersion)
            {
                if (item.Key > nCurrentVersion)
                {
                    liUpdatedList.Add(item);
                }
            }

            return liUpdatedList;
        }

        // 현재 번들 버전을 수정
        public static void SetCurrentVersion(int i_nVersion)
        {
            PlayerPrefs.SetInt(S_BUNDLE_VER, i_nVersion);
        }

        // 현재 번들 버전을 반환
        public static int GetCurrentVersion()
        {
            int nVersion = PlayerPrefs.GetInt(S_BUNDLE_VER, 0);
            return nVersion;
        }
    }
}
