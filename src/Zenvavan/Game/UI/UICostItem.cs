/*
 * Shows one cost entry: an item icon, the item name in its grade colour, the held count and the
 * required count. The icon widget is created on the first pItem set and reused after that.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
	public class UICostItem : MonoBehaviour 
	{
		[SerializeField]
		private ZenvavanInstanser m_instanserItem;

		[SerializeField]
		private UILabel m_uiName;

		[SerializeField]
		private UILabel m_uiHaveCount;

		[SerializeField]
		private UILabel m_uiCostCount;

		private UIInvenItem m_uiItem;

		public Item pItem
		{
			set {
				// Executes the instanser only once; later sets reuse the same UIInvenItem.
				if( null == m_uiItem ){
					m_instanserItem.excute();
					m_uiItem = m_instanserItem.getComponent<UIInvenItem>();
				}

				m_uiItem.pItemData = value;
				// Sets the comparison popup kind to the close value for this icon.
				m_uiItem.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
				m_uiName.text = BaseSingleton<Localizer>.instance.findString(value.pTableRowData.getItemName());
				m_uiName.color = ItemHelper.getGradeColor(value.pTableRowData.getGrade());
				// The held count is formatted as a localized label, the count and a trailing
				// slash; the cost appears in its own label.
				m_uiHaveCount.text = string.Format("{0} {1} /", BaseSingleton<Localizer>.instance.getString(514000053), value.pCount);
			}			
		}

		public int pCostCount
		{
			set {
				m_uiCostCount.text = string.Format("{0} {1}", BaseSingleton<Localizer>.instance.getString(514000054), value);
			}			
		}
	}
}
