/*
 * Holds one row of a shop table: an id, a comment string, one bool and twenty-five ints. doField
 * fills the fields from the text columns of one row, doSerialize appends them to a byte list and
 * doDeserialize reads them back from a byte array. All three use one fixed order that starts with
 * the inherited m_id. calcMemSize estimates the row's size from the comment length plus fixed
 * per-field sizes, and the getters expose each value as stored, with no range or cross-field
 * checks here.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
namespace Zenvavan.External
{
    [System.Serializable]
    public class CShopTableRow: IRow
    {
/// <summary>
/// Column 1 of the source row, since column 0 is the inherited m_id. It is the only string in this
/// row, so it alone makes calcMemSize vary, and it stays null until doField or doDeserialize
/// assigns it.
/// </summary>
private string m_Comment;
private int m_Category;
private int m_NPC;
private int m_Item;
private int m_Amount;
/// <summary>
/// The one bool field. It is parsed and written through the bool overloads of TableHelper, and it
/// counts as 1 byte in calcMemSize, where every other non-string field counts 4.
/// </summary>
private bool m_Premium;
private int m_Cash;
private int m_Price;
private int m_ItemDesc;
private int m_Icon;
private int m_Bonus;
private int m_Discount;
private int m_ItemName;
private int m_OnceMore;
private int m_Continue;
/// <summary>
/// Six bonus/percent pairs numbered 1 to 6. Each pair stays adjacent in every method's order, and
/// m_settype6_percent is the last column doField reads, index 27.
/// </summary>
private int m_settype1_bonus;
private int m_settype1_percent;
private int m_settype2_bonus;
private int m_settype2_percent;
private int m_settype3_bonus;
private int m_settype3_percent;
private int m_settype4_bonus;
private int m_settype4_percent;
private int m_settype5_bonus;
private int m_settype5_percent;
private int m_settype6_bonus;
private int m_settype6_percent;

/// <summary>
/// Every field keeps its default (0, false or null) until doField or doDeserialize assigns it.
/// calcMemSize throws a NullReferenceException while m_Comment is still null.
/// </summary>
public CShopTableRow()
{
}

/// <summary>
/// Getters return the stored values unchanged, with no conversion or range check.
/// </summary>
public string getComment()
{
return m_Comment;
}
public int getCategory()
{
return m_Category;
}
public int getNPC()
{
return m_NPC;
}
public int getItem()
{
return m_Item;
}
public int getAmount()
{
return m_Amount;
}
public bool getPremium()
{
return m_Premium;
}
public int getCash()
{
return m_Cash;
}
public int getPrice()
{
return m_Price;
}
public int getItemDesc()
{
return m_ItemDesc;
}
public int getIcon()
{
return m_Icon;
}
public int getBonus()
{
return m_Bonus;
}
public int getDiscount()
{
return m_Discount;
}
public int getItemName()
{
return m_ItemName;
}
public int getOnceMore()
{
return m_OnceMore;
}
public int getContinue()
{
return m_Continue;
}
public int getsettype1_bonus()
{
return m_settype1_bonus;
}
public int getsettype1_percent()
{
return m_settype1_percent;
}
public int getsettype2_bonus()
{
return m_settype2_bonus;
}
public int getsettype2_percent()
{
return m_settype2_percent;
}
public int getsettype3_bonus()
{
return m_settype3_bonus;
}
public int getsettype3_percent()
{
return m_settype3_percent;
}
public int getsettype4_bonus()
{
return m_settype4_bonus;
}
public int getsettype4_percent()
{
return m_settype4_percent;
}
public int getsettype5_bonus()
{
return m_settype5_bonus;
}
public int getsettype5_percent()
{
return m_settype5_percent;
}
public int getsettype6_bonus()
{
return m_settype6_bonus;
}
public int getsettype6_percent()
{
return m_settype6_percent;
}

        /// <summary>
        /// Reads 28 columns by position: i_row[0] into m_id, i_row[1] into m_Comment, and so on up
        /// to i_row[27] for m_settype6_percent. An array shorter than 28 throws
        /// IndexOutOfRangeException at the first missing index, after the earlier fields have
        /// already been assigned. Extra columns are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
        // _i is incremented after every read, so a line's position in this list is its column
        // index. Inserting a column shifts every later one.
        int _i=0;
        TableHelper.parsing(i_row[_i++],out m_id);
        TableHelper.parsing(i_row[_i++],out m_Comment);
        TableHelper.parsing(i_row[_i++],out m_Category);
        TableHelper.parsing(i_row[_i++],out m_NPC);
        TableHelper.parsing(i_row[_i++],out m_Item);
        TableHelper.parsing(i_row[_i++],out m_Amount);
        TableHelper.parsing(i_row[_i++],out m_Premium);
        TableHelper.parsing(i_row[_i++],out m_Cash);
        TableHelper.parsing(i_row[_i++],out m_Price);
        TableHelper.parsing(i_row[_i++],out m_ItemDesc);
        TableHelper.parsing(i_row[_i++],out m_Icon);
        TableHelper.parsing(i_row[_i++],out m_Bonus);
        TableHelper.parsing(i_row[_i++],out m_Discount);
        TableHelper.parsing(i_row[_i++],out m_ItemName);
        TableHelper.parsing(i_row[_i++],out m_OnceMore);
        TableHelper.parsing(i_row[_i++],out m_Continue);
        TableHelper.parsing(i_row[_i++],out m_settype1_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype1_percent);
        TableHelper.parsing(i_row[_i++],out m_settype2_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype2_percent);
        TableHelper.parsing(i_row[_i++],out m_settype3_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype3_percent);
        TableHelper.parsing(i_row[_i++],out m_settype4_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype4_percent);
        TableHelper.parsing(i_row[_i++],out m_settype5_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype5_percent);
        TableHelper.parsing(i_row[_i++],out m_settype6_bonus);
        TableHelper.parsing(i_row[_i++],out m_settype6_percent);
        }
        /// <summary>
        /// Appends the id and then the 27 fields to the end of i_aBody, in exactly doField's order.
        /// doDeserialize must read them in that same order, so adding, removing or moving a field
        /// means changing doField, doSerialize, doDeserialize and calcMemSize together.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
        // _i and _b receive TableHelper's out values on each call and are overwritten by the next
        // one.
        int _i;int _b;
        TableHelper.insertToBin(m_id,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Comment,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Category,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_NPC,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Item,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Amount,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Premium,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Cash,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Price,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ItemDesc,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Icon,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Discount,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_ItemName,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_OnceMore,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_Continue,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype1_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype1_percent,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype2_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype2_percent,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype3_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype3_percent,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype4_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype4_percent,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype5_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype5_percent,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype6_bonus,ref i_aBody,out _i,out _b);
        TableHelper.insertToBin(m_settype6_percent,ref i_aBody,out _i,out _b);
        }
        /// <summary>
        /// Reads the row starting at byte offset i_start. Each searchFromBin call starts at i_end
        /// and writes back where it stopped, so after the last field i_end points just past this
        /// row, where a caller can begin reading the next one.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody,int i_start,out int i_end)
        {
        i_end=i_start;
        TableHelper.searchFromBin(out m_id,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Comment,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Category,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_NPC,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Item,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Amount,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Premium,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Cash,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Price,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ItemDesc,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Icon,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Discount,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_ItemName,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_OnceMore,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_Continue,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype1_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype1_percent,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype2_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype2_percent,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype3_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype3_percent,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype4_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype4_percent,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype5_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype5_percent,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype6_bonus,i_aBody,i_end,out i_end);
        TableHelper.searchFromBin(out m_settype6_percent,i_aBody,i_end,out i_end);
        }
        public override UInt32 calcMemSize()
        {
            // Sums 4, then two bytes per m_Comment character, then one term per remaining field in
            // declaration order: 4 for each int and 1 for m_Premium, 101 fixed bytes in all. For a
            // 5-character comment: 4 + 10 + 101 = 115.
            UInt32 _ret = (UInt32)(4+ m_Comment.Length * 2
                    +4
                    +4
                    +4
                    +4
                    +1
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    +4
                    );
            return _ret;
        }
    }
}
