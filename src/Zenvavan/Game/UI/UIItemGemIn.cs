/*
 * Gem-insert popup that listens to the UIVariousStorage on the same object: picking a gem-tab item
 * asks GemInfo to confirm the insertion, and the storage's close event closes the popup.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    [RequireComponent(typeof(UIVariousStorage))]
    public class UIItemGemIn : MonoBehaviour
    {
        UIVariousStorage m_uiStorage = null;
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_GEM_IN);
        }

        void onSelectGem(INVEN_TAB i_tab, int i_slot)
        {
            // An empty slot reports tab -1; only a gem of the gem tab can be set.
            if (INVEN_TAB.INVEN_GEM != i_tab)
            {
                return;
            }

            BaseSingleton<GemInfo>.instance.confirmGemIn(i_tab, i_slot);
        }
        
        private void Awake()
        {
            m_uiStorage = GetComponent<UIVariousStorage>();
            // Plain assignment replaces any handler the storage already held, while the close
            // handler below is added and removed with the enabled state.
            m_uiStorage.pItemSelectEvent = onSelectGem;
        }

        void OnEnable()
        {
            if (null != m_uiStorage)
            {
                // Subscribing on enable and unsubscribing on disable keeps a single close handler
                // attached while the popup is open.
                m_uiStorage.CloseEvent += onClose;
            }
        }
        void OnDisable()
        {
            if (null != m_uiStorage)
            {
                m_uiStorage.CloseEvent -= onClose;
            }
        }
    }
}
