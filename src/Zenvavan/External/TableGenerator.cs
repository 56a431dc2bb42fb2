/*
 * Describes table layouts. A TableGenerator component holds a list of TableDefine entries, each
 * with a name and an ordered list of TableColumn entries that give a column name and a value type.
 * TableColumn turns its type into type names for plain C#, for SecureTypeForUnity and for C++, and
 * TableDefine derives a row class name from the table name. TableGenerator.db finds the one
 * component among loaded objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zenvavan.Core;

namespace Zenvavan.External
{
	[Serializable]
	public class TableColumn
	{
		public enum eType
		{
			Int,
			Float,
			String,
			Bool,
		}

		public TableColumn.eType m_type;
		public string m_name	= "Must Set Name";

		public TableColumn.eType type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// Returns null for any value outside the four members, such as one produced by casting an
		/// int.
		/// </summary>
		public string typeToString
		{
			get
			{
				string result = null;
				switch( m_type )
				{
				case eType.Int:
					result = "int";
					break;
				case eType.Float:
					result = "float";
					break;
				case eType.String:
					result = "string";
					break;
				case eType.Bool:
					result = "bool";
					break;
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// String stays plain string, and the other three map to SecureTypeForUnity wrappers.
		/// </summary>
		public string secureTypeToString
		{
			get
			{
				string result = null;
				switch( m_type )
				{
				case eType.Int:
					result = "SecureTypeForUnity.SecureInt";
					break;
				case eType.Float:
					result = "SecureTypeForUnity.SecureFloat";
					break;
				case eType.String:
					result = "string";
					break;
				case eType.Bool:
					result = "SecureTypeForUnity.SecureBool";
					break;
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// Same mapping as typeToString, except that String becomes wstring.
		/// </summary>
		public string typeToStringCPP
		{
			get
			{
				string result = null;
				switch( m_type )
				{
				case eType.Int:
					result = "int";
					break;
				case eType.Float:
					result = "float";
					break;
				case eType.String:
					result = "wstring";
					break;
				case eType.Bool:
					result = "bool";
					break;
				}
				
				return result;
			}
		}

		public string name
		{
			get { return m_name; }
			set { m_name = value; }
		}
	}


	[Serializable]
	public class TableDefine
	{
		public string m_name	= "Must Set Name";
		public List<TableColumn> m_columns 	= new List<TableColumn>();
		/// <summary>
		/// Serialized apart from m_name and updated only through the name setter. Assigning m_name
		/// directly, as the Inspector does with public fields, leaves this stale until name is set
		/// again.
		/// </summary>
		public string m_classRowName = "UNKNOWN";
		
		public enum eURL
		{
			ID_PRIVATE_INFO		= 500001025,
			ID_COMMUNITY		= 500001129,
			ID_OPEN_SOURCE_LICENSE	= 500001024,
			ID_MAKET_REVIEW_ANDROID	= 500001029,
			ID_MAKET_REVIEW_IOS	= 500001028,
		}
		
		public string name
		{
			get
			{
				return m_name;
			}
			// Setting name to "ItemTable" gives classRowName "CItemTableRow". Setting the current
			// value again does nothing.
			set
			{
				if( m_name == value )
					return;
				
				m_name = value;
				m_classRowName	= string.Format( "C{0}Row" , m_name );
			}
		}
		/// <summary>
		/// Returns a new array on each call, so removing from it does not affect the table; use
		/// removeColumn instead.
		/// </summary>
		public TableColumn[] columns
		{
			get
			{
				return m_columns.ToArray();
			}
		}
		
		public string classRowName
		{
			get
			{
				return m_classRowName;
			}
		}

		public TableColumn addColumn()
		{
			TableColumn item = new TableColumn();
			m_columns.Add( item );
			return item;
		}
		
		public void removeColumn( TableColumn i_col )
		{
			m_columns.Remove( i_col );
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException for an index outside the list.
		/// </summary>
		public void removeColumn( int i_index )
		{
			m_columns.RemoveAt( i_index );
		}
	}

	/// <summary>
	/// OnEnable also runs in edit mode, so db can be used from editor code without entering play
	/// mode.
	/// </summary>
	[ExecuteInEditMode]
	public class TableGenerator : MonoBehaviour
	{
		#region static variable
		/// <summary>
		/// Static and shared by all instances. OnEnable on any instance sets it so the next read of
		/// db searches again.
		/// </summary>
		private static bool m_bDirty	= false;
		private static TableGenerator[] m_generator = null;
		#endregion // end static variable

		#region static property
		/// <summary>
		/// Runs FindObjectsOfType only when the dirty flag is set; otherwise it returns the cached
		/// first entry. With more than one instance it logs an error and still returns the first
		/// one found. With none it logs an error, and then indexing the empty array throws. Before
		/// any OnEnable has run, the cache is null.
		/// </summary>
		public static TableGenerator db
		{
			get
			{
				if( m_bDirty == true )
				{
					m_bDirty = false;
					m_generator = FindObjectsOfType(typeof(TableGenerator)) as TableGenerator[];
					if (m_generator.Length > 1) { Debug.LogError("Can not Overlap TableGenerator. Must Only One!!!!"); }
					else if (m_generator.Length == 0) { Debug.LogError("Can not Find TableGenerator."); }
				}

				return m_generator[0];
			}
		}
		#endregion // end static property
		
		#region variable
		public List<TableDefine> m_items 	= new List<TableDefine>();
		#endregion // end variable

		#region property
		public List<TableDefine> items
		{
			get
			{
				return m_items;
			}
		}
		#endregion // end property

		#region method
		public void addTable()
		{
			TableDefine item = new TableDefine();
			m_items.Add( item );
		}
		
		public void removeTable( TableDefine i_table )
		{
			m_items.Remove( i_table );
		}
		
		public void removeTable( int i_index )
		{
			m_items.RemoveAt( i_index );
		}
		#endregion // end method

		#region system method
		void Start()
		{
		}

		void OnEnable()
		{
			m_bDirty = true;
		}

		/// <summary>
		/// Clears the flag without dropping the cache, so db keeps returning the instance it found
		/// last.
		/// </summary>
		void OnDisable()
		{
			m_bDirty = false;
		}
		#endregion // end system method
	}


} // end namespace Zenvavan
