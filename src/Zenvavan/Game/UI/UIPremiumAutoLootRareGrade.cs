/*
 * Checkbox for the auto-loot grade value 4, stored in PremiumInfo.pAutoItemLootOverGrade, which is
 * 0 when off. It is exclusive with the UIPremiumAutoLootHighGrade box, value 3, through m_ui.
 * Without the auto-loot premium, a click offers the premium shop instead.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIPremiumAutoLootRareGrade : MonoBehaviour
	{
		/// <summary>
		/// OnEnable shows the box ticked only when the stored grade equals exactly 4.
		/// </summary>
		const int RARE_GRADE = 4;
		
		[SerializeField]
		public GameObject m_check = null;
		
		[SerializeField]
		public UIPremiumAutoLootHighGrade m_ui = null;
		
		public bool pCheck
		{
			get { if (null != m_check)	return m_check.activeSelf; return false; } 
			set { if (null != m_check)	m_check.SetActive(value); } 
		}
		
		void OnClick()
		{	
			Debug.Log("UIPremiumAutoLootRareGrade");
			
			if (PremiumInfo.instance.pIsAutoItemLoot)
			{
				pCheck = !pCheck;
				if (pCheck)
				{
					PremiumInfo.instance.pAutoItemLootOverGrade = RARE_GRADE;
					// Unticks the high-grade box, because the new value 4 replaces the 3 that box
					// stood for.
					if (null != m_ui)	m_ui.pCheck = false;
				}
				else
				{
					// Unticking writes 0, so loot grade filtering is off and neither box shows
					// ticked on the next enable.
					PremiumInfo.instance.pAutoItemLootOverGrade = 0;
				}
			}
			else
			{
				UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.PremiumUpgradeAutoLoot, UIWorldFunction.shortCutPremiumShop, null);
			}
		}
		
		void OnEnable()
		{
			int grade = PremiumInfo.instance.pAutoItemLootOverGrade;
			switch(grade)
			{
			case RARE_GRADE: pCheck = true;	break;
			default: pCheck = false; break;
			}
		}
	}
}
