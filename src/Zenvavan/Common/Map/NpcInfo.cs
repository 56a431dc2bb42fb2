/*
 * Plain holders for NPC placement (spawner id, general id, position, Y angle) and for a list of
 * placements with a byte count.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Common.Map
{
    public class NpcInfo
    {
        public int m_iSpawnerID;
        public int m_iGeneralID;
        public Vector3 m_vPos;
        public float m_fAngleY;
    }

    public class NpcInfoChunk
    {
        public byte m_btCount;
        public List<NpcInfo> m_listNpc = new List<NpcInfo>();
    }
}
