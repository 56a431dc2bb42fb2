/*
 * Keeps the client-side copy of the player's mail box and turns server replies into list changes
 * and UI refreshes. Public send methods send a request through whichever of the lobby and battle
 * clients is active and start the server wait. The matching Ack handler updates m_aMails and
 * m_selectMail, raises the static UI events and ends the wait; this instance is registered as a
 * listener in the constructor. The list is rebuilt only by MailOpenAckDelegate, and m_needRefesh
 * decides whether sendMailOpenReq(false) actually asks for it. Taking all attachments is a chain:
 * one detach request is outstanding at a time, and each detach ack sends the next queued mail.
 */
using Zenvavan.Common.Item;
using Zenvavan.Common.Mail;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Nettention.Proud;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Framework.Network.DataClass
{
    public class MailBoxInfo : BaseSingleton<MailBoxInfo>
    {
        /// <summary>
        /// The mail shown in the reader. Each read or detach ack replaces it with a new MailData
        /// built from the server's CMail. Every single-mail delete ack sets it to null, and a
        /// delete-all clears it when the list includes it.
        /// </summary>
        private MailData m_selectMail;

        /// <summary>
        /// Stays false until the first mail list arrives. Until then updateMailBoxUI raises
        /// nothing, so box listeners are never asked to draw before a list exists.
        /// </summary>
        private bool m_isUpdate = false;

        /// <summary>
        /// Built only from the header list in MailOpenAckDelegate, where each entry's index is its
        /// position in that list. Later acks update or remove entries by Guid.
        /// </summary>
        private List<MailData> m_aMails = new List<MailData>();

        /// <summary>
        /// Starts true so the first sendMailOpenReq(false) reaches the server. A new-mail notify
        /// sets it true again and each list ack sets it false, so repeated opens reuse the cached
        /// list.
        /// </summary>
        private bool m_needRefesh = true;

        /// <summary>
        /// Guids still waiting in a take-all run. Only one detach request is outstanding at a time.
        /// The queue is emptied by a detach error notify or by starting a new take-all.
        /// </summary>
        private Queue<System.Guid> m_queueScheduleDetachMail = new Queue<System.Guid>();

        public MailBoxInfo()
        {
            // Registration happens only if the network manager already exists when this singleton
            // is created; otherwise this instance is not added to either client.
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }
        }

        public delegate void delegateUpdateMailBoxUI();

        public delegate void delegateUpdateMailUI(MailData i_data);

        /// <summary>
        /// Static, so subscribers attach without a reference to the instance. It is raised only
        /// through updateMailBoxUI, which holds it back until the first list arrives.
        /// </summary>
        public static event delegateUpdateMailBoxUI handlerUpdateMailBoxUI;

        public static event delegateUpdateMailUI handlerUpdateMailUI;

        private System.Guid pGuidSelectMail
        {
            get
            {
                // Returns Guid.Empty when nothing is selected, so callers can compare Guids
                // without a null check.
                if (m_selectMail == null)
                {
                    return Guid.Empty;
                }

                return m_selectMail.pGuid;
            }
        }

        public MailData[] pMailDatas
        {
            get
            {
                // Returns a copy of the list, so callers can't add or remove entries, though the
                // MailData objects themselves are shared.
                return m_aMails.ToArray();
            }
        }

        public MailData pSelectMailData
        {
            get
            {
                return m_selectMail;
            }
        }


        private MailData onFindMailByGuid(Guid i_guid)
        {
            // Linear search that skips null entries and returns the first match, or null when the
            // Guid is not in the list.
            foreach (var v in m_aMails)
            {
                if (v == null)
                {
                    continue;
                }

                if (v.pGuid.Equals(i_guid))
                {
                    return v;
                }
            }
            return null;
        }

        private void onClearAll()
        {
            m_selectMail = null;
            m_aMails.Clear();
        }

        private void onUpdateMailData(CMail i_data)
        {
            // Null input and Guids missing from the list are ignored. A found entry is updated in
            // place, so anything holding that MailData sees the change.
            if (i_data == null)
            {
                return;
            }
            Guid guid = i_data.m_uuid;
            MailData cMail = onFindMailByGuid(guid);
            if (cMail == null)
            {
                return;
            }
            cMail.update(i_data);
        }

        private void onDeleteMailData(Guid i_guid)
        {
            // Drops the selection first when it is the mail being deleted, so the reader never
            // keeps a removed mail.
            if (m_selectMail != null)
            {
                if (m_selectMail.pGuid.Equals(i_guid))
                {
                    m_selectMail = null;
                }
            }
            foreach (var v in m_aMails)
            {
                if (v == null)
                {
                    continue;
                }
                if (v.pGuid.Equals(i_guid))
                {
                    m_aMails.Remove(v);
                    // Leaving right after Remove is required, because continuing a foreach over a
                    // List that was just changed throws InvalidOperationException. Only the first
                    // entry with the Guid is removed.
                    break;
                }
            }
        }

        public void confirmMailDelAllReq()
        {
            // Shows an OK/Cancel box; the delete-all request is sent only from the OK callback.
            UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.MailArrange, new UIMessageBox.onClickOK(sendMailDelAllReq), null);
        }

        /// <summary>
        /// Returns a count, not a flag: with three mails of which two are new it returns 2, and 0
        /// means nothing is new. Null entries are skipped.
        /// </summary>
        public int hasNewMail()
        {
            int count = 0;
            foreach (var v in m_aMails)
            {
                if (v == null)
                {
                    continue;
                }

                if (v.pIsNew)
                {
                    count++;
                }
            }
            return count;
        }

        public bool MailArriveNotifyDelegate(HostID remote, RmiContext rmiContext, String sender, Guid uuid)
        {
            BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_NEW_MAIL_NOTIFY);
            // The flag must be set before the call, since sendMailOpenReq(false) returns without
            // sending while m_needRefesh is false.
            m_needRefesh = true;
            sendMailOpenReq(false);
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// 서버로 부터 메일박스 리스트ACK
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="mailHeaders"></param>
        /// <returns></returns>
        public bool MailOpenAckDelegate(HostID remote, RmiContext rmiContext, System.Collections.Generic.List<CMailHeader> mailHeaders)
        {
            // Replaces the whole list. The selection and all entries are dropped, then rebuilt
            // from the headers in order with indexes 0, 1, 2 and so on.
            onClearAll();
            int index = 0;
            foreach (var v in mailHeaders)
            {
                MailData data = new MailData(v, index);
                index++;
                m_aMails.Add(data);
            }
            // Picks the old-mail or new-mail event from the count of new entries in the fresh
            // list.
            if (hasNewMail() == 0)
            {
                BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_MAIL_NOTIFY);
            }
            else
            {
                BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_NEW_MAIL_NOTIFY);
            }

            // Set before updateMailBoxUI; otherwise the first list would not reach the box
            // listeners.
            m_isUpdate = true;
            updateMailBoxUI();
            UIWorldFunction.serverWaitingEnd();

            // From here on, sendMailOpenReq(false) skips the request until a new-mail notify sets
            // the flag again.
            m_needRefesh = false;

            return true;
        }

        /// <summary>
        /// 메일첨부파일획득
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="mail"></param>
        /// <returns></returns>
        public bool MailDetachAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            // The selection and mail UI are only updated when the mail is already in the local
            // list.
            MailData temp = onFindMailByGuid(mail.m_uuid);
            if (temp != null)
            {
                // Clears the new flag on the list entry and builds the selection with the same
                // index. The entry is then updated from the server copy, and the selection is
                // passed to the mail listeners.
                temp.pIsNew = false;
                m_selectMail = new MailData(mail, temp.pIndex);
                onUpdateMailData(mail);
                updateMailUI(pSelectMailData);
            }
            updateMailBoxUI();
            // Only the old-mail event is raised here; when new mails remain, no event is sent.
            if (hasNewMail() == 0)
            {
                BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_MAIL_NOTIFY);
            }
            UIWorldFunction.serverWaitingEnd();

            // This drives take-all. With mails A, B and C queued, sendAllMailDetachReq sends A,
            // the ack for A sends B, the ack for B sends C, and the ack for C finds the queue
            // empty.
            if (m_queueScheduleDetachMail.Count > 0)
            {
                sendMailDetachReq(m_queueScheduleDetachMail.Dequeue());
            }

            return true;
        }
        /// <summary>
        /// The gold or one item taken: the mail as it is now, as after taking all.
        /// </summary>
        public bool MailDetachMoneyAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            return MailDetachAckDelegate(remote, rmiContext, mail);
        }

        /// <summary>
        /// Item detach acks take the same path as money detach acks. They also refresh the
        /// selection and advance a running take-all.
        /// </summary>
        public bool MailDetachItemAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            return MailDetachAckDelegate(remote, rmiContext, mail);
        }

        /// <summary>
        /// 편지지우기
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public bool MailDelAckDelegate(HostID remote, RmiContext rmiContext, Guid uuid)
        {
            // The selection is cleared whichever mail was deleted, and the reader popup is closed
            // with it.
            m_selectMail = null;
            onDeleteMailData(uuid);
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MAIL_READ);
            updateMailBoxUI();
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// 편지전체삭제
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public bool MailDelAllAckDelegate(HostID remote, RmiContext rmiContext, List<Guid> uuid)
        {
            // Guids not in the local list are skipped by onDeleteMailData, and the selection is
            // cleared only if its Guid is listed.
            foreach (var v in uuid)
            {
                onDeleteMailData(v);
            }
            updateMailBoxUI();
            UIWorldFunction.serverWaitingEnd();

            return true;
        }

        /// <summary>
        /// 메일 전송 응답
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <returns></returns>
        public bool MailSendAckDelegate(HostID remote, RmiContext rmiContext)
        {
            // Sending mail changes nothing in the local list; only the writer popup closes and a
            // notice is shown.
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_MAIL_WRITE);
            PopupMessage.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_SEND_MAIL);
            UIWorldFunction.serverWaitingEnd();

            return true;
        }


        /// <summary>
        /// 편지보관함의 해당 편지 읽기 ACK
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="mail"></param>
        /// <returns></returns>
        public bool MailReadAckDelegate(HostID remote, RmiContext rmiContext, CMail mail)
        {
            MailData temp = onFindMailByGuid(mail.m_uuid);
            // For a mail not in the list, only the server wait is ended and no reader opens.
            if (temp == null)
            {
                UIWorldFunction.serverWaitingEnd();
                return true;
            }
            temp.pIsNew = false;
            // temp is known to exist here.
            m_selectMail = new MailData(mail, temp.pIndex);
            // The list entry is updated before copyTintyItem, so the selection copies from the
            // refreshed entry. The second search returns the same object as temp.
            m_selectMail.pIsNew = false;
            onUpdateMailData(mail);

            MailData dataMail = onFindMailByGuid(mail.m_uuid);
            m_selectMail.copyTintyItem(dataMail);

            // The reader popup is opened and filled with the selection, after which the box
            // listeners and the old-mail event are refreshed.
            UIMailReader mailReader = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMailReader>(ePopupType.E_MAIL_READ);
            mailReader.updateMailData(pSelectMailData);
            temp.update(mail);
            updateMailBoxUI();
            UIWorldFunction.serverWaitingEnd();
            BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_MAIL_NOTIFY);

            return true;
        }

        private bool MailDetachNotifyDelegate(HostID remote, RmiContext rmiContext, int errorCode)
        {
            // An error stops a running take-all. The remaining queued Guids are dropped, so no
            // more detach requests go out.
            m_queueScheduleDetachMail.Clear();
            PopupMessage.errorNotify(errorCode);
            return true;
        }

        /// <summary>
        /// 갭챠 메일 받을때 알림
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        /// <param name="recvType"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool MailGachaNotifyDelegate(HostID remote, RmiContext rmiContext, byte recvType, CItem item)
        {
            // Only shows a popup for the received item; the mail list is not touched.
            PopupMessage.comfimPluckCompletion(item);
            return true;
        }

        /// <summary>
        /// 편지보관함의 모든 편지 지우기 요청
        /// </summary>
        public void sendMailDelAllReq()
        {
            Debug.Log("sendMailDelAllReq");
            // Each send method sends through whichever of the lobby and battle clients is active,
            // or both if both are. It then starts the server wait that the matching ack ends.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailDelAllReq();
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailDelAllReq();
            }
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// 편지보관함의 해당 편지 지우기 요청
        /// 첨부파일이 있다면 같이 지움
        /// </summary>
        /// <param name="uuid"></param>
        public void sendMailDelReq(Guid uuid)
        {
            Debug.Log("sendMailDelAllReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailDelReq(uuid);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailDelReq(uuid);
            }
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// 편지보관함의 해당 편지 아이템 획득 요청
        /// </summary>
        /// <param name="uuid"></param>
        /// <param name="AttachGuid"></param>
        public void sendMailDetachItemReq(Guid uuid, Guid AttachGuid)
        {
            Debug.Log("sendMailDetachItemReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailDetachItemReq(uuid, AttachGuid);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailDetachItemReq(uuid, AttachGuid);
            }
            BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// 편지보관함의 해당 편지 돈 획득 요청
        /// </summary>
        /// <param name="uuid"></param>
        public void sendMailDetachMoneyReq(Guid uuid)
        {
            Debug.Log("sendMailDetachItemReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailDetachMoneyReq(uuid);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailDetachMoneyReq(uuid);
            }
            BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
            UIWorldFunction.serverWaitingStart();
        }

        /// <summary>
        /// 편지보관함의 해당 편지 내용 획득 요청
        /// </summary>
        /// <param name="uuid"></param>
        public void sendMailDetachReq(Guid uuid)
        {
            Debug.Log("sendMailDetachReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailDetachReq(uuid);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailDetachReq(uuid);
            }
            BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
            UIWorldFunction.serverWaitingStart();
        }

        public void sendAllMailDetachReq()
        {
            Debug.Log("sendAllMailDetachReq");
            // With an empty list the method returns before touching the queue.
            if (m_aMails.Count == 0)
            {
                return;
            }
            // Starting over drops any mails left from an earlier run. Only mails with attachments
            // are queued, in list order.
            m_queueScheduleDetachMail.Clear();
            foreach (var v in m_aMails)
            {
                if (v.hasItem)
                {
                    m_queueScheduleDetachMail.Enqueue(v.pGuid);
                }
            }

            if (m_queueScheduleDetachMail.Count > 0)
            {
                // Only the first request is sent here; the rest go out one by one from
                // MailDetachAckDelegate.
                sendMailDetachReq(m_queueScheduleDetachMail.Dequeue());
            }
        }


        /// <summary>
        /// 편지보관함의 목록 요청 (개별 편지 상세 내용 제외 - 송신인,제목,등록일,상태,첨부파일 유무)
        /// </summary>
        public void sendMailOpenReq(bool i_mustUpdate)
        {
            // A true argument forces the request; otherwise it goes out only while m_needRefesh is
            // set. A skipped call also skips serverWaitingStart, so no wait is left open.
            if (!i_mustUpdate && !m_needRefesh)
            {
                return;
            }
            Debug.Log("sendMailOpenReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailOpenReq();
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailOpenReq();
            }
            UIWorldFunction.serverWaitingStart();
        }


        /// <summary>
        /// 아이템,돈 첨부 메일 보내기 요청
        /// </summary>
        public void sendMailSendReq(string recver, string title, string content, int attachMoney, List<CTabSlot> attachItems)
        {
            Debug.Log("sendMailSendReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailSendReq(recver, title, content, attachMoney, attachItems);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailSendReq(recver, title, content, attachMoney, attachItems);
            }
            BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
            UIWorldFunction.serverWaitingStart();
        }


        /// <summary>
        /// 편지보관함의 해당 편지 읽기 요청
        /// </summary>
        /// <param name="uuid"></param>
        public void sendMailReadReq(Guid uuid)
        {
            Debug.Log("sendMailReadReq");
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.MailReadReq(uuid);
            }

            if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.MailReadReq(uuid);
            }
            UIWorldFunction.serverWaitingStart();
        }


        public void updateMailBoxUI()
        {
            // Nothing is raised before the first list ack has set m_isUpdate.
            if (!m_isUpdate)
            {
                return;
            }
            if (handlerUpdateMailBoxUI != null)
            {
                handlerUpdateMailBoxUI();
            }
        }

        /// <summary>
        /// Unlike updateMailBoxUI, this is not held back by m_isUpdate.
        /// </summary>
        private void updateMailUI(MailData i_data)
        {
            if (handlerUpdateMailUI != null)
            {
                handlerUpdateMailUI(i_data);
            }
        }
    }
}
