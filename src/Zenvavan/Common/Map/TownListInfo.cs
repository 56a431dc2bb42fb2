/*
 * Holders for a town's index and active flag, and for a town list whose int count sits beside the
 * list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Common.Map
{
    public class TownBriefInfo
    {
        public int m_iTownIndex;        //타운의 인덱스
        public bool m_bActive;          //현재 사용가능한지 여부
    }

    public class TownListInfo
    {
        public int m_iCount;
        public List<TownBriefInfo> m_listTownList = new List<TownBriefInfo>();
    }
}
