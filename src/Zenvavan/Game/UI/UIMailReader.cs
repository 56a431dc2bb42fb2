/*
 * Mail detail view built on UIMail. It shows one mail, turns its buttons into MailBoxInfo detach
 * and delete requests keyed by the mail's pGuid, and closes itself through the popup manager.
 * Gacha attachments are diverted into a separate random-box widget instead of the regular
 * attachment handling. While enabled it listens to MailBoxInfo.handlerUpdateMailUI, so every mail
 * update is routed through updateMailData, which hides the random box before the base class
 * redraws.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Common.Mail;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;
namespace Zenvavan.Game.UI
{
    public class UIMailReader : UIMail
    {
        /// <summary>
        /// Extra widget for a gacha attachment. It is hidden on enable and on each update, and only
        /// OnSetMailAttach shows it.
        /// </summary>
        [SerializeField]
        protected UIMailAttach m_uiMailRandomBox;

        /// <summary>
        /// The setter creates the first item view lazily. On the first assignment with no view yet,
        /// it runs the instanser, takes its UIInvenItem, and makes it selectable with the CLOSE
        /// compare-popup kind. Later assignments only swap the item data.
        /// </summary>
        protected override Zenvavan.Framework.Network.DataClass.Item pItem01
        {
            set
            {
                if (null == m_uiItem01 && null != m_instanserItem01)
                {
                    m_instanserItem01.excute();
                    m_uiItem01 = m_instanserItem01.getComponent<UIInvenItem>();
                    m_uiItem01.pCanSelect = true;
                    m_uiItem01.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
                }
                m_uiItem01.pItemData = value;
            }
        }

        /// <summary>
        /// Same lazy setup as pItem01, for the second attachment slot.
        /// </summary>
        protected override Zenvavan.Framework.Network.DataClass.Item pItem02
        {
            set
            {
                if (null == m_uiItem02 && null != m_instanserItem02)
                {
                    m_instanserItem02.excute();
                    m_uiItem02 = m_instanserItem02.getComponent<UIInvenItem>();
                    m_uiItem02.pCanSelect = true;
                    m_uiItem02.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
                }
                m_uiItem02.pItemData = value;
            }
        }

        #region Event
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MAIL_READ);
        }

        public void onDettachAll()
        {
            MailBoxInfo.instance.sendMailDetachReq(m_data.pGuid);
        }

        public void onDettachItem(Zenvavan.Framework.Network.DataClass.Item i_item)
        {
            // The shown item carries its attachment id (MailData.copyTintyItem).
            if (null != i_item)
            {
                MailBoxInfo.instance.sendMailDetachItemReq(m_data.pGuid, i_item.pGuid);
            }
        }

        public void onDettachGold()
        {
            MailBoxInfo.instance.sendMailDetachMoneyReq(m_data.pGuid);
        }      

        public void onDeleteCallback()
        {
            MailBoxInfo.instance.sendMailDelReq(m_data.pGuid);
        }

        /// <summary>
        /// Mail that has items asks for confirmation first and is deleted through onDeleteCallback.
        /// Mail without items is deleted at once.
        /// </summary>
        public void onDelete()
        {
            if (m_data.hasItem)
            {
                UIMessageBox popup = UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.MailDelete, onDeleteCallback);
            }
            else
            {
                MailBoxInfo.instance.sendMailDelReq(m_data.pGuid);
            }
        }

        public void onDettachRandomBox()
        {
            Debug.Log("onDettachRandomBox");
            // The random box is drawn with the mail's other attachments.
            MailBoxInfo.instance.sendMailDetachReq(m_data.pGuid);
        }
        #endregion

        public override void updateMailData(MailData i_data)
        {
            // The random box is hidden before every redraw, so a gacha box from a previous mail
            // does not linger. OnSetMailAttach turns it back on when it receives a gacha
            // attachment.
            if (null != m_uiMailRandomBox)
            {
                m_uiMailRandomBox.gameObject.SetActive(false);
            }
            base.updateMailData(i_data);
        }

        protected override void OnSetMailAttach(int i_index, MAIL_ATTACH_TYPE i_type, int i_value)
        {
            // A gacha attachment goes to the random-box widget, and the base handler receives
            // ATTACH_NONE for that index with the same value. Without a random-box widget, a gacha
            // attachment reaches no handler at all. Every other type passes straight through.
            if (i_type == MAIL_ATTACH_TYPE.ATTACH_GACHA)
            {                
                if (null != m_uiMailRandomBox)
                {
                    m_uiMailRandomBox.gameObject.SetActive(true);
                    m_uiMailRandomBox.setting(i_type, i_value);
                    base.OnSetMailAttach(i_index, MAIL_ATTACH_TYPE.ATTACH_NONE, i_value);
                }
            }
            else
                base.OnSetMailAttach(i_index, i_type, i_value);
        }

        #region Unity_Callback
        private void Awake()
        {
            // Runs UIMail's setup first. Then any item views that already exist get the same
            // selectable, CLOSE compare-popup settings that the lazy pItem setters apply.
            base.Awake();
            if (null != m_uiItem01)
            {
                m_uiItem01.pCanSelect = true;
                m_uiItem01.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
            }
            if (null != m_uiItem02)
            {
                m_uiItem02.pCanSelect = true;
                m_uiItem02.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
            }
        }

        private void OnEnable()
        {
            base.OnEnable();
            // Hooked after the base enable. OnDisable removes it, so a disabled reader is not
            // redrawn by the static event.
            MailBoxInfo.handlerUpdateMailUI += this.updateMailData;
            if (null != m_uiMailRandomBox)
            {
                m_uiMailRandomBox.gameObject.SetActive(false);
            }
        }
        private void OnDisable()
        {
            base.OnDisable();
            MailBoxInfo.handlerUpdateMailUI -= this.updateMailData;
        }
        #endregion

    }
}
