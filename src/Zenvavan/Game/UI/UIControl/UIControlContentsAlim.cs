/*
 * Drives a notification badge. helper.isActive turns a kind into a count read from inventory,
 * mail, quest, skill or NPC state. The component shows its target object and the count text when
 * that count is above zero. On Awake it creates two child objects, and each one carries a
 * UIControlContents registered under the configured active or inactive event. Each child has a
 * delegate that calls back into onActive or onUnActive, so those events make the badge
 * re-evaluate. Every change to the shown state calls UIWorldFunction.updateSwitchAlim.
 */
using UnityEngine;

using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI.UIControl
{
	public class UIControlContentsAlim : MonoBehaviour
	{
		public static class helper
		{
			/// <summary>
			/// Returns a count, not a flag; kinds without a case fall through and give 0.
			/// </summary>
			public static int isActive(UIEnum.E_KIND i_eKind)
			{
				int count = 0;

				switch ( i_eKind )
				{
					case UIEnum.E_KIND.E_ITEM:
						{
							count = hasNewItem();
						}
						break;

					case UIEnum.E_KIND.E_ITEM_EQUIP:
						{
							count = hasNewItem(INVEN_TAB.INVEN_EQUIP);
						}
						break;

					case UIEnum.E_KIND.E_ITEM_GEM:
						{
							count = hasNewItem(INVEN_TAB.INVEN_GEM);
						}
						break;

					case UIEnum.E_KIND.E_ITEM_NORMAL:
						{
							count = hasNewItem(INVEN_TAB.INVEN_NORMAL);
						}
						break;

					case UIEnum.E_KIND.E_ITEM_QUEST:
						{
							count = hasNewItem(INVEN_TAB.INVEN_QUEST);
						}
						break;
					case UIEnum.E_KIND.E_ITEM_BREAK:
						{
							count = hasBreakItem(INVEN_TAB.INVEN_WEAR);
						}
						break;
					case UIEnum.E_KIND.E_MAIL_BOX:
						{
							count = hasNewMail();
						}
						break;

					case UIEnum.E_KIND.E_QUEST_COMPLETE:
						{
							count = hasCompleteQuest();
						}
						break;

					case UIEnum.E_KIND.E_SKILL:
						{
							count = hasNewSkill();
						}
						break;

					case UIEnum.E_KIND.E_COMBO:
						{
							count = hasNewSkillCombo();
						}
						break;

					case UIEnum.E_KIND.E_CHANGE_JOB:
						{
                            // Turns the boolean into a count: 1 while the job change is not
                            // complete, 0 once it is.
                            count = isCompleteChangeJob() == false ? 1 : 0;
						}
						break;

					case UIEnum.E_KIND.E_FRIEND_REQ:
						{
							count = hasNewFriendReq();
						}
						break;

					case UIEnum.E_KIND.E_QUEST:
						{
							count = hasQuestAlim();
						}
						break;
				}

				return count;
			}

			private static int hasNewItem()
			{
				// Returns 0 until the NetworkManager singleton exists, so a badge woken early
				// reads as empty instead of touching a missing manager.
				if ( false == BaseMonoSingleton<NetworkManager>.IsInstance() )
				{
					return 0;
				}

				return NetworkManager.instance.pItemInfoMng.hasNewItem();
			}

			private static int hasNewItem(INVEN_TAB i_tab)
			{
				if ( false == BaseMonoSingleton<NetworkManager>.IsInstance() )
				{
					return 0;
				}

				return NetworkManager.instance.pItemInfoMng.hasNewItem(i_tab);
			}

			private static int hasBreakItem(INVEN_TAB i_tab)
			{
				if ( false == BaseMonoSingleton<NetworkManager>.IsInstance() )
				{
					return 0;
				}

				return NetworkManager.instance.pItemInfoMng.hasBreakItem(i_tab);
			}

			private static int hasNewMail()
			{
				// No mail info instance yet means no badge.
				if ( null == Framework.Network.DataClass.MailBoxInfo.instance )
				{
					return 0;
				}

				return Framework.Network.DataClass.MailBoxInfo.instance.hasNewMail();
			}

			private static int hasCompleteQuest()
			{
				if ( null == Framework.Network.DataClass.QuestInfoMng.instance )
				{
					return 0;
				}

				return Framework.Network.DataClass.QuestInfoMng.instance.hasCompleteQuest();
			}

            private static bool isCompleteChangeJob()
            {
                return true;
            }

			private static int hasNewSkill()
			{
                if (null == NetworkManager.instance.pSkillInfo)
                {
                    return 0;
                }
                return NetworkManager.instance.pSkillInfo.hasNewSkill();
			}

			private static int hasNewSkillCombo()
			{
				return 0;
			}

			private static int hasNewFriendReq()
			{
				return 0;
			}

			/// <summary>
			/// Counts NPC actors whose map location state is one of the four quest accept or
			/// complete states. For example, with three NPCs in main-accept, sub-complete and some
			/// other state, the result is 2.
			/// </summary>
			private static int hasQuestAlim()
			{
				int nCount = 0;

				Game.Actor.IActor[] arNpcActor = BaseSingleton<ActorManager>.instance.GetNpc();

				if ( null == arNpcActor )
				{
					return nCount;
				}

				foreach ( Game.Actor.IActor iNpcActor in arNpcActor )
				{
					if ( null == iNpcActor )
					{
						continue;
					}

					// Actors of other types yield null here and are skipped.
					Game.Actor.NPC.NPCActor cNpcActor = iNpcActor as Game.Actor.NPC.NPCActor;

					if ( null == cNpcActor )
					{
						continue;
					}

					switch ( cNpcActor.pMapLocationState )
					{
						case UIMapLocation.eState.E_QUEST_MAIN_ACCEPT:
						case UIMapLocation.eState.E_QUSST_MAIN_COMPLETE:
						case UIMapLocation.eState.E_QUEST_SUB_ACCEPT:
						case UIMapLocation.eState.E_QUSST_SUB_COMPLETE:
							{
								++nCount;
							}
							break;
					}
				}

				return nCount;
			}
		};

		/// 1. 알림등에 대한것이다. 미확인 메일 같은것에 대한 것이다.
		/// 2. onActive, onUnActive로 조건을 찾는다.

		[SerializeField]
		private UIEnum.E_KIND m_eKind;

		/// <summary>
		/// Events whose delivery makes the badge recount; they are bound to the child objects
		/// created in Awake.
		/// </summary>
		[SerializeField]
		private UIEnum.E_EVENT m_eEventActive;
		[SerializeField]
		private UIEnum.E_EVENT m_eEventUnActive;

		/// <summary>
		/// The object shown or hidden as the badge; Awake sets up nothing without it.
		/// </summary>
		[SerializeField]
		private GameObject m_goTarget;

		[SerializeField]
		private TextProcessor m_uiCount;

		private bool m_isActive = false;
		public bool pIsActive
		{
			get { return m_isActive; }
		}

		private int m_count = 0;
		public int pCount
		{
			// Writing the count also updates the text, so the label always shows the last value
			// queried, including "0".
			set
			{
				m_count = value;
                if ( null != m_uiCount )
                {
					m_uiCount.pText = m_count.ToString();
				}
			}

			get
			{
				return m_count;
			}
		}

		/// <summary>
		/// Recounts, for example 3: the badge is shown with "3" and the world badge switch is
		/// updated. A count of 0 hands over to onUnActive, which queries the count again before
		/// hiding.
		/// </summary>
		public void onActive()
		{
			pCount = onIsActive();			
			
			if ( 0 < pCount )
			{
				m_isActive = true;

				if ( null != m_goTarget )
				{
					m_goTarget.SetActive(m_isActive);
				}

				UIWorldFunction.updateSwitchAlim();
			}
			else
			{
				onUnActive();
			}
		}

		/// <summary>
		/// Hides only when the recount is exactly 0, so an inactive event that arrives while items
		/// are still pending leaves the badge on.
		/// </summary>
		public void onUnActive()
		{	
			pCount = onIsActive();

			if ( pCount == 0 )
			{
				m_isActive = false;
				m_goTarget.SetActive(m_isActive);

				UIWorldFunction.updateSwitchAlim();
			}
		}

		/// <summary>
		/// AddComponent runs the new component's Awake, which registers it under the default event.
		/// Assigning pEvent afterwards moves that registration to the configured active event.
		/// </summary>
		private void onCreateActiveAlim()
		{
			GameObject onActive = new GameObject("onActive");
			onActive.transform.parent = transform;
			onActive.transform.localPosition = Vector3.zero;			

			UIControlContents cUIControlContent = onActive.AddComponent<UIControlContents>();
			cUIControlContent.pEvent = m_eEventActive;

			UIControlDelegate uiControlDelegate = new UIControlDelegate();
			uiControlDelegate.target = this;
			// The callback is bound by name when UIControlDelegate runs it, so renaming onActive
			// leaves the delegate resolving to nothing, with no compile error.
			uiControlDelegate.methodName = "onActive";

			cUIControlContent.onEvent.Add(uiControlDelegate);
		}

		private void onCreateUnActiveAlim()
		{
			GameObject onUnActive = new GameObject("onUnActive");
			onUnActive.transform.parent = transform;
			onUnActive.transform.localPosition = Vector3.zero;

			UIControlContents cUIControlContent = onUnActive.AddComponent<UIControlContents>();
			cUIControlContent.pEvent = m_eEventUnActive;

			UIControlDelegate uiControlDelegate = new UIControlDelegate();
			uiControlDelegate.target = this;
			uiControlDelegate.methodName = "onUnActive";

			cUIControlContent.onEvent.Add(uiControlDelegate);
		}


		/// 초기화부
		/// @brief	Mono
		private void Awake()
		{
			// Without a target, no child event objects are created, so only OnEnable will ever
			// recount this badge.
			if ( null == m_goTarget )
			{
				Debug.LogError("UIControlContentsAlim : null==m_goTarget", this);
				return;
			}

			onCreateActiveAlim();
			onCreateUnActiveAlim();

			// Sets the first count and hidden state before any event arrives.
			onUnActive();
		}

		private void OnEnable()
		{
			// Recounts every time the object becomes enabled, which runs after Awake on first
			// enable.
			onActive();
		}


		///--------------------------------------------
		///--------------------------------------------
		///--------------------------------------------
		///
		///
		///	@brief	inner function
		///
		///
		///--------------------------------------------
		///--------------------------------------------
		///--------------------------------------------
		private int onIsActive()
		{
			return helper.isActive(m_eKind);
		}
	}
}
