/*
 * Table rows that turn one string array per table row into typed fields and can write and read
 * those fields in a binary form. CTableRow keeps the raw strings, converts a column on request and
 * takes its id from column 0. CTownTableRow parses a fixed column order into named fields in
 * doField, appends the same fields in that order in doSerialize, and reads them back in
 * doDeserialize by moving a byte offset from one field to the next. Both estimate memory as 2
 * bytes per character plus 4 per number.
 */
using Zenvavan.Core;
using Nettention.Proud;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.External
{
    /// <summary>
    /// Keeps the whole row as strings and parses on each read, so any column can be read by index
    /// as an int, a float or a string.
    /// </summary>
    [Serializable]

    public class CTableRow : Zenvavan.External.IRow
    {
        /// <summary>
        /// Raw cells of the row: the same array doField received, not a copy, and pCount is derived
        /// from its length.
        /// </summary>
        string[] m_data;
        public CTableRow()
        {
        }

        public bool getData(int i_col, ref int o_value)
        {
            // Only the upper bound is checked. A negative i_col passes the check, and the array
            // access then throws.
            if (i_col >= pCount)
            {
                Debug.LogError("i_col>=pCount");
                return false;
            }
            try
            {
                // On a non-numeric cell the exception is caught and logged, o_value keeps whatever
                // the caller passed in, and the method still returns true. The return value
                // therefore only reports whether the column exists.
                o_value = int.Parse(m_data[i_col]);
            }
            catch
            {
                Debug.LogError(m_data[i_col] + "is not numberic ");
            }
            return true;
        }

        public bool getData(int i_col, ref float o_value)
        {
            if (i_col >= pCount)
            {
                Debug.LogError("i_col>=pCount");
                return false;
            }
            // Unlike the int overload there is no catch here, so a non-numeric cell throws
            // FormatException to the caller.
            o_value = float.Parse(m_data[i_col]);
            return true;
        }

        public bool getData(int i_col, ref string o_value)
        {
            if (i_col >= pCount)
            {
                Debug.LogError("i_col>=pCount");
                return false;
            }
            // Returns the cell as stored, which can be null if the source array held null.
            o_value = m_data[i_col];
            return true;
        }

        int pCount
        {
            get
            {
                // Zero until doField assigns a row, so every getData call fails the bound check
                // before then.
                return (m_data != null) ? m_data.Length : 0;
            }
        }

        public override void doField(string[] i_row)
        {
            // 첫번 째 필드는 ID로 매핑한다.
            m_data = i_row;
            // The local shadows the inherited m_id, hence the explicit this. If column 0 is not
            // numeric or the row is empty, the id stays 0; a first cell of abc gives id 0 plus an
            // error log.
            int m_id = 0;
            getData(0, ref m_id);
            this.m_id = m_id;
        }
        public override uint calcMemSize()
        {
            //charcode는 무조건 2byte로 가정해서 stackoverflow를 방지한다.
            uint mtSize = 0;
            // Adds 2 bytes per character of each non-null cell, then 4 for the id. For example,
            // cells 12 and abc give 4 + 6 + 4 = 14.
            if (m_data != null)
                foreach (string str in m_data)
                {
                    if (str != null)
                    {
                        mtSize += (uint)(str.Length * 2);
                    }
                }
            mtSize += 4;
            return mtSize;
        }

        /// <summary>
        /// Writes nothing, so a CTableRow adds no bytes to i_aBody.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
        }
        /// <summary>
        /// Reads nothing and reports end offset 0, whatever i_start is.
        /// </summary>
        public override void doDeserialize(byte[] i_aByte, int i_start, out int i_end)
        {
            i_end = 0;
        }
    }

    /// <summary>
    /// Town row with a fixed 33-column layout. The id comes first, then names and paths, entry
    /// conditions, three start positions, portal data and map display values. doField, doSerialize,
    /// doDeserialize and calcMemSize must all list the fields in the same order, so a new column
    /// has to go in at the same place in all four.
    /// </summary>
    [Serializable]
    public class CTownTableRow : IRow
    {
        string m_Comment;
        string m_TownName;
        string m_TownPath;
        string m_SvrTownMapPath;
        int m_LoadingID;
        string m_NpcListFileName;
        int m_ConditionLevel;
        int m_ConditionStageIndex;
        int m_ConditionStageIndex2;
        int m_ConditionStageIndex3;
        int m_ConditionStageIndex4;
        /// <summary>
        /// Three start positions stored as separate X, Y and Z floats, read from columns 12 to 20.
        /// </summary>
        float m_StartPosX1;
        float m_StartPosY1;
        float m_StartPosZ1;
        float m_StartPosX2;
        float m_StartPosY2;
        float m_StartPosZ2;
        float m_StartPosX3;
        float m_StartPosY3;
        float m_StartPosZ3;
        /// <summary>
        /// ActivePortalCount is column 21, and the five portal indices are columns 22 to 26.
        /// </summary>
        int m_ActivePortalCount;
        int m_PortalIndex1;
        int m_PortalIndex2;
        int m_PortalIndex3;
        int m_PortalIndex4;
        int m_PortalIndex5;
		/// <summary>
		/// The map fields fill the last columns, 27 to 32.
		/// </summary>
		string m_MapResource;
		float m_MapRatioX;
		float m_MapRatioY;
		float m_MapAlpha;
        float m_MapCenterX;
        float m_MapCenterY;
        public CTownTableRow() { }

        public String getComment()
        {
            return m_Comment;
        }
        public String getTownName()
        {
            return m_TownName;
        }
        public String getTownPath()
        {
            return m_TownPath;
        }
        public String getSvrTownMapPath()
        {
            return m_SvrTownMapPath;
        }
        public Int32 getLoadingID()
        {
            return m_LoadingID;
        }
        public String getNpcListFileName()
        {
            return m_NpcListFileName;
        }
        public Int32 getConditionLevel()
        {
            return m_ConditionLevel;
        }
        public Int32 getConditionStageIndex()
        {
            return m_ConditionStageIndex;
        }
        public Int32 getConditionStageIndex2()
        {
            return m_ConditionStageIndex2;
        }
        public Int32 getConditionStageIndex3()
        {
            return m_ConditionStageIndex3;
        }
        public Int32 getConditionStageIndex4()
        {
            return m_ConditionStageIndex4;
        }
        public Single getStartPosX1()
        {
            return m_StartPosX1;
        }
        public Single getStartPosY1()
        {
            return m_StartPosY1;
        }
        public Single getStartPosZ1()
        {
            return m_StartPosZ1;
        }
        public Single getStartPosX2()
        {
            return m_StartPosX2;
        }
        public Single getStartPosY2()
        {
            return m_StartPosY2;
        }
        public Single getStartPosZ2()
        {
            return m_StartPosZ2;
        }
        public Single getStartPosX3()
        {
            return m_StartPosX3;
        }
        public Single getStartPosY3()
        {
            return m_StartPosY3;
        }
        public Single getStartPosZ3()
        {
            return m_StartPosZ3;
        }
        public Int32 getActivePortalCount()
        {
            return m_ActivePortalCount;
        }
        public Int32 getPortalIndex1()
        {
            return m_PortalIndex1;
        }
        public Int32 getPortalIndex2()
        {
            return m_PortalIndex2;
        }
        public Int32 getPortalIndex3()
        {
            return m_PortalIndex3;
        }
        public Int32 getPortalIndex4()
        {
            return m_PortalIndex4;
        }
        public Int32 getPortalIndex5()
        {
            return m_PortalIndex5;
        }
		public String	getMapResource()	{ return m_MapResource;			}
		public Single	getMapRatioX()		{ return m_MapRatioX;			}
		public Single	getMapRatioY()		{ return m_MapRatioY;			}
		public Single	getMapAlpha()		{ return m_MapAlpha;			}
        public Single getMapCenterX()       { return m_MapCenterX; }
        public Single getMapCenterY()       { return m_MapCenterY; }

        public override void doField(String[] i_row)
        {
            // col advances once per field, so i_row needs at least 33 entries (indices 0 to 32) or
            // the indexer throws IndexOutOfRangeException. Any trailing cells beyond those are
            // ignored.
            int col = 0;
            TableHelper.parsing(i_row[col++], out m_id);
            TableHelper.parsing(i_row[col++], out m_Comment);
            TableHelper.parsing(i_row[col++], out m_TownName);
            TableHelper.parsing(i_row[col++], out m_TownPath);
            TableHelper.parsing(i_row[col++], out m_SvrTownMapPath);
            TableHelper.parsing(i_row[col++], out m_LoadingID);
            TableHelper.parsing(i_row[col++], out m_NpcListFileName);
            TableHelper.parsing(i_row[col++], out m_ConditionLevel);
            TableHelper.parsing(i_row[col++], out m_ConditionStageIndex);
            TableHelper.parsing(i_row[col++], out m_ConditionStageIndex2);
            TableHelper.parsing(i_row[col++], out m_ConditionStageIndex3);
            TableHelper.parsing(i_row[col++], out m_ConditionStageIndex4);
            TableHelper.parsing(i_row[col++], out m_StartPosX1);
            TableHelper.parsing(i_row[col++], out m_StartPosY1);
            TableHelper.parsing(i_row[col++], out m_StartPosZ1);
            TableHelper.parsing(i_row[col++], out m_StartPosX2);
            TableHelper.parsing(i_row[col++], out m_StartPosY2);
            TableHelper.parsing(i_row[col++], out m_StartPosZ2);
            TableHelper.parsing(i_row[col++], out m_StartPosX3);
            TableHelper.parsing(i_row[col++], out m_StartPosY3);
            TableHelper.parsing(i_row[col++], out m_StartPosZ3);
            TableHelper.parsing(i_row[col++], out m_ActivePortalCount);
            TableHelper.parsing(i_row[col++], out m_PortalIndex1);
            TableHelper.parsing(i_row[col++], out m_PortalIndex2);
            TableHelper.parsing(i_row[col++], out m_PortalIndex3);
            TableHelper.parsing(i_row[col++], out m_PortalIndex4);
            TableHelper.parsing(i_row[col++], out m_PortalIndex5);
			TableHelper.parsing(i_row[col++], out m_MapResource);
			TableHelper.parsing(i_row[col++], out m_MapRatioX);
			TableHelper.parsing(i_row[col++], out m_MapRatioY);
			TableHelper.parsing(i_row[col++], out m_MapAlpha);
            TableHelper.parsing(i_row[col++], out m_MapCenterX);
            TableHelper.parsing(i_row[col++], out m_MapCenterY);
        }

        public override void doSerialize(ref List<byte> i_aBody)
        {
            // insertToBin overwrites col and dummy on every call and nothing reads them. Only the
            // bytes appended to i_aBody matter.
            int col = 0;
            int dummy = 0;
            // Fields are written in exactly the doField order, which is the order doDeserialize
            // reads them back.
            TableHelper.insertToBin(m_id, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_TownName, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_TownPath, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_SvrTownMapPath, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_LoadingID, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_NpcListFileName, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ConditionLevel, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ConditionStageIndex, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ConditionStageIndex2, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ConditionStageIndex3, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ConditionStageIndex4, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosX1, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosY1, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosZ1, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosX2, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosY2, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosZ2, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosX3, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosY3, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_StartPosZ3, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_ActivePortalCount, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_PortalIndex1, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_PortalIndex2, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_PortalIndex3, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_PortalIndex4, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_PortalIndex5, ref i_aBody, out col, out dummy);
			TableHelper.insertToBin(m_MapResource, ref i_aBody, out col, out dummy);
			TableHelper.insertToBin(m_MapRatioX, ref i_aBody, out col, out dummy);
			TableHelper.insertToBin(m_MapRatioY, ref i_aBody, out col, out dummy);
			TableHelper.insertToBin(m_MapAlpha, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_MapCenterX, ref i_aBody, out col, out dummy);
            TableHelper.insertToBin(m_MapCenterY, ref i_aBody, out col, out dummy);
        }

        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end starts at i_start. Each searchFromBin call reads from the current offset and
            // moves it past the field it read, so on return i_end is where the next row's bytes
            // begin.
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_TownName, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_TownPath, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_SvrTownMapPath, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_LoadingID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_NpcListFileName, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ConditionLevel, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ConditionStageIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ConditionStageIndex2, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ConditionStageIndex3, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ConditionStageIndex4, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosX1, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosY1, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosZ1, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosX2, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosY2, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosZ2, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosX3, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosY3, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_StartPosZ3, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ActivePortalCount, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PortalIndex1, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PortalIndex2, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PortalIndex3, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PortalIndex4, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PortalIndex5, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapResource, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapRatioX, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapRatioY, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapAlpha, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapCenterX, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MapCenterY, i_aBody, i_end, out i_end);
        }


        public override UInt32 calcMemSize()
        {
            // Counts 4 bytes for the id and for each of the 26 int and float fields, plus 2 bytes
            // per character of the 6 strings. With all strings empty the result is 27 × 4 = 108. A
            // null string field makes its Length access throw NullReferenceException.
            uint count = (uint)(4 +
                                m_Comment.Length * 2 +
                                m_TownName.Length * 2 +
                                m_TownPath.Length * 2 +
                                m_SvrTownMapPath.Length * 2 +
                                4 +
                                m_NpcListFileName.Length * 2 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
                                4 +
								m_MapResource.Length * 2 +
								4 +
								4 +
								4 +
                                4 +
                                4
                                );
            return count;
        }
    }
}
