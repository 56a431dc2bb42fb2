/*
 * Mail composition popup. It gathers the recipient, title, body, gold and up to two attached
 * items, and sends them through MailBoxInfo.sendMailSendReq after an OK/Cancel confirmation. The
 * attachment slots are two UIInvenItem views created in Awake: clicking one opens the UIAttachItem
 * popup for that index, and attachItem later fills the slot from the inventory. Items added or
 * removed in the item compare popup arrive through UIItemCompare's static events and are mirrored
 * into UIBag's list of items to keep inactive. OnEnable resets the attachments, and OnDisable
 * clears every text field and drops the recipient set through pReciever.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Common.Item;

namespace Zenvavan.Game.UI
{
    public class UIMailWriter : MonoBehaviour
    {
        /// <summary>
        /// Set by pReciever and cleared in OnDisable. Update writes the recipient only while both
        /// this flag and m_isEnable are true.
        /// </summary>
        private bool m_isSetReciver = false;
        private bool m_isEnable = false;
        [SerializeField]
        private UILabel m_uiReciever;
        [SerializeField]
        private UILabel m_uiTitle;
        [SerializeField]
        private UILabel m_uiContents;
        [SerializeField]
        private UILabel m_uiGold;

        [SerializeField]
        private ZenvavanInstanser m_InstanserItem01;
        [SerializeField]
        private ZenvavanInstanser m_InstanserItem02;

        private UIAttachItem m_uiAttachItem;
        private UIAttachGold m_uiAttachGold;

        /// <summary>
        /// Slot views and the items behind them (m_aAttachItem) are parallel arrays indexed 0 and
        /// 1. attachItem, onSelectRemoveItem and OnEnable keep the two in step.
        /// </summary>
        private UIInvenItem[] m_uiItem = new UIInvenItem[2];

        private string m_strReciver = string.Empty;
        public string pReciever
        {
            set
            {
                m_strReciver = value;
                m_isSetReciver = true;
            }
        }

        private Zenvavan.Framework.Network.DataClass.Item[] m_aAttachItem = new Zenvavan.Framework.Network.DataClass.Item[2];

        /// <summary>
        /// While a recipient is set and the writer is enabled, this rewrites the recipient label
        /// and its parent UIInput every frame. Typing into that field is therefore replaced by the
        /// set name until OnDisable clears the flag.
        /// </summary>
        void Update()
        {
            if(false == m_isSetReciver)     { return; }
            if (false == m_isEnable) { return; }
            m_uiReciever.text = m_strReciver;

            UIInput input = NGUITools.FindInParents<UIInput>(m_uiReciever.gameObject);
            if (null != input)
            {
                input.value = m_strReciver;
            }
        }

        #region Event
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MAIL_WRITE);
        }        
     
        /// <summary>
        /// This only displays the value. onSendMailReq reads the gold back from this label's text.
        /// </summary>
        public int pAttachGold
        {
            set
            {
                m_uiGold.text = value.ToString();
            }
        }

        /// <summary>
        /// Looks the item up in NetworkManager's item table by tab and slot. It stores the item and
        /// displays it in the slot at i_index, which must be 0 or 1.
        /// </summary>
        public void attachItem(int i_index, INVEN_TAB i_tab, int i_slot)
        {
            m_aAttachItem[i_index] = BaseMonoSingleton<NetworkManager>.instance.pItemInfoMng[(int)i_tab, i_slot];
            m_uiItem[i_index].pItemData = m_aAttachItem[i_index];            
        }


        public void onSendMailReq()
        {
            string strReceiver = string.Empty;
            string strTitle = string.Empty;
            string strContents = string.Empty;
            // Missing labels leave their fields empty. int.TryParse sets iGold to 0 when the text
            // is not a number, so empty or invalid gold sends 0.
            int iGold = 0;
            System.Collections.Generic.List<CTabSlot> attachItems = new System.Collections.Generic.List<CTabSlot>();
            if (null != m_uiReciever)
                strReceiver = m_uiReciever.text;
            if (null != m_uiTitle)
                strTitle = m_uiTitle.text;
            if (null != m_uiContents)
                strContents = m_uiContents.text;
            if (null != m_uiGold && int.TryParse(m_uiGold.text, out iGold))
                iGold = int.Parse(m_uiGold.text);

            // Each filled slot becomes a CTabSlot with its tab and slot narrowed to byte. Empty
            // slots are skipped, so the list holds 0, 1 or 2 entries.
            for (int i = 0; i < m_aAttachItem.Length; i++)
            {
                Zenvavan.Framework.Network.DataClass.Item item = m_aAttachItem[i];
                if (null != item)
                {
                    CTabSlot tabSlot = new CTabSlot();
                    tabSlot.m_tab = (byte)item.pTab;
                    tabSlot.m_slot = (byte)item.pSlot;
                    attachItems.Add(tabSlot);
                }
            }

            // A title or body equal to the localized string 532000043 is replaced with another
            // localized string before sending.
            if (strTitle == BaseSingleton<Localizer>.instance.getString(532000043))
                strTitle = BaseSingleton<Localizer>.instance.getString(532000110);

            if (strContents == BaseSingleton<Localizer>.instance.getString(532000043))
                strContents = BaseSingleton<Localizer>.instance.getString(532000111);

            BaseSingleton<MailBoxInfo>.instance.sendMailSendReq(strReceiver, strTitle, strContents, iGold, attachItems);
        }

        /// <summary>
        /// This only opens a confirmation box tagged CostGold with the value 30. The mail is sent
        /// by onSendMailReq, the callback given to the box.
        /// </summary>
        public void onSendMail()
        {
            UIMessageBox popup = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.MailSend, onSendMailReq);
            popup.setTypeInfo(UIMessageBox.eTypeInfo.CostGold, 30);
        }

        /// <summary>
        /// Slot click handlers. A click that reports INVEN_UNKNOWN as its tab opens the attach
        /// popup for slot 0 or 1. Clicks reporting any other tab do nothing here.
        /// </summary>
        public void onSelectAttachItem01(INVEN_TAB i_tab, int i_slot)
        {
            if (i_tab == INVEN_TAB.INVEN_UNKNOWN)
            {
                onPopupAttachItem(0);
            }
        }
        public void onSelectAttachItem02(INVEN_TAB i_tab, int i_slot)
        {
            if (i_tab == INVEN_TAB.INVEN_UNKNOWN)
            {
                onPopupAttachItem(1);
            }
        }

        /// <summary>
        /// Keeps the popup reference and hands the popup this writer and the slot index through
        /// init.
        /// </summary>
        public void onPopupAttachItem(int i_index)
        {
            m_uiAttachItem = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIAttachItem>(ePopupType.E_ITEM_ATTACH);
            if (null != m_uiAttachItem)
            {
                m_uiAttachItem.init(this, i_index);
            }

        }

        /// <summary>
        /// Returns the attached item only when exactly one slot is filled. For example, with slot 0
        /// empty and slot 1 holding an item, it returns that item. Two filled or two empty slots
        /// return null.
        /// </summary>
        Zenvavan.Framework.Network.DataClass.Item onSelectMaterial()
        {
            int iCount = 0;
            Zenvavan.Framework.Network.DataClass.Item resultItem = null;
            for (int i = 0; i < m_aAttachItem.Length; ++i)
            {
                Zenvavan.Framework.Network.DataClass.Item item = m_aAttachItem[i];
                if (null != item)
                {
                    iCount++;
                    resultItem = item;
                }
            }
            if (1 == iCount)
            {
                return resultItem;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern for gold: the UIAttachGold popup receives this writer through init.
        /// </summary>
        public void onPopupAttachGold()
        {
            m_uiAttachGold = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIAttachGold>(ePopupType.E_GOLD_ATTACH);
            if (null != m_uiAttachGold)
            {
                m_uiAttachGold.init(this);
            }

        }

        /// <summary>
        /// Handler for UIItemCompare.eventMaterailIn. It adds the item to UIBag's must-inactive
        /// list.
        /// </summary>
        public void onSelectAddItem(Zenvavan.Framework.Network.DataClass.Item i_data)
        {
            UIBag.addMustUnActiveItem(i_data);
        }

        /// <summary>
        /// Casting both sides to object forces a reference comparison, so only the exact instance
        /// shown in a slot matches. The first matching slot is emptied in both parallel arrays. The
        /// item is removed from UIBag's list whether or not any slot matched.
        /// </summary>
        public void onSelectRemoveItem(Zenvavan.Framework.Network.DataClass.Item i_data)
        {
            for (int i = 0; i < m_uiItem.Length; ++i)
            {
                if (null != m_uiItem[i].pItemData)
                {
                    if ((object)i_data == (object)m_uiItem[i].pItemData)
                    {
                        m_uiItem[i].pItemData = null;
                        m_aAttachItem[i] = null;
                        break;
                    }
                }
            }
            UIBag.removeMustUnActiveItem(i_data);
        }

        #endregion

        #region Unity_Callback
        /// <summary>
        /// Runs each instanser to create its slot view, hooks the click handler for that index, and
        /// marks the view as an attachment with the MATERIAL_OUT compare popup. OnEnable relies on
        /// both views existing, and Unity runs Awake before the first OnEnable.
        /// </summary>
        private void Awake()
        {
            if (null != m_InstanserItem01)
            {
                m_InstanserItem01.excute();
                m_uiItem[0] = m_InstanserItem01.getComponent<UIInvenItem>();
                m_uiItem[0].SelectEvent += onSelectAttachItem01;
                m_uiItem[0].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_MATERIAL_OUT;
                m_uiItem[0].pIsAttachment = true;
            }

            if (null != m_InstanserItem02)
            {
                m_InstanserItem02.excute();
                m_uiItem[1] = m_InstanserItem02.getComponent<UIInvenItem>();
                m_uiItem[1].SelectEvent += onSelectAttachItem02;
                m_uiItem[1].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_MATERIAL_OUT;
                m_uiItem[1].pIsAttachment = true;
            }
        }
        /// <summary>
        /// Unhooks the slot click handlers and empties UIBag's must-inactive list, so no items stay
        /// marked after the writer is gone.
        /// </summary>
        private void OnDestroy()
        {
            if (null != m_uiItem[0])
            {
                m_uiItem[0].SelectEvent -= onSelectAttachItem01;
            }
            if (null != m_uiItem[1])
            {
                m_uiItem[1].SelectEvent -= onSelectAttachItem02;
            }
            UIBag.clearMustUnActiveItem(); 
        }
        /// <summary>
        /// Each opening starts with an empty must-inactive list and empty slots, subscribes to the
        /// compare popup's material events, and enables recipient updates.
        /// </summary>
        private void OnEnable()
        {
            UIBag.clearMustUnActiveItem();
            UIItemCompare.eventMaterailIn  += onSelectAddItem;
            UIItemCompare.eventMaterailOut += onSelectRemoveItem;

            m_aAttachItem[0] = null;
            m_aAttachItem[1] = null;
            m_uiItem[0].pItemData = null;
            m_uiItem[1].pItemData = null;

            m_isEnable = true;
        }

        private void OnDisable()
        {
            m_isEnable = false;
            m_isSetReciver = false;
            UIItemCompare.eventMaterailIn -= onSelectAddItem;
            UIItemCompare.eventMaterailOut -= onSelectRemoveItem;

            // Each label is cleared together with its parent UIInput's value, so the next opening
            // shows blank fields.
            if (null != m_uiReciever)
            {
                UIInput input = NGUITools.FindInParents<UIInput>(m_uiReciever.gameObject);
                if (null != input)
                {
                    input.value = string.Empty;
                }
                m_uiReciever.text = string.Empty;
            }
            if (null != m_uiTitle)
            {
                UIInput input = NGUITools.FindInParents<UIInput>(m_uiTitle.gameObject);
                if (null != input)
                {
                    input.value = string.Empty;
                }
                m_uiTitle.text = string.Empty;
            }
            if (null != m_uiContents)
            {
                UIInput input = NGUITools.FindInParents<UIInput>(m_uiContents.gameObject);
                if (null != input)
                {
                    input.value = string.Empty;
                }
                m_uiContents.text = string.Empty;
            }
            if (null != m_uiGold)
            {
                m_uiGold.text = string.Empty;
            }
        }

        #endregion
    }
}
