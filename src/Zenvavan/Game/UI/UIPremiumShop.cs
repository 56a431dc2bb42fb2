/*
 * Shows one of six premium tiers at a time: up to five reward items, a description, a price and a
 * buy button. Awake caches the first six entries of shop tab 2 in the same order as
 * m_anPremiumCode, so an index names the same tier in both arrays. OnEnable and the arrow handlers
 * pick an index and call PremiumSetting to redraw. OnBuyBtn checks the chosen tier against the
 * equipped code before asking for confirmation, and ShopBuyPremiumAckDelegate handles the purchase
 * reply.
 */
using Zenvavan.Common.Network.Alim;
using Zenvavan.External;
using Zenvavan.Framework;
using UnityEngine;


namespace Zenvavan.Game.UI
{

	public class UIPremiumShop : MonoBehaviour
	{
		[SerializeField]
		UISprite[] m_aItemIcon;
		
		[SerializeField]
		UILabel[] m_aItemName;
		
		[SerializeField]
		UILabel m_PremiumStapOneDayRewardText;
		
		[SerializeField]
		UILabel m_PremiumStapText;
		
		[SerializeField]
		UILabel m_PremiumDesc;

		[SerializeField]
		ZenvavanButton m_BuyBtn;
		
		[SerializeField]
		UILabel m_PremiumMoney;
		
		int[] m_anPremiumCode = new int[6]{ 392000001,392000002,392000003,392000004,392000005,392000006};
		
		int m_nPremiumIndex;
		
		Zenvavan.Framework.Network.DataClass.ShopItem[] m_caPremiumItem = new Zenvavan.Framework.Network.DataClass.ShopItem[6];
		
		void Awake()
		{
			if(NetworkManager.IsInstance())
			{
				NetworkManager.instance.pLobbyClient.AddListener(this);
				NetworkManager.instance.pBattleClient.AddListener(this);
			}
			
			for(var i = 0; i < m_caPremiumItem.Length; ++i)
			{
				// The cache reads the shop manager when Awake runs, so tab 2 must already hold at
				// least six entries at that point.
				m_caPremiumItem[i] = NetworkManager.instance.pShopItemInfoMng[2, i];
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
		
		void OnEnable ()
		{
			
			for(var i = 0; i < m_anPremiumCode.Length; ++i)
			{
				// Example: an equipped code of 392000003 matches index 2, so that tier opens. A
				// code not in the array falls through to index 0.
				if( NetworkManager.instance.pPremiumEquipCode == m_anPremiumCode[i] )
				{
					PremiumSetting(i);
					m_nPremiumIndex = i;
					return;
				}
			}
			
			m_nPremiumIndex = 0;
			PremiumSetting(0);
		}
		
		public void PremiumSetting ( int i_nIndex )
		{
			// All slots are hidden first, so slots left over from the previously shown tier
			// disappear when this tier has fewer items.
			for(var i = 0; i < m_aItemIcon.Length; ++i)
			{
				m_aItemIcon[i].gameObject.SetActive(false);
				m_aItemName[i].gameObject.SetActive(false);
			}
			
			int nSpriteIndex = 0;
			string itemName = null;
			IconLibrary.IconSet sIconSet = null;
			
			int[] anItemID = new int[5] { m_caPremiumItem[i_nIndex].pPremiumTableData.getItem1(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem2(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem3(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem4(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem5() };
			int[] anItemCnt = new int[5] { m_caPremiumItem[i_nIndex].pPremiumTableData.getItem1Amount (), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem2Amount(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem3Amount(),
				m_caPremiumItem[i_nIndex].pPremiumTableData.getItem4Amount(), m_caPremiumItem[i_nIndex].pPremiumTableData.getItem5Amount() };
			
			m_BuyBtn.gameObject.SetActive(true);
			
			for(var i = 0; i < anItemID.Length; ++i)
			{
				// An item ID of 0 or less marks an empty reward slot, which stays hidden.
				if(anItemID[i] > 0)
				{
					m_aItemIcon[i].gameObject.SetActive(true);
					m_aItemName[i].gameObject.SetActive(true);
					
					nSpriteIndex = Zenvavan.Core.BaseSingleton<CTableManager>.instance.getItemTableRow(anItemID[i]).getIconIndex();
					sIconSet = IconLibrary.instance.FindIcon(nSpriteIndex);
		
					itemName = CTableManager.instance.getItemTableRow(anItemID[i]).getItemName();
					m_aItemIcon[i].GetComponentInChildren<UISprite>().atlas = sIconSet.m_UIAtlas;
					m_aItemIcon[i].GetComponentInChildren<UISprite>().spriteName = sIconSet.m_Sprite.name;
					int nNameIndex = 1;
					nNameIndex += i;
					
					m_aItemName[i].text = nNameIndex.ToString() + "." + Localizer.instance.findString(itemName);
					string fontColor = "[FFFFFF]";
					// Numbers come from slot position, so an empty slot leaves a gap in the
					// numbering. Tier 2 colours slot 2 green and tier 4 colours slot 3 green; all
					// others stay white. Example: tier 0, slot 0, amount 3 gives "[FFFFFF]1.<name>
					// 3".
					if(i_nIndex == 2)
					{
						if(i == 2)
						{
							fontColor = "[82b932]";
						}
					}
					else if(i_nIndex == 4)
					{
						if(i == 3)
						{
							fontColor = "[82b932]";
						}
					}
					
					m_aItemName[i].text = fontColor + m_aItemName[i].text + string.Format(" {0}", anItemCnt[i]);
					
					// For any language other than English, the colour tag and localized string
					// 515000051 are wrapped around the text once more.
					if(!Localizer.instance.pLanguage.Equals(Localizer.eLanguage.English))
					{
						m_aItemName[i].text = fontColor + m_aItemName[i].text + Localizer.instance.getString(515000051);
					}
				}
			}
			
			// Index 0 formats its texts with the number 1 and adds string 515000059. Other indexes
			// pass the index itself as the number. Indexes 0 and 1 share one button label, and
			// indexes 2 to 5 use the other.
			if(i_nIndex == 0)
			{
				m_PremiumStapOneDayRewardText.text = string.Format(Localizer.instance.getString(515000056), 1, Localizer.instance.getString(515000059));
				m_PremiumStapText.text = string.Format(Localizer.instance.getString(515000055), 1);
				m_PremiumStapText.text += Localizer.instance.getString(515000059);
				
				m_BuyBtn.pLabelString = "구매";
			}
			else
			{
				m_PremiumStapOneDayRewardText.text = string.Format(Localizer.instance.getString(515000056), i_nIndex, null);
				m_PremiumStapText.text = string.Format(Localizer.instance.getString(515000055), i_nIndex);
				
				if(i_nIndex == 1)
				{
					m_BuyBtn.pLabelString = "구매";
				}
				else
				{
					m_BuyBtn.pLabelString = "강화";
				}
			}
			
			m_PremiumDesc.text = Localizer.instance.getString((int)m_caPremiumItem[i_nIndex].pTableRowData.getItemDesc());
			m_PremiumMoney.text = m_caPremiumItem[i_nIndex].pTableRowData.getPrice().ToString();
			// The button is hidden while the battle client is active. Otherwise it is hidden when
			// the equipped code is at or above this tier's code, except that equipped code
			// 392000007 leaves it shown. Example: equipped 392000003 hides it for indexes 0 to 2
			// and shows it for 3 to 5.
			if(NetworkManager.instance.pBattleClient.Active)
			{
				m_BuyBtn.gameObject.SetActive(false);
			}
			else
			{
				if(NetworkManager.instance.pPremiumEquipCode >= m_anPremiumCode[i_nIndex] &&
		   			NetworkManager.instance.pPremiumEquipCode != 392000007)
					m_BuyBtn.gameObject.SetActive(false);
				else
					m_BuyBtn.gameObject.SetActive(true);
			}
		}
		
		void OnBuyPremium()
		{
			NetworkManager.instance.DoShopByPremiumReq( m_caPremiumItem[m_nPremiumIndex].pTableID );
		}
		
		public void OnBuyBtn()
		{
			// Indexes 0 and 1 go straight to the cash confirmation, which calls OnBuyPremium when
			// confirmed.
			if(m_anPremiumCode[m_nPremiumIndex] == 392000001 ||
				m_anPremiumCode[m_nPremiumIndex] == 392000002 ||
				m_anPremiumCode[m_nPremiumIndex] == 392000007)
			{
				PopupMessage.comfimChageShopCash(OnBuyPremium, m_caPremiumItem[m_nPremiumIndex].pTableRowData.getPrice());
			}
			else
			{
				var nResult = 0;
				// The gap is measured from the equipped code, or from 392000001 when the equipped
				// code is 392000007. Example: with 392000002 equipped, index 3 gives a gap of 2,
				// which shows an alert instead of buying. Index 2 gives a gap of 1 and goes on to
				// confirmation, as does any gap of 0 or below.
				if(NetworkManager.instance.pPremiumEquipCode == 392000007)
				{
					nResult = m_anPremiumCode[m_nPremiumIndex] - 392000001;
				}
				else
				{
					nResult = m_anPremiumCode[m_nPremiumIndex] - NetworkManager.instance.pPremiumEquipCode;
				}
				
				if(nResult >= 2)
				{
					if(NetworkManager.instance.pPremiumEquipCode == 392000001 || NetworkManager.instance.pPremiumEquipCode == 392000007)
					{
						PopupMessage.alimMessage(ALIM_CODE.ALIM_PREMIUM_1LV_BEFORE_BUY);
					}
					else
					{
						PopupMessage.alimMessage(ALIM_CODE.ALIM_PREMIUM_BEFORE_BUY);
					}
				}
				else
				{
					PopupMessage.comfimChageShopCash(OnBuyPremium, m_caPremiumItem[m_nPremiumIndex].pTableRowData.getPrice());	
				}
			}
		}
		
		public void OnLeftArrow()
		{
			// The index wraps around the six tiers in both directions.
			if(m_nPremiumIndex == 0)
				m_nPremiumIndex = 5;
			else
				m_nPremiumIndex--;
			PremiumSetting( m_nPremiumIndex);
		}
		
		public void OnRightArrow()
		{
			if(m_nPremiumIndex == 5)
				m_nPremiumIndex = 0;
			else
				m_nPremiumIndex++;
			PremiumSetting( m_nPremiumIndex);
		}
		
		public void onClose()
		{
			UIWorld.instance.pMenu.popupPremiumShop(false);
		}
		
		public bool ShopBuyPremiumAckDelegate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int code )
		{
			// Only premium levels 2 and 3 open an info box with a shortcut to the premium
			// settings. Other levels, and codes not in the table, skip it.
			if(CTableManager.instance.isValidPremiumTable(code))
			{
				var tableRow = CTableManager.instance.getPremiumTableRow(code);
				switch(tableRow.getLevel())
				{
				case 2:
					UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.PremiumInfoLevel02, UIWorldFunction.shortCutPremiumSetting, null);	
					break;
				case 3:
					UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.PremiumInfoLevel03, UIWorldFunction.shortCutPremiumSetting, null);
					break;
				}
			}
			
			// This compares the equipped code with the code from the reply, not with the tier on
			// screen, and uses the same 392000007 exception as PremiumSetting.
			if(NetworkManager.instance.pPremiumEquipCode >= code &&
		   			NetworkManager.instance.pPremiumEquipCode != 392000007)
				m_BuyBtn.gameObject.SetActive(false);
			else
				m_BuyBtn.gameObject.SetActive(true);
			
			PopupMessage.alimMessage(ALIM_CODE.ALIM_BUY_ITEM);
			return true;
		}
	}

}
