/*
 * Shows one booster slot, chosen on enable by the serialized index into BoosterInfo's booster
 * list, and redraws whenever BoosterInfo raises its update event. An owned booster shows its icon,
 * description and a cooldown built from its remaining time and duration. Clicking an owned booster
 * toggles its description panel and closes the panels of the other boosters found. Clicking a slot
 * that can be bought asks BoosterInfo to confirm the purchase.
 */
using UnityEngine;

using IconSet = Zenvavan.Game.UI.IconLibrary.IconSet;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
	public class UIBooster : MonoBehaviour 
	{
		[SerializeField]
		private int m_index;

		[SerializeField]
		private UISprite m_uiIcon;

		[SerializeField]
		private UISwitchSprite m_uiSwitch;

		[SerializeField]
		private UICooltime m_uiRemain;

		[SerializeField]
		private UILabel m_uiDesc;

		[SerializeField]
		private GameObject m_goDesc;

		private Booster m_data;
		
		private void onUpdateUI()
		{
			if( m_data == null )
				return;

			if( null != m_uiSwitch )
			{
				// The sprite switch index is the numeric value of the booster state.
				m_uiSwitch.pSwitch = (int)m_data.pState;
			}

			if( m_data.pState == Booster.eState.E_HAVE )
			{
				// 아이콘
				if( null != m_uiIcon )
				{
					IconSet icon = m_data.pIconSet;
					if( null != icon )
					{
						m_uiIcon.atlas = icon.m_UIAtlas;
						m_uiIcon.spriteName = icon.m_Sprite.name;
					}
				}

				// 설명
				if( null != m_uiDesc )
				{
					m_uiDesc.text = BaseSingleton<Localizer>.instance.getString(m_data.pData.getBoosterDescription());
				}

				// 쿨타임
				if( null != m_uiRemain )
				{
					// The duration is multiplied by 60 to form the cooldown maximum; for example,
					// 30 becomes 1800.
					m_uiRemain.init(m_data.pRemainTime, m_data.pData.getDuration()*60.0f);									
				}

			}
			else
			{
				if( null != m_goDesc )
				{
					m_goDesc.SetActive(false);
				}			
			}
		}

		public void OnClick()
		{
			if( m_data == null )
				return;
			
			switch( m_data.pState )
			{
			case Booster.eState.E_HAVE:
				UIBooster[] uiBoosters = FindObjectsOfType<UIBooster>();
				// isOpen is true when this booster's panel is currently hidden, meaning the click
				// opens it.
				bool isOpen = !m_goDesc.activeSelf;
				if(isOpen)
				{
					//OPEN
					foreach (UIBooster booster in uiBoosters)
					{
						if( null != booster.m_goDesc )
						{
							if(this==booster)
							{
								booster.m_goDesc.SetActive(isOpen);
							}
							else
							{
								booster.m_goDesc.SetActive(!isOpen);
							}
						}
					}
				}
				else
				{
					//CLOSE
					if( null != m_goDesc )
					{
						m_goDesc.SetActive(false);
					}
				}
				
				break;
			case Booster.eState.E_ABLE_BUY:
				BaseSingleton<BoosterInfo>.instance.confirmBoosterSlotBuy();
				break;
			default:
				break;	
			}
			
		}
		
		private void OnEnable()
		{
			// The data is re-read from pBoosters on every enable, so m_index must be a valid
			// position in that list.
			m_data=BaseSingleton<BoosterInfo>.instance.pBoosters[m_index];
			BoosterInfo.handlerUpdateBoosterUI 		+= onUpdateUI;
			onUpdateUI();

			if( null != m_goDesc )
			{
				// The description panel starts hidden after each enable.
				m_goDesc.SetActive(false);
			}
		}

		private void OnDisable()
		{
			BoosterInfo.handlerUpdateBoosterUI 		-= onUpdateUI;
		}
	}
}
