/*
 * Runs a four-slot pick popup for chest contents. PopUp fetches the instance from
 * UIWorldFunction.RandomBoxPluck, stores it statically, fills the slots in shuffled order and
 * saves five button handlers in static events. When i_bRandomBox is false, the close button is
 * hidden and each filled slot starts covered and unselectable until ItemCanSelect uncovers it.
 * After a result arrives, PluckCompletionCheck highlights the matching slot and advances the
 * button bar from pluck to one-more to the bottom-close state. OnClose closes the popup and
 * re-enables the player actor.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Item;
using Zenvavan.Common.Shop;
using Zenvavan.Common;

namespace Zenvavan.Game.UI
{
	public class RandomBoxPluckPopUp : MonoBehaviour
	{
		public static RandomBoxPluckPopUp ms_RandomBoxPluckPopUp = null;
		public static GameObject ms_Origin = null;
		// 델리게이트 필드
		public delegate void OnClickOK();
		public delegate void OnClickOK_1();
		public delegate void OnClickCancel();
		public delegate void OnClickGoldBoxOneMore();
		public delegate void OnClickGoldBoxWarningEnd();
		public delegate void OnClickGoldBoxClose();

		// 델리게이트 변수
		static private event OnClickOK OnEvent_OK;
		static private event OnClickOK OnEvent_OK_1;
		static private event OnClickCancel OnEvent_Cancel;
		static private event OnClickGoldBoxOneMore OnEvent_GoldBoxOneMore;
		static private event OnClickGoldBoxWarningEnd OnEvent_GoldBoxWarningEnd;
		/// <summary>
		/// These static events are set with "=", so the latest PopUp call replaces the handlers
		/// shared by all instances.
		/// </summary>
		static private event OnClickGoldBoxClose OnEvent_GoldBoxClose;


		// 델리게이트 프로퍼티
		private OnClickOK pEvent_OK
		{
			set{ OnEvent_OK = value; }
		}

		private OnClickOK pEvent_OK_1
		{
			set{ OnEvent_OK_1 = value; }
		}

		private OnClickCancel pEvent_Cancel
		{
			set{ OnEvent_Cancel = value; }
		}

		private OnClickGoldBoxOneMore pEvent_GoldBoxOneMore
		{
			set{ OnEvent_GoldBoxOneMore = value; }
		}

		private OnClickGoldBoxWarningEnd pEvent_GoldBoxWarningEnd
		{
			set{ OnEvent_GoldBoxWarningEnd = value; }
		}

		private OnClickGoldBoxClose pEvent_GoldBoxClose
		{
			set{ OnEvent_GoldBoxClose = value; }
		}

		[SerializeField]
		private UILabel m_cTitle = null; //타이틀 프로퍼티	
		
		[SerializeField]
		private UIInvenItem[] m_cPluckItem = null;

		[SerializeField]
		private UISprite[] m_cItemHide = null;

		[SerializeField]
		private UISprite[] m_cItemHideBG = null;

		[SerializeField]
		private UISprite[] m_cSelectEffect = null;

		/// <summary>
		/// State for the rotating highlight in Update: whether it runs, the next slot to light, and
		/// a frame counter.
		/// </summary>
		private bool m_bSelectEffectStart = false;
		private int m_nSelectEffectSlot = 0;
		private int m_nSelectEffectDelay = 0;

		[SerializeField]
		private GameObject m_cCloseBtn = null;

		[SerializeField]
		private UISwitchSprite m_cBtns = null;

		private enum BTN
		{
			BTN_PLUCK = 0,
			BTN_ONEMORE,
			BTN_DOWNCLOSE
		}
		
		private bool m_cCloseBtnShow = false;
		
		public static void PopUp( OnClickOK i_EventOK, OnClickOK i_EventOK_1, OnClickGoldBoxOneMore i_EventGoldBoxOneMore, OnClickGoldBoxWarningEnd i_EventGoldBoxWarningEnd, OnClickGoldBoxClose i_EventGoldBoxClose, List<CChestItem> i_ListItem, bool i_bRandomBox )
		{
			RandomBoxPluckPopUp cInstance = UIWorldFunction.RandomBoxPluck();
			ms_RandomBoxPluckPopUp = cInstance;

			// This must be set before pRandomBoxPluckItemListData, because that setter reads it to
			// decide whether to cover the slots.
			cInstance.m_cCloseBtnShow = i_bRandomBox;

			if(false == cInstance.m_cCloseBtnShow)
			{
				ms_RandomBoxPluckPopUp.m_cCloseBtn.gameObject.SetActive(false);	
			}
			// 뽑기 아이템
			ms_RandomBoxPluckPopUp.pRandomBoxPluckItemListData = i_ListItem;

			// 델리게이트 추가
			cInstance.pEvent_OK = i_EventOK;
			cInstance.pEvent_OK_1 = i_EventOK_1;
			cInstance.pEvent_GoldBoxOneMore = i_EventGoldBoxOneMore;
			cInstance.pEvent_GoldBoxWarningEnd = i_EventGoldBoxWarningEnd;
			cInstance.pEvent_GoldBoxClose = i_EventGoldBoxClose;
		}

		public List<Zenvavan.Common.Shop.CChestItem> pRandomBoxPluckItemListData
		{
			set
			{
				// Each position is swapped with a random one in 0..3 (Random.Range with ints
				// excludes the upper bound), so slot i shows chest entry m_Plus[i]. For example,
				// m_Plus {2,0,3,1} puts entry 2 in slot 0.
				int[] m_Plus = { 0, 1, 2, 3 };
				int Selection;
				int Temp;

				for(int i = 0; i < 4; i++)
				{
					Selection = Random.Range(0,4);
					Temp = m_Plus[i];
					m_Plus[i] = m_Plus[Selection];
					m_Plus[Selection] = Temp;
				}

				for(int i = 0; i < 4; i++)
				{	
					// Needs at least four entries in the list and in each slot array. Entries with
					// an m_code of 0 or less are skipped, leaving that slot untouched.
					int TableID = value[m_Plus[i]].m_code;
					
					if(TableID > 0)
					{
						Item cItem = new Item(value[m_Plus[i]],i);
												
						m_cPluckItem[i].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;

						m_cPluckItem[i].pItemData = cItem;

						if(false == m_cCloseBtnShow)
						{	
							m_cPluckItem[i].pCanSelect = false;
							m_cItemHide[i].gameObject.SetActive(true);
							m_cItemHideBG[i].gameObject.SetActive(true);
							m_cSelectEffect[i].gameObject.SetActive(false);
						}
						
						// Runs for each placed entry but only resets the bar to the pluck state,
						// so a list with no valid entries leaves the bar as it was.
						m_cBtns.pSwitch = (int)BTN.BTN_PLUCK;
					}
				}
			}
		}
		
		public string pTitle
		{
			set
			{
				m_cTitle.text = value;
			}
		}

		/// <summary>
		/// Uncovers all four slots whatever i_CanSelect is; only selectability follows the
		/// argument.
		/// </summary>
		public void ItemCanSelect(bool i_CanSelect)
		{
			for(int i = 0; i < 4; i++)
			{	
				m_cPluckItem[i].pCanSelect = i_CanSelect;								
				m_cItemHide[i].gameObject.SetActive(false);
				m_cItemHideBG[i].gameObject.SetActive(false);
			}
		}

		public void PluckCompletionCheck(CItem i_PluckCompletionItem)
		{
			Item cPluckCompletionItem = new Item(i_PluckCompletionItem);
			for(int i = 0; i < 4; i++)
			{
				// Matches by table ID, so every slot holding that item type is highlighted, not
				// just one.
				if(m_cPluckItem[i].pItemData.pTableID == cPluckCompletionItem.pTableID)
				{
					m_cSelectEffect[i].gameObject.SetActive(true);
				}
			}

			// The first result moves pluck to one-more; any later call lands on bottom-close.
			if((int)BTN.BTN_PLUCK == m_cBtns.pSwitch)
			{
				m_cBtns.pSwitch = (int)BTN.BTN_ONEMORE;
			}
			else
			{	
				m_cBtns.pSwitch = (int)BTN.BTN_DOWNCLOSE;
			}
		}
		void Update()
		{
			if(true == m_bSelectEffectStart)
			{
				int i;
				m_nSelectEffectDelay += 1;
				// The counter resets as soon as it reaches 1, so the highlight moves one slot per
				// frame and wraps back to 0 after slot 7.
				if(m_nSelectEffectDelay >= 1)
				{
					m_nSelectEffectDelay = 0;
					for(i = 0; i < m_cSelectEffect.Length; i++)
					{
						m_cSelectEffect[i].gameObject.SetActive(false);
					}
					m_cSelectEffect[m_nSelectEffectSlot].gameObject.SetActive(true);
					m_nSelectEffectSlot++;
					if(m_nSelectEffectSlot >= 8)
					{
						m_nSelectEffectSlot = 0;
					}
				}
			}
		}

		/// <summary>
		/// After 2.5 seconds, this stops the rotating highlight, clears every highlight, makes the
		/// slots selectable, shows the close button in random-box mode, and then fires the OK_1
		/// handler. m_cPluckItem is indexed by m_cSelectEffect's length, so it must be at least as
		/// long.
		/// </summary>
		private IEnumerator EffectSelect()
		{
			yield return new WaitForSeconds(2.5f);
			
			m_bSelectEffectStart  = false;
			m_nSelectEffectDelay  = 0;
			m_nSelectEffectSlot   = 0;
			for(int i = 0; i < m_cSelectEffect.Length; i++)
			{
				m_cSelectEffect[i].gameObject.SetActive(false);
				m_cPluckItem[i].pCanSelect = true;
			}

			if(true == m_cCloseBtnShow)
			{
				ms_RandomBoxPluckPopUp.m_cCloseBtn.gameObject.SetActive(true);	
			}
			
			OnOK_1();
		}
		
		/// <summary>
		/// Fires the OK_1 handler at once, without the delayed reset that EffectSelect performs.
		/// </summary>
		public void OnEffectStart()
		{		
			OnOK_1();
		}
		
		
		public void OnOK()
		{
			if (OnEvent_OK != null)
			{
				OnEvent_OK();
			}
		}

		public void OnOK_1()
		{
			if (OnEvent_OK_1 != null)
			{
				OnEvent_OK_1();
			}
		}

		public void OnGoldBoxOneMore()
		{
			if (OnEvent_GoldBoxOneMore != null)
			{
				OnEvent_GoldBoxOneMore();
			}
		}

		public void OnGoldBoxWarningEnd()
		{
			if (OnEvent_GoldBoxWarningEnd != null)
			{
				OnEvent_GoldBoxWarningEnd();
			}
		}
		
		public void OnCancel()
		{
			if (OnEvent_GoldBoxClose != null)
			{
				OnEvent_GoldBoxClose();
			}
		}

		public void OnClose()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_RandomBoxPluck );
			UIWorldFunction.playerActorEnable(true);	
		}
		
		public void OnDestroy()
		{

		}
		
		void OnEnable()
		{	

		}

		void OnDisable()
		{

		}
	}
}
