/*
 * Holds one mail for the mailbox and records which mails were read in PlayerPrefs. MailHelper
 * stores a key made from a fixed prefix and the mail's Guid. A MailData built from a header looks
 * that key up to decide whether the mail is new, and setting pIsNew to false writes the key.
 * copyTintyItem copies attachment uuids from a header-built MailData onto the items of a MailData
 * built from a full mail.
 */
using System;
using UnityEngine;

using Zenvavan.Common;
using Zenvavan.Common.Mail;
using Zenvavan.Common.Item;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Framework.Network.DataClass
{
    public static class MailHelper
    {
        private const string CONFIRM_MAIL_KEY = "CONFIRM_MAIL_KEY";

        /// <summary>
        /// The Guid uses its default string format, so the key is the prefix followed directly by
        /// the hyphenated Guid text.
        /// </summary>
        public static string generateConfirmMailKey(Guid i_guidMail)
        {
            return string.Format("{0}{1}", CONFIRM_MAIL_KEY, i_guidMail);
        }

        /// <summary>
        /// Only the presence of the key is checked later; the stored integer is never read here.
        /// Save writes PlayerPrefs to storage at once.
        /// </summary>
        public static void addConfirmMail(Guid i_guidMail)
        {
            var key = generateConfirmMailKey(i_guidMail);
            PlayerPrefs.SetInt(key, 1997);
            PlayerPrefs.Save();
        }

        public static bool findConfirmMail(Guid i_guidMail)
        {
            var key = generateConfirmMailKey(i_guidMail);
            return PlayerPrefs.HasKey(key);
        }
    }

    public class MailData
    {
        private const int COUNT_ATTACH_ITEM = 2;
        private const int COUNT_ATTACH = 3;

        private int m_index = -1;

        private Guid m_guid = Guid.Empty;
        private MAIL_STATE m_state;
        private string m_title = string.Empty;
        private string m_contents = string.Empty;
        private string m_sender = string.Empty;
        private string m_sendTime = string.Empty;
        private Item[] m_attachItem;
        /// <summary>
        /// Filled only by the header constructor; a MailData built from a full mail keeps an array
        /// of nulls.
        /// </summary>
        private TINYITEM[] m_tintyItem = new TINYITEM[COUNT_ATTACH_ITEM];

        /// <summary>
        /// Always three entries, each rebuilt from the parallel m_type and m_value arrays, which
        /// must have at least three elements each.
        /// </summary>
        private Attachment[] m_aAttachments = new Attachment[COUNT_ATTACH];

        private bool m_isNew;

        public MailData(CMailHeader i_data, int i_index)
        {
            m_index = i_index;

            m_guid = i_data.m_uuid;
            m_state = (MAIL_STATE)i_data.m_state;
            m_title = i_data.m_title;
            m_sender = i_data.m_sender;
            m_sendTime = i_data.m_recvDate;

            for (int i = 0; i < COUNT_ATTACH; ++i)
            {
                m_aAttachments[i] = new Attachment((MAIL_ATTACH_TYPE)i_data.m_type[i], i_data.m_value[i]);
            }

            m_attachItem = new Item[COUNT_ATTACH_ITEM];
            m_tintyItem = new TINYITEM[COUNT_ATTACH_ITEM];
            // At most two attachments are taken and any extras are ignored. Non-null entries
            // become items with tab INVEN_UNKNOWN and slot -1, holding only code and count.
            for (int i = 0; i < i_data.m_attach.Count; ++i)
            {
                if (COUNT_ATTACH_ITEM <= i)
                    break;

                m_tintyItem[i] = i_data.m_attach[i];

                TINYITEM item = m_tintyItem[i];
                if (item != null)
                {
                    m_attachItem[i] = new Item((INVEN_TAB)INVEN_TAB.INVEN_UNKNOWN, -1, item.m_code, item.m_count);
                }
                else
                {
                    m_attachItem[i] = null;
                }
            }




            // A mail is new unless its read key was stored earlier.
            m_isNew = !MailHelper.findConfirmMail(m_guid);
        }

        /// <summary>
        /// Built through update, so m_isNew stays false and m_tintyItem stays empty.
        /// </summary>
        public MailData(CMail i_data, int i_index)
        {
            m_index = i_index;

            update(i_data);
        }

        /// <summary>
        /// A null mail is ignored. Otherwise every field is overwritten and m_attachItem is
        /// allocated again, so earlier attachment items are dropped; m_isNew is not changed.
        /// </summary>
        public void update(CMail i_data)
        {
            if (i_data == null)
                return;

            m_guid = i_data.m_uuid;
            m_state = (MAIL_STATE)i_data.m_state;
            m_title = i_data.m_title;
            m_sender = i_data.m_sender;
            m_contents = i_data.m_content;
            m_sendTime = i_data.m_recvDate;

            for (int i = 0; i < COUNT_ATTACH; ++i)
            {
                m_aAttachments[i] = new Attachment((MAIL_ATTACH_TYPE)i_data.m_type[i], i_data.m_value[i]);
            }

            m_attachItem = new Item[COUNT_ATTACH_ITEM];
            for (int i = 0; i < i_data.m_attachItems.Count; ++i)
            {
                if (COUNT_ATTACH_ITEM <= i)
                    break;

                CItem item = i_data.m_attachItems[i];
                if (item != null)
                {
                    // Changes the incoming CItem's tab before building the Item, so the caller's
                    // object is modified too.
                    item.m_tab = 11;
                    m_attachItem[i] = new Item(item);
                }
            }
        }

        /// <summary>
        /// 연동시 tintyItem과 Item은 값을 공유 할수 없으므로 값 하나만 공유한다.
        /// </summary>
        /// <param name="i_data"></param>
        public void copyTintyItem(MailData i_data)
        {
            // Only the first two slots are handled, and only where both sides have an entry; the
            // other MailData must be header-built, since only that constructor fills m_tintyItem.
            if (m_attachItem[0] != null && i_data.m_tintyItem[0] != null)
            {
                m_attachItem[0].pGuid = i_data.m_tintyItem[0].m_uuid;
            }
            if (m_attachItem[1] != null && i_data.m_tintyItem[1] != null)
            {
                m_attachItem[1].pGuid = i_data.m_tintyItem[1].m_uuid;
            }
        }

        /// <summary>
        /// True when there is any attached item, or any attachment whose type and value are both
        /// above 0; for example, a type of 2 with a value of 0 does not count.
        /// </summary>
        public bool hasItem
        {
            get
            {
                if (m_attachItem[0] != null)
                {
                    return true;
                }
                if (m_attachItem[1] != null)
                {
                    return true;
                }
                if (m_aAttachments[0].pType > 0 && m_aAttachments[0].pValue > 0)
                {
                    return true;
                }
                if (m_aAttachments[1].pType > 0 && m_aAttachments[1].pValue > 0)
                {
                    return true;
                }
                if (m_aAttachments[2].pType > 0 && m_aAttachments[2].pValue > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public int pIndex
        {
            get
            {
                return m_index;
            }
        }
        public Guid pGuid
        {
            get
            {
                return m_guid;
            }
        }

        public MAIL_STATE pState
        {
            get
            {
                return m_state;
            }
        }

        public string pTitle
        {
            get
            {
                return m_title;
            }
        }

        public string pContents
        {
            get
            {
                return m_contents;
            }
        }

        public string pSender
        {
            get
            {
                return m_sender;
            }
        }

        public string pSendTime
        {
            get
            {
                return m_sendTime;
            }
        }

        public Item[] pAttachItem
        {
            get
            {
                return m_attachItem;
            }
        }

        public Attachment[] pAttachments
        {
            get
            {
                return m_aAttachments;
            }
        }

        public bool pIsNew
        {
            get
            {
                return m_isNew;
            }
            // Setting false stores the read key; setting true does not delete it, so a later
            // header-built copy of the mail still starts as not new.
            set
            {
                m_isNew = value;
                if (!m_isNew)
                {
                    MailHelper.addConfirmMail(m_guid);
                }
            }
        }

        /// <summary>
        /// Fixed type/value pair with read-only properties; it is copied by value, so pAttachments
        /// hands out the shared array but not references to its entries.
        /// </summary>
        public struct Attachment
        {
            private MAIL_ATTACH_TYPE m_type;
            private int m_value;

            public Attachment(MAIL_ATTACH_TYPE i_type, int i_value)
            {
                m_type = i_type;
                m_value = i_value;
            }

            public MAIL_ATTACH_TYPE pType
            {
                get
                {
                    return m_type;
                }
            }

            public int pValue
            {
                get
                {
                    return m_value;
                }
            }
        }
    }
}
