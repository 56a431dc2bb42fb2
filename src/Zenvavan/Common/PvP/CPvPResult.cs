/*
 * Carries a PvP score change and its outcome; Read takes the fields in the same order Write sends
 * them.
 */
using UnityEngine;
using Nettention.Proud;

namespace Zenvavan.Common.PvP
{
    public class CPvPResult
    {
        public int m_prevScore;             //이전 점수
        public int m_currentScore;          //점수 변화
        public PvPResult m_result;          //결과

        public CPvPResult() {
            m_prevScore = 0;
            m_currentScore = 0;
        }

        public void Read(Message msg) {
            msg.Read(out m_prevScore);
            msg.Read(out m_currentScore);
            
            // The enum goes on the wire as an int and is cast back here. An int with no matching
            // PvPResult member still casts and is stored as it is.
            int result;
            msg.Read(out result);
            m_result = (PvPResult)result;
        }

        public void Write(Message msg) {
            msg.Write(m_prevScore);
            msg.Write(m_currentScore);
            msg.Write((int)m_result);
        }
    }
}
