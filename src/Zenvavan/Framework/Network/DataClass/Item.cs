/*
 * Builds a client-side item from several kinds of record (a server inventory item, a drop, shop
 * goods, a random chest entry, another item, or a bare table id) and derives display and usage
 * state from it. Assigning pTableID does most of the work: its setter loads the item or package
 * table row, the icon atlas and sprite name, and the set-item row. Later properties such as
 * pCanNotUse, pLock, pColor and pGrade read those cached rows together with the selected hero from
 * NetworkManager. That setter branches on m_bPackageItem, so the package flag has to be set before
 * pTableID is assigned. Bonuses live in a four-slot array whose slots a constructor may leave
 * null, and getBonus reports such slots as -1/-1.
 */
using UnityEngine;
using System;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Common.Item;
using Zenvavan.Common.Shop;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Framework.Network.DataClass
{
    public class Item
    {
        private int m_reinforce;        // 보강 강화 단계
        private int m_lucky;
        /// <summary>
        /// Starts full. pDurability's setter keeps later writes within 0 to 100, but the CItem
        /// constructor writes the server value here directly.
        /// </summary>
        private int m_durability = 100;
        /// <summary>
        /// Stays -1 until pTableID is assigned, and the setter loads an item table row only for ids
        /// above 0.
        /// </summary>
        private int m_idTable = -1;     // 아이템 고유 번호
        private Gem m_gem;
        private CSetItemTableRow m_setItemTableRow;			// 속한 셋트의 테이블 정보.
		private CPackageTableRow m_PackageTableRow;
        
        /// <summary>
        /// Slots 0 to 2 hold the table's fixed bonuses or the server's rolled ones, and slot 3 is
        /// read only by pSpecialBonusString. Only the CItem constructor and the non-money branch of
        /// the CDropItem constructor fill slot 3, and some constructors fill no slot at all, so any
        /// slot may be null.
        /// </summary>
        private Bonus[] m_aBonus = new Bonus[4];
		private int m_socket;
		/// <summary>
		/// Real time when the CItem constructor ran; pRemainItem measures elapsed time from this
		/// point.
		/// </summary>
		private float m_secStartTime;
		/// <summary>
		/// Remaining seconds at m_secStartTime, clamped to 0 when it is set.
		/// </summary>
		private double m_secStartRemainTime;
		/// <summary>
		/// Only the CItem constructor sets this; every other constructor leaves the enum's default
		/// value.
		/// </summary>
		private SOCKET_TYPE m_typeSocket;
		public UIAtlas m_iconAtlas;
		private CItemTableRow m_tableRow;
        
        private int m_nTab = -1;
        private string m_iconSpriteName;
        private bool m_bPackageItem;
        private bool m_isNewItem;
        /// <summary>
        /// Changed by pTab's setter for tabs 9 and 21, or directly through pIsUnknownBonus.
        /// </summary>
        private bool m_isUnknownBonus;

        /// <summary>
        /// Copies the table id, tab, slot, count and first three bonus types from i_item, takes the
        /// reinforce level from the caller, and resets durability and luck. Serial, belonging, gem
        /// and socket are not copied, and bonus slot 3 stays null.
        /// </summary>
        public Item(Item i_item, int i_reinforce, bool i_randomBonus)
        {
            m_reinforce = i_reinforce;
			m_durability = 100;
			m_lucky = 0;

            pTab = i_item.pTab;
            pSlot = i_item.pSlot;
            pCount = i_item.pCount;
			// Assigned after pTab, so the table row and icon for i_item's id are loaded here.
			pTableID = i_item.m_idTable;
            
            m_aBonus[0] = new Bonus();
            m_aBonus[0].pType = i_item.m_aBonus[0].pType;
            // With i_randomBonus set, each value becomes -1 while its type is kept.
            // createLevelupItem writes the same -1 marker.
            m_aBonus[0].pValue = i_randomBonus ? -1 : i_item.m_aBonus[0].pValue;
			
            m_aBonus[1] = new Bonus();
            m_aBonus[1].pType = i_item.m_aBonus[1].pType;
            m_aBonus[1].pValue = i_randomBonus ? -1 : i_item.m_aBonus[1].pValue;

            m_aBonus[2] = new Bonus();
            m_aBonus[2].pType = i_item.m_aBonus[2].pType;
            m_aBonus[2].pValue = i_randomBonus ? -1 : i_item.m_aBonus[2].pValue;
        }

        /// <summary>
        /// Builds an item from a tab, slot and table id, and gives it the fixed bonuses of its
        /// table row.
        /// </summary>
        public Item(INVEN_TAB i_tab, int i_slot, int i_idItem, int i_count)
        {
            m_reinforce = 0;
			m_durability = 100;
			m_lucky = 0;

            pTab = (int)i_tab;
            pSlot = i_slot;
            pCount = i_count;
			// The setter loads m_tableRow, so this must run before the null check below. For an
			// invalid id the setter logs and returns, m_tableRow stays null, and all three bonuses
			// stay at type 0, value 0.
			pTableID = i_idItem;

            m_aBonus[0] = new Bonus();
            m_aBonus[1] = new Bonus();
            m_aBonus[2] = new Bonus();

			if( null != m_tableRow )
			{
				m_aBonus[0].pType = m_tableRow.getFixedMB_Type();		m_aBonus[0].pValue = m_tableRow.getFixedMB_Value();
                m_aBonus[1].pType = m_tableRow.getFixedSB1_Type();		m_aBonus[1].pValue = m_tableRow.getFixedSB1_Value();
                m_aBonus[2].pType = m_tableRow.getFixedSB2_Type();		m_aBonus[2].pValue = m_tableRow.getFixedSB2_Value();
            }
        }

        /// <summary>
        /// Wraps a server inventory item, including its remaining time, socket, gem and four
        /// bonuses.
        /// </summary>
        public Item(CItem i_item)
        {
			m_secStartTime = Time.realtimeSinceStartup;
			DateTime dtCurTime = DateTime.Now;
			// DateTime.Parse throws FormatException if m_remainTime cannot be read as a date, and
			// then no item is built.
			DateTime dtRemainTime = DateTime.Parse( i_item.m_remainTime );
			TimeSpan rem = dtRemainTime - dtCurTime;
			// Remaining seconds are the parsed expiry minus local now, plus the server offset. For
			// example, an expiry 3600 s ahead with an offset of -20 gives 3580.
			m_secStartRemainTime = rem.TotalSeconds + NetworkManager.instance.pServerOffsetTime;
			if( m_secStartRemainTime > 0 )
			{
			}
			else
			{
				// An item that has already expired starts at 0, so pRemainItem counts down from
				// zero.
				m_secStartRemainTime = 0;
			}

            m_reinforce = i_item.m_enchant;
			m_durability = i_item.m_durability;
			m_lucky = i_item.m_luck;

            pTab = i_item.m_tab;
            pSlot = i_item.m_slot;
			pBelong = i_item.m_belong;
            pCount = i_item.m_count;
			pSerial = i_item.m_serial;
            pTableID = i_item.m_code;

			// A socket exists only when m_socketexist is non-zero. A valid socket code then
			// upgrades it to SOCKET_HAVE and builds the gem from the same record.
			m_typeSocket = ( 0 == i_item.m_socketexist ) ? SOCKET_TYPE.SOCKET_NONE : SOCKET_TYPE.SOCKET_EMPTY;
			if ( CTableManager.instance.isValidItemTableRow( i_item.m_socketcode ))
			{
				m_typeSocket = SOCKET_TYPE.SOCKET_HAVE;
				m_gem = new Gem( i_item );
			}
            
            //  Bonus
            m_aBonus[0] = new Bonus();
            m_aBonus[0].pType = i_item.m_bonusType[0];
            m_aBonus[0].pValue = i_item.m_bonusCode[0];

            m_aBonus[1] = new Bonus();
            m_aBonus[1].pType = i_item.m_bonusType[1];
            m_aBonus[1].pValue = i_item.m_bonusCode[1];

            m_aBonus[2] = new Bonus();
            m_aBonus[2].pType = i_item.m_bonusType[2];
            m_aBonus[2].pValue = i_item.m_bonusCode[2];

            m_aBonus[3] = new Bonus();
            m_aBonus[3].pType = i_item.m_bonusType[3];
            m_aBonus[3].pValue = i_item.m_bonusCode[3];

            // Tab 9 overrides the socket state set above with SOCKET_RANDOM; the earlier pTab
            // assignment has already marked its bonuses unknown.
            if (i_item.m_tab == 9)
                m_typeSocket = SOCKET_TYPE.SOCKET_RANDOM;
        }

        /// <summary>
        /// Wraps a dropped entry. When m_money is non-zero only the serial is kept: the table id
        /// stays -1, no row or icon is loaded and every bonus slot is null, so pCanNotUse and pLock
        /// return true and pIsEquip returns false.
        /// </summary>
        public Item(CDropItem i_item)
        {
            pSerial = i_item.m_serial;
            if (i_item.m_money == 0)
            {
                pCount = i_item.m_count;
                pTableID = i_item.m_code;
                //  Bonus
                m_aBonus[0] = new Bonus();
                m_aBonus[0].pType = i_item.m_bonusType[0];
                m_aBonus[0].pValue = i_item.m_bonusCode[0];

                m_aBonus[1] = new Bonus();
                m_aBonus[1].pType = i_item.m_bonusType[1];
                m_aBonus[1].pValue = i_item.m_bonusCode[1];

                m_aBonus[2] = new Bonus();
                m_aBonus[2].pType = i_item.m_bonusType[2];
                m_aBonus[2].pValue = i_item.m_bonusCode[2];

                m_aBonus[3] = new Bonus();
                m_aBonus[3].pType = i_item.m_bonusType[3];
                m_aBonus[3].pValue = i_item.m_bonusCode[3];
            }
        }

        /// <summary>
        /// Builds a bare item for table id i_nItemIndex in tab 12 with no bonuses, so getBonus
        /// returns -1/-1 for every slot.
        /// </summary>
        public Item(int i_nItemIndex)
        {
            pTableID = i_nItemIndex;
            pTab = 12;
        }

        /// <summary>
        /// Builds a shop entry from goods. Category 4 marks a package, whose id refers to the
        /// package table.
        /// </summary>
        public Item(CGoods i_cShopNpc, int i_nSlot)
        {
			if(i_cShopNpc.m_category == 4)
			{
				// Must come before the pTableID assignment, so that its setter loads the package
				// row and icon and skips the item-table validity check.
				m_bPackageItem = true;
			}
			pTableID = i_cShopNpc.m_code;
            // The tab is the category minus 4. Category 4 gives tab 0, 13 gives 9 (pTab's setter
            // marks the bonuses unknown) and 25 gives 21 (the setter clears that flag).
            pTab = i_cShopNpc.m_category - 4;
            pSlot = i_nSlot;
            pShopIndex = i_cShopNpc.m_shopIndex;
            pShopMoney = i_cShopNpc.m_price;
            // pShopMoneyDiamond is true whenever m_cash is above 0, while pShopMoney always holds
            // m_price.
            pShopMoneyDiamond = i_cShopNpc.m_cash > 0 ;
            pCount = i_cShopNpc.m_count;
			if(m_bPackageItem != true)
			{
	            int itemIndex = 0;
	            
	            // Fixed bonuses come from the item named by the shop table row for pShopIndex, not
	            // from m_code. Package goods skip this block and keep null bonus slots.
	            itemIndex = CTableManager.instance.getShopTableRow(pShopIndex).getItem();
	            m_aBonus[0] = new Bonus();
	            m_aBonus[0].pType = CTableManager.instance.getItemTableRow(itemIndex).getFixedMB_Type();
	            m_aBonus[0].pValue = CTableManager.instance.getItemTableRow(itemIndex).getFixedMB_Value();
            
	            m_aBonus[1] = new Bonus();
	            m_aBonus[1].pType = CTableManager.instance.getItemTableRow(itemIndex).getFixedSB1_Type();
	            m_aBonus[1].pValue = CTableManager.instance.getItemTableRow(itemIndex).getFixedSB1_Value();
            
	            m_aBonus[2] = new Bonus();
	            m_aBonus[2].pType = CTableManager.instance.getItemTableRow(itemIndex).getFixedSB2_Type();	
	            m_aBonus[2].pValue = CTableManager.instance.getItemTableRow(itemIndex).getFixedSB2_Value();
			}
        }

        /// <summary>
        /// Builds a random-chest entry with tab -1 and the chest's three rolled bonuses; slot 3
        /// stays null.
        /// </summary>
        public Item(CChestItem i_cRandomChestItem, int i_nSlot)
        {
            pTableID = i_cRandomChestItem.m_code;
            pSlot = i_nSlot;
            pTab = -1;
            m_aBonus[0] = new Bonus();
            m_aBonus[0].pType = i_cRandomChestItem.m_bonusType[0];
            m_aBonus[0].pValue = i_cRandomChestItem.m_bonusCode[0];
            m_aBonus[1] = new Bonus();
            m_aBonus[1].pType = i_cRandomChestItem.m_bonusType[1];
            m_aBonus[1].pValue = i_cRandomChestItem.m_bonusCode[1];

            m_aBonus[2] = new Bonus();
            m_aBonus[2].pType = i_cRandomChestItem.m_bonusType[2];
            m_aBonus[2].pValue = i_cRandomChestItem.m_bonusCode[2];
        }

        public Guid pGuid
        {
            set;
            get;
        }

        public Int64 pSerial
        {
            set;
            get;
        }

        public int pBelong
        {
            set;
            get;
        }

        public int pCount
        {
            set;
            get;
        }

        public int pShopIndex
        {
            set;
            get;
        }

        public int pShopMoney
        {
            set;
            get;
        }

        public bool pShopMoneyDiamond
        {
            set;
            get;
        }

        public int pSlot
        {
            get;
            set;
        }

        public int pReinforce
        {
            get { return m_reinforce; }
        }

        /// <summary>
        /// True from level 10 upward: 9 gives false and 10 gives true.
        /// </summary>
        public bool pIsMaxReinforce
        {
            get
            {
                return m_reinforce > 9;
            }
        }

        public Gem pGem
        {
            get { return m_gem; }
        }

        public int pLuck
        {
            get { return m_lucky; }
        }

		public int pSocket
		{
			get{ return m_socket;}
		}

		public bool pPackageItem
		{
			get{ return m_bPackageItem;}
		}

		public SOCKET_TYPE pSocketType
		{
			get{ return m_typeSocket; }
		}

		public CSetItemTableRow pSetItemTableRowData
		{
			get{ return m_setItemTableRow; }
		}

		public CItemTableRow pTableRowData
		{
			get{ return m_tableRow; }
		}

		public CPackageTableRow pPackageTableRowData
		{
			get{ return m_PackageTableRow; }
		}

        public bool pIsNewItem
        {
            set
            {
				m_isNewItem = value;
            }
            get
            {
                return m_isNewItem;
            }
        }

        /// <summary>
        /// Empty when slot 3 is null or its value is 0. Otherwise ItemHelper formats the text, with
        /// the type cast to ITEM_SPECIAL_BONUS_TYPE.
        /// </summary>
        public string pSpecialBonusString
        {
            get
            {
				Bonus bonus = m_aBonus[3];
				if( null != bonus && 0 != bonus.pValue )
				{
					return ItemHelper.getSpecialBonusString( (ITEM_SPECIAL_BONUS_TYPE)bonus.pType, bonus.pValue );
				}
				return string.Empty;
            }
        }

        public bool pIsUnknownBonus
        {
            get
            {
                return m_isUnknownBonus;
            }
            set
            {
                m_isUnknownBonus = value;
            }
        }

        public int pTab
        {
            get { return m_nTab; }
            // Assigning 9 sets the unknown-bonus flag and 21 clears it; any other tab leaves the
            // flag as it was.
            set
            {
                m_nTab = value;
                if (m_nTab == 9) //  랜덤상자
                    m_isUnknownBonus = true;
                if (m_nTab == 21) //  일반 상점
                    m_isUnknownBonus = false;
            }
        }

        public int pTableID
        {
            get { return m_idTable; }
            set
            {
                m_idTable = value;
                // An id that is not in the item table is stored, but nothing else is loaded unless
                // the item is a package. Package ids bypass this check.
                if (CTableManager.instance.isValidItemTableRow(m_idTable) == false && m_bPackageItem == false) 
                {
                    Debug.LogError("ValidItemTableRow : " + m_idTable); return;
                }
                IconLibrary.IconSet icon = null;

				// Package items take their row and icon from the package table. Other items need
				// an id above 0, so the default -1 loads nothing.
				if(m_bPackageItem)
				{
					m_PackageTableRow = CTableManager.instance.getPackageTableRow( m_idTable );
					icon = IconLibrary.instance.FindIcon(m_PackageTableRow.getIcon()); 	
				}
				else if( m_idTable > 0 )
				{
					m_tableRow = CTableManager.instance.getItemTableRow( m_idTable );
					icon = IconLibrary.instance.FindIcon(m_tableRow.getIconIndex()); 
				}

                // When no icon is found, the atlas and sprite name keep their previous values,
                // which are null for a new item.
                if (icon != null)
                {
                    m_iconAtlas = icon.m_UIAtlas;
                    m_iconSpriteName = icon.m_Sprite.name;
                }

				// Set data is loaded only for item rows whose set id is valid, so package items
				// never get it.
				if( null != m_tableRow && CTableManager.instance.isValidSetItemTableRow(m_tableRow.getSetID()) == true )
				{
					m_setItemTableRow = CTableManager.instance.getSetItemTableRow( m_tableRow.getSetID() );
				}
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

        /// <summary>
        /// Compares the selected hero's type with the row's job code, reading each as a tens digit
        /// and a ones digit.
        /// </summary>
        public bool pCanNotUse
        {
            get
            {
				if(m_PackageTableRow != null)
				{

					int heroType = NetworkManager.instance.pSelectedHeroInfo.pType;
					int heroTypeDivide10 = heroType/10;
					int type = m_PackageTableRow.getJob();
					int packageTypeDivide10 = type/10;
					
					// Package items compare tens digits only. Hero 23 with package job 25 gives 2
					// and 2, so the package is usable.
					if(heroTypeDivide10 != packageTypeDivide10)
					{
						return true;
					}
					else
					{
						return false;
					}
					
				}
				else
				{
		            // With no row (an invalid or unloaded id) the item counts as unusable.
		            if (m_tableRow == null)
		                return true;
		
					switch( pItemType )
					{
					case ITEM_TYPE.ITEM_TYPE_WEAPON:
                        // An exact job match is usable. Otherwise a different tens digit rules the
                        // weapon out.
                        if (NetworkManager.instance.pSelectedHeroInfo.pType == m_tableRow.getJob())
                            return false;
                        int heroType = NetworkManager.instance.pSelectedHeroInfo.pType;
                        int heroTypeDivide10 = heroType / 10;
                        int heroTypeRemainder = heroType % 10;
                        int type = m_tableRow.getJob();
                        int itemTypeDivide10 = type / 10;
                        int itemTypeRemainder = type % 10;

                        //  직업이 다르면 바로 착용불가!
                        if (heroTypeDivide10 != itemTypeDivide10)
                            return true;

                        //  암살자
                        if (1 == heroTypeRemainder)
                        {
                            // A hero ones digit of 1 accepts only weapons with the same ones
                            // digit, so hero 31 cannot use item 32.
                            if (heroTypeRemainder == itemTypeRemainder)
                                return false;
                        }
                        //  사냥꾼, 전투사
                        else if (1 < heroTypeRemainder)
                        {
                            // A hero ones digit above 1 accepts its own ones digit or 1, so hero
                            // 32 can use item 31. A ones digit of 0 or below falls through to
                            // unusable.
                            if (heroTypeRemainder == itemTypeRemainder)
                                return false;
                            if (1 == itemTypeRemainder)
                                return false;
                        }
						return true;
                    case ITEM_TYPE.ITEM_TYPE_HELM:
					case ITEM_TYPE.ITEM_TYPE_TOP:
					case ITEM_TYPE.ITEM_TYPE_GLOVES:
					case ITEM_TYPE.ITEM_TYPE_BOTTOM:
					case ITEM_TYPE.ITEM_TYPE_SHOES:
							// Armour compares tens digits only. Hero 23 and job 27 both round down
							// to 20, so the piece is usable.
							return NetworkManager.instance.pSelectedHeroInfo.pType / 10 * 10 != m_tableRow.getJob() / 10 * 10;
					case ITEM_TYPE.ITEM_TYPE_RING:
					case ITEM_TYPE.ITEM_TYPE_EARRING:
					case ITEM_TYPE.ITEM_TYPE_NECKLACE:
						return false;
					}
					// Item types not listed, such as materials, are never blocked.
					return false;
				}
            }
        }

        /// <summary>
        /// True only when a table row is loaded and pWearPos maps the item type to one of the nine
        /// wear slots.
        /// </summary>
        public bool pIsEquip
        {
            get
            {
                if (m_tableRow == null)
                    return false;
                switch (pWearPos)
                {
					case INVEN_WEAR_POSITION.INVEN_WEAR_WEAPON:
					case INVEN_WEAR_POSITION.INVEN_WEAR_HELM:
					case INVEN_WEAR_POSITION.INVEN_WEAR_TOP:
					case INVEN_WEAR_POSITION.INVEN_WEAR_GLOVES:
					case INVEN_WEAR_POSITION.INVEN_WEAR_BOTTOM:
					case INVEN_WEAR_POSITION.INVEN_WEAR_SHOES:
					case INVEN_WEAR_POSITION.INVEN_WEAR_RING:
					case INVEN_WEAR_POSITION.INVEN_WEAR_EARRING:
					case INVEN_WEAR_POSITION.INVEN_WEAR_NECKLACE:
						 return true;
				}
                return false;
            }
        }

        public bool pLock
        {
            get
            {
				// Locked while the selected hero's level is below the row's required level. With a
				// required level of 15, level 14 is locked and 15 is not. With no row at all, the
				// item is locked.
				if(m_PackageTableRow != null)
				{
					return NetworkManager.instance.pSelectedHeroInfo.pLevel < m_PackageTableRow.getNeedLv();
				}
				else
				{
	                if (m_tableRow == null)
	                    return true;
	                return NetworkManager.instance.pSelectedHeroInfo.pLevel < m_tableRow.getNeedLv();    
				}
            }
        }
		
		/// <summary>
		/// Needs m_tableRow. Package items and invalid ids have none, and reading this property
		/// then throws NullReferenceException.
		/// </summary>
		public Color pColor
		{
			get{ return ItemHelper.getGradeColor(m_tableRow.getGrade()); }
		}

        /// <summary>
        /// Has the same precondition as pColor, since it reads the item table row.
        /// </summary>
        public int pGrade
        {
            get 
            {
                return pTableRowData.getGrade();
            }

        }

        public INVEN_WEAR_POSITION pWearPos
        {
			get
			{
				switch (pItemType)
				{
					case ITEM_TYPE.ITEM_TYPE_WEAPON:	return INVEN_WEAR_POSITION.INVEN_WEAR_WEAPON;
					case ITEM_TYPE.ITEM_TYPE_HELM:		return INVEN_WEAR_POSITION.INVEN_WEAR_HELM;
					case ITEM_TYPE.ITEM_TYPE_TOP:		return INVEN_WEAR_POSITION.INVEN_WEAR_TOP;
					case ITEM_TYPE.ITEM_TYPE_GLOVES:	return INVEN_WEAR_POSITION.INVEN_WEAR_GLOVES;
					case ITEM_TYPE.ITEM_TYPE_BOTTOM:	return INVEN_WEAR_POSITION.INVEN_WEAR_BOTTOM;
					case ITEM_TYPE.ITEM_TYPE_SHOES:		return INVEN_WEAR_POSITION.INVEN_WEAR_SHOES;
					case ITEM_TYPE.ITEM_TYPE_RING:		return INVEN_WEAR_POSITION.INVEN_WEAR_RING;
					case ITEM_TYPE.ITEM_TYPE_EARRING:	return INVEN_WEAR_POSITION.INVEN_WEAR_EARRING;
					case ITEM_TYPE.ITEM_TYPE_NECKLACE:	return INVEN_WEAR_POSITION.INVEN_WEAR_NECKLACE;
				}
				return INVEN_WEAR_POSITION.INVEN_WEAR_UNKNOWN;
			}
		}

		public ITEM_TYPE pItemType
		{
			get
			{
				// The type comes from the table id through ItemHelper, not from the loaded row, so
				// it works even when no row was loaded.
				return ItemHelper.getTypeByTableCode( m_idTable );
			}
		}

		public bool pIsDescItem
        {
            get
            {
				// True for gems, materials, common and quest items, none of which pWearPos maps to
				// a wear slot.
				switch( pItemType )
				{
				case ITEM_TYPE.ITEM_TYPE_GEM:		return true;
				case ITEM_TYPE.ITEM_TYPE_MATERIAL:	return true;
				case ITEM_TYPE.ITEM_TYPE_COMMON:	return true;
				case ITEM_TYPE.ITEM_TYPE_QUEST:		return true;
				}
				return false;
			}
        }

		public int pDurability
		{
			get{ return m_durability; }
			// Clamps the value into 0 to 100: 130 stores 100 and -5 stores 0.
			set
			{
				m_durability = value;
				m_durability = Mathf.Min( 100, m_durability );
				m_durability = Mathf.Max( 0, m_durability );
			}
		}
		
		public int pRemainItem
		{
			get
			{
				// Subtracts the real time elapsed since construction from the starting remainder,
				// then truncates toward zero. For example, 3580 with 70.6 s elapsed gives 3509.
				// The result is not clamped, so it goes negative after expiry.
				float time = Time.realtimeSinceStartup - m_secStartTime;
				double result = m_secStartRemainTime - time;
				return (int)result;
			}
		}

		/// <summary>
		/// i_index must be 0 to 3, or array indexing throws. An empty slot gives -1 for both
		/// outputs.
		/// </summary>
		public void getBonus( int i_index, out int i_type, out int i_value )
		{
			{
				if( null == m_aBonus[i_index] )
				{
					i_type = -1;
					i_value = -1;
				}
				else
				{
					i_type = m_aBonus[i_index].pType;
					i_value = m_aBonus[i_index].pValue;
				}
			}
		}

		/// <summary>
		/// Builds the next-level item named by the source row's getLevelupNext in INVEN_TEMP slot 0
		/// with count 1, so the source must have a table row. Bonus types carry over with values
		/// -1, reinforce restarts at 0, and slot 3 stays null.
		/// </summary>
		public static Item createLevelupItem( Item i_srcItem )
		{
			Item item = new Item( INVEN_TAB.INVEN_TEMP, 0, i_srcItem.pTableRowData.getLevelupNext(), 1 );
			item.m_aBonus[0].pType = i_srcItem.m_aBonus[0].pType;		item.m_aBonus[0].pValue = -1;
			item.m_aBonus[1].pType = i_srcItem.m_aBonus[1].pType;		item.m_aBonus[1].pValue = -1;
			item.m_aBonus[2].pType = i_srcItem.m_aBonus[2].pType;		item.m_aBonus[2].pValue = -1;
			return item;
		}
    }
}
