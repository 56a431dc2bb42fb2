using UnityEngine;
using System;
using System.Collections.Generic;

// Table_row는 표의 각 항목들이 출력되는 데이터형.
namespace Zenvavan.External
{
    /// <summary>
    /// Each row keeps one column order in three places: doField, doSerialize and doDeserialize. The
    /// id comes first, then the fields in declaration order. Adding or moving a field in only one
    /// of them shifts every later value.
    /// </summary>
    [System.Serializable]
    public class CLoginBonusTableRow : IRow
    {
        string m_Comment;
        int m_Day;
        int m_GiftTotal;
        int m_Gift1Type;
        int m_Gift1Item;
        int m_Gift1Count;
        int m_Gift2Type;
        int m_Gift2Item;
        int m_Gift2Count;

        public CLoginBonusTableRow() { }

		// #. 각각의 타입별 함수.
		public string getComment() { return m_Comment; }
		public int getDay() { return m_Day; }
		public int getGiftTotal() { return m_GiftTotal; }
		public int getGift1Type() { return m_Gift1Type; }
		public int getGift1Item() { return m_Gift1Item; }
		public int getGift1Count() { return m_Gift1Count; }
		public int getGift2Type() { return m_Gift2Type; }
		public int getGift2Item() { return m_Gift2Item; }
		public int getGift2Count() { return m_Gift2Count; }

        
        // #3 Override.
        // #3-1 행렬인 string[]을 입력받아 필드값을 저장
        // : 텍스트에서 배열시킨 값을 넣어주는 작업.
        public override void doField(string[] i_row)
        {
            int i = 0;
            // Column 0 is the id, stored in m_id, which this class does not declare. Every other
            // column index is one more than the field's position in the list above.
            TableHelper.parsing(i_row[i++], out m_id);
            TableHelper.parsing(i_row[i++], out m_Comment);
            TableHelper.parsing(i_row[i++], out m_Day);
            TableHelper.parsing(i_row[i++], out m_GiftTotal);
            TableHelper.parsing(i_row[i++], out m_Gift1Type);
            TableHelper.parsing(i_row[i++], out m_Gift1Item);
            TableHelper.parsing(i_row[i++], out m_Gift1Count);
            TableHelper.parsing(i_row[i++], out m_Gift2Type);
            TableHelper.parsing(i_row[i++], out m_Gift2Item);
            TableHelper.parsing(i_row[i++], out m_Gift2Count);
        }

        // #3-2 바이너리로 변환.
        // : List<byte>로 하는 이유 : 필요한 바이트의 크기를 알지 못해서.
        // ref를 붙이는 이유 : ref는 넘겨주는 해당 값을 복사하지 않고 원본을 참조하여 처리한다.
        public override void doSerialize(ref List<byte> i_aBody)
        {
            // i and nValue are only there to take the out values from insertToBin. Nothing here
            // reads them, so each call simply overwrites them.
            int i = 0;
            int nValue = 0;

            // id 값을 바이너리로 변환
            TableHelper.insertToBin(m_id, ref i_aBody, out i, out nValue);
            // Comment 값을 바이너리로 변환
            TableHelper.insertToBin(m_Comment, ref i_aBody, out i, out nValue);
            // Day 값을 바이너리로 변환
            TableHelper.insertToBin(m_Day, ref i_aBody, out i, out nValue);
            // GiftTotal 값을 바이너리로 변환
            TableHelper.insertToBin(m_GiftTotal, ref i_aBody, out i, out nValue);
            // Gift1Type 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift1Type, ref i_aBody, out i, out nValue);
            // Gift1Item 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift1Item, ref i_aBody, out i, out nValue);
            // Gift1Count 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift1Count, ref i_aBody, out i, out nValue);
            // Gift2Type 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift2Type, ref i_aBody, out i, out nValue);
            // Gift2Item 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift2Item, ref i_aBody, out i, out nValue);
            // Gift2Count 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gift2Count, ref i_aBody, out i, out nValue);
        }
		
        // 바이너리 데이터에서 각 필드값을 읽어옵니다
		// 역직렬화	: 바이스파일 데이터를 데이터 형식의 유용한 데이터으로 변환
		// 바이너리를 그대로 활용하기 보단 데이터의 사용 용도에 맞게 효율적으로 재구성
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end is both the read cursor and the result. Each read starts where the previous
            // one ended, so after the last field it points at the first byte of the next row.
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Day, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_GiftTotal, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift1Type, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift1Item, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift1Count, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift2Type, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift2Item, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gift2Count, i_aBody, i_end, out i_end);
        }


        /// <summary>
        /// This is a size estimate in bytes: 4 for each int, and two bytes per character for the
        /// string. With a 5-character comment it gives 4 + 10 + 8*4 = 46. m_Comment must not be
        /// null here, or .Length throws.
        /// </summary>
        public override uint calcMemSize()
        {
            uint nMemorySize = 0;		//byte.

            nMemorySize = 4;                 //m_id
            // Two bytes per char matches UTF-16 code units. Any length prefix that insertToBin
            // might write is not counted.
            nMemorySize += (uint)(m_Comment.Length * 2);         //m_Comment
            nMemorySize += 4;		//m_Day
            nMemorySize += 4;		//m_GiftTotal
            nMemorySize += 4;		//m_Gift1Type
            nMemorySize += 4;		//m_Gift1Item
            nMemorySize += 4;		//m_Gift1Count
            nMemorySize += 4;		//m_Gift2Type
            nMemorySize += 4;		//m_Gift2Item
            nMemorySize += 4;		//m_Gift2Count


            return nMemorySize;
        }
    }
}
