/*
 * Carries one ranked character's appearance, stats and equipped items, and moves them to and from
 * a ProudNet Message. Write and Read must keep the same field order: name, job, level, appearance
 * codes, premium and weapon code, then the four stat values, then a byte item count followed by
 * that many items. Each item is handed to CItem's own Write and Read.
 */
using UnityEngine;
using Nettention.Proud;
using Zenvavan.Common.Item;

namespace Zenvavan.Common.Character
{
    public class CRankerDetail
    {
        public string m_name;
        public byte m_job;
        public byte m_level;
        public int m_avatar;
        public int m_hairShape;
        public int m_hairColor;
        public int m_faceShape;
        public int m_premium;
        public int m_weaponCode;
        public CFinalStat m_stat;
        public CChunkItem m_equipIems;

        public CRankerDetail()
        {
            m_job = 0;
            m_level = 0;
            m_avatar = 0;
            m_hairShape = 0;
            m_hairColor = 0;
            m_faceShape = 0;
            m_premium = 0;
            m_weaponCode = 0;
        }

        /// <summary>
        /// Requires m_stat and m_equipIems to be set. The loop runs to m_count rather than to the
        /// list's size, so m_count must not exceed the number of entries in m_itemList.
        /// </summary>
        public void Write(Message msg)
        {
            msg.Write(m_name);
            msg.Write(m_job);
            msg.Write(m_level);
            msg.Write(m_avatar);
            msg.Write(m_hairShape);
            msg.Write(m_hairColor);
            msg.Write(m_faceShape);
            msg.Write(m_premium);
            msg.Write(m_weaponCode);

            msg.Write(m_stat.m_attack);
            msg.Write(m_stat.m_defence);
            msg.Write(m_stat.m_hp);
            msg.Write(m_stat.m_critical);

            msg.Write(m_equipIems.m_count);
            for (int i=0;i<m_equipIems.m_count;i++)
            {
                m_equipIems.m_itemList[i].Write(msg);
            }
        }

        public void Read(Message msg)
        {
            msg.Read(out m_name);
            msg.Read(out m_job);
            msg.Read(out m_level);
            msg.Read(out m_avatar);
            msg.Read(out m_hairShape);
            msg.Read(out m_hairColor);
            msg.Read(out m_faceShape);
            msg.Read(out m_premium);
            msg.Read(out m_weaponCode);

            // Read builds a fresh stat object and a fresh item chunk, so any earlier m_stat or
            // m_equipIems is replaced rather than merged. A count of 0 leaves the item list empty.
            m_stat = new CFinalStat();
            msg.Read(out m_stat.m_attack);
            msg.Read(out m_stat.m_defence);
            msg.Read(out m_stat.m_hp);
            msg.Read(out m_stat.m_critical);

            m_equipIems = new CChunkItem();
            msg.Read(out m_equipIems.m_count);
            for (int i = 0; i < m_equipIems.m_count; i++)
            {
                CItem item = new CItem();
                item.Read(msg);
                m_equipIems.m_itemList.Add(item);
            }
        }
    }
}
