/*
 * Holds one row of ten int cost steps, numbered 01 to 10, with a comment and the inherited m_id.
 * The same field order, id then Comment then CostStep01 to CostStep10, is used when parsing a text
 * row, writing to a byte list and reading a byte buffer. The reader carries its offset from call
 * to call through i_end, so the three methods must change together. calcMemSize gives a size from
 * the comment length and the ten ints.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    [System.Serializable]
    public class CEtcCostTableRow : IRow
    {
        private string m_Comment;
        public string getComment() { return m_Comment; }
        /// <summary>
        /// Ten separate step fields with one getter each, so a caller selects a step by its getter.
        /// Nothing here checks their values or that they rise from step to step.
        /// </summary>
        private int m_CostStep01;
        public int getCostStep01() { return m_CostStep01; }
        private int m_CostStep02;
        public int getCostStep02() { return m_CostStep02; }
        private int m_CostStep03;
        public int getCostStep03() { return m_CostStep03; }
        private int m_CostStep04;
        public int getCostStep04() { return m_CostStep04; }
        private int m_CostStep05;
        public int getCostStep05() { return m_CostStep05; }
        private int m_CostStep06;
        public int getCostStep06() { return m_CostStep06; }
        private int m_CostStep07;
        public int getCostStep07() { return m_CostStep07; }
        private int m_CostStep08;
        public int getCostStep08() { return m_CostStep08; }
        private int m_CostStep09;
        public int getCostStep09() { return m_CostStep09; }
        private int m_CostStep10;
        public int getCostStep10() { return m_CostStep10; }

        #region method
        public CEtcCostTableRow()
        {
        }

        /// <summary>
        /// Column 0 is the id, column 1 the comment, and columns 2 to 11 the steps in order, so the
        /// row needs 12 entries; fewer makes the indexer throw.
        /// </summary>
        public override void doField(string[] i_row)
        {
            int check = 0;
            TableHelper.parsing(i_row[check++], out m_id);
            TableHelper.parsing(i_row[check++], out m_Comment); // Comment
            TableHelper.parsing(i_row[check++], out m_CostStep01); // CostStep01
            TableHelper.parsing(i_row[check++], out m_CostStep02); // CostStep02
            TableHelper.parsing(i_row[check++], out m_CostStep03); // CostStep03
            TableHelper.parsing(i_row[check++], out m_CostStep04); // CostStep04
            TableHelper.parsing(i_row[check++], out m_CostStep05); // CostStep05
            TableHelper.parsing(i_row[check++], out m_CostStep06); // CostStep06
            TableHelper.parsing(i_row[check++], out m_CostStep07); // CostStep07
            TableHelper.parsing(i_row[check++], out m_CostStep08); // CostStep08
            TableHelper.parsing(i_row[check++], out m_CostStep09); // CostStep09
            TableHelper.parsing(i_row[check++], out m_CostStep10); // CostStep10
        }

        /// <summary>
        /// Writes the fields in exactly the order doDeserialize reads them; that call order is the
        /// whole binary layout of a row.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
            int byteLength = 0;
            int intLength = 0;
            TableHelper.insertToBin(m_id, ref i_aBody, out byteLength, out intLength);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out byteLength, out intLength); // Comment
            TableHelper.insertToBin(m_CostStep01, ref i_aBody, out byteLength, out intLength); // CostStep01
            TableHelper.insertToBin(m_CostStep02, ref i_aBody, out byteLength, out intLength); // CostStep02
            TableHelper.insertToBin(m_CostStep03, ref i_aBody, out byteLength, out intLength); // CostStep03
            TableHelper.insertToBin(m_CostStep04, ref i_aBody, out byteLength, out intLength); // CostStep04
            TableHelper.insertToBin(m_CostStep05, ref i_aBody, out byteLength, out intLength); // CostStep05
            TableHelper.insertToBin(m_CostStep06, ref i_aBody, out byteLength, out intLength); // CostStep06
            TableHelper.insertToBin(m_CostStep07, ref i_aBody, out byteLength, out intLength); // CostStep07
            TableHelper.insertToBin(m_CostStep08, ref i_aBody, out byteLength, out intLength); // CostStep08
            TableHelper.insertToBin(m_CostStep09, ref i_aBody, out byteLength, out intLength); // CostStep09
            TableHelper.insertToBin(m_CostStep10, ref i_aBody, out byteLength, out intLength); // CostStep10
        }

        /// <summary>
        /// i_end starts at i_start and ends after CostStep10, so a caller can read the next row
        /// from that offset.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end); // Comment
            TableHelper.searchFromBin(out m_CostStep01, i_aBody, i_end, out i_end); // CostStep01
            TableHelper.searchFromBin(out m_CostStep02, i_aBody, i_end, out i_end); // CostStep02
            TableHelper.searchFromBin(out m_CostStep03, i_aBody, i_end, out i_end); // CostStep03
            TableHelper.searchFromBin(out m_CostStep04, i_aBody, i_end, out i_end); // CostStep04
            TableHelper.searchFromBin(out m_CostStep05, i_aBody, i_end, out i_end); // CostStep05
            TableHelper.searchFromBin(out m_CostStep06, i_aBody, i_end, out i_end); // CostStep06
            TableHelper.searchFromBin(out m_CostStep07, i_aBody, i_end, out i_end); // CostStep07
            TableHelper.searchFromBin(out m_CostStep08, i_aBody, i_end, out i_end); // CostStep08
            TableHelper.searchFromBin(out m_CostStep09, i_aBody, i_end, out i_end); // CostStep09
            TableHelper.searchFromBin(out m_CostStep10, i_aBody, i_end, out i_end); // CostStep10
        }

        /// <summary>
        /// Comment counts 4 plus 2 per char, each step counts 4, and m_id is not counted; a 3-char
        /// comment gives 10 + 40 = 50. Throws NullReferenceException on a new instance, where
        /// m_Comment is still null.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 memSize = 0;
            memSize += (UInt32)(4 + (m_Comment.Length * 2)); // Comment
            memSize += (UInt32)(4); // CostStep01
            memSize += (UInt32)(4); // CostStep02
            memSize += (UInt32)(4); // CostStep03
            memSize += (UInt32)(4); // CostStep04
            memSize += (UInt32)(4); // CostStep05
            memSize += (UInt32)(4); // CostStep06
            memSize += (UInt32)(4); // CostStep07
            memSize += (UInt32)(4); // CostStep08
            memSize += (UInt32)(4); // CostStep09
            memSize += (UInt32)(4); // CostStep10
            return memSize;
        }

        #endregion
    }
}
