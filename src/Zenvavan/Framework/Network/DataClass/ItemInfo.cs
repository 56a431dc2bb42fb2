/*
 * Keeps one ItemContainer per inventory tab, indexed by the INVEN_TAB value. Each tab from
 * INVEN_WEAR up to INVEN_SIZE starts with 15 empty slots.
 */
using Zenvavan.Common;

namespace Zenvavan.Framework.Network.DataClass
{
    using UnityEngine;
    public class ItemInfo
    {
        private const int MAX_SLOT_CNT = 15;
        private ItemContainer[] m_aContanier;

        public ItemInfo()
        {
            m_aContanier = new ItemContainer[(int)INVEN_TAB.INVEN_SIZE];

            for (INVEN_TAB tab = INVEN_TAB.INVEN_WEAR; tab < INVEN_TAB.INVEN_SIZE; tab++)
            {
                createItemContainer(tab, MAX_SLOT_CNT);
            }
        }

        /// <summary>
        /// Replaces the tab's container with a new, empty one of i_size slots, so items held in the
        /// old one are no longer reachable through this ItemInfo.
        /// </summary>
        public void createItemContainer(INVEN_TAB i_tab, int i_size)
        {
            m_aContanier[(int)i_tab] = new ItemContainer(i_size);
        }

        public int pSize
        {
            get { return m_aContanier.Length; }
        }

        public ItemContainer this[int i_index]
        {
            get
            {
                // An out-of-range index is logged, and then the array access throws.
                if (pSize <= i_index || 0 > i_index) Debug.LogError("ItemInfo : pSize<=i_index || 0>i_index");
                return m_aContanier[i_index];
            }
            set
            {
				if (pSize <= i_index || 0 > i_index) Debug.LogError("ItemInfo : pSize<=i_index || 0>i_index");
                m_aContanier[i_index] = value;
            }
        }
    }
}
