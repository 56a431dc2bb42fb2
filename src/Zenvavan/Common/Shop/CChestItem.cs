/*
 * Holds one chest item and copies it to and from a Proud Message, so the field order in Read must
 * mirror Write exactly.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Shop
{
	public class CChestItem
	{
		public int m_code;
		public int m_count;
		public int m_socketexist;
		public byte[] m_bonusType = new byte[4];
		public int[] m_bonusCode = new int[4];
		
		public CChestItem()
		{
			
		}
		
		public void Write(Message msg) 
		{
			msg.Write(m_code);
			msg.Write(m_count);
			msg.Write(m_socketexist);
			// Writes four type and code pairs interleaved, for example type0, code0, type1, code1.
			for (int i = 0; i < 4; ++i)
			{
				msg.Write(m_bonusType[i]);
				msg.Write(m_bonusCode[i]);
			}
		}
		
		public void Read(Message msg) 
		{
			msg.Read(out m_code);
			msg.Read(out m_count);
			msg.Read(out m_socketexist);
			// Fills the existing arrays in place, so each must hold at least four elements.
			for (int i = 0; i < 4; ++i)
			{
				msg.Read(out m_bonusType[i]);
				msg.Read(out m_bonusCode[i]);
			}

		}
		


	}
}
