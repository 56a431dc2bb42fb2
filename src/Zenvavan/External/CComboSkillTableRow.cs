/*
 * Holds one row pairing a comment and a class number with four combo values, all ints except the
 * comment, plus the inherited m_id. The text loader doField, the binary writer doSerialize and the
 * binary reader doDeserialize all visit fields in the same order: id, Comment, Class, then Combo_1
 * to Combo_4. The reader passes each call's end position to the next, so reordering one method
 * without the others shifts every later field.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    [System.Serializable]
    public class CComboSkillTableRow : IRow
    {
        private string m_Comment;
        public string getComment() { return m_Comment; }
        private int m_Class;
        public int getClass() { return m_Class; }
        private int m_Combo_1;
        public int getCombo_1() { return m_Combo_1; }
        private int m_Combo_2;
        public int getCombo_2() { return m_Combo_2; }
        private int m_Combo_3;
        public int getCombo_3() { return m_Combo_3; }
        private int m_Combo_4;
        public int getCombo_4() { return m_Combo_4; }

        #region method
        public CComboSkillTableRow()
        {
        }

        /// <summary>
        /// Needs seven columns, indexed 0 to 6; check moves one step per field, and a shorter row
        /// makes the indexer throw.
        /// </summary>
        public override void doField(string[] i_row)
        {
            int check = 0;
            TableHelper.parsing(i_row[check++], out m_id);
            TableHelper.parsing(i_row[check++], out m_Comment); // Comment
            TableHelper.parsing(i_row[check++], out m_Class); // Class
            TableHelper.parsing(i_row[check++], out m_Combo_1); // Combo_1
            TableHelper.parsing(i_row[check++], out m_Combo_2); // Combo_2
            TableHelper.parsing(i_row[check++], out m_Combo_3); // Combo_3
            TableHelper.parsing(i_row[check++], out m_Combo_4); // Combo_4
        }

        public override void doSerialize(ref List<byte> i_aBody)
        {
            int byteLength = 0;
            int intLength = 0;
            TableHelper.insertToBin(m_id, ref i_aBody, out byteLength, out intLength);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out byteLength, out intLength); // Comment
            TableHelper.insertToBin(m_Class, ref i_aBody, out byteLength, out intLength); // Class
            TableHelper.insertToBin(m_Combo_1, ref i_aBody, out byteLength, out intLength); // Combo_1
            TableHelper.insertToBin(m_Combo_2, ref i_aBody, out byteLength, out intLength); // Combo_2
            TableHelper.insertToBin(m_Combo_3, ref i_aBody, out byteLength, out intLength); // Combo_3
            TableHelper.insertToBin(m_Combo_4, ref i_aBody, out byteLength, out intLength); // Combo_4
        }

        /// <summary>
        /// i_end comes back as the position after Combo_4, ready to be the start of a following row
        /// in the same buffer.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end); // Comment
            TableHelper.searchFromBin(out m_Class, i_aBody, i_end, out i_end); // Class
            TableHelper.searchFromBin(out m_Combo_1, i_aBody, i_end, out i_end); // Combo_1
            TableHelper.searchFromBin(out m_Combo_2, i_aBody, i_end, out i_end); // Combo_2
            TableHelper.searchFromBin(out m_Combo_3, i_aBody, i_end, out i_end); // Combo_3
            TableHelper.searchFromBin(out m_Combo_4, i_aBody, i_end, out i_end); // Combo_4
        }

        /// <summary>
        /// Comment adds 4 plus 2 per char and the five ints add 20, with m_id excluded; a 10-char
        /// comment gives 24 + 20 = 44. m_Comment must be non-null, which it is not on a new
        /// instance.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 memSize = 0;
            memSize += (UInt32)(4 + (m_Comment.Length * 2)); // Comment
            memSize += (UInt32)(4); // Class
            memSize += (UInt32)(4); // Combo_1
            memSize += (UInt32)(4); // Combo_2
            memSize += (UInt32)(4); // Combo_3
            memSize += (UInt32)(4); // Combo_4
            return memSize;
        }

        #endregion
    }
}
