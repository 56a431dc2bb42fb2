/*
 * Builds the client-side view of the gem set in an item's socket from that item's socket fields: a
 * table id, an enchant level and three bonus type/value pairs. Setting the table id looks up the
 * item table row and its icon, so the row, atlas and sprite name are ready for display once the
 * constructor ends.
 */
using UnityEngine;
using Zenvavan;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Nettention.Proud;
using Zenvavan.Common.Character;
using Zenvavan.Common.Network;
using Zenvavan.Common.Skill;
using Zenvavan.Common.Item;
using Zenvavan.Common.Party;
using Zenvavan.Common.Stage;
namespace Zenvavan.Framework.Network.DataClass
{
    public class Gem
    {
        private CItemTableRow m_tableRow;
        private int m_idTable = -1;
        public UIAtlas m_iconAtlas;
        private string m_iconSpriteName;

        /// <summary>
        /// Always three slots, filled one per index from the parent item's socket bonus arrays.
        /// </summary>
        private Bonus[] m_aBonus = new Bonus[3];
        private int m_reinforce;

        public Gem(Zenvavan.Common.Item.CItem i_parentItem)
        {
            pTableID = i_parentItem.m_socketcode;
            m_reinforce = i_parentItem.m_socketenchant;
            m_aBonus[0] = new Bonus();
            m_aBonus[0].pType = i_parentItem.m_socketBonusType[0];
            m_aBonus[0].pValue = i_parentItem.m_socketBonusCode[0];
            m_aBonus[1] = new Bonus();
            m_aBonus[1].pType = i_parentItem.m_socketBonusType[1];
            m_aBonus[1].pValue = i_parentItem.m_socketBonusCode[1];
            m_aBonus[2] = new Bonus();
            m_aBonus[2].pType = i_parentItem.m_socketBonusType[2];
            m_aBonus[2].pValue = i_parentItem.m_socketBonusCode[2];

        }

        public int pTableID
        {
            get
            {
                return m_idTable;
            }
            set
            {
                // 유지 아이템이 아이디어 면 테이블데이터에서 찾아서 갱신한다.
                m_idTable = value;
                // An id with no table row keeps the id but leaves the row and icon as they were,
                // which is null right after construction.
                if (!CTableManager.instance.isValidItemTableRow(m_idTable))
                {
                    return;
                }
                m_tableRow = CTableManager.instance.getItemTableRow(m_idTable);
                IconLibrary.IconSet pIcon = IconLibrary.instance.FindIcon(m_tableRow.getIconIndex());
                // When no icon is found, the atlas and sprite name keep their earlier values.
                if (pIcon != null)
                {
                    m_iconAtlas = pIcon.m_UIAtlas;
                    m_iconSpriteName = pIcon.m_Sprite.name;
                }
            }
        }

        public CItemTableRow pTableRowData
        {
            get
            {
                return m_tableRow;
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
        /// Valid indexes are 0 to 2; any other index raises IndexOutOfRangeException from the
        /// array.
        /// </summary>
        public void getBonus(int i_index, out int i_type, out int i_value)
        {
            i_type = m_aBonus[i_index].pType;
            i_value = m_aBonus[i_index].pValue;
        }
        public int pReinforce
        {
            get
            {
                return m_reinforce ;
            }
        }
    }
}
