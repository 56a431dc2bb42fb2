/*
 * Shows the mail list as a pool of row widgets filled from MailBoxInfo.instance.pMailDatas, and
 * forwards the box's buttons to MailBoxInfo requests or to the mail-writing popup. While the
 * object is enabled it listens to MailBoxInfo.handlerUpdateMailBoxUI, so each refresh arrives
 * through updateUI into onUpdate. Rows are created on demand by onResize and kept afterwards.
 * Surplus rows are hidden rather than destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;

namespace Zenvavan.Game.UI
{
    public class UIMailBox : MonoBehaviour
    {
        /// <summary>
        /// Upper bound on rows ever created. Mail beyond this count in the data is not displayed.
        /// </summary>
        private const int MAX_MAIL_COUNT = 20;

        [SerializeField]
        private UIGrid m_gridMail;

        [SerializeField]
        private GameObject m_prefabMail;

        /// <summary>
        /// Row pool. It grows only through onResize and never shrinks, so it never holds more than
        /// MAX_MAIL_COUNT rows.
        /// </summary>
        private List<UIMail> m_aUIs = new List<UIMail>();
    
        #region Event
        private void onUpdate(MailData[] i_aDatas)
        {
            int iSize = i_aDatas.Length;
            if (iSize > MAX_MAIL_COUNT)    // 20개 이내로 보여준다. 추가적인 처리하지 않는다.   UI 남겨둔다.
            {
                iSize = MAX_MAIL_COUNT;
            }

            // Rows are only added here, never removed, so a shorter list later reuses the existing
            // rows.
            if (m_aUIs.Count < iSize)
            {
                onResize(iSize);
            }

            // Example: 25 mails clamp to 20 rows, and all 20 show the first 20 entries. A later
            // update with 3 mails keeps the 20 rows, shows the first 3 and hides the other 17.
            for (int i = 0; i < m_aUIs.Count; ++i)
            {
                UIMail uiMail = m_aUIs[i];
                if (i_aDatas.Length > i)
                {
                    uiMail.gameObject.SetActive(true);
                    uiMail.pData = i_aDatas[i];
                }
                else
                {
                    uiMail.gameObject.SetActive(false);
                }
            }
            // Re-lays out the panel after rows were shown or hidden.
            UIWorldUtilily.repositionPanel(this.gameObject);
        }

        public void onOpenAll()
        {
            // 모두 열기
            MailBoxInfo.instance.sendAllMailDetachReq();
        }

        public void onOrganize()
        {
            // 모두삭제
            MailBoxInfo.instance.confirmMailDelAllReq();
        }

        public void onWrite()
        {
            // 메일쓰기 팝업
            BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMailWriter>(ePopupType.E_MAIL_WRITE);
        }
        #endregion

        public void onClose()
        {
            // Destroying the box also disables it, which runs OnDisable and removes the handler
            // subscription.
            GameObject.Destroy(this.gameObject);
        }

        private void updateUI()
        {
            onUpdate(MailBoxInfo.instance.pMailDatas);
        }

        /// <summary>
        /// Appends prefab instances until the pool has i_size rows. Each row gets this object's
        /// layer, is parented under the grid with an identity local transform, and stays inactive
        /// until onUpdate assigns data.
        /// </summary>
        private void onResize(int i_size)
        {
            UIWorldFunction.showLoadProgress();

            if (m_aUIs.Count >= i_size)
            {
                return;
            }

            for (int i = m_aUIs.Count; i < i_size; i++)
            {
                GameObject obj = (GameObject)GameObject.Instantiate(m_prefabMail);

                UIWorldUtilily.allChildLayerSetting(obj.transform, this.gameObject.layer);
                obj.transform.parent = m_gridMail.transform;
                obj.transform.localPosition = new Vector3(0f, 0f, 0f);
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = new Vector3(1f, 1f, 1f);
                obj.SetActive(false);

                m_aUIs.Add(obj.GetComponent<UIMail>());
            }

            UIWorldUtilily.repositionPanel(this.gameObject);

            UIWorldFunction.hideLoadProgress();
        }       

        #region Unity_Callback
        private void Awake()
        {
        }

        private void OnDestroy()
        {

        }

        private void Start()
        {

        }

        private void OnEnable()
        {
            // Subscription comes before the update request, so a notification raised by that
            // request is not missed.
            MailBoxInfo.handlerUpdateMailBoxUI += updateUI;
            MailBoxInfo.instance.updateMailBoxUI();
        }

        private void OnDisable()
        {
            // Unsubscribing from the static event keeps a disabled or destroyed box from being
            // refreshed.
            MailBoxInfo.handlerUpdateMailBoxUI -= updateUI;
        }        

        #endregion

    }
}
