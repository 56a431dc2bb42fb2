/*
 * Holds two integer counts, m_diamond and m_gold, both starting at zero.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CGamerInfo
	{
		public int               m_diamond = 0;
		public int               m_gold    = 0;

		public CGamerInfo() {     }
	}
}
