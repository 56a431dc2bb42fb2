/*
 * Changes global game flow when the state is entered: PlayGame sets Time.timeScale to m_playSpeed,
 * PlayGame and StopGame both go through onSetEnableActionAllActor, and ClearGame sets timeScale
 * back to 1 and asks the NetworkManager singleton to reconnect to the lobby server.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;
using Zenvavan.Game.Camera;
using Zenvavan.Game.Actor;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("zZenvavan")]
	public class MFAGameDirector : FsmStateAction
	{
		public enum eBehaviour
		{
			PlayGame,
			StopGame,
			ClearGame,
		}

		[RequiredField]		
		public eBehaviour m_behaviour;

		/// <summary>
		/// PlayGame writes this value straight into Time.timeScale, so 0 pauses scaled time and 2
		/// runs it at double speed.
		/// </summary>
		public float m_playSpeed = 1.0f;

		private void onPlayGame()
		{
			Time.timeScale = m_playSpeed;
			onSetEnableActionAllActor(true);
		}

		private void onClearGame()
		{
			Debug.Log("onClearGame");
			Time.timeScale = 1.0f;		
			BaseMonoSingleton<NetworkManager>.instance.ReConnectLobbyServer();
		}

		private void onStopGame()
		{
			onSetEnableActionAllActor(false);
		}
		
		private void onSetEnableActionAllActor(bool i_flag)
		{
		}

		public override void OnEnter()
		{
			switch(m_behaviour)
			{
			case eBehaviour.PlayGame: onPlayGame(); break;
			case eBehaviour.ClearGame: onClearGame(); break;
			case eBehaviour.StopGame: onStopGame(); break;
			}
		}
	}
}
