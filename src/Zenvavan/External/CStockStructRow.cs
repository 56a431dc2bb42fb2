/*
 * Holds one table row as 91 typed fields plus an inherited m_id, and converts it between three
 * forms: an array of text columns, bytes appended to a list, and bytes read back from an array at
 * a given offset. doField fills the fields from text, doSerialize appends them as binary, and
 * doDeserialize reads them back. All three walk one fixed field order, so a byte body written by
 * doSerialize reads back correctly only through a doDeserialize with the same sequence. The
 * getters expose each value once it is loaded. calcMemSize sums a width per field plus the
 * string's length.
 */
namespace Zenvavan.External
{
    /// <summary>
    /// The attribute matters only to serializers that look for it. It plays no part in doSerialize
    /// or doDeserialize, which write and read each field explicitly.
    /// </summary>
    [System.Serializable]
    public class CStockStructRow : IRow
    {
        /// <summary>
        /// The only reference-typed field and the only value whose size varies, which is why
        /// calcMemSize reads its Length. It stays null until doField or doDeserialize assigns it.
        /// doField takes it from column 1.
        /// </summary>
        private string m_m_ActionID;
        /// <summary>
        /// doField reads Index from column 2 and Level from column 3, right after the string.
        /// calcMemSize counts 4 bytes for each.
        /// </summary>
        private int m_m_Index;
        private int m_m_Level;
        /// <summary>
        /// The first bool in the row, read from column 4. It is one of six terms that calcMemSize
        /// counts as 1 byte rather than 4.
        /// </summary>
        private bool m_m_IsLoop;
        /// <summary>
        /// The Stock0 block is four floats at columns 5 to 8. The column order puts MoveEndTime
        /// before MoveStartTime, so a table must hold the end time in column 7 and the start time
        /// in column 8. Nothing here checks that one is not less than the other.
        /// </summary>
        private float m_m_Stock0_m_fMoveAngle;
        private float m_m_Stock0_m_fMoveDistance;
        private float m_m_Stock0_m_fMoveEndTime;
        private float m_m_Stock0_m_fMoveStartTime;
        /// <summary>
        /// The four Camera blocks (0 to 3) share one seven-value layout. ZoomMax is the only int
        /// among six floats. In doField, Camera0 takes columns 9 to 15, and each later block starts
        /// seven columns on: Camera1 at 16, Camera2 at 23, Camera3 at 30.
        /// </summary>
        private float m_m_Camera0_m_StartTime;
        private float m_m_Camera0_m_ShakeMax;
        private float m_m_Camera0_m_ShakeDuration;
        private int m_m_Camera0_m_ZoomMax;
        private float m_m_Camera0_m_ZoomDuration;
        private float m_m_Camera0_m_ZoomInTime;
        private float m_m_Camera0_m_ZoomOutTime;
        /// <summary>
        /// The Camera1 block has the same seven-value layout as Camera0, at columns 16 to 22.
        /// ZoomMax is again an int.
        /// </summary>
        private float m_m_Camera1_m_StartTime;
        private float m_m_Camera1_m_ShakeMax;
        private float m_m_Camera1_m_ShakeDuration;
        private int m_m_Camera1_m_ZoomMax;
        private float m_m_Camera1_m_ZoomDuration;
        private float m_m_Camera1_m_ZoomInTime;
        private float m_m_Camera1_m_ZoomOutTime;
        /// <summary>
        /// The Camera2 block is at columns 23 to 29, with the same layout and types as the blocks
        /// around it.
        /// </summary>
        private float m_m_Camera2_m_StartTime;
        private float m_m_Camera2_m_ShakeMax;
        private float m_m_Camera2_m_ShakeDuration;
        private int m_m_Camera2_m_ZoomMax;
        private float m_m_Camera2_m_ZoomDuration;
        private float m_m_Camera2_m_ZoomInTime;
        private float m_m_Camera2_m_ZoomOutTime;
        /// <summary>
        /// The Camera3 block is the last of the four, at columns 30 to 36. Adding a fifth block
        /// would need seven fields, seven getters, seven lines in each conversion method and seven
        /// more widths in calcMemSize.
        /// </summary>
        private float m_m_Camera3_m_StartTime;
        private float m_m_Camera3_m_ShakeMax;
        private float m_m_Camera3_m_ShakeDuration;
        private int m_m_Camera3_m_ZoomMax;
        private float m_m_Camera3_m_ZoomDuration;
        private float m_m_Camera3_m_ZoomInTime;
        private float m_m_Camera3_m_ZoomOutTime;
        /// <summary>
        /// A single float placed after the four camera blocks, at column 37. It has no block index
        /// and is read on its own, not as part of any block.
        /// </summary>
        private float m_CameraConst;
        /// <summary>
        /// Read from column 38. It is the second of the six bools that calcMemSize counts at 1
        /// byte.
        /// </summary>
        private bool m_m_IsSuperArmor;
        /// <summary>
        /// The three cutting times sit in consecutive columns 39, 40 and 41 in the order Enable,
        /// Move, Pre, and keep that order in the binary form.
        /// </summary>
        private float m_EnableCuttingTime;
        private float m_MoveCuttingTime;
        private float m_PreCuttingTime;
        /// <summary>
        /// Two table indices at columns 42 and 43, kept as plain ints. Nothing here checks that
        /// they fall inside any table's range.
        /// </summary>
        private int m_m_NextActionTableIndex;
        private int m_m_DamagedNextActionTableIndex;
        /// <summary>
        /// MoveType and TriggerType are read as raw ints from columns 44 and 45. No conversion to a
        /// named set of values happens in this class.
        /// </summary>
        private int m_MoveType;
        private int m_TriggerType;
        /// <summary>
        /// Read from column 46. It is the last value before the run of three bools.
        /// </summary>
        private float m_m_fActionTime;
        /// <summary>
        /// Three bools in a row at columns 47, 48 and 49. calcMemSize counts them as the 1 + 1 + 1
        /// run in its sum.
        /// </summary>
        private bool m_IsIgnoreCollision;
        private bool m_SoundEndSync;
        private bool m_m_Invisible;
        /// <summary>
        /// The start and end values sit at columns 50 and 51, after m_m_Invisible at 49. Nothing
        /// here checks that the start is not greater than the end.
        /// </summary>
        private float m_m_InvisibleStart;
        private float m_m_InvisibleEnd;
        /// <summary>
        /// Kept as an int from column 52. It is not converted to any enum type here.
        /// </summary>
        private int m_m_AnimatorCullingMode;
        /// <summary>
        /// The last bool, at column 53, just before the hit-check pairs.
        /// </summary>
        private bool m_IsNoDamage;
        /// <summary>
        /// Nineteen flattened pairs, numbered 0 to 18. Each pair is an int ID followed by a float
        /// time. Pair k reads its ID from column 54 + 2k and its time from 55 + 2k. Pair 0 uses
        /// columns 54 and 55; pair 18 uses 90 and 91, the last two columns read.
        /// </summary>
        private int m_m_arHitCheck0_HitID;
        private float m_m_arHitCheck0_HitTime;
        private int m_m_arHitCheck1_HitID;
        private float m_m_arHitCheck1_HitTime;
        private int m_m_arHitCheck2_HitID;
        private float m_m_arHitCheck2_HitTime;
        private int m_m_arHitCheck3_HitID;
        private float m_m_arHitCheck3_HitTime;
        private int m_m_arHitCheck4_HitID;
        private float m_m_arHitCheck4_HitTime;
        private int m_m_arHitCheck5_HitID;
        private float m_m_arHitCheck5_HitTime;
        private int m_m_arHitCheck6_HitID;
        private float m_m_arHitCheck6_HitTime;
        private int m_m_arHitCheck7_HitID;
        private float m_m_arHitCheck7_HitTime;
        private int m_m_arHitCheck8_HitID;
        private float m_m_arHitCheck8_HitTime;
        private int m_m_arHitCheck9_HitID;
        private float m_m_arHitCheck9_HitTime;
        /// <summary>
        /// Pair 10 is at columns 74 and 75 (54 + 20 and 55 + 20), following the 54 + 2k rule.
        /// </summary>
        private int m_m_arHitCheck10_HitID;
        private float m_m_arHitCheck10_HitTime;
        private int m_m_arHitCheck11_HitID;
        private float m_m_arHitCheck11_HitTime;
        private int m_m_arHitCheck12_HitID;
        private float m_m_arHitCheck12_HitTime;
        private int m_m_arHitCheck13_HitID;
        private float m_m_arHitCheck13_HitTime;
        private int m_m_arHitCheck14_HitID;
        private float m_m_arHitCheck14_HitTime;
        private int m_m_arHitCheck15_HitID;
        private float m_m_arHitCheck15_HitTime;
        private int m_m_arHitCheck16_HitID;
        private float m_m_arHitCheck16_HitTime;
        private int m_m_arHitCheck17_HitID;
        private float m_m_arHitCheck17_HitTime;
        /// <summary>
        /// The final pair, at columns 90 and 91. Adding a pair 19 would need two fields, two
        /// getters, two lines in each of doField, doSerialize and doDeserialize, and another 4 + 4
        /// in calcMemSize.
        /// </summary>
        private int m_m_arHitCheck18_HitID;
        private float m_m_arHitCheck18_HitTime;

        /// <summary>
        /// Leaves every field at its default (zero, false, or a null string) until doField or
        /// doDeserialize fills it. calcMemSize therefore cannot run on a row that has only been
        /// constructed.
        /// </summary>
        public CStockStructRow()
        {
        }

        /// <summary>
        /// Each getter returns its stored field unchanged, with no conversion or caching. This one
        /// returns null if the row has not been loaded yet.
        /// </summary>
        public string getm_ActionID()
        {
            return m_m_ActionID;
        }
        /// <summary>
        /// Index and Level are plain int reads; both are zero before loading.
        /// </summary>
        public int getm_Index()
        {
            return m_m_Index;
        }
        public int getm_Level()
        {
            return m_m_Level;
        }
        /// <summary>
        /// Returns false before the row is loaded, the same as an explicit false from the table.
        /// </summary>
        public bool getm_IsLoop()
        {
            return m_m_IsLoop;
        }
        public float getm_Stock0_m_fMoveAngle()
        {
            return m_m_Stock0_m_fMoveAngle;
        }
        public float getm_Stock0_m_fMoveDistance()
        {
            return m_m_Stock0_m_fMoveDistance;
        }
        public float getm_Stock0_m_fMoveEndTime()
        {
            return m_m_Stock0_m_fMoveEndTime;
        }
        public float getm_Stock0_m_fMoveStartTime()
        {
            return m_m_Stock0_m_fMoveStartTime;
        }
        /// <summary>
        /// The Camera0 getters return floats except getm_Camera0_m_ZoomMax, which returns an int,
        /// as in every camera block.
        /// </summary>
        public float getm_Camera0_m_StartTime()
        {
            return m_m_Camera0_m_StartTime;
        }
        public float getm_Camera0_m_ShakeMax()
        {
            return m_m_Camera0_m_ShakeMax;
        }
        public float getm_Camera0_m_ShakeDuration()
        {
            return m_m_Camera0_m_ShakeDuration;
        }
        /// <summary>
        /// The only int getter in the Camera0 block. Callers combining it with the float values get
        /// implicit int-to-float conversion in C#.
        /// </summary>
        public int getm_Camera0_m_ZoomMax()
        {
            return m_m_Camera0_m_ZoomMax;
        }
        public float getm_Camera0_m_ZoomDuration()
        {
            return m_m_Camera0_m_ZoomDuration;
        }
        public float getm_Camera0_m_ZoomInTime()
        {
            return m_m_Camera0_m_ZoomInTime;
        }
        public float getm_Camera0_m_ZoomOutTime()
        {
            return m_m_Camera0_m_ZoomOutTime;
        }
        /// <summary>
        /// The Camera1 getters mirror Camera0. There is no indexed accessor, so code that loops
        /// over cameras must call each block's getters by name.
        /// </summary>
        public float getm_Camera1_m_StartTime()
        {
            return m_m_Camera1_m_StartTime;
        }
        public float getm_Camera1_m_ShakeMax()
        {
            return m_m_Camera1_m_ShakeMax;
        }
        public float getm_Camera1_m_ShakeDuration()
        {
            return m_m_Camera1_m_ShakeDuration;
        }
        public int getm_Camera1_m_ZoomMax()
        {
            return m_m_Camera1_m_ZoomMax;
        }
        public float getm_Camera1_m_ZoomDuration()
        {
            return m_m_Camera1_m_ZoomDuration;
        }
        public float getm_Camera1_m_ZoomInTime()
        {
            return m_m_Camera1_m_ZoomInTime;
        }
        public float getm_Camera1_m_ZoomOutTime()
        {
            return m_m_Camera1_m_ZoomOutTime;
        }
        /// <summary>
        /// The Camera2 getters, with the same types and order as the other blocks.
        /// </summary>
        public float getm_Camera2_m_StartTime()
        {
            return m_m_Camera2_m_StartTime;
        }
        public float getm_Camera2_m_ShakeMax()
        {
            return m_m_Camera2_m_ShakeMax;
        }
        public float getm_Camera2_m_ShakeDuration()
        {
            return m_m_Camera2_m_ShakeDuration;
        }
        public int getm_Camera2_m_ZoomMax()
        {
            return m_m_Camera2_m_ZoomMax;
        }
        public float getm_Camera2_m_ZoomDuration()
        {
            return m_m_Camera2_m_ZoomDuration;
        }
        public float getm_Camera2_m_ZoomInTime()
        {
            return m_m_Camera2_m_ZoomInTime;
        }
        public float getm_Camera2_m_ZoomOutTime()
        {
            return m_m_Camera2_m_ZoomOutTime;
        }
        /// <summary>
        /// The Camera3 getters, the last camera block, with the same seven-value pattern.
        /// </summary>
        public float getm_Camera3_m_StartTime()
        {
            return m_m_Camera3_m_StartTime;
        }
        public float getm_Camera3_m_ShakeMax()
        {
            return m_m_Camera3_m_ShakeMax;
        }
        public float getm_Camera3_m_ShakeDuration()
        {
            return m_m_Camera3_m_ShakeDuration;
        }
        public int getm_Camera3_m_ZoomMax()
        {
            return m_m_Camera3_m_ZoomMax;
        }
        public float getm_Camera3_m_ZoomDuration()
        {
            return m_m_Camera3_m_ZoomDuration;
        }
        public float getm_Camera3_m_ZoomInTime()
        {
            return m_m_Camera3_m_ZoomInTime;
        }
        public float getm_Camera3_m_ZoomOutTime()
        {
            return m_m_Camera3_m_ZoomOutTime;
        }
        /// <summary>
        /// Returns the single float stored from column 37.
        /// </summary>
        public float getCameraConst()
        {
            return m_CameraConst;
        }
        /// <summary>
        /// Returns the bool from column 38 (false if the row is not loaded).
        /// </summary>
        public bool getm_IsSuperArmor()
        {
            return m_m_IsSuperArmor;
        }
        public float getEnableCuttingTime()
        {
            return m_EnableCuttingTime;
        }
        public float getMoveCuttingTime()
        {
            return m_MoveCuttingTime;
        }
        public float getPreCuttingTime()
        {
            return m_PreCuttingTime;
        }
        /// <summary>
        /// Both index getters return the raw ints from columns 42 and 43. Any range check is up to
        /// the caller.
        /// </summary>
        public int getm_NextActionTableIndex()
        {
            return m_m_NextActionTableIndex;
        }
        public int getm_DamagedNextActionTableIndex()
        {
            return m_m_DamagedNextActionTableIndex;
        }
        /// <summary>
        /// MoveType and TriggerType are returned as ints, just as parsed.
        /// </summary>
        public int getMoveType()
        {
            return m_MoveType;
        }
        public int getTriggerType()
        {
            return m_TriggerType;
        }
        public float getm_fActionTime()
        {
            return m_m_fActionTime;
        }
        public bool getIsIgnoreCollision()
        {
            return m_IsIgnoreCollision;
        }
        public bool getSoundEndSync()
        {
            return m_SoundEndSync;
        }
        /// <summary>
        /// getm_Invisible, getm_InvisibleStart and getm_InvisibleEnd return columns 49, 50 and 51.
        /// The flag and the two times are stored independently, so the times keep their values
        /// whether the flag is true or false.
        /// </summary>
        public bool getm_Invisible()
        {
            return m_m_Invisible;
        }
        public float getm_InvisibleStart()
        {
            return m_m_InvisibleStart;
        }
        public float getm_InvisibleEnd()
        {
            return m_m_InvisibleEnd;
        }
        /// <summary>
        /// Returns the raw int from column 52 with no mapping to any enum.
        /// </summary>
        public int getm_AnimatorCullingMode()
        {
            return m_m_AnimatorCullingMode;
        }
        public bool getIsNoDamage()
        {
            return m_IsNoDamage;
        }
        /// <summary>
        /// The hit-check getters come in ID/time pairs for indices 0 to 18. There is no method
        /// taking an index, so pair k must be read through its own pair of getters.
        /// </summary>
        public int getm_arHitCheck0_HitID()
        {
            return m_m_arHitCheck0_HitID;
        }
        public float getm_arHitCheck0_HitTime()
        {
            return m_m_arHitCheck0_HitTime;
        }
        public int getm_arHitCheck1_HitID()
        {
            return m_m_arHitCheck1_HitID;
        }
        public float getm_arHitCheck1_HitTime()
        {
            return m_m_arHitCheck1_HitTime;
        }
        public int getm_arHitCheck2_HitID()
        {
            return m_m_arHitCheck2_HitID;
        }
        public float getm_arHitCheck2_HitTime()
        {
            return m_m_arHitCheck2_HitTime;
        }
        public int getm_arHitCheck3_HitID()
        {
            return m_m_arHitCheck3_HitID;
        }
        public float getm_arHitCheck3_HitTime()
        {
            return m_m_arHitCheck3_HitTime;
        }
        public int getm_arHitCheck4_HitID()
        {
            return m_m_arHitCheck4_HitID;
        }
        public float getm_arHitCheck4_HitTime()
        {
            return m_m_arHitCheck4_HitTime;
        }
        public int getm_arHitCheck5_HitID()
        {
            return m_m_arHitCheck5_HitID;
        }
        public float getm_arHitCheck5_HitTime()
        {
            return m_m_arHitCheck5_HitTime;
        }
        public int getm_arHitCheck6_HitID()
        {
            return m_m_arHitCheck6_HitID;
        }
        public float getm_arHitCheck6_HitTime()
        {
            return m_m_arHitCheck6_HitTime;
        }
        public int getm_arHitCheck7_HitID()
        {
            return m_m_arHitCheck7_HitID;
        }
        public float getm_arHitCheck7_HitTime()
        {
            return m_m_arHitCheck7_HitTime;
        }
        public int getm_arHitCheck8_HitID()
        {
            return m_m_arHitCheck8_HitID;
        }
        public float getm_arHitCheck8_HitTime()
        {
            return m_m_arHitCheck8_HitTime;
        }
        public int getm_arHitCheck9_HitID()
        {
            return m_m_arHitCheck9_HitID;
        }
        public float getm_arHitCheck9_HitTime()
        {
            return m_m_arHitCheck9_HitTime;
        }
        /// <summary>
        /// Pair 10's getters, returning the values from columns 74 and 75.
        /// </summary>
        public int getm_arHitCheck10_HitID()
        {
            return m_m_arHitCheck10_HitID;
        }
        public float getm_arHitCheck10_HitTime()
        {
            return m_m_arHitCheck10_HitTime;
        }
        public int getm_arHitCheck11_HitID()
        {
            return m_m_arHitCheck11_HitID;
        }
        public float getm_arHitCheck11_HitTime()
        {
            return m_m_arHitCheck11_HitTime;
        }
        public int getm_arHitCheck12_HitID()
        {
            return m_m_arHitCheck12_HitID;
        }
        public float getm_arHitCheck12_HitTime()
        {
            return m_m_arHitCheck12_HitTime;
        }
        public int getm_arHitCheck13_HitID()
        {
            return m_m_arHitCheck13_HitID;
        }
        public float getm_arHitCheck13_HitTime()
        {
            return m_m_arHitCheck13_HitTime;
        }
        public int getm_arHitCheck14_HitID()
        {
            return m_m_arHitCheck14_HitID;
        }
        public float getm_arHitCheck14_HitTime()
        {
            return m_m_arHitCheck14_HitTime;
        }
        public int getm_arHitCheck15_HitID()
        {
            return m_m_arHitCheck15_HitID;
        }
        public float getm_arHitCheck15_HitTime()
        {
            return m_m_arHitCheck15_HitTime;
        }
        public int getm_arHitCheck16_HitID()
        {
            return m_m_arHitCheck16_HitID;
        }
        public float getm_arHitCheck16_HitTime()
        {
            return m_m_arHitCheck16_HitTime;
        }
        public int getm_arHitCheck17_HitID()
        {
            return m_m_arHitCheck17_HitID;
        }
        public float getm_arHitCheck17_HitTime()
        {
            return m_m_arHitCheck17_HitTime;
        }
        /// <summary>
        /// The last pair's getters, backed by columns 90 and 91.
        /// </summary>
        public int getm_arHitCheck18_HitID()
        {
            return m_m_arHitCheck18_HitID;
        }
        public float getm_arHitCheck18_HitTime()
        {
            return m_m_arHitCheck18_HitTime;
        }

        /// <summary>
        /// Reads columns strictly by position. a starts at 0, and each call reads i_row[a] and then
        /// increments it, so the 92 calls read columns 0 through 91 in field order. Header names
        /// are never consulted, so reordering table columns silently assigns values to the wrong
        /// fields. An array shorter than 92 entries throws IndexOutOfRangeException at the first
        /// missing column, and fields already assigned keep their new values. Columns past 91 are
        /// ignored. Each string is converted by the TableHelper.parsing call that matches the out
        /// field's type.
        /// </summary>
        public override void doField(string[] i_row)
        {
            // a is the column cursor. The post-increment in each call moves it forward exactly one
            // column per field.
            int a = 0;
            // Column 0 goes to the inherited m_id, ahead of every field declared in this class.
            TableHelper.parsing(i_row[a++], out m_id);
            TableHelper.parsing(i_row[a++], out m_m_ActionID);
            TableHelper.parsing(i_row[a++], out m_m_Index);
            TableHelper.parsing(i_row[a++], out m_m_Level);
            TableHelper.parsing(i_row[a++], out m_m_IsLoop);
            // The Stock0 block fills columns 5 to 8. The end time is read before the start time,
            // matching the field order.
            TableHelper.parsing(i_row[a++], out m_m_Stock0_m_fMoveAngle);
            TableHelper.parsing(i_row[a++], out m_m_Stock0_m_fMoveDistance);
            TableHelper.parsing(i_row[a++], out m_m_Stock0_m_fMoveEndTime);
            TableHelper.parsing(i_row[a++], out m_m_Stock0_m_fMoveStartTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_StartTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ShakeMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ShakeDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ZoomMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ZoomDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ZoomInTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera0_m_ZoomOutTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_StartTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ShakeMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ShakeDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ZoomMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ZoomDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ZoomInTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera1_m_ZoomOutTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_StartTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ShakeMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ShakeDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ZoomMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ZoomDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ZoomInTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera2_m_ZoomOutTime);
            // Camera3 covers columns 30 to 36. The next call reads CameraConst from column 37.
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_StartTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ShakeMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ShakeDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ZoomMax);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ZoomDuration);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ZoomInTime);
            TableHelper.parsing(i_row[a++], out m_m_Camera3_m_ZoomOutTime);
            TableHelper.parsing(i_row[a++], out m_CameraConst);
            TableHelper.parsing(i_row[a++], out m_m_IsSuperArmor);
            TableHelper.parsing(i_row[a++], out m_EnableCuttingTime);
            TableHelper.parsing(i_row[a++], out m_MoveCuttingTime);
            TableHelper.parsing(i_row[a++], out m_PreCuttingTime);
            // Columns 42 and 43 hold the two table indices.
            TableHelper.parsing(i_row[a++], out m_m_NextActionTableIndex);
            TableHelper.parsing(i_row[a++], out m_m_DamagedNextActionTableIndex);
            TableHelper.parsing(i_row[a++], out m_MoveType);
            TableHelper.parsing(i_row[a++], out m_TriggerType);
            TableHelper.parsing(i_row[a++], out m_m_fActionTime);
            TableHelper.parsing(i_row[a++], out m_IsIgnoreCollision);
            TableHelper.parsing(i_row[a++], out m_SoundEndSync);
            // Columns 49, 50 and 51 hold the invisible flag and its two times.
            TableHelper.parsing(i_row[a++], out m_m_Invisible);
            TableHelper.parsing(i_row[a++], out m_m_InvisibleStart);
            TableHelper.parsing(i_row[a++], out m_m_InvisibleEnd);
            TableHelper.parsing(i_row[a++], out m_m_AnimatorCullingMode);
            TableHelper.parsing(i_row[a++], out m_IsNoDamage);
            // The hit-check pairs start here at column 54 and alternate between an int ID and a
            // float time.
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck0_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck0_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck1_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck1_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck2_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck2_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck3_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck3_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck4_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck4_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck5_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck5_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck6_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck6_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck7_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck7_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck8_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck8_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck9_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck9_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck10_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck10_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck11_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck11_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck12_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck12_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck13_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck13_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck14_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck14_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck15_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck15_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck16_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck16_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck17_HitID);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck17_HitTime);
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck18_HitID);
            // Reads column 91, the last one used, so i_row.Length must be at least 92.
            TableHelper.parsing(i_row[a++], out m_m_arHitCheck18_HitTime);
        }

        /// <summary>
        /// Appends to the list rather than replacing its contents, so several rows can be written
        /// one after another into the same list. The call order here is the binary layout that
        /// doDeserialize reads in the same sequence. Changing or inserting a field here without the
        /// same change in doDeserialize shifts every later value when read back.
        /// </summary>
        public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
        {
            // a and b only receive the out results of each insertToBin call. Every call overwrites
            // them and nothing reads them afterwards, so they have no effect on the output.
            int a = 0;
            int b = 0;
            // m_id is written first, just as it is the first value read in doField and
            // doDeserialize.
            TableHelper.insertToBin(m_id, ref i_aBody, out a, out b);
            // The only variable-width value in the row. How its length is encoded is decided by
            // TableHelper.insertToBin.
            TableHelper.insertToBin(m_m_ActionID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Index, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Level, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_IsLoop, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Stock0_m_fMoveAngle, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Stock0_m_fMoveDistance, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Stock0_m_fMoveEndTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Stock0_m_fMoveStartTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_StartTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_ShakeMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_ShakeDuration, ref i_aBody, out a, out b);
            // ZoomMax is an int among floats, so the int overload of insertToBin handles it.
            TableHelper.insertToBin(m_m_Camera0_m_ZoomMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_ZoomDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_ZoomInTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera0_m_ZoomOutTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_StartTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ShakeMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ShakeDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ZoomMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ZoomDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ZoomInTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera1_m_ZoomOutTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_StartTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ShakeMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ShakeDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ZoomMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ZoomDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ZoomInTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera2_m_ZoomOutTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_StartTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ShakeMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ShakeDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ZoomMax, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ZoomDuration, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ZoomInTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Camera3_m_ZoomOutTime, ref i_aBody, out a, out b);
            // CameraConst follows Camera3's last value, so the four camera blocks stay contiguous
            // in the byte layout.
            TableHelper.insertToBin(m_CameraConst, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_IsSuperArmor, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_EnableCuttingTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_MoveCuttingTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_PreCuttingTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_NextActionTableIndex, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_DamagedNextActionTableIndex, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_MoveType, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_TriggerType, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_fActionTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_IsIgnoreCollision, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_SoundEndSync, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_Invisible, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_InvisibleStart, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_InvisibleEnd, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_AnimatorCullingMode, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_IsNoDamage, ref i_aBody, out a, out b);
            // The hit-check pairs follow the IsNoDamage flag. Each pair is written ID first, then
            // time.
            TableHelper.insertToBin(m_m_arHitCheck0_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck0_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck1_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck1_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck2_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck2_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck3_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck3_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck4_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck4_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck5_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck5_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck6_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck6_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck7_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck7_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck8_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck8_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck9_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck9_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck10_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck10_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck11_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck11_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck12_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck12_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck13_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck13_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck14_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck14_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck15_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck15_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck16_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck16_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck17_HitID, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck17_HitTime, ref i_aBody, out a, out b);
            TableHelper.insertToBin(m_m_arHitCheck18_HitID, ref i_aBody, out a, out b);
            // The last write. After it, the list ends with this row's final float.
            TableHelper.insertToBin(m_m_arHitCheck18_HitTime, ref i_aBody, out a, out b);
        }

        /// <summary>
        /// Uses i_end as both cursor and result. It starts at i_start, and each searchFromBin call
        /// reads from the current i_end and stores the position after its value back into i_end.
        /// Every field therefore starts where the previous one ended. On return, i_end is just past
        /// the last hit-check time, so a caller can pass it as i_start for the next row in the same
        /// byte array. Any difference from doSerialize's order misreads every field after it.
        /// </summary>
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // An out parameter must be definitely assigned before it is read. i_end is passed as
            // an input argument from the next line onward, so it has to be set first.
            i_end = i_start;
            // m_id is read first, matching its position in doSerialize.
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            // The string read advances i_end by however many bytes searchFromBin consumes for it.
            // Every later offset in the row depends on that amount.
            TableHelper.searchFromBin(out m_m_ActionID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Index, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Level, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_IsLoop, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Stock0_m_fMoveAngle, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Stock0_m_fMoveDistance, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Stock0_m_fMoveEndTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Stock0_m_fMoveStartTime, i_aBody, i_end, out i_end);
            // Camera0's seven values begin here. The blocks follow one another with nothing
            // between them, as written by doSerialize.
            TableHelper.searchFromBin(out m_m_Camera0_m_StartTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ShakeMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ShakeDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ZoomMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ZoomDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera0_m_ZoomOutTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_StartTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ShakeMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ShakeDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ZoomMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ZoomDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera1_m_ZoomOutTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_StartTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ShakeMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ShakeDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ZoomMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ZoomDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera2_m_ZoomOutTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_StartTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ShakeMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ShakeDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ZoomMax, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ZoomDuration, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Camera3_m_ZoomOutTime, i_aBody, i_end, out i_end);
            // CameraConst, read right after Camera3's last value.
            TableHelper.searchFromBin(out m_CameraConst, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_IsSuperArmor, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_EnableCuttingTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MoveCuttingTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_PreCuttingTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_NextActionTableIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_DamagedNextActionTableIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_MoveType, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_TriggerType, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_fActionTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_IsIgnoreCollision, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_SoundEndSync, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_Invisible, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_InvisibleStart, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_InvisibleEnd, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_AnimatorCullingMode, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_IsNoDamage, i_aBody, i_end, out i_end);
            // The hit-check pairs begin here, read as ID then time, pair 0 through pair 18.
            TableHelper.searchFromBin(out m_m_arHitCheck0_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck0_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck1_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck1_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck2_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck2_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck3_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck3_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck4_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck4_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck5_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck5_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck6_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck6_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck7_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck7_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck8_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck8_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck9_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck9_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck10_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck10_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck11_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck11_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck12_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck12_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck13_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck13_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck14_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck14_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck15_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck15_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck16_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck16_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck17_HitID, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck17_HitTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_m_arHitCheck18_HitID, i_aBody, i_end, out i_end);
            // After this last read, i_end marks the end of the row in i_aBody.
            TableHelper.searchFromBin(out m_m_arHitCheck18_HitTime, i_aBody, i_end, out i_end);
        }

        /// <summary>
        /// Adds a fixed width for each field in field order: 4 for every int and float and 1 for
        /// every bool, plus 2 per character of m_m_ActionID. The string is the only variable term.
        /// For example, a six-character ActionID contributes 12, and one more character raises the
        /// result by 2. The sum is computed separately from doSerialize, so it matches the bytes
        /// actually written only if insertToBin uses the same widths.
        /// </summary>
        public override uint calcMemSize()
        {
            // The 1 terms fall at the six bools: IsLoop, IsSuperArmor, the run IsIgnoreCollision /
            // SoundEndSync / Invisible, and IsNoDamage. A new field needs its width inserted at
            // the matching position. If m_m_ActionID is null, reading Length throws
            // NullReferenceException, so this runs only after the string has been loaded. The int
            // sum is cast to uint at the end.
            uint a = (uint)(4 + m_m_ActionID.Length * 2 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 1 + 1 + 1 + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4);
            return a;
        }
    }
}
