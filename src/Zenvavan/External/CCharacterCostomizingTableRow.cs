/*
 * Holds one character customizing row, a JOB number and a file name, filled by doField from cells
 * 0 to 2 in that order, with cell 0 the id.
 */
using UnityEngine;
using System;
using Zenvavan.External;

namespace Zenvavan.External
{
	//CharacterCostomizingTable Table Manipulate Class
	[Serializable]
	public partial class CCharacterCostomizingTableRow : IRow
	{
		//멤버 변수
		private int m_JOB = (int)0;
		private string m_FileName;

		//게터

		public int getJOB() { return m_JOB; }
		public string getFileName() { return m_FileName; }

		public override void doField(string[] i_row)
		{
			int _pos = 0;
			TableHelper.parsing(i_row[_pos++], out m_id);
			TableHelper.parsing(i_row[_pos++], out m_JOB);
			TableHelper.parsing(i_row[_pos++], out m_FileName);
		}
	}
}
