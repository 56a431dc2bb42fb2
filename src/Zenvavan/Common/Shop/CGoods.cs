/*
 * Describes one shop product and copies its seven fields to and from a Proud Message. Write and
 * Read use the same order, so a field added or moved must change in both.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Shop
{
	public class CGoods
	{
		public int m_shopIndex;
		public byte m_category;
		public int m_code;
		public int m_count;
		public byte m_premium;
		public byte m_cash; // 주의점 1. 원래는 bool 형 이었지만, 0보다 큰 숫자는 모두 캐쉬상품인것으로 추가
		public int m_price;
		
		public CGoods()
		{
			
		}
		
		public void Write(Message msg) 
		{
			msg.Write(m_shopIndex);
			// Category, premium and cash are bytes, so they go through the byte overloads.
			msg.Write(m_category);
			msg.Write(m_code);
			msg.Write(m_count);
			msg.Write(m_premium);
			msg.Write(m_cash);
			msg.Write(m_price);
		}
		
		public void Read(Message msg) 
		{
			msg.Read(out m_shopIndex);
			msg.Read(out m_category);
			msg.Read(out m_code);
			msg.Read(out m_count);
			msg.Read(out m_premium);
			msg.Read(out m_cash);
			msg.Read(out m_price);
		}

	}
}
