/*
 * Lightweight mail header with the same leading fields as a full mail but without the content
 * text. Each attachment is cut down to its id, code and count instead of a full item. Write and
 * Read share one field order, and the attachment count uses the scalar form.
 */
using Nettention.Proud;
using System;
using System.Collections.Generic;

namespace Zenvavan.Common.Mail
{
    /// <summary>
    /// Attachment summary. Unlike CItem it has no serializer of its own, so CMailHeader writes its
    /// three fields inline.
    /// </summary>
    public class TINYITEM
    {
        public Guid m_uuid;
        public int m_code;
        public int m_count;
    }

    public class CMailHeader
    {
        public Guid m_uuid;
        public string m_sender;
        public string m_title;
        public byte m_state;

        public byte[] m_type = new byte[3];
        public int[] m_value = new int[3];

        public string m_recvDate;
        public List<TINYITEM> m_attach = new List<TINYITEM>();

        public void Write(Message msg)
        {
            msg.Write(m_uuid);
            msg.Write(m_sender);
            msg.Write(m_title);
            msg.Write(m_state);
            msg.Write(m_type[0]);
            msg.Write(m_value[0]);
            msg.Write(m_type[1]);
            msg.Write(m_value[1]);
            msg.Write(m_type[2]);
            msg.Write(m_value[2]);
            msg.Write(m_recvDate);

            // For example, two attachments send the scalar 2, then id, code and count for the
            // first, then the same three fields for the second.
            long attachCount = m_attach.Count;
            msg.WriteScalar(attachCount);

            for (int index = 0; index < attachCount; index++)
            {
                msg.Write(m_attach[index].m_uuid);
                msg.Write(m_attach[index].m_code);
                msg.Write(m_attach[index].m_count);
            }
        }

        public void Read(Message msg)
        {
            msg.Read(out m_uuid);
            msg.Read(out m_sender);
            msg.Read(out m_title);
            msg.Read(out m_state);
            msg.Read(out m_type[0]);
            msg.Read(out m_value[0]);
            msg.Read(out m_type[1]);
            msg.Read(out m_value[1]);
            msg.Read(out m_type[2]);
            msg.Read(out m_value[2]);
            msg.Read(out m_recvDate);

            long attachCount = 0;
            msg.ReadScalar(ref attachCount);

            // Entries are appended to m_attach as they are read, after anything it already holds.
            for (int index = 0; index < attachCount; index++)
            {
                TINYITEM tinyItem = new TINYITEM();
                msg.Read(out tinyItem.m_uuid);
                msg.Read(out tinyItem.m_code);
                msg.Read(out tinyItem.m_count);
                m_attach.Add(tinyItem);
            }
        }
    }
}
