/*
 * Checkbox for automatic potion use, paired with the UIPremiumAutoCashPotion box through m_ui.
 * Ticking stores E_NORMAL_USE. Unticking stores E_NONE and also unticks the cash box. Without the
 * auto-potion premium, a click offers the premium shop instead.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIPremiumAutoPotion : MonoBehaviour
	{
		[SerializeField]
		public GameObject m_check = null;

		[SerializeField]
		public UIPremiumAutoCashPotion m_ui = null;

		public bool pCheck
		{
			get { if (null != m_check)	return m_check.activeSelf; return false; }
			set { if (null != m_check)	m_check.SetActive(value); }
		}

		void OnClick()
		{
			Debug.Log("UIPremiumAutoPotion");
			
			if (PremiumInfo.instance.pIsAutoUsePotion)
			{
				pCheck = !pCheck;
				if (pCheck)
				{
					PremiumInfo.instance.pAutoUsePotionType = eAutoUsePotion.E_NORMAL_USE;
				}
				else
				{
					// Turning auto use off also clears the cash box, since E_NONE leaves no cash
					// use to show.
					if (null != m_ui)	m_ui.pCheck = false;
					PremiumInfo.instance.pAutoUsePotionType = eAutoUsePotion.E_NONE;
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

			switch(potionType)
			{
			default: break;

			// The box shows ticked for both normal and cash use, because cash use still means auto
			// use is on.
			case eAutoUsePotion.E_NORMAL_USE:
			case eAutoUsePotion.E_CASH_USE:
				pCheck = true;
				break;

			case eAutoUsePotion.E_NONE:
				pCheck = false;
				break;
			}
		}
	}
}
