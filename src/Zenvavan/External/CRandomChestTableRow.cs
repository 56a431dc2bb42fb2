/*
 * Holds one row of a random chest table: a comment, a name, job and level bounds with a job-check
 * flag, seven drop index/probability pairs and an icon, all keyed by the inherited m_id. A row is
 * filled from spreadsheet text through doField, appended to a byte list through doSerialize and
 * restored from bytes through doDeserialize, while calcMemSize estimates its footprint. The three
 * data methods walk the fields in one fixed order, id first and icon last. A byte stream written
 * by doSerialize therefore reads back correctly only through a doDeserialize with the same field
 * layout.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
// 20200107 ★ 테이블 자동 생성.
/*
엑셀 테이블과 아래 CRandomChestTableLoader 클래스를 같이 관리해주어야 합니다.
데이터 읽는 순서를 주의해주세요.
row 기준 얻기 :
CRandomChestTableRow content = CRandomChestTable.Instance.getRow(i_id);
*/
[Serializable()]
public class CRandomChestTableRow : IRow
{
    // 비고
    private string   m_Comment;
    // 미리 계산해둔 아이템 연출/알림창.
    private string   m_Name;
    // 계산된 job 1,2,3,~
    private Int32   m_Job;
    // 레벨 최소
    private Int32   m_LevelMin;
    // 레벨 최대
    private Int32   m_LevelMax;
    // 직업군을 체크해야 하는지
    private bool   m_VerifyJob;
    // 아이템 1번 DropId.
    private Int32   m_DropItem1Index;
    // 아이템 1번 확률.
    private Int32   m_DropItem1Prob;
    // 아이템 2번 DropId.
    private Int32   m_DropItem2Index;
    // 아이템 2번 확률.
    private Int32   m_DropItem2Prob;
    // 아이템3번 DropId.
    private Int32   m_DropItem3Index;
    // 아이템 3번 확률.
    private Int32   m_DropItem3Prob;
    // 아이템 4번 DropId.
    private Int32   m_DropItem4Index;
    // 아이템 4번 확률.
    private Int32   m_DropItem4Prob;
    // 아이템 5번 DropId
    private Int32   m_DropItem5Index;
    // 아이템 5번 확률.
    private Int32   m_DropItem5Prob;
    // 아이템 6번 DropId.
    private Int32   m_DropItem6Index;
    // 아이템 6번 확률.
    private Int32   m_DropItem6Prob;
    // 아이템 7번 DropId.
    private Int32   m_DropItem7Index;
    // 아이템 7번 확률.
    private Int32   m_DropItem7Prob;
    // 작은 보상 아이콘.
    private Int32   m_Icon;


	// 생성자
	public CRandomChestTableRow () {
	}

    // getter.
    public string getComment()         { return m_Comment;        }
    public string getName()         { return m_Name;        }
    /// <summary>
    /// Job, level bounds and the job-check flag are kept exactly as parsed. This class neither
    /// checks that LevelMin is at most LevelMax nor acts on the flag itself.
    /// </summary>
    public Int32 getJob()         { return m_Job;        }
    public Int32 getLevelMin()         { return m_LevelMin;        }
    public Int32 getLevelMax()         { return m_LevelMax;        }
    public bool getVerifyJob()         { return m_VerifyJob;        }
    /// <summary>
    /// Drop slots come as seven Index/Prob pairs, each pair adjacent in column order, in
    /// serialization order and in the size sum. Nothing here bounds the probabilities or their
    /// total.
    /// </summary>
    public Int32 getDropItem1Index()         { return m_DropItem1Index;        }
    public Int32 getDropItem1Prob()         { return m_DropItem1Prob;        }
    public Int32 getDropItem2Index()         { return m_DropItem2Index;        }
    public Int32 getDropItem2Prob()         { return m_DropItem2Prob;        }
    public Int32 getDropItem3Index()         { return m_DropItem3Index;        }
    public Int32 getDropItem3Prob()         { return m_DropItem3Prob;        }
    public Int32 getDropItem4Index()         { return m_DropItem4Index;        }
    public Int32 getDropItem4Prob()         { return m_DropItem4Prob;        }
    public Int32 getDropItem5Index()         { return m_DropItem5Index;        }
    public Int32 getDropItem5Prob()         { return m_DropItem5Prob;        }
    public Int32 getDropItem6Index()         { return m_DropItem6Index;        }
    public Int32 getDropItem6Prob()         { return m_DropItem6Prob;        }
    public Int32 getDropItem7Index()         { return m_DropItem7Index;        }
    public Int32 getDropItem7Prob()         { return m_DropItem7Prob;        }
    public Int32 getIcon()         { return m_Icon;        }

    // 부모 클래스랑 약속된 인터페이스 : 
    // row 하나의 데이터 넣기.
	public override void doField( string[] i_row ) {
        // Reads i_row by position. Index 0 is the id and index 21 is the icon, so the array needs
        // at least 22 entries or the indexing throws IndexOutOfRangeException; extra columns are
        // ignored. The column order must match the spreadsheet and the order used in doSerialize
        // and doDeserialize.
        int index = 0;
        
        // m_id is declared in the base type, not here, but it is parsed first like any other
        // column.
        TableHelper.parsing( i_row[ index], out m_id ); ++index;
        TableHelper.parsing( i_row[ index], out m_Comment); ++index;
        TableHelper.parsing( i_row[ index], out m_Name); ++index;
        TableHelper.parsing( i_row[ index], out m_Job); ++index;
        TableHelper.parsing( i_row[ index], out m_LevelMin); ++index;
        TableHelper.parsing( i_row[ index], out m_LevelMax); ++index;
        TableHelper.parsing( i_row[ index], out m_VerifyJob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem1Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem1Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem2Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem2Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem3Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem3Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem4Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem4Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem5Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem5Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem6Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem6Prob); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem7Index); ++index;
        TableHelper.parsing( i_row[ index], out m_DropItem7Prob); ++index;
        // Icon is column 21, the last one read. The drop pairs fill columns 7 to 20, with Index at
        // the odd positions and Prob at the even ones.
        TableHelper.parsing( i_row[ index], out m_Icon); ++index;
	}

    // row 하나의 데이터를 직렬화.
    public override void doSerialize( ref List<byte> i_aBody ) {
		// sizeR1 and sizeR2 receive per-call sizes from insertToBin. Every call overwrites them
		// and this method reads neither.
		int sizeR1;
		int sizeR2;
		// Fields are appended to the shared i_aBody list in the same order doField reads them.
		// Reordering or inserting a field here without the same change in doDeserialize shifts
		// every later value.
		TableHelper.insertToBin( m_id, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Comment, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Name, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Job, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_LevelMin, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_LevelMax, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_VerifyJob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem1Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem1Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem2Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem2Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem3Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem3Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem4Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem4Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem5Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem5Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem6Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem6Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem7Index, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DropItem7Prob, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Icon, ref i_aBody, out sizeR1, out sizeR2 );
    }

    // row 하나의 직렬화된 데이터를 메모리로.
    public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
        // i_end starts at i_start. Each searchFromBin call reads at the current i_end and writes
        // back the position after the value it consumed, so on return i_end is the offset just
        // past this row, where a caller can begin reading the next one.
        i_end = i_start;
		TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Name, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Job, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_LevelMin, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_LevelMax, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_VerifyJob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem1Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem1Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem2Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem2Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem3Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem3Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem4Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem4Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem5Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem5Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem6Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem6Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem7Index, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DropItem7Prob, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Icon, i_aBody, i_end, out i_end );
    }
    
    // 메모리 블록 크기 계산.
    public override uint calcMemSize() {
        // Sums a fixed 4 in the first term, 2 bytes per character of Comment and Name, 4 for each
        // of the 18 Int32 fields other than m_id, and 1 for the bool. For example, a 3-character
        // Comment and a 5-character Name give 4 + 6 + 10 + 72 + 1 = 93. Both strings must be
        // non-null, or reading Length throws NullReferenceException.
        return (
			  (uint)(4+m_Comment.Length*2) 
				+ (uint)(m_Name.Length*2)
        + 4
        + 4
        + 4
        + 1
        + 4
        + 4
        + 4
        + 4
        + 4
        + 4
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
