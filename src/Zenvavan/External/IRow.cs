/*
 * Base for table rows: each row has an id and must parse itself from text cells, write and read
 * itself as bytes, and estimate its size. getDataByKey reads a field by name by finding the row's
 * matching get method through reflection and calling it.
 */
using UnityEngine;
using System;
using System.Reflection;
using System.Collections.Generic;

namespace Zenvavan.External
{
	/// <summary>
	/// 테이블 행 인터페이스
	/// </summary>
	[Serializable]
	public abstract class IRow
	{
		public abstract void doField(string[] i_row);
		public abstract void doSerialize(ref List<byte> i_aBody);
		public abstract void doDeserialize(byte[] i_aByte, int i_start, out int i_end);
		public abstract UInt32 calcMemSize();

		//멤버 필드
		protected int m_id = -1;  
		//프러퍼티
		public int id { get { return m_id; } }


		#region get Data By Key
		private MethodInfo getMethodInfo(string i_key)
		{
			System.Type t = this.GetType();
			// A key of "Duration" looks up getDuration, searching public and non-public, instance
			// and static methods.
			string method = string.Format("get{0}", i_key);
			MethodInfo info = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			if (null == info)
			{
				Debug.LogError(string.Format("IRow : Can not Find Method - {0}/{1}", this.GetType(), i_key));
			}
			return info;
		}

		public bool getDataByKey(string i_key, out int o_value)
		{
			MethodInfo info = getMethodInfo(i_key);
			if (null == info) { o_value = -1; return false; }
			// The boxed result is unboxed to the requested type, so the out type must match the
			// getter's return type exactly; asking for an int from a float getter throws
			// InvalidCastException.
			o_value = (int)info.Invoke(this, null);
			return true;
		}

		public bool getDataByKey(string i_key, out float o_value)
		{
			MethodInfo info = getMethodInfo(i_key);
			if (null == info) { o_value = 0.0f; return false; }
			o_value = (float)info.Invoke(this, null);
			return true;
		}

		public bool getDataByKey(string i_key, out string o_value)
		{
			MethodInfo info = getMethodInfo(i_key);
			if (null == info) { o_value = string.Empty; return false; }
			o_value = (string)info.Invoke(this, null);
			return true;
		}

		public bool getDataByKey(string i_key, out bool o_value)
		{
			MethodInfo info = getMethodInfo(i_key);
			if (null == info) { o_value = false; return false; }
			o_value = (bool)info.Invoke(this, null);
			return true;
		}

		#endregion
	}
}
