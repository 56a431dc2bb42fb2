/*
 * Plain record of one hero: Guid identity, slot, name, appearance, progression, a town index with
 * a Unity Vector3 position, premium state and tutorial bytes.
 */
using System;
using UnityEngine;
using Nettention.Proud;

namespace Zenvavan.Common.Character
{
	public class CHeroInfo
	{
		public System.Guid m_guid;
		public Byte        m_slotPos;
		public string      m_name;
		public int         m_type;
		public int         m_job;
		public Byte        m_level;
		public int         m_exp;
		public short       m_sp;
		public int         m_money;
		public int         m_diamond;
		public int         m_avatar;
		public int         m_hairShape;
		public int         m_hairColor;
		public int         m_cFaceShape;
		public int		   m_weapon;
		public int			m_iTownIndex;
		public Vector3		m_vPos;
		public int 		   m_premiumCode;
		public string	   m_premiumRemainTime;
		public int 		   m_stemina;
		public int		   m_pvpTicket;
		/// <summary>
		/// Created here so it is non-null from construction, unlike the string fields, which start
		/// null.
		/// </summary>
		public	ByteArray  m_tutorial = new ByteArray();

		public CHeroInfo() {}
	}
}
