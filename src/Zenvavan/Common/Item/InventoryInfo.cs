/*
 * Describes per-tab inventory capacity and completion entries. Only CInvenSlotCountInfo serializes
 * itself, writing the tab and then the maximum slot count, each as one byte. Each chunk class
 * pairs a byte count with a list.
 */
using Nettention.Proud;
using System.Collections.Generic;

namespace Zenvavan.Common.Item
{
    public class CInvenSlotCountInfo
    {
        public byte m_tab;
        public byte m_slotMaxCount;
        /// <summary>
        /// Read must take the same two bytes in the same order.
        /// </summary>
        public void Write(Message msg)
        {
            msg.Write(m_tab);
            msg.Write(m_slotMaxCount);
        }

        public void Read(Message msg)
        {
            msg.Read(out m_tab);
            msg.Read(out m_slotMaxCount);
        }
    }

    public class CCompleteInfo
    {
        public int m_code;
        public byte m_count;
    }

    public class CChunkCompleteInfo
    {
        public byte m_listCount;
        public List<CCompleteInfo> m_completeInfo = new List<CCompleteInfo>();
    }

    public class CChunkInvenSlotCountInfo
    {
        public byte m_type;
        public byte m_listCount;
        public List<CInvenSlotCountInfo> m_invenSlotCountList = new List<CInvenSlotCountInfo>();
    }
}
