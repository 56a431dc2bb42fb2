/*
 * Holds one stage row: an id, five strings, six floats forming two X/Y/Z triples, and nineteen
 * ints. doField fills the fields from text columns, doSerialize appends them to a byte list and
 * doDeserialize reads them back, all in one fixed order beginning with the inherited m_id.
 * calcMemSize estimates the row's size from the lengths of the five strings plus fixed sizes for
 * the rest. The getters return each stored value unchanged.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
namespace Zenvavan.External
{
    [System.Serializable]
    public class CStageTableRow: IRow
    {
/// <summary>
/// The five strings are Comment, StageName, StagePath, SvrStageMapPath and NpcListName. Each one's
/// length feeds calcMemSize, so none may be null when it runs.
/// </summary>
private string m_Comment;
private string m_StageName;
private string m_StagePath;
private string m_SvrStageMapPath;
/// <summary>
/// An int placed between two strings, which is why calcMemSize has a lone +4 between the
/// SvrStageMapPath and NpcListName terms.
/// </summary>
private int m_LoadingID;
private string m_NpcListName;
private int m_UILevel;
private int m_ConditionLevel;
/// <summary>
/// Four condition stage index fields, read and written as consecutive columns 9 through 12.
/// </summary>
private int m_ConditionStageIndex;
private int m_ConditionStageIndex2;
private int m_ConditionStageIndex3;
private int m_ConditionStageIndex4;
/// <summary>
/// Start position as three floats in X, Y, Z order, at columns 13 to 15. Each is counted as 4 bytes
/// in calcMemSize.
/// </summary>
private float m_StartX;
private float m_StartY;
private float m_StartZ;
private int m_ReturnTownIndex;
/// <summary>
/// Town position, likewise three floats in X, Y, Z order, at columns 17 to 19, right after
/// m_ReturnTownIndex at column 16.
/// </summary>
private float m_TownPosX;
private float m_TownPosY;
private float m_TownPosZ;
private int m_StageClearTableIndex;
private int m_StageLevel;
private int m_Boss1;
private int m_Boss2;
private int m_Material1;
private int m_Material2;
private int m_Material3;
private int m_Material4;
/// <summary>
/// Three per-party-size values, which are the last columns of the row (28 to 30).
/// </summary>
private int m_PartyMobHP2P;
private int m_PartyMobHP3P;
private int m_PartyMobHP4P;

/// <summary>
/// All five strings stay null and all numbers stay zero until doField or doDeserialize assigns
/// them.
/// </summary>
public CStageTableRow()
{
}

/// <summary>
/// Getters return the stored values unchanged. The float getters return exactly what TableHelper
/// parsed or read.
/// </summary>
public string getComment()
{
return m_Comment;
}
public string getStageName()
{
return m_StageName;
}
public string getStagePath()
{
return m_StagePath;
}
public string getSvrStageMapPath()
{
return m_SvrStageMapPath;
}
public int getLoadingID()
{
return m_LoadingID;
}
public string getNpcListName()
{
return m_NpcListName;
}
public int getUILevel()
{
return m_UILevel;
}
public int getConditionLevel()
{
return m_ConditionLevel;
}
public int getConditionStageIndex()
{
return m_ConditionStageIndex;
}
public int getConditionStageIndex2()
{
return m_ConditionStageIndex2;
}
public int getConditionStageIndex3()
{
return m_ConditionStageIndex3;
}
public int getConditionStageIndex4()
{
return m_ConditionStageIndex4;
}
public float getStartX()
{
return m_StartX;
}
public float getStartY()
{
return m_StartY;
}
public float getStartZ()
{
return m_StartZ;
}
public int getReturnTownIndex()
{
return m_ReturnTownIndex;
}
public float getTownPosX()
{
return m_TownPosX;
}
public float getTownPosY()
{
return m_TownPosY;
}
public float getTownPosZ()
{
return m_TownPosZ;
}
public int getStageClearTableIndex()
{
return m_StageClearTableIndex;
}
public int getStageLevel()
{
return m_StageLevel;
}
public int getBoss1()
{
return m_Boss1;
}
public int getBoss2()
{
return m_Boss2;
}
public int getMaterial1()
{
return m_Material1;
}
public int getMaterial2()
{
return m_Material2;
}
public int getMaterial3()
{
return m_Material3;
}
public int getMaterial4()
{
return m_Material4;
}
public int getPartyMobHP2P()
{
return m_PartyMobHP2P;
}
public int getPartyMobHP3P()
{
return m_PartyMobHP3P;
}
public int getPartyMobHP4P()
{
return m_PartyMobHP4P;
}

        /// <summary>
        /// Reads 31 columns by position, i_row[0] to i_row[30]. Each cell goes to the
        /// TableHelper.parsing overload that matches the field's type (string, int or float). A
        /// shorter array throws IndexOutOfRangeException with the earlier fields already assigned,
        /// and extra columns are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
        // _i is incremented after each read, so a line's position here is its column index.
        // Inserting a column shifts every later one, and doSerialize, doDeserialize and
        // calcMemSize must shift with it.
        int _i=0;
        TableHelper.parsing(i_row[_i++],out m_id);
        TableHelper.parsing(i_row[_i++],out m_Comment);
        TableHelper.parsing(i_row[_i++],out m_StageName);
        TableHelper.parsing(i_row[_i++],out m_StagePath);
        TableHelper.parsing(i_row[_i++],out m_SvrStageMapPath);
        TableHelper.parsing(i_row[_i++],out m_LoadingID);
        TableHelper.parsing(i_row[_i++],out m_NpcListName);
        TableHelper.parsing(i_row[_i++],out m_UILevel);
        TableHelper.parsing(i_row[_i++],out m_ConditionLevel);
        TableHelper.parsing(i_row[_i++],out m_ConditionStageIndex);
        TableHelper.parsing(i_row[_i++],out m_ConditionStageIndex2);
        TableHelper.parsing(i_row[_i++],out m_ConditionStageIndex3);
        TableHelper.parsing(i_row[_i++],out m_ConditionStageIndex4);
        TableHelper.parsing(i_row[_i++],out m_StartX);
        TableHelper.parsing(i_row[_i++],out m_StartY);
        TableHelper.parsing(i_row[_i++],out m_StartZ);
        TableHelper.parsing(i_row[_i++],out m_ReturnTownIndex);
        TableHelper.parsing(i_row[_i++],out m_TownPosX);
        TableHelper.parsing(i_row[_i++],out m_TownPosY);
        TableHelper.parsing(i_row[_i++],out m_TownPosZ);
        TableHelper.parsing(i_row[_i++],out m_StageClearTableIndex);
        TableHelper.parsing(i_row[_i++],out m_StageLevel);
        TableHelper.parsing(i_row[_i++],out m_Boss1);
        TableHelper.parsing(i_row[_i++],out m_Boss2);
        TableHelper.parsing(i_row[_i++],out m_Material1);
        TableHelper.parsing(i_row[_i++],out m_Material2);
        TableHelper.parsing(i_row[_i++],out m_Material3);
        TableHelper.parsing(i_row[_i++],out m_Material4);
        TableHelper.parsing(i_row[_i++],out m_PartyMobHP2P);
        TableHelper.parsing(i_row[_i++],out m_PartyMobHP3P);
        TableHelper.parsing(i_row[_i++],out m_PartyMobHP4P);
        }
        /// <summary>
        /// Writes the id and all 30 fields in doField's order, using the string, int or float
        /// overload of insertToBin for each field. doDeserialize depends on this exact order and on
        /// each field keeping its type.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
        int _i;int _b;
        TableHelper.insertToBin(m_id,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Comment,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StageName,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StagePath,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_SvrStageMapPath,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_LoadingID,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_NpcListName,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_UILevel,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ConditionLevel,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ConditionStageIndex,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ConditionStageIndex2,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ConditionStageIndex3,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ConditionStageIndex4,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StartX,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StartY,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StartZ,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ReturnTownIndex,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_TownPosX,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_TownPosY,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_TownPosZ,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StageClearTableIndex,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_StageLevel,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Boss1,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Boss2,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Material1,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Material2,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Material3,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Material4,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_PartyMobHP2P,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_PartyMobHP3P,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_PartyMobHP4P,ref i_aBody,out _i,out _b);
        }
        /// <summary>
        /// Reads the fields back from i_start in doSerialize's order. i_end is passed into each
        /// call and updated by it, so it ends just past m_PartyMobHP4P, ready for the next row.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody,int i_start,out int i_end)
        {
        i_end=i_start;
        TableHelper.searchFromBin(out m_id,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Comment,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StageName,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StagePath,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_SvrStageMapPath,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_LoadingID,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_NpcListName,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_UILevel,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ConditionLevel,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ConditionStageIndex,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ConditionStageIndex2,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ConditionStageIndex3,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ConditionStageIndex4,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StartX,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StartY,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StartZ,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ReturnTownIndex,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_TownPosX,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_TownPosY,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_TownPosZ,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StageClearTableIndex,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_StageLevel,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Boss1,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Boss2,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Material1,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Material2,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Material3,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Material4,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_PartyMobHP2P,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_PartyMobHP3P,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_PartyMobHP4P,i_aBody,i_end,out i_end);
        }
        public override UInt32 calcMemSize()
        {
            // Sums 4, then two bytes per character of each of the five strings, then 4 for every
            // int and float: one for m_LoadingID and 24 after m_NpcListName, 100 fixed bytes
            // besides the leading 4. With string lengths 4, 6, 10, 12 and 8 (40 characters): 4 +
            // 80 + 100 = 184. Any null string throws NullReferenceException.
            UInt32 _ret = (UInt32)(4+ m_Comment.Length * 2
                    +m_StageName.Length * 2
                    +m_StagePath.Length * 2
                    +m_SvrStageMapPath.Length *2
                    +4
                    +m_NpcListName.Length * 2
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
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
