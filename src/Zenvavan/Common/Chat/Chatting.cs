/*
 * Plain holders for a chat line (type byte, sender, receiver, text) and for an item-acquisition
 * notice that names the user and carries a linked item.
 */
using UnityEngine;

namespace Zenvavan.Common.Chat
{
    public class Chatting
    {
        public byte m_chatType;
        public string m_sender;
        public string m_receiver;
        public string m_message;

        public Chatting()
        {
        }
    };

    public class ChatNotice
    {
        public string m_acquireUserName;
        public ITEM_ACQUIRE_TYPE m_acquireType;
        public Zenvavan.Common.Item.CItem m_linkItem = new Zenvavan.Common.Item.CItem();

        public ChatNotice()
        {
        }
    }
}
