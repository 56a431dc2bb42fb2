/*
 * Shows a floating HP display for another player. The static instantiate clones a HUD prefab, and
 * Start then clones a second prefab that holds the UIHP widget, parents it under this object and,
 * in a battle client, adds a UIIndicator. setHP only stores values and raises a flag, and Update
 * pushes them to UIHP once Start has run, so setHP may be called earlier. Party membership is
 * recomputed when the name changes and when FriendPartyInfo or AutoPartyInfo raise their
 * display-update event. Awake subscribes to those events, and OnDestroy unsubscribes and destroys
 * the child widgets.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;

namespace Zenvavan.Game.UI
{
	public class UIOtherPlayer : MonoBehaviour
	{
		#region 세션 생존타임 체크시 부담을 덜기위해, 변수를 작게 선언함
		/// <summary>
		/// These defaults mean that the setHP call in Start shows 100 of 100 when no HP was set
		/// before Start.
		/// </summary>
		int m_hp = 100;
		
		int m_maxHP = 100;
		
		string m_name = string.Empty;
		#endregion
		
		
		private UIHP m_uiHP = null;
		
		private UIIndicator m_uiIndicator = null;
		
		/// <summary>
		/// Set by setHP and cleared only after the values reach m_uiHP, so an update made before
		/// the widget exists is applied on a later frame.
		/// </summary>
		private bool m_isModify = false;
		
		/// <summary>
		/// Stays false until Start has created the widgets, and Update returns at once while it is
		/// false.
		/// </summary>
		private bool m_isInit = false;

		public string pName
		{
			get { return m_name; }
			set
			{
				m_name = value;
				// Widgets that do not exist yet do not get the name here; only the stored field
				// keeps it.
				if (null != m_uiHP)	m_uiHP.pName = value;
				if (null != m_uiIndicator)	m_uiIndicator.pName = value;
				
				// Runs after the field is stored because the party search compares pName with
				// member names.
				onUpdateParty();
			}
		}

		public int pLevel
		{
			set
			{
				// Before Start creates m_uiHP, a level written here is dropped and is not kept
				// anywhere.
				if (null != m_uiHP)
				{
					m_uiHP.pLevel = value;
				}
			}
		}

		public int pLevelPremium
		{
			set
			{
				if (null != m_uiHP)
				{
					m_uiHP.pLevelPremium = value;
				}
			}
		}


		public bool pIsParty
		{
			set
			{
				if (null != m_uiHP)
				{
					m_uiHP.pIsParty = value;
				}
			}
		}



		public void setHP(int i_hp, int i_maxHP)
		{
			m_hp = i_hp;
			m_maxHP = i_maxHP;

			m_isModify = true;
		}
		

		/// <summary>
		/// Returns the UIOtherPlayer component of a fresh clone of the HUD's other-player prefab;
		/// the clone is not placed or parented here.
		/// </summary>
		public static UIOtherPlayer instantiate(Transform i_targetTrans)
		{
			GameObject go = Instantiate(BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabOtherHpUI) as GameObject;
			UIOtherPlayer comp = go.GetComponent<UIOtherPlayer>();
			return comp;
		}



		void Awake()
		{
			// Subscribes only when each singleton exists during Awake; OnDestroy removes the
			// handlers under the same checks.
			if (BaseSingleton<FriendPartyInfo>.IsInstance())
			{
				FriendPartyInfo.HandlerUpdatePartyDisplayUI += onUpdateParty;
			}
			if (BaseSingleton<AutoPartyInfo>.IsInstance())
			{
				AutoPartyInfo.HandlerUpdatePartyDisplayUI += onUpdateParty;
			}
		}

		
		/// <summary>
		/// Resets the flag to false, then takes only the first branch whose condition holds: a
		/// present AIWorld marks every other player as party; otherwise the friend party list is
		/// searched by name; otherwise the four auto-party room slots are searched. For example,
		/// when a friend party room exists, the auto-party room is never checked.
		/// </summary>
		void onUpdateParty()
		{
			pIsParty = false;
			
			
			if (null != AIWorld.instance)
			{
				pIsParty = true;
			}
			else if(BaseSingleton<FriendPartyInfo>.IsInstance() && BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas != null && BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
			{
				foreach (FriendPartyData data in BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas)
				{
					if (data != null)
					{
						// Members with empty names are skipped, so an empty pName never matches an
						// empty slot.
						if (0 < data.pName.Length)
						{
							if (pName.Equals(data.pName) == true)
							{
								pIsParty = true;
								break;
							}
						}
					}
				}
			}
			else if (BaseSingleton<AutoPartyInfo>.IsInstance() && BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo != null)
			{
				// Only slot indexes 0 to 3 are read from the room.
				const int MAX_PARTY_NUM = 4;
				
				for (int i=0; i<MAX_PARTY_NUM; ++i)
				{
					RoomMemberInfo info = BaseSingleton<AutoPartyInfo>.instance.pMyRoomInfo.getMemeberInfo(i);
					if (info != null)
					{
						if (0 < info.pName.Length)
						{
							if (pName.Equals(info.pName) == true)
							{
								pIsParty = true;
								break;
							}
						}
					}
				}
			}
		}

		void Start()
		{
			GameObject go = Instantiate(BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabOtherHp) as GameObject;
			m_uiHP = go.GetComponent<UIHP>();
			// Parenting makes the HP widget follow this object, and a zero local position puts it
			// at this object's origin.
			m_uiHP.transform.parent = transform;
			m_uiHP.transform.localPosition = Vector3.zero;
			m_uiHP.transform.localScale = new Vector3(1f, 1f, 1f);
			m_uiHP.pIsParty = false;

			// Sets m_isModify, so the first Update after Start pushes the stored HP, even if it
			// was set before Start.
			setHP(m_hp, m_maxHP);

			// The indicator exists only while a battle client is active; otherwise m_uiIndicator
			// stays null and onUpdateIndicator does nothing.
			if (NetworkManager.instance.pActiveBattleClient)
			{
				m_uiIndicator = UIIndicator.instantiate();
				m_uiIndicator.pType = UIIndicator.eType.Party;
				m_uiIndicator.transform.localScale = new Vector3(1f, 1f, 1f);
			}

			m_isInit = true;
		}

		void OnDestroy()
		{
			if (BaseSingleton<FriendPartyInfo>.IsInstance())
			{
				FriendPartyInfo.HandlerUpdatePartyDisplayUI -= onUpdateParty;
			}
			if (BaseSingleton<AutoPartyInfo>.IsInstance())
			{
				AutoPartyInfo.HandlerUpdatePartyDisplayUI -= onUpdateParty;
			}
			
			if (null != m_uiHP)	Destroy(m_uiHP.gameObject);
			if (null != m_uiIndicator)	Destroy(m_uiIndicator.gameObject);
		}

		void Update()
		{
			if (m_isInit == false)	return;
			
			if (m_isModify)
			{
				if (null != m_uiHP)
				{
					m_uiHP.setHP(m_hp, m_maxHP);

					m_isModify = false;
				}
			}

			onUpdateIndicator();
		}

		#region indicator
		void onUpdateIndicator()
		{
			if (null == m_uiIndicator)	return;

			// The indicator decides from this object's world position whether to show. Its data is
			// refreshed only while it shows, and SetActive is called only when the state changes.
			bool isActiveIndi = m_uiIndicator.canActive(transform.position);

			if (isActiveIndi)
			{
				m_uiIndicator.setData(transform.position);
			}
			
			bool isActive = m_uiIndicator.gameObject.activeSelf;
			if (isActive != isActiveIndi)
			{
				m_uiIndicator.gameObject.SetActive(isActiveIndi);
			}
		}
		#endregion
	}
}
