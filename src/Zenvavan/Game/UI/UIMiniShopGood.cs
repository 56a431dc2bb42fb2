/*
 * Displays one mini-shop good, chosen by m_index from MiniShopInfo.pData. While the row is
 * enabled, it re-reads that entry whenever MiniShopInfo raises its update event. Toggling flips
 * the good's want-buy flag and asks an ancestor to refresh the buy button. The price scales with
 * the selected hero's level.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;
using Zenvavan.External;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UIMiniShopGood
    //-------------------------------------------------------------

    public class UIMiniShopGood : MonoBehaviour
    {
        [SerializeField]
        int m_index;
        [SerializeField]
        UISprite m_uiIcon;
        [SerializeField]
        UILabel m_uiDesc;
        [SerializeField]
        UILabel m_uiCost;

        [SerializeField]
        GameObject  m_goSelect;
        [SerializeField]
        GameObject m_goUsing;


        MiniShopGood m_data;


        #region property

        MiniShopGood pData
        {
            set
            {
                m_data = value;
                // A null entry returns early and leaves the previous display as it was.
                if (m_data == null)
                {
                    return;
                }
                
                UIButton btn = GetComponentInChildren<UIButton>();
                if (null != btn)
                {
                    // A good that duplicates an active booster cannot be selected, and any earlier
                    // selection on it is cleared.
                    if( m_data.pHasSameBooster )
                    {
                        btn.isEnabled       = false;
                        m_data.pWantBuy     = false;
                    }
                    else
                    {
                        // Otherwise the button is disabled only while the good is already active.
                        btn.isEnabled = !m_data.pAlreadyActive;
                    }

                    if (null != m_goUsing)
                    {
                        // The "using" marker shows exactly when the button is disabled.
                        m_goUsing.SetActive(!btn.isEnabled);
                    }
                }

                if (null != m_goSelect)
                {
                    m_goSelect.SetActive(m_data.pWantBuy);
                }

                if( null != m_uiIcon )
                {                    
                    IconLibrary.IconSet iconSet = BaseMonoSingleton<IconLibrary>.instance.FindIcon( m_data.pData.getIcon() );
                    if (iconSet != null)
                    {
                        m_uiIcon.atlas   = iconSet.m_UIAtlas;
                        m_uiIcon.spriteName = iconSet.m_Sprite.name;
                    }
                }

                if( null != m_uiDesc )
                {
                    m_uiDesc.text = BaseSingleton<Localizer>.instance.findString( m_data.pData.getItemName() );
                }

                if( null != m_uiCost )
                {
                    int heroLevel = NetworkManager.instance.pSelectedHeroInfo.pLevel;

                    // Integer division steps the price every 5 hero levels. For example, level 12
                    // with factor 30 gives (2 + 1) × 30 = 90.
                    int price = ( heroLevel / 5 + 1 ) * m_data.pData.getPriceFactorA();
                    m_uiCost.text = price.ToString();
                }
            }
        }

        #endregion

        public void onToggle()
        {
            m_data.pWantBuy = !m_data.pWantBuy;

            if( null != m_goSelect )
            {
                m_goSelect.SetActive( m_data.pWantBuy );
            }

            // This reaches updateBuyButton on a parent component such as UIMiniShop, so the buy
            // button reflects the new selection.
            SendMessageUpwards( "updateBuyButton" );
        }

        void onUpdateUI()
        {
            pData = MiniShopInfo.instance.pData[m_index];
        }


		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
		
        void OnEnable()
        {
            // Subscribing on enable and unsubscribing on disable keeps hidden rows from handling
            // updates. The immediate call fills the row right away.
            MiniShopInfo.handlerUpdateMiniShopGoodUI += onUpdateUI;
            onUpdateUI();
        }

        void OnDisable()
        {
            MiniShopInfo.handlerUpdateMiniShopGoodUI -= onUpdateUI;
        }
    }
}
