/*
 * Holds a spawned monster's short id, state, position and direction. The list holder keeps a
 * separate byte count, so the count itself cannot exceed 255.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Monster
{
    public class CSimpleMonsterInfo
    {
        //SpawnMonster
        public ushort m_kGuid;              //몬스터의 Guid
        public int m_iState;
        public Vector3 m_vPos;
        public Vector3 m_vDir;
    }

    public class CMonsterInfoChunk
    {
        public byte m_btCount;
        public List<CSimpleMonsterInfo> m_listMonster = new List<CSimpleMonsterInfo>();
    }
}
