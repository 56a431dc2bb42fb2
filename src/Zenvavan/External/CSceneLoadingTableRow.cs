using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
// 20200107 ★ 테이블 자동 생성.
/*
엑셀 테이블과 아래 CSceneLoadingTableLoader 클래스를 같이 관리해주어야 합니다.
데이터 읽는 순서를 주의해주세요.
row 기준 얻기 :
CSceneLoadingTableRow content = CSceneLoadingTable.Instance.getRow(i_id);
*/
[Serializable()]
public class CSceneLoadingTableRow : IRow
{
    // 비고
    private string   m_Comment;
    // 로딩 아이디
    private Int32   m_LoadingID;
    // 통합을 적용으로 텍스쳐 대신으로 진행.
    private Int32   m_Image;
    // 통합을 적용으로 텍스트 대신으로 진행.
    private Int32   m_Description;
    // 통합을 위함.
    private float   m_DescriptionPosX;
    // 통합을 위함.
    private float   m_DescriptionPosY;


	// 생성자
	public CSceneLoadingTableRow () {
	}

    // getter.
    public string getComment()         { return m_Comment;        }
    /// <summary>
    /// m_Image and m_Description hold numbers, not a texture or text, so callers resolve them
    /// through some other table.
    /// </summary>
    public Int32 getLoadingID()         { return m_LoadingID;        }
    public Int32 getImage()         { return m_Image;        }
    public Int32 getDescription()         { return m_Description;        }
    public float getDescriptionPosX()         { return m_DescriptionPosX;        }
    public float getDescriptionPosY()         { return m_DescriptionPosY;        }

    // 부모 클래스랑 약속된 인터페이스 : 
    // row 하나의 데이터 넣기.
	public override void doField( string[] i_row ) {
        // This reads 7 columns in order. The last two are parsed as float, so the spreadsheet
        // cells must be numeric text the float parse accepts.
        int index = 0;
        
        TableHelper.parsing( i_row[ index], out m_id ); ++index;
        TableHelper.parsing( i_row[ index], out m_Comment); ++index;
        TableHelper.parsing( i_row[ index], out m_LoadingID); ++index;
        TableHelper.parsing( i_row[ index], out m_Image); ++index;
        TableHelper.parsing( i_row[ index], out m_Description); ++index;
        TableHelper.parsing( i_row[ index], out m_DescriptionPosX); ++index;
        TableHelper.parsing( i_row[ index], out m_DescriptionPosY); ++index;
	}

    // row 하나의 데이터를 직렬화.
    public override void doSerialize( ref List<byte> i_aBody ) {
		int sizeR1;
		int sizeR2;
		// The order must mirror doDeserialize, and the two floats must stay last in both.
		TableHelper.insertToBin( m_id, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Comment, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_LoadingID, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Image, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Description, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DescriptionPosX, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_DescriptionPosY, ref i_aBody, out sizeR1, out sizeR2 );
    }

    // row 하나의 직렬화된 데이터를 메모리로.
    public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
        // The reads mirror doSerialize one to one. i_end ends just past m_DescriptionPosY.
        i_end = i_start;
		TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_LoadingID, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Image, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Description, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DescriptionPosX, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_DescriptionPosY, i_aBody, i_end, out i_end );
    }
    
    // 메모리 블록 크기 계산.
    public override uint calcMemSize() {
        // This is 4 for m_id plus 3 Int32 and 2 float fields at 4 bytes each, which is 24, plus 2
        // bytes per comment character. m_Comment must not be null.
        return (
			  (uint)(4+m_Comment.Length*2) 
        + 4
        + 4
        + 4
        + 4
        + 4
				);
    }
    
}
}
