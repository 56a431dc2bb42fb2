/*
 * Shows the result popup for a single pulled item, optionally with a discounted "one more" offer.
 * Each PopUp overload fetches the instance from UIWorldFunction.PluckCompletion, keeps it in a
 * static field, stores the button handlers in static events and fills the item slot. OK and Cancel
 * only invoke those stored handlers, so their behaviour is decided by whoever called PopUp.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common.Item;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;

namespace Zenvavan.Game.UI
{
	public class PluckCompletionPopUp : MonoBehaviour
	{
		static private PluckCompletionPopUp ms_cInstance = null;
		private bool m_isOneMore = true;

		[SerializeField]
		private UITextFormat m_cMessage = null;

		[SerializeField]
		private UIEffect m_effect = null;

		[SerializeField]
		private UILabel m_cMoney = null;

		[SerializeField]
		private GameObject m_btnCancel = null;

		[SerializeField]
		private UIInvenItem m_cPluckCompletionItem = null;

		[SerializeField]
		private ZenvavanButton m_cOneMoreBtn = null;


		// 델리게이트 필드
		public delegate void OnClickOK();
		public delegate void OnClickCancel();



		// 델리게이트 변수
		static private event OnClickOK OnEvent_OK;
		/// <summary>
		/// These events are static and are assigned with "=" through the setters. Each PopUp call
		/// therefore replaces the handlers shared by every instance rather than adding to them.
		/// </summary>
		static private event OnClickCancel OnEvent_Cancel;


		// 델리게이트 프로퍼티
		private OnClickOK pEvent_OK
		{
			set{ OnEvent_OK = value; }
		}

		private OnClickCancel pEvent_Cancel
		{
			set{ OnEvent_Cancel = value; }
		}

		
		public static PluckCompletionPopUp pPluckCompletionPopUpInstance
		{
			get{ return ms_cInstance; }
		}

		public static PluckCompletionPopUp PopUp( OnClickOK i_EventOK, OnClickCancel i_EventCancel, Zenvavan.Common.Item.CItem i_cItem, bool i_bShop, int i_nPrice, int i_nOneMoreSale )
		{
			PluckCompletionPopUp cInstance = UIWorldFunction.PluckCompletion();
			ms_cInstance = cInstance;

			// 델리게이트 추가
			cInstance.pEvent_OK = i_EventOK;
			cInstance.pEvent_Cancel = i_EventCancel;

			// 뽑기 아이템
			cInstance.pCompletionItemData = i_cItem;

			// 한번더 표시
			cInstance.pIsOneMore = true;

			// 가격 표시
			float m_price = (float)i_nPrice;
			float m_sale = (float)i_nOneMoreSale;
			// The discount is truncated to whole units. For example, price 999 with sale 15 gives
			// 999 - (int)149.85 = 999 - 149 = 850.
			int m_value = (int)m_price - (int)((float) m_price * (m_sale / 100f));
			cInstance.pOneMoreSale = m_value.ToString();

			return cInstance;
		}

		public static PluckCompletionPopUp PopUp( Zenvavan.Common.Item.CItem i_cItem )
		{
			PluckCompletionPopUp cInstance = UIWorldFunction.PluckCompletion();
			ms_cInstance = cInstance;

			// This overload routes Cancel to OnClose. It leaves OnEvent_OK holding whatever
			// handler an earlier PopUp call stored.
			cInstance.pEvent_Cancel = new OnClickCancel(cInstance.OnClose);
			// 뽑기 아이템
			cInstance.pCompletionItemData = i_cItem;
			
			// 한번더 표시
			cInstance.pIsOneMore = false;

			return cInstance;
		}

		/// <summary>
		/// A single flag shows or hides the one-more button, the cancel button and the message
		/// together.
		/// </summary>
		private bool pIsOneMore
		{
			set{ 
				m_isOneMore = value; 
				m_cOneMoreBtn.gameObject.SetActive(m_isOneMore);
				m_btnCancel.gameObject.SetActive(m_isOneMore);
				m_cMessage.gameObject.SetActive(m_isOneMore);
			}
		}

		public string pOneMoreSale
		{
			set
			{
				m_cMoney.text = value;
			}
		}

		private CItem pCompletionItemData
		{
			set
			{
				// Each assignment wraps the raw item in a new Item before handing it to the slot.
				m_cPluckCompletionItem.pItemData = new Item(value);
			}
		}
		

		void Awake()
		{
			if(null != m_cPluckCompletionItem)
			{
				m_cPluckCompletionItem.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
			}

			// Pushes the field's default of true to the three objects, so they match the flag
			// before any PopUp call changes it.
			pIsOneMore = m_isOneMore;
		}

		public void OnOK()
		{
			if (OnEvent_OK != null)
			{
				OnEvent_OK();
			}
		}

		public void OnCancel()
		{
			if (OnEvent_Cancel != null)
			{
				OnEvent_Cancel();
			}
		}

		public void OnClose()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_PluckCompletion );
		}
		
		void OnEnable()
		{
			if(null != m_effect)
			{
				m_effect.start();
			}
		}

		void OnDisable()
		{

		}
	}
}
