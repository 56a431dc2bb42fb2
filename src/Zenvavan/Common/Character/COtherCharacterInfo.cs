/*
 * Plain record of another character's identity, looks, HP, level and premium code; m_kGuid is a
 * UInt16, so it spans only 0 to 65535.
 */
using System;
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class COtherCharacterInfo
	{	
		public UInt16	m_kGuid;
		public string 	m_strName;
		
		public int		m_iClass;
		public int		m_iAvatarType;
		public int		m_iFaceType;
		public int		m_iHairType;
		public int		m_iHairColor;
		public int		m_iWeapon;
		
		public int		m_iHp;
		public Byte		m_btLevel;
		
		public int 		m_premiumCode;
		
		public COtherCharacterInfo() {}
	}
}
