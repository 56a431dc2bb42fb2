/*
 * In Awake, runs a serialized instanser to create a Storage and configures it with serialized
 * compare-popup kind, active kind, setter and item-select handler. While enabled, it refreshes
 * that storage whenever ItemInfoMng raises updateInvenUIHandler, and also once on each enable.
 * CloseEvent lets owners react to onClose.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UIVariousStorage : MonoBehaviour
    {
        public delegate void CloseDelegate();
        public  event CloseDelegate CloseEvent;

        [SerializeField] private Storage.StroageSetter          m_setter;
        [SerializeField] private ITEM_COMPARE_POPUP_KIND        m_eItemComparePopupKind;
        [SerializeField] private UIBag.E_ACTIVE                 m_eItemActiveKind;

        [SerializeField] private ZenvavanInstanser                 m_instanserStorage;

        /// <summary>
        /// Holds only the last handler given through pItemSelectEvent, because the setter assigns
        /// it rather than adding it.
        /// </summary>
        private event UIInvenItem.SelectDelegate SelectEvent;
        /// <summary>
        /// A handler set before Awake is handed to the storage by Awake, one set later by this
        /// setter.
        /// </summary>
        public  UIInvenItem.SelectDelegate pItemSelectEvent { set { SelectEvent = value; if( null != m_uiStorage ) m_uiStorage.pItemSelectEvent = SelectEvent; } }

        private Storage m_uiStorage = null;

        void Awake()
        {
            if( null != m_instanserStorage )
            {
                // excute must run before getComponent, since Awake expects the Storage to exist on
                // the instanser afterwards.
                m_instanserStorage.excute();

                m_uiStorage                         = m_instanserStorage.getComponent<Storage>();
                m_uiStorage.pItemComparePopupKind   = m_eItemComparePopupKind;
                m_uiStorage.pItemActiveKind         = m_eItemActiveKind;
                m_uiStorage.pSetter                 = m_setter;
                m_uiStorage.pItemSelectEvent        = SelectEvent;
            }
        }

        void onClose()
        {
            if( null != CloseEvent ) CloseEvent();
        }

        void OnEnable()
        {
            // The handler is subscribed only while enabled, so a disabled storage is never
            // refreshed. The immediate refresh picks up changes missed while disabled.
            ItemInfoMng.updateInvenUIHandler += onRefresh;

            onRefresh();
        }

        void OnDisable()
        {
            ItemInfoMng.updateInvenUIHandler -= onRefresh;
        }

        void onRefresh()
        {
            // Stays null when no instanser was assigned, which makes refreshes no-ops.
            if( null != m_uiStorage )
            {
                m_uiStorage.refresh();
            }
        }


    }
}
