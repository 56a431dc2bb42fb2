/*
 * Holds one row of an id, a comment and seven pairs of path strings, ShapePath and DecoShapePath
 * for suffixes 11 to 14 and 21 to 23. It moves the row between text columns and a TableHelper byte
 * list. doField, doSerialize and doDeserialize each walk m_id, m_Comment and then the pairs in the
 * same interleaved order; column order, write order and read order must match exactly. Fields are
 * set only by those loaders and read through getters, and calcMemSize derives a size from the
 * string lengths.
 */
using System.Collections.Generic;
using System;
using Zenvavan;
using Zenvavan.External;

namespace Zenvavan.External
{
/// <summary>
/// The Serializable attribute marks the type for runtime serializers; it plays no part in the
/// layout doSerialize writes.
/// </summary>
[System.Serializable]
public class CPCShapeTableRow : IRow {
	private string m_Comment;
	/// <summary>
	/// Each ShapePath field is directly followed by the DecoShapePath field with the same suffix.
	/// The suffixes go from 14 straight to 21, so there is no 15 to 20, and any code that walks
	/// suffixes must skip that gap.
	/// </summary>
	private string m_ShapePath11;
	private string m_DecoShapePath11;
	private string m_ShapePath12;
	private string m_DecoShapePath12;
	private string m_ShapePath13;
	private string m_DecoShapePath13;
	private string m_ShapePath14;
	private string m_DecoShapePath14;
	private string m_ShapePath21;
	private string m_DecoShapePath21;
	private string m_ShapePath22;
	private string m_DecoShapePath22;
	private string m_ShapePath23;
	private string m_DecoShapePath23;
	
	/// <summary>
	/// Leaves all fifteen strings null until a loader runs. calcMemSize reads .Length on each of
	/// them, so it must not be called first.
	/// </summary>
	public CPCShapeTableRow() {
	}
    
    public string getComment() {
        return m_Comment;
    }
    
    /// <summary>
    /// Getters return stored values as they are; only doField and doDeserialize assign fields.
    /// </summary>
    public string getShapePath11() {
        return m_ShapePath11;
    }
    
    public string getDecoShapePath11() {
        return m_DecoShapePath11;
    }
    
    public string getShapePath12() {
        return m_ShapePath12;
    }
    
    public string getDecoShapePath12() {
        return m_DecoShapePath12;
    }
    
    public string getShapePath13() {
        return m_ShapePath13;
    }
    
    public string getDecoShapePath13() {
        return m_DecoShapePath13;
    }
    
    public string getShapePath14() {
        return m_ShapePath14;
    }
    
    public string getDecoShapePath14() {
        return m_DecoShapePath14;
    }
    
    public string getShapePath21() {
        return m_ShapePath21;
    }
    
    public string getDecoShapePath21() {
        return m_DecoShapePath21;
    }
    
    public string getShapePath22() {
        return m_ShapePath22;
    }
    
    public string getDecoShapePath22() {
        return m_DecoShapePath22;
    }
    
    public string getShapePath23() {
        return m_ShapePath23;
    }
    
    public string getDecoShapePath23() {
        return m_DecoShapePath23;
    }
    
	/// <summary>
	/// Needs at least 16 columns: id at 0, comment at 1, then columns 2 to 15 alternate ShapePath
	/// and DecoShapePath. For example, column 2 is ShapePath11, column 3 is DecoShapePath11 and
	/// column 15 is DecoShapePath23. A shorter array throws IndexOutOfRangeException part way, with
	/// earlier fields already set.
	/// </summary>
	public override void doField(string[] i_row) {
		int index = 0;
		TableHelper.parsing(i_row[index++], out m_id);
		TableHelper.parsing(i_row[index++], out m_Comment);
		TableHelper.parsing(i_row[index++], out m_ShapePath11);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath11);
		TableHelper.parsing(i_row[index++], out m_ShapePath12);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath12);
		TableHelper.parsing(i_row[index++], out m_ShapePath13);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath13);
		TableHelper.parsing(i_row[index++], out m_ShapePath14);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath14);
		TableHelper.parsing(i_row[index++], out m_ShapePath21);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath21);
		TableHelper.parsing(i_row[index++], out m_ShapePath22);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath22);
		TableHelper.parsing(i_row[index++], out m_ShapePath23);
		TableHelper.parsing(i_row[index++], out m_DecoShapePath23);
	}
	
	/// <summary>
	/// Writes in exactly the order doField reads, and doDeserialize relies on the same order. size
	/// and oldIndex are overwritten by every call and not used.
	/// </summary>
	public override void doSerialize( ref List<byte> i_aBody ) {
		int size = 0;
		int oldIndex = 0;
		TableHelper.insertToBin(m_id, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Comment, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath11, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath11, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath12, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath12, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath13, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath13, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath14, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath14, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath21, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath21, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath22, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath22, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ShapePath23, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_DecoShapePath23, ref i_aBody, out size, out oldIndex);
	}
	
	/// <summary>
	/// Each read begins at the previous read's end through i_end. On return, i_end sits just past
	/// m_DecoShapePath23, ready for the next record.
	/// </summary>
	public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
		i_end = i_start;
		TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath11, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath11, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath12, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath12, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath13, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath13, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath14, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath14, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath21, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath21, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath22, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath22, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ShapePath23, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_DecoShapePath23, i_aBody, i_end, out i_end);
	}
	
    /// <summary>
    /// Every field except the id is a string, so the size is 4 plus 2 per char across 15 strings.
    /// For example, ShapePath11 of 10 chars and DecoShapePath11 of 12 chars, with the rest empty,
    /// gives 4 + 22*2 = 48. A null string throws NullReferenceException.
    /// </summary>
    public override uint calcMemSize() {
	    uint sizeof_CPCShapeTableRow = (uint)(
		    sizeof( int )+				// id
		    m_Comment.Length*2+
		    m_ShapePath11.Length*2+
		    m_DecoShapePath11.Length*2+
		    m_ShapePath12.Length*2+
		    m_DecoShapePath12.Length*2+
		    m_ShapePath13.Length*2+
		    m_DecoShapePath13.Length*2+
		    m_ShapePath14.Length*2+
		    m_DecoShapePath14.Length*2+
		    m_ShapePath21.Length*2+
		    m_DecoShapePath21.Length*2+
		    m_ShapePath22.Length*2+
		    m_DecoShapePath22.Length*2+
		    m_ShapePath23.Length*2+
		    m_DecoShapePath23.Length*2+
		    0);
	    return sizeof_CPCShapeTableRow;
    }
}
}
