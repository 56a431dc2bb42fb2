/*
 * Shows the player's equipped items in up to nine slots. Awake builds each slot from its instancer
 * and subscribes updateEquip to the item manager's static inventory event, which OnDestroy undoes.
 * updateEquip copies each slot's item from the manager together with the current selection
 * settings. The setters only store those settings, so they take effect at the next updateEquip.
 * selectFirstItem defers selection to the next Update.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
    public class UIEquip : MonoBehaviour
    {
        public UIInvenItem.SelectDelegate pItemSelectEvent
        {
            set
            {
                foreach( UIInvenItem item in m_uiItem )
                {
                    if ( null == item )
                    {
                        continue;
                    }
                    
                    // Removing before adding keeps a handler from being attached twice when the
                    // property is set more than once.
                    item.SelectEvent -= value;
                    item.SelectEvent += value;
                }
            }
        }
        public Common.ITEM_COMPARE_POPUP_KIND pItemComparePopupKind
        {
            set
            {
                m_eItemComparePopupKind = value;
            }
        }

        public UIBag.E_ACTIVE pActiveType
        {
            set
            {
                m_eActiveType = value;
            }
        }

        public bool pCanSelect
        {
            set
            {
                m_canSelect = value;
            }
        }

        public bool pCanPopupCompare
        {
            set
            {
                m_canPopupCompare = value;
            }
        }
        
        void Awake()
        {
            int index = 0;
            foreach( Zenvavan.Game.UI.ZenvavanInstanser i_inst in m_instItem )
            {
                if ( null != i_inst )
                {
                    i_inst.excute();
                    // Slots are matched to instancers by position; a null instancer leaves its
                    // slot null, and the later loops skip it.
                    m_uiItem[index] = i_inst.getComponent<UIInvenItem>();
                }
                ++index;
            }

            // The event is static, so without the removal in OnDestroy it would keep calling this
            // destroyed component.
            ItemInfoMng.updateInvenUIHandler += updateEquip;
        }

        void OnDestroy()
        {
            ItemInfoMng.updateInvenUIHandler -= updateEquip;
        }

        /// <summary>
        /// Returns the object holding the BoxCollider of the first filled slot, or null when no
        /// slot has an item.
        /// </summary>
        public GameObject findFirstItem()
        {
            for ( int n = 0; n < m_uiItem.Length; ++n )
            {
                UIInvenItem i_ui = m_uiItem[n];
                if ( i_ui.pItemData != null )
                {
                    return i_ui.GetComponentInChildren<BoxCollider>().gameObject;
                }
            }
            return null;
        }

        public void updateEquip()
        {
            if ( BaseMonoSingleton<NetworkManager>.IsInstance() )
            {
                // Equipped items are read from source 0 of the item manager, indexed by slot
                // number 0 to 8.
                int source = 0;
                for ( int index = 0; index < m_uiItem.Length; ++index )
                {
                    Item i_item = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[source, index];
                    UIInvenItem i_ui = m_uiItem[index];
                    if ( null == i_ui )
                    {
                        continue;
                    }
                    i_ui.pItemComparePopupKind = m_eItemComparePopupKind;
                    i_ui.pItemData = i_item;
                    i_ui.pCanSelect = m_canSelect;
                    i_ui.pCanPopupCompare = m_canPopupCompare;
                    // UIBag.isActive for the current active type marks the slot, and the same test
                    // decides the first-item selection in Update.
                    i_ui.pIsActive = UIBag.isActive( i_item, m_eActiveType );
                }
            }
        }

        void Update()
        {
            if ( m_isSelectFirstItem )
            {
                // Selects the first slot whose item is active under the current type. The flag
                // clears even when no slot qualifies, so each request selects at most once.
                for ( int n = 0; n < m_uiItem.Length; ++n )
                {
                    UIInvenItem i_ui = m_uiItem[n];
                    if ( null == i_ui )
                    {
                        continue;
                    }
                    if ( i_ui.pItemData == null )
                    {
                        continue;
                    }
                    if ( !UIBag.isActive( i_ui.pItemData, m_eActiveType ) )
                    {
                        continue;
                    }
                    i_ui.onSelected();
                    break;
                }
                m_isSelectFirstItem = false;
            }
        }

        public void selectFirstItem()
        {
            m_isSelectFirstItem = true;
        }
        
        [SerializeField] private Zenvavan.Game.UI.ZenvavanInstanser[] m_instItem;
        private UIInvenItem[] m_uiItem = new UIInvenItem[9];
        private Common.ITEM_COMPARE_POPUP_KIND m_eItemComparePopupKind;
        private UIBag.E_ACTIVE m_eActiveType;
        private bool m_canSelect = true;
        private bool m_canPopupCompare = true;
        private bool m_isSelectFirstItem = false;
    }
}
