/*
 * Defines the item record and its wire form, along with drop and tab-slot holders. CRankerDetail
 * and CMail call CItem.Write and CItem.Read for each item they carry, so CItem's field order is
 * part of their message layouts too. The drop classes are plain data, and CTabSlot writes the tab
 * and then the slot.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Item
{
    public class CItem
    {
        public byte m_tab;
        public byte m_slot;
        public byte m_belong;
        public long m_serial;
        public int m_code;
        public byte m_count;
        public byte m_level;
        public byte m_durability;
        public byte m_socketexist;
        public int m_socketcode;
        public byte m_socketenchant;
        /// <summary>
        /// Three socket bonus type and code pairs are always sent. These arrays must keep length 3,
        /// or Write and Read will index past their end.
        /// </summary>
        public byte[] m_socketBonusType = new byte[3];          //추가옵션
        public int[] m_socketBonusCode = new int[3];
        public string m_remainTime;

        /// <summary>
        /// Four bonus pairs, serialized the same way as the socket bonuses. These arrays must keep
        /// length 4.
        /// </summary>
        public byte[] m_bonusType = new byte[4];                //추가옵션
        public int[] m_bonusCode = new int[4];
        public byte m_enchant;
        public byte m_luck;

        public void Write(Message msg)
        {
            msg.Write(m_tab);
            msg.Write(m_slot);
            msg.Write(m_belong);
            msg.Write(m_serial);
            msg.Write(m_code);
            msg.Write(m_count);
            msg.Write(m_level);
            msg.Write(m_durability);
            msg.Write(m_socketexist);
            msg.Write(m_socketcode);
            msg.Write(m_socketenchant);

            // The pairs are interleaved rather than written as two separate arrays: type[0],
            // code[0], type[1], code[1], type[2], code[2].
            for (int i = 0; i < 3; i++)
            {
                msg.Write(m_socketBonusType[i]);
                msg.Write(m_socketBonusCode[i]);
            }
            // The remaining-time string sits between the two bonus blocks, so Read reaches it only
            // after all three socket pairs.
            msg.Write(m_remainTime);

            for (int i = 0; i < 4; i++)
            {
                msg.Write(m_bonusType[i]);
                msg.Write(m_bonusCode[i]);
            }

            msg.Write(m_enchant);
            msg.Write(m_luck);
        }

        /// <summary>
        /// Read fills the existing arrays in place, so reading into a reused CItem overwrites every
        /// field. Read and Write must stay in lockstep, because an extra or missing field here
        /// shifts every later item in the same message.
        /// </summary>
        public void Read(Message msg)
        {
            msg.Read(out m_tab);
            msg.Read(out m_slot);
            msg.Read(out m_belong);
            msg.Read(out m_serial);
            msg.Read(out m_code);
            msg.Read(out m_count);
            msg.Read(out m_level);
            msg.Read(out m_durability);
            msg.Read(out m_socketexist);
            msg.Read(out m_socketcode);
            msg.Read(out m_socketenchant);

            for (int i = 0; i < 3; i++)
            {
                msg.Read(out m_socketBonusType[i]);
                msg.Read(out m_socketBonusCode[i]);
            }
            msg.Read(out m_remainTime);

            for (int i = 0; i < 4; i++)
            {
                msg.Read(out m_bonusType[i]);
                msg.Read(out m_bonusCode[i]);
            }

            msg.Read(out m_enchant);
            msg.Read(out m_luck);
        }
    }

    public class CChunkItem
    {
        public byte m_count;
        public List<CItem> m_itemList = new List<CItem>();
    }

    public class CDropItemSimple
    {
        public ushort m_guidMonster;
        public Guid m_ownerUser;
        public long m_serial;
        public byte m_type;
        public int m_code;
        public int m_money;
        public byte m_regenHP;
    }

    public class CDropItem
    {
        public ushort m_guidMonster;
        public Guid m_ownerUser;
        public long m_serial;
        public int m_code;
        public byte m_count;
        public int m_money;

        public byte[] m_bonusType = new byte[4];
        public int[] m_bonusCode = new int[4];
    }


    public class CChunkDropItem
    {
        public byte m_count;
        public List<CDropItemSimple> m_dropItemList = new List<CDropItemSimple>();
    }

    public class CTabSlot
    {
        public byte m_tab;
        public byte m_slot;
        public void Write(Message msg)
        {
            msg.Write(m_tab);
            msg.Write(m_slot);
        }

        public void Read(Message msg)
        {
            msg.Read(out m_tab);
            msg.Read(out m_slot);
        }
    }
}
