/*
 * Holds one skill row: an id, two strings, seven ints and one bool, filled from text columns by
 * doField or from bytes by doDeserialize and written out by doSerialize. All three walk the fields
 * in one shared order that begins with the inherited m_id, so a change to one method's order must
 * be made in the other two as well. The getters return the stored values unchanged.
 */
using UnityEngine;
namespace Zenvavan.External
{
    /// <summary>
    /// Skill row. Its byte form is its own; only its size estimate comes from CTableRow.
    /// </summary>
    public class CSkillRow : CTableRow
    {

private string m_Comment;
private int m_Job;
/// <summary>
/// The second string field, read from column 3, between m_Job at column 2 and m_SkillLevel at
/// column 4.
/// </summary>
private string m_SkillName;
private int m_SkillLevel;
private int m_GetLevel;
private bool m_AutoGet;
private int m_NeedSP;
private int m_ToBeforeSK;
private int m_ToNextSK;
private int m_ActionID;

/// <summary>
/// Fields keep their defaults (0, false, and null for both strings) until doField or doDeserialize
/// assigns them.
/// </summary>
public CSkillRow()
{
}

/// <summary>
/// Getters return the stored values as they are, with no conversion or check.
/// </summary>
public string getComment()
{
return m_Comment;
}
public int getJob()
{
return m_Job;
}
public string getSkillName()
{
return m_SkillName;
}
public int getSkillLevel()
{
return m_SkillLevel;
}
public int getGetLevel()
{
return m_GetLevel;
}
public bool getAutoGet()
{
return m_AutoGet;
}
public int getNeedSP()
{
return m_NeedSP;
}
public int getToBeforeSK()
{
return m_ToBeforeSK;
}
public int getToNextSK()
{
return m_ToNextSK;
}
public int getActionID()
{
return m_ActionID;
}

        /// <summary>
        /// Reads 11 columns by position, from i_row[0] into m_id through i_row[10] into m_ActionID.
        /// An array shorter than 11 throws IndexOutOfRangeException after the earlier fields are
        /// already set, and any extra columns are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
        int _i=0;
        TableHelper.parsing(i_row[_i++],out m_id);
        TableHelper.parsing(i_row[_i++],out m_Comment);
        TableHelper.parsing(i_row[_i++],out m_Job);
        TableHelper.parsing(i_row[_i++],out m_SkillName);
        TableHelper.parsing(i_row[_i++],out m_SkillLevel);
        TableHelper.parsing(i_row[_i++],out m_GetLevel);
        TableHelper.parsing(i_row[_i++],out m_AutoGet);
        TableHelper.parsing(i_row[_i++],out m_NeedSP);
        TableHelper.parsing(i_row[_i++],out m_ToBeforeSK);
        TableHelper.parsing(i_row[_i++],out m_ToNextSK);
        TableHelper.parsing(i_row[_i++],out m_ActionID);
        }
        /// <summary>
        /// Writes the id and the ten fields in doField's order; doDeserialize reads them back in
        /// the same order.
        /// </summary>
        public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
        {
        int _i;int _b;
        TableHelper.insertToBin(m_id,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Comment,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Job,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_SkillName,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_SkillLevel,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_GetLevel,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_AutoGet,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_NeedSP,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ToBeforeSK,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ToNextSK,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ActionID,ref i_aBody,out _i,out _b);
        }
        /// <summary>
        /// Starts at i_start and passes i_end through every searchFromBin call, so on return i_end
        /// is the offset just after the m_ActionID value, where the next row can begin. The field
        /// order here must stay identical to doSerialize.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody,int i_start,out int i_end)
        {
        i_end=i_start;
        TableHelper.searchFromBin(out m_id,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Comment,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Job,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_SkillName,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_SkillLevel,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_GetLevel,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_AutoGet,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_NeedSP,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ToBeforeSK,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ToNextSK,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ActionID,i_aBody,i_end,out i_end);
        }
    }
}
