/*
 * Displays one mail: updateMailData copies a MailData into the state sprite, the text labels, two
 * attached item views, the attachment rows and the new-mark icon. The item views are created in
 * Awake and made non-selectable, and the new mark stays hidden until data arrives. The item and
 * attachment members are protected virtual, and the pData setter goes through the virtual
 * updateMailData, so a derived view can change how the mail is shown. onRead only sends a read
 * request for the mail's guid.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Common;
using Zenvavan.Common.Mail;
using Nettention.Proud;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;
using Zenvavan.Common.Network.Error;

namespace Zenvavan.Game.UI
{
    public class UIMail : MonoBehaviour 
    {
        [SerializeField] UISwitchSprite m_uiState = null;
        [SerializeField] UILabel m_uiTitle = null;
        [SerializeField] UILabel m_uiContents = null;
        [SerializeField] UILabel m_uiSender = null;
        [SerializeField] UILabel m_uiSendTime = null;
        [SerializeField] protected ZenvavanInstanser m_instanserItem01 = null;
        protected UIInvenItem m_uiItem01 = null;
        [SerializeField] protected ZenvavanInstanser m_instanserItem02 = null;
        protected UIInvenItem m_uiItem02 = null;
        [SerializeField] protected UIMailAttach[] m_uiMailAttachs = null;
        [SerializeField] UISprite m_uiNewIcon = null;

        protected MailData m_data = null;

        #region properties

        /// <summary>
        /// The state's enum value is used directly as the switch sprite index.
        /// </summary>
        MAIL_STATE pState
        {
            set
            {
                if (null != m_uiState)
                {
                    m_uiState.pSwitch = (int)value;

                }

                if (null != m_uiTitle)
                {

                }
            }
        }

        string pTitle
        {
            set
            {
                if (null != m_uiTitle)
                {
                    m_uiTitle.text = value;
                }
            }
        }

        string pContents
        {
            set
            {
                if (null != m_uiContents)
                {
                    m_uiContents.text = value;
                }
            }
        }

        string pSender
        {
            set
            {
                if (null != m_uiSender)
                {
                    m_uiSender.text = value;
                }
            }
        }

        string pSendTime
        {
            set
            {
                if (null != m_uiSendTime)
                {
                    m_uiSendTime.text = value;
                }
            }
        }

        /// <summary>
        /// These setters write to the item views only if the views were created in Awake.
        /// </summary>
        protected virtual Item pItem01
        {
            set
            {
                if (null != m_uiItem01)
                {
                    m_uiItem01.pItemData = value;
                }
            }
        }

        protected virtual Item pItem02
        {
            set
            {
                if (null != m_uiItem02)
                {
                    m_uiItem02.pItemData = value;
                }
            }
        }

        /// <summary>
        /// Indices outside the attachment rows are dropped; for example, three attachments with two
        /// rows leave the third one unshown.
        /// </summary>
        protected virtual void OnSetMailAttach(int i_index, MAIL_ATTACH_TYPE i_type, int i_value)
        {
            if (null == m_uiMailAttachs || m_uiMailAttachs.Length <= i_index || 0 > i_index)
            {
                return;
            }
 
            m_uiMailAttachs[i_index].setting(i_type, i_value);
        }

        bool pNew
        {
            set
            {
                if( null != m_uiNewIcon )
                {
                    m_uiNewIcon.gameObject.SetActive( value );
                }
            }
        }
        #endregion properties

        #region get set property
        /// <summary>
        /// Guid.Empty stands for no mail loaded.
        /// </summary>
        public System.Guid pGuid
        {
            get
            {
                if (null == m_data)
                {
                    return System.Guid.Empty;
                }

                return m_data.pGuid;
            }
        }

        /// <summary>
        /// Writing refreshes the whole view through updateMailData, including any override.
        /// </summary>
        public MailData pData
        {
            get { return m_data; }
            set
            {
                updateMailData(value);
            }
        }
        #endregion get set property



        /// <summary>
        /// i_data must not be null, and its pAttachItem must have at least two entries, because
        /// both are read without checks.
        /// </summary>
        public virtual void updateMailData(MailData i_data)
        {
            m_data = i_data;

            pState = m_data.pState;
            pTitle = m_data.pTitle;
            pContents = m_data.pContents;
            pSender = m_data.pSender;
            pSendTime = m_data.pSendTime;
            pItem01 = m_data.pAttachItem[0];
            pItem02 = m_data.pAttachItem[1];
            // Rows at or past the attachment count are not touched and keep their earlier content.
            for (int i = 0; i < i_data.pAttachments.Length; ++i )
            {
                MailData.Attachment attachData = i_data.pAttachments[i];
                OnSetMailAttach(i, attachData.pType, attachData.pValue);
            }
            // The new mark follows the mail's flag and replaces the hidden state set in Awake.
            pNew = m_data.pIsNew;
        }

        public void onRead()
        {
            // Nothing is sent when no mail is loaded, and the view itself does not change here.
            if (null != m_data)
            {
                // 읽기 요청
                BaseSingleton<MailBoxInfo>.instance.sendMailReadReq(m_data.pGuid);
            }
        }

        public void OnEnable()
        {
        }

        public void OnDisable()
        {
        }

        public void Awake()
        {
            if (null != m_instanserItem01)
            {
                m_instanserItem01.excute();
                m_uiItem01 = m_instanserItem01.getComponent<UIInvenItem>();
                // Attached item views are display-only.
                m_uiItem01.pCanSelect = false;
            }

            if (null != m_instanserItem02)
            {
                m_instanserItem02.excute();
                m_uiItem02 = m_instanserItem02.getComponent<UIInvenItem>();
                m_uiItem02.pCanSelect = false;
            }
            
            pNew = false;
        }

        public void Start()
        {
        }
    }
}
