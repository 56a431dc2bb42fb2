/*
 * Holds one row of a monster table as 52 values: an inherited id, two strings, ints, floats and
 * two bools. doField fills the fields from a row of text columns, doSerialize writes the same
 * fields through TableHelper.insertToBin, and doDeserialize reads them back through
 * TableHelper.searchFromBin, carrying a byte offset from one read to the next. All three methods
 * walk the fields in one shared order, and that order is the format itself. Adding, removing or
 * moving a field means changing doField, doSerialize, doDeserialize and calcMemSize together.
 * Otherwise text columns land in the wrong fields and stored bytes are read back shifted.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// Table_row는 표의 각 항목들이 출력되는 데이터형.
namespace Zenvavan.External
{
    /// <summary>
    /// Each instance is one row. Its fields keep their C# defaults (null strings, zero numbers,
    /// false) until doField or doDeserialize assigns them, so a getter called earlier returns those
    /// defaults.
    /// </summary>
    [System.Serializable]
    public class CMonsterGeneralTableRow : IRow
    {
        /// <summary>
        /// The two strings are the only members whose size varies. calcMemSize counts them as two
        /// bytes per character, each int and float as four bytes, and each bool as one.
        /// </summary>
        string m_Comment;
        string m_Name;
        /// <summary>
        /// These nine ints, Level through ItemProb, take text columns 3 to 11 in this order. Column
        /// 0 is the id and columns 1 and 2 are the strings.
        /// </summary>
        int m_Level;
        int m_Grade;
        int m_AttackPower;
        int m_DefensivePower;
        int m_HP;
        int m_Exp;
        int m_Gold;
        int m_GoldProb;
        int m_ItemProb;
        /// <summary>
        /// This block holds four weapon index slots suffixed Job10 to Job40 plus one probability,
        /// in columns 12 to 16. The armor block below has the same shape in columns 17 to 21.
        /// </summary>
        int m_DropWeaponIndexJob10;
        int m_DropWeaponIndexJob20;
        int m_DropWeaponIndexJob30;
        int m_DropWeaponIndexJob40;
        int m_DropWeaponProb;
        int m_DropArmorIndexJob10;
        int m_DropArmorIndexJob20;
        int m_DropArmorIndexJob30;
        int m_DropArmorIndexJob40;
        int m_DropArmorProb;
        /// <summary>
        /// Accessory, Gem, Material, Stone and Common each get an index followed by a probability,
        /// in columns 22 to 31.
        /// </summary>
        int m_DropAccessoryIndex;
        int m_DropAccessoryProb;
        int m_DropGemIndex;
        int m_DropGemProb;
        int m_DropMaterialIndex;
        int m_DropMaterialProb;
        int m_DropStoneIndex;
        int m_DropStoneProb;
        int m_DropCommonIndex;
        int m_DropCommonProb;
        /// <summary>
        /// This is the first bool, in column 32. It is the first point in the row where calcMemSize
        /// adds 1 instead of 4.
        /// </summary>
        bool m_ShowTargetGuide;
        /// <summary>
        /// RegenHP, RegenHPProb and AIEventIndex are ints in columns 33 to 35.
        /// </summary>
        int m_RegenHP;
        int m_RegenHPProb;
        int m_AIEventIndex;
        /// <summary>
        /// These are the only two floats in the row, in columns 36 and 37. Their values are parsed
        /// and stored through the float overloads of TableHelper.
        /// </summary>
        float m_DistanceDetect;
        float m_DistanceChase;
        /// <summary>
        /// The four summon ints fill columns 38 to 41.
        /// </summary>
        int m_Summon01;
        int m_Summon02;
        int m_Summon03;
        int m_Summon04;
        /// <summary>
        /// This is the second bool, in column 42, followed by eight immune ints in columns 43 to
        /// 50.
        /// </summary>
        bool m_BlockDebuff;
        int m_ImmuneDebuff01;
        int m_ImmuneDebuff02;
        int m_ImmuneDebuff03;
        int m_ImmuneDebuff04;
        int m_ImmuneDebuff05;
        int m_ImmuneDebuff06;
        int m_ImmuneDebuff07;
        int m_ImmuneDebuff08;
        /// <summary>
        /// This is the last field, in column 51. Any text column after it is ignored by doField.
        /// </summary>
        int m_ShowDamagedProb;

        /// <summary>
        /// The constructor sets nothing. A row becomes usable only after doField or doDeserialize
        /// has run on it.
        /// </summary>
        public CMonsterGeneralTableRow() { }

		// #. 각각의 타입별 함수.
		public string getComment() { return m_Comment; }
		/// <summary>
		/// Each getter returns its field as last assigned by doField or doDeserialize. Before
		/// either runs, getName returns null and the numeric getters return 0.
		/// </summary>
		public string getName() { return m_Name; }
		public int getLevel() { return m_Level; }
		public int getGrade() { return m_Grade; }
		public int getAttackPower() { return m_AttackPower; }
		public int getDefensivePower() { return m_DefensivePower; }
		public int getHP() { return m_HP; }
		public int getExp() { return m_Exp; }
		public int getGold() { return m_Gold; }
		public int getGoldProb() { return m_GoldProb; }
		public int getItemProb() { return m_ItemProb; }
		public int getDropWeaponIndexJob10() { return m_DropWeaponIndexJob10; }
		public int getDropWeaponIndexJob20() { return m_DropWeaponIndexJob20; }
		public int getDropWeaponIndexJob30() { return m_DropWeaponIndexJob30; }
		public int getDropWeaponIndexJob40() { return m_DropWeaponIndexJob40; }
		public int getDropWeaponProb() { return m_DropWeaponProb; }
		public int getDropArmorIndexJob10() { return m_DropArmorIndexJob10; }
		public int getDropArmorIndexJob20() { return m_DropArmorIndexJob20; }
		public int getDropArmorIndexJob30() { return m_DropArmorIndexJob30; }
		public int getDropArmorIndexJob40() { return m_DropArmorIndexJob40; }
		public int getDropArmorProb() { return m_DropArmorProb; }
		public int getDropAccessoryIndex() { return m_DropAccessoryIndex; }
		public int getDropAccessoryProb() { return m_DropAccessoryProb; }
		public int getDropGemIndex() { return m_DropGemIndex; }
		public int getDropGemProb() { return m_DropGemProb; }
		public int getDropMaterialIndex() { return m_DropMaterialIndex; }
		public int getDropMaterialProb() { return m_DropMaterialProb; }
		public int getDropStoneIndex() { return m_DropStoneIndex; }
		public int getDropStoneProb() { return m_DropStoneProb; }
		public int getDropCommonIndex() { return m_DropCommonIndex; }
		public int getDropCommonProb() { return m_DropCommonProb; }
		/// <summary>
		/// This returns false until a row has been loaded, the same as for getBlockDebuff.
		/// </summary>
		public bool getShowTargetGuide() { return m_ShowTargetGuide; }
		public int getRegenHP() { return m_RegenHP; }
		public int getRegenHPProb() { return m_RegenHPProb; }
		public int getAIEventIndex() { return m_AIEventIndex; }
		/// <summary>
		/// The two distance getters return floats, and both read 0f on an unloaded row.
		/// </summary>
		public float getDistanceDetect() { return m_DistanceDetect; }
		public float getDistanceChase() { return m_DistanceChase; }
		public int getSummon01() { return m_Summon01; }
		public int getSummon02() { return m_Summon02; }
		public int getSummon03() { return m_Summon03; }
		public int getSummon04() { return m_Summon04; }
		public bool getBlockDebuff() { return m_BlockDebuff; }
		public int getImmuneDebuff01() { return m_ImmuneDebuff01; }
		public int getImmuneDebuff02() { return m_ImmuneDebuff02; }
		public int getImmuneDebuff03() { return m_ImmuneDebuff03; }
		public int getImmuneDebuff04() { return m_ImmuneDebuff04; }
		public int getImmuneDebuff05() { return m_ImmuneDebuff05; }
		public int getImmuneDebuff06() { return m_ImmuneDebuff06; }
		public int getImmuneDebuff07() { return m_ImmuneDebuff07; }
		public int getImmuneDebuff08() { return m_ImmuneDebuff08; }
		public int getShowDamagedProb() { return m_ShowDamagedProb; }

        
        // #3 Override.
        // #3-1 행렬인 string[]을 입력받아 필드값을 저장
        // : 텍스트에서 배열시킨 값을 넣어주는 작업.
        public override void doField(string[] i_row)
        {
            // i starts at 0 and moves up by one per call, so the k-th parsing call reads i_row[k].
            // The array needs at least 52 entries (indices 0 to 51). A shorter array throws
            // IndexOutOfRangeException as soon as i reaches its length, leaving the earlier fields
            // already assigned. Longer arrays have their extra entries ignored. For example,
            // i_row[0] goes to m_id, i_row[2] to m_Name and i_row[51] to m_ShowDamagedProb.
            int i = 0;
            // m_id is not declared in this class. It is always read first, from column 0.
            TableHelper.parsing(i_row[i++], out m_id);
            TableHelper.parsing(i_row[i++], out m_Comment);
            TableHelper.parsing(i_row[i++], out m_Name);
            TableHelper.parsing(i_row[i++], out m_Level);
            TableHelper.parsing(i_row[i++], out m_Grade);
            TableHelper.parsing(i_row[i++], out m_AttackPower);
            TableHelper.parsing(i_row[i++], out m_DefensivePower);
            TableHelper.parsing(i_row[i++], out m_HP);
            TableHelper.parsing(i_row[i++], out m_Exp);
            TableHelper.parsing(i_row[i++], out m_Gold);
            TableHelper.parsing(i_row[i++], out m_GoldProb);
            TableHelper.parsing(i_row[i++], out m_ItemProb);
            TableHelper.parsing(i_row[i++], out m_DropWeaponIndexJob10);
            TableHelper.parsing(i_row[i++], out m_DropWeaponIndexJob20);
            TableHelper.parsing(i_row[i++], out m_DropWeaponIndexJob30);
            TableHelper.parsing(i_row[i++], out m_DropWeaponIndexJob40);
            TableHelper.parsing(i_row[i++], out m_DropWeaponProb);
            TableHelper.parsing(i_row[i++], out m_DropArmorIndexJob10);
            TableHelper.parsing(i_row[i++], out m_DropArmorIndexJob20);
            TableHelper.parsing(i_row[i++], out m_DropArmorIndexJob30);
            TableHelper.parsing(i_row[i++], out m_DropArmorIndexJob40);
            TableHelper.parsing(i_row[i++], out m_DropArmorProb);
            TableHelper.parsing(i_row[i++], out m_DropAccessoryIndex);
            TableHelper.parsing(i_row[i++], out m_DropAccessoryProb);
            TableHelper.parsing(i_row[i++], out m_DropGemIndex);
            TableHelper.parsing(i_row[i++], out m_DropGemProb);
            TableHelper.parsing(i_row[i++], out m_DropMaterialIndex);
            TableHelper.parsing(i_row[i++], out m_DropMaterialProb);
            TableHelper.parsing(i_row[i++], out m_DropStoneIndex);
            TableHelper.parsing(i_row[i++], out m_DropStoneProb);
            TableHelper.parsing(i_row[i++], out m_DropCommonIndex);
            TableHelper.parsing(i_row[i++], out m_DropCommonProb);
            // The type of the out argument selects the TableHelper.parsing overload. This column
            // goes through the bool overload, and the next three columns through the int overload.
            TableHelper.parsing(i_row[i++], out m_ShowTargetGuide);
            TableHelper.parsing(i_row[i++], out m_RegenHP);
            TableHelper.parsing(i_row[i++], out m_RegenHPProb);
            TableHelper.parsing(i_row[i++], out m_AIEventIndex);
            // These two columns go through the float overload of parsing, so their text must be
            // something that overload accepts.
            TableHelper.parsing(i_row[i++], out m_DistanceDetect);
            TableHelper.parsing(i_row[i++], out m_DistanceChase);
            TableHelper.parsing(i_row[i++], out m_Summon01);
            TableHelper.parsing(i_row[i++], out m_Summon02);
            TableHelper.parsing(i_row[i++], out m_Summon03);
            TableHelper.parsing(i_row[i++], out m_Summon04);
            TableHelper.parsing(i_row[i++], out m_BlockDebuff);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff01);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff02);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff03);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff04);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff05);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff06);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff07);
            TableHelper.parsing(i_row[i++], out m_ImmuneDebuff08);
            TableHelper.parsing(i_row[i++], out m_ShowDamagedProb);
        }

        // #3-2 바이너리로 변환.
        // : List<byte>로 하는 이유 : 필요한 바이트의 크기를 알지 못해서.
        // ref를 붙이는 이유 : ref는 넘겨주는 해당 값을 복사하지 않고 원본을 참조하여 처리한다.
        public override void doSerialize(ref List<byte> i_aBody)
        {
            // i and nValue only receive the out results of each insertToBin call, and the next
            // call overwrites them. The sequence of calls below must stay in step with
            // doDeserialize, field for field and type for type, because the stored bytes carry no
            // field names.
            int i = 0;
            int nValue = 0;

            // id 값을 바이너리로 변환
            TableHelper.insertToBin(m_id, ref i_aBody, out i, out nValue);
            // Comment 값을 바이너리로 변환
            TableHelper.insertToBin(m_Comment, ref i_aBody, out i, out nValue);
            // Name 값을 바이너리로 변환
            TableHelper.insertToBin(m_Name, ref i_aBody, out i, out nValue);
            // Level 값을 바이너리로 변환
            TableHelper.insertToBin(m_Level, ref i_aBody, out i, out nValue);
            // Grade 값을 바이너리로 변환
            TableHelper.insertToBin(m_Grade, ref i_aBody, out i, out nValue);
            // AttackPower 값을 바이너리로 변환
            TableHelper.insertToBin(m_AttackPower, ref i_aBody, out i, out nValue);
            // DefensivePower 값을 바이너리로 변환
            TableHelper.insertToBin(m_DefensivePower, ref i_aBody, out i, out nValue);
            // HP 값을 바이너리로 변환
            TableHelper.insertToBin(m_HP, ref i_aBody, out i, out nValue);
            // Exp 값을 바이너리로 변환
            TableHelper.insertToBin(m_Exp, ref i_aBody, out i, out nValue);
            // Gold 값을 바이너리로 변환
            TableHelper.insertToBin(m_Gold, ref i_aBody, out i, out nValue);
            // GoldProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_GoldProb, ref i_aBody, out i, out nValue);
            // ItemProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_ItemProb, ref i_aBody, out i, out nValue);
            // DropWeaponIndexJob10 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropWeaponIndexJob10, ref i_aBody, out i, out nValue);
            // DropWeaponIndexJob20 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropWeaponIndexJob20, ref i_aBody, out i, out nValue);
            // DropWeaponIndexJob30 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropWeaponIndexJob30, ref i_aBody, out i, out nValue);
            // DropWeaponIndexJob40 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropWeaponIndexJob40, ref i_aBody, out i, out nValue);
            // DropWeaponProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropWeaponProb, ref i_aBody, out i, out nValue);
            // DropArmorIndexJob10 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropArmorIndexJob10, ref i_aBody, out i, out nValue);
            // DropArmorIndexJob20 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropArmorIndexJob20, ref i_aBody, out i, out nValue);
            // DropArmorIndexJob30 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropArmorIndexJob30, ref i_aBody, out i, out nValue);
            // DropArmorIndexJob40 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropArmorIndexJob40, ref i_aBody, out i, out nValue);
            // DropArmorProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropArmorProb, ref i_aBody, out i, out nValue);
            // DropAccessoryIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropAccessoryIndex, ref i_aBody, out i, out nValue);
            // DropAccessoryProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropAccessoryProb, ref i_aBody, out i, out nValue);
            // DropGemIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropGemIndex, ref i_aBody, out i, out nValue);
            // DropGemProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropGemProb, ref i_aBody, out i, out nValue);
            // DropMaterialIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropMaterialIndex, ref i_aBody, out i, out nValue);
            // DropMaterialProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropMaterialProb, ref i_aBody, out i, out nValue);
            // DropStoneIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropStoneIndex, ref i_aBody, out i, out nValue);
            // DropStoneProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropStoneProb, ref i_aBody, out i, out nValue);
            // DropCommonIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropCommonIndex, ref i_aBody, out i, out nValue);
            // DropCommonProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_DropCommonProb, ref i_aBody, out i, out nValue);
            // ShowTargetGuide 값을 바이너리로 변환
            TableHelper.insertToBin(m_ShowTargetGuide, ref i_aBody, out i, out nValue);
            // RegenHP 값을 바이너리로 변환
            TableHelper.insertToBin(m_RegenHP, ref i_aBody, out i, out nValue);
            // RegenHPProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_RegenHPProb, ref i_aBody, out i, out nValue);
            // AIEventIndex 값을 바이너리로 변환
            TableHelper.insertToBin(m_AIEventIndex, ref i_aBody, out i, out nValue);
            // DistanceDetect 값을 바이너리로 변환
            TableHelper.insertToBin(m_DistanceDetect, ref i_aBody, out i, out nValue);
            // DistanceChase 값을 바이너리로 변환
            TableHelper.insertToBin(m_DistanceChase, ref i_aBody, out i, out nValue);
            // Summon01 값을 바이너리로 변환
            TableHelper.insertToBin(m_Summon01, ref i_aBody, out i, out nValue);
            // Summon02 값을 바이너리로 변환
            TableHelper.insertToBin(m_Summon02, ref i_aBody, out i, out nValue);
            // Summon03 값을 바이너리로 변환
            TableHelper.insertToBin(m_Summon03, ref i_aBody, out i, out nValue);
            // Summon04 값을 바이너리로 변환
            TableHelper.insertToBin(m_Summon04, ref i_aBody, out i, out nValue);
            // BlockDebuff 값을 바이너리로 변환
            TableHelper.insertToBin(m_BlockDebuff, ref i_aBody, out i, out nValue);
            // ImmuneDebuff01 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff01, ref i_aBody, out i, out nValue);
            // ImmuneDebuff02 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff02, ref i_aBody, out i, out nValue);
            // ImmuneDebuff03 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff03, ref i_aBody, out i, out nValue);
            // ImmuneDebuff04 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff04, ref i_aBody, out i, out nValue);
            // ImmuneDebuff05 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff05, ref i_aBody, out i, out nValue);
            // ImmuneDebuff06 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff06, ref i_aBody, out i, out nValue);
            // ImmuneDebuff07 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff07, ref i_aBody, out i, out nValue);
            // ImmuneDebuff08 값을 바이너리로 변환
            TableHelper.insertToBin(m_ImmuneDebuff08, ref i_aBody, out i, out nValue);
            // ShowDamagedProb 값을 바이너리로 변환
            TableHelper.insertToBin(m_ShowDamagedProb, ref i_aBody, out i, out nValue);
        }
		
        // 바이너리 데이터에서 각 필드값을 읽어옵니다
		// 역직렬화	: 바이스파일 데이터를 데이터 형식의 유용한 데이터으로 변환
		// 바이너리를 그대로 활용하기 보단 데이터의 사용 용도에 맞게 효율적으로 재구성
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end has to be assigned before it can be passed in as the start of the first read,
            // since C# requires an out parameter to be definitely assigned. Setting it to i_start
            // makes the first field start at the caller's offset.
            i_end = i_start;
            // Each searchFromBin call starts at the i_end the previous call produced and writes a
            // new i_end. The offset therefore moves through the fields one after another, and a
            // wrong type or order here shifts every read that follows.
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Name, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Level, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Grade, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_AttackPower, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DefensivePower, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_HP, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Exp, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Gold, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_GoldProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ItemProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropWeaponIndexJob10, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropWeaponIndexJob20, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropWeaponIndexJob30, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropWeaponIndexJob40, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropWeaponProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropArmorIndexJob10, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropArmorIndexJob20, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropArmorIndexJob30, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropArmorIndexJob40, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropArmorProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropAccessoryIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropAccessoryProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropGemIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropGemProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropMaterialIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropMaterialProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropStoneIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropStoneProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropCommonIndex, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DropCommonProb, i_aBody, i_end, out i_end);
            // The bool overload of searchFromBin decides how many bytes this field takes. The
            // offset moves on by whatever it reports.
            TableHelper.searchFromBin(out m_ShowTargetGuide, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_RegenHP, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_RegenHPProb, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_AIEventIndex, i_aBody, i_end, out i_end);
            // These two reads use the float overload, matching the two float writes in
            // doSerialize.
            TableHelper.searchFromBin(out m_DistanceDetect, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_DistanceChase, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Summon01, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Summon02, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Summon03, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_Summon04, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_BlockDebuff, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff01, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff02, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff03, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff04, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff05, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff06, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff07, i_aBody, i_end, out i_end);
            TableHelper.searchFromBin(out m_ImmuneDebuff08, i_aBody, i_end, out i_end);
            // After this last read, i_end marks the position just past this row's final field.
            // That is where another row's data could begin.
            TableHelper.searchFromBin(out m_ShowDamagedProb, i_aBody, i_end, out i_end);
        }


        /// <summary>
        /// The size is a fixed sum over the declared fields, plus a part that depends on the string
        /// lengths.
        /// </summary>
        public override uint calcMemSize()
        {
            // The initial 0 is overwritten by the next assignment. The running total actually
            // starts at 4, for m_id.
            uint nMemorySize = 0;		//byte.

            nMemorySize = 4;                 //m_id
            // This needs both m_Comment and m_Name to be non-null. Reading Length on a null string
            // throws NullReferenceException, so a row that was never loaded cannot be measured.
            nMemorySize += (uint)(m_Comment.Length * 2);         //m_Comment
            nMemorySize += (uint)(m_Name.Length * 2);         //m_Name
            nMemorySize += 4;		//m_Level
            nMemorySize += 4;		//m_Grade
            nMemorySize += 4;		//m_AttackPower
            nMemorySize += 4;		//m_DefensivePower
            nMemorySize += 4;		//m_HP
            nMemorySize += 4;		//m_Exp
            nMemorySize += 4;		//m_Gold
            nMemorySize += 4;		//m_GoldProb
            nMemorySize += 4;		//m_ItemProb
            nMemorySize += 4;		//m_DropWeaponIndexJob10
            nMemorySize += 4;		//m_DropWeaponIndexJob20
            nMemorySize += 4;		//m_DropWeaponIndexJob30
            nMemorySize += 4;		//m_DropWeaponIndexJob40
            nMemorySize += 4;		//m_DropWeaponProb
            nMemorySize += 4;		//m_DropArmorIndexJob10
            nMemorySize += 4;		//m_DropArmorIndexJob20
            nMemorySize += 4;		//m_DropArmorIndexJob30
            nMemorySize += 4;		//m_DropArmorIndexJob40
            nMemorySize += 4;		//m_DropArmorProb
            nMemorySize += 4;		//m_DropAccessoryIndex
            nMemorySize += 4;		//m_DropAccessoryProb
            nMemorySize += 4;		//m_DropGemIndex
            nMemorySize += 4;		//m_DropGemProb
            nMemorySize += 4;		//m_DropMaterialIndex
            nMemorySize += 4;		//m_DropMaterialProb
            nMemorySize += 4;		//m_DropStoneIndex
            nMemorySize += 4;		//m_DropStoneProb
            nMemorySize += 4;		//m_DropCommonIndex
            nMemorySize += 4;		//m_DropCommonProb
            // Both bools count 1 byte each, while every int and float counts 4.
            nMemorySize += 1;		//m_ShowTargetGuide
            nMemorySize += 4;		//m_RegenHP
            nMemorySize += 4;		//m_RegenHPProb
            nMemorySize += 4;		//m_AIEventIndex
            nMemorySize += 4;		//m_DistanceDetect
            nMemorySize += 4;		//m_DistanceChase
            nMemorySize += 4;		//m_Summon01
            nMemorySize += 4;		//m_Summon02
            nMemorySize += 4;		//m_Summon03
            nMemorySize += 4;		//m_Summon04
            nMemorySize += 1;		//m_BlockDebuff
            nMemorySize += 4;		//m_ImmuneDebuff01
            nMemorySize += 4;		//m_ImmuneDebuff02
            nMemorySize += 4;		//m_ImmuneDebuff03
            nMemorySize += 4;		//m_ImmuneDebuff04
            nMemorySize += 4;		//m_ImmuneDebuff05
            nMemorySize += 4;		//m_ImmuneDebuff06
            nMemorySize += 4;		//m_ImmuneDebuff07
            nMemorySize += 4;		//m_ImmuneDebuff08
            nMemorySize += 4;		//m_ShowDamagedProb


            // The fixed part is 4 (id) + 29×4 + 1 + 9×4 + 1 + 9×4 = 194 bytes. For example, a
            // Comment of 3 characters and a Name of 5 characters give 194 + 6 + 10 = 210.
            return nMemorySize;
        }
    }
}
