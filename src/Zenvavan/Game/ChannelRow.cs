/*
 * One row of the channel list: the name lives in a label, the selected state is the active flag of
 * a highlight sprite, and the slot index is assigned by the list that fills it.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
	public class ChannelRow : MonoBehaviour
	{
		[SerializeField]
		private UILabel m_cChannelNameText;
		
		[SerializeField]
		private UISprite m_cChannelSelectLine;

		int m_nIndex;

		public int pChannelSlotIndex
		{
			get
			{
				return m_nIndex;
			}
			set
			{
				m_nIndex = value;
			}
		}

		public string pChannelName
		{
			get
			{
				return m_cChannelNameText.text;
			}
			set
			{
				m_cChannelNameText.text = value;
			}
		}

		public bool pChannelSelectLine
		{
			get
			{
				return m_cChannelSelectLine.gameObject.activeSelf;
			}
			set
			{
				m_cChannelSelectLine.gameObject.SetActive(value);
			}
		}
	}
}
