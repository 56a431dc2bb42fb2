/*
 * Data holders for a stage (id, index, name, difficulty, party flag, server address, town) and for
 * a town's portals.
 */
using System;
using UnityEngine;
using Nettention.Proud;

namespace Zenvavan.Common.Map
{
    public class StageInfo
    {
        public Guid m_kStageGuid;           //스테이지 id
        public int m_iStageIndex;
        public string m_strStageName;
        public Difficulty m_eDifficulty;
        public bool m_bParty;              //true이면 파티 스테이지
        public NamedAddrPort m_kServerAddr;

        public int m_iTownIndex;
    }

    public class PortalActive
    {
        public int m_iPortalIndex;
        public bool m_bActive;              //각 Portal의 Active 유무
    }

    public class TownPortal
    {
        public int m_iTownIndex;
        /// <summary>
        /// Three slots, each null until assigned. Any index into this array must stay between 0 and
        /// 2.
        /// </summary>
        public PortalActive[] m_aPortalInfo = new PortalActive[3];         //3개의 Portal에 대한 정보

    }
}
