/*
 * Lists active game events. On enable, it pairs each UIGameEventElement slot with the event at the
 * same index from EventInfo, showing filled slots and hiding the rest. onHideAllDesc is reached by
 * name through SendMessageUpwards from a child element. It closes every slot's description before
 * one is opened.
 */
namespace Zenvavan.Game.UI
{
    using UnityEngine;
    using Framework;
    using Framework.Network.DataClass;
    
    public class UIGameEvent : MonoBehaviour
    {
          
        [SerializeField]
        private UIGameEventElement[]        m_aUiEvent;


        #region private

        private void onUpdateUI()
        {
            if (null == m_aUiEvent)
                                        return;
            
            GameEvent[] aGameEvent = EventInfo.instance.getGameEvents();
            for( int i = 0; i < m_aUiEvent.Length; i++ )
            {
                UIGameEventElement uiEvent = m_aUiEvent[i];

                // Slots beyond the number of events are cleared and hidden; for example, five
                // slots and three events hide slots 3 and 4.
                if (m_aUiEvent.Length <= i || aGameEvent.Length <= i)
                {
                    if (null != uiEvent)
                    {
                        uiEvent.pData = null;
                        uiEvent.gameObject.SetActive( false );
                    }
                    continue;
                }

                GameEvent data = aGameEvent[i];

                // A missing slot is skipped, and a null event entry hides its slot.
                if (null == uiEvent || null == data)
                {
                    if (null != uiEvent)
                    {
                        uiEvent.gameObject.SetActive( false );
                        uiEvent.pData = null;
                    }
                    
                    continue;
                }
                
                uiEvent.gameObject.SetActive(true);
                uiEvent.pData = data;
            }
        }
        
        /// <summary>
        /// Invoked by name from UIGameEventElement.onShow, so renaming it breaks that message.
        /// </summary>
        private void onHideAllDesc()
        {
            for( int i = 0; i < m_aUiEvent.Length; i++ )
            {
                UIGameEventElement uiEvent = m_aUiEvent[i];
                if( uiEvent )   uiEvent.onHide();
            }
        }
        #endregion

        private void OnEnable()
        {
            onUpdateUI();
        }

        private void OnDisable()
        {
        }
    }
}
