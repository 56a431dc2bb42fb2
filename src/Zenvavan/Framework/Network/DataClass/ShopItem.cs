/*
 * Holds the shop's goods for the UI, grouped by tab and slot. Each ShopItem is built from a server
 * goods entry. Its constructor numbers slots per category through static counters. Setting
 * pTableID then looks up the shop table row and, by that row's category, the random chest,
 * package, item or premium row, along with the icon atlas and sprite. ShopItemContainer is a fixed
 * array of items for one tab, and ShopItemInfo holds one container per SHOP_TAB value.
 * ShopItemInfoMng is what callers use to create tabs and to place, read and clear items by tab and
 * slot.
 */
using UnityEngine;

namespace Zenvavan.Framework.Network.DataClass
{
    public class ShopItem
    {
        /// <summary>
        /// Next slot number to hand out within the current category; it is shared by all instances
        /// and reset when the category changes or by ShopItemStaticInit.
        /// </summary>
        private static int			ms_nSlotCount;

        /// <summary>
        /// Rows resolved by the pTableID setter; only those matching the shop row's category are
        /// filled, and the rest stay null.
        /// </summary>
        private Zenvavan.External.CShopTableRow   m_cShopTableRow = null;
	    private Zenvavan.External.CItemTableRow	m_cItemTableRow = null;
        private Zenvavan.External.CPremiumTableRow m_cPremiumTableRow = null;
        private Zenvavan.External.CRandomChestTableRow m_cSetRandomChestTableRow = null;
        private Zenvavan.External.CPackageTableRow m_cSetPackageTableRow = null;
        public UIAtlas m_iconAtlas = null;

        private string m_iconSpriteName = null;
        /// <summary>
        /// Shop table index; -1 until pTableID is set.
        /// </summary>
        private int m_nIdTable = -1;
        
        /// <summary>
        /// Slot numbering relies on goods arriving grouped by category: goods with categories 1, 1,
        /// 2, 1 get slots 0, 1, 0, 0, because the counter restarts whenever the category differs
        /// from the previous item's.
        /// </summary>
        public ShopItem(Zenvavan.Common.Shop.CGoods i_cShopItem)
        {
            this.pCateGory  = i_cShopItem.m_category;

            if(ms_nCateGroyCheckNum != this.pCateGory)
            {
                ms_nSlotCount = 0;
            }
             
            ms_nCateGroyCheckNum = this.pCateGory;

            // pSlot is assigned before pTableID because the pTableID setter reads pSlot to choose
            // between the premium row and the item row for category 2.
            this.pSlot      = ms_nSlotCount++;
            this.pCount     = i_cShopItem.m_count;
            this.pTableID   = i_cShopItem.m_shopIndex;
        }

        /// <summary>
        /// Category of the last constructed item; -1 means none yet, so the first item after a
        /// reset always starts at slot 0.
        /// </summary>
        private static int ms_nCateGroyCheckNum = -1;
        /// <summary>
        /// Resets the static numbering so the next batch of goods starts again at slot 0; call it
        /// before building a new list of items.
        /// </summary>
        public static void ShopItemStaticInit()
        {
            ms_nCateGroyCheckNum = -1;
            ms_nSlotCount = 0;
        }


        public int      pCateGory   { get; set; }
        public int      pSlot       { get; set; } 
        public int      pCount      { get; set; }
        /// <summary>
        /// Setting the index also resolves the related table rows and the icon, so assigning it is
        /// the step that makes the row and icon accessors return data.
        /// </summary>
        public int      pTableID 
        { 
            get
            {
                return m_nIdTable;
            }

            set 
            { 
                m_nIdTable = value;

                m_cShopTableRow = Zenvavan.External.CTableManager.instance.getShopTableRow(m_nIdTable);
                int nIcon = m_cShopTableRow.getIcon();
                Zenvavan.Game.UI.IconLibrary.IconSet kSet = null;

                // The category is read from the shop row, not from pCateGory, so the table decides
                // which lookup runs; categories not listed here fill none of the extra rows.
                if (0 == m_cShopTableRow.getCategory())
                {//가챠일경우
                    m_cSetRandomChestTableRow = Zenvavan.External.CTableManager.instance.getRandomChestRow(m_cShopTableRow.getItem());
                }
                else if (1 == m_cShopTableRow.getCategory() || 3 == m_cShopTableRow.getCategory() || 15 == m_cShopTableRow.getCategory() || 16 == m_cShopTableRow.getCategory())
                {//무기는 하나의 테이블값만 사용
                    if (351100120 == m_cShopTableRow.getItem())
                    {//세트 패키지는 따로 테이블이 있음.
                        m_cSetPackageTableRow = Zenvavan.External.CTableManager.instance.getPackageTableRow(m_cShopTableRow.getItem());
                    }
                    else
                    {
                        m_cItemTableRow = Zenvavan.External.CTableManager.instance.getItemTableRow(m_cShopTableRow.getItem());
                    }
                }
                else if (2 == m_cShopTableRow.getCategory())
                {
                    // Uses the slot given by the constructor's counter: slots 0 to 5 of this
                    // category resolve to premium rows, and later slots to item rows.
                    if (pSlot <= 5)
                    {//프리미엄
                        m_cPremiumTableRow = Zenvavan.External.CTableManager.instance.getPremiumTableRow(m_cShopTableRow.getItem());
                    }
                    else
                    {//프리미엄 두루마리
                        m_cItemTableRow = Zenvavan.External.CTableManager.instance.getItemTableRow(m_cShopTableRow.getItem());
                    }
                }

                // An icon of 0 in the shop row means the icon comes from the item table row
                // instead.
                if (0 == nIcon)
                {
                    kSet = Zenvavan.Game.UI.IconLibrary.instance.FindIcon(m_cItemTableRow.getIconIndex());
                }
                else
                {
                    kSet = Zenvavan.Game.UI.IconLibrary.instance.FindIcon(nIcon);
                }

                // When no icon set is found, the atlas and sprite name keep their previous values,
                // which are null for a fresh item.
                if (null != kSet)
                {
                    m_iconAtlas = kSet.m_UIAtlas;
                    m_iconSpriteName = kSet.m_Sprite.name;
                }
            }
        }

        public Zenvavan.External.CShopTableRow pTableRowData
        {
            get
            {
                return m_cShopTableRow;
            }
        }

	    public Zenvavan.External.CItemTableRow pItemTableRowData
	    {
		    get
		    {
			    return m_cItemTableRow;
		    }
	    }
        public Zenvavan.External.CPremiumTableRow pPremiumTableData
        {
            get
            {
                return m_cPremiumTableRow;
            }
        }
        public Zenvavan.External.CRandomChestTableRow pSetRandomChestTableRowData
        {
            get
            {
                return m_cSetRandomChestTableRow;
            }
        }
        public Zenvavan.External.CPackageTableRow pSetPackageTableRowData
        {
            get
            {
                return m_cSetPackageTableRow;
            }
        }

        public UIAtlas pIconAtlas
        {
            get
            {
                return m_iconAtlas;
            }
        }

        public string pIconSpriteName
        {
            get
            {
                return m_iconSpriteName;
            }
        }
    }

    /// <summary>
    /// Fixed-size array of items for one tab; its size is set once by the constructor and every
    /// slot starts null.
    /// </summary>
    public class ShopItemContainer
    {
        private ShopItem[]	        m_acContanier     = null;

        public ShopItemContainer(int i_nSize)
        {
            m_acContanier = new ShopItem[i_nSize];
        }

       
        public int pSize
        {
            get
            {
                return m_acContanier.Length;
            }
        }

        /// <summary>
        /// An out-of-range index is logged first; the array access that follows still throws
        /// IndexOutOfRangeException.
        /// </summary>
        public ShopItem this[int i_nIndex]
        {
            get
            {
                if (pSize <= i_nIndex || 0 > i_nIndex)
                {
                    Debug.LogError("ShopItemContainer : pSize<=i_index || 0>i_index : " + i_nIndex);
                }

                return m_acContanier[i_nIndex];
            }
            set
            {
                if (pSize <= i_nIndex || 0 > i_nIndex)
                {
                    Debug.LogError("ShopItemContainer : pSize<=i_index || 0>i_index : " + i_nIndex);
                }

                m_acContanier[i_nIndex] = value;
            }
        }
    }

    /// <summary>
    /// One container per SHOP_TAB value up to E_MAX; each entry stays null until
    /// CreateItemContainer creates it for that tab.
    /// </summary>
    public class ShopItemInfo
    {
        private ShopItemContainer[] m_acContanier = null;

        public ShopItemInfo()
        {
            m_acContanier = new ShopItemContainer[(int)Zenvavan.Common.SHOP_TAB.E_MAX];
        }

        /// <summary>
        /// Replaces any existing container for the tab, dropping the items it held.
        /// </summary>
        public void CreateItemContainer(Zenvavan.Common.SHOP_TAB i_eTab, int i_nSize)
        {
            m_acContanier[(int)i_eTab] = new ShopItemContainer(i_nSize);
        }


        public int pSize
        {
            get
            {
                return m_acContanier.Length;
            }
        }

        public ShopItemContainer this[int i_nIndex]
        {
            get
            {
                if (pSize <= i_nIndex || 0 > i_nIndex)
                {
                    Debug.LogError("ShopItemInfo : pSize<=i_index || 0>i_index");
                }

                return m_acContanier[i_nIndex];
            }
            set
            {
                if (pSize <= i_nIndex || 0 > i_nIndex)
                {
                    Debug.LogError("ShopItemInfo : pSize<=i_index || 0>i_index");
                }

                m_acContanier[i_nIndex] = value;
            }
        }

    }

    /// <summary>
    /// Callers reach the per-tab shop data through this class; a tab must be created by
    /// CreateItemSlot before items are stored in it or cleared from it.
    /// </summary>
    public class ShopItemInfoMng
    {
        private ShopItemInfo m_nInfo = new ShopItemInfo();

        public ShopItemInfoMng()
        {
        }

        public int pSelectedTab{get;set;}

        public ShopItem this[int i_nTab, int i_nSlot]
        {
            get
            {
                return m_nInfo[i_nTab][i_nSlot];
            }
            // Storing an item rewrites its category and slot to the position it is placed at; the
            // table rows chosen earlier from the old slot are not looked up again.
            set
            {
                if (null != value)
                {
                    value.pCateGory = i_nTab;
                    value.pSlot = i_nSlot;
                }

                m_nInfo[i_nTab][i_nSlot] = value;
            }
        }

        /// <summary>
        /// Resets the selected tab to E_BUY_HOT_ITEM and empties every tab up to E_MAX, so each of
        /// those tabs' containers must already exist.
        /// </summary>
        public void ClearAll()
        {
            pSelectedTab = (int)Zenvavan.Common.SHOP_TAB.E_BUY_HOT_ITEM;

            for (int i = 0; i < (int)Zenvavan.Common.SHOP_TAB.E_MAX; ++i)
            {
                ClearTab(i);
            }
        }

        public void ClearSelectedTab()
        {
            ClearTab(pSelectedTab);
        }

        /// <summary>
        /// Sets each slot to null but keeps the container and its size.
        /// </summary>
        public void ClearTab(int i_nTab)
        {
            ShopItemContainer kCon = m_nInfo[i_nTab];

            for (int i = 0; i < kCon.pSize; ++i)
            {//해당 탭의 슬롯을 초기화
                kCon[i] = null;
            }
        }

        public void ClearSlot(int i_nTab, int i_nSlot)
        {
            m_nInfo[i_nTab][i_nSlot] = null;
        }

        public ShopItemContainer GetShopItemsInTab(int i_nTab)
        {
            ShopItemContainer containerTab = m_nInfo[i_nTab];
            return containerTab;
        }

        public void CreateItemSlot(int i_nTab, int i_nSlotCount)
        {
            m_nInfo.CreateItemContainer((Zenvavan.Common.SHOP_TAB)i_nTab, i_nSlotCount);
        }

        /// <summary>
        /// Returns 0 for a tab whose container has not been created yet, instead of failing.
        /// </summary>
        public int InvenSize(int i_nTab)
        {
            ShopItemContainer kContainer = null;

            kContainer = GetShopItemsInTab(i_nTab);

            if (null != kContainer)
            {
                return GetShopItemsInTab(i_nTab).pSize;
            }

            return 0;
        }
    }
}
