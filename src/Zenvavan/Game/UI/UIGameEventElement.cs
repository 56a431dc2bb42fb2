/*
 * One row of the game-event list. Assigning pData fills the description, icon and percent labels
 * from a GameEvent; assigning null clears the description. onShow asks the parent to hide every
 * row's description, then opens this one unless it was already open. As a result at most one
 * description is visible, and a second call closes it. While enabled, the row subscribes to
 * TextProcessor.eventRefresh and redraws from its stored event. It hides its description on both
 * enable and disable.
 */
namespace Zenvavan.Game.UI
{
    using Common;
    using External;
    using Core;
    using Framework;
    using Framework.ThirdParty;
    using Framework.Network;
    using Zenvavan.Framework.Network.DataClass;
    using UnityEngine;
    
    public class UIGameEventElement : MonoBehaviour
    {
          
        [SerializeField]
        private UILabel                     m_uiDesc;

        [SerializeField]
        private UILabel                     m_uiValue;

        [SerializeField]
        private UISprite                     m_uiIcon;
        
        
        [SerializeField]
        private GameObject                  m_goDesc;
        
        private GameEvent m_data;
        
        #region event
        
        public void onShow()
        {
            if (null != m_goDesc)
            {
                // When this description is already open, the parent's hide call closes it too, so
                // a repeat call acts as a toggle.
                if( m_goDesc.activeSelf )
                    base.SendMessageUpwards("onHideAllDesc");
                else
                {
                    base.SendMessageUpwards("onHideAllDesc");
                    m_goDesc.SetActive( true );
                }
            }
        }
        
        #endregion
        
        #region function
        
        public void onHide()
        {
            if ( null != m_goDesc )
                 m_goDesc.SetActive( false );
        }
       
        public GameEvent pData
        {
            set
            {
                m_data = value;
                
                // Clearing only blanks the description; the icon and value label keep their last
                // content.
                if( null == m_data )
                {
                    if( null != m_uiDesc )
                        m_uiDesc.text = null;
                    return;
                }

                string eEvent_Type =  m_data.pEventType;
                string eEvent_ApllyType = m_data.pEventApplyType;

                if (null != m_uiDesc)
                    m_uiDesc.text = string.Format("{0} ({1}) +{2}%", eEvent_Type, eEvent_ApllyType, m_data.pValue );
                if (null != m_uiIcon)
                    m_uiIcon.spriteName = m_data.pIconSpriteName;

                if (null != m_uiValue)
                {
                    // A value of zero or below leaves the value label empty.
                    if (m_data.pValue > 0)
                        m_uiValue.text = string.Format("{0}%", m_data.pValue );
                    else
                        m_uiValue.text = string.Empty;
                }
            }
        }

        private void onReflesh()
        {
            // Reassigning the stored event reruns the setter, so all labels are rebuilt when
            // eventRefresh fires.
            if( null != m_data )
                pData = m_data;
        }
        #endregion
        
        private void OnEnable()
        {
            onHide();
            // Paired with the unsubscribe in OnDisable, so a disabled row is not redrawn and the
            // handler is not added twice.
            TextProcessor.eventRefresh += onReflesh;
        }

        private void OnDisable()
        {
            onHide();
            TextProcessor.eventRefresh -= onReflesh;
        }
    }
}
