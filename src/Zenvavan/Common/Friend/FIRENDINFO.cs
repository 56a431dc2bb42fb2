/*
 * Data holders for a friend entry (name, online state, job, level, appearance codes) and for a
 * list of friends whose byte count is kept beside the list.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Common.Friend
{
    public class CFRIEND
    {
        public int m_idx;
        public string m_friendName;
        public byte m_friendState;            //0:offline, 1:online
        public byte m_friendJob;
        public int m_friendLevel;
        public int m_avatar;
        public int m_hairShape;
        public int m_hairColor;
        public int m_faceShape;
    }

    public class CChunkFriend
    {
        public byte m_count;
        public List<CFRIEND> m_friendList = new List<CFRIEND>();
    }
}
