/*
 * Checkbox for using cash potions automatically, paired with the UIPremiumAutoPotion box through
 * m_ui. The check state is the activeSelf of m_check. Without the auto-potion premium, a click
 * offers the premium shop. With it, ticking needs an OK/Cancel confirmation that then runs
 * onToggle, and unticking toggles at once.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIPremiumAutoCashPotion : MonoBehaviour
	{
		[SerializeField]
		public GameObject m_check = null;

		[SerializeField]
		public UIPremiumAutoPotion m_ui = null;

		public bool pCheck
		{
			// An unassigned m_check reads as false, and writes to it are ignored.
			get { if (null != m_check)	return m_check.activeSelf; return false; }
			set { if (null != m_check)	m_check.SetActive(value); }
		}

		/// <summary>
		/// Checked means cash potions, which turns auto use on; unchecked falls back to normal
		/// potions, not to none.
		/// </summary>
		void onToggle()
		{
			pCheck = !pCheck;
			if (pCheck)
			{
				// Ticking cash also ticks the normal auto-potion box, so both boxes agree with the
				// E_CASH_USE setting.
				if (null != m_ui)	m_ui.pCheck = true;
				PremiumInfo.instance.pAutoUsePotionType = eAutoUsePotion.E_CASH_USE;
			}
			else
			{
				PremiumInfo.instance.pAutoUsePotionType = eAutoUsePotion.E_NORMAL_USE;
			}
		}

		void OnClick()
		{
			Debug.Log("UIPremiumAutoCashPotion");

			if (PremiumInfo.instance.pIsAutoUsePotion)
			{
				if (false == pCheck)
				{
					UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PremiumConfirmAutoCashPotion, onToggle, null);
				}
				else
				{
					onToggle();
				}
			}
			else
			{
				UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PremiumUpgradeAutoPotion, UIWorldFunction.shortCutPremiumShop, null);
			}
		}

		void OnEnable()
		{
			eAutoUsePotion potionType = PremiumInfo.instance.pAutoUsePotionType;

			// Both E_NONE and E_NORMAL_USE leave this box unticked; any other value leaves the box
			// as it was.
			switch(potionType)
			{
			default: break;

			case eAutoUsePotion.E_CASH_USE:
				pCheck = true;
				break;

			case eAutoUsePotion.E_NONE:
			case eAutoUsePotion.E_NORMAL_USE:
				pCheck = false;
				break;
			}
		}
	}
}
