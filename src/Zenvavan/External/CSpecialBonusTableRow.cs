/*
 * Holds one row of special bonus values: an id, a comment string and eight ints. doField parses
 * them from text columns, doSerialize appends them to a byte list and doDeserialize reads them
 * back, all in the same order starting with the inherited m_id. calcMemSize estimates the row's
 * size from the comment length plus a fixed 4 bytes per int.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
namespace Zenvavan.External
{
    [System.Serializable]
    public class CSpecialBonusTableRow: IRow
    {
/// <summary>
/// The only string field, so the only part of calcMemSize that varies. It stays null until the row
/// is filled by doField or doDeserialize.
/// </summary>
private string m_Comment;
private int m_Reflect;
private int m_BulletGuard;
private int m_ReduceSkillCool;
private int m_HPLowATKUp;
private int m_HPLowDEFUp;
private int m_MultiKillHeal;
private int m_MultiKillEXP;
private int m_MultiKillGold;

public CSpecialBonusTableRow()
{
}

/// <summary>
/// Getters hand back the stored values unchanged.
/// </summary>
public string getComment()
{
return m_Comment;
}
public int getReflect()
{
return m_Reflect;
}
public int getBulletGuard()
{
return m_BulletGuard;
}
public int getReduceSkillCool()
{
return m_ReduceSkillCool;
}
public int getHPLowATKUp()
{
return m_HPLowATKUp;
}
public int getHPLowDEFUp()
{
return m_HPLowDEFUp;
}
public int getMultiKillHeal()
{
return m_MultiKillHeal;
}
public int getMultiKillEXP()
{
return m_MultiKillEXP;
}
public int getMultiKillGold()
{
return m_MultiKillGold;
}

        /// <summary>
        /// Expects at least 10 columns: i_row[0] is the id, i_row[1] the comment, and i_row[2] to
        /// i_row[9] the eight ints in declaration order. A shorter array throws
        /// IndexOutOfRangeException partway through, leaving the earlier fields assigned.
        /// </summary>
        public override void doField(string[] i_row)
        {
        int _i=0;
        TableHelper.parsing(i_row[_i++],out m_id);
        TableHelper.parsing(i_row[_i++],out m_Comment);
        TableHelper.parsing(i_row[_i++],out m_Reflect);
        TableHelper.parsing(i_row[_i++],out m_BulletGuard);
        TableHelper.parsing(i_row[_i++],out m_ReduceSkillCool);
        TableHelper.parsing(i_row[_i++],out m_HPLowATKUp);
        TableHelper.parsing(i_row[_i++],out m_HPLowDEFUp);
        TableHelper.parsing(i_row[_i++],out m_MultiKillHeal);
        TableHelper.parsing(i_row[_i++],out m_MultiKillEXP);
        TableHelper.parsing(i_row[_i++],out m_MultiKillGold);
        }
        /// <summary>
        /// Appends the fields in doField's order, and doDeserialize reads them back in that same
        /// sequence, so the three methods must change together.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
        int _i;int _b;
        TableHelper.insertToBin(m_id,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Comment,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Reflect,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_BulletGuard,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ReduceSkillCool,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_HPLowATKUp,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_HPLowDEFUp,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_MultiKillHeal,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_MultiKillEXP,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_MultiKillGold,ref i_aBody,out _i,out _b);
        }
        /// <summary>
        /// i_end is advanced by each read and ends just past m_MultiKillGold, so the next row can
        /// start there. The order must match doSerialize field for field.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody,int i_start,out int i_end)
        {
        i_end=i_start;
        TableHelper.searchFromBin(out m_id,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Comment,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Reflect,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_BulletGuard,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ReduceSkillCool,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_HPLowATKUp,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_HPLowDEFUp,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_MultiKillHeal,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_MultiKillEXP,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_MultiKillGold,i_aBody,i_end,out i_end);
        }
        public override UInt32 calcMemSize()
        {
            // Sums 4, plus 2 bytes per comment character, plus 4 for each of the eight ints (32).
            // A 3-character comment gives 4 + 6 + 32 = 42. A null m_Comment throws
            // NullReferenceException.
            UInt32 _ret = (UInt32)(4+ m_Comment.Length * 2
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    );
            return _ret;
        }
    }
}
