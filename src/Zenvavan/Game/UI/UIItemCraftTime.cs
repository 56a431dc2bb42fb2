using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// The time label of the item synthesis (how long crafting the attached items takes).
    /// </summary>
    public class UIItemCraftTime : MonoBehaviour
    {
        [SerializeField]
        private UILabel m_uiTime = null;

        /// <summary>
        /// Shows the time while both items are attached and clears it otherwise. The table craft
        /// time is in minutes; the longer of the two counts, shortened by the premium crafting
        /// percentage and rounded up to whole minutes, as the crafting slots count it.
        /// </summary>
        public void setting(Item i_item1, Item i_item2)
        {
            if (null == m_uiTime)
            {
                return;
            }

            if (null == i_item1 || null == i_item2 || null == i_item1.pTableRowData || null == i_item2.pTableRowData)
            {
                m_uiTime.text = string.Empty;
                return;
            }

            int nMinute = Mathf.Max(i_item1.pTableRowData.getCraftTime(), i_item2.pTableRowData.getCraftTime());

            float multiple = 1.0f - BaseSingleton<PremiumInfo>.instance.pItemCrafting * 0.01f;
            int nSec = (int)(nMinute * 60.0f * multiple);
            // 1.5분이면 2분으로 처리
            nMinute = (0 < nSec) ? (nSec - 1) / 60 + 1 : 0;

            m_uiTime.text = string.Format("{0:00}:{1:00}:00", nMinute / 60, nMinute % 60);
        }
    }
}
