/*
 * Keeps an inspector-set list of popup entries. Each entry is built from its prefab on first
 * request, parented here, and afterwards only switched active or inactive. popup shows one entry
 * and may hide the others, close and closeAll hide entries, and pTopmostPopupType and
 * isActivePopup read which created entries are active. popup and close also update
 * UIWorldFunction.pIsActivePlayer: popup turns player control off, and close turns it back on once
 * no popup is left active.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UIPopupController : MonoBehaviour
	{
		/// <summary>
		/// m_ui stays null until Instance runs, and Instance leaves it null when the entry has no
		/// prefab.
		/// </summary>
		[System.Serializable]
		public class UIData
		{
			public GameObject m_uiPrefab;
			GameObject m_ui;
			public ePopupType m_type = ePopupType.E_MESSAGEBOX;

			public GameObject pUI { get { return m_ui; } }

			public void Instance()
			{
				if( null == m_uiPrefab )
				{
					return;
				}

				m_ui = (GameObject) Instantiate( m_uiPrefab );
			}
		}

		[SerializeField] Transform m_rootNpcMenu;
		[SerializeField] UIData[] m_prefabUIs;

		public Transform pRootNpcMenu { get { return m_rootNpcMenu; } }

		/// <summary>
		/// Shows the first entry whose type matches and returns its component T, or null. All other
		/// entries may be hidden.
		/// </summary>
		public T popup<T>( ePopupType i_type ) where T : Component
		{
			T o_return = null;

			if( null == m_prefabUIs )
			{
				return o_return;
			}

			// Hiding of other popups applies to every entry except the first match, in array
			// order.
			bool found = false;
			foreach( UIData uiData in m_prefabUIs )
			{
				if( !found && uiData.m_type == i_type )
				{
					if( null == uiData.pUI )
					{
						UIWorldFunction.showLoadProgress();
						uiData.Instance();
						if(null != uiData.pUI)
						{
							// Resetting scale and position places the new instance at this
							// controller's origin at unit scale, instead of keeping the prefab's
							// own transform.
							uiData.pUI.transform.parent = this.transform;
							uiData.pUI.transform.localScale = new Vector3(1f,1f,1f);
							uiData.pUI.transform.localPosition = Vector3.zero;
						}
						UIWorldFunction.hideLoadProgress();
					}
					else
					{
						uiData.pUI.SetActive( true );
					}

					o_return = uiData.pUI.GetComponent<T>();
					found = true;
				}
				else
				{
					// 모두 끔..
					// 단! MESSAGE BOX, 아이템 비교창, 조합창, 메일 쓰기, 아이템 첨부, 골드 첨부, 자동 파티 방 만들기, 결혼식 확인칸, 결혼식 결과 칸
					if( i_type != ePopupType.E_MESSAGEBOX
					    && i_type != ePopupType.E_ITEM_COMPARE
					    && i_type != ePopupType.E_ITEM_CRAFT_RECIPE
					    && i_type != ePopupType.E_MAIL_WRITE
					    && i_type != ePopupType.E_ITEM_ATTACH
					    && i_type != ePopupType.E_GOLD_ATTACH
					    && i_type != ePopupType.E_AUTOPARTY_CREATE_ROOM
					    && i_type != ePopupType.E_REINFORCE_CONFIRM
					    && i_type != ePopupType.E_REINFORCE_RESULT
					    && i_type != ePopupType.E_POPUP_MENU
					    && i_type != ePopupType.E_RandomBoxPluck
					    && i_type != ePopupType.E_PluckCompletion
					    && i_type != ePopupType.E_ShopCharge
					    && i_type != ePopupType.E_EVENT_BANNER
					    && i_type != ePopupType.E_EVENT_REWARD_LIST
					    && i_type != ePopupType.E_CHARGE_BUY_POPUP
					    && i_type != ePopupType.E_CHAT_STORAGE
					    && i_type != ePopupType.E_SERVER_SELECT )
					{
						// The check above tests the requested type, not this entry's type.
						// Requesting any of the listed types leaves every other popup as it is.
						// Any other request hides every other created entry, including later
						// entries of the same type.
						if( null != uiData.pUI )
						{
							uiData.pUI.SetActive( false );
						}
					}
				}
			}
			// This runs even when no entry matched, so asking for a type that is not in the list
			// still turns player control off.
			UIWorldFunction.pIsActivePlayer = false;
			return o_return;
		}

		/// <summary>
		/// Does nothing while this controller is inactive. Otherwise it hides only the first
		/// created entry of the type, then turns player control back on only if no popup is still
		/// active.
		/// </summary>
		public void close( ePopupType i_type )
		{
			// 전체 렌더러가 비활성 상태라면... 리턴 시킴..
			if( !gameObject.activeInHierarchy || !gameObject.activeSelf )
			{
				Debug.Log("activeInHierarchy == false");
				return;
			}

			foreach( UIData uiData in m_prefabUIs )
			{
				if( uiData.m_type == i_type && null != uiData.pUI )
				{
					uiData.pUI.SetActive( false );
					break;
				}
			}
			// 캐릭터 관련 아무 행동하지 않음.. 아직 무슨 창인지 모른다!
			UIWorldFunction.pIsActivePlayer = ( !isActivePopup );
			
			// 이건.. 꼼수지만!
			if( Zenvavan.Core.BaseMonoSingleton<UI.InGame.UIChat>.IsInstance()
			   && Zenvavan.Core.BaseMonoSingleton<UI.InGame.UIChat>.instance.pFullChatCheck )
			{
				// When UIChat exists and reports pFullChatCheck, the player actor is disabled
				// again, which overrides the pIsActivePlayer value set just above.
				Zenvavan.Core.BaseSingleton<Zenvavan.Framework.ActorManager>.instance.PlayerActorEnable(false);
			}
		}

		public void closeAll()
		{
			foreach( UIData uiData in m_prefabUIs )
			{
				if( null != uiData.pUI )
				{
					uiData.pUI.SetActive( false );
				}
			}
		}

		/// <summary>
		/// Among active created entries, picks the one whose first child UIPanel has the highest
		/// depth. The strict comparison keeps the earlier entry on ties. Example: depths 5 and 10
		/// give the type of the depth-10 entry, and no active entry with a panel gives E_UNKNOWN.
		/// </summary>
		public ePopupType pTopmostPopupType
		{
			get
			{
				ePopupType o_type = ePopupType.E_UNKNOWN;
				int depth = int.MinValue;
				foreach( UIData uiData in m_prefabUIs )
				{
					if( null != uiData.pUI && uiData.pUI.activeSelf )
					{
						UIPanel panel = uiData.pUI.gameObject.GetComponentInChildren<UIPanel>();
						if( null != panel && panel.depth > depth )
						{
							depth = panel.depth;
							o_type = uiData.m_type;
						}
					}
				}

				return o_type;
			}
		}

		/// <summary>
		/// Checks activeSelf, so a popup counts as active even when a hidden parent keeps it off
		/// screen.
		/// </summary>
		public bool isActivePopup
		{
			get
			{
				foreach( UIData uiData in m_prefabUIs )
				{
					if( null != uiData.pUI && uiData.pUI.activeSelf )
					{
						return true;
					}
				}

				return false;
			}
		}

		void Awake()
		{
			if( null == m_rootNpcMenu )
			{
				Debug.LogError ("null==m_rootNpcMenu", this);
			}
		}

		void OnEnable()
		{
		}
	}
}
