/*
 * Holds one row of the buff table as private fields behind getters, filled by doField from the
 * cells of one table row. IRow.getDataByKey finds a field by prefixing its key with "get", so a
 * getter's name is also the key callers use to reach it by name.
 */
using UnityEngine;
using System;
using Zenvavan.External;

namespace Zenvavan.External
{
	//BuffTable Table Manipulate Class
	[Serializable]
	public partial class CBuffTableRow : IRow
	{
		//멤버 변수
		private string m_Comment;
		private int m_Category = (int)0;
		/// <summary>
		/// String fields have no initializer and stay null until doField or doDeserialize assigns
		/// them.
		/// </summary>
		private string m_BuffDebuffName;
		private int m_BuffDebuffLv = (int)0;
		private float m_Duration = (float)0.0f;
		private float m_FactorA = (float)0.0f;
		private float m_FactorB = (float)0.0f;
		private float m_FactorPercent = (float)0.0f;
		private int m_Target = (int)0;
		private string m_Action;
		private int m_Icon = (int)0;
		private float m_FactorC = (float)0.0f;
		private int m_ActionPriority = (int)0;

		//게터

		public string getComment() { return m_Comment; }
		public int getCategory() { return m_Category; }
		public string getBuffDebuffName() { return m_BuffDebuffName; }
		public int getBuffDebuffLv() { return m_BuffDebuffLv; }
		public float getDuration() { return m_Duration; }
		public float getFactorA() { return m_FactorA; }
		public float getFactorB() { return m_FactorB; }
		public float getFactorPercent() { return m_FactorPercent; }
		public int getTarget() { return m_Target; }
		public string getAction() { return m_Action; }
		public int getIcon() { return m_Icon; }
		public float getFactorC() { return m_FactorC; }
		public int getActionPriority() { return m_ActionPriority; }

		/// <summary>
		/// Cells are read by position, with cell 0 the id, so the array needs at least fourteen
		/// entries. Moving a column in the data means moving its line here and in both serialize
		/// methods.
		/// </summary>
		public override void doField(string[] i_row)
		{
			int _pos = 0;
			TableHelper.parsing(i_row[_pos++], out m_id);
			TableHelper.parsing(i_row[_pos++], out m_Comment);
			TableHelper.parsing(i_row[_pos++], out m_Category);
			TableHelper.parsing(i_row[_pos++], out m_BuffDebuffName);
			TableHelper.parsing(i_row[_pos++], out m_BuffDebuffLv);
			TableHelper.parsing(i_row[_pos++], out m_Duration);
			TableHelper.parsing(i_row[_pos++], out m_FactorA);
			TableHelper.parsing(i_row[_pos++], out m_FactorB);
			TableHelper.parsing(i_row[_pos++], out m_FactorPercent);
			TableHelper.parsing(i_row[_pos++], out m_Target);
			TableHelper.parsing(i_row[_pos++], out m_Action);
			TableHelper.parsing(i_row[_pos++], out m_Icon);
			TableHelper.parsing(i_row[_pos++], out m_FactorC);
			TableHelper.parsing(i_row[_pos++], out m_ActionPriority);
		}
	}
}
