/*
 * Holds one row of a portal table: an id, a comment, a portal name, an active stage count, and
 * forty stage indexes. The stage indexes are laid out as ten slots in each of four groups named
 * Easy, Normal, Hard and Hell. doField fills the row from split text columns, doSerialize appends
 * it to a byte list and doDeserialize reads it back from a byte array; all three walk the fields
 * in one fixed order, and that order is the row's format. Getters return each value, and
 * calcMemSize estimates the row's size from its 42 int fields and the lengths of its two strings.
 * No code here links m_ActiveStageCount to the slots, so every slot is stored and returned exactly
 * as read.
 */
namespace Zenvavan.External
{
	/// <summary>
	/// The attribute marks the type for .NET runtime serialization; the byte layout below is
	/// written by hand through TableHelper and does not depend on it.
	/// </summary>
	[System.Serializable]
	public class CPortalTableRow : IRow
	{
		/// <summary>
		/// The only two string fields; each adds two bytes per char in calcMemSize, so both must be
		/// assigned before that method runs.
		/// </summary>
		private string m_Comment ;
		private string m_PortalName ;
		/// <summary>
		/// Stored as parsed. Nothing in this class checks it against the forty slots or uses it to
		/// limit which slots are read or written.
		/// </summary>
		private int m_ActiveStageCount ;
		/// <summary>
		/// Easy slots 1 to 10 come from text columns 4 to 13, so slot k is column 3 + k; Easy1 is
		/// column 4.
		/// </summary>
		private int m_StageIndexEasy1 ;
		private int m_StageIndexEasy2 ;
		private int m_StageIndexEasy3 ;
		private int m_StageIndexEasy4 ;
		private int m_StageIndexEasy5 ;
		private int m_StageIndexEasy6 ;
		private int m_StageIndexEasy7 ;
		private int m_StageIndexEasy8 ;
		private int m_StageIndexEasy9 ;
		private int m_StageIndexEasy10 ;
		/// <summary>
		/// Normal slots follow the Easy group in columns 14 to 23, so slot k is column 13 + k.
		/// </summary>
		private int m_StageIndexNormal1 ;
		private int m_StageIndexNormal2 ;
		private int m_StageIndexNormal3 ;
		private int m_StageIndexNormal4 ;
		private int m_StageIndexNormal5 ;
		private int m_StageIndexNormal6 ;
		private int m_StageIndexNormal7 ;
		private int m_StageIndexNormal8 ;
		private int m_StageIndexNormal9 ;
		private int m_StageIndexNormal10 ;
		/// <summary>
		/// Hard slots fill columns 24 to 33, so slot k is column 23 + k.
		/// </summary>
		private int m_StageIndexHard1 ;
		private int m_StageIndexHard2 ;
		private int m_StageIndexHard3 ;
		private int m_StageIndexHard4 ;
		private int m_StageIndexHard5 ;
		private int m_StageIndexHard6 ;
		private int m_StageIndexHard7 ;
		private int m_StageIndexHard8 ;
		private int m_StageIndexHard9 ;
		private int m_StageIndexHard10 ;
		/// <summary>
		/// Hell slots fill columns 34 to 43, so slot k is column 33 + k; Hell10 at column 43 is the
		/// last column doField reads.
		/// </summary>
		private int m_StageIndexHell1 ;
		private int m_StageIndexHell2 ;
		private int m_StageIndexHell3 ;
		private int m_StageIndexHell4 ;
		private int m_StageIndexHell5 ;
		private int m_StageIndexHell6 ;
		private int m_StageIndexHell7 ;
		private int m_StageIndexHell8 ;
		private int m_StageIndexHell9 ;
		private int m_StageIndexHell10 ;

		/// <summary>
		/// Both strings keep their C# default of null until doField or doDeserialize assigns them,
		/// so calcMemSize on a fresh row throws on .Length.
		/// </summary>
		public CPortalTableRow() { }

		/// <summary>
		/// There is one plain getter per field and no indexed accessor. A caller that needs slot k
		/// of a group must call the method whose name carries that group and number.
		/// </summary>
		public string getComment(){ return m_Comment;}
		public string getPortalName(){ return m_PortalName;}
		public int getActiveStageCount(){ return m_ActiveStageCount;}
		public int getStageIndexEasy1(){ return m_StageIndexEasy1;}
		public int getStageIndexEasy2(){ return m_StageIndexEasy2;}
		public int getStageIndexEasy3(){ return m_StageIndexEasy3;}
		public int getStageIndexEasy4(){ return m_StageIndexEasy4;}
		public int getStageIndexEasy5(){ return m_StageIndexEasy5;}
		public int getStageIndexEasy6(){ return m_StageIndexEasy6;}
		public int getStageIndexEasy7(){ return m_StageIndexEasy7;}
		public int getStageIndexEasy8(){ return m_StageIndexEasy8;}
		public int getStageIndexEasy9(){ return m_StageIndexEasy9;}
		public int getStageIndexEasy10(){ return m_StageIndexEasy10;}
		public int getStageIndexNormal1(){ return m_StageIndexNormal1;}
		public int getStageIndexNormal2(){ return m_StageIndexNormal2;}
		public int getStageIndexNormal3(){ return m_StageIndexNormal3;}
		public int getStageIndexNormal4(){ return m_StageIndexNormal4;}
		public int getStageIndexNormal5(){ return m_StageIndexNormal5;}
		public int getStageIndexNormal6(){ return m_StageIndexNormal6;}
		public int getStageIndexNormal7(){ return m_StageIndexNormal7;}
		public int getStageIndexNormal8(){ return m_StageIndexNormal8;}
		public int getStageIndexNormal9(){ return m_StageIndexNormal9;}
		public int getStageIndexNormal10(){ return m_StageIndexNormal10;}
		public int getStageIndexHard1(){ return m_StageIndexHard1;}
		public int getStageIndexHard2(){ return m_StageIndexHard2;}
		public int getStageIndexHard3(){ return m_StageIndexHard3;}
		public int getStageIndexHard4(){ return m_StageIndexHard4;}
		public int getStageIndexHard5(){ return m_StageIndexHard5;}
		public int getStageIndexHard6(){ return m_StageIndexHard6;}
		public int getStageIndexHard7(){ return m_StageIndexHard7;}
		public int getStageIndexHard8(){ return m_StageIndexHard8;}
		public int getStageIndexHard9(){ return m_StageIndexHard9;}
		public int getStageIndexHard10(){ return m_StageIndexHard10;}
		public int getStageIndexHell1(){ return m_StageIndexHell1;}
		public int getStageIndexHell2(){ return m_StageIndexHell2;}
		public int getStageIndexHell3(){ return m_StageIndexHell3;}
		public int getStageIndexHell4(){ return m_StageIndexHell4;}
		public int getStageIndexHell5(){ return m_StageIndexHell5;}
		public int getStageIndexHell6(){ return m_StageIndexHell6;}
		public int getStageIndexHell7(){ return m_StageIndexHell7;}
		public int getStageIndexHell8(){ return m_StageIndexHell8;}
		public int getStageIndexHell9(){ return m_StageIndexHell9;}
		public int getStageIndexHell10(){ return m_StageIndexHell10;}

		/// <summary>
		/// Reads the split row by position, advancing cols after every column, so i_row needs at
		/// least 44 entries (indexes 0 to 43) or array access throws IndexOutOfRangeException;
		/// anything past index 43 is ignored. Each TableHelper.parsing overload is chosen by the
		/// type of its out field.
		/// </summary>
		public override void doField(string[] i_row)
		{
			int cols = 0;
			// Column 0 goes to the inherited m_id, so the named data columns begin at index 1.
			TableHelper.parsing(i_row[cols++], out m_id);
			TableHelper.parsing(i_row[cols++], out m_Comment);
			TableHelper.parsing(i_row[cols++], out m_PortalName);
			TableHelper.parsing(i_row[cols++], out m_ActiveStageCount);
			// Groups are read in Easy, Normal, Hard, Hell order, with slots 1 to 10 inside each
			// group. A table whose columns run slot by slot across the groups instead would put
			// values into the wrong fields without any error here.
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy1);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy2);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy3);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy4);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy5);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy6);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy7);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy8);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy9);
			TableHelper.parsing(i_row[cols++], out m_StageIndexEasy10);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal1);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal2);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal3);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal4);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal5);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal6);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal7);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal8);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal9);
			TableHelper.parsing(i_row[cols++], out m_StageIndexNormal10);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard1);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard2);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard3);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard4);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard5);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard6);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard7);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard8);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard9);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHard10);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell1);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell2);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell3);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell4);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell5);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell6);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell7);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell8);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell9);
			TableHelper.parsing(i_row[cols++], out m_StageIndexHell10);
		}

		/// <summary>
		/// Appends every field to i_aBody in the order doField reads the columns, and doDeserialize
		/// must mirror that order exactly. A change to one of these methods must be made in all
		/// three, and in calcMemSize, or binary rows stop lining up with their fields. The start
		/// and end outputs of each call are overwritten by the next call and never used.
		/// </summary>
		public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
		{
			int start = 0, end = 0;
			// The id goes first, then the two strings, then the active stage count; the binary
			// layout does not record field names, so position alone identifies each value.
			TableHelper.insertToBin(m_id, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Comment, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_PortalName, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_ActiveStageCount, ref i_aBody, out start, out end);
			// The forty stage slots follow in the same group-then-slot order that doField uses:
			// Easy 1 to 10, then Normal, Hard and Hell.
			TableHelper.insertToBin(m_StageIndexEasy1, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy2, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy3, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy4, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy5, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy6, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy7, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy8, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy9, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexEasy10, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal1, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal2, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal3, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal4, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal5, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal6, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal7, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal8, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal9, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexNormal10, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard1, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard2, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard3, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard4, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard5, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard6, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard7, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard8, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard9, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHard10, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell1, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell2, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell3, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell4, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell5, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell6, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell7, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell8, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell9, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_StageIndexHell10, ref i_aBody, out start, out end);
		}

		/// <summary>
		/// Reads the fields back from i_aBody, beginning at i_start, with each call's end offset
		/// passed in as the next call's start so fields are consumed back to back. On return i_end
		/// points just past m_StageIndexHell10, where a caller can read the next record.
		/// </summary>
		public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
		{
			// Seeding i_end with i_start lets every call below use i_end as both input and output
			// offset.
			i_end = i_start;
			TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_PortalName, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_ActiveStageCount, i_aBody, i_end, out i_end);
			// Because the offsets chain, any earlier field read with a different length than was
			// written moves the starting point of every stage slot after it.
			TableHelper.searchFromBin(out m_StageIndexEasy1, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy2, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy3, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy4, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy5, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy6, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy7, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy8, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy9, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexEasy10, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal1, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal2, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal3, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal4, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal5, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal6, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal7, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal8, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal9, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexNormal10, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard1, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard2, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard3, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard4, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard5, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard6, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard7, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard8, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard9, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHard10, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell1, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell2, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell3, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell4, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell5, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell6, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell7, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell8, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell9, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_StageIndexHell10, i_aBody, i_end, out i_end);
		}

		/// <summary>
		/// Counts 4 bytes for each of the 42 int fields (the id, the active stage count and the
		/// forty slots) plus 2 bytes per char of the two strings: 168 + 2 × (comment length +
		/// portal name length). A 4-char comment and a 5-char name give 168 + 18 = 186. Both
		/// strings must be non-null because their .Length is read. The sum is computed in int and
		/// then cast to uint.
		/// </summary>
		public override uint calcMemSize()
		{
			// The terms follow field order: id, comment, portal name, then 41 fours for the active
			// stage count and the forty slots.
			uint result = (uint)(4
							   + m_Comment.Length * 2
							   + m_PortalName.Length * 2
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							   + 4
							  );
			return result;
		}
	}
}
