/*
 * When clicked, logs and asks the NetworkManager singleton to reconnect to the lobby server.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
		/// <summary>
		/// Click Goto Town
		/// </summary>
		public class ClickGotoTown : MonoBehaviour
		{

        void OnClick()
        {
			Debug.Log ("ClickGotoTown");

			BaseMonoSingleton<NetworkManager>.instance.ReConnectLobbyServer();
        }

    }
}
