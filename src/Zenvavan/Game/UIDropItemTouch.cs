/*
 * Compares a dropped item with the one equipped in the same wear slot and offers to pick it up.
 * The static m_popup marks whether a popup is open, and close both closes that instance and clears
 * the reference. Setting pDataSelect fills both item panels and shows a single stat difference.
 * Each action sends the pick-up request with the item's serial and then destroys the popup.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game;

namespace Zenvavan.Game
{
	public class UIDropItemTouch : MonoBehaviour
	{
		public static bool pIsActive
		{
			get
			{
				if (null != m_popup)
				{
					return true;
				}
				return false;
			}
		}
		private static UIDropItemTouch m_popup = null;

		public static UIDropItemTouch popup( Item i_dataSelect )
		{

			return m_popup;
		}

		public static void close()
		{
			if ( null != m_popup )
			{
				m_popup.onClose();
			}
			// Cleared even when no popup was set, so pIsActive reads false afterwards.
			m_popup = null;
		}
		
		private void onPickup()
		{
			// 아이템 줍기 호출
			BaseMonoSingleton<NetworkManager>.instance.DoDropItemPickUp( m_dataSelect.pSerial );

			onClose();
		}
		
		private void onEquip()
		{
			BaseMonoSingleton<NetworkManager>.instance.DoDropItemPickUp( m_dataSelect.pSerial );
			
			onClose();
		}
		
		private void onSell()
		{
			BaseMonoSingleton<NetworkManager>.instance.DoDropItemPickUp( m_dataSelect.pSerial );
			
			onClose();
		}
		
		private void onClose()
		{
			GameObject.Destroy( this.gameObject );
		}
		
		private Item pDataSelect
		{
			set
			{
				m_dataSelect = value;
				// Looks up the equipped item in source 0 at the dropped item's wear position; it
				// is null for an empty slot.
				m_dataEquip  = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[0, (int)m_dataSelect.pWearPos];
				
				m_uiSelect.updateUI( m_dataSelect );
				m_uiEquip .updateUI( m_dataEquip );
				
				// With nothing equipped, the delta label is left as it was.
				if ( null != m_dataEquip )
				{
					
					int i_DEF;
					
					float fSelectMinATK = (float)m_dataSelect.pTableRowData.getMinATK();
					float fSelectMaxATK = (float)m_dataSelect.pTableRowData.getMaxATK();

					float fEquippedMinATK = (float)m_dataEquip.pTableRowData.getMinATK();
					float fEquippedMaxATK = (float)m_dataEquip.pTableRowData.getMaxATK();

					// Attack is the mean of min and max truncated to int, e.g. 10 and 15 give 12.
					int iSelectATK = (int)((fSelectMinATK + fSelectMaxATK) * 0.5f);
					int iEquippedATK = (int)((fEquippedMinATK + fEquippedMaxATK) * 0.5f);

					int i_DEF_1P = m_dataSelect.pTableRowData.getDEF();
					int i_DEF_2P = m_dataEquip.pTableRowData.getDEF();
					int i_ATK = iSelectATK - iEquippedATK;
					i_DEF = i_DEF_1P - i_DEF_2P;
					
					// The defence difference wins, and the attack difference shows only when
					// defence is equal; with both equal the label is hidden. Positive values get
					// one colour and negative values the other.
					if ( 0 != i_DEF )
					{
						m_uiMainDelta.gameObject.SetActive( true );
						m_uiMainDelta.text = string.Format( "방어력 {0}", i_DEF );
						m_uiMainDelta.color = i_DEF > 0 ? new Color( 0.243f, 0.713f, 0.0f, 1.0f ) : new Color( 0.713f, 0.243f, 0.0f, 1.0f );
					}
					else if ( 0 != i_ATK )
					{
						m_uiMainDelta.gameObject.SetActive( true );
						m_uiMainDelta.text = string.Format( "공격력 {0}", i_ATK );
						m_uiMainDelta.color = i_ATK > 0 ? new Color( 0.243f, 0.713f, 0.0f, 1.0f ) : new Color( 0.713f, 0.243f, 0.0f, 1.0f );
					}
					else
					{
						m_uiMainDelta.gameObject.SetActive( false );
					}
				}
			}
		}

		Item m_dataEquip;
		Item m_dataSelect;

		[SerializeField]private UIPopItemDesc m_uiEquip;
		[SerializeField]private UIPopItemDesc m_uiSelect;
		[SerializeField]private UILabel       m_uiMainDelta;
	}
}
