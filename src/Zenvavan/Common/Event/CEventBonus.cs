/*
 * Holds one event bonus entry and moves it to and from a ProudNet Message in a fixed order: unique
 * index, event type, apply type, apply value, percent.
 */
using UnityEngine;
using Nettention.Proud;
using Zenvavan.Common.Item;

namespace Zenvavan.Common.Event
{
    public class CEventBonus
    {
        public int m_uniqueIndex;               //이벤트의 유니크 번호
        public byte m_eventType;                //이벤트 종류(아이템, 경험치 증가, 캐쉬반환)
        public byte m_applyType;                //적용 아이템 종류(throw/candy)
        public int m_applyValue;                //아이템 코드
        /// <summary>
        /// Sent as a single byte, so only values from 0 to 255 fit.
        /// </summary>
        public byte m_percent;                  //처뜨릴 확률

        public CEventBonus()
        {
        }

        public void Write(Message msg)
        {
            msg.Write(m_uniqueIndex);
            msg.Write(m_eventType);
            msg.Write(m_applyType);
            msg.Write(m_applyValue);
            msg.Write(m_percent);
        }

        /// <summary>
        /// Reads in exactly the order Write emits. Changing one order without the other shifts
        /// every later field.
        /// </summary>
        public void Read(Message msg)
        {
            msg.Read(out m_uniqueIndex);
            msg.Read(out m_eventType);
            msg.Read(out m_applyType);
            msg.Read(out m_applyValue);
            msg.Read(out m_percent);
        }
    }
}
