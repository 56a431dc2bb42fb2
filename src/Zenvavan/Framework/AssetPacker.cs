/*
 * Builds an update archive of changed asset files by comparing their CRC strings against a version
 * XML file on disk. OutputZipFile loads the stored FileName-to-VersionCRC pairs and diffs them
 * against the new map. It then zips the changed files together with the asset info XML and
 * rewrites the version file. AddCRCState instead merges new values into the stored map and
 * rewrites it without packing anything. Both read through LoadXmlCRCToSaveDic and write through
 * SaveNewXml, so the file is an AssetBundleVersion root holding Element nodes with FileName and
 * VersionCRC attributes.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

using ICSharpCode.SharpZipLib.Zip;
namespace Zenvavan.Framework
{
    public class AssetPacker
    {
        /// <summary>
        /// Returns false and leaves the file untouched when it is missing or unreadable. Otherwise
        /// new values overwrite old ones by key, keys absent from the new map are kept, and the
        /// merged map is written back.
        /// </summary>
        public static bool AddCRCState( Dictionary<string, string> i_dicNewDic , string i_strVersionFileFullPath)
        {
            Dictionary<string, string> dicCRCOld = new Dictionary<string, string>();//old
            if (LoadXmlCRCToSaveDic(i_strVersionFileFullPath, ref dicCRCOld) == false)
            {
                //에러 발생
                return false;
            }
            foreach (KeyValuePair<string, string> item in i_dicNewDic)
            {
                //변경된 파일을 제어할 필요 x dic에 추가할 필요 o
                dicCRCOld[item.Key] = item.Value;
            }

            //xml 갱신
            SaveNewXml(dicCRCOld, i_strVersionFileFullPath);

            return true;

        }
        // 파일 CRC를 비교 후 압축 작업
        // 1. 파일 리스트 가져오기
        //비교 작업 한 파일 리스트가져오기
        // 2. xml 수정
        // 3. 파일 리스트를 압축 작업 후 zip파일 선택 경로에 생성
        public static bool OutputZipFile(Dictionary<string, string> i_dicNewDic,
            string i_strOutputFullPath,
            string i_strVersionFileFullPath,
            string i_strProjectPath,
            string i_strAssetInfoXmlPath)
        {
            Dictionary<string, string> dicCRCResult = new Dictionary<string, string>();
            Dictionary<string, string> dicCRCOld = new Dictionary<string, string>();//old

            // The load result is not checked: a missing or unreadable version file leaves the old
            // map empty, so every new entry with a non-empty key counts as changed.
            LoadXmlCRCToSaveDic(i_strVersionFileFullPath, ref dicCRCOld);
            List<string> liResult = DiffCRCToDic(i_dicNewDic, dicCRCOld, ref dicCRCResult);

            // Nothing changed: no zip is written and the version file keeps its old contents.
            if (liResult.Count == 0)
            {
                return false;
            }
            // The asset info XML goes into every non-empty update. The zip is written before the
            // version file is rewritten, so an exception while packing leaves the stored CRCs as
            // they were.
            liResult.Add(i_strAssetInfoXmlPath);
            //list를 압축
            CompressZip(i_strOutputFullPath, liResult, i_strProjectPath);
            //xml 갱신
            SaveNewXml(dicCRCResult, i_strVersionFileFullPath);

            return true;
        }

        /// <summary>
        /// Each list entry is a path relative to i_strProjectPath. The file is read from the
        /// project path plus '/' plus the entry, and stored under the relative path as its entry
        /// name. The output's parent folder is created first, and FileMode.Create replaces any
        /// existing archive.
        /// </summary>
        private static void CompressZip(string i_strOutputPath,
            List<string> sz_liResult,
            string i_strProjectPath)
        {
            AssetsInfo.CreateDirectory(i_strOutputPath);
            using (FileStream fsOutStream = new FileStream(i_strOutputPath, FileMode.Create))
            {
                using (ZipOutputStream cdst = new ZipOutputStream(fsOutStream))
                {
                    cdst.SetComment("assetbundle CRC 체크 후 최종");
                    // SharpZipLib levels run from 0 to 9; 9 is the strongest and slowest
                    // compression.
                    cdst.SetLevel(9);

                    for (int i = 0; i < sz_liResult.Count; i++)
                    {
                        using (FileStream fisData = new FileStream(
                            i_strProjectPath + "/" + sz_liResult[i], FileMode.Open))
                        {
                            // The whole file goes into one buffer sized from its length cast to
                            // int, so each file must fit in a single int-sized array.
                            byte[] yap = new byte[fisData.Length];
                            fisData.Read(yap, 0, (int)fisData.Length);

                            cdst.PutNextEntry(new ZipEntry(sz_liResult[i]));
                            cdst.Write(yap, 0, (int)fisData.Length);

                            cdst.CloseEntry();
                            fisData.Close();
                            fisData.Dispose();
                        }
                    }
                    cdst.Finish();
                    cdst.Close();
                    cdst.Dispose();

                    fsOutStream.Close();
                    fsOutStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes one Element per key with FileName and VersionCRC attributes, in the dictionary's
        /// enumeration order. Any existing file at i_strDir is deleted and a new one created in its
        /// place.
        /// </summary>
        private static void SaveNewXml(Dictionary<string, string> p_DicCRC, string i_strDir)
        {
            XmlDocument doc = new XmlDocument();

            XmlNode xmlNode = doc.CreateNode(XmlNodeType.Element, "AssetBundleVersion", string.Empty);

            foreach (KeyValuePair<string, string> item in p_DicCRC)
            {
                doc.AppendChild(xmlNode);

                // 파일명 저장
                XmlNode subNode = xmlNode.AppendChild(doc.CreateNode(XmlNodeType.Element, "Element", string.Empty));
                XmlAttribute attribute = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "FileName", string.Empty);
                XmlAttribute attribute_CRC = (XmlAttribute)doc.CreateNode(XmlNodeType.Attribute, "VersionCRC", string.Empty);

                attribute.InnerText = item.Key;
                subNode.Attributes.Append(attribute);

                // 번들 버전 저장
                attribute_CRC.InnerText = string.Empty + item.Value;
                subNode.Attributes.Append(attribute);
                subNode.Attributes.Append(attribute_CRC);
            }
            FileInfo answerFile = new FileInfo(i_strDir);
            if (answerFile.Exists) //해당 파일이 있으면 삭제
            {
                answerFile.Delete();
            }
            FileStream fs = new FileStream(i_strDir, FileMode.Create);
            doc.Save(fs);
            fs.Close();
        }

        // 다른 안에 있는 것만 확인
        private static List<string> DiffCRCToDic(Dictionary<string, string> p_dicCRCNew,
            Dictionary<string, string> p_dicCRCOld, ref Dictionary<string, string> p_dicCRCResult)
        {
            // Returns the keys that are new or whose CRC differs, and fills p_dicCRCResult with
            // the map to save. Example: new {a:1, b:2, c:3} and old {a:1, b:9, d:5} give the list
            // [b, c] and the result {a:1, b:2, c:3}; d is dropped because only keys from the new
            // map are kept. A key whose old value is null or empty is left out of both, and a key
            // absent from the old map is skipped if it is empty.
            List<string> DifferentStringList = new List<string>();
            foreach (KeyValuePair<string, string> item in p_dicCRCNew)
            {
                if (p_dicCRCOld.ContainsKey(item.Key))
                {

                    string str = p_dicCRCOld[item.Key];
                    if (!string.IsNullOrEmpty(str))
                    {
                        if (!string.Equals(item.Value, str))
                        {
                            DifferentStringList.Add(item.Key);
                            p_dicCRCResult.Add(item.Key, item.Value);
                        }
                        else
                        {
                            p_dicCRCResult.Add(item.Key, item.Value);
                        }
                    }
                }
                else // 예외 처리
                {
                    if (!string.IsNullOrEmpty(item.Key))
                    {
                        DifferentStringList.Add(item.Key);
                        p_dicCRCResult.Add(item.Key, item.Value);
                    }
                }
            }

            return DifferentStringList;
        }

        /// <summary>
        /// Clears the target first, so on any failure the caller sees an empty map. Reads the
        /// Element children of the document's first node and skips those lacking either attribute.
        /// A repeated FileName makes Add throw, which is caught and logged, then turned into an
        /// empty map and false.
        /// </summary>
        private static bool LoadXmlCRCToSaveDic(string szPathName, ref Dictionary<string, string> docfileName)
        {
            docfileName.Clear();

            if (!File.Exists(szPathName))
            {
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(szPathName);
                XmlNode cRoot = xmlDoc.FirstChild;

                foreach (XmlNode rNode in cRoot.ChildNodes)
                {
                    if (rNode.Name == "Element")
                    {
                        XmlAttribute fileNameAttr = rNode.Attributes["FileName"];

                        if (fileNameAttr != null)
                        {
                            XmlAttribute CRCAttr = rNode.Attributes["VersionCRC"];

                            if (CRCAttr != null)
                            {
                                docfileName.Add(fileNameAttr.Value, CRCAttr.Value);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                docfileName.Clear();
                Debug.Log(e.Message);
                return false;
            }

            return true;
        }
    }

}
