/*
 * Drives an input popup used either for a coupon code or for a friend recommendation, with the
 * mode chosen by init. init stores the kind and fills the title and message labels, and OnInput
 * then sends the typed text to the lobby client for coupons or to the entry client for friends.
 * Start registers this component as a listener on both clients, and the two Ack methods close the
 * popup once a reply arrives. Closing a friend box first shows a warning, and both friend paths
 * may then open the notice popup.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Network;
using Nettention.Proud;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class EventInputBox : MonoBehaviour 
	{
		[SerializeField]
		private UILabel m_cInpuTitle = null;

		[SerializeField]
		private UILabel m_cInputText = null;

		[SerializeField]
		private UILabel m_cInputMessage = null;
		
		/// <summary>
		/// Set only by init, so init must run before OnInput or OnClose. Both of those methods do
		/// nothing for kinds other than coupon and friend.
		/// </summary>
		private EVENT_INPUT_BOX m_eEventKind;
		
		// Use this for initialization
		void Start () 
		{
			// When no NetworkManager exists yet, no listener is registered, and neither Ack method
			// on this component will be reached through these clients.
			if( BaseMonoSingleton<NetworkManager>.IsInstance() )
			{
				BaseMonoSingleton<NetworkManager>.instance.pEntryClient.AddListener( this );
				BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener( this );
			}
		}
		
		// Update is called once per frame
		void Update () 
		{
		}
		
		public void init(EVENT_INPUT_BOX i_eEventKind)
		{
			m_eEventKind = i_eEventKind;
			
			if(i_eEventKind == EVENT_INPUT_BOX.EVENT_INPUT_BOX_FRIEND)
			{
				m_cInpuTitle.text = BaseSingleton<Localizer>.instance.getString(532000089);
				m_cInputMessage.text = BaseSingleton<Localizer>.instance.getString(532000090);
			}
			else if(i_eEventKind == EVENT_INPUT_BOX.EVENT_INPUT_BOX_COUPON)
			{
				m_cInpuTitle.text = BaseSingleton<Localizer>.instance.getString(532000085);
				m_cInputMessage.text = BaseSingleton<Localizer>.instance.getString(532000086);
			}
		}

		public void OnInput()
		{
			switch(m_eEventKind)
			{
			case EVENT_INPUT_BOX.EVENT_INPUT_BOX_COUPON:
				{	
					BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.UseCouponReq(m_cInputText.text);
				}
				break;
				
			case EVENT_INPUT_BOX.EVENT_INPUT_BOX_FRIEND:
				{
					BaseMonoSingleton<NetworkManager>.instance.pEntryClient.RecommendFriendReq(m_cInputText.text);
				}
				break;
			}
		}
		
		
		public void OnClose()
		{
			if(m_eEventKind == EVENT_INPUT_BOX.EVENT_INPUT_BOX_FRIEND)
			{
				// The popup stays open until the player confirms the warning;
				// RecommendFriendWarningEnd then closes it.
				PopupMessage.comfimRecommendFriendWarning(new UIMessageBox.onClickOK(RecommendFriendWarningEnd));
			}
			else if(m_eEventKind == EVENT_INPUT_BOX.EVENT_INPUT_BOX_COUPON)
			{
				BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_EVENT_INPUT_BOX );
			}
		}

		private void RecommendFriendWarningEnd()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_EVENT_INPUT_BOX );

			// The notice popup opens unless the stored NoticeOpenCheck value equals today's day of
			// month. For example, a stored 14 on the 14th skips it.
			if( PlayerPrefs.GetInt("NoticeOpenCheck") != System.DateTime.Now.Day)
			{
				UIWorldFunction.NoticPopUp();
			}
		}

		private bool RecommendFriendAckDelegate( HostID remote, RmiContext rmiContext )
		{
			// 알림 추가
			PopupMessage.alimMessage(Zenvavan.Common.Network.Alim.ALIM_CODE.ALIM_REWARD);

			// After the reward alert, closes the box and checks the notice exactly as
			// RecommendFriendWarningEnd does.
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_EVENT_INPUT_BOX );
			
			if( PlayerPrefs.GetInt("NoticeOpenCheck") != System.DateTime.Now.Day)
			{
				UIWorldFunction.NoticPopUp();
			}
			
			return true;
		}

		public bool UseCouponAckDelegate( HostID remote, RmiContext rmiContext )
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_EVENT_INPUT_BOX );
			
			return true;
		}
	}
}
