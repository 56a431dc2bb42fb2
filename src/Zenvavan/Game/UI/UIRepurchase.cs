/*
 * Presents repurchase offers one at a time from shop table rows. init shows an offer immediately
 * when none is on screen (m_code is zero) and queues it otherwise. Closing either shows the next
 * queued offer or, when the queue is empty, resets m_code and closes the popup. The displayed
 * offer's type, code and security key are kept so onBuy can send them in a repurchase request.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Common.Shop;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UIRepurchase : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        UILabel m_uiName                                                = null;
        [SerializeField]
        UILabel m_uiCost                                                = null;
        [SerializeField]
        UILabel m_uiDesc                                                = null;
        [SerializeField]
        UISprite m_uiIcon                                               = null;
        #endregion

        #region PROPERTY
        EXPIRE_TYPE m_type;
        int m_code                                                      = 0;
        System.Guid m_securityKey                                       = System.Guid.Empty;
        
        int pCode
        {
            set
            {
                // m_code is set before the table lookup, so even a code with no shop row counts as
                // on screen, and later offers queue behind it.
                m_code                                  = value;

                CShopTableRow shopData                   = BaseSingleton<CTableManager>.instance.getShopTableRow(m_code);

                if (null == shopData)
                    return;

                if (null != m_uiName)
                {
                    m_uiName.text                       = BaseSingleton<Localizer>.instance.getString(shopData.getItemName());
                }

                if( null != m_uiCost )
                {
                    // The price is reduced by getContinue percent and then truncated; for example,
                    // price 1000 with 15 gives 850, and 999 with 15 gives 849.15, shown as 849.
                    float temp                          = shopData.getPrice() * (1.0f - (shopData.getContinue() * 0.01f));
                        
                    int cost                            = (int)temp;

                    m_uiCost.text                       = cost.ToString();
                }
                    
                if( null != m_uiDesc )
                {
                    m_uiDesc.text                       = BaseSingleton<Localizer>.instance.getString(shopData.getItemDesc());
                }

                if( null != m_uiIcon )
                {
                    IconLibrary.IconSet iconSet = BaseMonoSingleton<IconLibrary>.instance.FindIcon(shopData.getIcon());

                    // Without a matching icon set, the sprite keeps whatever it showed before.
                    if (null != iconSet)
                    {
                        m_uiIcon.atlas                          = iconSet.m_UIAtlas;
                        m_uiIcon.spriteName                     = iconSet.m_Sprite.name;
                    }
                }
                   
            }
        }
        #endregion

        #region CACHE
        /// <summary>
        /// One pending offer, holding what onDisplay needs to restore the on-screen fields.
        /// </summary>
        class Data
        {
            public int					m_code							= 0;
            public EXPIRE_TYPE			m_type							= EXPIRE_TYPE.EXPIRE_TYPE_BOOST;
            public System.Guid			m_securityKey					= System.Guid.Empty;
        };
        Queue<Data>						m_queue							= new Queue<Data>();
        #endregion

        #region FUNCTION
        void onDisplay( Data i_data )
        {
            m_type								= i_data.m_type;
            m_securityKey						= i_data.m_securityKey;
            pCode				                = i_data.m_code;
        }

        /// <summary>
        /// Packs the three arguments so an offer can wait in the queue unchanged.
        /// </summary>
        Data onCreateData( EXPIRE_TYPE i_type, int i_code, System.Guid i_securityKey )
        {
            var data							= new Data()
            {
                m_type								= i_type,
                m_code								= i_code,
                m_securityKey						= i_securityKey
            };

            return data;
        }

        void onEnqueue( Data i_data )
        {
            m_queue.Enqueue(i_data);
        }

        Data onDequeue()
        {
            // Returns null on an empty queue instead of letting Queue.Dequeue throw.
            if ( m_queue.Count == 0 )
                return null;

            return m_queue.Dequeue();
        }

        public void init(EXPIRE_TYPE i_type, int i_code, System.Guid i_securityKey)
        {
            Data data							= onCreateData(i_type, i_code, i_securityKey);
			
            // 현재 코드가 비어 있다면 바로 출력
			if ( m_code == 0 )
            {
                onDisplay( data );
            }
                
			// 그외의 경우 큐에 대기
			else
            {
                onEnqueue( data );
            }
		}

        #endregion

        #region FUNCTION
        public void onClose()
        {
            if ( m_queue.Count == 0 )
            {
                // Resetting m_code to zero is what lets the next init call display directly
                // instead of queuing.
                m_code					= 0;
                BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_REPURCHASE );
            }
            else
            {
                // The next queued offer replaces the current one, and the popup stays open.
                Data data				= onDequeue();

                if ( null != data )
                {
                    onDisplay( data );
                }
            }
        }

        public void onCloseConfirm()
        {
            // onClose is passed as the message box callback, so dismissal goes through the same
            // queue logic.
            UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.RepurchaseCancel, onClose, null );
        }

        public void onBuy()
        {
            // Sends the offer currently on screen; the queue is not advanced here.
            BaseSingleton<BMInfo>.instance.sendRepurchaseReq( m_type, m_code, m_securityKey );
        }
        #endregion
    }
}
