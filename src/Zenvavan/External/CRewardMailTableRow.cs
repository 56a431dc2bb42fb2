/*
 * Holds one reward-mail table row: a comment, a recommend count, five reward amounts and two item
 * code/count pairs, keyed by the inherited m_id. doField fills it from one row of spreadsheet
 * text, doSerialize appends it to a byte list, doDeserialize restores it from bytes, and
 * calcMemSize gives its size estimate. All three data methods visit the id, then Comment, then the
 * nine Int32 fields in the same fixed order, and the byte layout depends on that order.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
// 20200107 ★ 테이블 자동 생성.
/*
엑셀 테이블과 아래 CRewardMailTableLoader 클래스를 같이 관리해주어야 합니다.
데이터 읽는 순서를 주의해주세요.
row 기준 얻기 :
CRewardMailTableRow content = CRewardMailTable.Instance.getRow(i_id);
*/
[Serializable()]
public class CRewardMailTableRow : IRow
{
    // 설명
    private string   m_Comment;
    // 추천인 수 (0~4)
    private Int32   m_RecommendCount;
    // 다이아 보상 개수
    private Int32   m_Diamond;
    // 골드 보상 개수
    private Int32   m_Gold;
    // 뽑기권 보상 개수
    private Int32   m_Gacha;
    // 스태미나 보상 개수
    private Int32   m_Stamina;
    // 보상 아이템1의 코드
    private Int32   m_Item1Code;
    // 보상 아이템1의 개수
    private Int32   m_Item1Count;
    // 보상 아이템2의 코드
    private Int32   m_Item2Code;
    // 보상 아이템2의 개수
    private Int32   m_Item2Count;


	// 생성자
	public CRewardMailTableRow () {
	}

    // getter.
    public string getComment()         { return m_Comment;        }
    /// <summary>
    /// No check in this class keeps the recommend count in any range; the value is returned as
    /// parsed.
    /// </summary>
    public Int32 getRecommendCount()         { return m_RecommendCount;        }
    public Int32 getDiamond()         { return m_Diamond;        }
    public Int32 getGold()         { return m_Gold;        }
    public Int32 getGacha()         { return m_Gacha;        }
    public Int32 getStamina()         { return m_Stamina;        }
    public Int32 getItem1Code()         { return m_Item1Code;        }
    public Int32 getItem1Count()         { return m_Item1Count;        }
    public Int32 getItem2Code()         { return m_Item2Code;        }
    public Int32 getItem2Count()         { return m_Item2Count;        }

    // 부모 클래스랑 약속된 인터페이스 : 
    // row 하나의 데이터 넣기.
	public override void doField( string[] i_row ) {
        // Positions run from 0 for the id to 10 for Item2Count, so i_row needs at least 11
        // entries. A shorter row throws IndexOutOfRangeException after the earlier fields are
        // already set and before the later ones are.
        int index = 0;
        
        TableHelper.parsing( i_row[ index], out m_id ); ++index;
        TableHelper.parsing( i_row[ index], out m_Comment); ++index;
        TableHelper.parsing( i_row[ index], out m_RecommendCount); ++index;
        TableHelper.parsing( i_row[ index], out m_Diamond); ++index;
        TableHelper.parsing( i_row[ index], out m_Gold); ++index;
        TableHelper.parsing( i_row[ index], out m_Gacha); ++index;
        TableHelper.parsing( i_row[ index], out m_Stamina); ++index;
        TableHelper.parsing( i_row[ index], out m_Item1Code); ++index;
        TableHelper.parsing( i_row[ index], out m_Item1Count); ++index;
        TableHelper.parsing( i_row[ index], out m_Item2Code); ++index;
        TableHelper.parsing( i_row[ index], out m_Item2Count); ++index;
	}

    // row 하나의 데이터를 직렬화.
    public override void doSerialize( ref List<byte> i_aBody ) {
		int sizeR1;
		int sizeR2;
		// Values are written in the same sequence that doField and doDeserialize use. The size
		// outputs are overwritten by each call and not used.
		TableHelper.insertToBin( m_id, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Comment, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_RecommendCount, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Diamond, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Gold, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Gacha, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Stamina, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Item1Code, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Item1Count, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Item2Code, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Item2Count, ref i_aBody, out sizeR1, out sizeR2 );
    }

    // row 하나의 직렬화된 데이터를 메모리로.
    public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
        // Each call consumes one value at i_end and advances it, so i_end ends just past
        // Item2Count. A reader of consecutive rows can pass that offset on as the next start.
        i_end = i_start;
		TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_RecommendCount, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Diamond, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Gold, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Gacha, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Stamina, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Item1Code, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Item1Count, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Item2Code, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Item2Count, i_aBody, i_end, out i_end );
    }
    
    // 메모리 블록 크기 계산.
    public override uint calcMemSize() {
        // Counts the leading 4, 2 bytes per Comment character, and 4 for each of the nine Int32
        // fields after it. For example, a 10-character comment gives 4 + 20 + 36 = 60. Comment
        // must be non-null, or reading Length throws NullReferenceException.
        return (
			  (uint)(4+m_Comment.Length*2) 
        + 4
        + 4
        + 4
        + 4
        + 4
        + 4
        + 4
        + 4
        + 4
				);
    }
    
}
}
