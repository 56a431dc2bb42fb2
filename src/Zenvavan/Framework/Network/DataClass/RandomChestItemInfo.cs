/*
 * Describes one item from a random chest received from the server. The constructor copies the item
 * code and three bonus type/value pairs. Assigning the code looks up the item table row, the icon
 * atlas and sprite name, and the set-item row when the item belongs to a valid set.
 */
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Common.Shop;
using Zenvavan.Game.UI;
using Nettention.Proud;
using Zenvavan.Framework.Network;

namespace Zenvavan.Framework.Network.DataClass
{
public class RandomChestItemInfo : MonoBehaviour
{
    Zenvavan.External.CItemTableRow m_cItemTableRow;
    public Zenvavan.External.CItemTableRow pItemTableRowData
    {
        get { return m_cItemTableRow; }
    }

	Zenvavan.External.CSetItemTableRow m_cSetItemTableRow = null;
	public Zenvavan.External.CSetItemTableRow pSetItemTableRowData
	{
		get { return m_cSetItemTableRow; }
	}

	/// <summary>
	/// Three slots, filled from indices 0 to 2 of the chest item's bonus arrays, which must hold at
	/// least three entries.
	/// </summary>
	Bonus[] m_aBonus = new Bonus[3];

	// 아이콘
	public UIAtlas m_cIconAtlas = null;
	string m_strIconSpriteName;

	public RandomChestItemInfo(CChestItem i_cRandomChestItem)
	{
		// The code is assigned through the property so the table, icon and set lookups run first.
		pRandomChestItemCode = i_cRandomChestItem.m_code;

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
	int m_nRandomChestItemCode = -1;
	public int pRandomChestItemCode
	{
		get { return m_nRandomChestItemCode; }
		// When the code has no item row, or no icon is found, the icon atlas, sprite name and set
		// row keep their earlier values.
		set
		{
			m_nRandomChestItemCode = value;
			m_cItemTableRow = BaseSingleton<CTableManager>.instance.getItemTableRow(m_nRandomChestItemCode);
			if (m_cItemTableRow != null)
			{
				IconLibrary.IconSet iconSet = BaseMonoSingleton<IconLibrary>.instance.FindIcon(m_cItemTableRow.getIconIndex());
				if (iconSet != null)
				{
					m_cIconAtlas = iconSet.m_UIAtlas;
					m_strIconSpriteName = iconSet.m_Sprite.name;
				}
			}
			//세트 아이템
			if (m_cItemTableRow != null && BaseSingleton<CTableManager>.instance.isValidSetItemTableRow(m_cItemTableRow.getSetID()))
			{
				m_cSetItemTableRow = BaseSingleton<CTableManager>.instance.getSetItemTableRow(m_cItemTableRow.getSetID());
			}
		}
	}


	void Start()
    {
    }
    
    void Update()
    {
    }
}
}
