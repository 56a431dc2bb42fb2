/*
 * Index of the packed tables. For each row code it records the row type and the byte offset of
 * that row in the body data, and for each row type it keeps the list of codes. Tool code fills it
 * with add and writes it with save; at run time load reads the file back, and searchPos,
 * searchType and searchBatch answer lookups. The file holds a version string, an entry count, and
 * then one type, code and offset triple of ints per entry. TableHelper.insertToBin writes these
 * and TableHelper.searchFromBin reads them in the same order.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.External
{
	[Serializable]
	public class TableBinaryHeader
	{
		#region define
		private const string PATH = "work/resource/table/tableheader.bytes";
		/// <summary>
		/// Offset that searchPos returns for a code with no entry.
		/// </summary>
		public const int UNKOWN_POS = -1;
		#endregion // end define

		#region protected class
		/// <summary>
		/// Row type and body offset of one row, both set once in the constructor.
		/// </summary>
		[Serializable]
		public class Info
		{
			#region variable
			private CTableRowFactory.eType m_type	= CTableRowFactory.eType.E_UNKNOWN;
			private int m_pos = UNKOWN_POS;
			#endregion // end variable
			
			#region constructor
			public Info( CTableRowFactory.eType i_type , int i_pos )
			{
				m_type = i_type;
				m_pos = i_pos;
			}
			#endregion // end constructor

			#region property
			public CTableRowFactory.eType pType
			{
				get
				{
					return m_type;
				}
			}

			public int pPos
			{
				get
				{
					return m_pos;
				}
			}
			#endregion // end property
		}

		/// <summary>
		/// Distinct codes of one row type in insertion order, with an array view that is rebuilt
		/// only after a change.
		/// </summary>
		[Serializable]
		public class BatchTableRowCode
		{
			#region variable
			private CTableRowFactory.eType m_type = CTableRowFactory.eType.E_UNKNOWN;
			private List<int> m_data		= new List<int>();
			private int[] m_array;
			private bool m_isModify;
			#endregion // end variable
			
			#region constructor
			public BatchTableRowCode( CTableRowFactory.eType i_type )
			{
				m_type = i_type;
			}
			#endregion // end constructor
			
			#region method
			/// <summary>
			/// Returns false and changes nothing for a duplicate. Contains scans the whole list, so
			/// adding n codes takes on the order of n² comparisons.
			/// </summary>
			public bool add( int i_code )
			{
				if( m_data.Contains( i_code ) == true )
					return false;
				
				m_data.Add( i_code );
				m_isModify = true;
				
				return true;
			}
			#endregion // end method
			
			#region property
			/// <summary>
			/// The first read after an add copies the list into a new array. Later reads return
			/// that same array until the next add, so callers share it and should not modify it.
			/// </summary>
			public int[] pData
			{
				get
				{
					if( m_isModify == true )
					{
						m_array = m_data.ToArray();
						m_isModify = false;
					}

					return m_array;
				}
			}
			#endregion // end property
		}
		#endregion // end protected class
	
		#region variable
		private eEndian m_eEndian;
		private List<byte> m_listData			= new List<byte>();
		/// <summary>
		/// Maps row code to Info. Each code is unique across all row types, so one code cannot name
		/// rows of two types.
		/// </summary>
		private Dictionary<int, Info> m_data		= new Dictionary<int, Info>();
		private Dictionary<CTableRowFactory.eType, BatchTableRowCode> m_aBatch	= new Dictionary<CTableRowFactory.eType, BatchTableRowCode>();
		#endregion // end variable

		#region constructor
		public TableBinaryHeader()
		{
		}
		#endregion // end constructor
		
		#region property
		public eEndian pEndian
		{
			get
			{
				return m_eEndian;
			}
		}
		#endregion // end property
		
		#region method
		/// <summary>
		/// The first registration of a code wins. A repeat returns without touching m_data or the
		/// batch list, even if its type or offset differs.
		/// </summary>
		public void add( CTableRowFactory.eType i_type , int i_code , int i_pos )
		{
			if( m_data.ContainsKey( i_code ) == true )
				return;
			
			m_data.Add( i_code , new Info( i_type , i_pos ) );
			
			BatchTableRowCode batch	= null;
			if( m_aBatch.ContainsKey( i_type ) == false )
			{
				batch = new BatchTableRowCode( i_type );
				m_aBatch.Add( i_type , batch );
			}
			else
			{
				batch = m_aBatch[ i_type ];
			}
			
			batch.add( i_code );
		}
		
		public bool isValid( int i_code )
		{
			return m_data.ContainsKey( i_code );
		}
		#endregion // end method

		#region static method
	
		/// <summary>
		/// Returns UNKOWN_POS for codes that have no entry.
		/// </summary>
		public int searchPos( int i_code )
		{
			if( this.isValid( i_code ) == false )
				return UNKOWN_POS;
			
			Info info = m_data[ i_code ];
			return info.pPos;
		}
		
		public CTableRowFactory.eType searchType( int i_code )
		{
			if( this.isValid( i_code ) == false )
				return CTableRowFactory.eType.E_UNKNOWN;
			
			Info info = m_data[ i_code ];
			return info.pType;
		}

		/// <summary>
		/// Returns null, not an empty array, when no code of that type was added.
		/// </summary>
		public int[] searchBatch( CTableRowFactory.eType i_type )
		{
			if( m_aBatch.ContainsKey( i_type ) == false )
				return null;
			
			BatchTableRowCode batch = m_aBatch[ i_type ];
			return batch.pData;
		}

		/// <summary>
		/// The header bytes are read as stored, without the XOR pass that TableBinaryBody applies.
		/// The version string is read only to move the cursor past it and to log it. The type int
		/// is cast without a range check, so an unknown value becomes an eType for which
		/// CTableRowFactory.create returns null.
		/// </summary>
		public static TableBinaryHeader load()
		{
			TableBinaryHeader result	= new TableBinaryHeader();
			
			string path = string.Format( "assets/{0}" , PATH );
			try
			{
				Zenvavan.Framework.AsyncAsset sa = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.AssetLoader2>.instance.AsyncLoadAsset( path , null );
				TextAsset textAsset = sa.pObject as TextAsset;
		
				byte[] m_aData = textAsset.bytes;
				
				int pos		= 0;
				int turn	= 0;
				int code	= 0;
				int type	= 0;
				int cnt		= 0;
				
				Debug.Log("Start : ");
		
				string version = string.Empty;
				TableHelper.searchFromBin( out version , m_aData , pos , out pos );
				Debug.Log("version : " + version);
				
				TableHelper.searchFromBin( out cnt , m_aData , pos , out pos );
				Debug.Log("cnt : " + cnt);
		
				for( int i=0 ; i<cnt ; ++i )
				{
					TableHelper.searchFromBin( out type , m_aData , pos , out pos );
					TableHelper.searchFromBin( out code , m_aData , pos , out pos );
					TableHelper.searchFromBin( out turn , m_aData , pos , out pos );
		
					result.add( (CTableRowFactory.eType)type , code , turn );
				}
				
				Debug.Log("My Endian : " + Zenvavan.Core.BaseSingleton<Zenvavan.External.CTableManager>.instance.pEndian);
			}
			catch
			{
				Debug.LogError("TableBinaryHeader Load Failed : " + path);
			}
			
			return result;
		}
		
		/// <summary>
		/// The version is DateTime.Now formatted with the current culture. Entries are written in
		/// the dictionary's enumeration order. Each offset is whatever was passed to add, so it
		/// must match where that row starts in the saved body.
		/// </summary>
		public void save()
		{
			FileStream outStream = null;
			
			try
			{
				int front;
				int rear;
				
				System.DateTime tick = System.DateTime.Now;
				string version = tick.ToString();
				TableHelper.insertToBin( version , ref m_listData , out front , out rear );
				
				TableHelper.insertToBin( m_data.Count , ref m_listData , out front , out rear );
				
				foreach( var field in m_data )
				{
					Info info = field.Value;
					int code = field.Key;
					
					TableHelper.insertToBin( (int)info.pType , ref m_listData , out front , out rear );
					TableHelper.insertToBin( code , ref m_listData , out front , out rear );
					TableHelper.insertToBin( info.pPos , ref m_listData , out front , out rear );
				}
				
				// A trailing 0 byte follows the last entry. load reads exactly cnt entries and
				// never reaches it.
				m_listData.Add( 0 );
				
				string filepath = string.Format( "{0}/{1}" , Application.dataPath , PATH );
	
				outStream = new FileStream( filepath, FileMode.Create , FileAccess.ReadWrite );
				outStream.Write( m_listData.ToArray() , 0 , m_listData.Count );
				outStream.Close();
			}
			catch
			{
				if( outStream != null )
				{
					outStream.Close();
				}

				Debug.LogError( "TableBinaryHeader Save Failed : " + PATH );
			}
		}
		#endregion // end static method
	};

} // end namespace Zenvavan
