/*
 * Holds the asset catalog that records how each asset path is loaded. Bundle entries carry their
 * dependency lists, Resources entries their load path, and scenes their placed dependencies with
 * positions and rotations. The Add methods fill these maps, and Save writes them as an AssetInfo
 * XML under the project's assetbundles folder, clearing each map as it goes. Load reads the same
 * format back from persistentDataPath, and the Get methods answer lookups against whatever Load
 * filled. The path helpers turn asset paths into bundle file names and Resources load paths.
 */
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Globalization;

using Zenvavan.Core;

using UnityEngine;

namespace Zenvavan.Framework
{
    public class AssetsInfo : BaseSingleton<AssetsInfo>
    {
        public enum E_LOAD_TYPE
        {
            E_NONE,
            E_RESOURCE,
            E_ASSET_BUNDLE,
        }
        /// <summary>
        /// E_BOTH is pinned to 2, so the defined values are 0 and 2 and no member has the value 1.
        /// </summary>
        public enum E_BUILD_TYPE
        {
            E_ONLY_APP,
            E_BOTH = 2,
        }

        /// <summary>
        /// These asset paths are lowercase with forward slashes, the same form AddResource uses for
        /// its keys.
        /// </summary>
        public static string s_ShaderFilePath = "assets/work/resource/shadercollector.prefab";
        public static string s_FontFilePath = "assets/font.assetbundle";
        public static string s_TableFilePath = "assets/work/resource/table/tablebinarydata.bytes";
        public static string s_AssetsInfoPath = "assetsinfo.xml";

        public static string[] s_arFontList = new string[]{
		        "assets/work/ui_2/2.font/localize/korean.ttf"
	        };

        public static string s_PreLoadListPath = "assets/work/resource/preloadlist.txt";


        /// <summary>
        /// Maps a bundle asset path to the asset paths it depends on; a key present here makes
        /// GetLoadType report E_ASSET_BUNDLE.
        /// </summary>
        private Dictionary<string, System.Collections.Generic.List<string>> m_dicUnpackedDependencies =
            new Dictionary<string, System.Collections.Generic.List<string>>();

        private Dictionary<string, Element> m_dicPackedDependencies = new Dictionary<string, Element>();

        /// <summary>
        /// Maps an asset path to its Resources load path, the part after '/resources/' without the
        /// extension; GetLoadType checks this map first.
        /// </summary>
        private Dictionary<string, string> m_dicResources = new Dictionary<string, string>();

        /// <summary>
        /// Maps a scene key to its SceneElement; Save writes the key as the FileName attribute and
        /// Load reads it back as the first attribute.
        /// </summary>
        private Dictionary<string, SceneElement> m_dicScenes = new Dictionary<string, SceneElement>();

        private static string[] s_arBaseFileFilter = new string[]{
		        ".exr",
		        ".psd", 
		        ".tiff",
		        ".jpg",
		        ".tga",
		        ".png", 
		        ".gif", 
		        ".bmp", 
		        ".iff", 
		        ".pict",

		        ".fbx", 

		        ".aif", 
		        ".wav", 
		        ".mp3", 
		        ".ogg",
		
		        ".txt",
		        ".bytes",
		        
		        ".anim",
		        ".asset",
	        };
        /// <summary>
        /// Reads the Element nodes under the document's first node into a FileName-to-Version map,
        /// skipping nodes that lack either attribute. A non-integer Version makes int.Parse throw
        /// and a repeated FileName makes Add throw; neither is caught here.
        /// </summary>
        private Dictionary<string, int> CreateBundlesVersion(XmlDocument i_cDoc)
        {
            Dictionary<string, int> data = new Dictionary<string, int>();

            XmlNode cRoot = i_cDoc.FirstChild;
            foreach (XmlNode rNode in cRoot.ChildNodes)
            {
                if (rNode.Name == "Element")
                {
                    XmlAttribute fileNameAttr = rNode.Attributes["FileName"];
                    if (fileNameAttr != null)
                    {
                        XmlAttribute varVersionAttr = rNode.Attributes["Version"];
                        if (varVersionAttr != null)
                        {
                            int varVersion = int.Parse(varVersionAttr.InnerText);
                            data.Add(fileNameAttr.InnerText, varVersion);
                        }
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// Fills the maps from persistentDataPath/assetbundles/assetsinfo.xml; a missing file or
        /// bad XML throws out of this method. The bundle and scene maps are cleared first but the
        /// resource map is not, so Resource entries merge by key into what is already there.
        /// Element and Scene nodes whose key is already present append to its lists instead of
        /// replacing them.
        /// </summary>
        public void Load()
        {
            m_dicUnpackedDependencies.Clear();
            m_dicScenes.Clear();
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs are not fetched while loading.
            doc.XmlResolver = null;

            string strPath = string.Empty;
            strPath = Application.persistentDataPath;


            FileStream xmlStream = new FileStream(strPath + "/assetbundles/" + s_AssetsInfoPath, FileMode.Open);
            doc.Load(xmlStream);
            Debug.Log("assetsInfo" + strPath + "/assetbundles/" + s_AssetsInfoPath);

            // The root must be the document's first node, since FirstChild is used here rather
            // than DocumentElement.
            XmlNode cRoot = doc.FirstChild;
            Debug.Log("cRoot : " + cRoot.Name);

            foreach (XmlNode rNode in cRoot.ChildNodes)
            {
                if (rNode.Name == "Element")
                {
                    string strFileName = rNode.Attributes["FileName"].Value;

                    if (!m_dicUnpackedDependencies.ContainsKey(strFileName))
                    {
                        m_dicUnpackedDependencies.Add(strFileName, new List<string>());
                    }

                    foreach (XmlNode cNodeDependenies in rNode.ChildNodes)
                    {
                        m_dicUnpackedDependencies[strFileName].Add(cNodeDependenies.Attributes["FileName"].Value);
                    }
                }
                else if (rNode.Name == "Resource")
                {
                    string strFileName = rNode.Attributes["FileName"].Value;
                    string strResourceLoad = rNode.Attributes["ResourceLoad"].Value;
                    m_dicResources[strFileName] = strResourceLoad;
                }
                else if (rNode.Name == "Scene")
                {
                    // The scene key is taken by position as the first attribute, which Save writes
                    // as FileName.
                    string strScenePath = rNode.Attributes[0].InnerText;
                    if (!m_dicScenes.ContainsKey(strScenePath))
                    {
                        m_dicScenes.Add(strScenePath, new SceneElement(rNode.Attributes["BundleFileName"].Value));
                    }

                    // Each Dependency child adds one entry to each of the three scene lists, which
                    // keeps them index-aligned for Save and the Get methods.
                    foreach (XmlNode cNode in rNode.ChildNodes)
                    {
                        // dependence
                        m_dicScenes[strScenePath].m_liDependencies.Add(cNode.Attributes[0].InnerText);

                        // float.Parse uses the invariant culture, as does ToString in Save, so the
                        // file reads the same whatever the current number format is.
                        m_dicScenes[strScenePath].m_liPostion.Add(
                            new Vector3(
                            float.Parse(cNode.Attributes["PosX"].InnerText, CultureInfo.InvariantCulture),
                            float.Parse(cNode.Attributes["PosY"].InnerText, CultureInfo.InvariantCulture),
                            float.Parse(cNode.Attributes["PosZ"].InnerText, CultureInfo.InvariantCulture)));

                        m_dicScenes[strScenePath].m_liRotation.Add(
                            new Quaternion(
                            float.Parse(cNode.Attributes["RotX"].InnerText, CultureInfo.InvariantCulture),
                            float.Parse(cNode.Attributes["RotY"].InnerText, CultureInfo.InvariantCulture),
                            float.Parse(cNode.Attributes["RotZ"].InnerText, CultureInfo.InvariantCulture),
                            float.Parse(cNode.Attributes["RotW"].InnerText, CultureInfo.InvariantCulture)));
                    }
                }
            }

            Debug.Log("m_dicResources count " + m_dicResources.Count);
            Debug.Log("m_dicUnpackedDependencies count " + m_dicUnpackedDependencies.Count);
            xmlStream.Dispose();
            xmlStream.Close();
        }

        /// <summary>
        /// Does nothing unless s_instance is non-null. It writes to &lt;project
        /// root&gt;/assetbundles/assetsinfo.xml, where the project root is Application.dataPath,
        /// lowercased, with its trailing /assets removed. Each map is cleared right after its
        /// section is built, so a second Save with no Add calls in between writes an empty
        /// AssetInfo root.
        /// </summary>
        public void Save()
        {
            XmlDocument doc = new XmlDocument();

            XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "AssetInfo", string.Empty);
            doc.AppendChild(xmlNode);

            if (s_instance != null)
            {
                foreach (KeyValuePair<string, System.Collections.Generic.List<string>> rFileList in m_dicUnpackedDependencies)
                {
                    XmlNode subNode = xmlNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Element", string.Empty));

                    XmlAttribute subAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                    subAttr.Value = rFileList.Key;
                    subNode.Attributes.Append(subAttr);

                    foreach (string rFileName in rFileList.Value)
                    {
                        XmlNode subSubNode = subNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Dependency", string.Empty));

                        XmlAttribute subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                        subSubAttr.InnerText = rFileName;
                        subSubNode.Attributes.Append(subSubAttr);
                    }
                }
                m_dicUnpackedDependencies.Clear();


                foreach (KeyValuePair<string, string> item in m_dicResources)
                {
                    XmlNode subNode = xmlNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Resource", string.Empty));

                    // 파일명 저장
                    XmlAttribute subAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                    subAttr.Value = item.Key;
                    subNode.Attributes.Append(subAttr);

                    // resource path 저장
                    subAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "ResourceLoad", string.Empty);
                    subAttr.Value = item.Value;
                    subNode.Attributes.Append(subAttr);
                }
                m_dicResources.Clear();

                foreach (KeyValuePair<string, SceneElement> item in m_dicScenes)
                {
                    doc.AppendChild(xmlNode);

                    XmlNode subNode = xmlNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Scene", string.Empty));

                    XmlAttribute subAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                    subAttr.InnerText = item.Key;
                    subNode.Attributes.Append(subAttr);

                    subAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "BundleFileName", string.Empty);
                    subAttr.Value = item.Value.m_strBundlePath;
                    subNode.Attributes.Append(subAttr);


                    // Position and rotation are read at the same index as the dependency, so the
                    // three lists must be the same length.
                    for (int i = 0; i < item.Value.m_liDependencies.Count; i++)
                    {
                        XmlNode subSubNode = subNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Dependency", string.Empty));

                        XmlAttribute subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liDependencies[i];
                        subSubNode.Attributes.Append(subSubAttr);

                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "PosX", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liPostion[i].x.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "PosY", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liPostion[i].y.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "PosZ", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liPostion[i].z.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);

                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "RotX", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liRotation[i].x.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "RotY", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liRotation[i].y.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "RotZ", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liRotation[i].z.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                        subSubAttr = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "RotW", string.Empty);
                        subSubAttr.InnerText = item.Value.m_liRotation[i].w.ToString(CultureInfo.InvariantCulture);
                        subSubNode.Attributes.Append(subSubAttr);
                    }
                }

                // Example: a dataPath of D:\Proj\Assets becomes d:/proj/assets and then d:/proj.
                // After lowercasing the path must contain "/assets", or Substring gets -1 and
                // throws.
                string strPath = UnityEngine.Application.dataPath.Replace('\\', '/').ToLower();
                strPath = strPath.Substring(0, strPath.LastIndexOf("/assets"));

                // CreateDirectory drops the file name, so this creates the assetbundles folder if
                // it is missing.
                CreateDirectory(strPath + "/assetbundles/" + s_AssetsInfoPath);

                doc.Save(strPath + "/assetbundles/" + s_AssetsInfoPath);
                m_dicScenes.Clear();

            }
        }

        /// <summary>
        /// Drops the last path segment and creates the missing parents from the top down, so
        /// "a/b/x.xml" creates "a" and then "a/b". The path must contain a slash or backslash, or
        /// Substring throws.
        /// </summary>
        public static void CreateDirectory(string i_strDirectoryPath)
        {
            string strDirectory = i_strDirectoryPath.Replace('\\', '/');
            strDirectory = strDirectory.Substring(0, strDirectory.LastIndexOf('/'));

            if (!Directory.Exists(strDirectory))
            {
                // The call recurses only while the trimmed path still holds a slash, because each
                // recursive call cuts one more segment and Substring would throw once none is
                // left.
                if (strDirectory.LastIndexOf('/') >= 0)
                {
                    CreateDirectory(strDirectory);
                }
                Directory.CreateDirectory(strDirectory);
            }
        }


        /// <summary>
        /// The key is normalized to forward slashes and lowercase, so lookups must pass the same
        /// form. The value is derived from i_strResourcePath as given, and its '/resources/' folder
        /// is matched case-sensitively.
        /// </summary>
        public void AddResource(string i_strFilePath, string i_strResourcePath)
        {
            string strFilePath = i_strFilePath.Replace('\\', '/').ToLower();
            m_dicResources[strFilePath] = GetResourceLoadPath(i_strResourcePath);
        }

        /// <summary>
        /// Example: assets/work/resources/ui/icon.png gives ui/icon, the text between the last
        /// /resources/ and the last '.'. If either is missing, the exception is only logged and an
        /// empty string returned. A last '.' that falls before the folder gives a negative length,
        /// and Substring throws.
        /// </summary>
        private static string GetResourceLoadPath(string i_strFilePath)
        {
            string strPath = string.Empty;

            int nIndex = i_strFilePath.LastIndexOf("/resources/");
            int nLastExtIndex = i_strFilePath.LastIndexOf('.');
            if (nIndex >= 0 && nLastExtIndex >= 0)
            {
                int nValue = nIndex + "/resources/".Length;
                strPath = i_strFilePath.Substring(nValue, nLastExtIndex - nValue);
            }
            else
            {
                System.Exception e = new System.Exception("not resource path " + i_strFilePath);

                Debug.LogException(e);
            }

            return strPath;
        }

        /// <summary>
        /// Registers i_strFilePath as a bundle asset even when i_arDefendencies is null, and
        /// appends each dependency not already in its list, so repeated calls never duplicate
        /// entries. Unlike AddResource, it uses the key exactly as given.
        /// </summary>
        public void AddDefendency(string i_strFilePath, string[] i_arDefendencies)
        {
            if (!m_dicUnpackedDependencies.ContainsKey(i_strFilePath))
            {
                m_dicUnpackedDependencies.Add(i_strFilePath, new List<string>());
            }

            if (i_arDefendencies != null)
            {
                foreach (string rDependency in i_arDefendencies)
                {
                    var temp = rDependency;
                    if (!m_dicUnpackedDependencies[i_strFilePath].Exists((string i_strElement) =>
                    {
                        if (i_strElement == temp)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }))
                    {
                        m_dicUnpackedDependencies[i_strFilePath].Add(temp);
                    }
                }
            }
        }
        /// <summary>
        /// Creates the scene entry on first use, then appends one dependency, position and rotation
        /// per index without checking for duplicates, and always overwrites the bundle path.
        /// i_arPosition and i_arRotation must be at least as long as i_arDefendencies, or indexing
        /// throws partway through with the earlier entries already appended.
        /// </summary>
        public void AddScene(string i_strBundle,
            string[] i_arDefendencies,
            Vector3[] i_arPosition,
            Quaternion[] i_arRotation,
            string i_strBundlePath)
        {
            if (!m_dicScenes.ContainsKey(i_strBundle))
            {
                m_dicScenes.Add(i_strBundle, new SceneElement(i_strBundlePath));
            }

            if (i_arDefendencies != null)
            {
                for (int i = 0; i < i_arDefendencies.Length; i++)
                {
                    m_dicScenes[i_strBundle].m_liDependencies.Add(i_arDefendencies[i]);
                    m_dicScenes[i_strBundle].m_liPostion.Add(i_arPosition[i]);
                    m_dicScenes[i_strBundle].m_liRotation.Add(i_arRotation[i]);
                }

            }

            m_dicScenes[i_strBundle].m_strBundlePath = i_strBundlePath;
        }

        /// <summary>
        /// Example: assets/work/resource/table/data.bytes gives table/data, the text after the last
        /// "resource/" with the extension removed. The path must contain a '.', since Remove with
        /// -1 throws.
        /// </summary>
        protected string GenerateResourcePath(string i_strPath)
        {
            int nIndex = i_strPath.LastIndexOf('.');
            string newResourcePath = i_strPath;
            newResourcePath = newResourcePath.Remove(nIndex, newResourcePath.Length - nIndex);

            int resIndex = newResourcePath.LastIndexOf("resource/");
            newResourcePath = newResourcePath.Substring(resIndex + "resource/".Length);
            return newResourcePath;
        }

        /// <summary>
        /// A Resource entry wins over a bundle entry when a path is in both maps. Lookup is exact,
        /// so the key must be in the same form it was added in.
        /// </summary>
        public AssetsInfo.E_LOAD_TYPE GetLoadType(string i_strAssetPath)
        {
            if (m_dicResources.ContainsKey(i_strAssetPath))
            {
                return AssetsInfo.E_LOAD_TYPE.E_RESOURCE;
            }
            else if (m_dicUnpackedDependencies.ContainsKey(i_strAssetPath))
            {
                return AssetsInfo.E_LOAD_TYPE.E_ASSET_BUNDLE;
            }
            else
            {
                return AssetsInfo.E_LOAD_TYPE.E_NONE;
            }
        }

        /// <summary>
        /// Removes the first "assets/", which must be present, and maps the rest into assetbundles.
        /// Example: assets/work/ui/a.prefab gives assetbundles/work/ui/a.prefab. A folder path
        /// ending in '/', such as assets/work/ui/, gives assetbundles/work/ui/ui.sharedbundle,
        /// named after its last folder.
        /// </summary>
        public string GetBundleFile(string i_strAssetsPath)
        {
            string strAssetFile = i_strAssetsPath;
            strAssetFile = strAssetFile.Remove(strAssetFile.IndexOf("assets/"), "assets/".Length);
            if (strAssetFile.LastIndexOf('/') != strAssetFile.Length - 1)
            {
                strAssetFile = "assetbundles/" + strAssetFile;
            }
            else
            {
                // For work/ui/ this strips the trailing slash to give work/ui, and the next line
                // keeps only ui.
                string temp = strAssetFile.Remove(strAssetFile.LastIndexOf('/'));
                temp = temp.Substring(temp.LastIndexOf('/') + 1);
                strAssetFile = "assetbundles/" + strAssetFile + temp + ".sharedbundle";
            }

            return strAssetFile;
        }

        /// <summary>
        /// Returns an empty string for an unknown path rather than throwing.
        /// </summary>
        public string GetResourceFile(string i_strAssetpath)
        {
            string strPath = string.Empty;

            if (!m_dicResources.ContainsKey(i_strAssetpath))
            {
                return strPath;
            }

            strPath = m_dicResources[i_strAssetpath];

            return strPath;
        }

        /// <summary>
        /// Example: assets/scenes/town.unity gives town, the file name without its extension; the
        /// path must contain a '.'.
        /// </summary>
        protected string GenerateScenePath(string i_strPath)
        {
            int nIndex = i_strPath.LastIndexOf('.');
            string newScene = i_strPath;
            newScene = newScene.Remove(nIndex, newScene.Length - nIndex);

            nIndex = newScene.LastIndexOf('/');
            newScene = newScene.Substring(nIndex + 1);
            return newScene;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a scene that was neither loaded nor added.
        /// </summary>
        public string GetSceneBundlePath(string i_strSceneName)
        {
            Debug.Log(i_strSceneName);
            return m_dicScenes[i_strSceneName].m_strBundlePath;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown path; ToArray returns a copy, so callers
        /// cannot change the stored list.
        /// </summary>
        public string[] GetDependencies(string i_strPath)
        {
            return m_dicUnpackedDependencies[i_strPath].ToArray();
        }

        /// <summary>
        /// Null or empty input gives null, and an unknown non-empty key throws. This method and the
        /// two below return arrays with shared indices, so element i of each describes the same
        /// placed dependency.
        /// </summary>
        public string[] GetSceneDependencies(string i_strPath)
        {
            if (string.IsNullOrEmpty(i_strPath))
            {
                return null;
            }
            return m_dicScenes[i_strPath].m_liDependencies.ToArray();
        }

        public Vector3[] GetSceneDependenciesPos(string i_strPath)
        {
            if (string.IsNullOrEmpty(i_strPath))
            {
                return null;
            }
            return m_dicScenes[i_strPath].m_liPostion.ToArray();
        }


        public Quaternion[] GetSceneDependenciesRot(string i_strPath)
        {
            if (string.IsNullOrEmpty(i_strPath))
            {
                return null;
            }
            return m_dicScenes[i_strPath].m_liRotation.ToArray();
        }

        /// <summary>
        /// A packed dependency entry holding a bundle path and its dependency list; the constructor
        /// sets only the path.
        /// </summary>
        public class Element
        {
            public System.Collections.Generic.List<string> m_liDependencies = new System.Collections.Generic.List<string>();
            public string m_strBundlePath = string.Empty;

            public Element(string i_strBundle)
            {
                m_strBundlePath = i_strBundle;

            }
        }
        /// <summary>
        /// A scene entry whose three lists run in parallel: the dependency at index i is placed at
        /// m_liPostion[i] with rotation m_liRotation[i].
        /// </summary>
        public class SceneElement
        {
            public System.Collections.Generic.List<string> m_liDependencies = new System.Collections.Generic.List<string>();
            public string m_strBundlePath = string.Empty;
            public System.Collections.Generic.List<Vector3> m_liPostion = new System.Collections.Generic.List<Vector3>();
            public System.Collections.Generic.List<Quaternion> m_liRotation = new System.Collections.Generic.List<Quaternion>();


            public SceneElement(string i_strBundle)
            {
                m_strBundlePath = i_strBundle;

            }
        }
    }


}
