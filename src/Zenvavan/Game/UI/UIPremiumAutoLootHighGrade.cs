/*
 * Checkbox for the auto-loot grade value 3, stored in PremiumInfo.pAutoItemLootOverGrade, which is
 * 0 when off. It is exclusive with the UIPremiumAutoLootRareGrade box, value 4, through m_ui.
 * Without the auto-loot premium, a click offers the premium shop instead.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIPremiumAutoLootHighGrade : MonoBehaviour
	{
		/// <summary>
		/// OnEnable shows the box ticked only when the stored grade equals exactly 3.
		/// </summary>
		const int HIGH_GRADE = 3;
		[SerializeField]
		public GameObject m_check = null;
		
		[SerializeField]
		public UIPremiumAutoLootRareGrade m_ui = null;
		
		public bool pCheck
		{
			get { if (null != m_check)	return m_check.activeSelf; return false; } 
			set { if (null != m_check)	m_check.SetActive(value); } 
		}
		
		void OnClick()
		{	
			Debug.Log("UIPremiumAutoLootHighGrade");
			
			if (PremiumInfo.instance.pIsAutoItemLoot)
			{
				pCheck = !pCheck;
				if (pCheck)
				{
					// Unticks the rare box so that only one grade box shows ticked, matching the
					// single stored grade.
					if (null != m_ui)	m_ui.pCheck = false;
					
					PremiumInfo.instance.pAutoItemLootOverGrade = HIGH_GRADE;
				}
				else
				{
					// Unticking always writes 0, with no other grade kept.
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
			case HIGH_GRADE: pCheck = true;	break;
			default: pCheck = false; break;
			}
		}
	}
}
