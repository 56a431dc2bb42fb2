/*
 * Routes server error codes to UI or network reactions. The constructor makes sure one persistent
 * helper GameObject exists, then fills a dictionary that maps codes to static handlers, and
 * execute runs the handler for a code if there is one. Handlers open shop top-up popups when
 * currency runs short, show a disconnect popup when a server is unreachable, and show an OK box
 * leading to ExitGame when all users are closed. A failed PvP match schedules a return to the
 * lobby through the helper component.
 */
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Common.Network.Error;
using Zenvavan.Framework;
using Zenvavan.Game.UI;
using UnityEngine;


namespace Zenvavan.Game
{
    /// <summary>
    /// Error 핸들링 프로세서.
    /// </summary>
	public class ErrorNotifyEventProcessor : BaseSingleton< ErrorNotifyEventProcessor >
	{
		delegate void EventProcessor( ERROR_CODE i_codeError );

		readonly Dictionary< ERROR_CODE, EventProcessor >	m_dicProcessor	= new Dictionary< ERROR_CODE, EventProcessor >();
		/// <summary>
		/// Invoke schedules a method by name on the NetworkManager instance after i_secWait
		/// seconds, so the delayed call runs on that object.
		/// </summary>
		public class MonoBehaviourObject : MonoBehaviour
		{
			public void ReturnToLobbyServerReq( float i_secWait )
			{
				BaseMonoSingleton<NetworkManager>.instance.Invoke("ReturnToLobbyServerReq", i_secWait);
			}
		}
		/// <summary>
		/// Static, so every instance shares one helper. The constructor creates it only once, and
		/// DontDestroyOnLoad keeps it across scene loads.
		/// </summary>
		static ErrorNotifyEventProcessor.MonoBehaviourObject m_cMonoBehaviourObject = null;

		public ErrorNotifyEventProcessor()
		{
			if(null == m_cMonoBehaviourObject)
			{
				GameObject goMonoBehaviourObject = new GameObject("@ErrorNotifyEventProcessor");
				m_cMonoBehaviourObject = goMonoBehaviourObject.AddComponent<ErrorNotifyEventProcessor.MonoBehaviourObject>();

				Object.DontDestroyOnLoad(goMonoBehaviourObject);
			}

			onRegister();
		}

		/// <summary>
		/// Returns true whether or not the code had a handler.
		/// </summary>
		public bool execute( ERROR_CODE i_codeError )
		{
			if( true == m_dicProcessor.ContainsKey( i_codeError ) )
			{
				m_dicProcessor[ i_codeError ]( i_codeError );
			}

			return true;
		}

		void onRegister()
		{			
			// Assigning through the indexer overwrites any earlier entry. Several codes
			// deliberately share a handler, such as both diamond shortages and all four
			// missing-server codes.
			m_dicProcessor[ ERROR_CODE.ERROR_PENALTY_USER ] 						= imp.gotoPenaltyServer;
			m_dicProcessor[ ERROR_CODE.ERROR_SERVER_NOT_ACK ] 						= imp.gotoDisconectedServer;
			m_dicProcessor[ ERROR_CODE.ERROR_DIA_NOT_ENOUGH ] 						= imp.gotoDiaChargeShop;
			m_dicProcessor[ ERROR_CODE.ERROR_DIAMOND_LACK ] 						= imp.gotoDiaChargeShop;
			m_dicProcessor[ ERROR_CODE.ERROR_MONEY_NOT_ENOUGH ] 					= imp.gotoGoldChargeShop;
			m_dicProcessor[ ERROR_CODE.ERROR_RIVIVAL_COIN_NOT_ENOUGH ] 				= imp.gotoRivivalCoinChargeShop;
			m_dicProcessor[ ERROR_CODE.ERROR_NOT_ENOUGH_STAMINA ] 					= imp.gotoStaminaChargeShop;
			m_dicProcessor[ ERROR_CODE.ERROR_ALL_USER_CLOSE ]						= imp.allUserClose;
			m_dicProcessor[ ERROR_CODE.ERROR_NO_ENTRY_SERVER ]						= imp.gotoDisconectedServer;
			m_dicProcessor[ ERROR_CODE.ERROR_NO_LOGIN_SERVER ]						= imp.gotoDisconectedServer;
			m_dicProcessor[ ERROR_CODE.ERROR_NO_LOBBY_SERVER ]						= imp.gotoDisconectedServer;
			m_dicProcessor[ ERROR_CODE.ERROR_NO_BATTLE_SERVER ]						= imp.gotoDisconectedServer;
			m_dicProcessor[ ERROR_CODE.ERROR_PVPMATCH_FAIL ]						= imp.pvpMatchFailed;
		}

		private static class imp
		{
			public static void allUserClose( ERROR_CODE i_codeError )
			{
				// Turns off UIWorldFunction.pActiveBackStep before the OK box is shown.
				UIWorldFunction.pActiveBackStep = false;
				UIMessageBox.popup( UIMessageBox.eType.Ok, UIMessageBox.eKind.All_User_Close, BaseMonoSingleton<MainFramework>.instance.ExitGame, null );	
			}

			public static void gotoPenaltyServer( ERROR_CODE i_codeError )
			{

			}

			public static void gotoDisconectedServer( ERROR_CODE i_codeError )
			{
				BaseSingleton<Framework.Network.DataClass.DisconnectInfo>.instance.popupDisconectedServer();
			}

			public static void gotoDiaChargeShop( ERROR_CODE i_codeError )
			{
			    // Only the diamond handler closes the reinforce popup before opening the charge
			    // shop.
			    BaseMonoSingleton<Zenvavan.Game.UI.UIWorld>.instance.pPopup.close( UI.ePopupType.E_REINFORCE );
				UIWorldFunction.ShopChargePopUp( Zenvavan.Common.Shop.MENU_CATEGORY.CATEGORY_DIA );	
			}
			
			public static void gotoGoldChargeShop( ERROR_CODE i_codeError )
			{
				UIWorldFunction.ShopChargePopUp( Zenvavan.Common.Shop.MENU_CATEGORY.CATEGORY_GOLD );	
			}
			
			public static void gotoRivivalCoinChargeShop( ERROR_CODE i_codeError )
			{
				UIWorldFunction.ShopChargePopUp( Zenvavan.Common.Shop.MENU_CATEGORY.CATEGORY_REVIVAL );	
			}
			
			public static void gotoStaminaChargeShop( ERROR_CODE i_codeError )
			{
				UIWorldFunction.ShopChargePopUp( Zenvavan.Common.Shop.MENU_CATEGORY.CATEGORY_STAMINA );	
			}

			public static void pvpMatchFailed( ERROR_CODE i_codeError )
			{
				if(null != m_cMonoBehaviourObject)
				{
					//	5초 뒤에 로비서버로 돌아가도록 패킷 전송한다.
					m_cMonoBehaviourObject.ReturnToLobbyServerReq(5.0f);
				}
			}

		}
	}
}
