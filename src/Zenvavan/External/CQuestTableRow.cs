/*
 * Holds one row of the quest table and converts it between three forms. doField fills it from a
 * text row that is already split into cells. doSerialize passes its values, in order, to
 * TableHelper.insertToBin with a byte list. doDeserialize reads them back from a byte array. All
 * three walk the same fields in the same fixed order, starting with the inherited m_id, so adding,
 * removing or moving a field in one method means changing the other two the same way, or every
 * later value shifts into the wrong field. calcMemSize adds up a byte size from the string lengths
 * and fixed per-field sizes, and the get methods only return what those conversions stored.
 */
using System;

namespace Zenvavan.External
{
    /// <summary>
    /// Every field declared in this class is a private int, bool or string, assigned only inside
    /// doField and doDeserialize, so the get methods are the only way out. The attribute is for the
    /// runtime's serializer and plays no part in the hand-written byte layout below. doField,
    /// doSerialize, doDeserialize and calcMemSize are all overrides, so IRow acts as a base class
    /// here despite its name. m_id, the first value every conversion handles, is inherited from
    /// that base class.
    /// </summary>
    [Serializable]
    public class CQuestTableRow: IRow
    {
		// comment
		private string m_Comment;	// [%$QuestTable.comment%]
		// 규정
		private int		m_QuestType;	// [%$QuestTable.quest_type%]
		// UI 정보
		private string	m_UIName;		// [%$QuestTable.ui_name%]
		/// <summary>
		/// Unlike the UI strings around it, this field is an int. doField therefore reads i_row[4]
		/// through the int overload of TableHelper.parsing, and both binary methods handle it
		/// through their int overloads in the fifth slot, right after m_UIName.
		/// </summary>
		private int		m_UIDescription;// [%$QuestTable.ui_description%]
		private string	m_UIType;		// [%$QuestTable.ui_type%]
		/// <summary>
		/// m_UIPCLevel is cell 6 and m_UIStageName is cell 7. In this UI block the string and int
		/// fields alternate (name, description, type, PC level, stage name, stage level), so
		/// swapping two declarations in the conversions would push a cell through the wrong parsing
		/// overload.
		/// </summary>
		private int		m_UIPCLevel;	// [%$QuestTable.ui_pc_level%]
		private string	m_UIStageName;	// [%$QuestTable.ui_stage_name%]
		/// <summary>
		/// m_UIStageLevel, cell 8, is the last int of the UI block. The mission UI texts that
		/// follow start at cell 9.
		/// </summary>
		private int		m_UIStageLevel;	// [%$QuestTable.ui_stage_level%]
		// 미션 UI 정보
		private string	m_UIMissionType;// [%$QuestTable.ui_mission_type%]
		/// <summary>
		/// m_UIMissionTarget1 and m_UIMissionTarget2 are free text from cells 10 and 11.
		/// calcMemSize counts each of them at two bytes per character, so a 12-character target
		/// adds 24 to the size it returns.
		/// </summary>
		private string	m_UIMissionTarget1;// [%$QuestTable.ui_mission_target1%]
		private string	m_UIMissionTarget2;// [%$QuestTable.ui_mission_target2%]
		// 보상 특수타입 UI 정보
		private string	m_UIRewardSpecialType;// [%$QuestTable.ui_reward_special_type%]
		// 퀘스트 수락 조건
		// 전직상태
		private bool m_PreviousQuestJob;// [%$QuestTable.previous_quest_job%]
		// 악몽의 섬	// 공통 퀘스트
		private int		m_PreviousQuestCommon;// [%$QuestTable.previous_quest_common%]
		// 악몽의 섬	// 직업 퀘스트
		private int		m_PreviousQuestJob1;// [%$QuestTable.previous_quest_job1%]
		/// <summary>
		/// The five job prerequisite ints fill cells 15 to 19 in number order, directly after
		/// m_PreviousQuestCommon in cell 14. The binary form keeps the same order, so Job3 is
		/// always two slots after Job1. The bool m_PreviousQuestJob in cell 13 is a separate field
		/// despite the shared prefix.
		/// </summary>
		private int		m_PreviousQuestJob2;// [%$QuestTable.previous_quest_job2%]
		private int		m_PreviousQuestJob3;// [%$QuestTable.previous_quest_job3%]
		private int		m_PreviousQuestJob4;// [%$QuestTable.previous_quest_job4%]
		private int		m_PreviousQuestJob5;// [%$QuestTable.previous_quest_job5%]
		// 선행 스테이지
		private int		m_PreviousStage;// [%$QuestTable.previous_stage%]
		/// <summary>
		/// The stage prerequisites are m_PreviousStage and then m_PreviousStage2 to
		/// m_PreviousStage4, in cells 20 to 23. The first one has no number in its name, but every
		/// conversion handles it first of the four.
		/// </summary>
		private int		m_PreviousStage2;// [%$QuestTable.previous_stage2%]
		private int		m_PreviousStage3;// [%$QuestTable.previous_stage3%]
		private int		m_PreviousStage4;// [%$QuestTable.previous_stage4%]
		// 레벨
		private int		m_ConditionLevel;// [%$QuestTable.condition_level%]
		// 직업
		private int		m_ConditionJob;// [%$QuestTable.condition_job%]
		// 등급
		private int		m_ConditionGrade;// [%$QuestTable.condition_grade%]
		// 길드 가입 조건
		private bool	m_ConditionGuild;// [%$QuestTable.condition_guild%]
		// 시간 조건
		private int		m_ConditionTimeFrom;// [%$QuestTable.condition_time_from%]
		/// <summary>
		/// The time window is a pair of plain ints from cells 28 and 29. Nothing in this class
		/// compares them, so a row whose end value is below its start value is kept and serialized
		/// exactly as written.
		/// </summary>
		private int		m_ConditionTimeTo;// [%$QuestTable.condition_time_to%]

		// 날짜 조건
		private int		m_ConditionDateFrom;// [%$QuestTable.condition_date_from%]
		/// <summary>
		/// The date window comes from cells 30 and 31 as plain ints. No date parsing, conversion or
		/// range check happens here, so any int the table holds is stored unchanged.
		/// </summary>
		private int		m_ConditionDateTo;// [%$QuestTable.condition_date_to%]
		// 반복 가능 여부
		private bool	m_Repeat;// [%$QuestTable.repeat%]
		// 접수 타입
		private int		m_ActivateType; // $QuestTable.activate_type$
		// 접수 NPC
		private int		m_ActivateNPC;// [%$QuestTable.activate_npc%]
		// 보고 NPC
		private int		m_CompleteNPC;// [%$QuestTable.complete_npc%]
		// 퀘스트 받기시 받는 아이템 1
		private int		m_GiveItem1;// [%$QuestTable.give_item1%]
		/// <summary>
		/// Item and count alternate here: m_GiveItem1 is cell 36 and m_GiveItem1_Count is cell 37,
		/// and the second pair follows in cells 38 and 39. The selective reward blocks further down
		/// use a different, items-then-counts layout.
		/// </summary>
		private int		m_GiveItem1_Count;// [%$QuestTable.give_item1_count%]
		// 퀘스트 받기시 받는 아이템 2
		private int		m_GiveItem2;// [%$QuestTable.give_item2%]
		private int		m_GiveItem2_Count;// [%$QuestTable.give_item2_count%]

		// 퀘스트 내용
		// 미션 종류 (스테이지, 몬스터)
		private int		m_MissionType;// [%$QuestTable.mission_type%]
		// PVP 전용 퀘스트
		private bool	m_PVPQuest;// [%$QuestTable.pvp_quest%]
		// 타입이 변경됨 bool에서 int로
		// 타겟(달성 기준) 카운트 여부
		private int		m_Target_Volume;// [%$QuestTable.Target_Volume%]
		// 퀘스트 목표
		private int		m_Target1_Count;// [%$QuestTable.target1_count%]
		/// <summary>
		/// m_Target1_Count and m_Target2_Count are cells 43 and 44, right after m_Target_Volume in
		/// cell 42. All three are ints in every conversion, including the binary slot used for
		/// m_Target_Volume.
		/// </summary>
		private int		m_Target2_Count;// [%$QuestTable.target2_count%]
		// 타겟 마을
		private int		m_TargetTown;// [%$QuestTable.target_town%]
		// 타겟 스테이지
		private int		m_TargetStage1;// [%$QuestTable.target_stage1%]
		/// <summary>
		/// The four target stages are cells 46 to 49 and take four consecutive slots in the binary
		/// row, just after m_TargetTown in cell 45.
		/// </summary>
		private int		m_TargetStage2;// [%$QuestTable.target_stage2%]
		private int		m_TargetStage3;// [%$QuestTable.target_stage3%]
		private int		m_TargetStage4;// [%$QuestTable.target_stage4%]
		// 타겟 몬스터
		private int		m_TargetMonster1_Stage1;// [%$QuestTable.target_monster1_stage1%]
		/// <summary>
		/// The eight monster fields run monster 1 over stages 1 to 4, then monster 2 over stages 1
		/// to 4, in cells 50 to 57. So m_TargetMonster2_Stage1 is cell 54, four cells after
		/// m_TargetMonster1_Stage1, not the cell right after it.
		/// </summary>
		private int		m_TargetMonster1_Stage2;// [%$QuestTable.target_monster1_stage2%]
		private int		m_TargetMonster1_Stage3;// [%$QuestTable.target_monster1_stage3%]
		private int		m_TargetMonster1_Stage4;// [%$QuestTable.target_monster1_stage4%]
		private int		m_TargetMonster2_Stage1;// [%$QuestTable.target_monster2_stage1%]
		private int		m_TargetMonster2_Stage2;// [%$QuestTable.target_monster2_stage2%]
		private int		m_TargetMonster2_Stage3;// [%$QuestTable.target_monster2_stage3%]
		private int		m_TargetMonster2_Stage4;// [%$QuestTable.target_monster2_stage4%]
		// 타겟 NPC
		private int		m_TargetNPC;// [%$QuestTable.target_npc%]
		// 타겟 스킬 (영혼 사용)
		private int		m_TargetSkill1;// [%$QuestTable.target_skill1%]
		/// <summary>
		/// m_TargetSkill1, m_TargetSkill2 and m_TargetCombo are cells 59, 60 and 61. They are the
		/// last targets before the quest item block, which opens with the m_QuestDropByStage bool
		/// in cell 62.
		/// </summary>
		private int		m_TargetSkill2;// [%$QuestTable.target_skill2%]
		private int		m_TargetCombo;// [%$QuestTable.target_combo%]

		// 퀘스트 획득 아이템 정보
		// 목표 완료 후 바로 획득
		private bool	m_QuestDropByStage;// [%$QuestTable.quest_drop_by_stage%]
		// 퀘스트에서 획득하는 아이템 1
		private int		m_QuestItem1;// [%$QuestTable.quest_item1%]
		/// <summary>
		/// The chance values are plain ints from cells 64 and 66, each read right after its item id
		/// in cell 63 or 65. This class does not scale, clamp or add them, so any pair of values is
		/// kept as read.
		/// </summary>
		private int		m_QuestItem1_Prob;// [%$QuestTable.quest_item1_prob%]
		// 퀘스트에서 획득하는 아이템 2
		private int		m_QuestItem2;// [%$QuestTable.quest_item2%]
		private int		m_QuestItem2_Prob;// [%$QuestTable.quest_item2_prob%]

		// PC분배 옵션
		private int		m_TargetPC_Level;// [%$QuestTable.targetPC_level%]
		/// <summary>
		/// The distribution options take cells 67 to 71: three ints, then m_Party and m_Guild as
		/// bools. calcMemSize counts each of those bools as one byte and each of the ints as four.
		/// </summary>
		private int		m_TargetPC_Job;// [%$QuestTable.targetPC_job%]
		private int		m_TargetPC_Grade;// [%$QuestTable.targetPC_grade%]
		/// <summary>
		/// m_Party and m_Guild are different fields from m_ConditionGuild. That field is the bool
		/// in cell 27, among the accept conditions.
		/// </summary>
		private bool	m_Party;// [%$QuestTable.party%]
		private bool	m_Guild;// [%$QuestTable.guild%]

		// 스테이지 완료 
		private bool	m_StageClear;// [%$QuestTable.stage_clear%]
		// 기준 : 위 값 이상일때 퀘스트 완료로 판정
		// 참조 : 위 값 이상일때마다 퀘스트 카운트 증가
		private bool		m_StageReference;// [%$QuestTable.stage_reference%]
		// 스테이지 등급
		private int		m_StageClearGrade;// [%$QuestTable.stage_clear_grade%]
		// 스테이지 클리어 시간 (초)
		private int		m_StageClearTime;// [%$QuestTable.stage_clear_time%]
		// 스테이지 형태에 따라 다른 조건
		// 살상 스테이지일 때 = 몬스터 처치 마리수, 방무 스테이지일 때 = 소모 시간, 포획 스테이지일때 = 자원 회수량
		private int		m_StageKillCount;// [%$QuestTable.stage_kill_count%]
		/// <summary>
		/// m_StageKillCount, m_StageStuckCount and m_StageDeathCount are cells 76, 77 and 78.
		/// Whatever each means for a given stage kind, all three are stored as ints and kept in
		/// this order in every conversion.
		/// </summary>
		private int		m_StageStuckCount;// [%$QuestTable.stage_stuck_count%]
		private int		m_StageDeathCount;// [%$QuestTable.stage_death_count%]

		// 퀘스트 보상 (완료 보고 시)
		private int		m_RewardExp;// [%$QuestTable.reward_exp%]
		/// <summary>
		/// The fixed reward block is cells 79 to 87: exp, gold, dia, special type and special
		/// point, then two item and count pairs in alternating order. m_RewardSpecialType here is
		/// an int. The string with a similar name is m_UIRewardSpecialType in cell 12.
		/// </summary>
		private int		m_RewardGold;// [%$QuestTable.reward_gold%]
		private int		m_RewardDia;// [%$QuestTable.reward_dia%]
		private int		m_RewardSpecialType;// [%$QuestTable.reward_special_type%]
		private int		m_RewardSpecialPoint;// [%$QuestTable.reward_special_point%]
		private int		m_RewardItem1;// [%$QuestTable.reward_item1%]
		private int		m_RewardItem1_Count;// [%$QuestTable.reward_item1_count%]
		private int		m_RewardItem2;// [%$QuestTable.reward_item2%]
		private int		m_RewardItem2_Count;// [%$QuestTable.reward_item2_count%]

		// 선택 아이템 on/off
		private bool		m_Use_RewardItemSelective;
		// 직업 선택 가능한 양손검 503, 쌍검 504, 화살 505, 암기 506 <- 소스에 상수로 박혀있는 거라 변경이 필요하면 원본도 변경 필요함
		// 전사
		private int		m_RewardItemSelectiveJob1_1;
		/// <summary>
		/// Each job block holds four item ids followed by their four counts, not alternating pairs.
		/// For this first block the items are cells 89 to 92 and the counts are cells 93 to 96, so
		/// item n pairs with the count four cells after it.
		/// </summary>
		private int		m_RewardItemSelectiveJob1_2;
		private int		m_RewardItemSelectiveJob1_3;
		private int		m_RewardItemSelectiveJob1_4;
		private int		m_RewardItemSelectiveJob1_1_Count;
		private int		m_RewardItemSelectiveJob1_2_Count;
		private int		m_RewardItemSelectiveJob1_3_Count;
		private int		m_RewardItemSelectiveJob1_4_Count;
		// 도적
		private int		m_RewardItemSelectiveJob2_1;
		/// <summary>
		/// The second job block repeats that layout in cells 97 to 104: items in 97 to 100, counts
		/// in 101 to 104.
		/// </summary>
		private int		m_RewardItemSelectiveJob2_2;
		private int		m_RewardItemSelectiveJob2_3;
		private int		m_RewardItemSelectiveJob2_4;
		private int		m_RewardItemSelectiveJob2_1_Count;
		private int		m_RewardItemSelectiveJob2_2_Count;
		private int		m_RewardItemSelectiveJob2_3_Count;
		private int		m_RewardItemSelectiveJob2_4_Count;
		// 요격
		private int		m_RewardItemSelectiveJob3_1;
		/// <summary>
		/// The third job block occupies cells 105 to 112, items first and counts last.
		/// </summary>
		private int		m_RewardItemSelectiveJob3_2;
		private int		m_RewardItemSelectiveJob3_3;
		private int		m_RewardItemSelectiveJob3_4;
		private int		m_RewardItemSelectiveJob3_1_Count;
		private int		m_RewardItemSelectiveJob3_2_Count;
		private int		m_RewardItemSelectiveJob3_3_Count;
		private int		m_RewardItemSelectiveJob3_4_Count;
		// 음유
		private int		m_RewardItemSelectiveJob4_1;
		/// <summary>
		/// The fourth job block occupies cells 113 to 120, in the same items-then-counts order.
		/// </summary>
		private int		m_RewardItemSelectiveJob4_2;
		private int		m_RewardItemSelectiveJob4_3;
		private int		m_RewardItemSelectiveJob4_4;
		private int		m_RewardItemSelectiveJob4_1_Count;
		private int		m_RewardItemSelectiveJob4_2_Count;
		private int		m_RewardItemSelectiveJob4_3_Count;
		private int		m_RewardItemSelectiveJob4_4_Count;
		// 강습
		private int		m_RewardItemSelectiveJob5_1;
		/// <summary>
		/// The fifth job block occupies cells 121 to 128. Its last count is the final cell doField
		/// reads, so a text row must hold at least 129 cells.
		/// </summary>
		private int		m_RewardItemSelectiveJob5_2;
        private int m_RewardItemSelectiveJob5_3;
        private int m_RewardItemSelectiveJob5_4;
        private int m_RewardItemSelectiveJob5_1_Count;
        private int m_RewardItemSelectiveJob5_2_Count;
        private int m_RewardItemSelectiveJob5_3_Count;
        private int m_RewardItemSelectiveJob5_4_Count;


        /// <summary>
        /// The constructor leaves every field at its default: 0 for ints, false for bools and null
        /// for strings. A row must be filled by doField or doDeserialize before use, because
        /// calcMemSize reads each string's Length and would throw NullReferenceException on a fresh
        /// row.
        /// </summary>
        public CQuestTableRow() { }

        // 규정
        public string getComment() { return m_Comment; }
        /// <summary>
        /// Each get method returns its field as stored, with no check or conversion. On a row that
        /// was never filled, the int getters return 0, the bool getters false and the string
        /// getters null.
        /// </summary>
        public int getQuestType() { return m_QuestType; }

        // UI 정보
        public string getUIName() { return m_UIName; }
        /// <summary>
        /// getUIDescription returns an int while the UI getters around it return strings, matching
        /// the field types and the overloads the conversions use.
        /// </summary>
        public int getUIDescription() { return m_UIDescription; }
        public string getUIType() { return m_UIType; }
        public int getUIPCLevel() { return m_UIPCLevel; }
        public string getUIStageName() { return m_UIStageName; }
        public int getUIStageLevel() { return m_UIStageLevel; }

        /// <summary>
        /// The mission UI getters return the strings read from cells 9 to 12. They return null on a
        /// row that was never filled by doField or doDeserialize.
        /// </summary>
        public string getUIMissionType() { return m_UIMissionType; }
        public string getUIMissionTarget1() { return m_UIMissionTarget1; }
        public string getUIMissionTarget2() { return m_UIMissionTarget2; }
        public string getUIRewardSpecialType() { return m_UIRewardSpecialType; }

        // 퀘스트 수락 조건
        public bool getPreviousQuestJob() { return m_PreviousQuestJob; }
        /// <summary>
        /// The prerequisite getters return ids that this class never validates. A 0 here is just
        /// the stored value, and the caller decides what it means.
        /// </summary>
        public int getPreviousQuestCommon() { return m_PreviousQuestCommon; }
        public int getPreviousQuestJob1() { return m_PreviousQuestJob1; }
        public int getPreviousQuestJob2() { return m_PreviousQuestJob2; }
        public int getPreviousQuestJob3() { return m_PreviousQuestJob3; }
        public int getPreviousQuestJob4() { return m_PreviousQuestJob4; }
        public int getPreviousQuestJob5() { return m_PreviousQuestJob5; }
        public int getPreviousStage() { return m_PreviousStage; }
        public int getPreviousStage2() { return m_PreviousStage2; }
        public int getPreviousStage3() { return m_PreviousStage3; }
        public int getPreviousStage4() { return m_PreviousStage4; }
        public int getConditionLevel() { return m_ConditionLevel; }
        public int getConditionJob() { return m_ConditionJob; }
        public int getConditionGrade() { return m_ConditionGrade; }
        public bool getConditionGuild() { return m_ConditionGuild; }
        public int getConditionTimeFrom() { return m_ConditionTimeFrom; }
        public int getConditionTimeTo() { return m_ConditionTimeTo; }
        public int getConditionDateFrom() { return m_ConditionDateFrom; }
        public int getConditionDateTo() { return m_ConditionDateTo; }

        // 반복 가능 여부
        public bool getRepeat() { return m_Repeat; }
        /// <summary>
        /// getActivateType returns the int from cell 33. The two getters after it return the
        /// ActivateNPC and CompleteNPC ids from cells 34 and 35.
        /// </summary>
        public int getActivateType() { return m_ActivateType; }
        public int getActivateNPC() { return m_ActivateNPC; }
        public int getCompleteNPC() { return m_CompleteNPC; }
        public int getGiveItem1() { return m_GiveItem1; }
        public int getGiveItem1_Count() { return m_GiveItem1_Count; }
        public int getGiveItem2() { return m_GiveItem2; }
        public int getGiveItem2_Count() { return m_GiveItem2_Count; }

        // 퀘스트 내용
        public int getMissionType() { return m_MissionType; }
        /// <summary>
        /// getPVPQuest returns a bool, but getTarget_Volume returns an int. Callers compare
        /// getTarget_Volume with numbers rather than testing it as a flag.
        /// </summary>
        public bool getPVPQuest() { return m_PVPQuest; }
        public int getTarget_Volume() { return m_Target_Volume; }
        public int getTarget1_Count() { return m_Target1_Count; }
        public int getTarget2_Count() { return m_Target2_Count; }
        public int getTargetTown() { return m_TargetTown; }
        public int getTargetStage1() { return m_TargetStage1; }
        public int getTargetStage2() { return m_TargetStage2; }
        public int getTargetStage3() { return m_TargetStage3; }
        public int getTargetStage4() { return m_TargetStage4; }
        /// <summary>
        /// The monster getters follow the field grid: the first number is the monster slot and the
        /// second is the stage slot. For example, getTargetMonster2_Stage3 returns the value parsed
        /// from cell 56.
        /// </summary>
        public int getTargetMonster1_Stage1() { return m_TargetMonster1_Stage1; }
        public int getTargetMonster1_Stage2() { return m_TargetMonster1_Stage2; }
        public int getTargetMonster1_Stage3() { return m_TargetMonster1_Stage3; }
        public int getTargetMonster1_Stage4() { return m_TargetMonster1_Stage4; }
        public int getTargetMonster2_Stage1() { return m_TargetMonster2_Stage1; }
        public int getTargetMonster2_Stage2() { return m_TargetMonster2_Stage2; }
        public int getTargetMonster2_Stage3() { return m_TargetMonster2_Stage3; }
        public int getTargetMonster2_Stage4() { return m_TargetMonster2_Stage4; }
        public int getTargetNPC() { return m_TargetNPC; }
        public int getTargetSkill1() { return m_TargetSkill1; }
        public int getTargetSkill2() { return m_TargetSkill2; }
        public int getTargetCombo() { return m_TargetCombo; }

        // 퀘스트 획득 아이템 정보
        public bool getQuestDropByStage() { return m_QuestDropByStage; }
        /// <summary>
        /// The item and chance getters come in pairs: getQuestItem1_Prob belongs to getQuestItem1,
        /// and getQuestItem2_Prob belongs to getQuestItem2.
        /// </summary>
        public int getQuestItem1() { return m_QuestItem1; }
        public int getQuestItem1_Prob() { return m_QuestItem1_Prob; }
        public int getQuestItem2() { return m_QuestItem2; }
        public int getQuestItem2_Prob() { return m_QuestItem2_Prob; }

        // PC분배 옵션
        public int getTargetPC_Level() { return m_TargetPC_Level; }
        /// <summary>
        /// getParty and getGuild return the bools from cells 70 and 71. getGuild is separate from
        /// getConditionGuild, which returns the bool from cell 27.
        /// </summary>
        public int getTargetPC_Job() { return m_TargetPC_Job; }
        public int getTargetPC_Grade() { return m_TargetPC_Grade; }
        public bool getParty() { return m_Party; }
        public bool getGuild() { return m_Guild; }

        // 스테이지 완료
        public bool getStageClear() { return m_StageClear; }
        /// <summary>
        /// getStageReference returns a bool, like getStageClear. The grade, time and count getters
        /// after it return ints.
        /// </summary>
        public bool getStageReference() { return m_StageReference; }
        public int getStageClearGrade() { return m_StageClearGrade; }
        public int getStageClearTime() { return m_StageClearTime; }
        public int getStageKillCount() { return m_StageKillCount; }
        public int getStageStuckCount() { return m_StageStuckCount; }
        public int getStageDeathCount() { return m_StageDeathCount; }

        // 퀘스트 보상 (완료 보고 시)
        public int getRewardExp() { return m_RewardExp; }
        /// <summary>
        /// The reward getters return values exactly as stored. This class applies no multiplier,
        /// cap or sign check, so a negative value in the table comes back negative.
        /// </summary>
        public int getRewardGold() { return m_RewardGold; }
        public int getRewardDia() { return m_RewardDia; }
        public int getRewardSpecialType() { return m_RewardSpecialType; }
        public int getRewardSpecialPoint() { return m_RewardSpecialPoint; }
        public int getRewardItem1() { return m_RewardItem1; }
        public int getRewardItem1_Count() { return m_RewardItem1_Count; }
        public int getRewardItem2() { return m_RewardItem2; }
        public int getRewardItem2_Count() { return m_RewardItem2_Count; }

        /// <summary>
        /// getUse_RewardItemSelective only reports the flag. The selective item and count getters
        /// below return their stored values whether the flag is true or false, so callers must
        /// check the flag themselves.
        /// </summary>
        public bool getUse_RewardItemSelective() { return m_Use_RewardItemSelective; }
        /// <summary>
        /// For each job, getters 1 to 4 return item ids and the matching _Count getters return
        /// counts. For example, getRewardItemSelectiveJob1_2 pairs with
        /// getRewardItemSelectiveJob1_2_Count, not with the getter on the next line.
        /// </summary>
        public int getRewardItemSelectiveJob1_1() { return m_RewardItemSelectiveJob1_1; }
        public int getRewardItemSelectiveJob1_2() { return m_RewardItemSelectiveJob1_2; }
        public int getRewardItemSelectiveJob1_3() { return m_RewardItemSelectiveJob1_3; }
        public int getRewardItemSelectiveJob1_4() { return m_RewardItemSelectiveJob1_4; }
        public int getRewardItemSelectiveJob1_1_Count() { return m_RewardItemSelectiveJob1_1_Count; }
        public int getRewardItemSelectiveJob1_2_Count() { return m_RewardItemSelectiveJob1_2_Count; }
        public int getRewardItemSelectiveJob1_3_Count() { return m_RewardItemSelectiveJob1_3_Count; }
        public int getRewardItemSelectiveJob1_4_Count() { return m_RewardItemSelectiveJob1_4_Count; }

        /// <summary>
        /// The second job's getters read the block parsed from cells 97 to 104.
        /// </summary>
        public int getRewardItemSelectiveJob2_1() { return m_RewardItemSelectiveJob2_1; }
        public int getRewardItemSelectiveJob2_2() { return m_RewardItemSelectiveJob2_2; }
        public int getRewardItemSelectiveJob2_3() { return m_RewardItemSelectiveJob2_3; }
        public int getRewardItemSelectiveJob2_4() { return m_RewardItemSelectiveJob2_4; }
        public int getRewardItemSelectiveJob2_1_Count() { return m_RewardItemSelectiveJob2_1_Count; }
        public int getRewardItemSelectiveJob2_2_Count() { return m_RewardItemSelectiveJob2_2_Count; }
        public int getRewardItemSelectiveJob2_3_Count() { return m_RewardItemSelectiveJob2_3_Count; }
        public int getRewardItemSelectiveJob2_4_Count() { return m_RewardItemSelectiveJob2_4_Count; }

        /// <summary>
        /// The third job's getters read the block parsed from cells 105 to 112.
        /// </summary>
        public int getRewardItemSelectiveJob3_1() { return m_RewardItemSelectiveJob3_1; }
        public int getRewardItemSelectiveJob3_2() { return m_RewardItemSelectiveJob3_2; }
        public int getRewardItemSelectiveJob3_3() { return m_RewardItemSelectiveJob3_3; }
        public int getRewardItemSelectiveJob3_4() { return m_RewardItemSelectiveJob3_4; }
        public int getRewardItemSelectiveJob3_1_Count() { return m_RewardItemSelectiveJob3_1_Count; }
        public int getRewardItemSelectiveJob3_2_Count() { return m_RewardItemSelectiveJob3_2_Count; }
        public int getRewardItemSelectiveJob3_3_Count() { return m_RewardItemSelectiveJob3_3_Count; }
        public int getRewardItemSelectiveJob3_4_Count() { return m_RewardItemSelectiveJob3_4_Count; }

        /// <summary>
        /// The fourth job's getters read the block parsed from cells 113 to 120.
        /// </summary>
        public int getRewardItemSelectiveJob4_1() { return m_RewardItemSelectiveJob4_1; }
        public int getRewardItemSelectiveJob4_2() { return m_RewardItemSelectiveJob4_2; }
        public int getRewardItemSelectiveJob4_3() { return m_RewardItemSelectiveJob4_3; }
        public int getRewardItemSelectiveJob4_4() { return m_RewardItemSelectiveJob4_4; }
        public int getRewardItemSelectiveJob4_1_Count() { return m_RewardItemSelectiveJob4_1_Count; }
        public int getRewardItemSelectiveJob4_2_Count() { return m_RewardItemSelectiveJob4_2_Count; }
        public int getRewardItemSelectiveJob4_3_Count() { return m_RewardItemSelectiveJob4_3_Count; }
        public int getRewardItemSelectiveJob4_4_Count() { return m_RewardItemSelectiveJob4_4_Count; }

        /// <summary>
        /// The fifth job's getters return the last eight values that doField and doDeserialize
        /// fill, from cells 121 to 128.
        /// </summary>
        public int getRewardItemSelectiveJob5_1() { return m_RewardItemSelectiveJob5_1; }
        public int getRewardItemSelectiveJob5_2() { return m_RewardItemSelectiveJob5_2; }
        public int getRewardItemSelectiveJob5_3() { return m_RewardItemSelectiveJob5_3; }
        public int getRewardItemSelectiveJob5_4() { return m_RewardItemSelectiveJob5_4; }
        public int getRewardItemSelectiveJob5_1_Count() { return m_RewardItemSelectiveJob5_1_Count; }
        public int getRewardItemSelectiveJob5_2_Count() { return m_RewardItemSelectiveJob5_2_Count; }
        public int getRewardItemSelectiveJob5_3_Count() { return m_RewardItemSelectiveJob5_3_Count; }
        public int getRewardItemSelectiveJob5_4_Count() { return m_RewardItemSelectiveJob5_4_Count; }

        /// <summary>
        /// doField fills the row from one table row that is already split into cells. Cells are
        /// taken purely by position, starting at i_row[0] for m_id, and each field's type picks the
        /// TableHelper.parsing overload. The array must hold at least 129 cells; otherwise indexing
        /// throws IndexOutOfRangeException partway through, with the fields parsed so far already
        /// set. Cells beyond the 129th are ignored.
        /// </summary>
        public override void doField(string[] i_row)
        {
            // Each index++ reads the current value and then advances it, so every call consumes
            // exactly one cell, and index equals 129 after the last call. Inserting one parse call
            // anywhere shifts every later field onto the next cell.
            int index = 0;
            // comment
            TableHelper.parsing(i_row[index++], out m_id);	// [%$QuestTable.id%]
            // m_Comment reads i_row[1] because m_id has already taken cell 0. m_QuestType then
            // takes cell 2.
            TableHelper.parsing(i_row[index++], out m_Comment);	// [%$QuestTable.comment%]
            // 규정
            TableHelper.parsing(i_row[index++], out m_QuestType);	// [%$QuestTable.quest_type%]
            // UI 정보
            TableHelper.parsing(i_row[index++], out m_UIName);		// [%$QuestTable.ui_name%]
            // From here the UI fields take cells 4 to 8, alternating the int and string overloads.
            TableHelper.parsing(i_row[index++], out m_UIDescription);// [%$QuestTable.ui_description%]
            TableHelper.parsing(i_row[index++], out m_UIType);		// [%$QuestTable.ui_type%]
            TableHelper.parsing(i_row[index++], out m_UIPCLevel);	// [%$QuestTable.ui_pc_level%]
            TableHelper.parsing(i_row[index++], out m_UIStageName);	// [%$QuestTable.ui_stage_name%]
            TableHelper.parsing(i_row[index++], out m_UIStageLevel);	// [%$QuestTable.ui_stage_level%]
            // 미션 UI 정보
            TableHelper.parsing(i_row[index++], out m_UIMissionType);// [%$QuestTable.ui_mission_type%]
            // The two mission targets take cells 10 and 11, between m_UIMissionType in cell 9 and
            // m_UIRewardSpecialType in cell 12.
            TableHelper.parsing(i_row[index++], out m_UIMissionTarget1);// [%$QuestTable.ui_mission_target1%]
            TableHelper.parsing(i_row[index++], out m_UIMissionTarget2);// [%$QuestTable.ui_mission_target2%]
            // 보상 특수타입 UI 정보
            TableHelper.parsing(i_row[index++], out m_UIRewardSpecialType);// [%$QuestTable.ui_reward_special_type%]
            // 퀘스트 수락 조건
            // 전직상태
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob);// [%$QuestTable.previous_quest_job%]
            // 악몽의 섬	// 공통 퀘스트
            TableHelper.parsing(i_row[index++], out m_PreviousQuestCommon);// [%$QuestTable.previous_quest_common%]
            // 악몽의 섬	// 직업 퀘스트
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob1);// [%$QuestTable.previous_quest_job1%]
            // Job2 to Job5 read cells 16 to 19, after Job1 in cell 15.
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob2);// [%$QuestTable.previous_quest_job2%]
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob3);// [%$QuestTable.previous_quest_job3%]
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob4);// [%$QuestTable.previous_quest_job4%]
            TableHelper.parsing(i_row[index++], out m_PreviousQuestJob5);// [%$QuestTable.previous_quest_job5%]
            // 선행 스테이지
            TableHelper.parsing(i_row[index++], out m_PreviousStage);// [%$QuestTable.previous_stage%]
            // m_PreviousStage2 to m_PreviousStage4 read cells 21 to 23.
            TableHelper.parsing(i_row[index++], out m_PreviousStage2);// [%$QuestTable.previous_stage2%]
            TableHelper.parsing(i_row[index++], out m_PreviousStage3);// [%$QuestTable.previous_stage3%]
            TableHelper.parsing(i_row[index++], out m_PreviousStage4);// [%$QuestTable.previous_stage4%]
            // 레벨
            TableHelper.parsing(i_row[index++], out m_ConditionLevel);// [%$QuestTable.condition_level%]
            // 직업
            TableHelper.parsing(i_row[index++], out m_ConditionJob);// [%$QuestTable.condition_job%]
            // 등급
            TableHelper.parsing(i_row[index++], out m_ConditionGrade);// [%$QuestTable.condition_grade%]
            // 길드 가입 조건
            TableHelper.parsing(i_row[index++], out m_ConditionGuild);// [%$QuestTable.condition_guild%]
            // 시간 조건
            TableHelper.parsing(i_row[index++], out m_ConditionTimeFrom);// [%$QuestTable.condition_time_from%]
            TableHelper.parsing(i_row[index++], out m_ConditionTimeTo);// [%$QuestTable.condition_time_to%]
            // 날짜 조건
            TableHelper.parsing(i_row[index++], out m_ConditionDateFrom);// [%$QuestTable.condition_date_from%]
            // m_ConditionDateTo is cell 31. The bool m_Repeat that follows is cell 32, and
            // m_ActivateType is cell 33.
            TableHelper.parsing(i_row[index++], out m_ConditionDateTo);// [%$QuestTable.condition_date_to%]
            // 반복 가능 여부
            TableHelper.parsing(i_row[index++], out m_Repeat);// [%$QuestTable.repeat%]
            // 접수 타입
            TableHelper.parsing(i_row[index++], out m_ActivateType);
            // 접수 NPC
            TableHelper.parsing(i_row[index++], out m_ActivateNPC);// [%$QuestTable.activate_npc%]
            // 보고 NPC
            TableHelper.parsing(i_row[index++], out m_CompleteNPC);// [%$QuestTable.complete_npc%]
            // 퀘스트 받기시 받는 아이템 1
            TableHelper.parsing(i_row[index++], out m_GiveItem1);// [%$QuestTable.give_item1%]
            // The give-item pairs are read item then count: cells 36 and 37, then 38 and 39.
            TableHelper.parsing(i_row[index++], out m_GiveItem1_Count);// [%$QuestTable.give_item1_count%]
            // 퀘스트 받기시 받는 아이템 2
            TableHelper.parsing(i_row[index++], out m_GiveItem2);// [%$QuestTable.give_item2%]
            TableHelper.parsing(i_row[index++], out m_GiveItem2_Count);// [%$QuestTable.give_item2_count%]

            // 퀘스트 내용
            // 미션 종류 (스테이지, 몬스터)
            TableHelper.parsing(i_row[index++], out m_MissionType);// [%$QuestTable.mission_type%]
            // PVP 전용 퀘스트
            TableHelper.parsing(i_row[index++], out m_PVPQuest);// [%$QuestTable.pvp_quest%]

            // 타입이 변경됨 bool에서 int로
            // 타겟(달성 기준) 카운트 여부
            TableHelper.parsing(i_row[index++], out m_Target_Volume);// [%$QuestTable.Target_Volume%]
            // 퀘스트 목표
            TableHelper.parsing(i_row[index++], out m_Target1_Count);// [%$QuestTable.target1_count%]
            // m_Target2_Count is cell 44, and the town target follows in cell 45.
            TableHelper.parsing(i_row[index++], out m_Target2_Count);// [%$QuestTable.target2_count%]
            // 타겟 마을
            TableHelper.parsing(i_row[index++], out m_TargetTown);// [%$QuestTable.target_town%]
            // 타겟 스테이지
            TableHelper.parsing(i_row[index++], out m_TargetStage1);// [%$QuestTable.target_stage1%]
            // TargetStage2 to TargetStage4 read cells 47 to 49.
            TableHelper.parsing(i_row[index++], out m_TargetStage2);// [%$QuestTable.target_stage2%]
            TableHelper.parsing(i_row[index++], out m_TargetStage3);// [%$QuestTable.target_stage3%]
            TableHelper.parsing(i_row[index++], out m_TargetStage4);// [%$QuestTable.target_stage4%]
            // 타겟 몬스터
            TableHelper.parsing(i_row[index++], out m_TargetMonster1_Stage1);// [%$QuestTable.target_monster1_stage1%]
            // The monster cells continue with 51, 52 and 53 for monster 1, then 54 to 57 for
            // monster 2 across stages 1 to 4.
            TableHelper.parsing(i_row[index++], out m_TargetMonster1_Stage2);// [%$QuestTable.target_monster1_stage2%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster1_Stage3);// [%$QuestTable.target_monster1_stage3%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster1_Stage4);// [%$QuestTable.target_monster1_stage4%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster2_Stage1);// [%$QuestTable.target_monster2_stage1%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster2_Stage2);// [%$QuestTable.target_monster2_stage2%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster2_Stage3);// [%$QuestTable.target_monster2_stage3%]
            TableHelper.parsing(i_row[index++], out m_TargetMonster2_Stage4);// [%$QuestTable.target_monster2_stage4%]
            // 타겟 NPC
            TableHelper.parsing(i_row[index++], out m_TargetNPC);// [%$QuestTable.target_npc%]
            // 타겟 스킬 (영혼 사용)
            TableHelper.parsing(i_row[index++], out m_TargetSkill1);// [%$QuestTable.target_skill1%]
            // m_TargetSkill2 and m_TargetCombo read cells 60 and 61, after m_TargetNPC in cell 58
            // and m_TargetSkill1 in cell 59.
            TableHelper.parsing(i_row[index++], out m_TargetSkill2);// [%$QuestTable.target_skill2%]
            TableHelper.parsing(i_row[index++], out m_TargetCombo);// [%$QuestTable.target_combo%]

            // 퀘스트 획득 아이템 정보
            // 목표 완료 후 바로 획득
            TableHelper.parsing(i_row[index++], out m_QuestDropByStage);// [%$QuestTable.quest_drop_by_stage%]
            // 퀘스트에서 획득하는 아이템 1
            TableHelper.parsing(i_row[index++], out m_QuestItem1);// [%$QuestTable.quest_item1%]
            // Each quest item is read before its chance: the item cells are 63 and 65, and the
            // chance cells are 64 and 66.
            TableHelper.parsing(i_row[index++], out m_QuestItem1_Prob);// [%$QuestTable.quest_item1_prob%]
            // 퀘스트에서 획득하는 아이템 2
            TableHelper.parsing(i_row[index++], out m_QuestItem2);// [%$QuestTable.quest_item2%]
            TableHelper.parsing(i_row[index++], out m_QuestItem2_Prob);// [%$QuestTable.quest_item2_prob%]

            // PC분배 옵션
            TableHelper.parsing(i_row[index++], out m_TargetPC_Level);// [%$QuestTable.targetPC_level%]
            // The PC distribution ints end at cell 69. The bools m_Party and m_Guild take cells 70
            // and 71, so those two cells go through the bool overload.
            TableHelper.parsing(i_row[index++], out m_TargetPC_Job);// [%$QuestTable.targetPC_job%]
            TableHelper.parsing(i_row[index++], out m_TargetPC_Grade);// [%$QuestTable.targetPC_grade%]
            TableHelper.parsing(i_row[index++], out m_Party);// [%$QuestTable.party%]
            TableHelper.parsing(i_row[index++], out m_Guild);// [%$QuestTable.guild%]

            // 스테이지 완료 
            TableHelper.parsing(i_row[index++], out m_StageClear);// [%$QuestTable.stage_clear%]
            // 기준 : 위 값 이상일때 퀘스트 완료로 판정
            // 참조 : 위 값 이상일때마다 퀘스트 카운트 증가
            TableHelper.parsing(i_row[index++], out m_StageReference);// [%$QuestTable.stage_reference%]
            // 스테이지 등급
            TableHelper.parsing(i_row[index++], out m_StageClearGrade);// [%$QuestTable.stage_clear_grade%]
            // 스테이지 클리어 시간 (초)
            TableHelper.parsing(i_row[index++], out m_StageClearTime);// [%$QuestTable.stage_clear_time%]
            // 스테이지 형태에 따라 다른 조건
            // 살상 스테이지일 때 = 몬스터 처치 마리수, 방무 스테이지일 때 = 소모 시간, 포획 스테이지일때 = 자원 회수량
            TableHelper.parsing(i_row[index++], out m_StageKillCount);// [%$QuestTable.stage_kill_count%]
            // The stuck and death counts are cells 77 and 78. They close the stage block that
            // began with the m_StageClear bool in cell 72.
            TableHelper.parsing(i_row[index++], out m_StageStuckCount);// [%$QuestTable.stage_stuck_count%]
            TableHelper.parsing(i_row[index++], out m_StageDeathCount);// [%$QuestTable.stage_death_count%]

            // 퀘스트 보상 (완료 보고 시)
            TableHelper.parsing(i_row[index++], out m_RewardExp);// [%$QuestTable.reward_exp%]
            // Gold, dia, special type and special point read cells 80 to 83, and the two reward
            // item pairs then read cells 84 to 87.
            TableHelper.parsing(i_row[index++], out m_RewardGold);// [%$QuestTable.reward_gold%]
            TableHelper.parsing(i_row[index++], out m_RewardDia);// [%$QuestTable.reward_dia%]
            TableHelper.parsing(i_row[index++], out m_RewardSpecialType);// [%$QuestTable.reward_special_type%]
            TableHelper.parsing(i_row[index++], out m_RewardSpecialPoint);// [%$QuestTable.reward_special_point%]
            TableHelper.parsing(i_row[index++], out m_RewardItem1);// [%$QuestTable.reward_item1%]
            TableHelper.parsing(i_row[index++], out m_RewardItem1_Count);// [%$QuestTable.reward_item1_count%]
            TableHelper.parsing(i_row[index++], out m_RewardItem2);// [%$QuestTable.reward_item2%]
            TableHelper.parsing(i_row[index++], out m_RewardItem2_Count);// [%$QuestTable.reward_item2_count%]

            // The selective flag is cell 88, read before all 40 selective cells. The cells after
            // it are parsed whatever the flag says, so the row needs all 129 cells even when the
            // flag is false.
            TableHelper.parsing(i_row[index++], out m_Use_RewardItemSelective);// [%$QuestTable.Use_RewardItemSelective%]


            // The first job block starts at cell 89, where items 1 to 4 take cells 89 to 92.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_1);// [%$QuestTable.RewardItemSelectiveJob1-1%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_2);// [%$QuestTable.RewardItemSelectiveJob1-2%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_3);// [%$QuestTable.RewardItemSelectiveJob1-3%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_4);// [%$QuestTable.RewardItemSelectiveJob1-4%]
            // The counts start only after all four items, so m_RewardItemSelectiveJob1_1_Count
            // reads cell 93, four cells after its item in cell 89.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_1_Count);// [%$QuestTable.RewardItemSelectiveJob1-1_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_2_Count);// [%$QuestTable.RewardItemSelectiveJob1-2_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_3_Count);// [%$QuestTable.RewardItemSelectiveJob1-3_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob1_4_Count);// [%$QuestTable.RewardItemSelectiveJob1-4_Count%]

            // Job 2 begins at cell 97, exactly eight cells after job 1. Each block adds eight, so
            // job k begins at 89 + 8 × (k − 1).
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_1);// [%$QuestTable.RewardItemSelectiveJob2-1%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_2);// [%$QuestTable.RewardItemSelectiveJob2-2%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_3);// [%$QuestTable.RewardItemSelectiveJob2-3%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_4);// [%$QuestTable.RewardItemSelectiveJob2-4%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_1_Count);// [%$QuestTable.RewardItemSelectiveJob2-1_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_2_Count);// [%$QuestTable.RewardItemSelectiveJob2-2_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_3_Count);// [%$QuestTable.RewardItemSelectiveJob2-3_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob2_4_Count);// [%$QuestTable.RewardItemSelectiveJob2-4_Count%]

            // By that rule job 3 begins at 89 + 16 = 105, with its counts at 109 to 112.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_1);// [%$QuestTable.RewardItemSelectiveJob3-1%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_2);// [%$QuestTable.RewardItemSelectiveJob3-2%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_3);// [%$QuestTable.RewardItemSelectiveJob3-3%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_4);// [%$QuestTable.RewardItemSelectiveJob3-4%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_1_Count);// [%$QuestTable.RewardItemSelectiveJob3-1_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_2_Count);// [%$QuestTable.RewardItemSelectiveJob3-2_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_3_Count);// [%$QuestTable.RewardItemSelectiveJob3-3_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob3_4_Count);// [%$QuestTable.RewardItemSelectiveJob3-4_Count%]

            // Job 4 begins at 89 + 24 = 113, with its counts at 117 to 120.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_1);// [%$QuestTable.RewardItemSelectiveJob4-1%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_2);// [%$QuestTable.RewardItemSelectiveJob4-2%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_3);// [%$QuestTable.RewardItemSelectiveJob4-3%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_4);// [%$QuestTable.RewardItemSelectiveJob4-4%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_1_Count);// [%$QuestTable.RewardItemSelectiveJob4-1_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_2_Count);// [%$QuestTable.RewardItemSelectiveJob4-2_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_3_Count);// [%$QuestTable.RewardItemSelectiveJob4-3_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob4_4_Count);// [%$QuestTable.RewardItemSelectiveJob4-4_Count%]

            // Job 5 begins at 89 + 32 = 121, with its counts at 125 to 128.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_1);// [%$QuestTable.RewardItemSelectiveJob5-1%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_2);// [%$QuestTable.RewardItemSelectiveJob5-2%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_3);// [%$QuestTable.RewardItemSelectiveJob5-3%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_4);// [%$QuestTable.RewardItemSelectiveJob5-4%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_1_Count);// [%$QuestTable.RewardItemSelectiveJob5-1_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_2_Count);// [%$QuestTable.RewardItemSelectiveJob5-2_Count%]
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_3_Count);// [%$QuestTable.RewardItemSelectiveJob5-3_Count%]
            // The final read is cell 128, the 129th cell. index becomes 129 and is not used again.
            TableHelper.parsing(i_row[index++], out m_RewardItemSelectiveJob5_4_Count);// [%$QuestTable.RewardItemSelectiveJob5-4_Count%]
        }

        // 바이너리 테이블 만드는 과정에서 쓰임
        public override void doSerialize(ref System.Collections.Generic.List<byte> i_aBody)
        {
            // index and byteCount exist only to receive insertToBin's out values. Every call
            // overwrites them and nothing reads them, so no call depends on the one before through
            // them. The fields go to insertToBin in the same order doField parses them and
            // doDeserialize reads them, so the row's binary layout rests on that order and on each
            // overload's encoding.
            int index = 0, byteCount;
            // comment
            TableHelper.insertToBin(m_id, ref i_aBody, out index, out byteCount);	// $QuestTable.id$
            // m_Comment goes second, after the inherited m_id, which is the order doDeserialize
            // expects.
            TableHelper.insertToBin(m_Comment, ref i_aBody, out index, out byteCount);	// $QuestTable.comment$
            // 규정
            TableHelper.insertToBin(m_QuestType, ref i_aBody, out index, out byteCount);	// $QuestTable.quest_type$
            // UI 정보
            TableHelper.insertToBin(m_UIName, ref i_aBody, out index, out byteCount);		// $QuestTable.ui_name$
            // m_UIDescription goes through the int overload. Changing its type would change what
            // is written and would need the same change in doDeserialize.
            TableHelper.insertToBin(m_UIDescription, ref i_aBody, out index, out byteCount);// $QuestTable.ui_description$
            TableHelper.insertToBin(m_UIType, ref i_aBody, out index, out byteCount);		// $QuestTable.ui_type$
            TableHelper.insertToBin(m_UIPCLevel, ref i_aBody, out index, out byteCount);	// $QuestTable.ui_pc_level$
            TableHelper.insertToBin(m_UIStageName, ref i_aBody, out index, out byteCount);	// $QuestTable.ui_stage_name$
            TableHelper.insertToBin(m_UIStageLevel, ref i_aBody, out index, out byteCount);	// $QuestTable.ui_stage_level$
            // 미션 UI 정보
            TableHelper.insertToBin(m_UIMissionType, ref i_aBody, out index, out byteCount);// $QuestTable.ui_mission_type$
            TableHelper.insertToBin(m_UIMissionTarget1, ref i_aBody, out index, out byteCount);// $QuestTable.ui_mission_target1$
            TableHelper.insertToBin(m_UIMissionTarget2, ref i_aBody, out index, out byteCount);// $QuestTable.ui_mission_target2$
            // 보상 특수타입 UI 정보
            TableHelper.insertToBin(m_UIRewardSpecialType, ref i_aBody, out index, out byteCount);// $QuestTable.ui_reward_special_type$
            // 퀘스트 수락 조건
            // 전직상태
            TableHelper.insertToBin(m_PreviousQuestJob, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job$
            // 악몽의 섬	// 공통 퀘스트
            TableHelper.insertToBin(m_PreviousQuestCommon, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_common$
            // 악몽의 섬	// 직업 퀘스트
            TableHelper.insertToBin(m_PreviousQuestJob1, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job1$
            // The five job prerequisite ints follow one another with nothing between them, in the
            // same order doDeserialize reads them back.
            TableHelper.insertToBin(m_PreviousQuestJob2, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job2$
            TableHelper.insertToBin(m_PreviousQuestJob3, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job3$
            TableHelper.insertToBin(m_PreviousQuestJob4, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job4$
            TableHelper.insertToBin(m_PreviousQuestJob5, ref i_aBody, out index, out byteCount);// $QuestTable.previous_quest_job5$
            // 선행 스테이지
            TableHelper.insertToBin(m_PreviousStage, ref i_aBody, out index, out byteCount);// $QuestTable.previous_stage$
            TableHelper.insertToBin(m_PreviousStage2, ref i_aBody, out index, out byteCount);// $QuestTable.previous_stage2$
            TableHelper.insertToBin(m_PreviousStage3, ref i_aBody, out index, out byteCount);// $QuestTable.previous_stage3$
            TableHelper.insertToBin(m_PreviousStage4, ref i_aBody, out index, out byteCount);// $QuestTable.previous_stage4$
            // 레벨
            TableHelper.insertToBin(m_ConditionLevel, ref i_aBody, out index, out byteCount);// $QuestTable.condition_level$
            // 직업
            TableHelper.insertToBin(m_ConditionJob, ref i_aBody, out index, out byteCount);// $QuestTable.condition_job$
            // 등급
            TableHelper.insertToBin(m_ConditionGrade, ref i_aBody, out index, out byteCount);// $QuestTable.condition_grade$
            // 길드 가입 조건
            TableHelper.insertToBin(m_ConditionGuild, ref i_aBody, out index, out byteCount);// $QuestTable.condition_guild$
            // 시간 조건
            TableHelper.insertToBin(m_ConditionTimeFrom, ref i_aBody, out index, out byteCount);// $QuestTable.condition_time_from$
            // The time and date window values are written as four separate ints in From, To order.
            // No packing into a date happens.
            TableHelper.insertToBin(m_ConditionTimeTo, ref i_aBody, out index, out byteCount);// $QuestTable.condition_time_to$
            // 날짜 조건
            TableHelper.insertToBin(m_ConditionDateFrom, ref i_aBody, out index, out byteCount);// $QuestTable.condition_date_from$
            TableHelper.insertToBin(m_ConditionDateTo, ref i_aBody, out index, out byteCount);// $QuestTable.condition_date_to$
            // 반복 가능 여부
            TableHelper.insertToBin(m_Repeat, ref i_aBody, out index, out byteCount);// $QuestTable.repeat$
            // 접수 타입
            TableHelper.insertToBin(m_ActivateType, ref i_aBody, out index, out byteCount);
            // 접수 NPC
            TableHelper.insertToBin(m_ActivateNPC, ref i_aBody, out index, out byteCount);// $QuestTable.activate_npc$
            // 보고 NPC
            TableHelper.insertToBin(m_CompleteNPC, ref i_aBody, out index, out byteCount);// $QuestTable.complete_npc$
                                                                                          // 퀘스트 받기시 받는 아이템 1
            TableHelper.insertToBin(m_GiveItem1, ref i_aBody, out index, out byteCount);// $QuestTable.give_item1$
            // The give-item values are written item, count, item, count, the same alternation as
            // in doField.
            TableHelper.insertToBin(m_GiveItem1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.give_item1_count$
                                                                                              // 퀘스트 받기시 받는 아이템 2
            TableHelper.insertToBin(m_GiveItem2, ref i_aBody, out index, out byteCount);// $QuestTable.give_item2$
            TableHelper.insertToBin(m_GiveItem2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.give_item2_count$

            // 퀘스트 내용
            // 미션 종류 (스테이지, 몬스터)
            TableHelper.insertToBin(m_MissionType, ref i_aBody, out index, out byteCount);// $QuestTable.mission_type$
            // PVP 전용 퀘스트
            TableHelper.insertToBin(m_PVPQuest, ref i_aBody, out index, out byteCount);// $QuestTable.pvp_quest$

            // 타입이 변경됨 bool에서 int로
            // 타겟(달성 기준) 카운트 여부
            TableHelper.insertToBin(m_Target_Volume, ref i_aBody, out index, out byteCount);// $QuestTable.Target_Volume$
            // 퀘스트 목표
            TableHelper.insertToBin(m_Target1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.target1_count$
            TableHelper.insertToBin(m_Target2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.target2_count$
                                                                                            // 타겟 마을
            TableHelper.insertToBin(m_TargetTown, ref i_aBody, out index, out byteCount);// $QuestTable.target_town$
                                                                                         // 타겟 스테이지
            TableHelper.insertToBin(m_TargetStage1, ref i_aBody, out index, out byteCount);// $QuestTable.target_stage1$
            TableHelper.insertToBin(m_TargetStage2, ref i_aBody, out index, out byteCount);// $QuestTable.target_stage2$
            TableHelper.insertToBin(m_TargetStage3, ref i_aBody, out index, out byteCount);// $QuestTable.target_stage3$
            TableHelper.insertToBin(m_TargetStage4, ref i_aBody, out index, out byteCount);// $QuestTable.target_stage4$
                                                                                           // 타겟 몬스터
            TableHelper.insertToBin(m_TargetMonster1_Stage1, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster1_stage1$
            // The monster grid is written monster 1 over stages 1 to 4, then monster 2, matching
            // the field declaration order.
            TableHelper.insertToBin(m_TargetMonster1_Stage2, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster1_stage2$
            TableHelper.insertToBin(m_TargetMonster1_Stage3, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster1_stage3$
            TableHelper.insertToBin(m_TargetMonster1_Stage4, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster1_stage4$
            TableHelper.insertToBin(m_TargetMonster2_Stage1, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster2_stage1$
            TableHelper.insertToBin(m_TargetMonster2_Stage2, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster2_stage2$
            TableHelper.insertToBin(m_TargetMonster2_Stage3, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster2_stage3$
            TableHelper.insertToBin(m_TargetMonster2_Stage4, ref i_aBody, out index, out byteCount);// $QuestTable.target_monster2_stage4$
                                                                                                     // 타겟 NPC
            TableHelper.insertToBin(m_TargetNPC, ref i_aBody, out index, out byteCount);// $QuestTable.target_npc$
                                                                                        // 타겟 스킬 (영혼 사용)
            TableHelper.insertToBin(m_TargetSkill1, ref i_aBody, out index, out byteCount);// $QuestTable.target_skill1$
            TableHelper.insertToBin(m_TargetSkill2, ref i_aBody, out index, out byteCount);// $QuestTable.target_skill2$
            TableHelper.insertToBin(m_TargetCombo, ref i_aBody, out index, out byteCount);// $QuestTable.target_combo$

            // 퀘스트 획득 아이템 정보
            // 목표 완료 후 바로 획득
            TableHelper.insertToBin(m_QuestDropByStage, ref i_aBody, out index, out byteCount);// $QuestTable.quest_drop_by_stage$
                                                                                               // 퀘스트에서 획득하는 아이템 1
            TableHelper.insertToBin(m_QuestItem1, ref i_aBody, out index, out byteCount);// $QuestTable.quest_item1$
            // Item ids and chances alternate, item first, as in doField.
            TableHelper.insertToBin(m_QuestItem1_Prob, ref i_aBody, out index, out byteCount);// $QuestTable.quest_item1_prob$
                                                                                              // 퀘스트에서 획득하는 아이템 2
            TableHelper.insertToBin(m_QuestItem2, ref i_aBody, out index, out byteCount);// $QuestTable.quest_item2$
            TableHelper.insertToBin(m_QuestItem2_Prob, ref i_aBody, out index, out byteCount);// $QuestTable.quest_item2_prob$

            // PC분배 옵션
            TableHelper.insertToBin(m_TargetPC_Level, ref i_aBody, out index, out byteCount);// $QuestTable.targetPC_level$
            // m_Party and m_Guild go through the bool overload after the three ints. doDeserialize
            // must use the bool overload for the same two slots.
            TableHelper.insertToBin(m_TargetPC_Job, ref i_aBody, out index, out byteCount);// $QuestTable.targetPC_job$
            TableHelper.insertToBin(m_TargetPC_Grade, ref i_aBody, out index, out byteCount);// $QuestTable.targetPC_grade$
            TableHelper.insertToBin(m_Party, ref i_aBody, out index, out byteCount);// $QuestTable.party$
            TableHelper.insertToBin(m_Guild, ref i_aBody, out index, out byteCount);// $QuestTable.guild$

            // 스테이지 완료 
            TableHelper.insertToBin(m_StageClear, ref i_aBody, out index, out byteCount);// $QuestTable.stage_clear$
                                                                                         // 기준 : 위 값 이상일때 퀘스트 완료로 판정
                                                                                         // 참조 : 위 값 이상일때마다 퀘스트 카운트 증가
            TableHelper.insertToBin(m_StageReference, ref i_aBody, out index, out byteCount);// $QuestTable.stage_reference$
                                                                                              // 스테이지 등급
            TableHelper.insertToBin(m_StageClearGrade, ref i_aBody, out index, out byteCount);// $QuestTable.stage_clear_grade$
                                                                                              // 스테이지 클리어 시간 (초)
            TableHelper.insertToBin(m_StageClearTime, ref i_aBody, out index, out byteCount);// $QuestTable.stage_clear_time$
                                                                                             // 스테이지 형태에 따라 다른 조건
                                                                                             // 살상 스테이지일 때 = 몬스터 처치 마리수, 방무 스테이지일 때 = 소모 시간, 포획 스테이지일때 = 자원 회수량
            TableHelper.insertToBin(m_StageKillCount, ref i_aBody, out index, out byteCount);// $QuestTable.stage_kill_count$
            TableHelper.insertToBin(m_StageStuckCount, ref i_aBody, out index, out byteCount);// $QuestTable.stage_stuck_count$
            TableHelper.insertToBin(m_StageDeathCount, ref i_aBody, out index, out byteCount);// $QuestTable.stage_death_count$

            // 퀘스트 보상 (완료 보고 시)
            TableHelper.insertToBin(m_RewardExp, ref i_aBody, out index, out byteCount);// $QuestTable.reward_exp$
            // The reward ints are written in declaration order: exp, gold, dia, special type and
            // special point, then the two item and count pairs.
            TableHelper.insertToBin(m_RewardGold, ref i_aBody, out index, out byteCount);// $QuestTable.reward_gold$
            TableHelper.insertToBin(m_RewardDia, ref i_aBody, out index, out byteCount);// $QuestTable.reward_dia$
            TableHelper.insertToBin(m_RewardSpecialType, ref i_aBody, out index, out byteCount);// $QuestTable.reward_special_type$
            TableHelper.insertToBin(m_RewardSpecialPoint, ref i_aBody, out index, out byteCount);// $QuestTable.reward_special_point$
            TableHelper.insertToBin(m_RewardItem1, ref i_aBody, out index, out byteCount);// $QuestTable.reward_item1$
            TableHelper.insertToBin(m_RewardItem1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.reward_item1_count$
            TableHelper.insertToBin(m_RewardItem2, ref i_aBody, out index, out byteCount);// $QuestTable.reward_item2$
            TableHelper.insertToBin(m_RewardItem2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.reward_item2_count$

            // The selective flag is written before all 40 selective values, and those values are
            // written whether the flag is true or false, so every row has the same set of slots.
            TableHelper.insertToBin(m_Use_RewardItemSelective, ref i_aBody, out index, out byteCount);// $QuestTable.Use_RewardItemSelective$
            // Job 1 writes its four item ids before its four counts. All five jobs use this same
            // items-then-counts order.
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_1, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-1$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_2, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-2$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_3, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-3$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_4, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-4$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-1_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-2_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_3_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-3_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob1_4_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob1-4_Count$

            // Job 2's eight values follow job 1's directly, with no separator or count between
            // blocks.
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_1, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-1$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_2, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-2$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_3, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-3$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_4, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-4$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-1_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-2_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_3_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-3_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob2_4_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob2-4_Count$

            TableHelper.insertToBin(m_RewardItemSelectiveJob3_1, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-1$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_2, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-2$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_3, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-3$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_4, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-4$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-1_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-2_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_3_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-3_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob3_4_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob3-4_Count$

            TableHelper.insertToBin(m_RewardItemSelectiveJob4_1, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-1$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_2, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-2$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_3, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-3$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_4, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-4$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-1_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-2_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_3_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-3_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob4_4_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob4-4_Count$

            // Job 5's block closes the row's binary form.
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_1, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-1$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_2, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-2$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_3, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-3$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_4, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-4$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_1_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-1_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_2_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-2_Count$
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_3_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-3_Count$
            // This is the last value written for the row. Anything placed in i_aBody afterwards
            // comes from outside this method.
            TableHelper.insertToBin(m_RewardItemSelectiveJob5_4_Count, ref i_aBody, out index, out byteCount);// $QuestTable.RewardItemSelectiveJob5-4_Count$
        }

        // 바이너리 테이블 읽는 과정에서 쓰임
        public override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)
        {
            // i_end starts at i_start. Each searchFromBin call receives the current offset in
            // i_end and hands back, through the same variable, the offset just past the value it
            // read. When the method returns, i_end marks the end of this row, so a caller can
            // start its next read there.
            i_end = i_start;
            // comment
            TableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);	// $QuestTable.id$	
            // m_Comment is read from where m_id ended, so a misread id would misplace every later
            // field.
            TableHelper.searchFromBin(out m_Comment, i_aBody, i_end, out i_end);	// $QuestTable.comment$
            // 규정
            TableHelper.searchFromBin(out m_QuestType, i_aBody, i_end, out i_end);	// $QuestTable.quest_type$
            // UI 정보
            TableHelper.searchFromBin(out m_UIName, i_aBody, i_end, out i_end);		// $QuestTable.ui_name$
            // The int m_UIDescription is read between the strings m_UIName and m_UIType, mirroring
            // doSerialize.
            TableHelper.searchFromBin(out m_UIDescription, i_aBody, i_end, out i_end);// $QuestTable.ui_description$
            TableHelper.searchFromBin(out m_UIType, i_aBody, i_end, out i_end);		// $QuestTable.ui_type$
            TableHelper.searchFromBin(out m_UIPCLevel, i_aBody, i_end, out i_end);	// $QuestTable.ui_pc_level$
            TableHelper.searchFromBin(out m_UIStageName, i_aBody, i_end, out i_end);	// $QuestTable.ui_stage_name$
            TableHelper.searchFromBin(out m_UIStageLevel, i_aBody, i_end, out i_end);	// $QuestTable.ui_stage_level$
            // 미션 UI 정보
            TableHelper.searchFromBin(out m_UIMissionType, i_aBody, i_end, out i_end);// $QuestTable.ui_mission_type$
            TableHelper.searchFromBin(out m_UIMissionTarget1, i_aBody, i_end, out i_end);// $QuestTable.ui_mission_target1$
            TableHelper.searchFromBin(out m_UIMissionTarget2, i_aBody, i_end, out i_end);// $QuestTable.ui_mission_target2$
            // 보상 특수타입 UI 정보
            TableHelper.searchFromBin(out m_UIRewardSpecialType, i_aBody, i_end, out i_end);// $QuestTable.ui_reward_special_type$
            // 퀘스트 수락 조건
            // 전직상태
            TableHelper.searchFromBin(out m_PreviousQuestJob, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job$
            // 악몽의 섬	// 공통 퀘스트
            TableHelper.searchFromBin(out m_PreviousQuestCommon, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_common$
            // 악몽의 섬	// 직업 퀘스트
            TableHelper.searchFromBin(out m_PreviousQuestJob1, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job1$
            TableHelper.searchFromBin(out m_PreviousQuestJob2, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job2$
            TableHelper.searchFromBin(out m_PreviousQuestJob3, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job3$
            TableHelper.searchFromBin(out m_PreviousQuestJob4, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job4$
            TableHelper.searchFromBin(out m_PreviousQuestJob5, i_aBody, i_end, out i_end);// $QuestTable.previous_quest_job5$
            // 선행 스테이지
            TableHelper.searchFromBin(out m_PreviousStage, i_aBody, i_end, out i_end);// $QuestTable.previous_stage$
            TableHelper.searchFromBin(out m_PreviousStage2, i_aBody, i_end, out i_end);// $QuestTable.previous_stage2$
            TableHelper.searchFromBin(out m_PreviousStage3, i_aBody, i_end, out i_end);// $QuestTable.previous_stage3$
            TableHelper.searchFromBin(out m_PreviousStage4, i_aBody, i_end, out i_end);// $QuestTable.previous_stage4$
            // 레벨
            TableHelper.searchFromBin(out m_ConditionLevel, i_aBody, i_end, out i_end);// $QuestTable.condition_level$
            // 직업
            TableHelper.searchFromBin(out m_ConditionJob, i_aBody, i_end, out i_end);// $QuestTable.condition_job$
            // 등급
            TableHelper.searchFromBin(out m_ConditionGrade, i_aBody, i_end, out i_end);// $QuestTable.condition_grade$
            // 길드 가입 조건
            TableHelper.searchFromBin(out m_ConditionGuild, i_aBody, i_end, out i_end);// $QuestTable.condition_guild$
            // 시간 조건
            TableHelper.searchFromBin(out m_ConditionTimeFrom, i_aBody, i_end, out i_end);// $QuestTable.condition_time_from$
            // The time window is read back as two ints in From, To order, as doSerialize wrote
            // them.
            TableHelper.searchFromBin(out m_ConditionTimeTo, i_aBody, i_end, out i_end);// $QuestTable.condition_time_to$
            // 날짜 조건
            TableHelper.searchFromBin(out m_ConditionDateFrom, i_aBody, i_end, out i_end);// $QuestTable.condition_date_from$
            TableHelper.searchFromBin(out m_ConditionDateTo, i_aBody, i_end, out i_end);// $QuestTable.condition_date_to$
            // 반복 가능 여부
            TableHelper.searchFromBin(out m_Repeat, i_aBody, i_end, out i_end);// $QuestTable.repeat$
            // 접수 타입
            TableHelper.searchFromBin(out m_ActivateType, i_aBody, i_end, out i_end);
            // 접수 NPC
            TableHelper.searchFromBin(out m_ActivateNPC, i_aBody, i_end, out i_end);// $QuestTable.activate_npc$
            // 보고 NPC
            TableHelper.searchFromBin(out m_CompleteNPC, i_aBody, i_end, out i_end);// $QuestTable.complete_npc$
            // 퀘스트 받기시 받는 아이템 1
            TableHelper.searchFromBin(out m_GiveItem1, i_aBody, i_end, out i_end);// $QuestTable.give_item1$
            TableHelper.searchFromBin(out m_GiveItem1_Count, i_aBody, i_end, out i_end);// $QuestTable.give_item1_count$
            // 퀘스트 받기시 받는 아이템 2
            TableHelper.searchFromBin(out m_GiveItem2, i_aBody, i_end, out i_end);// $QuestTable.give_item2$
            TableHelper.searchFromBin(out m_GiveItem2_Count, i_aBody, i_end, out i_end);// $QuestTable.give_item2_count$

            // 퀘스트 내용
            // 미션 종류 (스테이지, 몬스터)
            TableHelper.searchFromBin(out m_MissionType, i_aBody, i_end, out i_end);// $QuestTable.mission_type$
            // PVP 전용 퀘스트
            TableHelper.searchFromBin(out m_PVPQuest, i_aBody, i_end, out i_end);// $QuestTable.pvp_quest$
                                                                                 // 타입이 변경됨 bool에서 int로
                                                                                 // 타겟(달성 기준) 카운트 여부
            TableHelper.searchFromBin(out m_Target_Volume, i_aBody, i_end, out i_end);// $QuestTable.Target_Volume$
            // 퀘스트 목표
            TableHelper.searchFromBin(out m_Target1_Count, i_aBody, i_end, out i_end);// $QuestTable.target1_count$
            TableHelper.searchFromBin(out m_Target2_Count, i_aBody, i_end, out i_end);// $QuestTable.target2_count$
                                                                                      // 타겟 마을
            TableHelper.searchFromBin(out m_TargetTown, i_aBody, i_end, out i_end);// $QuestTable.target_town$
                                                                                   // 타겟 스테이지
            TableHelper.searchFromBin(out m_TargetStage1, i_aBody, i_end, out i_end);// $QuestTable.target_stage1$
            TableHelper.searchFromBin(out m_TargetStage2, i_aBody, i_end, out i_end);// $QuestTable.target_stage2$
            TableHelper.searchFromBin(out m_TargetStage3, i_aBody, i_end, out i_end);// $QuestTable.target_stage3$
            TableHelper.searchFromBin(out m_TargetStage4, i_aBody, i_end, out i_end);// $QuestTable.target_stage4$
                                                                                     // 타겟 몬스터
            TableHelper.searchFromBin(out m_TargetMonster1_Stage1, i_aBody, i_end, out i_end);// $QuestTable.target_monster1_stage1$
            // The monster values come back in the same grid order: monster 1 across its four
            // stages, then monster 2.
            TableHelper.searchFromBin(out m_TargetMonster1_Stage2, i_aBody, i_end, out i_end);// $QuestTable.target_monster1_stage2$
            TableHelper.searchFromBin(out m_TargetMonster1_Stage3, i_aBody, i_end, out i_end);// $QuestTable.target_monster1_stage3$
            TableHelper.searchFromBin(out m_TargetMonster1_Stage4, i_aBody, i_end, out i_end);// $QuestTable.target_monster1_stage4$
            TableHelper.searchFromBin(out m_TargetMonster2_Stage1, i_aBody, i_end, out i_end);// $QuestTable.target_monster2_stage1$
            TableHelper.searchFromBin(out m_TargetMonster2_Stage2, i_aBody, i_end, out i_end);// $QuestTable.target_monster2_stage2$
            TableHelper.searchFromBin(out m_TargetMonster2_Stage3, i_aBody, i_end, out i_end);// $QuestTable.target_monster2_stage3$
            TableHelper.searchFromBin(out m_TargetMonster2_Stage4, i_aBody, i_end, out i_end);// $QuestTable.target_monster2_stage4$
                                                                                              // 타겟 NPC
            TableHelper.searchFromBin(out m_TargetNPC, i_aBody, i_end, out i_end);// $QuestTable.target_npc$
                                                                                  // 타겟 스킬 (영혼 사용)
            TableHelper.searchFromBin(out m_TargetSkill1, i_aBody, i_end, out i_end);// $QuestTable.target_skill1$
            TableHelper.searchFromBin(out m_TargetSkill2, i_aBody, i_end, out i_end);// $QuestTable.target_skill2$
            TableHelper.searchFromBin(out m_TargetCombo, i_aBody, i_end, out i_end);// $QuestTable.target_combo$

            // 퀘스트 획득 아이템 정보
            // 목표 완료 후 바로 획득
            TableHelper.searchFromBin(out m_QuestDropByStage, i_aBody, i_end, out i_end);// $QuestTable.quest_drop_by_stage$	
                                                                                         // 퀘스트에서 획득하는 아이템 1
            TableHelper.searchFromBin(out m_QuestItem1, i_aBody, i_end, out i_end);// $QuestTable.quest_item1$
            TableHelper.searchFromBin(out m_QuestItem1_Prob, i_aBody, i_end, out i_end);// $QuestTable.quest_item1_prob$
                                                                                        // 퀘스트에서 획득하는 아이템 2
            TableHelper.searchFromBin(out m_QuestItem2, i_aBody, i_end, out i_end);// $QuestTable.quest_item2$
            TableHelper.searchFromBin(out m_QuestItem2_Prob, i_aBody, i_end, out i_end);// $QuestTable.quest_item2_prob$

            // PC분배 옵션
            TableHelper.searchFromBin(out m_TargetPC_Level, i_aBody, i_end, out i_end);// $QuestTable.targetPC_level$
            // After the three PC ints, m_Party and m_Guild are read with the bool overload. Each
            // slot's overload type must match the one doSerialize used there.
            TableHelper.searchFromBin(out m_TargetPC_Job, i_aBody, i_end, out i_end);// $QuestTable.targetPC_job$
            TableHelper.searchFromBin(out m_TargetPC_Grade, i_aBody, i_end, out i_end);// $QuestTable.targetPC_grade$
            TableHelper.searchFromBin(out m_Party, i_aBody, i_end, out i_end);// $QuestTable.party$
            TableHelper.searchFromBin(out m_Guild, i_aBody, i_end, out i_end);// $QuestTable.guild$

            // 스테이지 완료 
            TableHelper.searchFromBin(out m_StageClear, i_aBody, i_end, out i_end);// $QuestTable.stage_clear$
                                                                                   // 기준 : 위 값 이상일때 퀘스트 완료로 판정
                                                                                   // 참조 : 위 값 이상일때마다 퀘스트 카운트 증가
            TableHelper.searchFromBin(out m_StageReference, i_aBody, i_end, out i_end);// $QuestTable.stage_reference$
                                                                                        // 스테이지 등급
            TableHelper.searchFromBin(out m_StageClearGrade, i_aBody, i_end, out i_end);// $QuestTable.stage_clear_grade$
                                                                                        // 스테이지 클리어 시간 (초)
            TableHelper.searchFromBin(out m_StageClearTime, i_aBody, i_end, out i_end);// $QuestTable.stage_clear_time$
                                                                                       // 스테이지 형태에 따라 다른 조건
                                                                                       // 살상 스테이지일 때 = 몬스터 처치 마리수, 방무 스테이지일 때 = 소모 시간, 포획 스테이지일때 = 자원 회수량
            TableHelper.searchFromBin(out m_StageKillCount, i_aBody, i_end, out i_end);// $QuestTable.stage_kill_count$
            TableHelper.searchFromBin(out m_StageStuckCount, i_aBody, i_end, out i_end);// $QuestTable.stage_stuck_count$
            TableHelper.searchFromBin(out m_StageDeathCount, i_aBody, i_end, out i_end);// $QuestTable.stage_death_count$

            // 퀘스트 보상 (완료 보고 시)
            TableHelper.searchFromBin(out m_RewardExp, i_aBody, i_end, out i_end);// $QuestTable.reward_exp$
            // The reward ints are read in the order doSerialize wrote them: exp, gold, dia,
            // special type and special point, then the item pairs.
            TableHelper.searchFromBin(out m_RewardGold, i_aBody, i_end, out i_end);// $QuestTable.reward_gold$
            TableHelper.searchFromBin(out m_RewardDia, i_aBody, i_end, out i_end);// $QuestTable.reward_dia$
            TableHelper.searchFromBin(out m_RewardSpecialType, i_aBody, i_end, out i_end);// $QuestTable.reward_special_type$
            TableHelper.searchFromBin(out m_RewardSpecialPoint, i_aBody, i_end, out i_end);// $QuestTable.reward_special_point$
            TableHelper.searchFromBin(out m_RewardItem1, i_aBody, i_end, out i_end);// $QuestTable.reward_item1$
            TableHelper.searchFromBin(out m_RewardItem1_Count, i_aBody, i_end, out i_end);// $QuestTable.reward_item1_count$
            TableHelper.searchFromBin(out m_RewardItem2, i_aBody, i_end, out i_end);// $QuestTable.reward_item2$
            TableHelper.searchFromBin(out m_RewardItem2_Count, i_aBody, i_end, out i_end);// $QuestTable.reward_item2_count$


            // The flag is read first, and the 40 selective values are read after it regardless of
            // its value, because doSerialize always writes them.
            TableHelper.searchFromBin(out m_Use_RewardItemSelective, i_aBody, i_end, out i_end);// $QuestTable.Use_RewardItemSelective$
            // Each job's four item ids come back before its four counts, as in the other two
            // conversions.
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_1, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-1$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_2, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-2$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_3, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-3$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_4, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-4$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_1_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-1_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_2_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-2_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_3_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-3_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob1_4_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob1-4_Count$

            // Job 2's block starts right where job 1's last count ended.
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_1, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-1$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_2, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-2$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_3, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-3$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_4, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-4$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_1_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-1_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_2_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-2_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_3_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-3_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob2_4_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob2-4_Count$

            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_1, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-1$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_2, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-2$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_3, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-3$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_4, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-4$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_1_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-1_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_2_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-2_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_3_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-3_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob3_4_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob3-4_Count$

            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_1, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-1$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_2, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-2$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_3, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-3$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_4, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-4$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_1_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-1_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_2_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-2_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_3_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-3_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob4_4_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob4-4_Count$

            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_1, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-1$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_2, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-2$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_3, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-3$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_4, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-4$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_1_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-1_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_2_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-2_Count$
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_3_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-3_Count$
            // After this read, i_end points just past the row's last value, and that is what the
            // out parameter returns.
            TableHelper.searchFromBin(out m_RewardItemSelectiveJob5_4_Count, i_aBody, i_end, out i_end);// $QuestTable.RewardItemSelectiveJob5-4_Count$
        }

        // 데이터의 총 메모리 크기 반환
        public override uint calcMemSize()
        {
            // The size adds two bytes per character for each of the eight string fields, 4 more
            // for each of the first five strings, 1 for each of the 10 bools and 4 for each of the
            // 106 ints listed. The fixed part is 20 + 10 + 424 = 454, so eight strings totalling
            // 30 characters give 454 + 60 = 514. The sum is done in int and then cast to uint, and
            // a null string field throws NullReferenceException when its Length is read.
            uint myCapacity = (uint)(
            4 + m_Comment.Length * 2 +
            4 + m_UIName.Length * 2 +
            4 + m_UIType.Length * 2 +
            4 + m_UIStageName.Length * 2 +
            4 + m_UIMissionType.Length * 2 +
            m_UIMissionTarget1.Length * 2 +
            m_UIMissionTarget2.Length * 2 +
            m_UIRewardSpecialType.Length * 2 +
            1 +	// m_PreviousQuestJob
            4 +	// m_PreviousQuestCommon
            4 +	// m_PreviousQuestJob1
            4 +	// m_PreviousQuestJob2
            4 +	// m_PreviousQuestJob3
            4 +	// m_PreviousQuestJob4
            4 +	// m_PreviousQuestJob5
            4 +	// m_PreviousStage
            4 +	// m_PreviousStage2
            4 +	// m_PreviousStage3
            4 +	// m_PreviousStage4
            4 +	// m_ConditionLevel
            4 +	// m_ConditionJob
            4 +	// m_ConditionGrade
            1 +	// m_ConditionGuild
            4 +	// m_ConditionTimeFrom
            4 +	// m_ConditionTimeTo
            4 +	// m_ConditionDateFrom
            4 +	// m_ConditionDateTo
            1 +	// m_Repeat
            4 +	// m_ActivateType
            4 +	// m_ActivateNPC
            4 +	// m_CompleteNPC
            4 +	// m_GiveItem1
            4 +	// m_GiveItem1_Count
            4 +	// m_GiveItem2
            4 +	// m_GiveItem2_Count
            4 +	// m_MissionType
            1 +	// m_PVPQuest
            4 +	// m_Target_Volume
            4 +	// m_Target1_Count
            4 +	// m_Target2_Count
            4 +	// m_TargetTown
            4 +	// m_TargetStage1
            4 +	// m_TargetStage2
            4 +	// m_TargetStage3
            4 +	// m_TargetStage4
            4 +	// m_TargetMonster1_Stage1
            4 +	// m_TargetMonster1_Stage2
            4 +	// m_TargetMonster1_Stage3
            4 +	// m_TargetMonster1_Stage4
            4 +	// m_TargetMonster2_Stage1
            4 +	// m_TargetMonster2_Stage2
            4 +	// m_TargetMonster2_Stage3
            4 +	// m_TargetMonster2_Stage4
            4 +	// m_TargetNPC
            4 +	// m_TargetSkill1
            4 +	// m_TargetSkill2
            4 +	// m_TargetCombo
            1 +	// m_QuestDropByStage
            4 +	// m_QuestItem1
            4 +	// m_QuestItem1_Prob
            4 +	// m_QuestItem2
            4 +	// m_QuestItem2_Prob
            4 +	// m_TargetPC_Level
            4 +	// m_TargetPC_Job
            4 +	// m_TargetPC_Grade
            1 +	// m_Party
            1 +	// m_Guild
            1 +	// m_StageClear
            1 +	// m_StageReference
            4 +	// m_StageClearGrade
            4 +	// m_StageClearTime
            4 +	// m_StageKillCount
            4 +	// m_StageStuckCount
            4 +	// m_StageDeathCount
            4 +	// m_RewardExp
            4 +	// m_RewardGold
            4 +	// m_RewardDia
            4 +	// m_RewardSpecialType
            4 +	// m_RewardSpecialPoint
            4 +	// m_RewardItem1
            4 +	// m_RewardItem1_Count
            4 +	// m_RewardItem2
            4 +	// m_RewardItem2_Count

            1 + // m_Use_RewardItemSelective

            4 + // m_RewardItemSelectiveJob1_1
            4 + // m_RewardItemSelectiveJob1_2
            4 + // m_RewardItemSelectiveJob1_3
            4 + // m_RewardItemSelectiveJob1_4
            4 + // m_RewardItemSelectiveJob1_1_Count
            4 + // m_RewardItemSelectiveJob1_2_Count
            4 + // m_RewardItemSelectiveJob1_3_Count
            4 + // m_RewardItemSelectiveJob1_4_Count

            4 + // m_RewardItemSelectiveJob2_1
            4 + // m_RewardItemSelectiveJob2_2
            4 + // m_RewardItemSelectiveJob2_3
            4 + // m_RewardItemSelectiveJob2_4
            4 + // m_RewardItemSelectiveJob2_1_Count
            4 + // m_RewardItemSelectiveJob2_2_Count
            4 + // m_RewardItemSelectiveJob2_3_Count
            4 + // m_RewardItemSelectiveJob2_4_Count

            4 + // m_RewardItemSelectiveJob3_1
            4 + // m_RewardItemSelectiveJob3_2
            4 + // m_RewardItemSelectiveJob3_3
            4 + // m_RewardItemSelectiveJob3_4
            4 + // m_RewardItemSelectiveJob3_1_Count
            4 + // m_RewardItemSelectiveJob3_2_Count
            4 + // m_RewardItemSelectiveJob3_3_Count
            4 + // m_RewardItemSelectiveJob3_4_Count

            4 + // m_RewardItemSelectiveJob4_1
            4 + // m_RewardItemSelectiveJob4_2
            4 + // m_RewardItemSelectiveJob4_3
            4 + // m_RewardItemSelectiveJob4_4
            4 + // m_RewardItemSelectiveJob4_1_Count
            4 + // m_RewardItemSelectiveJob4_2_Count
            4 + // m_RewardItemSelectiveJob4_3_Count
            4 + // m_RewardItemSelectiveJob4_4_Count

            4 + // m_RewardItemSelectiveJob5_1
            4 + // m_RewardItemSelectiveJob5_2
            4 + // m_RewardItemSelectiveJob5_3
            4 + // m_RewardItemSelectiveJob5_4
            4 + // m_RewardItemSelectiveJob5_1_Count
            4 + // m_RewardItemSelectiveJob5_2_Count
            4 + // m_RewardItemSelectiveJob5_3_Count
            4);	// m_RewardItemSelectiveJob5_4_Count

            // Every term except the string lengths is a constant, so two rows whose strings have
            // the same total length return the same size.
            return myCapacity;
        }

    }
}
