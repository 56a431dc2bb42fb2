/*
 * Gives runtime access to table rows by integer code. loadData reads the header, which maps each
 * code to a row type and byte offset, and the body, which holds the row bytes. getRow deserializes
 * a row the first time it is asked for and caches it, and getBatch lists every code of one row
 * type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.External
{
	[Serializable]
	public class TableBinaryData
	{
		#region define
		private const string FILE_PATH = "assets/work/resource/table/tablebinarydata.bytes";
		#endregion // end define
	
		#region variable
		private string m_version	= string.Empty;
		private string m_versionFormat	= string.Empty;
		private TableBinaryHeader m_header	= new TableBinaryHeader();
		private TableBinaryBody m_body		= new TableBinaryBody();
		/// <summary>
		/// Cache of deserialized rows keyed by row code, emptied by clearRow.
		/// </summary>
		private Dictionary<int, IRow> m_aRows = new Dictionary<int, IRow>();
		#endregion // end variable

		#region property
		public string BUILD_VERSION
		{
			get
			{
				return m_version;
			}
		}
		
		public string FORMAT_VERSION
		{
			get
			{
				return m_versionFormat;
			}
		}
		#endregion // end property
		
		#region method
		private string getTextFilePath( string i_nameFile )
		{
			return TableHelper.TABLE_ROOT_PATH+i_nameFile;
		}
		
		public eEndian pEndian
		{
			get
			{
				return m_header.pEndian;
			}
		}
		#endregion // end method
		
		#region static method
		public static TableBinaryData loadData()
		{
			TableBinaryData result	= new TableBinaryData();
			result.m_header		= TableBinaryHeader.load();
			result.m_body		= TableBinaryBody.load();

			if( result.m_header == null ) { Debug.Log("result.m_header"); }
			if( result.m_body == null ) { Debug.Log("result.m_body"); }

			return result;
		}
		
		/// <summary>
		/// After this, getRow deserializes rows again from the body bytes.
		/// </summary>
		public void clearRow()
		{
			m_aRows.Clear();
			
			GC.Collect();
		}

		/// <summary>
		/// A code the header lacks gives UNKOWN_POS and E_UNKNOWN. The factory has no row for that,
		/// so null is cached and returned.
		/// </summary>
		public IRow getRow( int i_code )
		{
			if( m_aRows.ContainsKey( i_code ) == false )
			{
				int pos = m_header.searchPos( i_code );
				CTableRowFactory.eType eType = m_header.searchType( i_code );
				IRow row = m_body.getRow( eType , pos );
				
				m_aRows.Add( i_code , row );
			}
			
			return m_aRows[ i_code ];
		}

		public T getRow<T>( int i_code ) where T : IRow
		{
			IRow row = this.getRow( i_code );
			T result = row as T;
			// The log message shows the requested type and the code.
			if( result == null ) { Debug.LogError( string.Format( "{0}!={1}" , typeof(T) , i_code ) ); }
			
			return result;
		}

		/// <summary>
		/// Returns null when the header registered no row of that type.
		/// </summary>
		public int[] getBatch( CTableRowFactory.eType i_type )
		{
			return m_header.searchBatch( i_type );
		}

		public int[] getBatch<T>() where T : IRow
		{
			CTableRowFactory.eType eType = CTableRowFactory.getType<T>();
			return this.getBatch( eType );
		}

		public bool isValid( int i_code )
		{
			return m_header.isValid( i_code );
		}
		#endregion // end static method
	}

} // end namespace Zenvavan
