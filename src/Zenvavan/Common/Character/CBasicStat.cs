/*
 * Plain holder of four integer stats, each starting at zero.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CBasicStat
	{
		public int m_power;
		public int m_toughness;
		public int m_vitality;
		public int m_precision;
		
		public CBasicStat() {}
	}
}
