using UnityEngine;
using System;
using System.Collections.Generic;

// Table_row는 표의 각 항목들이 출력되는 데이터형.
namespace Zenvavan.External
{
    /// <summary>
    /// The row has id, Comment, ItemName, Booster, PriceFactorA and Icon. The text column order,
    /// the write order and the read order must all be the same.
    /// </summary>
    [System.Serializable]
    public class CMiniShopTableRow : IRow
    {
        string m_Comment;
        string m_ItemName;
        int m_Booster;
        int m_PriceFactorA;
        int m_Icon;

        public CMiniShopTableRow() { }

		// #. 각각의 타입별 함수.
		public string getComment() { return m_Comment; }
		public string getItemName() { return m_ItemName; }
		public int getBooster() { return m_Booster; }
		public int getPriceFactorA() { return m_PriceFactorA; }
		public int getIcon() { return m_Icon; }

        
        // #3 Override.
        // #3-1 행렬인 string[]을 입력받아 필드값을 저장
        // : 텍스트에서 배열시킨 값을 넣어주는 작업.
        public override void doField(string[] i_row)
        {
            int i = 0;
            // Six columns are read by position. A shorter i_row throws IndexOutOfRangeException,
            // and any extra columns are ignored.
            TableHelper.parsing(i_row[i++], out m_id);
            TableHelper.parsing(i_row[i++], out m_Comment);
            TableHelper.parsing(i_row[i++], out m_ItemName);
            TableHelper.parsing(i_row[i++], out m_Booster);
            TableHelper.parsing(i_row[i++], out m_PriceFactorA);
            TableHelper.parsing(i_row[i++], out m_Icon);
        }

        // #3-2 바이너리로 변환.
        // : List<byte>로 하는 이유 : 필요한 바이트의 크기를 알지 못해서.
        // ref를 붙이는 이유 : ref는 넘겨주는 해당 값을 복사하지 않고 원본을 참조하여 처리한다.
        public override void doSerialize(ref List<byte> i_aBody)
        {
            int i = 0;
            int nValue = 0;

            // id 값을 바이너리로 변환
            TableHelper.insertToBin(m_id, ref i_aBody, out i, out nValue);
            // Comment 값을 바이너리로 변환
            TableHelper.insertToBin(m_Comment, ref i_aBody, out i, out nValue);
            // ItemName 값을 바이너리로 변환
            TableHelper.insertToBin(m_ItemName, ref i_aBody, out i, out nValue);
            // Booster 값을 바이너리로 변환
            TableHelper.insertToBin(m_Booster, ref i_aBody, out i, out nValue);
            // PriceFactorA 값을 바이너리로 변환
            TableHelper.insertToBin(m_PriceFactorA, ref i_aBody, out i, out nValue);
            // Icon 값을 바이너리로 변환
            TableHelper.insertToBin(m_Icon, ref i_aBody, out i, out nValue);
        }
		
        // 바이너리 데이터에서 각 필드값을 읽어옵니다
		// 역직렬화	: 바이스파일 데이터를 데이터 형식의 유용한 데이터으로 변환
		// 바이너리를 그대로 활용하기 보단 데이터의 사용 용도에 맞게 효율적으로 재구성
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // Fields are read back in the same order doSerialize wrote them. The two strings come
            // right after the id, so their stored lengths decide where every int after them
            // begins.
            i_end = i_start;
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ItemName, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Booster, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PriceFactorA, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Icon, i_aBody, i_end, out i_end);
        }


        /// <summary>
        /// Both strings count two bytes per character. For example, Comment "ab" with ItemName
        /// "Potion" gives 4 + 4 + 12 + 3*4 = 32. Neither string may be null.
        /// </summary>
        public override uint calcMemSize()
        {
            uint nMemorySize = 0;		//byte.

            nMemorySize = 4;                 //m_id
            nMemorySize += (uint)(m_Comment.Length * 2);         //m_Comment
            nMemorySize += (uint)(m_ItemName.Length * 2);         //m_ItemName
            nMemorySize += 4;		//m_Booster
            nMemorySize += 4;		//m_PriceFactorA
            nMemorySize += 4;		//m_Icon


            return nMemorySize;
        }
    }
}
