/*
 * Holds one in-app product row: a comment, a store type, a product id string, a shop index and 13
 * float columns named by currency codes, plus the inherited m_id. doField fills it from 18 text
 * cells in column order, and doSerialize writes the same values to bytes. doDeserialize reads them
 * back by position, so all three methods must keep one field sequence. calcMemSize sums fixed
 * widths plus two bytes per character of m_Comment and m_PID, and needs both strings to be
 * non-null.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    /// <summary>
    /// The byte layout used by doSerialize and doDeserialize is written out field by field and does
    /// not depend on this attribute.
    /// </summary>
    [Serializable]
    public class CInAppProductTableRow : IRow
    {
        /// <summary>
        /// Row values follow the column order of doField after m_id. They stay at their defaults
        /// until doField or doDeserialize runs, so both strings are null on a fresh row.
        /// </summary>
        private string                      m_Comment;                      private int                         m_StoreType;                    private string                      m_PID;                          private int                         m_ShopIndex;                    private float                       m_KRW;                          private float                       m_USD;
        private float                       m_JPY;                          private float                       m_THB;                          private float                       m_TWD;                          private float                       m_SGD;                          private float                       m_GBP;                          private float                       m_HKD;                          private float                       m_MYR;                          private float                       m_EUR;
        private float                       m_CAD;                          private float                       m_AUD;                          private float                       m_IDR;
        
        /// <summary>
        /// Assigns nothing, so getComment and getPID return null and every number is zero until a
        /// row is loaded.
        /// </summary>
        public CInAppProductTableRow()
        {

        }

        public string getComment()
        {
            return m_Comment;
        }

        public int getStoreType()
        {
            return m_StoreType;
        }

        /// <summary>
        /// Returns the string from column 3, or null if the row was never filled.
        /// </summary>
        public string getPID()
        {
            return m_PID;
        }

        /// <summary>
        /// Returns the int from column 4, stored separately from m_StoreType in column 2.
        /// </summary>
        public int getShopIndex()
        {
            return m_ShopIndex;
        }

        public float getKRW()
        {
            return m_KRW;
        }

        public float getUSD()
        {
            return m_USD;
        }

        public float getJPY()
        {
            return m_JPY;
        }

        public float getTHB()
        {
            return m_THB;
        }

        public float getTWD()
        {
            return m_TWD;
        }

        public float getSGD()
        {
            return m_SGD;
        }

        public float getGBP()
        {
            return m_GBP;
        }

        public float getHKD()
        {
            return m_HKD;
        }

        public float getMYR()
        {
            return m_MYR;
        }

        public float getEUR()
        {
            return m_EUR;
        }

        public float getCAD()
        {
            return m_CAD;
        }

        public float getAUD()
        {
            return m_AUD;
        }

        public float getIDR()
        {
            return m_IDR;
        }

        /// <summary>
        /// Reads i_row[0] through i_row[17] in order into m_id and the 17 fields. A row with fewer
        /// than 18 cells throws IndexOutOfRangeException partway, leaving the fields read before it
        /// already set, and any extra cells are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
            int i = 0;

            // Column 0 fills m_id, which this class uses without declaring it.
            TableHelper.parsing(i_row[i++]      , out m_id);		// 정수
            TableHelper.parsing(i_row[i++]      , out m_Comment);
            TableHelper.parsing(i_row[i++]      , out m_StoreType);
            TableHelper.parsing(i_row[i++]      , out m_PID);
            TableHelper.parsing(i_row[i++]      , out m_ShopIndex);
            // Column 5 starts the 13 currency-coded floats, which run through column 17. Moving
            // one of these lines changes which column feeds which getter.
            TableHelper.parsing(i_row[i++]      , out m_KRW);
            TableHelper.parsing(i_row[i++]      , out m_USD);
            TableHelper.parsing(i_row[i++]      , out m_JPY);
            TableHelper.parsing(i_row[i++]      , out m_THB);
            TableHelper.parsing(i_row[i++]      , out m_TWD);
            TableHelper.parsing(i_row[i++]      , out m_SGD);
            TableHelper.parsing(i_row[i++]      , out m_GBP);
            TableHelper.parsing(i_row[i++]      , out m_HKD);
            TableHelper.parsing(i_row[i++]      , out m_MYR);
            TableHelper.parsing(i_row[i++]      , out m_EUR);
            TableHelper.parsing(i_row[i++]      , out m_CAD);
            TableHelper.parsing(i_row[i++]      , out m_AUD);
            TableHelper.parsing(i_row[i++]      , out m_IDR);
        }

        /// <summary>
        /// Adds m_id and the 17 fields to i_aBody in the order doDeserialize reads them. Values
        /// carry no field names, so any change here needs the same change there.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
            int iSize = 0;
            int iBinIndex = 0;

            TableHelper.insertToBin(m_id        , ref i_aBody, out iSize, out iBinIndex);
            TableHelper.insertToBin(m_Comment   , ref i_aBody, out iSize, out iBinIndex);         
            TableHelper.insertToBin(m_StoreType , ref i_aBody, out iSize, out iBinIndex);         
            TableHelper.insertToBin(m_PID       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_ShopIndex , ref i_aBody, out iSize, out iBinIndex);         
            TableHelper.insertToBin(m_KRW       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_USD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_JPY       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_THB       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_TWD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_SGD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_GBP       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_HKD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_MYR       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_EUR       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_CAD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_AUD       , ref i_aBody, out iSize, out iBinIndex);             
            TableHelper.insertToBin(m_IDR       , ref i_aBody, out iSize, out iBinIndex);
        }

        /// <summary>
        /// Reads the same 18 values from i_aBody starting at i_start, moving the offset forward
        /// through i_end after each value. On return, i_end is just past m_IDR.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end is an out parameter, so it must be assigned before the first call reads it as
            // the start offset.
            i_end = i_start;

            TableHelper.searchFromBin(out m_id      , i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_StoreType, i_aBody, i_end, out i_end);        
            TableHelper.searchFromBin(out m_PID     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_ShopIndex, i_aBody, i_end, out i_end);        
            TableHelper.searchFromBin(out m_KRW     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_USD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_JPY     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_THB     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_TWD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_SGD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_GBP     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_HKD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_MYR     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_EUR     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_CAD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_AUD     , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_IDR     , i_aBody, i_end, out i_end);
        }

        /// <summary>
        /// Counts 4 bytes for each of the three ints (m_id, m_StoreType, m_ShopIndex) and each of
        /// the 13 floats, 64 bytes in all, plus two bytes per character of m_Comment and m_PID.
        /// With an empty comment and a 10-character PID, the total is 64 + 0 + 20 = 84. A null
        /// m_Comment or m_PID makes the Length read throw NullReferenceException.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            UInt32 iTotal = (UInt32) (4 + m_Comment.Length * 2        //m_id Integer, m_Comment String
            + 4                                                       //m_StoreType Integer
            + m_PID.Length * 2                                        //m_PID String
            + 4                                                       //m_ShopIndex Integer
            + 4                                                       //m_KRW Float
            + 4                                                       //m_USD Float
            + 4                                                       //m_JPY Float
            + 4                                                       //m_THB Float
            + 4                                                       //m_TWD Float
            + 4                                                       //m_SGD Float
            + 4                                                       //m_GBP Float
            + 4                                                       //m_HKD Float
            + 4                                                       //m_MYR Float
            + 4                                                       //m_EUR Float
            + 4                                                       //m_CAD Float
            + 4                                                       //m_AUD Float
            + 4);                                                     //m_IDR Float

            return iTotal;
        }
    }
}
