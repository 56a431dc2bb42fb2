/*
 * Shows one quest's details in a popup and sends the accept, give-up and complete requests for it.
 * Assigning pQuestInfo marks the view for refresh when the quest has table data. The next Update
 * after Start then copies the name, stage, level, goals, rewards and description into the bound
 * widgets; most widgets are null-checked and skipped when unbound. Main reward items go into item
 * slots 0 and 1, and selectable rewards go into slots 2 and up. A click on a selectable slot maps
 * its number back to a reward index and records that reward's item code. The quest state decides
 * whether the accept or complete button shows, and the completion request carries the chosen
 * reward code.
 */
using System;
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UIQuestDetail : MonoBehaviour
	{
		/// <summary>
		/// Set by the pQuestInfo setter and cleared at the end of the refresh in Update, so each
		/// assignment is drawn once.
		/// </summary>
		private bool m_isModify;
		private QuestInfo m_data;

		[SerializeField]
		private UITextFormat m_name;
		[SerializeField]
		private UISwitchSprite m_stageLevel;
		[SerializeField]
		private UITextFormat m_stage;
		[SerializeField]
		private UISwitchSprite m_questType;
		[SerializeField]
		private UITextFormat m_pcLevel;
		[SerializeField]
		private UITextFormat m_uiType;
		[SerializeField]
		private UIQuestGoal m_questGoal;
		[SerializeField]
		private UITextFormat m_rewardExp;
		[SerializeField]
		private UITextFormat m_rewardGold;
		[SerializeField]
		private UITextFormat m_rewardDia;
		[SerializeField]
		private UITextFormat m_rewardSpecialType;
		[SerializeField]
		private UITextFormat m_rewardSpecialPoint;
		[SerializeField]
		private ZenvavanInstanser[] m_rewardMainItems;
		[SerializeField]
		private ZenvavanInstanser[] m_rewardSelectItems;
		[SerializeField]
		private UITextFormat m_description;
		[SerializeField]
		private ZenvavanButton m_btnComplete;
		[SerializeField]
		private ZenvavanButton m_btnAccept;
		private bool m_isInit;

		/// <summary>
		/// Item code of the chosen selectable reward. It is reset to 0 on every refresh and filled
		/// by onSlotSelected. onComplete sends it as is, so it stays 0 when nothing was picked.
		/// </summary>
		private int m_selectRewardItem;

		public QuestInfo pQuestInfo 
		{
			get { return m_data; }
			// The check reads the table row of the value just assigned, so a quest without table
			// data is stored but never drawn.
			set { m_data = value; if(pTableData != null) m_isModify = true; }
		}

		public int pQuestID
		{
			get { if(m_data == null) return 0; return m_data.pQuestID; }
		}

		private CQuestTableRow pTableData 
		{
			get { if(m_data == null) return null; return m_data.pData; }
		}

		void Start()
		{
			// Update draws nothing before Start, so a quest assigned earlier is drawn on the first
			// Update after Start.
			m_isInit = true;
		}

		void Update()
		{
			if(!m_isInit) return;
			if(m_isModify && m_data != null)
			{
				// Every redraw clears the reward choice, and further down each selectable slot is
				// unselected to match.
				m_selectRewardItem = 0;
				// 퀘스트 이름
				if(null != m_name)
					m_name.pText = BaseSingleton<Localizer>.instance.findString(pTableData.getUIName());

				// 레벨 아이콘
				if(null != m_stageLevel)
					m_stageLevel.pSwitch = pTableData.getUIStageLevel();

				// 스테이지 이름
				if(null != m_stage)
					m_stage.pText = BaseSingleton<Localizer>.instance.findString(pTableData.getUIStageName());

				// 퀘스트 종류
				if(null != m_questType)
					m_questType.pSwitch = pTableData.getQuestType();

				// pc 레벨
				if(null != m_pcLevel)
				{
					m_pcLevel.pText = pTableData.getUIPCLevel().ToString();
					m_pcLevel.pClr = BaseMonoSingleton<UIWorld>.instance.getLevelColor(pTableData.getUIPCLevel());
				}

				// UI 지역 타입
				if(null != m_uiType)
					m_uiType.pText = BaseSingleton<Localizer>.instance.findString(pTableData.getUIType()); 

				// 퀘스트 목표
				if(null != m_questGoal)
					m_questGoal.setData(pQuestInfo);

				// 보상 경험치
				if(null != m_rewardExp)
					m_rewardExp.pText = pTableData.getRewardExp().ToString();

				// 보상 금괴 or 돈
				int victory = pTableData.getRewardDia();
				int gold = pTableData.getRewardGold();
				// The diamond reward wins over gold. For example, 5 diamonds and 300 gold show
				// only the diamond label with 5. A diamond value of 0 with gold 300 shows gold.
				// When both are 0, both labels are hidden.
				if(victory > 0)
				{
					if(null != m_rewardDia)
					{
						m_rewardDia.gameObject.SetActive(true);
						m_rewardDia.pText = victory.ToString();
					}
					if(null != m_rewardGold)
						m_rewardGold.gameObject.SetActive(false);
				}
				else if(gold > 0)
				{
					if(null != m_rewardDia)
						m_rewardDia.gameObject.SetActive(false);
					if(null != m_rewardGold)
					{
						m_rewardGold.gameObject.SetActive(true);
						m_rewardGold.pText = gold.ToString();
					}
				}
				else
				{
					if(null != m_rewardDia)
						m_rewardDia.gameObject.SetActive(false);
					if(null != m_rewardGold)
						m_rewardGold.gameObject.SetActive(false);
				}


				// 보상 업적 타입
				if(null != m_rewardSpecialType)
					m_rewardSpecialType.pText = pTableData.getUIRewardSpecialType();

				// 보상 업적 포인트
				if(null != m_rewardSpecialPoint)
					m_rewardSpecialPoint.pText = pTableData.getRewardSpecialPoint().ToString();

				if(m_rewardMainItems != null)
				{
					// 보상 기본 품목
					int itemCode = pTableData.getRewardItem1();
					int itemCnt = pTableData.getRewardItem1_Count();
					// m_rewardMainItems needs at least two entries. Entry 0 shows the first table
					// reward and entry 1 shows the second. An item code without a valid item row
					// hides its slot.
					UIInvenItem uiInven1 = m_rewardMainItems[0].getComponent<UIInvenItem>();
					UIInvenItem uiInven2 = m_rewardMainItems[1].getComponent<UIInvenItem>();
					if(CTableManager.instance.isValidItemTableRow(itemCode))
					{
						uiInven1.gameObject.SetActive(true);
						uiInven1.pItemData = new Item(INVEN_TAB.INVEN_TEMP, 0, itemCode, itemCnt);
						uiInven1.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
					}
					else
						uiInven1.gameObject.SetActive(false);

					itemCode = pTableData.getRewardItem2();
					itemCnt = pTableData.getRewardItem2_Count();
					if(CTableManager.instance.isValidItemTableRow(itemCode))
					{
						uiInven2.gameObject.SetActive(true);
						uiInven2.pItemData = new Item(INVEN_TAB.INVEN_TEMP, 1, itemCode, itemCnt);
						uiInven2.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
					}
					else
						uiInven2.gameObject.SetActive(false);
				}

				if(m_rewardSelectItems != null)
				{
					int index = 0;
					foreach(ZenvavanInstanser itemInstanser in m_rewardSelectItems)
					{
						if(null == itemInstanser) continue;	
						int itemCode = 0;
						int itemCnt = 0;

						UIInvenItem uiInven = itemInstanser.getComponent<UIInvenItem>();
						// Removing the handler before adding it keeps repeated refreshes from
						// registering onSlotSelected more than once on the same slot.
						uiInven.SelectEvent -= onSlotSelected;
						uiInven.SelectEvent += onSlotSelected;
						uiInven.onUnSelected();

						// The manager is asked for the index-th selectable reward of this quest.
						// When it finds none, the slot is hidden, but the index still advances for
						// the next non-null slot.
						if(QuestInfoMng.instance.findSelectRewardItem(index, pQuestID, ref itemCode, ref itemCnt))
						{
							uiInven.gameObject.SetActive(true);
							// The slot number is the index plus 2, which keeps slots 0 and 1 for
							// the main rewards. onSlotSelected subtracts the 2 again.
							uiInven.pItemData = new Item(INVEN_TAB.INVEN_TEMP, index + 2, itemCode, itemCnt);
							uiInven.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
						}
						else
							uiInven.gameObject.SetActive(false);

						index++;
					}
				}
				// 임무 내용
				if(null != m_description)
				{
					m_description.pTableID = pTableData.getUIDescription();
				}

				// 퀘스트 시작전이면 수락 버튼 표시
				// 퀘스트 완료가 되면 완료 버튼 표시
				// 퀘스트 진행중이면 모든 버튼 숨김

				switch(pQuestInfo.pState)
				{
				// A state not listed in this switch leaves both buttons as the previous refresh
				// set them.
				case eQuestState.Start:
					if(null != m_btnComplete) 
						m_btnComplete.gameObject.SetActive(false);
					if(null != m_btnAccept) 
						m_btnAccept.gameObject.SetActive(true);
					break;
				case eQuestState.Complete:
					if(null != m_btnComplete) 
						m_btnComplete.gameObject.SetActive(true);
					if(null != m_btnAccept) 
						m_btnAccept.gameObject.SetActive(false);
					break;
				case eQuestState.Progress:
					if(null != m_btnComplete) 
						m_btnComplete.gameObject.SetActive(false);
					if(null != m_btnAccept) 
						m_btnAccept.gameObject.SetActive(false);	
					break;
				}

				m_isModify = false;
			}
		}

		public int pSelectRewardItem
		{
			get { return m_selectRewardItem; }
		}

		/// <summary>
		/// Selection handler added to each selectable reward slot during the refresh. The tab
		/// argument is ignored.
		/// </summary>
		void onSlotSelected(INVEN_TAB i_tab, int i_slot)
		{
			int itemCnt = 0;
			// For example, a click on slot 4 asks the manager for selectable reward index 2. On
			// success, the manager writes that reward's item code straight into m_selectRewardItem
			// through the ref argument.
			int slot = i_slot - 2;
			if(QuestInfoMng.instance.findSelectRewardItem(slot, pQuestID, 
			                                             ref m_selectRewardItem, 
			                                             ref itemCnt))
			{
				// The complete button's state is set to Default only while that button is shown,
				// which happens when the quest is in the Complete state.
				if(null != m_btnComplete && m_btnComplete.gameObject.activeSelf)
					m_btnComplete.pState = eState.Default;
			}
		}

		public void onAccept()
		{
			Debug.Log("onAccept");
			// Each request method sends nothing when no NetworkManager instance exists.
			if(BaseMonoSingleton<NetworkManager>.IsInstance())
			{
				QuestInfoMng.instance.sendQuestAccepReq(pQuestID);
			}
		}

		void onGiveup()
		{
			Debug.Log("onGiveup");
			if(BaseMonoSingleton<NetworkManager>.IsInstance())
			{
				QuestInfoMng.instance.sendQuestGiveupReq(pQuestID);
			}
		}

		public void onConfirmGiveup () {

			// The confirmation popup receives onGiveup as its callback, so the give-up request
			// goes out only from that popup.
			PopupMessage.comfimGiveupQuest(onGiveup);
		}

		public void onComplete()
		{
			Debug.Log("onComplete");
			if(BaseMonoSingleton<NetworkManager>.IsInstance())
			{
				QuestInfoMng.instance.sendQuestCompleteReq(pQuestID, m_selectRewardItem);
			}
		}

		public void onClose()
		{
			// 팝업을 닫는다
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_QUEST_DETAIL);
		}
	}
}
