using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
// 20200107 ★ 테이블 자동 생성.
/*
엑셀 테이블과 아래 CServerNumberTableLoader 클래스를 같이 관리해주어야 합니다.
데이터 읽는 순서를 주의해주세요.
row 기준 얻기 :
CServerNumberTableRow content = CServerNumberTable.Instance.getRow(i_id);
*/
[Serializable()]
public class CServerNumberTableRow : IRow
{
    // 비고
    private string   m_Comment;
    // 서버번호
    private Int32   m_ServerNumber;
    // 기록하는 문자 255까지
    private string   m_UIText;


	// 생성자
	public CServerNumberTableRow () {
	}

    // getter.
    public string getComment()         { return m_Comment;        }
    /// <summary>
    /// The field comment says m_UIText holds up to 255 characters, but nothing here limits the
    /// length.
    /// </summary>
    public Int32 getServerNumber()         { return m_ServerNumber;        }
    public string getUIText()         { return m_UIText;        }

    // 부모 클래스랑 약속된 인터페이스 : 
    // row 하나의 데이터 넣기.
	public override void doField( string[] i_row ) {
        // This reads 4 columns: id, comment, server number and UI text.
        int index = 0;
        
        TableHelper.parsing( i_row[ index], out m_id ); ++index;
        TableHelper.parsing( i_row[ index], out m_Comment); ++index;
        TableHelper.parsing( i_row[ index], out m_ServerNumber); ++index;
        TableHelper.parsing( i_row[ index], out m_UIText); ++index;
	}

    // row 하나의 데이터를 직렬화.
    public override void doSerialize( ref List<byte> i_aBody ) {
		int sizeR1;
		int sizeR2;
		// There are two strings in this row, and their order relative to the number must match
		// doDeserialize exactly.
		TableHelper.insertToBin( m_id, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Comment, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_ServerNumber, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_UIText, ref i_aBody, out sizeR1, out sizeR2 );
    }

    // row 하나의 직렬화된 데이터를 메모리로.
    public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
        // Each string read takes its own encoded length, so i_end ends wherever m_UIText ends
        // rather than at a fixed offset.
        i_end = i_start;
		TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_ServerNumber, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_UIText, i_aBody, i_end, out i_end );
    }
    
    // 메모리 블록 크기 계산.
    public override uint calcMemSize() {
        // This is 4 for m_id plus 4 for m_ServerNumber, plus 2 bytes per character of each string.
        // Neither string may be null. For example, a 2-char comment and 6-char text give 8+4+12 =
        // 24.
        return (
			  (uint)(4+m_Comment.Length*2) 
        + 4
				+ (uint)(m_UIText.Length*2)
				);
    }
    
}
}
