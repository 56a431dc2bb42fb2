/*
 * Reads every id from the buff table once, in the constructor, and turns each row into a
 * BuffFlyweight keyed by that id. GetBuff then hands out that one shared instance, or null for an
 * unknown id, so callers read buff data without going back to the table. Each flyweight classifies
 * its category as buff or debuff by comparing it with E_BUFF_END.
 */
using UnityEngine;
using Zenvavan.External;
using System.Collections.Generic;
using Zenvavan.Framework;

namespace Zenvavan.Game.Actor
{
    public class BuffDictionary : Zenvavan.Core.BaseSingleton<BuffDictionary>
    {
        Dictionary<int, BuffFlyweight> m_dicBuff = new Dictionary<int, BuffFlyweight>();
        public BuffDictionary()
        {
            // 버프 테이블 긁어 오기
            int[] arBuffID = CTableManager.instance.GetBuffTable();

            for (int u32Index = 0; u32Index < arBuffID.Length; u32Index++)
            {
                CBuffTableRow pBuffTable = CTableManager.instance.GetBuffTableRow(arBuffID[u32Index]);

                // Add throws if the table lists the same id twice, so buff ids must be unique.
                m_dicBuff.Add(arBuffID[u32Index], new BuffFlyweight(arBuffID[u32Index], pBuffTable.getCategory(), pBuffTable.getAction(), pBuffTable.getDuration(), pBuffTable.getIcon(), pBuffTable.getFactorPercent(), pBuffTable.getActionPriority()));
            }
        }
        public BuffFlyweight GetBuff(int i_nBuffID)
        {
            // Returns the stored instance itself, so a change to its public fields is seen by
            // every caller of GetBuff.
            if (!m_dicBuff.ContainsKey(i_nBuffID))
            {
                return null;
            }
            return m_dicBuff[i_nBuffID];
        }

        public class BuffFlyweight
        {
            public int m_nBuff;
            public string m_strAction = string.Empty;

            public float m_fTimeLength;
            public E_CATEGORY m_eCategory;

            public bool m_bIsBuff = true; // ture - 버프, false - 디버프
            public int m_nIcon;
            public float m_nPercent;
            public int m_nActionPriority;

            public BuffFlyweight(int i_nBuff, int i_nCategory, string i_nAction, float i_fTimeLength, int i_nIcon, float i_nPercent, int i_nActionPriority)
            {
                m_nBuff = i_nBuff;
                m_eCategory = (E_CATEGORY)i_nCategory;

                // Categories below 20 are buffs, while E_BUFF_END itself and all later values are
                // debuffs: 3 (E_FURY) gives true and 22 (E_STUN) gives false.
                if ((int)m_eCategory < (int)E_CATEGORY.E_BUFF_END)
                    m_bIsBuff = true;
                else
                    m_bIsBuff = false;

                m_strAction = i_nAction;
                m_fTimeLength = i_fTimeLength;

                m_nIcon = i_nIcon;
                m_nPercent = i_nPercent;
                m_nActionPriority = i_nActionPriority;
            }

            public enum E_CATEGORY
            {
                E_NONE,

                E_SHIELD,
                E_REGEN,
                E_FURY,
                E_POWERUP,

                E_BUFF_END = 20,

                E_BLEED,
                E_STUN,
                E_BLIND,
                E_BURN,
                E_FREEZE,
                E_FEAR,
                E_STUCK,
                E_POISON,
                E_SLOW,
            }
        }
    }
}
