/*
 * Holds a fixed number of Item slots, where null means an empty slot. pContain counts the occupied
 * slots, and expandSize enlarges the array while keeping every item at its index. The indexer logs
 * an error for an out-of-range index but still indexes, which then throws.
 */
using Zenvavan.Common;

namespace Zenvavan.Framework.Network.DataClass
{
    using UnityEngine;
    public class ItemContainer
    {
        private Item[] m_aContanier;

        public ItemContainer(int i_size)
        {
            m_aContanier = new Item[i_size];
        }

        public int pSize
        {
            get { return m_aContanier.Length; }
        }

        /// <summary>
        /// 해당 Contanier 에 속한 Item 의 갯수를 돌려줍니다.
        /// </summary>
        public int pContain
        {
            get
            {
                int numContain = 0;
                foreach (Item item in m_aContanier)
                {
                    if (item != null) ++numContain;
                }
                return numContain;
            }
        }

        public Item this[int i_index]
        {
            get
            {
                if (pSize <= i_index || 0 > i_index) Debug.LogError("ItemContainer : pSize<=i_index || 0>i_index : " + i_index);
                return m_aContanier[i_index];
            }
            set
            {
                if (pSize <= i_index || 0 > i_index) Debug.LogError("ItemContainer : pSize<=i_index || 0>i_index : " + i_index);

                m_aContanier[i_index] = value;
            }
        }

		public void expandSize( int i_addSize )
		{
			// i_addSize must not be negative, or the new array is too small for the copy below,
			// which then throws. Growing a 15-slot container holding 3 items by 5 gives 20 slots,
			// pContain still 3, and slots 15 to 19 null.
			int newSize = m_aContanier.Length + i_addSize;
			Item[] arr = new Item[m_aContanier.Length];
			for (int i = 0; i < m_aContanier.Length; ++i)
			{
				Item item = m_aContanier[i];
				arr[i] = item;
			}
			m_aContanier = new Item[newSize];

			for( int i=0; i<arr.Length; ++i )
			{
				m_aContanier[i] = arr[i];
			}
		}
    }
}
