/*
 * Holds one skill table row: an id plus 24 fields made of two strings, seventeen ints, two bools
 * and three floats. It converts the row from parsed text columns to a byte list and back through
 * TableHelper. doField, doSerialize and doDeserialize visit m_id and then those fields in one
 * fixed order, and that shared order is what lets the binary form be read back by position. Values
 * are set only by the loaders and exposed by plain getters, and calcMemSize derives a byte count
 * from the current values.
 */
using System.Collections.Generic;
using System;
using Zenvavan;
using Zenvavan.External;

namespace Zenvavan.External
{
/// <summary>
/// The Serializable attribute marks the type for runtime serializers and is separate from the byte
/// layout produced by doSerialize.
/// </summary>
[System.Serializable]
public class CPCSkillTableRow : IRow {
	/// <summary>
	/// Each field's type decides both the TableHelper overload used and the size counted in
	/// calcMemSize. CoolTime, Radius and MaxInputTime are the only floats, Comment and SkillName
	/// the only strings, and AutoGet and Special the only bools.
	/// </summary>
	private string m_Comment;
	private int m_Job;
	private string m_SkillName;
	private int m_SkillLevel;
	private int m_GetLevel;
	private bool m_AutoGet;
	private int m_NeedSP;
	private int m_ToBeforeSK;
	private int m_ToNextSK;
	private int m_ActionID;
	private bool m_Special;
	private int m_Buff;
	private float m_CoolTime;
	private int m_Desc_1;
	private int m_Desc_2;
	private int m_Desc_3;
	private int m_Desc_Detail;
	private int m_Icon;
	private int m_UIOrder;
	private float m_Radius;
	private float m_MaxInputTime;
	private int m_Basic;
	private int m_CreateSlot;
	private int m_SkillIDforServer;
	
	/// <summary>
	/// Leaves strings null, numbers 0 and bools false. A loader must run before calcMemSize, which
	/// reads m_Comment.Length and m_SkillName.Length.
	/// </summary>
	public CPCSkillTableRow() {
	}
    
    /// <summary>
    /// Getters only read; no member other than doField and doDeserialize assigns a field.
    /// </summary>
    public string getComment() {
        return m_Comment;
    }
    
    public int getJob() {
        return m_Job;
    }
    
    public string getSkillName() {
        return m_SkillName;
    }
    
    public int getSkillLevel() {
        return m_SkillLevel;
    }
    
    public int getGetLevel() {
        return m_GetLevel;
    }
    
    public bool getAutoGet() {
        return m_AutoGet;
    }
    
    public int getNeedSP() {
        return m_NeedSP;
    }
    
    public int getToBeforeSK() {
        return m_ToBeforeSK;
    }
    
    public int getToNextSK() {
        return m_ToNextSK;
    }
    
    public int getActionID() {
        return m_ActionID;
    }
    
    public bool getSpecial() {
        return m_Special;
    }
    
    public int getBuff() {
        return m_Buff;
    }
    
    public float getCoolTime() {
        return m_CoolTime;
    }
    
    public int getDesc_1() {
        return m_Desc_1;
    }
    
    public int getDesc_2() {
        return m_Desc_2;
    }
    
    public int getDesc_3() {
        return m_Desc_3;
    }
    
    public int getDesc_Detail() {
        return m_Desc_Detail;
    }
    
    public int getIcon() {
        return m_Icon;
    }
    
    public int getUIOrder() {
        return m_UIOrder;
    }
    
    public float getRadius() {
        return m_Radius;
    }
    
    public float getMaxInputTime() {
        return m_MaxInputTime;
    }
    
    public int getBasic() {
        return m_Basic;
    }
    
    public int getCreateSlot() {
        return m_CreateSlot;
    }
    
    public int getSkillIDforServer() {
        return m_SkillIDforServer;
    }
    
	/// <summary>
	/// Needs at least 25 columns: 0 id, 1 Comment, 2 Job, 3 SkillName, then the remaining fields in
	/// declared order through 24 SkillIDforServer. The out type selects the parsing overload, so
	/// columns 13, 20 and 21 go through the float overload and columns 6 and 11 through the bool
	/// one. A short array throws IndexOutOfRangeException with earlier fields already set.
	/// </summary>
	public override void doField(string[] i_row) {
		int index = 0;
		TableHelper.parsing(i_row[index++], out m_id);
		TableHelper.parsing(i_row[index++], out m_Comment);
		TableHelper.parsing(i_row[index++], out m_Job);
		TableHelper.parsing(i_row[index++], out m_SkillName);
		TableHelper.parsing(i_row[index++], out m_SkillLevel);
		TableHelper.parsing(i_row[index++], out m_GetLevel);
		TableHelper.parsing(i_row[index++], out m_AutoGet);
		TableHelper.parsing(i_row[index++], out m_NeedSP);
		TableHelper.parsing(i_row[index++], out m_ToBeforeSK);
		TableHelper.parsing(i_row[index++], out m_ToNextSK);
		TableHelper.parsing(i_row[index++], out m_ActionID);
		TableHelper.parsing(i_row[index++], out m_Special);
		TableHelper.parsing(i_row[index++], out m_Buff);
		TableHelper.parsing(i_row[index++], out m_CoolTime);
		TableHelper.parsing(i_row[index++], out m_Desc_1);
		TableHelper.parsing(i_row[index++], out m_Desc_2);
		TableHelper.parsing(i_row[index++], out m_Desc_3);
		TableHelper.parsing(i_row[index++], out m_Desc_Detail);
		TableHelper.parsing(i_row[index++], out m_Icon);
		TableHelper.parsing(i_row[index++], out m_UIOrder);
		TableHelper.parsing(i_row[index++], out m_Radius);
		TableHelper.parsing(i_row[index++], out m_MaxInputTime);
		TableHelper.parsing(i_row[index++], out m_Basic);
		TableHelper.parsing(i_row[index++], out m_CreateSlot);
		TableHelper.parsing(i_row[index++], out m_SkillIDforServer);
	}
	
	/// <summary>
	/// Writes the id and the 24 fields in the same order doField reads them. doDeserialize reads
	/// them back by position, so the two lists must stay identical. size and oldIndex are replaced
	/// on every call and discarded.
	/// </summary>
	public override void doSerialize( ref List<byte> i_aBody ) {
		int size = 0;
		int oldIndex = 0;
		TableHelper.insertToBin(m_id, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Comment, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Job, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_SkillName, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_SkillLevel, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_GetLevel, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_AutoGet, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_NeedSP, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ToBeforeSK, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ToNextSK, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_ActionID, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Special, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Buff, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_CoolTime, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Desc_1, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Desc_2, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Desc_3, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Desc_Detail, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Icon, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_UIOrder, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Radius, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_MaxInputTime, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_Basic, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_CreateSlot, ref i_aBody, out size, out oldIndex);
		TableHelper.insertToBin(m_SkillIDforServer, ref i_aBody, out size, out oldIndex);
	}
	
	/// <summary>
	/// i_end carries the position from one read to the next, so each value starts where the
	/// previous one ended. After the last call it points just past m_SkillIDforServer, where a
	/// following row would begin.
	/// </summary>
	public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
		i_end = i_start;
		TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Job, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_SkillName, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_SkillLevel, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_GetLevel, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_AutoGet, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_NeedSP, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ToBeforeSK, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ToNextSK, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_ActionID, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Special, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Buff, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_CoolTime, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Desc_1, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Desc_2, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Desc_3, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Desc_Detail, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Icon, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_UIOrder, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Radius, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_MaxInputTime, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_Basic, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_CreateSlot, i_aBody, i_end, out i_end);
		TableHelper.searchFromBin(out m_SkillIDforServer, i_aBody, i_end, out i_end);
	}
	
    /// <summary>
    /// The fixed part is 18 ints including the id (72 bytes), plus 2 bools (2 bytes), plus 3 floats
    /// (12 bytes), for 86 in total; the two strings add 2 bytes per char. For example, SkillName
    /// "Slash" with an empty Comment gives 86 + 5*2 = 96. A null Comment or SkillName throws
    /// NullReferenceException.
    /// </summary>
    public override uint calcMemSize() {
	    uint sizeof_CPCSkillTableRow = (uint)(
		    sizeof( int )+				// id
		    m_Comment.Length*2+
		    sizeof( int )+				// Job
		    m_SkillName.Length*2+
		    sizeof( int )+				// SkillLevel
		    sizeof( int )+				// GetLevel
		    sizeof( bool )+				// AutoGet
		    sizeof( int )+				// NeedSP
		    sizeof( int )+				// ToBeforeSK
		    sizeof( int )+				// ToNextSK
		    sizeof( int )+				// ActionID
		    sizeof( bool )+				// Special
		    sizeof( int )+				// Buff
		    sizeof( float )+			// CoolTime
		    sizeof( int )+				// Desc_1
		    sizeof( int )+				// Desc_2
		    sizeof( int )+				// Desc_3
		    sizeof( int )+				// Desc_Detail
		    sizeof( int )+				// Icon
		    sizeof( int )+				// UIOrder
		    sizeof( float )+			// Radius
		    sizeof( float )+			// MaxInputTime
		    sizeof( int )+				// Basic
		    sizeof( int )+				// CreateSlot
		    sizeof( int )+				// SkillIDforServer
		    0);
	    return sizeof_CPCSkillTableRow;
    }
}
}
