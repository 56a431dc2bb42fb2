/*
 * Holds one row of a hit table as 42 typed fields plus the inherited m_id, and exposes each field
 * through a read-only getter. A row is filled in one of two ways: doField converts 43 text cells
 * in column order, or doDeserialize reads the values from a byte buffer. doSerialize writes the
 * same values back to bytes. All three methods walk the fields in one fixed sequence and match
 * values only by position, so that sequence is the contract between the text table, the byte form
 * and this class. calcMemSize adds up the byte width of each value and needs the six string fields
 * to be non-null.
 */
using System;
using System.Collections.Generic;

namespace Zenvavan.External
{
    /// <summary>
    /// Marks the class for .NET runtime serialization, which is separate from the byte layout that
    /// doSerialize writes and doDeserialize reads.
    /// </summary>
    [Serializable]
    public class CHitTableRow : IRow
    {
        /// <summary>
        /// Row values are set only by doField or doDeserialize and are read through the getters.
        /// They are declared in the same order as the columns those methods use, after m_id, which
        /// comes first and is used here without being declared in this class.
        /// </summary>
        private string                      m_Comment;                      private float                       m_DamageFactor;                 private int                         m_CheckType;                    private float                       m_SizeX;
        private float                       m_SizeY;                        private float                       m_SizeZ;                        private float                       m_Radius;                       private int                         m_Angle;                        
        /// <summary>
        /// m_ToAction is one of the six string fields. Like the others, it is null until a row is
        /// loaded, and calcMemSize reads its Length.
        /// </summary>
        private int                         m_Buff;                         private int                         m_BuffChance;                   private bool                        m_BreakArmor;                   private bool                        m_LookAtTarget;                 private string                      m_ToAction;                     private float                       m_Stuck;
        /// <summary>
        /// m_HitSoundPreFix is a string; every other field on this line is a float and counts four
        /// bytes in calcMemSize.
        /// </summary>
        private float                       m_CamShake;                     private float                       m_CamShakeTime;                 private float                       m_CamZoomInTime;                private float                       m_CamZoomOutTime;               private float                       m_CamZoom;                      private float                       m_CamZoomTime;                  private string                      m_HitSoundPreFix;               private float                       m_AliveTime;                    private float                       m_MoveDistance;
        /// <summary>
        /// m_EffectID, m_LastEffectID and m_MaxEffectID are the last three string fields, and each
        /// adds two bytes per character to calcMemSize.
        /// </summary>
        private int                         m_AliveHItCount;                private bool                        m_TargetMultiHit;               private string                      m_EffectID;                     private string                      m_LastEffectID;                 private string                      m_MaxEffectID;                  private float                       m_FireAngle;                    private float                       m_StartDistance;                private float                       m_CheckCycle;                   private float                       m_ExplosionRadius;              
        /// <summary>
        /// This line holds four of the class's seven bool fields, and calcMemSize counts each bool
        /// as one byte.
        /// </summary>
        private bool                        m_Pull;                         private float                       m_PullVelocity;                 private float                       m_PullTime;                     private int                         m_NextHit;                      private bool                        m_FinishWithAction;             private bool                        m_NextCreateTime;               private bool                        m_NextCreateHit;                private int                         m_ToActionChance;               private float                       m_GagePercent;                  private int                         m_HitType;
        
        /// <summary>
        /// Assigns nothing, so strings stay null, numbers zero and flags false until doField or
        /// doDeserialize runs.
        /// </summary>
        public CHitTableRow()
        {

        }

        /// <summary>
        /// Returns null on a row that was never loaded, as do the other five string getters.
        /// </summary>
        public string getComment()
        {
            return m_Comment;
        }

        public float getDamageFactor()
        {
            return m_DamageFactor;
        }

        public int getCheckType()
        {
            return m_CheckType;
        }

        public float getSizeX()
        {
            return m_SizeX;
        }

        public float getSizeY()
        {
            return m_SizeY;
        }

        public float getSizeZ()
        {
            return m_SizeZ;
        }

        public float getRadius()
        {
            return m_Radius;
        }

        /// <summary>
        /// Angle is kept as an int, unlike the float sizes and radius before it, and it is parsed,
        /// written and read back as an int.
        /// </summary>
        public int getAngle()
        {
            return m_Angle;
        }
        
        public int getBuff()
        {
            return m_Buff;
        }

        /// <summary>
        /// The chance is stored apart from the value returned by getBuff, and nothing in this class
        /// combines the two.
        /// </summary>
        public int getBuffChance()
        {
            return m_BuffChance;
        }

        /// <summary>
        /// Returns the flag parsed from column 11, or false on a row that was never loaded.
        /// </summary>
        public bool getBreakArmor()
        {
            return m_BreakArmor;
        }

        public bool getLookAtTarget()
        {
            return m_LookAtTarget;
        }

        public string getToAction()
        {
            return m_ToAction;
        }

        public float getStuck()
        {
            return m_Stuck;
        }

        public float getCamShake()
        {
            return m_CamShake;
        }

        public float getCamShakeTime()
        {
            return m_CamShakeTime;
        }

        public float getCamZoomInTime()
        {
            return m_CamZoomInTime;
        }

        public float getCamZoomOutTime()
        {
            return m_CamZoomOutTime;
        }

        public float getCamZoom()
        {
            return m_CamZoom;
        }

        public float getCamZoomTime()
        {
            return m_CamZoomTime;
        }

        public string getHitSoundPreFix()
        {
            return m_HitSoundPreFix;
        }

        public float getAliveTime()
        {
            return m_AliveTime;
        }

        public float getMoveDistance()
        {
            return m_MoveDistance;
        }

        public int getAliveHItCount()
        {
            return m_AliveHItCount;
        }

        public bool getTargetMultiHit()
        {
            return m_TargetMultiHit;
        }

        public string getEffectID()
        {
            return m_EffectID;
        }
        
        public string getLastEffectID()
        {
            return m_LastEffectID;
        }

        public string getMaxEffectID()
        {
            return m_MaxEffectID;
        }

        public float getFireAngle()
        {
            return m_FireAngle;
        }

        public float getStartDistance()
        {
            return m_StartDistance;
        }

        public float getCheckCycle()
        {
            return m_CheckCycle;
        }

        public float getExplosionRadius()
        {
            return m_ExplosionRadius;
        }

        public bool getPull()
        {
            return m_Pull;
        }

        public float getPullVelocity()
        {
            return m_PullVelocity;
        }

        public float getPullTime()
        {
            return m_PullTime;
        }

        /// <summary>
        /// Returns an int, while the two getNextCreate getters below return bools parsed from their
        /// own columns.
        /// </summary>
        public int getNextHit()
        {
            return m_NextHit;
        }

        public bool getFinishWithAction()
        {
            return m_FinishWithAction;
        }

        public bool getNextCreateTime()
        {
            return m_NextCreateTime;
        }

        public bool getNextCreateHit()
        {
            return m_NextCreateHit;
        }

        /// <summary>
        /// Returns the int from column 40, kept separately from the string in m_ToAction; nothing
        /// in this class combines them.
        /// </summary>
        public int getToActionChance()
	    {
            return m_ToActionChance;
	    }

        public float getGagePercent()
        {
            return m_GagePercent;
        }

        public int getHitType()
        {
            return m_HitType;
        }

        /// <summary>
        /// Converts one text row into the fields by reading i_row[0] through i_row[42] in order. If
        /// i_row has fewer than 43 cells, indexing throws IndexOutOfRangeException partway, and
        /// fields read before that point stay set. Cells past index 42 are ignored. The
        /// TableHelper.parsing overload that converts each cell is chosen by the type of the out
        /// field.
        /// </summary>
        public override void doField(string[] i_row)
        {
            // Column cursor: i++ yields the current index and then advances, so inserting a field
            // anywhere in this list shifts every later column by one.
            int i = 0;

            // Column 0 fills m_id, which this class reads and writes without declaring it.
            TableHelper.parsing(i_row[i++]      , out m_id);          // 정수
            TableHelper.parsing(i_row[i++]      , out m_Comment);     
            TableHelper.parsing(i_row[i++]      , out m_DamageFactor);
            TableHelper.parsing(i_row[i++]      , out m_CheckType);   
            TableHelper.parsing(i_row[i++]      , out m_SizeX);       
            TableHelper.parsing(i_row[i++]      , out m_SizeY);       
            TableHelper.parsing(i_row[i++]      , out m_SizeZ);       
            TableHelper.parsing(i_row[i++]      , out m_Radius);      
            TableHelper.parsing(i_row[i++]      , out m_Angle);       
            TableHelper.parsing(i_row[i++]      , out m_Buff);        
            TableHelper.parsing(i_row[i++]      , out m_BuffChance);  
            TableHelper.parsing(i_row[i++]      , out m_BreakArmor);  
            TableHelper.parsing(i_row[i++]      , out m_LookAtTarget);
            TableHelper.parsing(i_row[i++]      , out m_ToAction);    
            TableHelper.parsing(i_row[i++]      , out m_Stuck);       
            TableHelper.parsing(i_row[i++]      , out m_CamShake);    
            TableHelper.parsing(i_row[i++]      , out m_CamShakeTime);
            TableHelper.parsing(i_row[i++]      , out m_CamZoomInTime);
            TableHelper.parsing(i_row[i++]      , out m_CamZoomOutTime);
            TableHelper.parsing(i_row[i++]      , out m_CamZoom);
            TableHelper.parsing(i_row[i++]      , out m_CamZoomTime);
            // Counting from m_id at 0 and m_Comment at 1, this reads column 21, the 22nd cell.
            TableHelper.parsing(i_row[i++]      , out m_HitSoundPreFix);
            TableHelper.parsing(i_row[i++]      , out m_AliveTime);
            TableHelper.parsing(i_row[i++]      , out m_MoveDistance);
            TableHelper.parsing(i_row[i++]      , out m_AliveHItCount);
            TableHelper.parsing(i_row[i++]      , out m_TargetMultiHit);
            TableHelper.parsing(i_row[i++]      , out m_EffectID);
            TableHelper.parsing(i_row[i++]      , out m_LastEffectID);
            // Column 28, the last of the three effect strings.
            TableHelper.parsing(i_row[i++], out m_MaxEffectID);
            TableHelper.parsing(i_row[i++]      , out m_FireAngle);
            TableHelper.parsing(i_row[i++]      , out m_StartDistance);
            TableHelper.parsing(i_row[i++]      , out m_CheckCycle);
            TableHelper.parsing(i_row[i++], out m_ExplosionRadius);
            TableHelper.parsing(i_row[i++]      , out m_Pull);
            TableHelper.parsing(i_row[i++]      , out m_PullVelocity);
            TableHelper.parsing(i_row[i++]      , out m_PullTime);
            TableHelper.parsing(i_row[i++]      , out m_NextHit);
            TableHelper.parsing(i_row[i++]      , out m_FinishWithAction);
            TableHelper.parsing(i_row[i++]      , out m_NextCreateTime);
            TableHelper.parsing(i_row[i++]      , out m_NextCreateHit);
            TableHelper.parsing(i_row[i++], out m_ToActionChance);
            TableHelper.parsing(i_row[i++]      , out m_GagePercent);
            // Column 42 is the last one read, which leaves i at 43.
            TableHelper.parsing(i_row[i++]      , out m_HitType);
        }

        /// <summary>
        /// Adds m_id and the 42 fields to i_aBody in exactly the order doDeserialize reads them
        /// back. The insertToBin overload is picked by each value's type, and no value is tagged
        /// with its field. Adding, removing or reordering a line here without the same change in
        /// doDeserialize therefore shifts every later value.
        /// </summary>
        public override void doSerialize(ref List<byte> i_aBody)
        {
            int iSize = 0;
            int iBinIndex = 0;

            // m_id goes first because doDeserialize also reads it first.
            TableHelper.insertToBin(m_id            , ref i_aBody, out iSize, out iBinIndex);
            // m_Comment uses the string overload, one of six string writes in this sequence.
            TableHelper.insertToBin(m_Comment       , ref i_aBody, out iSize, out iBinIndex);     
            TableHelper.insertToBin(m_DamageFactor  , ref i_aBody, out iSize, out iBinIndex);
            TableHelper.insertToBin(m_CheckType     , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_SizeX         , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_SizeY         , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_SizeZ         , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_Radius        , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_Angle         , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_Buff          , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_BuffChance    , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_BreakArmor    , ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_LookAtTarget  , ref i_aBody, out iSize, out iBinIndex);    
            TableHelper.insertToBin(m_ToAction      , ref i_aBody, out iSize, out iBinIndex);    
            TableHelper.insertToBin(m_Stuck         , ref i_aBody, out iSize, out iBinIndex);       
            TableHelper.insertToBin(m_CamShake      , ref i_aBody, out iSize, out iBinIndex);    
            TableHelper.insertToBin(m_CamShakeTime  , ref i_aBody, out iSize, out iBinIndex);
            TableHelper.insertToBin(m_CamZoomInTime, ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_CamZoomOutTime, ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_CamZoom, ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_CamZoomTime, ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_HitSoundPreFix, ref i_aBody, out iSize, out iBinIndex);          
            TableHelper.insertToBin(m_AliveTime     , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_MoveDistance  , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_AliveHItCount , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_TargetMultiHit, ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_EffectID      , ref i_aBody, out iSize, out iBinIndex);       
            TableHelper.insertToBin(m_LastEffectID  , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_MaxEffectID, ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_FireAngle     , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_StartDistance , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_CheckCycle    , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_ExplosionRadius, ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_Pull          , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_PullVelocity  , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_PullTime      , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_NextHit       , ref i_aBody, out iSize, out iBinIndex);       
            TableHelper.insertToBin(m_FinishWithAction, ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_NextCreateTime, ref i_aBody, out iSize, out iBinIndex);
            TableHelper.insertToBin(m_NextCreateHit , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_ToActionChance, ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_GagePercent   , ref i_aBody, out iSize, out iBinIndex);      
            TableHelper.insertToBin(m_HitType       , ref i_aBody, out iSize, out iBinIndex);
        }

        /// <summary>
        /// Reads the row from i_aBody starting at i_start. Each searchFromBin call takes the
        /// current offset in i_end and hands back the offset after the value it read. On return,
        /// i_end points just past m_HitType and can serve as the start for whatever follows the
        /// row.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // Seeds the cursor, which is required: i_end is an out parameter and must be assigned
            // before the first call reads it as an offset.
            i_end = i_start;

            // This order must match doSerialize value for value. A mismatch makes each later field
            // read bytes that were written for a different field and possibly a different type.
            TableHelper.searchFromBin(out m_id              , i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment         , i_aBody, i_end, out i_end);     
            TableHelper.searchFromBin(out m_DamageFactor    , i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CheckType       , i_aBody, i_end, out i_end);        
            TableHelper.searchFromBin(out m_SizeX           , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_SizeY           , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_SizeZ           , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_Radius          , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_Angle           , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_Buff            , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_BuffChance      , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_BreakArmor      , i_aBody, i_end, out i_end);            
            TableHelper.searchFromBin(out m_LookAtTarget    , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_ToAction        , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_Stuck           , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_CamShake        , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_CamShakeTime    , i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomOutTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoom, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_HitSoundPreFix, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_AliveTime       , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_MoveDistance    , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_AliveHItCount   , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_TargetMultiHit  , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_EffectID        , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_LastEffectID    , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_MaxEffectID, i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_FireAngle       , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_StartDistance   , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_CheckCycle      , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_ExplosionRadius, i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_Pull            , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_PullVelocity    , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_PullTime        , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_NextHit         , i_aBody, i_end, out i_end);         
            TableHelper.searchFromBin(out m_FinishWithAction, i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_NextCreateTime  , i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_NextCreateHit   , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_ToActionChance  , i_aBody, i_end, out i_end);      
            TableHelper.searchFromBin(out m_GagePercent     , i_aBody, i_end, out i_end);      
            // After this read, i_end is the first offset beyond the row.
            TableHelper.searchFromBin(out m_HitType         , i_aBody, i_end, out i_end);
        }

        /// <summary>
        /// Totals the byte width of every value: 4 for each int or float, 1 for each bool, and two
        /// bytes per char for each string. The fixed part is 127 bytes (nine ints counting m_id, 21
        /// floats and seven bools). A row whose six strings are all empty gives 127. If m_Comment
        /// is "abc" and the other strings are empty, the total is 127 + 3 * 2 = 133. Each string's
        /// Length is read directly, so a row that was never loaded throws NullReferenceException
        /// here.
        /// </summary>
        public override UInt32 calcMemSize()
        {
            // The terms are summed as int and cast to UInt32 once at the end; the trailing
            // comments name the value each term counts.
            UInt32 iTotal = (UInt32) (4 + m_Comment.Length * 2                            //m_id Integer, m_Comment String
            + 4                                                                           //m_DamageFactor Float
            + 4                                                                           //m_CheckType Integer
            + 4                                                                           //m_SizeX Float
            + 4                                                                           //m_SizeY Float
            + 4                                                                           //m_SizeZ Float
            + 4                                                                           //m_Radius Float
            + 4                                                                           //m_Angle Integer
            + 4                                                                           //m_Buff Integer
            + 4                                                                           //m_BuffChance Integer
            + 1                                                                           //m_BreakArmor Boolean
            + 1                                                                           //m_LookAtTarget Boolean
            + m_ToAction.Length * 2                                                       //m_ToAction String
            + 4                                                                           //m_Stuck Float
            + 4                                                                           //m_CamShake Float
            + 4                                                                           //m_CamShakeTime Float
            + 4                                                                           //m_CamZoomInTime Float
            + 4                                                                           //m_CamZoomOutTime Float
            + 4                                                                           //m_CamZoom Float
            + 4                                                                           //m_CamZoomTime Float
            + m_HitSoundPreFix.Length * 2                                                 //m_HitSoundPrefix String
            + 4                                                                           //m_AliveTime Float
            + 4                                                                           //m_MoveDistance Float
            + 4                                                                           //m_AliveHitCount Integer
            + 1                                                                           //m_TargetMultiHit Boolean
            + m_EffectID.Length * 2                                                       //m_EffectID String
            + m_LastEffectID.Length * 2                                                   //m_LastEffectID String
            + m_MaxEffectID.Length * 2                                                    //m_MaxEffectID String
            + 4                                                                           //m_FireAngle Float
            + 4                                                                           //m_StartDistance Float
            + 4                                                                           //m_CheckCycle Float
            + 4                                                                           //m_ExplosionRadius Float
            + 1                                                                           //m_Pull Boolean
            + 4                                                                           //m_PullVelocity Float
            + 4                                                                           //m_PullTime Float
            + 4                                                                           //m_NextHit Integer
            + 1                                                                           //m_FinishWithAction Boolean
            + 1                                                                           //m_NextCreateTime Boolean
            + 1                                                                           //m_NextCreateHit Boolean
            + 4                                                                           //m_ToActionChance Integer
            + 4                                                                           //m_GagePercent Float
            + 4);                                                                         //m_HitType Integer

            return iTotal;
        }
    }
}
