/*
 * Holds one row of a package table: an id, a comment, a job, a package name, a grade, a needed
 * level, nine item/amount pairs, gold and an icon. doField fills the row from a split text row,
 * doDeserialize fills it from a byte array, and doSerialize appends it to a byte list. All three
 * walk the fields in one fixed order, so that order is the row's format on both the text and the
 * binary side. Getters return each stored value, and calcMemSize estimates the row's size from its
 * int fields plus the lengths of its two strings.
 */
namespace Zenvavan.External
{
	/// <summary>
	/// The attribute marks the type for .NET runtime serialization; the byte layout written by
	/// doSerialize is produced by hand and does not depend on it.
	/// </summary>
	[System.Serializable]
	public class CPackageTableRow : IRow
	{
		/// <summary>
		/// Fields appear in the same order as the text columns after the inherited m_id; the two
		/// strings make up the variable part of calcMemSize, and every int field counts four bytes
		/// there.
		/// </summary>
		private string m_Comment ;
		private int m_Job ;
		private string m_PackageName ;
		private int m_Grade ;
		private int m_NeedLv ;
		/// <summary>
		/// Nine item slots, each an m_ItemN value paired with its count in m_ItemNAmount; in the
		/// text row item N sits in column 4 + 2N with its amount right after, so Item1 is column 6
		/// and Item9Amount is column 23.
		/// </summary>
		private int m_Item1 ;
		private int m_Item1Amount ;
		private int m_Item2 ;
		private int m_Item2Amount ;
		private int m_Item3 ;
		private int m_Item3Amount ;
		private int m_Item4 ;
		private int m_Item4Amount ;
		private int m_Item5 ;
		private int m_Item5Amount ;
		private int m_Item6 ;
		private int m_Item6Amount ;
		private int m_Item7 ;
		private int m_Item7Amount ;
		private int m_Item8 ;
		private int m_Item8Amount ;
		private int m_Item9 ;
		private int m_Item9Amount ;
		/// <summary>
		/// Gold is column 24 and Icon column 25, the last column doField reads.
		/// </summary>
		private int m_Gold ;
		private int m_Icon ;

		/// <summary>
		/// Both strings start as null, the C# default, until doField or doDeserialize assigns them,
		/// so calling calcMemSize on a fresh row throws on .Length.
		/// </summary>
		public CPackageTableRow() { }

		/// <summary>
		/// Each getter returns the stored field as is, with no range or null checks.
		/// </summary>
		public string getComment(){ return m_Comment;}
		public int getJob(){ return m_Job;}
		public string getPackageName(){ return m_PackageName;}
		public int getGrade(){ return m_Grade;}
		public int getNeedLv(){ return m_NeedLv;}
		public int getItem1(){ return m_Item1;}
		public int getItem1Amount(){ return m_Item1Amount;}
		public int getItem2(){ return m_Item2;}
		public int getItem2Amount(){ return m_Item2Amount;}
		public int getItem3(){ return m_Item3;}
		public int getItem3Amount(){ return m_Item3Amount;}
		public int getItem4(){ return m_Item4;}
		public int getItem4Amount(){ return m_Item4Amount;}
		public int getItem5(){ return m_Item5;}
		public int getItem5Amount(){ return m_Item5Amount;}
		public int getItem6(){ return m_Item6;}
		public int getItem6Amount(){ return m_Item6Amount;}
		public int getItem7(){ return m_Item7;}
		public int getItem7Amount(){ return m_Item7Amount;}
		public int getItem8(){ return m_Item8;}
		public int getItem8Amount(){ return m_Item8Amount;}
		public int getItem9(){ return m_Item9;}
		public int getItem9Amount(){ return m_Item9Amount;}
		public int getGold(){ return m_Gold;}
		public int getIcon(){ return m_Icon;}

		/// <summary>
		/// Reads the split row by position, advancing cols after every column, so i_row needs at
		/// least 26 entries (indexes 0 to 25) or array access throws IndexOutOfRangeException;
		/// entries past index 25 are ignored. The TableHelper.parsing overload is picked by the
		/// type of each out field, string or int.
		/// </summary>
		public override void doField(string[] i_row)
		{
			int cols = 0;
			// Column 0 goes to the inherited m_id, so the data columns start at index 1.
			TableHelper.parsing(i_row[cols++], out m_id);
			TableHelper.parsing(i_row[cols++], out m_Comment);
			TableHelper.parsing(i_row[cols++], out m_Job);
			TableHelper.parsing(i_row[cols++], out m_PackageName);
			TableHelper.parsing(i_row[cols++], out m_Grade);
			TableHelper.parsing(i_row[cols++], out m_NeedLv);
			TableHelper.parsing(i_row[cols++], out m_Item1);
			TableHelper.parsing(i_row[cols++], out m_Item1Amount);
			TableHelper.parsing(i_row[cols++], out m_Item2);
			TableHelper.parsing(i_row[cols++], out m_Item2Amount);
			TableHelper.parsing(i_row[cols++], out m_Item3);
			TableHelper.parsing(i_row[cols++], out m_Item3Amount);
			TableHelper.parsing(i_row[cols++], out m_Item4);
			TableHelper.parsing(i_row[cols++], out m_Item4Amount);
			TableHelper.parsing(i_row[cols++], out m_Item5);
			TableHelper.parsing(i_row[cols++], out m_Item5Amount);
			TableHelper.parsing(i_row[cols++], out m_Item6);
			TableHelper.parsing(i_row[cols++], out m_Item6Amount);
			TableHelper.parsing(i_row[cols++], out m_Item7);
			TableHelper.parsing(i_row[cols++], out m_Item7Amount);
			TableHelper.parsing(i_row[cols++], out m_Item8);
			TableHelper.parsing(i_row[cols++], out m_Item8Amount);
			TableHelper.parsing(i_row[cols++], out m_Item9);
			TableHelper.parsing(i_row[cols++], out m_Item9Amount);
			TableHelper.parsing(i_row[cols++], out m_Gold);
			TableHelper.parsing(i_row[cols++], out m_Icon);
		}

		/// <summary>
		/// Appends every field to i_aBody in the same order doField reads columns, and
		/// doDeserialize must read them back in exactly this order. Adding, removing or moving a
		/// field therefore means changing doField, doSerialize, doDeserialize and calcMemSize
		/// together, and bytes written in the old layout no longer line up. The start and end
		/// offsets each call reports are overwritten by the next call and never read.
		/// </summary>
		public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
		{
			int start = 0, end = 0;
			TableHelper.insertToBin(m_id, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Comment, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Job, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_PackageName, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Grade, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_NeedLv, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item1, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item1Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item2, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item2Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item3, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item3Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item4, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item4Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item5, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item5Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item6, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item6Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item7, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item7Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item8, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item8Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item9, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Item9Amount, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Gold, ref i_aBody, out start, out end);
			TableHelper.insertToBin(m_Icon, ref i_aBody, out start, out end);
		}

		/// <summary>
		/// Reads the fields back from i_aBody, beginning at i_start. Each call's end offset is
		/// passed in as the next call's start, so fields are consumed back to back in serialization
		/// order. On return i_end holds the offset just past m_Icon, where a caller can continue
		/// with the next record.
		/// </summary>
		public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
		{
			// Seeding i_end with i_start lets every call below use i_end as both its input and its
			// output offset.
			i_end = i_start;
			TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Job, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_PackageName, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Grade, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_NeedLv, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item1, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item1Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item2, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item2Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item3, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item3Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item4, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item4Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item5, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item5Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item6, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item6Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item7, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item7Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item8, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item8Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item9, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Item9Amount, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Gold, i_aBody, i_end, out i_end);
			TableHelper.searchFromBin(out m_Icon, i_aBody, i_end, out i_end);
		}

		/// <summary>
		/// Counts 4 bytes for each of the 24 int fields and 2 bytes per char of the two strings,
		/// giving 96 + 2 × (comment length + name length). A 3-char comment and a 3-char package
		/// name give 96 + 12 = 108. The string terms read .Length, so both strings must be
		/// non-null. The sum is computed in int and then cast to uint.
		/// </summary>
		public override uint calcMemSize()
		{
			// The terms follow field order: id, comment, job, package name, then the 22 remaining
			// int fields from grade through icon.
			uint result = (uint)(4
							   + m_Comment.Length * 2
							   + 4
							   + m_PackageName.Length * 2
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
