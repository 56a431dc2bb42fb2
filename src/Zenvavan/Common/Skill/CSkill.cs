/*
 * Plain holders for one skill and for a counted skill list, with no serialization of their own.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Skill
{
	public class CSkill
	{
		public int	m_skillCode = 0;
		public byte	m_skillPos = 0;
		
		public CSkill()
		{
		}
	}
		
	public class CChunkSkill
	{
		/// <summary>
		/// Nothing here keeps this count in step with m_skillList.
		/// </summary>
		public byte m_count = 0;
		public List<CSkill> m_skillList = new List<CSkill>();
		
		public CChunkSkill()
		{
		}
	
	}
}
