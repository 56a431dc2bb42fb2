/*
 * Server selection popup. On Awake it builds one row per entry of the in-server number table,
 * points each row's button message at this component, and repositions the grid at the end of the
 * frame. Whenever the popup is enabled, the row matching GetServerTypeFromMCC is highlighted and
 * the select button disabled. Clicking a row moves the highlight and enables the button unless the
 * current server was picked. Selecting asks for confirmation, then starts a server change through
 * AccountManager, restoring the highlight if the change fails.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.External;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    public class UIServerSelect : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        ZenvavanButton m_SelectBtn                                             = null;
        [SerializeField]
        UIGrid m_cGridServer                                                = null;
        [SerializeField]
        GameObject m_cPrefabServerRow                                       = null;
        #endregion

        // Member variables
        int m_nSelectServerIndex                                            = 0;
        /// <summary>
        /// Rows are kept in creation order; m_nSelectServerIndex holds a server number taken from a
        /// row, not a position in this list.
        /// </summary>
        List<UIServerSelectRow> m_aServerList                               = new List<UIServerSelectRow>();

        // Methods:
        #region CLEAR
        void Clear()
        {
            m_aServerList.Clear();
            // Destroy is deferred, so childCount stays stable while this loop runs and every
            // existing child is removed.
            for (int i = 0; i < m_cGridServer.transform.childCount; ++i)
            {
                Destroy(m_cGridServer.transform.GetChild(i).gameObject);
            }
        }
        #endregion


        // Unity Base Function
        void Awake()
        {
            // UI
            Clear();
            int inServerMaxCount                                            = BaseSingleton<CTableManager>.instance.getInServerNumberTable().Length;
            for (int i = 0; i < inServerMaxCount; ++i)
            {
                // Prefab Load
                GameObject objRow                                           = (GameObject)Instantiate(m_cPrefabServerRow);
                objRow.transform.parent                                     = m_cGridServer.transform;
                objRow.transform.localPosition                              = Vector3.zero;
                objRow.transform.localRotation                              = Quaternion.identity;
                objRow.transform.localScale                                 = new Vector3(1f, 1f, 1f);
                // Points the row's UIButtonMessage at this object so its messages reach this
                // component.
                objRow.transform.GetComponent<UIButtonMessage>().target     = gameObject;

                // Table rows are keyed consecutively from 900000001; the third row, i = 2, reads
                // key 900000003.
                int ServerNumIdx                                            = 900000001 + i;

                // Data Setting
                UIServerSelectRow sel                                        = objRow.GetComponent<UIServerSelectRow>();
                sel.pServerNum                                              = BaseSingleton<CTableManager>.instance.getInServerNumberTableRow(ServerNumIdx).getServerNumber();
                string getUIString                                          = BaseSingleton<CTableManager>.instance.getInServerNumberTableRow(ServerNumIdx).getUIText();
                // Turns the two characters backslash and n stored in the table text into real line
                // breaks.
                sel.pServerName.text                                        = getUIString.Replace("\\n", "\n");

                // aServerList
                m_aServerList.Add(objRow.GetComponent<UIServerSelectRow>());
            }

            // Repositioning waits for the end of the frame, after the new rows are in the
            // hierarchy and the old children are destroyed.
            StartCoroutine(ServerRowReposion());
        }

        void OnEnable()
        {
            NowServerCheck();
        }

        void NowServerCheck()
        {
            // 현재 체크되어 있는 서버 표시
            foreach (UIServerSelectRow ssr in m_aServerList)
            {
                ssr.pServerCheck = false;
                ssr.pServerName.color = Color.white;
                // If no row matches the current server, nothing is highlighted and the select
                // button keeps its previous state.
                if (ssr.pServerNum == (int)BaseSingleton<ApplicationVersion>.instance.GetServerTypeFromMCC())
                {
                    ssr.pServerCheck = true;
                    ssr.pServerName.color = Color.yellow;
                    m_nSelectServerIndex = ssr.pServerNum;
                    // The current server cannot be chosen again, so the button stays disabled
                    // until another row is picked.
                    m_SelectBtn.pState = eState.Disable;
                }
            }
        }

        IEnumerator ServerRowReposion()
        {
            yield return new WaitForEndOfFrame();
            m_cGridServer.Reposition();
        }

        // UIButtonMessage EventFunc
        public void OnCheckServer(GameObject i_Object)
        {
            for(int i=0; i < m_aServerList.Count; ++i)
            {
                // Rows are compared by server number, so the clicked object need not be the same
                // reference as the list entry.
                if(i_Object.GetComponent<UIServerSelectRow>().pServerNum
                    == m_aServerList[i].pServerNum)
                {
                    m_aServerList[i].GetComponent<UIServerSelectRow>().pServerCheck = true;
                    m_aServerList[i].GetComponent<UIServerSelectRow>().pServerName.color = Color.yellow;
                    m_nSelectServerIndex = i_Object.GetComponent<UIServerSelectRow>().pServerNum;
                    if (m_nSelectServerIndex == (int)BaseSingleton<ApplicationVersion>.instance.GetServerTypeFromMCC())
                    {
                        m_SelectBtn.pState = eState.Disable;
                    }
                    else
                    {
                        m_SelectBtn.pState = eState.Default;
                    }
                }
                else
                {
                    m_aServerList[i].GetComponent<UIServerSelectRow>().pServerCheck = false;
                    m_aServerList[i].GetComponent<UIServerSelectRow>().pServerName.color = Color.white;
                }
            }
        }

        void SelectServerReq()
        {
            Debug.Log("SelectServerReq");
            UIWorldFunction.serverWaitingStart();
            // The stored server number is cast directly to E_SERVER_TYPE, so table server numbers
            // must match that enum's values.
            BaseSingleton<AccountManager>.instance.ChangeServer(((ApplicationVersion.E_SERVER_TYPE)m_nSelectServerIndex),
                new AccountManager.OnChangeServerFailed(SelectServerFailed));
        }

        void SelectServerFailed()
        {
            Debug.Log("SelectServerReqFailed");
            // Hides the waiting indicator shown by SelectServerReq; the message box callback then
            // reruns NowServerCheck to move the highlight back to the current server.
            UIWorldFunction.serverWaitingEnd();
            UIMessageBox.popup(UIMessageBox.eType.Ok, UIMessageBox.eKind.ServerMoveServerCheckWarning, NowServerCheck, null);
        }

        // UIButtonMessage EventFunc
        public void OnSelect()
        {
            // SelectServerReq is the message box callback, so the change request follows the
            // warning.
            UIMessageBox.popup(UIMessageBox.eType.OkCancel, UIMessageBox.eKind.ServerMoveWarning, SelectServerReq, null);
        }

        public void onClose()
        {
            // The button is reset on close, and the next OnEnable disables it again when the
            // current server's row is found.
            m_SelectBtn.pState = eState.Default;
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_SERVER_SELECT);
        }

    }
}
