/*
 * Shows one material row: the item icon, the localized name, and how many the player owns against
 * how many are needed. It returns whether the owned amount is enough. The owned count is the sum
 * of the normal inventory tab and the normal warehouse tab.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UIMaterialInfo
    //-------------------------------------------------------------
    
    public class UIMaterialInfo : MonoBehaviour
    {
        [SerializeField]
        ZenvavanInstanser  m_instIcon;
        UIInvenItem     m_icon;
        [SerializeField]
        UILabel         m_uiName;
        [SerializeField]
        UILabel         m_uiValue;


        public bool init(Item i_data, int i_need)
        {
            // The icon is created once through the instancer and reused. Its compare popup is set
            // to the close kind.
            if( null == m_icon && null != m_instIcon )
            {
                m_instIcon.excute();
                m_icon = m_instIcon.getComponent<UIInvenItem>();
                m_icon.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
            }

            m_icon.pItemData = i_data;

            // *name
            m_uiName.text = BaseSingleton<Localizer>.instance.findString( i_data.pTableRowData.getItemName() );

            int count = onGetCountByItemCode( i_data.pTableID );

            if( 0 < i_need )
            {
                // For example, 3 owned with 5 needed shows "(3/5)" and init returns false.
                m_uiValue.text = string.Format( "({0}/{1})", count, i_need );
            }
            else
            {
                // When i_need is zero or less, only the count is shown.
                m_uiValue.text = string.Format( "{0}", count );
            }

            // This is true whenever the owned count is at least i_need.
            return i_need <= count;
        }


        int onGetCountByItemCode(int i_code)
        {
            int count = 0;
            count += BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.getItemCount(INVEN_TAB.INVEN_NORMAL, i_code);
            count += BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng.getItemCount(INVEN_TAB.INVEN_WAREHOUSE_NORMAL, i_code);
            return count;
        }
    }
}
