/*
 * When clicked, asks for a battle-server reconnect and starts the UI's server-waiting display, if
 * a NetworkManager exists. Otherwise it only logs.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
		/// <summary>
		/// Click Reconnect Stage
		/// </summary>
		public class ClickReconnectStage : MonoBehaviour
		{
		void OnClick()
		{
			Debug.Log ("ClickReconnectStage");

			if(BaseMonoSingleton<NetworkManager>.IsInstance() == true)
			{
				BaseMonoSingleton<NetworkManager>.instance.ReconnectBattleServer();
				UIWorldFunction.serverWaitingStart();
			}
		}

    }
}
