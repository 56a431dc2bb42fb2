/*
 * Holds the row data of the packed tables as one byte block. load reads the asset, undoes the XOR
 * with the repeating CODE key, and getRow deserializes one row starting at a byte offset taken
 * from TableBinaryHeader. For writing the file, addData appends serialized rows to a separate
 * buffer, and save applies the same XOR to that buffer and writes it out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.External
{
	[Serializable]
	public class TableBinaryBody
	{
		#region define
		private const string PATH = "work/resource/table/tablebody.bytes";
		#endregion // end define
	
		#region variable
		/// <summary>
		/// Only load fills this, and only getRow reads it. addData and save use m_listData, so rows
		/// added to this instance cannot be read back until the file is loaded again.
		/// </summary>
		private byte[] m_aData		= null;
		private List<byte> m_listData	= new List<byte>();
		private int m_count;
		#endregion // end variable

		#region constructor
		public TableBinaryBody()
		{
		}
		#endregion // end constructor

		#region method
		/// <summary>
		/// Both load and save XOR each byte with this key in a repeating cycle. XOR with the same
		/// byte twice restores the original, so both loops must use the same key and start at index
		/// 0.
		/// </summary>
		private static readonly byte[] CODE = new byte[] { 1,2,3,4,5,6,7,8,9,10,11,12 };
		/// <summary>
		/// Logs and returns null when the factory has no class for i_type, as with E_UNKNOWN for a
		/// code the header lacks. The out argument reuses i_pos, so the end offset the row reports
		/// is thrown away.
		/// </summary>
		public IRow getRow( CTableRowFactory.eType i_type , int i_pos )
		{
			IRow result = CTableRowFactory.create( i_type );
			
			if( result != null )
			{
				result.doDeserialize( m_aData, i_pos, out i_pos );
			}
			else
			{
				Debug.LogError( string.Format( "null = CTableRowFactory.create({0});" , i_type ) );
			}
			
			return result;
		}

		public T getRow<T>( int i_pos ) where T : IRow
		{
			CTableRowFactory.eType eType = CTableRowFactory.getType<T>();
			IRow result = this.getRow( eType , i_pos );
			
			return result as T;
		}


		/// <summary>
		/// Number of bytes buffered by addData so far.
		/// </summary>
		public int pCursor
		{
			get
			{
				return m_listData.Count;
			}
		}
		
		/// <summary>
		/// Resets only the write buffer and the row count; loaded m_aData is left as it is.
		/// </summary>
		public void clearAll()
		{
			m_listData.Clear();
			
			m_count = 0;
		}

		public void addData( IRow i_row )
		{
			if( i_row == null )
				return;
			
			i_row.doSerialize( ref m_listData );
			m_count++;
		}
		#endregion // end method
		
		#region static method
		public static TableBinaryBody load()
		{
			TableBinaryBody result	= new TableBinaryBody();
			
			string path = string.Format( "assets/{0}" , PATH );
			
			try
			{
				Zenvavan.Framework.AsyncAsset sa = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.AssetLoader2>.instance.AsyncLoadAsset( path , null );
				TextAsset textAsset = sa.pObject as TextAsset;
		
				result.m_aData = textAsset.bytes;
				// The index wraps to 0 after the last key entry, so byte i is XORed with CODE[i %
				// CODE.Length].
				int nIndex = 0;
				for (int i = 0; i < result.m_aData.Length; i++)
				{	if(nIndex >= CODE.Length)
						nIndex = 0;
					result.m_aData[i] ^= CODE[nIndex++];
				}
				
				Zenvavan.Core.BaseSingleton<Zenvavan.Framework.AssetLoader2>.instance.ReleaseAsset( sa.pPath );
				Zenvavan.Core.BaseSingleton<Zenvavan.Framework.AssetLoader2>.instance.ReleaseAsset( sa.pPath );
			}
			catch
			{
				// The returned object is still used after a failure, and its m_aData may be null.
				Debug.LogError( "TableBinaryBody Load Failed : " + PATH );
			}
			
			return result;
		}

		public void save()
		{
			FileStream outStream = null;
			
			try
			{
				// The extra 0 byte is appended before the XOR loop, so it is XORed too. The loop
				// changes m_listData in place.
				m_listData.Add( 0 );
				
				int nIndex = 0;
				for (int i = 0; i < m_listData.Count; i++)
				{
					if(nIndex >= CODE.Length)
						nIndex = 0;
					m_listData[i] = (byte)(m_listData[i] ^ CODE[nIndex++]);
				}
				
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

				Debug.LogError( "TableBinaryBody Save Failed : " + PATH );
			}
		}
		#endregion // end static method
	};

} // end namespace Zenvavan
