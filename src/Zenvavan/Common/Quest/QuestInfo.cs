using System.Collections.Generic;

namespace Zenvavan.Common.Quest
{
    public class CQuest
    {
        public byte m_questState;           //퀘스트 진행 정도(시작안함, 진행중, 끝남(강화보상액))
        public int m_questCode;             //퀘스트 번호
        public byte m_target1Count;         //사냥 몬스터 종류 1의 마리 수
        public byte m_target2Count;         //사냥 몬스터 종류 2의 마리 수
    }

    /// <summary>
    /// m_count is a byte, so at most 255 quests are described.
    /// </summary>
    public class CChunkQuest
    {
        public byte m_count;
        public List<CQuest> m_questList = new List<CQuest>();
    }

    /// <summary>
    /// Completion record that identifies the quest by code only.
    /// </summary>
    public class CQuestComplete
    {
        public int m_questCode;             //퀘스트 번호
    }
}
