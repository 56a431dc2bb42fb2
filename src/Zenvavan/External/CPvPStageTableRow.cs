/*
 * Describes one PvP stage row: an id, five text fields (comment, stage name, stage path, server
 * map path, NPC list name), a loading id, two level values and two start positions of three floats
 * each. doField parses these from 15 text columns, doSerialize writes them through
 * TableHelper.insertToBin and doDeserialize reads them back through TableHelper.searchFromBin, all
 * in one shared order that must stay aligned. calcMemSize adds the fixed sizes and two bytes per
 * character across the five strings.
 */
using System.Collections.Generic;

namespace Zenvavan.External
{
	[System.Serializable]
	public class CPvPStageTableRow : IRow {
		private string m_Comment;
		private string m_StageName;
		private string m_StagePath;
		private string m_SvrStageMapPath;
		private int m_LoadingID;
		private string m_NpcListName;
		private int m_UILevel;
		private int m_ConditionLevel;
		/// <summary>
		/// The P1 and P2 fields are two separate X, Y, Z start coordinates, kept in X, Y, Z order
		/// in every method.
		/// </summary>
		private float m_P1_StartX;
		private float m_P1_StartY;
		private float m_P1_StartZ;
		private float m_P2_StartX;
		private float m_P2_StartY;
		private float m_P2_StartZ;
	
		public CPvPStageTableRow() {}
		
		public string getComment(){ return m_Comment; }
		public string getStageName(){ return m_StageName; }
		public string getStagePath(){ return m_StagePath; }
		public string getSvrStageMapPath(){ return m_SvrStageMapPath; }
		public int getLoadingID(){ return m_LoadingID; }
		public string getNpcListName(){ return m_NpcListName; }
		public int getUILevel(){ return m_UILevel; }
		public int getConditionLevel(){ return m_ConditionLevel; }
		public float getP1_StartX(){ return m_P1_StartX; }
		public float getP1_StartY(){ return m_P1_StartY; }
		public float getP1_StartZ(){ return m_P1_StartZ; }
		public float getP2_StartX(){ return m_P2_StartX; }
		public float getP2_StartY(){ return m_P2_StartY; }
		public float getP2_StartZ(){ return m_P2_StartZ; }
		/// <summary>
		/// Columns map by position: 0 id, 1 comment, 2 to 4 stage name and paths, 5 loading id, 6
		/// NPC list name, 7 and 8 levels, 9 to 11 P1, 12 to 14 P2; fewer than 15 entries throws
		/// IndexOutOfRangeException.
		/// </summary>
		public override void doField(string[] i_row){
			int idx = 0;
			TableHelper.parsing( i_row[idx++], out m_id );
			TableHelper.parsing( i_row[idx++], out m_Comment );
			TableHelper.parsing( i_row[idx++], out m_StageName );
			TableHelper.parsing( i_row[idx++], out m_StagePath );
			TableHelper.parsing( i_row[idx++], out m_SvrStageMapPath );
			TableHelper.parsing( i_row[idx++], out m_LoadingID );
			TableHelper.parsing( i_row[idx++], out m_NpcListName );
			TableHelper.parsing( i_row[idx++], out m_UILevel );
			TableHelper.parsing( i_row[idx++], out m_ConditionLevel );
			// The coordinate columns are parsed into floats by TableHelper.parsing, the only float
			// fields among these row types.
			TableHelper.parsing( i_row[idx++], out m_P1_StartX );
			TableHelper.parsing( i_row[idx++], out m_P1_StartY );
			TableHelper.parsing( i_row[idx++], out m_P1_StartZ );
			TableHelper.parsing( i_row[idx++], out m_P2_StartX );
			TableHelper.parsing( i_row[idx++], out m_P2_StartY );
			TableHelper.parsing( i_row[idx++], out m_P2_StartZ );
		}
	
		/// <summary>
		/// Writes in the same order as doField and doDeserialize; the strings sit between ints, so
		/// a changed position would misalign every later field on read.
		/// </summary>
		public override void doSerialize(ref List<byte> i_aBody ){
			int byteSize = 0;
			int idx = 0;
			TableHelper.insertToBin( m_id, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_Comment, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_StageName, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_StagePath, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_SvrStageMapPath, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_LoadingID, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_NpcListName, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_UILevel, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_ConditionLevel, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P1_StartX, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P1_StartY, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P1_StartZ, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P2_StartX, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P2_StartY, ref i_aBody, out byteSize, out idx );
			TableHelper.insertToBin( m_P2_StartZ, ref i_aBody, out byteSize, out idx );
		}
	
		/// <summary>
		/// Uses i_end as a moving cursor from i_start; after the P2_StartZ read it marks the end of
		/// this row in i_aBody.
		/// </summary>
		public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ){
			i_end = i_start;
			TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_StageName, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_StagePath, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_SvrStageMapPath, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_LoadingID, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_NpcListName, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_UILevel, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_ConditionLevel, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P1_StartX, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P1_StartY, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P1_StartZ, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P2_StartX, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P2_StartY, i_aBody, i_end, out i_end );
			TableHelper.searchFromBin( out m_P2_StartZ, i_aBody, i_end, out i_end );
		}
		
		/// <summary>
		/// Every string's Length is read, so all five strings must be non-null or a
		/// NullReferenceException is thrown.
		/// </summary>
		public override uint calcMemSize(  ){
			uint uiTotalCapacity = 0;
			// The fixed part is 4 (id) + 4 (LoadingID) + 8 four-byte values (two levels, six
			// floats) = 40, so a row whose strings are all empty gives 40, and a 2-character
			// comment raises it to 44.
			uiTotalCapacity += (uint)(4 + m_Comment.Length * sizeof(char) + m_StageName.Length * sizeof(char) + m_StagePath.Length * sizeof(char) + m_SvrStageMapPath.Length * sizeof(char) + 4 + m_NpcListName.Length * sizeof(char) + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4);
			return uiTotalCapacity;
		}
	
	}
}
