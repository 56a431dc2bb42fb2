/*
 * Holds one row of a hit table as 21 values: an id, three strings, ints, floats and two bools.
 * doField copies them from text columns 0 to 20, then doSerialize and doDeserialize move the same
 * fields to and from bytes through TableHelper. All three methods walk one shared field order, so
 * every edit to the field list has to be made in each of them.
 */
using UnityEngine;

namespace Zenvavan.External
{
    /// <summary>
    /// Unlike the other rows, this one derives from CTableRow and does not declare IRow. It defines
    /// doField and its own byte form (doSerialize/doDeserialize, in the same field order).
    /// </summary>
    public class CMonsterHitTableRow : CTableRow
    {
        /// <summary>
        /// The three strings sit in columns 1, 12 and 20, and the two bools in columns 10 and 11.
        /// Every other column is an int or a float, matching the field's declared type.
        /// </summary>
        string m_Comment;
        float m_DamageFactor;
        int m_CheckType;
        float m_SizeX;
        float m_SizeY;
        float m_SizeZ;
        float m_Radius;
        int m_Angle;
        int m_Buff;
        bool m_BreakArmor;
        bool m_LookAtTarget;
        string m_ToAction;
        float m_Stuck;
        int m_CamShake;
        float m_CamShakeTime;
        float m_CamZoomInTime;
        float m_CamZoomOutTime;
        int m_CamZoom;
        float m_CamZoomTime;
        string m_HitSoundPreFix;

        /// <summary>
        /// The constructor sets nothing. Until a row is loaded, the getters return null strings,
        /// zeros and false.
        /// </summary>
        public CMonsterHitTableRow() { }

		// #. 각각의 타입별 함수.
		public string getComment() { return m_Comment; }
		public float getDamageFactor() { return m_DamageFactor; }
		public int getCheckType() { return m_CheckType; }
		public float getSizeX() { return m_SizeX; }
		public float getSizeY() { return m_SizeY; }
		public float getSizeZ() { return m_SizeZ; }
		public float getRadius() { return m_Radius; }
		public int getAngle() { return m_Angle; }
		public int getBuff() { return m_Buff; }
		public bool getBreakArmor() { return m_BreakArmor; }
		public bool getLookAtTarget() { return m_LookAtTarget; }
		public string getToAction() { return m_ToAction; }
		public float getStuck() { return m_Stuck; }
		public int getCamShake() { return m_CamShake; }
		public float getCamShakeTime() { return m_CamShakeTime; }
		public float getCamZoomInTime() { return m_CamZoomInTime; }
		public float getCamZoomOutTime() { return m_CamZoomOutTime; }
		public int getCamZoom() { return m_CamZoom; }
		public float getCamZoomTime() { return m_CamZoomTime; }
		public string getHitSoundPreFix() { return m_HitSoundPreFix; }

        
        // #3 Override.
        // #3-1 행렬인 string[]을 입력받아 필드값을 저장
        // : 텍스트에서 배열시킨 값을 넣어주는 작업.
        public override void doField(string[] i_row)
        {
            // i moves up by one per call, so i_row needs at least 21 entries. A shorter array
            // throws IndexOutOfRangeException partway through, after the earlier fields have been
            // set. Extra entries are ignored. For example, i_row[2] goes to m_DamageFactor and
            // i_row[20] to m_HitSoundPreFix.
            int i = 0;
            TableHelper.parsing(i_row[i++], out m_id);
            TableHelper.parsing(i_row[i++], out m_Comment);
            TableHelper.parsing(i_row[i++], out m_DamageFactor);
            TableHelper.parsing(i_row[i++], out m_CheckType);
            TableHelper.parsing(i_row[i++], out m_SizeX);
            TableHelper.parsing(i_row[i++], out m_SizeY);
            TableHelper.parsing(i_row[i++], out m_SizeZ);
            TableHelper.parsing(i_row[i++], out m_Radius);
            TableHelper.parsing(i_row[i++], out m_Angle);
            TableHelper.parsing(i_row[i++], out m_Buff);
            // These two columns go through the bool overload of TableHelper.parsing, which the out
            // argument's type selects.
            TableHelper.parsing(i_row[i++], out m_BreakArmor);
            TableHelper.parsing(i_row[i++], out m_LookAtTarget);
            TableHelper.parsing(i_row[i++], out m_ToAction);
            TableHelper.parsing(i_row[i++], out m_Stuck);
            TableHelper.parsing(i_row[i++], out m_CamShake);
            TableHelper.parsing(i_row[i++], out m_CamShakeTime);
            TableHelper.parsing(i_row[i++], out m_CamZoomInTime);
            TableHelper.parsing(i_row[i++], out m_CamZoomOutTime);
            TableHelper.parsing(i_row[i++], out m_CamZoom);
            TableHelper.parsing(i_row[i++], out m_CamZoomTime);
            TableHelper.parsing(i_row[i++], out m_HitSoundPreFix);
        }

        // #3-2 doField와 같은 순서로 바이너리에 쓰고 읽는다.
        public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
        {
            // start and end only receive the out values of each insertToBin call, and the next
            // call overwrites them.
            int start = 0;
            int end = 0;
            // The write order must match doDeserialize field for field and type for type, since
            // the reads depend on it to find each value.
            TableHelper.insertToBin(m_id, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_Comment, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_DamageFactor, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CheckType, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_SizeX, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_SizeY, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_SizeZ, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_Radius, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_Angle, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_Buff, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_BreakArmor, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_LookAtTarget, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_ToAction, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_Stuck, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamShake, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamShakeTime, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamZoomInTime, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamZoomOutTime, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamZoom, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_CamZoomTime, ref i_aBody, out start, out end);
            TableHelper.insertToBin(m_HitSoundPreFix, ref i_aBody, out start, out end);
        }

        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end is set first so that it can be passed in as the first read's start, which puts
            // the first field at i_start.
            i_end = i_start;
            // Each read starts where the previous one ended and replaces i_end with its own end.
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DamageFactor, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CheckType, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_SizeX, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_SizeY, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_SizeZ, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Radius, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Angle, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Buff, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_BreakArmor, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_LookAtTarget, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ToAction, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Stuck, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamShake, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamShakeTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomInTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomOutTime, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoom, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_CamZoomTime, i_aBody, i_end, out i_end);
            // After this last read, i_end points just past the row's final string.
            TableHelper.searchFromBin(out m_HitSoundPreFix, i_aBody, i_end, out i_end);
        }
    }
}
