/*
 * Holds a portal's name, its index and a fixed array of 24 stage summaries. All 24 slots start out
 * null.
 */
using UnityEngine;

namespace Zenvavan.Common.Map
{
    public class StageBriefInfo
    {
        public int m_iStageIndex;
        public Difficulty m_eDifficulty;
        public bool m_bActive;          //현재 사용 가능한지 여부
    }

    public class PortalInfo
    {
        public string m_strPortalName;
        public int m_iPortalIndex;
        public StageBriefInfo[] m_aStageInfo = new StageBriefInfo[24];

        public PortalInfo()
        {
            m_strPortalName = string.Empty;
        }
    }
}
