/*
 * Declares id-keyed and column-keyed dictionaries for prefab data, but every method here either
 * has an empty body or returns a constant. Export, Import and Modify return true, SearchElement
 * returns false, and none of them touch a field or argument.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.External.Table
{
    public class PrefabTable
    {
        System.IO.FileStream m_cStream;
        int m_nIndex;
        protected Dictionary<int, System.Object> m_dicMember = new Dictionary<int, System.Object>();
        /// <summary>
        /// Maps a column name to its own id-keyed dictionary, alongside the flat m_dicMember map.
        /// No method in this class fills either one.
        /// </summary>
        protected Dictionary<string, Dictionary<int, System.Object>> m_dicTable = new Dictionary<string, Dictionary<int, System.Object>>();
        protected string m_strCulumn = string.Empty;
        string m_strImportPath = string.Empty;

        void Start()
        {

        }

        void Update()
        {

        }

        public void AddElement(int i_nGUID, System.Object i_cMember)
        {
        }

        public void AddElement(int i_nGUID, ref System.Object i_cMember)
        {
        }

        protected void AddRow(string i_strCulumn, System.Object i_cObject)
        {
        }

        public bool SearchElement(System.Object i_cObject, string i_strPreFix)
        {
            bool bResult = false;

            return bResult;
        }

        public bool Export(string i_strPath)
        {
            return true;
        }

        public bool Import(string i_strPath, ref List<IPrefabData> i_liAddData)
        {
            return true;
        }

        public bool Modify(string i_strPath, ref List<IPrefabData> i_liAddData)
        {
            return true;
        }

        protected void SetObject(string i_strCulumn, string i_strValue, ref System.Object i_cObject)
        {
        }
    }
}
