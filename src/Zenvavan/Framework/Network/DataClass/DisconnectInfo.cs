/*
 * Turns a lost or poor server connection into a modal recovery step. Each public popup method
 * clears the current UI state and then shows a message whose OK callback starts the matching
 * recovery path through NetworkManager. The constructor registers the singleton as a listener on
 * the login, entry, lobby and battle clients, but only when a NetworkManager instance already
 * exists. If the singleton is built before the manager, that registration is skipped. The private
 * on* methods are reached only as popup callbacks.
 */
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{	
	using LoginClient = Zenvavan.Framework.Network.NewLoginClient;
    using EntryClient = Zenvavan.Framework.Network.EntryClient;
	using LobbyClient = Lobby.LobbyClient;
	using BattleClient = Zenvavan.Framework.Network.BattleClient;

	public class DisconnectInfo : BaseSingleton<DisconnectInfo>
	{		
		public DisconnectInfo()
		{
			if( BaseMonoSingleton<NetworkManager>.IsInstance() ) {
				NetworkManager.instance.pLoginClient.AddListener(this);
				NetworkManager.instance.pEntryClient.AddListener(this);
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
			}
		}

		
		private void onReloadStartScene()
		{
			NetworkManager.instance.DisconnectLoginServer();
			SceneManager.instance.LoadStartScene();
		}

		private void onReconnectLogin()
		{
			NetworkManager.instance.ConnectLoginServer();
		}

		/// <summary>
		/// Entry recovery does not reconnect to the entry server; it returns to the login step
		/// through ReturnToLogin.
		/// </summary>
		private void onReconnectEntry()
		{
			NetworkManager.instance.ReturnToLogin();
		}

		private void onReconnectLobby()
		{
			NetworkManager.instance.ReConnectLobbyServer();
		}

		public void popupDisconectedServer()
		{
			UIWorldFunction.ignoreTutorial();
			// All three steps run before the popup opens, so closing every window cannot remove
			// the box that is about to appear, and no tutorial or waiting indicator stays over it.
			UIWorldFunction.closeAllWithoutMessage();
			UIWorldFunction.serverWaitingEnd();
			
			UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.DisconectedServer, onReloadStartScene, null);
		}

		public void popupReconectLoginServer()
		{
			UIWorldFunction.ignoreTutorial();
			UIWorldFunction.closeAllWithoutMessage();
			UIWorldFunction.serverWaitingEnd();

			// The login, entry and lobby cases share the Network_Poor message and differ only in
			// the callback run on OK.
			UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.Network_Poor, onReconnectLogin, null);
		}

		public void popupReconectEntryServer()
		{
			UIWorldFunction.ignoreTutorial();
			UIWorldFunction.closeAllWithoutMessage();
			UIWorldFunction.serverWaitingEnd();

			UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.Network_Poor, onReconnectEntry, null);
		}

		public void popupReconectLobbyServer()
		{
			UIWorldFunction.ignoreTutorial();
			UIWorldFunction.closeAllWithoutMessage();
			UIWorldFunction.serverWaitingEnd();

			UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.Network_Poor, onReconnectLobby, null);
		}

		public void popupReconectBattleServer()
		{
			UIWorldFunction.ignoreTutorial();
			UIWorldFunction.closeAllWithoutMessage();
			UIWorldFunction.serverWaitingEnd();

			// Battle loss uses its own popup type instead of a message box, and no recovery
			// callback is attached here.
			UIWorld.instance.pPopup.popup<UnityEngine.Component>(ePopupType.E_SERVER_DISCONNECT);
		}

    }
}
