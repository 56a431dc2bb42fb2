/*
 * Holds one PvP reward row of an id, a comment, a Dia value and a Ranking value, and converts it
 * between text columns (doField), a binary body (doSerialize and doDeserialize) and a byte count
 * (calcMemSize). All four methods use the same field order, which must stay in step across them.
 */
using System.Collections.Generic;

namespace Zenvavan.External
{
	[System.Serializable]
	public class CPvPRewardTableRow : IRow {
		private string m_Comment;
		private int m_Dia;
		private int m_Ranking;
	
		public CPvPRewardTableRow() {}
		
		public string getComment(){ return m_Comment; }
		public int getDia(){ return m_Dia; }
		public int getRanking(){ return m_Ranking; }
		/// <summary>
		/// Needs at least four columns: id, comment, Dia, Ranking; fewer throws
		/// IndexOutOfRangeException.
		/// </summary>
		public override void doField(string[] i_row){
			int idx = 0;
			TableHelper.parsing( i_row[idx++], out m_id );
			TableHelper.parsing( i_row[idx++], out m_Comment );
			TableHelper.parsing( i_row[idx++], out m_Dia );
			TableHelper.parsing( i_row[idx++], out m_Ranking );
		}
	
		public override void doSerialize(ref List<byte> i_aBody ){
			int byteSize = 0;
			int idx = 0;
			TableHelper.insertToBin( m_id, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Comment, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Dia, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Ranking, ref i_aBody, out byteSize, out idx );
		}
	
		/// <summary>
		/// Threads i_end through each read, so on return it points just past Ranking.
		/// </summary>
		public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ){
			i_end = i_start;
			TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Dia, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Ranking, i_aBody, i_end, out i_end );
		}
		
		/// <summary>
		/// With a 3-character comment: 4 + 3*2 + 4 + 4 = 18 bytes.
		/// </summary>
		public override uint calcMemSize(  ){
			uint uiTotalCapacity = 0;
			uiTotalCapacity += (uint)(4 + m_Comment.Length * sizeof(char) + 4 + 4);
			return uiTotalCapacity;
		}
	
	}
}
