/*
 * Shows a confirmation popup for either a diamond spend or a first-time purchase, with its title
 * and message taken from the localizer. PopUp gets the popup instance, stores the OK and Cancel
 * callbacks, and places the message label for the chosen layout. Callers then use setTypeInfo to
 * select the matching child view and fill in its values. onOK and onCancel run the stored callback
 * and close the popup.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Network;
using Zenvavan.Core;
using Zenvavan.Game.UI;


namespace Zenvavan.Game.UI
{
	public class UIChargeBuyPopUp : MonoBehaviour
	{
		public enum CHANGE_KIND
		{
			CHANGE_DIA,
			CHANGE_FIRSTBUY,
		}
		
		public delegate void onClickOK ();
		/// <summary>
		/// These events are static, so they belong to the class rather than to one popup. Each
		/// PopUp call overwrites both events, and passing a null cancel callback clears the earlier
		/// one.
		/// </summary>
		static event onClickOK onEvent_OK;
		public delegate void onClickCancel ();
		static event onClickCancel onEvent_Cancel;
		
		[SerializeField]
		UILabel m_cChargeBuyPopUpTitle;
		[SerializeField]
		UILabel m_cChargeBuyPopUpMessage;
		[SerializeField]
		UISwitchSprite m_SwitchInfo;
		
		public string pChargeBuyPopUpTitle {
			set { m_cChargeBuyPopUpTitle.text = value; }
		}
		
		public string pChargeBuyPopUpMessage {
			set { m_cChargeBuyPopUpMessage.text = value; }
		}
		
		private onClickOK pEvent_OK {
			set { onEvent_OK = value;}
		}
		
		private onClickCancel pEvent_Cancel {
			set { onEvent_Cancel = value;}
		}
		
		public static UIChargeBuyPopUp PopUp(CHANGE_KIND i_Type, onClickOK i_EventOK, onClickCancel i_EventCancel = null)
		{
			UIChargeBuyPopUp Popup = UIWorldFunction.popupChargeBuy();
			Popup.pChargeBuyPopUpTitle = Localizer.instance.getString (540000561);
			Popup.pChargeBuyPopUpMessage = Localizer.instance.getString (540000562); 
			Popup.pEvent_OK = i_EventOK;
			Popup.pEvent_Cancel = i_EventCancel;
			if (i_Type == CHANGE_KIND.CHANGE_FIRSTBUY)
			{
				// The first-buy layout puts the message label higher (y 132) than the diamond
				// layout (y 23).
				Popup.m_cChargeBuyPopUpMessage.gameObject.transform.localPosition = new Vector3(0,132,0);
			}
			else
			{
				Popup.m_cChargeBuyPopUpMessage.gameObject.transform.localPosition = new Vector3(0,23,0);
			}
			
			return Popup;
		}
		
		
		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
	
		}
		
		public void setTypeInfo(CHANGE_KIND i_typeInfo, int i_value)
		{
			setTypeInfo(i_typeInfo, i_value, 0);
		
		}

		/// <summary>
		/// Applies the same switch index again and writes the remaining amount only if the active
		/// child has a UIInfoSimple.
		/// </summary>
		void onSetRemainValue(CHANGE_KIND i_typeInfo, int i_value)
		{
			m_SwitchInfo.pSwitch = (int)i_typeInfo;
			
			GameObject obj =  m_SwitchInfo.pNowGameObject;
			
			UIInfoSimple cIsSimple = obj.GetComponentInChildren<UIInfoSimple>();
			if(null != cIsSimple)
			{
				cIsSimple.pValueRemain = i_value;
			}
		}
		
		public void setTypeInfo(CHANGE_KIND i_typeInfo, int i_value, int i_value2)
		{
			// The enum value is the switch index, so CHANGE_DIA shows child 0 and CHANGE_FIRSTBUY
			// shows child 1. Reordering the enum changes which child appears.
			m_SwitchInfo.pSwitch = (int)i_typeInfo;
			
			GameObject obj =  m_SwitchInfo.pNowGameObject;
			switch(i_typeInfo)
			{
				case CHANGE_KIND.CHANGE_DIA:
					UIInfoSimple cInfoSimple = obj.GetComponentInChildren<UIInfoSimple>();
					cInfoSimple.pValue = i_value;
				break;
				
				case CHANGE_KIND.CHANGE_FIRSTBUY:
					UIFirstBuy cFirstBuy = obj.GetComponentInChildren<UIFirstBuy>();
					cFirstBuy.SetDiaValues(i_value, i_value2);
				break;
			}
			
			if(NetworkManager.IsInstance())
			{
				HeroInfo cHeroInfo = NetworkManager.instance.pSelectedHeroInfo;
				
				int nRemainValue = 0;
				
				// Only the diamond kind reads a balance, the hero's cash. The first-buy kind
				// passes 0 as the remaining value.
				switch(i_typeInfo)
				{
					case CHANGE_KIND.CHANGE_DIA:
						//다이아
						nRemainValue = cHeroInfo.pCash;
					break;
				}
				
				onSetRemainValue(i_typeInfo, nRemainValue);
			}
		}
		
		public void onOK()
		{
			// The stored callback runs before the close call. With no callback, the button only
			// closes the popup.
			if (onEvent_OK != null) onEvent_OK();
			UIWorld.instance.pPopup.close (ePopupType.E_CHARGE_BUY_POPUP);
		}
		
		public void onCancel()
		{
			if (onEvent_Cancel != null) onEvent_Cancel();
			UIWorld.instance.pPopup.close (ePopupType.E_CHARGE_BUY_POPUP);
		}
		
	}

}
