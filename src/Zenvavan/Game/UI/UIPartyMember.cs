/*
 * Fills one party slot from a RoomMemberInfo. The setter shows or hides the slot by pEnable and,
 * for enabled members, flags a refresh. The next Update writes the job sprite, level, master mark
 * and own-player marker. Clicking the slot sends a user-search request for the member's name.
 */
using UnityEngine;

using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIPartyMember : MonoBehaviour
	{
		[SerializeField]
		private UISprite m_job = null;

		[SerializeField]
		private UISwitchSprite m_master = null;

		[SerializeField]
		private UITextFormat m_level = null;

		[SerializeField]
		private GameObject m_my = null;
		
		private bool m_isModify = false;

		private RoomMemberInfo m_memberInfo = null;

		public RoomMemberInfo pRoomMemberInfo
		{
			set
			{
				m_memberInfo = value;
				// A disabled member hides the slot and does not flag a refresh.
				gameObject.SetActive(m_memberInfo.pEnable);

				if (m_memberInfo.pEnable)	m_isModify = true;
			}
		}

		void OnClick()
		{
			if (NetworkManager.IsInstance() == false)	return;
			if (m_memberInfo == null)	return;
			// Does nothing without a NetworkManager instance or before any member was assigned.
			NetworkManager.instance.DoFriendUserSearchInfoReq(m_memberInfo.pName);
		}

		void Update()
		{
			if (m_isModify)
			{
				if (m_memberInfo.pEnable)
				{
					// Update checks pEnable again because the member data can change between the
					// setter and the next frame.
					m_job.spriteName = BaseMonoSingleton<UIWorld>.instance.getJobInfo((CHARACTER_TYPE)m_memberInfo.pClass).pSpriteName;
					m_level.pText = m_memberInfo.pLevel.ToString();
					// Switch index 1 marks the room master and 0 marks everyone else.
					m_master.pSwitch = m_memberInfo.pIsMater ? 1 : 0;
					m_my.SetActive(m_memberInfo.pIsMy);
				}
				m_isModify = false;
			}
		}


	}
}
