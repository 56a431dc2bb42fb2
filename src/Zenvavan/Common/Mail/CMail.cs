/*
 * Full mail record with attachments, serialized in a fixed order: identifiers and text, state,
 * three type and value pairs, receive date, then an attachment count and that many CItem payloads.
 */
using Zenvavan.Common.Item;
using Nettention.Proud;
using System;
using System.Collections.Generic;

namespace Zenvavan.Common.Mail
{
    public class CMail
    {
        public Guid m_uuid;
        public string m_sender;
        public string m_title;
        public string m_content;
        public byte m_state;

        /// <summary>
        /// Three parallel slots, written as interleaved pairs (type[0], value[0], type[1], and so
        /// on). Both arrays must keep length 3.
        /// </summary>
        public byte[] m_type = new byte[3];
        public int[] m_value = new int[3];

        public string m_recvDate;
        public List<CItem> m_attachItems = new List<CItem>();

        public void Write(Message msg)
        {
            msg.Write(m_uuid);
            msg.Write(m_sender);
            msg.Write(m_title);
            msg.Write(m_content);
            msg.Write(m_state);

            msg.Write(m_type[0]);
            msg.Write(m_value[0]);
            msg.Write(m_type[1]);
            msg.Write(m_value[1]);
            msg.Write(m_type[2]);
            msg.Write(m_value[2]);

            msg.Write(m_recvDate);

            // The count is taken from the list itself and sent through WriteScalar, so Read has to
            // use ReadScalar for it. With no attachments, only the count is sent.
            long attachCount = m_attachItems.Count;
            msg.WriteScalar(attachCount);

            for (int index = 0; index < attachCount; index++)
            {
                m_attachItems[index].Write(msg);
            }
        }

        public void Read(Message msg)
        {
            msg.Read(out m_uuid);
            msg.Read(out m_sender);
            msg.Read(out m_title);
            msg.Read(out m_content);
            msg.Read(out m_state);

            msg.Read(out m_type[0]);
            msg.Read(out m_value[0]);
            msg.Read(out m_type[1]);
            msg.Read(out m_value[1]);
            msg.Read(out m_type[2]);
            msg.Read(out m_value[2]);

            msg.Read(out m_recvDate);
            long attachCount = 0;
            // Attachments are appended to whatever m_attachItems already holds. A count of 0 adds
            // nothing.
            msg.ReadScalar(ref attachCount);

            for (int index = 0; index < attachCount; index++)
            {
                CItem attachItem = new CItem();
                attachItem.Read(msg);
                m_attachItems.Add(attachItem);
            }
        }
    }
}
