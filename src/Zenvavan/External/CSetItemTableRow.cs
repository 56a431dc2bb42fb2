/*
 * Holds one set-item table row: a comment, nineteen equipment slot values across helm, top,
 * gloves, bottoms, shoes, ring, earring and necklace, one main and two sub bonus type/value pairs,
 * a set name and m_Parts, all keyed by the inherited m_id. doField reads the row from spreadsheet
 * text by column position, doSerialize appends it to a byte list and doDeserialize reads it back.
 * All three use one field order, and the byte layout depends on it. calcMemSize estimates the
 * row's size from its two strings and its fixed-width fields.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
// 20200107 ★ 테이블 자동 생성.
/*
엑셀 테이블과 아래 CSetItemTableLoader 클래스를 같이 관리해주어야 합니다.
데이터 읽는 순서를 주의해주세요.
row 기준 얻기 :
CSetItemTableRow content = CSetItemTable.Instance.getRow(i_id);
*/
[Serializable()]
public class CSetItemTableRow : IRow
{
    // 비고
    private string   m_Comment;
    // 투구
    private Int32   m_Helm1;
    // 투구
    private Int32   m_Helm2;
    // 상의
    private Int32   m_Top1;
    // 상의
    private Int32   m_Top2;
    // 장갑
    private Int32   m_Gloves1;
    // 장갑
    private Int32   m_Gloves2;
    // 하의
    private Int32   m_Bottoms1;
    // 하의
    private Int32   m_Bottoms2;
    // 신발
    private Int32   m_Shoes1;
    // 신발
    private Int32   m_Shoes2;
    // 반지
    private Int32   m_Ring1;
    // 반지
    private Int32   m_Ring2;
    // 반지
    private Int32   m_Ring3;
    // 귀걸이
    private Int32   m_Earring1;
    // 귀걸이
    private Int32   m_Earring2;
    // 귀걸이
    private Int32   m_Earring3;
    // 목걸이
    private Int32   m_Necklace1;
    // 목걸이
    private Int32   m_Necklace2;
    // 목걸이
    private Int32   m_Necklace3;
    // 주스텟
    private Int32   m_MB_Type;
    // 주스텟
    private Int32   m_MB_Value;
    // 부스텟
    private Int32   m_SB1_Type;
    // 부스텟
    private Int32   m_SB1_Value;
    // 부스텟
    private Int32   m_SB2_Type;
    // 부스텟
    private Int32   m_SB2_Value;
    // 세트명
    private string   m_SetName;
    /// <summary>
    /// m_Parts is the final column in every ordering here and is read after the set name string. It
    /// is stored and returned with no further use in this class.
    /// </summary>
    private Int32   m_Parts;


	// 생성자
	public CSetItemTableRow () {
	}

    // getter.
    public string getComment()         { return m_Comment;        }
    /// <summary>
    /// Helm, top, gloves, bottoms and shoes each take two slots, while ring, earring and necklace
    /// take three. The getters return the parsed numbers as they are, and zero or repeated values
    /// go unchecked here.
    /// </summary>
    public Int32 getHelm1()         { return m_Helm1;        }
    public Int32 getHelm2()         { return m_Helm2;        }
    public Int32 getTop1()         { return m_Top1;        }
    public Int32 getTop2()         { return m_Top2;        }
    public Int32 getGloves1()         { return m_Gloves1;        }
    public Int32 getGloves2()         { return m_Gloves2;        }
    public Int32 getBottoms1()         { return m_Bottoms1;        }
    public Int32 getBottoms2()         { return m_Bottoms2;        }
    public Int32 getShoes1()         { return m_Shoes1;        }
    public Int32 getShoes2()         { return m_Shoes2;        }
    public Int32 getRing1()         { return m_Ring1;        }
    public Int32 getRing2()         { return m_Ring2;        }
    public Int32 getRing3()         { return m_Ring3;        }
    public Int32 getEarring1()         { return m_Earring1;        }
    public Int32 getEarring2()         { return m_Earring2;        }
    public Int32 getEarring3()         { return m_Earring3;        }
    public Int32 getNecklace1()         { return m_Necklace1;        }
    public Int32 getNecklace2()         { return m_Necklace2;        }
    public Int32 getNecklace3()         { return m_Necklace3;        }
    /// <summary>
    /// Bonus stats come as Type/Value pairs in the order MB, then SB1, then SB2. Each Type sits
    /// next to its Value in every ordering, so moving one without its partner would pair a value
    /// with the wrong type.
    /// </summary>
    public Int32 getMB_Type()         { return m_MB_Type;        }
    public Int32 getMB_Value()         { return m_MB_Value;        }
    public Int32 getSB1_Type()         { return m_SB1_Type;        }
    public Int32 getSB1_Value()         { return m_SB1_Value;        }
    public Int32 getSB2_Type()         { return m_SB2_Type;        }
    public Int32 getSB2_Value()         { return m_SB2_Value;        }
    /// <summary>
    /// SetName and Comment are the only strings. Both feed calcMemSize by character count, so they
    /// must be non-null before it is called.
    /// </summary>
    public string getSetName()         { return m_SetName;        }
    public Int32 getParts()         { return m_Parts;        }

    // 부모 클래스랑 약속된 인터페이스 : 
    // row 하나의 데이터 넣기.
	public override void doField( string[] i_row ) {
        // i_row is read by position from 0 (id) to 28 (Parts), so it needs at least 29 entries. A
        // short row throws IndexOutOfRangeException, leaving the fields after the failing column
        // at their previous values.
        int index = 0;
        
        TableHelper.parsing( i_row[ index], out m_id ); ++index;
        TableHelper.parsing( i_row[ index], out m_Comment); ++index;
        TableHelper.parsing( i_row[ index], out m_Helm1); ++index;
        TableHelper.parsing( i_row[ index], out m_Helm2); ++index;
        TableHelper.parsing( i_row[ index], out m_Top1); ++index;
        TableHelper.parsing( i_row[ index], out m_Top2); ++index;
        TableHelper.parsing( i_row[ index], out m_Gloves1); ++index;
        TableHelper.parsing( i_row[ index], out m_Gloves2); ++index;
        TableHelper.parsing( i_row[ index], out m_Bottoms1); ++index;
        TableHelper.parsing( i_row[ index], out m_Bottoms2); ++index;
        TableHelper.parsing( i_row[ index], out m_Shoes1); ++index;
        TableHelper.parsing( i_row[ index], out m_Shoes2); ++index;
        TableHelper.parsing( i_row[ index], out m_Ring1); ++index;
        TableHelper.parsing( i_row[ index], out m_Ring2); ++index;
        TableHelper.parsing( i_row[ index], out m_Ring3); ++index;
        TableHelper.parsing( i_row[ index], out m_Earring1); ++index;
        TableHelper.parsing( i_row[ index], out m_Earring2); ++index;
        TableHelper.parsing( i_row[ index], out m_Earring3); ++index;
        TableHelper.parsing( i_row[ index], out m_Necklace1); ++index;
        TableHelper.parsing( i_row[ index], out m_Necklace2); ++index;
        TableHelper.parsing( i_row[ index], out m_Necklace3); ++index;
        // MB_Type is column 21. The six bonus columns, 21 to 26, follow the nineteen slot columns,
        // 2 to 20.
        TableHelper.parsing( i_row[ index], out m_MB_Type); ++index;
        TableHelper.parsing( i_row[ index], out m_MB_Value); ++index;
        TableHelper.parsing( i_row[ index], out m_SB1_Type); ++index;
        TableHelper.parsing( i_row[ index], out m_SB1_Value); ++index;
        TableHelper.parsing( i_row[ index], out m_SB2_Type); ++index;
        TableHelper.parsing( i_row[ index], out m_SB2_Value); ++index;
        // SetName sits at column 27, between SB2_Value and Parts. A spreadsheet column inserted
        // anywhere before it shifts both SetName and Parts.
        TableHelper.parsing( i_row[ index], out m_SetName); ++index;
        TableHelper.parsing( i_row[ index], out m_Parts); ++index;
	}

    // row 하나의 데이터를 직렬화.
    public override void doSerialize( ref List<byte> i_aBody ) {
		int sizeR1;
		int sizeR2;
		// Appends the 29 values to i_aBody in doField's order. sizeR1 and sizeR2 are overwritten
		// by every call and never read, so only the appended bytes matter to callers.
		TableHelper.insertToBin( m_id, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Comment, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Helm1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Helm2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Top1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Top2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Gloves1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Gloves2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Bottoms1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Bottoms2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Shoes1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Shoes2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Ring1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Ring2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Ring3, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Earring1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Earring2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Earring3, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Necklace1, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Necklace2, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Necklace3, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_MB_Type, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_MB_Value, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_SB1_Type, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_SB1_Value, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_SB2_Type, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_SB2_Value, ref i_aBody, out sizeR1, out sizeR2 );
		// This string write falls between two Int32 writes, so doDeserialize must read the string
		// at the same point for Parts to come back right.
		TableHelper.insertToBin( m_SetName, ref i_aBody, out sizeR1, out sizeR2 );
		TableHelper.insertToBin( m_Parts, ref i_aBody, out sizeR1, out sizeR2 );
    }

    // row 하나의 직렬화된 데이터를 메모리로.
    public override void doDeserialize( byte[] i_aBody, int i_start, out int i_end ) {
        // i_end begins at i_start. Each searchFromBin call reads from it and returns the offset
        // after the consumed value, so it ends just past Parts, where whatever follows in i_aBody
        // begins.
        i_end = i_start;
		TableHelper.searchFromBin( out m_id, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Comment, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Helm1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Helm2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Top1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Top2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Gloves1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Gloves2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Bottoms1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Bottoms2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Shoes1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Shoes2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Ring1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Ring2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Ring3, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Earring1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Earring2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Earring3, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Necklace1, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Necklace2, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_Necklace3, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_MB_Type, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_MB_Value, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_SB1_Type, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_SB1_Value, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_SB2_Type, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_SB2_Value, i_aBody, i_end, out i_end );
		TableHelper.searchFromBin( out m_SetName, i_aBody, i_end, out i_end );
		// Parts is the last value read. Any column appended to the table must be added after it in
		// all three methods and in calcMemSize.
		TableHelper.searchFromBin( out m_Parts, i_aBody, i_end, out i_end );
    }
    
    // 메모리 블록 크기 계산.
    public override uint calcMemSize() {
        // Adds a leading 4, 2 bytes per character of Comment and SetName, and 4 for each of the 26
        // Int32 fields besides m_id (25 slot and bonus fields plus Parts). For example, a
        // 2-character comment and a 6-character set name give 4 + 4 + 100 + 12 + 4 = 124.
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
        + 4
				+ (uint)(m_SetName.Length*2)
        + 4
				);
    }
    
}
}
