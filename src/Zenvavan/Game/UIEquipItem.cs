/*
 * Shows one equipped item as an icon with required-level and reinforcement labels, and opens the
 * item comparison popup when selected. pFriendCompare decides whether that popup opens in friend
 * comparison mode or default mode.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
	public class UIEquipItem : MonoBehaviour
	{
		
		public bool pFriendCompare
		{
			get{
				return m_bFriendCompare;
			}
			
			set{
				m_bFriendCompare = value;
			}
		}
		
		public Item pItemData
		{
			set
			{
				m_data = value;
				if (value != null)
				{
					m_uiIcon.gameObject.SetActive( true );
					m_uiLevel.gameObject.SetActive(true);
				}
				else
				{
					// A null item hides the icon and both labels and skips the rest.
					m_uiIcon.gameObject.SetActive( false );
					m_uiLevel.gameObject.SetActive(false);
					m_uiReinforce.gameObject.SetActive( false );
					
					return;
				}
				
				m_uiIcon.spriteName = value.pIconSpriteName;
				m_uiIcon.atlas = value.pIconAtlas;
								
				if( null != m_uiLevel )
				{
					// The level label shows "LV" plus the required level only when that level is
					// above zero.
					if( m_data.pTableRowData.getNeedLv() > 0 )
					{
						m_uiLevel.gameObject.SetActive( true );
						m_uiLevel.text = string.Format( "LV{0}", m_data.pTableRowData.getNeedLv() );
					}
					else
					{
						m_uiLevel.gameObject.SetActive( false );
					}
				}
				
				if( null != m_uiReinforce )
				{
					// Reinforcement 0 hides the label; a maxed item shows "+MAX" and others show
					// "+n", e.g. "+3".
					if ( 0 == m_data.pReinforce )
					{
						m_uiReinforce.gameObject.SetActive( false );
					}
					else
					{
						m_uiReinforce.gameObject.SetActive( true );

						if ( m_data.pIsMaxReinforce )
						{
							m_uiReinforce.text = "+MAX";
						}
						else
						{
							m_uiReinforce.text = string.Format( "+{0}", m_data.pReinforce );
						}
					}
				}
			}
		}
		
		private void onSelected()
		{
			onSlotSelected();
		}
		
		private void onSlotSelected()
		{
			// With no item set, selecting the slot opens nothing.
			if ( null != m_data )
			{
				UIItemCompare i_uiItemCompare = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemCompare>( ePopupType.E_ITEM_COMPARE );
				if ( pFriendCompare )
				{
					i_uiItemCompare.init( m_data, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_FRIENDCOMPARE );
				}
				else
				{
					i_uiItemCompare.init( m_data, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT );
				}
			}
		}
		
		[SerializeField]private UISprite 	m_uiIcon;
		[SerializeField]private UILabel    	m_uiLevel;
		[SerializeField]private UILabel    	m_uiReinforce;
		private bool m_bFriendCompare = false;
		private Item m_data;
	}
}
