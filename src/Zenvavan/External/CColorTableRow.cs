/*
 * Holds one row of a color table: a name and red, green, blue and alpha as floats, plus the
 * inherited m_id. doField fills it from a text row, and doSerialize and doDeserialize write and
 * read the same fields in the same order, with the read position carried through i_end.
 * calcMemSize gives its size.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    [System.Serializable]
    public class CColorTableRow : IRow
    {
        private string m_Name;
        public string getName() { return m_Name; }
        private float m_Red;
        public float getRed() { return m_Red; }
        private float m_Green;
        public float getGreen() { return m_Green; }
        private float m_Blue;
        public float getBlue() { return m_Blue; }
        private float m_Alpha;
        public float getAlpha() { return m_Alpha; }

        #region method
        public CColorTableRow()
        {
        }

        /// <summary>
        /// Expects at least six columns: id, name, then the four channels in red, green, blue,
        /// alpha order. A shorter row makes the indexer throw.
        /// </summary>
        public override void doField(string[] i_row)
        {
            int check = 0;
            TableHelper.parsing(i_row[check++], out m_id);
            TableHelper.parsing(i_row[check++], out m_Name); // Name
            TableHelper.parsing(i_row[check++], out m_Red); // Red
            TableHelper.parsing(i_row[check++], out m_Green); // Green
            TableHelper.parsing(i_row[check++], out m_Blue); // Blue
            TableHelper.parsing(i_row[check++], out m_Alpha); // Alpha
        }

        public override void doSerialize(ref List<byte> i_aBody)
        {
            int byteLength = 0;
            int intLength = 0;
            TableHelper.insertToBin(m_id, ref i_aBody, out byteLength, out intLength);
            TableHelper.insertToBin(m_Name, ref i_aBody, out byteLength, out intLength); // Name
            TableHelper.insertToBin(m_Red, ref i_aBody, out byteLength, out intLength); // Red
            TableHelper.insertToBin(m_Green, ref i_aBody, out byteLength, out intLength); // Green
            TableHelper.insertToBin(m_Blue, ref i_aBody, out byteLength, out intLength); // Blue
            TableHelper.insertToBin(m_Alpha, ref i_aBody, out byteLength, out intLength); // Alpha
        }

        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Name, i_aBody, i_end, out i_end); // Name
            TableHelper.searchFromBin(out m_Red, i_aBody, i_end, out i_end); // Red
            TableHelper.searchFromBin(out m_Green, i_aBody, i_end, out i_end); // Green
            TableHelper.searchFromBin(out m_Blue, i_aBody, i_end, out i_end); // Blue
            TableHelper.searchFromBin(out m_Alpha, i_aBody, i_end, out i_end); // Alpha
        }

        /// <summary>
        /// Name counts a 4-byte prefix plus 2 bytes per char, each float counts 4, and m_id is left
        /// out; a 4-char name gives 12 + 16 = 28. A null m_Name, as on a new instance, throws
        /// NullReferenceException.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 memSize = 0;
            memSize += (UInt32)(4 + (m_Name.Length * 2)); // Name
            memSize += (UInt32)(4); // Red
            memSize += (UInt32)(4); // Green
            memSize += (UInt32)(4); // Blue
            memSize += (UInt32)(4); // Alpha
            return memSize;
        }

        #endregion
    }
}
