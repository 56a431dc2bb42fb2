/*
 * Groups current HP with base and final stat objects, both created here so they are non-null after
 * construction.
 */
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CStatInfo
	{
        public int          m_curHP;

		public CBasicStat   m_basicStat = new CBasicStat();
        public CFinalStat   m_finalStat = new CFinalStat();
        
        public CStatInfo() {}
    }
}
