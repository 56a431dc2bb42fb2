/*
 * Loads a tab-separated table into objects of type T, keyed by each row's id. Both public load
 * overloads build a DataTableCSV grid, from text or from a file, and pass it to the protected
 * load. That method reads each column's key, type, range and default from the header rows, then
 * builds one T per data row through doField. Each load adds to the table and the path list, unLoad
 * clears both, and reLoad replays the recorded paths.
 */
using System;
using UnityEngine;
using System.Collections.Generic;


namespace Zenvavan.External
{
	[Serializable]
	public class ContainerBase<T> : CargoBase where T : IRow, new()
	{
		/// <summary>
		/// Row numbers in the grid, whose indexer takes column first. Column 1 of rows 0 to 2 holds
		/// the version, table id and name; rows 5 and 7 to 10 hold each column's type, min, max,
		/// key and default; data starts at row 11.
		/// </summary>
		protected const int TABLE_VER = 0;
		protected const int TABLE_ID = 1;
		protected const int TABLE_NAME = 2;
		protected const int TABLE_TYPE = 5;
		protected const int TABLE_MIN = 7;
		protected const int TABLE_MAX = 8;
		protected const int TABLE_KEY = 9;
		protected const int TABLE_DEFAULT = 10;
		protected const int TABLE_START = 11;

		protected const string TYPE_INT = "INT";
		protected const string TYPE_INDEX = "INDEX";
		protected const string TYPE_FLOAT = "FLOAT";
		protected const string TYPE_COMMENT = "COMMENT";
		protected const string TYPE_STRING = "STRING";
		protected const string TYPE_BOOL = "BOOL";
		
		protected Dictionary<int, object> m_table = new Dictionary<int, object>();
		protected List<string> m_currentPaths = new List<string>();
		protected string m_nowPath;
		protected string[] m_keys; //키값 리스트
		protected float[] m_min; 
		protected float[] m_max; 
		protected bool[] m_inRange;
		protected eType[] m_types; //타입 리스트
		protected string[] m_defaults; //디폴트 리스트

		public ContainerBase()
		{
		}

		public override void load(TextAsset i_cTextAsset, string i_filePath)
		{
			Debug.Log("Load Table : " + i_filePath);
			
			DataTableCSV _cDataTableCSV = new DataTableCSV();
			_cDataTableCSV.loadstream(i_cTextAsset.text.Trim());
			load(_cDataTableCSV, i_filePath);
		}

		public override void load(string i_filePath)
		{
			Debug.Log("Load Table : " + i_filePath);
			
			DataTableCSV _cDataTableCSV = new DataTableCSV();
			_cDataTableCSV.load(i_filePath);
			load(_cDataTableCSV, i_filePath);
		}

		protected void load(DataTableCSV i_cTableCSV, string i_filePath)
		{
			m_tableVersion = i_cTableCSV[1, TABLE_VER];
			m_tableIndex = int.Parse(i_cTableCSV[1, TABLE_ID]);
			m_tableName = i_cTableCSV[1, TABLE_NAME];
			
			//멤버 변수 채우기
			m_keys = new string[i_cTableCSV.sizeX];
			m_types = new eType[i_cTableCSV.sizeX];
			m_min = new float[i_cTableCSV.sizeX];
			m_max = new float[i_cTableCSV.sizeX];
			m_inRange = new bool[i_cTableCSV.sizeX];
			m_defaults = new string[i_cTableCSV.sizeX];


			//keys momory로드
			for (int x = 0; x < i_cTableCSV.sizeX; ++x)
			{
				//키값
				string _key = i_cTableCSV[x, TABLE_KEY];
				m_keys[x] = _key;
				CargoBase.ms_currentKey = m_keys[x];
				
				//키값의 타입			
				string _type = i_cTableCSV[x, TABLE_TYPE];				
				// Each test asks whether the keyword contains the cell text, in the order INT,
				// INDEX, FLOAT, STRING, COMMENT, BOOL, and COMMENT columns are read as strings. An
				// empty type cell leaves the column at the array's default value.
				if (string.Empty != _type && null != _type)
				{
					if (TYPE_INT.Contains(_type)) 
					{
						m_types[x] = eType.Int;
					} 
					else if (TYPE_INDEX.Contains(_type))	
					{
						m_types[x] = eType.Index;
					} 
					else if (TYPE_FLOAT.Contains(_type)) 
					{
						m_types[x] = eType.Float;
					} 
					else if (TYPE_STRING.Contains(_type)) 
					{
						m_types[x] = eType.String;
					} 
					else if (TYPE_COMMENT.Contains(_type)) 
					{
						m_types[x] = eType.String;
					} 
					else if (TYPE_BOOL.Contains(_type)) 
					{
						m_types[x] = eType.Bool;
					} 
					else
					{
						Debug.LogError("Inviled Type : " + CargoBase.pCurrentKey); 
					}
				}

				//범위 0(min), 1(max)
				if (m_types[x] == eType.Float || m_types[x] == eType.Int)
				{
					string _min = i_cTableCSV[x, TABLE_MIN];
					string _max = i_cTableCSV[x, TABLE_MAX];
					if (null == _max || null == _min || string.Empty == _max || string.Empty == _min)
					{
						m_min[x] = 0.0f;
						m_max[x] = 0.0f;
						m_inRange[x] = false;
					}
					else
					{
						m_min[x] = float.Parse(_min, System.Globalization.CultureInfo.InvariantCulture);
						m_max[x] = float.Parse(_max, System.Globalization.CultureInfo.InvariantCulture);
						if (m_min[x] < m_max[x])
						{
							// m_inRange is set only here, for a column whose min is below its max.
							// Otherwise it keeps its default of false and the column is not checked.
							m_inRange[x] = true;
						}
					}
				}
				
				//타입 디폴트
				if (x > 0) 
				{
					// Column 0, the id, never gets a default, so an empty id cell stays empty and
					// its row is skipped further down.
					string _default = i_cTableCSV[x, TABLE_DEFAULT];
					m_defaults[x] = _default;
				}
			}


			
			//테이블 채우기
			for (int y = TABLE_START; y < i_cTableCSV.sizeY; ++y)
			{
				T t = new T();
				
				string[] _row = new string[i_cTableCSV.sizeX];

				// Records the row's code from column 0 before its cells are read, so errors logged
				// for this row name it.
				TableHelper.parsing(i_cTableCSV[0, y], out ms_currentCode);
				for (int x = 0; x < i_cTableCSV.sizeX; ++x)
				{
					//에러체크
					ms_currentKey = m_keys[x];

					string _data = i_cTableCSV[x, y];
					// An empty cell after column 0 takes the column's default; a blank cell in a
					// column whose default is "5" becomes "5" before the range check and doField.
					if (string.Empty == _data && 0 < x)
					{
						_data = m_defaults[x];
					}
					
					eType _type = m_types[x];
					if (_type == eType.Int || _type == eType.Index || _type == eType.Float) 
					{
						// An out-of-range value is only logged and is still passed on; with min 1
						// and max 10, a cell of 12 logs an error and 12 goes to doField.
						if (m_inRange[x] && string.Empty != _data && null != _data)
						{
							float _value = float.Parse(_data, System.Globalization.CultureInfo.InvariantCulture);
							if (_value < m_min[x] || _value > m_max[x])
							{
								Debug.LogError("Out Range Value " + i_filePath + " : " + pCurrentCode + ", " + pCurrentKey);
							}
						}
					}
					_row[x] = _data;
				}
				
				if (string.Empty == _row[0]) { continue; }

				t.doField(_row);

				// A duplicate id throws, also across files loaded into the same container. Rows
				// added before it stay in the table, and the path is not recorded, because that
				// happens only after the loop.
				if (m_table.ContainsKey(t.id))
				{
					throw new Exception(string.Format("same table row id ({0},{1})", i_filePath, t.id));
				}
				m_table.Add(t.id, t);

				m_indices.Add(t.id);
			}

			// The last path loaded is the one getRow names in its error message.
			m_nowPath = i_filePath;
			m_currentPaths.Add(m_nowPath);
		}

		public override void reLoad()
		{
			// unLoad clears the path list, and load adds each path again, so the paths are
			// taken first.
			string[] arPaths = m_currentPaths.ToArray();
			// Every path is read again through the file-path overload, which appends ".txt" and
			// reads from disk.
			unLoad();
			if (null != arPaths)
			{
				foreach(var path in arPaths)
				{
					load(path);
				}
			}
		}

		public override void unLoad()
		{
			m_table.Clear();
			m_currentPaths.Clear();
			m_nowPath = null;

			m_indices.Clear();
			// m_min, m_max, m_inRange and the version, index and name keep their values until the
			// next load replaces them.
			m_keys = null;
			m_types = null;
			m_defaults = null;
		}

		//------------------------------------------

		public T getRow(int i_id)
		{
			// An unknown id logs an error and returns null, so callers must check the result or
			// call isValid first.
			if (false == m_table.ContainsKey(i_id))
			{
				Debug.LogError(string.Format("invalid table row id ({0}:{1})", m_nowPath, i_id));
				return null;
			}

			return m_table[i_id] as T;
		}

		public bool isValid(int i_id)
		{
			return m_table.ContainsKey(i_id);
		}

		public UInt32 calcMemSize()
		{
			UInt32 total = 0;
			foreach (var it in m_table)
			{
				IRow row = it.Value as IRow;
				if (null != row)
				{
					total = total + row.calcMemSize();
				}
			}

			return total;
		}
	}
}
