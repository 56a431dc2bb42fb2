using Nettention.Proud;

namespace Zenvavan.Common.Shop
{
	public class CInAppPurchaseBonus
	{
		public byte m_diaType;	// 주 화폐가 Dia 인 것  0 - 일일한도금액 소진되서 주화폐가 현금인 것, 1 - 주화폐 Dia, 2 - 주화폐 과금
		public byte m_goldType; // 주 화폐가 Gold 인 것 1- 주화폐 gold, 2 - 주화폐 골드 과금 3- 골드 월 구독 가입자
		
		/// <summary>
		/// Sent as a byte, so any nonzero value is possible, not just 0 or 1.
		/// </summary>
		public byte m_isFirst;
		public byte m_firstBuyExtraPercent;

		public byte m_monthlyBuyExtraPercent;
		
		public CInAppPurchaseBonus()
		{
			
		}
		
		/// <summary>
		/// Five single bytes in fixed order, mirrored by Read; extra percents range 0 to 255.
		/// </summary>
		public void Write(Message msg) 
		{
			msg.Write(m_diaType);
			msg.Write(m_goldType);
			
			msg.Write(m_isFirst);
			msg.Write(m_firstBuyExtraPercent);

			msg.Write(m_monthlyBuyExtraPercent);
		}
		
		public void Read(Message msg) 
		{
			msg.Read(out m_diaType);
			msg.Read(out m_goldType);
			
			msg.Read(out m_isFirst);
			msg.Read(out m_firstBuyExtraPercent);

			msg.Read(out m_monthlyBuyExtraPercent);
		}
	}
}
