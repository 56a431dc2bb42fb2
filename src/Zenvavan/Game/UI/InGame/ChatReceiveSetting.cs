/*
 * Checkbox for a chat receive option: each OnReceiveSettingCheck call flips the flag, which starts
 * true, and shows the check sprite only while it is true.
 */
using UnityEngine;

namespace Zenvavan.Game.UI.InGame
{
	public class ChatReceiveSetting : MonoBehaviour
	{
		[SerializeField]
		UISprite m_cCheck;
		
		bool m_abReceiveSettingCheck = true;

		public bool pReceiveSettingCheck
		{
			get
			{
				return m_abReceiveSettingCheck;
			}
		}

		void Start()
		{
		
		}

		void Update()
		{
		
		}

		public void OnReceiveSettingCheck()
		{
			if( m_abReceiveSettingCheck == true )
			{
				m_cCheck.gameObject.SetActive( false );
				m_abReceiveSettingCheck = false;
			}
			else
			{
				m_cCheck.gameObject.SetActive( true );
				m_abReceiveSettingCheck = true;
			}
		}
	}
}
