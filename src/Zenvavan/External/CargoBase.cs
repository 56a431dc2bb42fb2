/*
 * Base for table containers: it stores a table's version, index, name and list of row keys, and
 * declares the load, reload and unload calls each container implements.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
	/// 테이블 컨테이너의 기본 클래스
	[Serializable]
	public abstract class CargoBase
	{
		protected CargoBase()
		{
		}

		protected string m_tableVersion = "Unknown"; //테이블의 버전
		protected int m_tableIndex = -1; //테이블의 인덱스
		protected string m_tableName = "Unknown"; //테이블의 이름
		protected List<int> m_indices = new List<int>(); //테이블에 모든 키값.

		/// <summary>
		/// These are static, so every container shares them; loading sets them to the row code and
		/// column key being read, so that error messages can name them.
		/// </summary>
		protected static int ms_currentCode = 0;
		protected static string ms_currentKey = string.Empty;

		public string tableVersion { get { return m_tableVersion; } }
		public int tableIndex { get { return m_tableIndex; } }
		public string tableName { get { return m_tableName; } }
		/// <summary>
		/// Returns a new array each time, so changing it does not touch the stored key list.
		/// </summary>
		public int[] indices { get { return m_indices.ToArray(); } } 

		public abstract void load(string i_filePath);
		public abstract void load(TextAsset i_cTextAsset, string i_filePath);
		public abstract void reLoad();
		public abstract void unLoad();

		public static int pCurrentCode { get { return ms_currentCode; } }
		public static string pCurrentKey { get { return ms_currentKey; } }
	}
}
