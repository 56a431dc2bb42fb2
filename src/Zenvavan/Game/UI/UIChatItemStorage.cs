/*
 * Connects a UIVariousStorage on the same object to the chat storage popup. While enabled, that
 * component's close event closes the popup and calls PlayerActorEnable(false).
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;


namespace Zenvavan.Game.UI
{
	[RequireComponent(typeof(UIChatItemStorage))]
	public class UIChatItemStorage : MonoBehaviour {
		
		private UIVariousStorage m_uiStorage;
		
		public void onClose()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_CHAT_STORAGE);
			BaseSingleton<ActorManager>.instance.PlayerActorEnable(false);
		}
		
		private void Awake()
		{
			// If the object has no UIVariousStorage, this stays null and no close handler is
			// attached.
			m_uiStorage = GetComponent<UIVariousStorage>();
		}
		
		private void OnEnable()
		{
			if(null != m_uiStorage)
			{
				m_uiStorage.CloseEvent 			+= onClose;
			}
		}
		
		private void OnDisable()
		{
			if(null != m_uiStorage)
			{
				m_uiStorage.CloseEvent 			-= onClose;
			}
		}
		
	}
}
