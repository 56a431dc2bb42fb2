/*
 * Holds the display state of one server entry. The name and state text are read and written
 * straight through their bound labels, and the select line's visibility acts as the on/off
 * selection value. The slot index, the request name and the name code are plain stored values.
 */
using UnityEngine;

using Zenvavan.Core;

namespace Zenvavan.Game
{
	public class ServerRow : MonoBehaviour
	{
		[SerializeField]	private UILabel			m_cServerNameText = null;

		[SerializeField]	private UILabel			m_cServerStateText = null;

		[SerializeField]	private UISprite		m_cServerSelectLine = null;	// 선택표시

		private int m_nIndex = 0;

		private string m_strWorldReqName;

		private int m_nWorldNameCode;


		//--------------------------------------------
		// accessor function
		//--------------------------------------------

		public int pServerSlotIndex
		{
			get{ return m_nIndex; }
			set{ m_nIndex = value; }
		}

		public string pServerName
		{
			get{ return m_cServerNameText.text; }
			set{ m_cServerNameText.text = value; }
		}

		public string pWorldReqNname
		{
			get{ return m_strWorldReqName; }
			set{ m_strWorldReqName = value; }
		}
		public int pWorldNameCode
		{
			get{ return m_nWorldNameCode; }
			set{ m_nWorldNameCode = value; }
		}

		public string pServerState
		{
			get{ return m_cServerStateText.text; }
			set{ m_cServerStateText.text = value; }
		}

		public bool pServerSelectLine
		{
			// activeSelf reports only the line's own flag, so this can read true while a parent
			// object is hidden.
			get{ return m_cServerSelectLine.gameObject.activeSelf; }
			set{ m_cServerSelectLine.gameObject.SetActive(value); }
		}
	}
}
