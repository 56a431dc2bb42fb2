/*
 * Sends one login-server connection request on the first click and ignores further clicks until
 * the component is destroyed.
 */
using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI.OutPlay
{
	public class IntroButton : MonoBehaviour
	{
		bool m_bLoading		= false;


		void OnClick()
		{
			if( m_bLoading == true )
			{
				return;
			}

			m_bLoading = true;

			NetworkManager.instance.ConnectLoginServer();
		}


		void OnDestroy()
		{
			m_bLoading = false;
		}
	}
}
