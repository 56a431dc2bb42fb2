/*
 * Holds one row of a table that pairs a comment and a cheat string with ten item slots, each an
 * id-and-count pair of ints. A row is filled either from a text row via doField or from a binary
 * buffer via doDeserialize, and doSerialize writes it back as binary. All three walk the same
 * field order: the inherited m_id, then the two strings, then each item id followed by its count.
 * The reader passes its position from one TableHelper call to the next, so the write and read
 * orders must stay identical or every later field lands in the wrong member. calcMemSize adds up a
 * size from the string lengths and the 20 ints.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    /// <summary>
    /// The fields are private and have getters only, so in the code shown only doField and
    /// doDeserialize change a row after it is constructed.
    /// </summary>
    [System.Serializable]
    public class CCheatItemTableRow : IRow
    {
        private string m_Comment;
        public string getComment() { return m_Comment; }
        private string m_Cheat;
        public string getCheat() { return m_Cheat; }
        /// <summary>
        /// Slots 00 to 09 share one shape: an item id and a separate count, each with its own
        /// getter. By the column labels in doField, slots 04 to 09 hold the reward-box, hero, pet
        /// and accessory columns rather than plain items.
        /// </summary>
        private int m_Item00;
        public int getItem00() { return m_Item00; }
        private int m_Item00_Count;
        public int getItem00_Count() { return m_Item00_Count; }
        private int m_Item01;
        public int getItem01() { return m_Item01; }
        private int m_Item01_Count;
        public int getItem01_Count() { return m_Item01_Count; }
        private int m_Item02;
        public int getItem02() { return m_Item02; }
        private int m_Item02_Count;
        public int getItem02_Count() { return m_Item02_Count; }
        private int m_Item03;
        public int getItem03() { return m_Item03; }
        private int m_Item03_Count;
        public int getItem03_Count() { return m_Item03_Count; }
        private int m_Item04;
        public int getItem04() { return m_Item04; }
        private int m_Item04_Count;
        public int getItem04_Count() { return m_Item04_Count; }
        private int m_Item05;
        public int getItem05() { return m_Item05; }
        private int m_Item05_Count;
        public int getItem05_Count() { return m_Item05_Count; }
        private int m_Item06;
        public int getItem06() { return m_Item06; }
        private int m_Item06_Count;
        public int getItem06_Count() { return m_Item06_Count; }
        private int m_Item07;
        public int getItem07() { return m_Item07; }
        private int m_Item07_Count;
        public int getItem07_Count() { return m_Item07_Count; }
        private int m_Item08;
        public int getItem08() { return m_Item08; }
        private int m_Item08_Count;
        public int getItem08_Count() { return m_Item08_Count; }
        private int m_Item09;
        public int getItem09() { return m_Item09; }
        private int m_Item09_Count;
        public int getItem09_Count() { return m_Item09_Count; }

        #region method
        /// <summary>
        /// The constructor leaves both strings null and every int at 0 until doField or
        /// doDeserialize runs, so calcMemSize must not be called on a new instance.
        /// </summary>
        public CCheatItemTableRow()
        {
        }

        /// <summary>
        /// Reads columns by position: index 0 is the id, 1 and 2 are the strings, and 3 to 22 are
        /// the ten id/count pairs. The text row needs at least 23 entries or the indexer throws
        /// IndexOutOfRangeException; extra entries are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
            // The post-increment moves check forward by one per call. To add a column, insert a
            // parse call at the matching spot; no other index needs renumbering.
            int check = 0;
            TableHelper.parsing(i_row[check++], out m_id);
            TableHelper.parsing(i_row[check++], out m_Comment); // Comment
            TableHelper.parsing(i_row[check++], out m_Cheat); // Cheat
            TableHelper.parsing(i_row[check++], out m_Item00); // Item_0
            TableHelper.parsing(i_row[check++], out m_Item00_Count); // Item_0_Count
            TableHelper.parsing(i_row[check++], out m_Item01); // Item_1
            TableHelper.parsing(i_row[check++], out m_Item01_Count); // Item_1_Count
            TableHelper.parsing(i_row[check++], out m_Item02); // Item_2
            TableHelper.parsing(i_row[check++], out m_Item02_Count); // Item_2_Count
            TableHelper.parsing(i_row[check++], out m_Item03); // Item_3
            TableHelper.parsing(i_row[check++], out m_Item03_Count); // Item_3_Count
            TableHelper.parsing(i_row[check++], out m_Item04); // Item_From_Rewardbox_0
            TableHelper.parsing(i_row[check++], out m_Item04_Count); // Item_From_Rewardbox_0_Count
            TableHelper.parsing(i_row[check++], out m_Item05); // Hero_Qualification_0
            TableHelper.parsing(i_row[check++], out m_Item05_Count); // Hero_Qualification_0_Count
            TableHelper.parsing(i_row[check++], out m_Item06); // Hero_Skill_BookID
            TableHelper.parsing(i_row[check++], out m_Item06_Count); // Hero_Skill_BookID_Count
            TableHelper.parsing(i_row[check++], out m_Item07); // Pet_Qualification_0
            TableHelper.parsing(i_row[check++], out m_Item07_Count); // Pet_Qualification_0_Count
            TableHelper.parsing(i_row[check++], out m_Item08); // Pet_Skill_BookID
            TableHelper.parsing(i_row[check++], out m_Item08_Count); // Pet_Skill_BookID_Count
            TableHelper.parsing(i_row[check++], out m_Item09); // Accessory_BoxID
            TableHelper.parsing(i_row[check++], out m_Item09_Count); // Accessory_BoxID_Count
        }

        /// <summary>
        /// Hands the caller's list to TableHelper.insertToBin once per field, in the same order
        /// doField reads them. This call order is the binary layout that doDeserialize reads back.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
            int byteLength = 0;
            int intLength = 0;
            TableHelper.insertToBin(m_id, ref i_aBody, out byteLength, out intLength);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out byteLength, out intLength); // Comment
            TableHelper.insertToBin(m_Cheat, ref i_aBody, out byteLength, out intLength); // Cheat
            TableHelper.insertToBin(m_Item00, ref i_aBody, out byteLength, out intLength); // Item_0
            TableHelper.insertToBin(m_Item00_Count, ref i_aBody, out byteLength, out intLength); // Item_0_Count
            TableHelper.insertToBin(m_Item01, ref i_aBody, out byteLength, out intLength); // Item_1
            TableHelper.insertToBin(m_Item01_Count, ref i_aBody, out byteLength, out intLength); // Item_1_Count
            TableHelper.insertToBin(m_Item02, ref i_aBody, out byteLength, out intLength); // Item_2
            TableHelper.insertToBin(m_Item02_Count, ref i_aBody, out byteLength, out intLength); // Item_2_Count
            TableHelper.insertToBin(m_Item03, ref i_aBody, out byteLength, out intLength); // Item_3
            TableHelper.insertToBin(m_Item03_Count, ref i_aBody, out byteLength, out intLength); // Item_3_Count
            TableHelper.insertToBin(m_Item04, ref i_aBody, out byteLength, out intLength); // Item_From_Rewardbox_0
            TableHelper.insertToBin(m_Item04_Count, ref i_aBody, out byteLength, out intLength); // Item_From_Rewardbox_0_Count
            TableHelper.insertToBin(m_Item05, ref i_aBody, out byteLength, out intLength); // Hero_Qualification_0
            TableHelper.insertToBin(m_Item05_Count, ref i_aBody, out byteLength, out intLength); // Hero_Qualification_0_Count
            TableHelper.insertToBin(m_Item06, ref i_aBody, out byteLength, out intLength); // Hero_Skill_BookID
            TableHelper.insertToBin(m_Item06_Count, ref i_aBody, out byteLength, out intLength); // Hero_Skill_BookID_Count
            TableHelper.insertToBin(m_Item07, ref i_aBody, out byteLength, out intLength); // Pet_Qualification_0
            TableHelper.insertToBin(m_Item07_Count, ref i_aBody, out byteLength, out intLength); // Pet_Qualification_0_Count
            TableHelper.insertToBin(m_Item08, ref i_aBody, out byteLength, out intLength); // Pet_Skill_BookID
            TableHelper.insertToBin(m_Item08_Count, ref i_aBody, out byteLength, out intLength); // Pet_Skill_BookID_Count
            TableHelper.insertToBin(m_Item09, ref i_aBody, out byteLength, out intLength); // Accessory_BoxID
            TableHelper.insertToBin(m_Item09_Count, ref i_aBody, out byteLength, out intLength); // Accessory_BoxID_Count
        }

        /// <summary>
        /// Reads fields starting at i_start and returns in i_end the position reported after the
        /// last field. A caller can pass that value as i_start for the next row in the same buffer.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // Setting i_end first makes the first call read at i_start. Each later call takes the
            // previous call's end as its start, which is why the order must match doSerialize
            // exactly.
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end); // Comment
            TableHelper.searchFromBin(out m_Cheat, i_aBody, i_end, out i_end); // Cheat
            TableHelper.searchFromBin(out m_Item00, i_aBody, i_end, out i_end); // Item_0
            TableHelper.searchFromBin(out m_Item00_Count, i_aBody, i_end, out i_end); // Item_0_Count
            TableHelper.searchFromBin(out m_Item01, i_aBody, i_end, out i_end); // Item_1
            TableHelper.searchFromBin(out m_Item01_Count, i_aBody, i_end, out i_end); // Item_1_Count
            TableHelper.searchFromBin(out m_Item02, i_aBody, i_end, out i_end); // Item_2
            TableHelper.searchFromBin(out m_Item02_Count, i_aBody, i_end, out i_end); // Item_2_Count
            TableHelper.searchFromBin(out m_Item03, i_aBody, i_end, out i_end); // Item_3
            TableHelper.searchFromBin(out m_Item03_Count, i_aBody, i_end, out i_end); // Item_3_Count
            TableHelper.searchFromBin(out m_Item04, i_aBody, i_end, out i_end); // Item_From_Rewardbox_0
            TableHelper.searchFromBin(out m_Item04_Count, i_aBody, i_end, out i_end); // Item_From_Rewardbox_0_Count
            TableHelper.searchFromBin(out m_Item05, i_aBody, i_end, out i_end); // Hero_Qualification_0
            TableHelper.searchFromBin(out m_Item05_Count, i_aBody, i_end, out i_end); // Hero_Qualification_0_Count
            TableHelper.searchFromBin(out m_Item06, i_aBody, i_end, out i_end); // Hero_Skill_BookID
            TableHelper.searchFromBin(out m_Item06_Count, i_aBody, i_end, out i_end); // Hero_Skill_BookID_Count
            TableHelper.searchFromBin(out m_Item07, i_aBody, i_end, out i_end); // Pet_Qualification_0
            TableHelper.searchFromBin(out m_Item07_Count, i_aBody, i_end, out i_end); // Pet_Qualification_0_Count
            TableHelper.searchFromBin(out m_Item08, i_aBody, i_end, out i_end); // Pet_Skill_BookID
            TableHelper.searchFromBin(out m_Item08_Count, i_aBody, i_end, out i_end); // Pet_Skill_BookID_Count
            TableHelper.searchFromBin(out m_Item09, i_aBody, i_end, out i_end); // Accessory_BoxID
            TableHelper.searchFromBin(out m_Item09_Count, i_aBody, i_end, out i_end); // Accessory_BoxID_Count
        }

        /// <summary>
        /// Sums a byte count. Comment counts a 4-byte prefix plus 2 bytes per char, Cheat counts
        /// only 2 bytes per char, and each of the 20 ints counts 4; m_id is not included. The ints
        /// always add a fixed 80, so only the two string terms vary by row. Example: a Comment of 5
        /// chars and a Cheat of 3 give 14 + 6 + 80 = 100.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 memSize = 0;
            // Throws NullReferenceException if m_Comment is null, as it is on a new instance. The
            // same holds for m_Cheat on the next line.
            memSize += (UInt32)(4 + (m_Comment.Length * 2)); // Comment
            memSize += (UInt32)(m_Cheat.Length * 2); // Cheat
            memSize += (UInt32)(4); // Item_0
            memSize += (UInt32)(4); // Item_0_Count
            memSize += (UInt32)(4); // Item_1
            memSize += (UInt32)(4); // Item_1_Count
            memSize += (UInt32)(4); // Item_2
            memSize += (UInt32)(4); // Item_2_Count
            memSize += (UInt32)(4); // Item_3
            memSize += (UInt32)(4); // Item_3_Count
            memSize += (UInt32)(4); // Item_From_Rewardbox_0
            memSize += (UInt32)(4); // Item_From_Rewardbox_0_Count
            memSize += (UInt32)(4); // Hero_Qualification_0
            memSize += (UInt32)(4); // Hero_Qualification_0_Count
            memSize += (UInt32)(4); // Hero_Skill_BookID
            memSize += (UInt32)(4); // Hero_Skill_BookID_Count
            memSize += (UInt32)(4); // Pet_Qualification_0
            memSize += (UInt32)(4); // Pet_Qualification_0_Count
            memSize += (UInt32)(4); // Pet_Skill_BookID
            memSize += (UInt32)(4); // Pet_Skill_BookID_Count
            memSize += (UInt32)(4); // Accessory_BoxID
            memSize += (UInt32)(4); // Accessory_BoxID_Count
            return memSize;
        }

        #endregion
    }
}
