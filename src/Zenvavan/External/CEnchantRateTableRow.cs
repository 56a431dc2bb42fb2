/*
 * Holds one row of ten float success values, one for each plus level from 1 to 10, plus a comment
 * and the inherited m_id. doField reads them from a text row by column position, doSerialize
 * writes them to a byte list, and doDeserialize reads them back, all in the same order from id
 * through Plus_10_Success. The reader feeds each call's end offset into the next, so the layout is
 * defined only by call order. A field added to one method must be added at the same point in the
 * other two. calcMemSize sizes the row from the comment length and the ten floats.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    /// <summary>
    /// The fields are private with getters only, so in the code shown the values change only
    /// through the load methods below.
    /// </summary>
    [System.Serializable]
    public class CEnchantRateTableRow : IRow
    {
        private string m_Comment;
        public string getComment() { return m_Comment; }
        /// <summary>
        /// Each level has its own field rather than an array, so a caller picks the level by
        /// choosing the getter. Nothing here checks the range or order of the ten values.
        /// </summary>
        private float m_Plus1Success;
        public float getPlus1Success() { return m_Plus1Success; }
        private float m_Plus2Success;
        public float getPlus2Success() { return m_Plus2Success; }
        private float m_Plus3Success;
        public float getPlus3Success() { return m_Plus3Success; }
        private float m_Plus4Success;
        public float getPlus4Success() { return m_Plus4Success; }
        private float m_Plus5Success;
        public float getPlus5Success() { return m_Plus5Success; }
        private float m_Plus6Success;
        public float getPlus6Success() { return m_Plus6Success; }
        private float m_Plus7Success;
        public float getPlus7Success() { return m_Plus7Success; }
        private float m_Plus8Success;
        public float getPlus8Success() { return m_Plus8Success; }
        private float m_Plus9Success;
        public float getPlus9Success() { return m_Plus9Success; }
        private float m_Plus10Success;
        public float getPlus10Success() { return m_Plus10Success; }

        #region method
        public CEnchantRateTableRow()
        {
        }

        /// <summary>
        /// Uses columns 0 to 11: id, comment, then the ten floats in level order. Fewer than 12
        /// entries makes the indexer throw, and extra columns are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
            int check = 0;
            TableHelper.parsing(i_row[check++], out m_id);
            TableHelper.parsing(i_row[check++], out m_Comment); // Comment
            TableHelper.parsing(i_row[check++], out m_Plus1Success); // Plus_1_Success
            TableHelper.parsing(i_row[check++], out m_Plus2Success); // Plus_2_Success
            TableHelper.parsing(i_row[check++], out m_Plus3Success); // Plus_3_Success
            TableHelper.parsing(i_row[check++], out m_Plus4Success); // Plus_4_Success
            TableHelper.parsing(i_row[check++], out m_Plus5Success); // Plus_5_Success
            TableHelper.parsing(i_row[check++], out m_Plus6Success); // Plus_6_Success
            TableHelper.parsing(i_row[check++], out m_Plus7Success); // Plus_7_Success
            TableHelper.parsing(i_row[check++], out m_Plus8Success); // Plus_8_Success
            TableHelper.parsing(i_row[check++], out m_Plus9Success); // Plus_9_Success
            TableHelper.parsing(i_row[check++], out m_Plus10Success); // Plus_10_Success
        }

        public override void doSerialize(ref List<byte> i_aBody)
        {
            int byteLength = 0;
            int intLength = 0;
            TableHelper.insertToBin(m_id, ref i_aBody, out byteLength, out intLength);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out byteLength, out intLength); // Comment
            TableHelper.insertToBin(m_Plus1Success, ref i_aBody, out byteLength, out intLength); // Plus_1_Success
            TableHelper.insertToBin(m_Plus2Success, ref i_aBody, out byteLength, out intLength); // Plus_2_Success
            TableHelper.insertToBin(m_Plus3Success, ref i_aBody, out byteLength, out intLength); // Plus_3_Success
            TableHelper.insertToBin(m_Plus4Success, ref i_aBody, out byteLength, out intLength); // Plus_4_Success
            TableHelper.insertToBin(m_Plus5Success, ref i_aBody, out byteLength, out intLength); // Plus_5_Success
            TableHelper.insertToBin(m_Plus6Success, ref i_aBody, out byteLength, out intLength); // Plus_6_Success
            TableHelper.insertToBin(m_Plus7Success, ref i_aBody, out byteLength, out intLength); // Plus_7_Success
            TableHelper.insertToBin(m_Plus8Success, ref i_aBody, out byteLength, out intLength); // Plus_8_Success
            TableHelper.insertToBin(m_Plus9Success, ref i_aBody, out byteLength, out intLength); // Plus_9_Success
            TableHelper.insertToBin(m_Plus10Success, ref i_aBody, out byteLength, out intLength); // Plus_10_Success
        }

        /// <summary>
        /// Starts reading at i_start; i_end ends up after Plus_10_Success, so consecutive rows in
        /// one buffer can be read by chaining the returned value.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end); // Comment
            TableHelper.searchFromBin(out m_Plus1Success, i_aBody, i_end, out i_end); // Plus_1_Success
            TableHelper.searchFromBin(out m_Plus2Success, i_aBody, i_end, out i_end); // Plus_2_Success
            TableHelper.searchFromBin(out m_Plus3Success, i_aBody, i_end, out i_end); // Plus_3_Success
            TableHelper.searchFromBin(out m_Plus4Success, i_aBody, i_end, out i_end); // Plus_4_Success
            TableHelper.searchFromBin(out m_Plus5Success, i_aBody, i_end, out i_end); // Plus_5_Success
            TableHelper.searchFromBin(out m_Plus6Success, i_aBody, i_end, out i_end); // Plus_6_Success
            TableHelper.searchFromBin(out m_Plus7Success, i_aBody, i_end, out i_end); // Plus_7_Success
            TableHelper.searchFromBin(out m_Plus8Success, i_aBody, i_end, out i_end); // Plus_8_Success
            TableHelper.searchFromBin(out m_Plus9Success, i_aBody, i_end, out i_end); // Plus_9_Success
            TableHelper.searchFromBin(out m_Plus10Success, i_aBody, i_end, out i_end); // Plus_10_Success
        }

        /// <summary>
        /// Comment adds 4 plus 2 per char and the ten floats add 40, with m_id excluded; a 6-char
        /// comment gives 16 + 40 = 56. A null m_Comment, as on a new instance, throws
        /// NullReferenceException.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 memSize = 0;
            memSize += (UInt32)(4 + (m_Comment.Length * 2)); // Comment
            memSize += (UInt32)(4); // Plus_1_Success
            memSize += (UInt32)(4); // Plus_2_Success
            memSize += (UInt32)(4); // Plus_3_Success
            memSize += (UInt32)(4); // Plus_4_Success
            memSize += (UInt32)(4); // Plus_5_Success
            memSize += (UInt32)(4); // Plus_6_Success
            memSize += (UInt32)(4); // Plus_7_Success
            memSize += (UInt32)(4); // Plus_8_Success
            memSize += (UInt32)(4); // Plus_9_Success
            memSize += (UInt32)(4); // Plus_10_Success
            return memSize;
        }

        #endregion
    }
}
