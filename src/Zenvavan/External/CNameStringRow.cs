/*
 * Holds one row of an id, a comment and eight string columns (KOR through GER), and converts it
 * between parsed text columns and a byte list through TableHelper. doField, doSerialize and
 * doDeserialize each handle m_id first and then the nine strings in one order. That shared order
 * is what lets the bytes be read back by position.
 */
using System.Collections.Generic;
using System;
using Zenvavan;
using Zenvavan.External;

namespace Zenvavan.External
{
[System.Serializable]
public class CNameStringRow : IRow {
	/// <summary>
	/// All nine fields are strings, so each one adds to calcMemSize and must be non-null before it
	/// runs. They stay null until doField or doDeserialize fills them.
	/// </summary>
	private string m_Comment;
	private string m_KOR;
	private string m_ENG;
	private string m_CHI_SIM;
	private string m_CHI_TRA;
	private string m_JAN;
	private string m_SPA;
	private string m_POR;
	private string m_GER;
	
	public CNameStringRow() {
	}
    
    public string getComment() {
        return m_Comment;
    }
    
    public string getKOR() {
        return m_KOR;
    }
    
    public string getENG() {
        return m_ENG;
    }
    
    public string getCHI_SIM() {
        return m_CHI_SIM;
    }
    
    public string getCHI_TRA() {
        return m_CHI_TRA;
    }
    
    public string getJAN() {
        return m_JAN;
    }
    
    public string getSPA() {
        return m_SPA;
    }
    
    public string getPOR() {
        return m_POR;
    }
    
    public string getGER() {
        return m_GER;
    }
    
	/// <summary>
	/// Needs at least 10 columns: 0 is the id, 1 the comment, and 2 to 9 the language strings in
	/// declared order. A short array throws IndexOutOfRangeException after the earlier fields are
	/// set.
	/// </summary>
	public override void doField(string[] i_row) {
		int index = 0;
		TableHelper.parsing(i_row[index++], out m_id);
		TableHelper.parsing(i_row[index++], out m_Comment);
		TableHelper.parsing(i_row[index++], out m_KOR);
		TableHelper.parsing(i_row[index++], out m_ENG);
		TableHelper.parsing(i_row[index++], out m_CHI_SIM);
		TableHelper.parsing(i_row[index++], out m_CHI_TRA);
		TableHelper.parsing(i_row[index++], out m_JAN);
		TableHelper.parsing(i_row[index++], out m_SPA);
		TableHelper.parsing(i_row[index++], out m_POR);
		TableHelper.parsing(i_row[index++], out m_GER);
	}
	
	/// <summary>
	/// Write order must match doDeserialize's read order; size and oldIndex are overwritten each
	/// call and discarded.
	/// </summary>
	public override void doSerialize( ref List<byte> i_aBody ) {
		int size = 0;
		int oldIndex = 0;
		TableHelper.insertToBin(m_id, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Comment, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_KOR, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ENG, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_CHI_SIM, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_CHI_TRA, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_JAN, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_SPA, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_POR, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_GER, ref i_aBody, out size, out oldIndex);
	}
	
	/// <summary>
	/// i_end is threaded through each read, so the next field starts where the previous one ended.
	/// On return it points just past m_GER.
	/// </summary>
	public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
		i_end = i_start;
		TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_KOR, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ENG, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_CHI_SIM, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_CHI_TRA, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_JAN, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_SPA, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_POR, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_GER, i_aBody, i_end, out i_end);
	}
	
    /// <summary>
    /// Gives 4 bytes for the id plus 2 per char over all nine strings. For example, with only ENG
    /// set to "Sword": 4 + 5*2 = 14.
    /// </summary>
    public override uint calcMemSize() {
	    uint sizeof_CNameStringRow = (uint)(
		    sizeof( int )+				// id
		    m_Comment.Length*2+
		    m_KOR.Length*2+
		    m_ENG.Length*2+
		    m_CHI_SIM.Length*2+
		    m_CHI_TRA.Length*2+
		    m_JAN.Length*2+
		    m_SPA.Length*2+
		    m_POR.Length*2+
		    m_GER.Length*2+
		    0);
	    return sizeof_CNameStringRow;
    }
}
}
