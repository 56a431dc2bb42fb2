/*
 * Holds one stat row, an id, a comment and seven int values, and moves it between parsed text
 * columns and a TableHelper byte list. It uses one fixed field order shared by doField,
 * doSerialize and doDeserialize. Getters return the loaded values unchanged.
 */
using System.Collections.Generic;
using System;
using Zenvavan;
using Zenvavan.External;

namespace Zenvavan.External
{
[System.Serializable]
public class CPCStatTableRow : IRow {
	/// <summary>
	/// m_Comment is the only string, so it alone makes the calcMemSize result vary and must be set
	/// before that call.
	/// </summary>
	private string m_Comment;
	private int m_Power;
	private int m_Toughness;
	private int m_Vitality;
	private int m_BaseHP;
	private int m_ArmorHP;
	private int m_NeedPrecision;
	private int m_MoveSpeed;
	
	public CPCStatTableRow() {
	}
    
    public string getComment() {
        return m_Comment;
    }
    
    public int getPower() {
        return m_Power;
    }
    
    public int getToughness() {
        return m_Toughness;
    }
    
    public int getVitality() {
        return m_Vitality;
    }
    
    public int getBaseHP() {
        return m_BaseHP;
    }
    
    public int getArmorHP() {
        return m_ArmorHP;
    }
    
    public int getNeedPrecision() {
        return m_NeedPrecision;
    }
    
    public int getMoveSpeed() {
        return m_MoveSpeed;
    }
    
	/// <summary>
	/// Needs at least 9 columns: 0 id, 1 Comment, 2 to 8 Power through MoveSpeed in declared order.
	/// </summary>
	public override void doField(string[] i_row) {
		int index = 0;
		TableHelper.parsing(i_row[index++], out m_id);
		TableHelper.parsing(i_row[index++], out m_Comment);
		TableHelper.parsing(i_row[index++], out m_Power);
		TableHelper.parsing(i_row[index++], out m_Toughness);
		TableHelper.parsing(i_row[index++], out m_Vitality);
		TableHelper.parsing(i_row[index++], out m_BaseHP);
		TableHelper.parsing(i_row[index++], out m_ArmorHP);
		TableHelper.parsing(i_row[index++], out m_NeedPrecision);
		TableHelper.parsing(i_row[index++], out m_MoveSpeed);
	}
	
	/// <summary>
	/// Must write in the same order doDeserialize reads; size and oldIndex are discarded.
	/// </summary>
	public override void doSerialize( ref List<byte> i_aBody ) {
		int size = 0;
		int oldIndex = 0;
		TableHelper.insertToBin(m_id, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Comment, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Power, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Toughness, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Vitality, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_BaseHP, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ArmorHP, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_NeedPrecision, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MoveSpeed, ref i_aBody, out size, out oldIndex);
	}
	
	/// <summary>
	/// Each read starts at the previous read's end, and i_end finishes just past m_MoveSpeed.
	/// </summary>
	public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
		i_end = i_start;
		TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Power, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Toughness, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Vitality, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_BaseHP, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ArmorHP, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_NeedPrecision, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MoveSpeed, i_aBody, i_end, out i_end);
	}
	
    /// <summary>
    /// Eight ints including the id give 32 bytes, plus 2 per Comment char. For example, Comment
    /// "Warrior" (7 chars) gives 32 + 14 = 46.
    /// </summary>
    public override uint calcMemSize() {
	    uint sizeof_CPCStatTableRow = (uint)(
		    sizeof( int )+				// id
		    m_Comment.Length*2+
		    sizeof( int )+				// Power
		    sizeof( int )+				// Toughness
		    sizeof( int )+				// Vitality
		    sizeof( int )+				// BaseHP
		    sizeof( int )+				// ArmorHP
		    sizeof( int )+				// NeedPrecision
		    sizeof( int )+				// MoveSpeed
		    0);
	    return sizeof_CPCStatTableRow;
    }
}
}
