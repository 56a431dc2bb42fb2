/*
 * Holds one row of the booster table as private fields behind getters, filled by doField from the
 * text cells of one table row. doField hands the cells to TableHelper.parsing in column order,
 * with the id in the first cell.
 */
using UnityEngine;
using System;
using Zenvavan.External;

namespace Zenvavan.External
{
	//BoosterTable Table Manipulate Class
	[Serializable]
	public partial class CBoosterTableRow : IRow
	{
		//멤버 변수
		private string m_Comment;
		/// <summary>
		/// These initial values last only until doField runs, because each out argument there
		/// assigns its field.
		/// </summary>
		private int m_Type = (int)0;
		private int m_SubType = (int)0;
		private int m_Exp = (int)0;
		private int m_Gold = (int)0;
		private int m_Damage = (int)0;
		private int m_Attack = (int)0;
		private int m_Duration = (int)0;
		private int m_BoosterDescription = (int)0;
		private int m_Icon = (int)0;
		private int m_RepurchaseCode = (int)0;

		//게터

		public string getComment() { return m_Comment; }
		public int getType() { return m_Type; }
		public int getSubType() { return m_SubType; }
		public int getExp() { return m_Exp; }
		public int getGold() { return m_Gold; }
		public int getDamage() { return m_Damage; }
		public int getAttack() { return m_Attack; }
		public int getDuration() { return m_Duration; }
		public int getBoosterDescription() { return m_BoosterDescription; }
		public int getIcon() { return m_Icon; }
		public int getRepurchaseCode() { return m_RepurchaseCode; }

		/// <summary>
		/// Cell positions are fixed, with cell 0 the id, cell 1 the comment and so on through cell
		/// 11. The array therefore needs at least twelve entries, and the table's columns must
		/// follow this order.
		/// </summary>
		public override void doField(string[] i_row)
		{
			int _pos = 0;
			TableHelper.parsing(i_row[_pos++], out m_id);
			TableHelper.parsing(i_row[_pos++], out m_Comment);
			TableHelper.parsing(i_row[_pos++], out m_Type);
			TableHelper.parsing(i_row[_pos++], out m_SubType);
			TableHelper.parsing(i_row[_pos++], out m_Exp);
			TableHelper.parsing(i_row[_pos++], out m_Gold);
			TableHelper.parsing(i_row[_pos++], out m_Damage);
			TableHelper.parsing(i_row[_pos++], out m_Attack);
			TableHelper.parsing(i_row[_pos++], out m_Duration);
			TableHelper.parsing(i_row[_pos++], out m_BoosterDescription);
			TableHelper.parsing(i_row[_pos++], out m_Icon);
			TableHelper.parsing(i_row[_pos++], out m_RepurchaseCode);
		}
	}
}
