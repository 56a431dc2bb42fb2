/*
 * Item-attachment popup: while enabled it handles UIItemCompare.eventMaterailIn, passing a chosen
 * item back to the init listener by reflection as the stored index plus its tab and slot, then
 * closing. Items with nonzero pBelong are refused with a message unless m_ableAttachBelong is set.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Network.Alim;
using System.Reflection;


namespace Zenvavan.Game.UI
{
	[RequireComponent(typeof(UIVariousStorage))]
	public class UIAttachItem : MonoBehaviour
	{
		[SerializeField] bool m_ableAttachBelong = false;

		private object	m_listener;
		private int		m_index;

		public void init(object i_listener, int i_index)
		{
			m_listener = i_listener;
			m_index = i_index;
		}

		public void onSelectAttachItem(Item i_data)
		{
			if(null != m_listener)
			{
				if(m_ableAttachBelong || 0 == i_data.pBelong)
				{
					InvokeListenerCallBack(m_index, (Common.INVEN_TAB)i_data.pTab, i_data.pSlot);
					this.onClose();
				}
				else
				{
					PopupMessage.alimMessage(ALIM_CODE.ALIM_BELONG_ITEM);
				}
			}
		}

		public void InvokeListenerCallBack(params object[] i_aObject)
		{
			// The listener's attachItem, public or not, is looked up on every call; if there is
			// none, nothing is passed but the caller still closes the popup.
			System.Type iSystemType = m_listener.GetType();
			MethodInfo iMethodInfo = iSystemType.GetMethod("attachItem", BindingFlags.Instance |
			                                               BindingFlags.Public |
			                                               BindingFlags.NonPublic);
			
			if(null!=iMethodInfo)
			{
				iMethodInfo.Invoke(m_listener, i_aObject);
			}
		} 

		public void onClose()
		{
			UIWorld.instance.pPopup.close(ePopupType.E_ITEM_ATTACH);
		}

		void OnEnable()
		{
			UIItemCompare.eventMaterailIn += onSelectAttachItem;
		}

		void OnDisable()
		{
			UIItemCompare.eventMaterailIn -= onSelectAttachItem;
		}
	}
}
