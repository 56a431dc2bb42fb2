/*
 * Plain boost data: one entry per slot, and a chunk pairing a byte count with an initially empty
 * entry list.
 */
using System;

namespace Zenvavan.Common.Character
{
	public class CBoostInfo
	{	
		public Byte		m_slotIndex;
		public int		m_boostCode;
		public string	m_boostTime;
		
		public CBoostInfo() {}
	}
	
	public class CChunkBoostInfo
	{	
		public byte 				m_boostCount;
		public System.Collections.Generic.List<CBoostInfo>	m_boostInfo = new System.Collections.Generic.List<CBoostInfo>();
		
		public CChunkBoostInfo() {}
	}
}
