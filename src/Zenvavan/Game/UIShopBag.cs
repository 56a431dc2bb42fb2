/*
 * Fills a pool of fifteen item views with the entries of one shop tab, skipping entries the
 * selected hero should not see. Awake creates the pool and shows the load indicator. Setting pTab
 * or pItemRefresh chooses the tab and calls refresh, which fills views for the kept entries, hides
 * the rest and hides the indicator.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
public class UIShopBag : MonoBehaviour
{
	[SerializeField] GameObject	m_UiItemPrefab;
	[SerializeField] UITable m_UiTableItem;	
	
	List<UIShopItem> m_aItems = new List<UIShopItem>();
	
	const float COLOMN_COUNT = 2;
	const float ROW_COUNT = 3;
	const int SHOP_ITEM_COUNT = 15;
	
	int m_nCntSlot;
	int m_nIdTab;
	bool m_bItemRefresh;
	
	public int pCntSlot
	{
		set { m_nCntSlot = value; }
	}
	
	public int pTab
	{
		set 
		{
			// The value -1 hides every pooled view and leaves the tab unchanged. In both cases the
			// scroll bar is reset to 0.
			if(value == -1)
			{
				for(var i = 0; i < SHOP_ITEM_COUNT; ++i)
				{
					m_aItems[i].gameObject.SetActive(false);
				}
			}
			else
			{
				m_nIdTab = value;
				refresh();		
			}
			GetComponentInChildren<UIScrollBar>().value = 0;
		}
	}
	
	public int pItemRefresh
	{
		set
		{
			m_nIdTab = value;
			// Marks this as an item refresh, so refresh reselects only views already marked as
			// selected. refresh clears the flag when it finishes.
			m_bItemRefresh = true;
			refresh();
		}
	}
	
	public void refresh()
	{
		int cntInven = NetworkManager.instance.pShopItemInfoMng.InvenSize(m_nIdTab);
		int PrintCount = 0;
		int ActiveCount = 0;
		
		if(cntInven == 0)
		{
			for(int i = 0; i < m_aItems.Count; i++)
			{
				m_aItems[i].gameObject.SetActive(false);
			}
			m_bItemRefresh = false;
			UIWorldFunction.hideLoadProgress();
			return;
		}
		
		for(int i = 0; i < cntInven; ++i)
		{
			ShopItem item = NetworkManager.instance.pShopItemInfoMng[m_nIdTab,i];
			
			int job = 0;
			// 탭별 예외처리
			switch(m_nIdTab)
			{
			case 0: //세트상자
				// Tab 0: the hero's type divided by 10 gives a group. In group 1 an entry is kept
				// when its job is the hero's exact type, 10 or 0, and group 2 works the same way
				// with 20. Example: a hero of type 12 keeps jobs 12, 10 and 0 and skips job 11.
				// Entries outside the hero's inclusive level range are skipped too.
				job = NetworkManager.instance.pSelectedHeroInfo.pType / 10;
				if(job == 1)
				{
					if((NetworkManager.instance.pSelectedHeroInfo.pType != item.pSetRandomChestTableRowData.getJob()) && item.pSetRandomChestTableRowData.getJob() != 10 
						&& item.pSetRandomChestTableRowData.getJob() != 0)
					{
						continue;
					}
				}
				else if(job == 2)
				{
					if((NetworkManager.instance.pSelectedHeroInfo.pType != item.pSetRandomChestTableRowData.getJob()) && item.pSetRandomChestTableRowData.getJob() != 20
						&& item.pSetRandomChestTableRowData.getJob() != 0)
					{
						continue;
					}
				}
				
				if((NetworkManager.instance.pSelectedHeroInfo.pLevel < item.pSetRandomChestTableRowData.getLevelMin()) || (NetworkManager.instance.pSelectedHeroInfo.pLevel > item.pSetRandomChestTableRowData.getLevelMax()))
				{
					continue;
				}
				
				break;
			case 1: //장비
				// Tab 1: both branches keep an entry only when the item's job divided by 10 equals
				// the hero's type divided by 10, for example job 21 with hero type 23.
				job = (int)((item.pItemTableRowData.getJob() / 10));
				
				if(job != 1)
				{
					if((int)(NetworkManager.instance.pSelectedHeroInfo.pType / 10) != job)
					{
						continue;
					}
				}
				else
				{
					if((job != 2) && (int)(NetworkManager.instance.pSelectedHeroInfo.pType / 10) != job)
					{
						continue;
					}
				}
				break;
			case 2: //강화
				//프리미엄 구매관련 예외처리
				if(i <= 5)
				{
					continue;
				}
				break;
			}
	
			// Only the first SHOP_ITEM_COUNT visible items fit in the pool.
			if(PrintCount >= m_aItems.Count)
			{
				break;
			}
			m_aItems[ActiveCount].gameObject.SetActive(true);
			ActiveCount++;
			UIShopItem Item = m_aItems[PrintCount];
			Item.pItemData = item;
			
			if(m_nIdTab < SHOP_ITEM_COUNT)
			{
				// A normal refresh selects the first shown view. An item refresh selects again
				// only the views that already report being selected.
				if(!m_bItemRefresh)
				{
					if(PrintCount == 0)
					{
						Item.OnSelected();
					}
				}
				else
				{
					if(Item.pIsSelect)
					{
						Item.OnSelected();
					}
				}
			}
			
			PrintCount++;
		}
			
		for(int i = PrintCount; i < m_aItems.Count; i++)
		{
			m_aItems[i].gameObject.SetActive(false);
		}		
		m_bItemRefresh = false;
		UIWorldFunction.hideLoadProgress();
	}
	
	
	// Use this for initialization
	void Awake ()
	{	
		//인벤 갱신
		UIWorldFunction.showLoadProgress();
		for (int i = 0; i < SHOP_ITEM_COUNT; ++i)
		{
			GameObject obj = (GameObject) Instantiate(m_UiItemPrefab);
			
			obj.transform.parent = m_UiTableItem.transform;
			UIWorldUtilily.allChildLayerSetting(obj.transform, gameObject.layer);
			m_aItems.Add(obj.GetComponent<UIShopItem>());
		}
	}
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	public void ShopItemColseSelected()
	{
		int nNumCount = NetworkManager.instance.pShopItemInfoMng.InvenSize(m_nIdTab);
		if(nNumCount == 0)
		{
			return;
		}
		
		// Indexes the pool by inventory size, stopping at the pool size.
		for(int i = 0; i < nNumCount && i < m_aItems.Count; ++i)
		{
			m_aItems[i].CloseSelected();
		}
	}
}
}
