/*
 * Singleton that, when created while a NetworkManager exists, registers itself as a listener on
 * both the lobby and the battle client; if created earlier, it registers with neither.
 */
using Zenvavan.Framework;
using Zenvavan.Core;
using Nettention.Proud;
using UnityEngine;
using Zenvavan.Game;
using Zenvavan.Game.UI;
namespace Zenvavan.Framework.Network.DataClass
{ 
	public class ChatInfo : BaseSingleton<ChatInfo>
	{
		public ChatInfo() : base()
		{
			if( NetworkManager.IsInstance() == true )
			{
				NetworkManager.instance.pLobbyClient.AddListener( this );
				NetworkManager.instance.pBattleClient.AddListener( this );
			}
		}

		// Use this for initialization
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}
	}
}
