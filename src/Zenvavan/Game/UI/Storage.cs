/*
 * Runs an item window with main tabs (inventory, storage, equipped) and sub tabs (equip, gem,
 * normal, quest). Awake builds the bag and equipped views through their instansers and hides both.
 * pSetter applies a StroageSetter that picks the starting tabs and which tab buttons are enabled.
 * UpdateState maps the current tab pair to a bag tab number, or to the equipped view. Sort and
 * ItemMoveAck use the same numbering: inventory equip 1, gem 3, normal 4, quest 5; storage equip
 * 6, gem 7, normal 8. While enabled, the component is a listener on the lobby client, and its item
 * handlers refresh the view or follow a moved item.
 */
namespace Zenvavan.Game.UI
{
    using Zenvavan.Core;
    using Zenvavan.Framework;
    using Nettention.Proud;
    using System;
    using UnityEngine;
    using Zenvavan.Common;
    using Zenvavan.Common.Item;
    public class Storage : MonoBehaviour
    {
        [SerializeField]
        ZenvavanInstanser m_cEquipedInstanser;
        /// <summary>
        /// Fetched from m_cEquipedInstanser in Awake; it stays null if no instanser is assigned.
        /// </summary>
        UIEquip m_cEquiped;
        [SerializeField]
        ZenvavanInstanser m_cBagInstanser;
        UIBag m_cBag;
        [SerializeField]
        ZenvavanToggle[] m_aSubTab;
        [SerializeField]
        ZenvavanToggle[] m_aMainTab;
        [SerializeField]
        GameObject m_btnSort;

        /// <summary>
        /// Starts with the class defaults: every tab and the sort button active, with inventory and
        /// equip selected.
        /// </summary>
        StroageSetter m_setter = new StroageSetter();
        E_SUBTAB m_eActiveSubTab = E_SUBTAB.E_EQUIP;
        E_MAINTAB m_eActiveMainTab = E_MAINTAB.E_INVEN;


        public delegate void CloseDelegate();

        public event CloseDelegate onCloseEvent;
        /// <summary>
        /// Kept so that Awake can hand over a handler assigned before m_cBag exists.
        /// </summary>
        private event UIInvenItem.SelectDelegate SelectEvent;

        /// <summary>
        /// Before Awake, the handler is only stored; after Awake, it is also passed straight to the
        /// bag.
        /// </summary>
        public UIInvenItem.SelectDelegate pItemSelectEvent
        {
            set
            {
                SelectEvent = value;

                if (null != m_cBag)
                {
                    m_cBag.pItemSelectEvent = SelectEvent;
                }
            }
        }

        /// <summary>
        /// Values start at 1 so that value − 1 indexes m_aSubTab. The toggle array must therefore
        /// be ordered equip, gem, normal, quest.
        /// </summary>
        public enum E_SUBTAB
        {
            E_EQUIP = 1,
            E_GEM,
            E_NORMAL,
            E_QUEST,
        }

        /// <summary>
        /// Value − 1 indexes m_aMainTab: inventory 0, storage 1, equipped 2.
        /// </summary>
        public enum E_MAINTAB
        {
            E_INVEN = 1,
            E_STORAGE,
            E_EQUIPED,
        }

        /// <summary>
        /// Serializable with serialized fields, so a copy held in a serialized field can be
        /// configured in the inspector. From code the values are read-only.
        /// </summary>
        [System.Serializable]
        public class StroageSetter
        {
            [SerializeField]
            E_MAINTAB m_selectMainTab = E_MAINTAB.E_INVEN;
            [SerializeField]
            E_SUBTAB m_selectSubTab = E_SUBTAB.E_EQUIP;
            [SerializeField]
            bool m_activeEquiped = true;
            [SerializeField]
            bool m_activeEquip = true;
            [SerializeField]
            bool m_activeNormal = true;
            [SerializeField]
            bool m_activeGem = true;
            [SerializeField]
            bool m_activeQuest = true;
            [SerializeField]
            bool m_activeSort = true;
            [SerializeField]
            bool m_activeStorage = true;

            public E_MAINTAB pSelectMainTab { get { return m_selectMainTab; } }
            public E_SUBTAB pSelectSubTab { get { return m_selectSubTab; } }
            public bool pActiveEquiped { get { return m_activeEquiped; } }
            public bool pActiveEquip { get { return m_activeEquip; } }
            public bool pActiveNormal { get { return m_activeNormal; } }
            public bool pActiveGem { get { return m_activeGem; } }
            public bool pActiveQuest { get { return m_activeQuest; } }
            public bool pActiveSort { get { return m_activeSort; } }
            public bool pActiveStorage { get { return m_activeStorage; } }
        }
        /// <summary>
        /// A null value is ignored. For example, a setter selecting E_STORAGE turns on
        /// m_aMainTab[1]. The inventory button's enabled state is never changed here, while storage
        /// and equipped follow the setter. UpdateState then shows the matching view.
        /// </summary>
        public StroageSetter pSetter
        {
            set
            {
                if(value == null)
                {
                    return;
                }

                m_setter = value;
                m_eActiveMainTab = m_setter.pSelectMainTab;
                m_eActiveSubTab = m_setter.pSelectSubTab;
                m_aMainTab[(int)m_eActiveMainTab - 1].pUIToggle.value = true;
                m_aSubTab[(int)m_eActiveSubTab - 1].pUIToggle.value = true;
                if (null != m_btnSort)
                {
                    m_btnSort.SetActive(m_setter.pActiveSort);
                }

                m_aMainTab[2].pEnabled = m_setter.pActiveEquiped;
                m_aMainTab[1].pEnabled = m_setter.pActiveStorage;
                UpdateState();
            }
        }

        /// <summary>
        /// Passed only to the views that already exist, so a value set before Awake is dropped.
        /// Awake itself sets the storage kind.
        /// </summary>
        public ITEM_COMPARE_POPUP_KIND pItemComparePopupKind
        {
            set
            {
                if (null != m_cBag)
                {
                    m_cBag.pItemComparePopupKind = value;
                }

                if (null != m_cEquiped)
                {
                    m_cEquiped.pItemComparePopupKind = value;
                }
            }
        }

        /// <summary>
        /// Like pItemComparePopupKind, this has no effect before Awake creates the views.
        /// </summary>
        public UIBag.E_ACTIVE pItemActiveKind
        {
            set
            {
                if (null != m_cBag)
                {
                    m_cBag.pActiveType = value;
                }

                if (null != m_cEquiped)
                {
                    m_cEquiped.pActiveType = value;
                }
            }
        }
       

        /// <summary>
        /// onClose is sent to this object and its parents first, then onCloseEvent subscribers run.
        /// </summary>
        public void Close()
        {
            this.SendMessageUpwards("onClose");
            if (onCloseEvent != null)
            {
                onCloseEvent();
            }
        }

        /// <summary>
        /// Produces the same number UpdateState gives the bag, e.g. storage with gem gives 7. Quest
        /// is 5 on any main tab. Under the equipped main tab, the non-inventory branches apply, so
        /// equip gives 6. The type stays 0 only if the sub tab matches no case.
        /// </summary>
        public void Sort()
        {
            int nType = 0;

            switch(m_eActiveSubTab)
            {
                case E_SUBTAB.E_EQUIP:
                    if(m_eActiveMainTab == E_MAINTAB.E_INVEN)
                    {
                        nType = 1;
                    }
                    else
                    {
                        nType = 6;
                    }
                    break;
                case E_SUBTAB.E_NORMAL:
                    if (m_eActiveMainTab == E_MAINTAB.E_INVEN)
                    {
                        nType = 4;
                    }
                    else
                    {
                        nType = 8;
                    }
                    break;
                case E_SUBTAB.E_GEM:
                    if (m_eActiveMainTab == E_MAINTAB.E_INVEN)
                    {
                        nType = 3;
                    }
                    else
                    {
                        nType = 7;
                    }
                    break;
                case E_SUBTAB.E_QUEST:
                    nType = 5;
                    break;
            }

            NetworkManager.instance.DoItemSortReq(nType);
        }

        

        /// <summary>
        /// Each instanser is run, its object hidden and its view component fetched. Both views stay
        /// hidden until UpdateState shows one.
        /// </summary>
        void Awake()
        {
            if (null != m_cEquipedInstanser)
            {
                m_cEquipedInstanser.excute();
                m_cEquipedInstanser.gameObject.SetActive(false);
                m_cEquiped = m_cEquipedInstanser.getComponent<UIEquip>();
            }

            if (null != m_cBagInstanser)
            {
                m_cBagInstanser.excute();
                m_cBagInstanser.gameObject.SetActive(false);
                m_cBag = m_cBagInstanser.getComponent<UIBag>();
                // Copies the handler held at this moment; a pItemSelectEvent set later is handed on
                // by its setter.
                m_cBag.pItemSelectEvent = SelectEvent;                
                // Goes through the property so both views get the storage compare-popup kind.
                pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_STORAGE;
            }
        }

        void OnDestroy()
        {
        }


        /// <summary>
        /// Registers with the lobby client only while enabled and only when a NetworkManager
        /// instance exists; OnDisable undoes it.
        /// </summary>
        void OnEnable()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
            }
        }

        void OnDisable()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.RemoveListener(this);
            }
        }

        /// <summary>
        /// Any inventory item update redraws the current tab.
        /// </summary>
        void InventoryItemInfoNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkItem itemInfo)
        {
            UpdateState();
        }

        void ItemRemoveAck(HostID remote, RmiContext rmiContext, byte i_tab, byte i_slot)
        {
            UpdateState();
        }

        /// <summary>
        /// A destination tab below 6 counts as inventory; otherwise it counts as storage. Tabs 1/6,
        /// 3/7 and 4/8 choose the sub tab, and any other tab keeps the current one. Example: a move
        /// into tab 7 selects storage and gem, switches on m_aMainTab[1] and m_aSubTab[1], and then
        /// selects the moved slot in the bag.
        /// </summary>
        void ItemMoveAck(HostID remote, RmiContext rmiContext, CItem srcItem, CItem desItem)
        {
            if (desItem.m_tab < 6)
            {
                m_eActiveMainTab = E_MAINTAB.E_INVEN;
            }
            else
            {
                m_eActiveMainTab = E_MAINTAB.E_STORAGE;
            }

            switch (desItem.m_tab)
            {
                case 1:
                case 6:
                    m_eActiveSubTab = E_SUBTAB.E_EQUIP;
                    break;
                case 4:
                case 8:
                    m_eActiveSubTab = E_SUBTAB.E_NORMAL;
                    break;
                case 3:
                case 7:
                    m_eActiveSubTab = E_SUBTAB.E_GEM;
                    break;
            }

            m_aMainTab[(int)m_eActiveMainTab - 1].pUIToggle.value = true;
            m_aSubTab[(int)m_eActiveSubTab - 1].pUIToggle.value = true;
            
            m_cBag.SelectedItem(desItem.m_slot);
        }

        // Use this for initialization
        void Start()
        {
            if (m_setter == null)
            {
                pSetter = new StroageSetter();
            }
        }

        /// <summary>
        /// The int is cast to the enum without a range check; a value outside 1–4 matches no case
        /// in UpdateState, so the views stay as they are.
        /// </summary>
        void OnChangeSubTab(int i_nActiveValue)
        {
            E_SUBTAB eSubTab = (E_SUBTAB)i_nActiveValue;
            m_eActiveSubTab = eSubTab;
            UpdateState();
        }

        void OnChangeMainTab(int i_nActiveValue)
        {
            E_MAINTAB eMainTab = (E_MAINTAB) i_nActiveValue;
            m_eActiveMainTab = eMainTab;
            UpdateState();
        }

        /// <summary>
        /// Sub-tab buttons follow the setter. Storage always disables quest, and the equipped tab
        /// disables every sub tab. Only one of the two views is active after each branch.
        /// </summary>
        void UpdateState()
        {
            if (m_eActiveMainTab == E_MAINTAB.E_INVEN)
            {
                m_aSubTab[0].pEnabled = m_setter.pActiveEquip;
                m_aSubTab[2].pEnabled = m_setter.pActiveNormal;
                m_aSubTab[1].pEnabled = m_setter.pActiveGem;
                m_aSubTab[3].pEnabled = m_setter.pActiveQuest;

                switch (m_eActiveSubTab)
                {
                    case E_SUBTAB.E_EQUIP:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 1;
                        }
                        break;
                    case E_SUBTAB.E_NORMAL:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 4;
                        }
                        break;
                    case E_SUBTAB.E_GEM:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 3;
                        }
                        break;
                    case E_SUBTAB.E_QUEST:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 5;
                        }
                        break;
                }
            }
            else if(m_eActiveMainTab == E_MAINTAB.E_STORAGE)
            {
                m_aSubTab[0].pEnabled = m_setter.pActiveEquip;
                m_aSubTab[2].pEnabled = m_setter.pActiveNormal;
                m_aSubTab[1].pEnabled = m_setter.pActiveGem;
                // Storage has no quest counterpart. With quest active, the equip toggle is turned
                // on and the method returns without changing the views.
                m_aSubTab[3].pEnabled = false;

                if (m_eActiveSubTab == E_SUBTAB.E_QUEST)
                {
                    m_aSubTab[0].pUIToggle.value = true;
                    return;
                }

                switch (m_eActiveSubTab)
                {
                    case E_SUBTAB.E_EQUIP:
                    case E_SUBTAB.E_QUEST:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 6;
                        }
                        break;
                    case E_SUBTAB.E_NORMAL:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 8;
                        }
                        break;
                    case E_SUBTAB.E_GEM:
                        {
                            m_cBagInstanser.gameObject.SetActive(true);
                            m_cEquipedInstanser.gameObject.SetActive(false);
                            m_cBag.pTab = 7;
                        }
                        break;
                }
            }
            else if(m_eActiveMainTab == E_MAINTAB.E_EQUIPED)
            {
                m_aSubTab[0].pEnabled = false;
                m_aSubTab[2].pEnabled = false;
                m_aSubTab[1].pEnabled = false;
                m_aSubTab[3].pEnabled = false;

                m_cBagInstanser.gameObject.SetActive(false);
                m_cEquipedInstanser.gameObject.SetActive(true);
                // The equipped view is redrawn each time its tab is shown.
                m_cEquiped.updateEquip();
            }
        }

        /// <summary>
        /// Refreshes only the bag; the equipped view is redrawn only when UpdateState shows it.
        /// </summary>
        public void refresh()
        {
            if (null != m_cBag)
            {
                m_cBag.refresh();
            }
        }
    }
}
