/*
 * Holds one row of the level-up experience table: the inherited m_id, a comment string and an
 * Int32 experience value. doField reads them from cells 0 to 2, and doSerialize and doDeserialize
 * write and read them in that same order.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.External
{
	[System.Serializable]
	public class CLevelupExpTableRow : IRow
	{
		
		public CLevelupExpTableRow()
		{
			
		}
		
		
		
		private System.String m_Comment;
		public System.String getComment()
		{ 
			return m_Comment; 
		}
		
		private System.Int32 m_LevelupExp;
		public System.Int32 getLevelupExp()
		{ 
			return m_LevelupExp; 
		}
		

		public override void doField( string[] i_row )
		{
			int aFill = 0;

			
			TableHelper.parsing(  i_row[aFill++], out m_id );
			TableHelper.parsing( i_row[aFill++], out m_Comment );
			TableHelper.parsing( i_row[aFill++], out m_LevelupExp );
			
			
		}
		
		
		public override void doSerialize( ref List< byte > i_aBody )
		{
			int aBoxHead;
			int aBoxBody;
			TableHelper.insertToBin( m_id, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_Comment, ref i_aBody, out aBoxHead, out aBoxBody );
			TableHelper.insertToBin( m_LevelupExp, ref i_aBody, out aBoxHead, out aBoxBody );
		}
		
		public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end )
		{
			i_end = i_start;
			TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LevelupExp, i_aBody, i_end, out i_end );
		}
		
		/// <summary>
		/// Counts 4 bytes for m_id, 2 per comment character and 4 for m_LevelupExp, so a
		/// 3-character comment gives 4 + 6 + 4 = 14. A null comment throws here.
		/// </summary>
		public override uint calcMemSize()
		{
			uint aRtn = (uint) ( 
4 + m_Comment.Length * sizeof(char) + 
4
 );
				return aRtn;
		}
	}
}
