/*
 * Drives the community window: it switches between the mail, party and friend panels, and keeps
 * pooled row objects for friends and pending friend requests in step with the shared FriendInfo
 * data. Every frame it also updates the tab badges and raises the friend-request notify event. The
 * first OnFriend call creates 20 request rows and 25 friend rows, and until then every list filler
 * returns early. Network replies for add requests, add answers, deletes and info updates arrive as
 * public On* calls that edit the local lists and rows and then raise a message. Each row holds a
 * back-reference to this component and sends its requests through it.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Core;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Friend;
using Zenvavan.Common.Network.Alim;

namespace Zenvavan.Game.UI
{
    public class CommunityManagedUI : MonoBehaviour
    {
        #region SerializeField Member
        /// <summary>
        /// Tab toggles, each matched to an E_COMMUNITY_SUB_TAB value through its pIndex.
        /// </summary>
        [SerializeField]
        ZenvavanToggle[] m_cCommunityTab = null;
        
        [SerializeField]
        private GameObject m_cFriendList = null;

        [SerializeField]
        private GameObject m_cPartyFriendList = null;

        [SerializeField]
        private GameObject m_cMailBox = null;


        [SerializeField]
        private UISprite m_cFriendTabNewIcon = null;

        /// <summary>
        /// Badge on the request tab, driven the same way from the first
        /// m_listFriendStandbyList.Count request rows.
        /// </summary>
        [SerializeField]
        private UISprite m_cFriendStandbyTabNewIcon = null;
        #endregion


        #region

        /// <summary>
        /// Values are compared with the toggles' pIndex and switched on in OnChangeCommunitySubTab,
        /// so their order has to match the toggle indexes.
        /// </summary>
        public enum E_COMMUNITY_SUB_TAB
        {
            E_COMMUNITY_SUB_TAB_MAIL = 0,
            E_COMMUNITY_SUB_TAB_PARTY,
            E_COMMUNITY_SUB_TAB_FRIEND,
        }

        private enum E_FRIEND_SUB_TAB
        {
            E_FRIEND_SUB_LIST = 0,
            E_FRIEND_SUB_STANDBY,
        }

        private enum FRIEND_TAB_STATE
        {
            FRIEND_TAB_STATE_DEFAULT = 0,
            FRIEND_TAB_STATE_SELECT,
        }

        private enum FRIEND_TAB
        {
            FRIEND_TAB_FRIEND = 0,
            FRIEND_TAB_FRIEND_STANDBY,
        }

        /// <summary>
        /// Values are compared with CFRIEND.m_friendState: 1 is a pending request and 2 an accepted
        /// friend; other states match no case in the switches that use this.
        /// </summary>
        private enum FRIEND_ADD_STATE
        {
            FRIEND_ADD_FRIEND_STANDBY = 1,          // 친구 대기
            FRIEND_ADD_FRIEND,                      // 친구
        }

        #endregion

        [SerializeField]
        private GameObject m_cFriendRowPrefab = null;

        [SerializeField]
        private UIGrid m_cFriendRowGrid = null;

        [SerializeField]
        private GameObject m_cFriendStandbyRowPrefab = null;

        [SerializeField]
        private UIGrid m_cFriendStandbyRowGrid = null;

        #region Friend List Row Element
        /// <summary>
        /// Pool of friend row objects, created once by OnFriend with 25 rows; rows are hidden and
        /// reused, never destroyed, so after a fill row i shows m_listFriendList[i].
        /// </summary>
        private List<GameObject> m_listFriendRowList = new List<GameObject>();
        /// <summary>
        /// Set once OnFriend has built both pools, so they are built only once.
        /// </summary>
        private bool m_bFriendRowFirstLoad = false;

        /// <summary>
        /// Local copy of the accepted-friend entries, in the same order as the visible friend rows.
        /// </summary>
        private List<CFRIEND> m_listFriendList = new List<CFRIEND>();
        #endregion


        #region Friend Standby List Row Element
        /// <summary>
        /// Local copy of the pending request entries, index-aligned with
        /// m_listFriendStandbyRowList.
        /// </summary>
        private List<CFRIEND> m_listFriendStandbyList = new List<CFRIEND>();

        private List<GameObject> m_listFriendStandbyRowList = new List<GameObject>();
        #endregion

        #region Static Member
        
        /// <summary>
        /// Set in Awake; a later instance replaces an earlier one after logging an error.
        /// </summary>
        private static CommunityManagedUI ms_instance = null;
        public static CommunityManagedUI instance
        {
            get
            {
                return ms_instance;
            }
        }

        #endregion

        private bool m_bUserInfoOnOff= false;

        public bool pUserInfoOnOff
        {
            get
            {
                return m_bUserInfoOnOff;
            }
            set
            {
                m_bUserInfoOnOff = value;
            }
        }

        /// <summary>
        /// Selects every toggle whose pIndex equals the tab's value and deselects the rest, setting
        /// both the NGUI toggle value and the wrapper's own selected flag.
        /// </summary>
        private void onSelectCommunityTabUI( E_COMMUNITY_SUB_TAB i_tab )
        {
            if (m_cCommunityTab == null)
                return;

            foreach (ZenvavanToggle tab in m_cCommunityTab)
            {
                if ((int)i_tab == tab.pIndex)
                {


                    tab.pUIToggle.value = true;
                    tab.pSelected = true;
                }
                else
                {
                    tab.pUIToggle.value = false;
                    tab.pSelected = false;
                }
            }
        }

        /// <summary>
        /// Recomputes both tab badges from the row icons and raises either the new or the old
        /// friend-request notify event; Update calls it every frame.
        /// </summary>
        public void FriendTabNewCloseCheck()
        {
            bool bFriendListNewIcon = false;
            bool bFriendListStandbyNewIcon = false;

            // The badge scan runs only once both pools exist; before OnFriend's first load both
            // flags stay false and the badges are left as they are.
            if (m_listFriendStandbyRowList.Count > 0 && m_listFriendRowList.Count > 0)
            {
                // The data count bounds the scan because row i shows entry i, so hidden rows past
                // the count are not checked.
                for (int i = 0; i < m_listFriendStandbyList.Count; ++i)
                {
                    if (m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pFriendStandbyListNewIcon)
                    {
                        bFriendListStandbyNewIcon = true;
                        break;
                    }
                }

                if (bFriendListStandbyNewIcon)
                {
                    m_cFriendStandbyTabNewIcon.gameObject.SetActive(true);
                }
                else
                {
                    m_cFriendStandbyTabNewIcon.gameObject.SetActive(false);
                }

                for (int i = 0; i < m_listFriendList.Count; ++i)
                {
                    if (m_listFriendRowList[i].GetComponent<FriendRow>().pFriendListNewIcon)
                    {
                        bFriendListNewIcon = true;
                        break;
                    }
                }

                if (bFriendListNewIcon)
                {
                    m_cFriendTabNewIcon.gameObject.SetActive(true);
                }
                else
                {
                    m_cFriendTabNewIcon.gameObject.SetActive(false);
                }

                // With no new icon left on either list, the shared alarm flag is cleared, so the
                // mail check below raises the old-request event when it runs.
                if (!bFriendListStandbyNewIcon && !bFriendListNewIcon)
                {
                    BaseSingleton<FriendInfo>.instance.GetFriendData().m_bFriendAllimCheck = false;
                }

            }

            // Events are raised only when hasNewMail() returns 0. Example: alarm flag false and
            // one friend row still new gives the new-request event; alarm flag false and no row
            // new gives the old-request event.
            if (BaseSingleton<MailBoxInfo>.instance.hasNewMail() == 0)
            {
                if (BaseSingleton<FriendInfo>.instance.GetFriendData().m_bFriendAllimCheck)
                {
                    BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_NEW_FRIEND_REQ_NOTIFY);
                }
                else
                {
                    if (!bFriendListStandbyNewIcon && !bFriendListNewIcon)
                    {
                        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OLD_FRIEND_REQ_NOTIFY);
                    }
                    else
                    {
                        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_NEW_FRIEND_REQ_NOTIFY);
                    }
                }
            }
        }
        void Awake()
        {
            if (null != ms_instance)
            {
                Debug.LogError("CommunityManagedUI must only One!!!!", this);
            }

            ms_instance = gameObject.GetComponent<CommunityManagedUI>();
        }

        void Start()
        {

        }

        /// <summary>
        /// Running the check every frame lets the badges follow icon changes made by the rows
        /// without any explicit call.
        /// </summary>
        void Update()
        {
            FriendTabNewCloseCheck();
        }

        /// <summary>
        /// The toggle visuals are updated first, then the matching panel is activated.
        /// </summary>
        public void OnChangeCommunitySelectTab(E_COMMUNITY_SUB_TAB i_tab)
        {
            onSelectCommunityTabUI(i_tab);
            OnChangeCommunitySubTab((int)i_tab);
        }
       
        /// <summary>
        /// Values outside the three tabs match no case and change nothing.
        /// </summary>
        private void OnChangeCommunitySubTab(int i_nActiveValue)
        {
            switch ((E_COMMUNITY_SUB_TAB)i_nActiveValue)
            {
                case E_COMMUNITY_SUB_TAB.E_COMMUNITY_SUB_TAB_MAIL:
                    OnMailBox();
                    break;
                case E_COMMUNITY_SUB_TAB.E_COMMUNITY_SUB_TAB_PARTY:
                    OnParty();
                    break;
                case E_COMMUNITY_SUB_TAB.E_COMMUNITY_SUB_TAB_FRIEND:
                    OnFriend();
                    break;
            }
        }

        /// <summary>
        /// Shows the friend list or the pending requests, as the community tabs switch panels.
        /// </summary>
        private void OnChangeFriendSubTab(int i_nActiveValue)
        {
            // Only one of the two grids is left active; values other than the two sub tabs leave
            // both as they are.
            switch ((E_FRIEND_SUB_TAB)i_nActiveValue)
            {
                case E_FRIEND_SUB_TAB.E_FRIEND_SUB_LIST:
                    m_cFriendRowGrid.gameObject.SetActive(true);
                    m_cFriendStandbyRowGrid.gameObject.SetActive(false);
                    break;
                case E_FRIEND_SUB_TAB.E_FRIEND_SUB_STANDBY:
                    m_cFriendRowGrid.gameObject.SetActive(false);
                    m_cFriendStandbyRowGrid.gameObject.SetActive(true);
                    break;
            }
        }

        /// <summary>
        /// Hides every pooled row and clears both local lists; it indexes rows 0 to 19 and 0 to 24
        /// directly, so it needs the pools OnFriend creates.
        /// </summary>
        private void FriendListLocalAllDelete()
        {
            for (int i = 0; i < 20; ++i)
            {
                m_listFriendStandbyRowList[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < 25; ++i)
            {
                m_listFriendRowList[i].gameObject.SetActive(false);
            }

            m_listFriendStandbyList.Clear();
            m_listFriendList.Clear();
        }
        // 로컬에서 리스트 정보 지우기
        private void FriendListLocalDelete(string i_strDeleteName, int i_FriendState )
        {
            // Removes the first entry with the given name from one local list and hides the first
            // row that shows that name. State 1 targets pending requests and any other value
            // targets friends. A name not found in the list changes nothing.
            Debug.Log("i_FriendState" + i_FriendState);
            if ( i_FriendState == (int)FRIEND_ADD_STATE.FRIEND_ADD_FRIEND_STANDBY )
            {
                Debug.Log("FriendListLocalDelete");
                for (int i = 0; i < m_listFriendStandbyList.Count; ++i)
                {
                    if (m_listFriendStandbyList[i].m_friendName == i_strDeleteName)
                    {
                        for (int j = 0; j < m_listFriendStandbyRowList.Count; ++j)
                        {
                            if (m_listFriendStandbyRowList[j].GetComponent<FriendStandbyRow>().pUserName == i_strDeleteName)
                            {
                                m_listFriendStandbyRowList[j].GetComponent<FriendStandbyRow>().FriendStandbyListNewCheckClear();
                                m_listFriendStandbyRowList[j].gameObject.SetActive(false);
                                break;
                            }

                        }
                        // The row pool keeps its size; only the data entry is removed, and
                        // Reposition re-lays the grid.
                        m_listFriendStandbyList.RemoveAt(i);
                        m_cFriendStandbyRowGrid.Reposition();
                        break;
                    }

                }

            }
            else
            {
                Debug.Log("FriendListLocalDelete");
                for (int i = 0; i < m_listFriendList.Count; ++i)
                {
                    if (m_listFriendList[i].m_friendName == i_strDeleteName)
                    {
                        for (int j = 0; j < m_listFriendRowList.Count; ++j)
                        {
                            if (m_listFriendRowList[j].GetComponent<FriendRow>().pUserName == i_strDeleteName)
                            {
                                Debug.Log("m_listFriendRowList = " + j);
                                // Deleting the stored flag means a later re-add of this name reads
                                // an empty value and is badged new again.
                                m_listFriendRowList[j].GetComponent<FriendRow>().FriendListNewCheckClear();
                                m_listFriendRowList[j].gameObject.SetActive(false);
                                break;
                            }

                        }
                        m_listFriendList.RemoveAt(i);
                        m_cFriendRowGrid.Reposition();
                        break;
                    }

                }
            }
        }

        // 로컬에서 리스트 정보 추가
        private void FriendListLocalAdd(CFRIEND i_FriendList)
        {
            // Appends one entry to the list its m_friendState picks and redraws that list from the
            // pool; it does nothing before OnFriend has built the pools and ignores states other
            // than 1 and 2.
            if (m_listFriendStandbyRowList.Count == 0 && m_listFriendRowList.Count == 0)
            {
                return;
            }
            switch ((FRIEND_ADD_STATE)i_FriendList.m_friendState)
            {
                case FRIEND_ADD_STATE.FRIEND_ADD_FRIEND_STANDBY:
                    // All pooled rows are hidden, then rows 0 to Count-1 are refilled from the
                    // list. Example: with 2 pending entries, adding a third hides all 20 rows and
                    // reshows rows 0, 1 and 2.
                    for (int i = 0; i < m_listFriendStandbyRowList.Count; ++i)
                    {
                        m_listFriendStandbyRowList[i].gameObject.SetActive(false);

                    }
                    m_listFriendStandbyList.Add(i_FriendList);
                    for (int i = 0; i < m_listFriendStandbyList.Count; ++i)
                    {
                        m_listFriendStandbyRowList[i].gameObject.SetActive(true);
                        m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pJobLv = m_listFriendStandbyList[i].m_friendLevel;
                        m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pUserName = m_listFriendStandbyList[i].m_friendName;
                        m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pJobIconIndex = (int)m_listFriendStandbyList[i].m_friendJob;
                        if (m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pFriendStandbyListNewCheckStr == string.Empty)
                        {
                            m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pFriendStandbyListNewIcon = true;
                        }                       
                        m_listFriendStandbyRowList[i].GetComponent<FriendStandbyRow>().pCommunityManagedUI = this;
                        // Setting repositionNow makes NGUI re-lay the grid after the refill.
                        m_cFriendStandbyRowGrid.repositionNow = true;
                    }
                    break;
                case FRIEND_ADD_STATE.FRIEND_ADD_FRIEND:
                    for (int i = 0; i < m_listFriendRowList.Count; ++i)
                    {
                        m_listFriendRowList[i].gameObject.SetActive(false);
                    }
                    m_listFriendList.Add(i_FriendList);
                    for (int i = 0; i < m_listFriendList.Count; ++i)
                    {
                        m_listFriendRowList[i].gameObject.SetActive(true);
                        m_listFriendRowList[i].GetComponent<FriendRow>().pJobLv = m_listFriendList[i].m_friendLevel;
                        m_listFriendRowList[i].GetComponent<FriendRow>().pUserName = m_listFriendList[i].m_friendName;
                        m_listFriendRowList[i].GetComponent<FriendRow>().pJobIconIndex = (int)m_listFriendList[i].m_friendJob;
                        // FriendRow keys its stored flag by hero name plus pUserName, so the name
                        // has to be set above first; PlayerPrefs returns an empty string for a
                        // missing key, so only names that were never flagged are marked new here.
                        if (m_listFriendRowList[i].GetComponent<FriendRow>().pFriendListNewCheckStr == string.Empty)
                        {
                            m_listFriendRowList[i].GetComponent<FriendRow>().pFriendListNewIcon = true;
                        }
                        m_listFriendRowList[i].GetComponent<FriendRow>().pCommunityManagedUI = this;
                        m_cFriendRowGrid.repositionNow = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebuilds both local lists and row sets from the shared FriendInfo list: everything is
        /// hidden, then each shared entry takes the next free row of its own pool. Example: shared
        /// entries [friend A, request B, friend C] fill friend rows 0 and 1 and request row 0.
        /// </summary>
        public void FriendListSetting()
        {
            byte state = 0;
            byte job = 0;
            string name = null;
            int lv = 0;

            // 친구 & 친구 대기 Row 가 Create 가 됫는지 확인
            if (m_listFriendStandbyRowList.Count == 0 && m_listFriendRowList.Count == 0)
            {
                return;
            }

            // Clearing first keeps the rows and lists index-aligned with the fresh copy.
            FriendListLocalAllDelete();

            // Separate counters because each pool is filled from index 0 on its own; the pool
            // sizes of 20 and 25 bound how many entries of each state can be placed.
            int nFriendStandbyFor = 0;
            int nFriendFor = 0;
            for (int i = 0; i < BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList.Count; ++i)
            {
                state = BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i].m_friendState;
                job = BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i].m_friendJob;
                name = BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i].m_friendName;
                lv = BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i].m_friendLevel;
                switch ((FRIEND_ADD_STATE)state)
                {   
                    // 친구 대기 목록 정보
                    case FRIEND_ADD_STATE.FRIEND_ADD_FRIEND_STANDBY:
                    m_listFriendStandbyList.Add(BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i]);
                    m_listFriendStandbyRowList[nFriendStandbyFor].gameObject.SetActive(true);
                    m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pJobLv = lv;
                    m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pUserName = name;
                    m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pJobIconIndex = (int)job;
                    if (m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pFriendStandbyListNewCheckStr == string.Empty)
                    {
                        m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pFriendStandbyListNewIcon = true;
                    }
                    m_listFriendStandbyRowList[nFriendStandbyFor].GetComponent<FriendStandbyRow>().pCommunityManagedUI = this;
                    ++nFriendStandbyFor;
                    break;
                    // 친구 목록
                    case FRIEND_ADD_STATE.FRIEND_ADD_FRIEND:
                    m_listFriendList.Add(BaseSingleton<FriendInfo>.instance.GetFriendData().m_listFriendList[i]);
                    m_listFriendRowList[nFriendFor].gameObject.SetActive(true);
                    m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pJobLv = lv;
                    m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pUserName = name;
                    m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pJobIconIndex = (int)job;
                    if (m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pFriendListNewCheckStr == string.Empty)
                    { 
                        m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pFriendListNewIcon = true;
                    }
                    m_listFriendRowList[nFriendFor].GetComponent<FriendRow>().pCommunityManagedUI = this;
                    ++nFriendFor;
                    break;
                }
            }
        }

        /// <summary>
        /// Shows only the party panel; friend rows are not touched.
        /// </summary>
        public void OnParty()
        {
            m_cFriendList.gameObject.SetActive(false);
            m_cPartyFriendList.gameObject.SetActive(true);
            m_cMailBox.gameObject.SetActive(false);

        }

        /// <summary>
        /// The first call builds the row pools under a load overlay, fills them from the shared
        /// data and computes the badges; every call then shows only the friend panel.
        /// </summary>
        public void OnFriend()
        {
            if (m_bFriendRowFirstLoad == false)
            {
                UIWorldFunction.showLoadProgress();

                GameObject ObjFriendRow = null;

                // Friend Standby List Row Initialize
                for (int i = 0; i < 20; ++i)
                {
                    ObjFriendRow = NGUITools.AddChild(m_cFriendStandbyRowGrid.gameObject, m_cFriendStandbyRowPrefab);
                    m_listFriendStandbyRowList.Add(ObjFriendRow);
                    m_listFriendStandbyRowList[i].gameObject.SetActive(true);
                }

                // Friend List Row Initialize
                for (int i = 0; i < 25; ++i)
                {
                    ObjFriendRow = NGUITools.AddChild(m_cFriendRowGrid.gameObject, m_cFriendRowPrefab);
                    m_listFriendRowList.Add(ObjFriendRow);
                    m_listFriendRowList[i].gameObject.SetActive(true);
                }
                m_cFriendStandbyRowGrid.repositionNow = true;
                m_cFriendRowGrid.repositionNow = true;
                m_cPartyFriendList.gameObject.SetActive(true);
                m_cPartyFriendList.gameObject.SetActive(false);
                // Filling has to follow pool creation, because FriendListSetting returns early
                // while both pools are empty.
                FriendListSetting();
                FriendTabNewCloseCheck();
                // Set only after the fill, so later calls go straight to the panel switch.
                m_bFriendRowFirstLoad = true;

                UIWorldFunction.hideLoadProgress();
            }
            m_cFriendList.gameObject.SetActive(true);
            m_cPartyFriendList.gameObject.SetActive(false);
            m_cMailBox.gameObject.SetActive(false);


        }

        /// <summary>
        /// Hides the friend and party panels and activates the mailbox only if it is not already
        /// active.
        /// </summary>
        public void OnMailBox()
        {
            m_cFriendList.gameObject.SetActive(false);
            m_cPartyFriendList.gameObject.SetActive(false);

            if (!m_cMailBox.gameObject.activeSelf)
            {
                m_cMailBox.gameObject.SetActive(true);
            }
        }

        void OnEnable()
        {
            // Rebuilds the rows when the shared refresh flag is set. The flag is cleared first, so
            // if the pools do not exist yet the rebuild is skipped and the data is picked up by
            // OnFriend's first load instead.
            if (BaseSingleton<FriendInfo>.instance.GetFriendData().m_bFriendListRefresh)
            {
                BaseSingleton<FriendInfo>.instance.GetFriendData().m_bFriendListRefresh = false;
                FriendListSetting();
            }
        }

        public void OnUserSearch()
        {
            UIUserSearchBox popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIUserSearchBox>(ePopupType.E_USER_SEARCH);
            popup.init(this);
        }

        public void UserSearchInfoReq(string i_strFriendName)
        {
            BaseMonoSingleton<NetworkManager>.instance.DoFriendUserSearchInfoReq(i_strFriendName);

        }

        public void FriendAddAck( string i_strFriendName, bool i_bDecide)
        {
            BaseMonoSingleton<NetworkManager>.instance.DoFriendAddAck(i_strFriendName, i_bDecide);
        }

        /// <summary>
        /// Shows an incoming request in the list picked by its m_friendState, then sets the
        /// sender's name as the player text target before raising the receive-invite message.
        /// </summary>
        public void OnFriendAddReq(CFRIEND senderInfo)
        {
            FriendListLocalAdd(senderInfo);
            TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetPlayer, string.Format("{0}", senderInfo.m_friendName));
            PopupMessage.alimMessage(ALIM_CODE.ALIM_RECEIVE_INVITE_FRIEND);
        }

        public void OnFriendAddAck( bool decide, CFRIEND senderInfo)
        {
            // An accepted request is added by its own state and a message names the sender; a
            // rejected one only raises the reject message.
            if (decide)
            {
                TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetPlayer, string.Format("{0}", senderInfo.m_friendName));
                PopupMessage.alimMessage(ALIM_CODE.ALIM_ACCEPT_INVITE_FRIEND);
                FriendListLocalAdd(senderInfo);
            }
            else
            {
                TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetPlayer, string.Format("{0}", senderInfo.m_friendName));
                PopupMessage.alimMessage(ALIM_CODE.ALIM_REJECT_INVITE_FRIEND);
            }
            // 추간추가한 정보 로컬에서 없애기
            Debug.Log("OnFriendAddAck");
            // Runs after the add in both outcomes, so an accepted request leaves the pending list
            // and stays wherever its state placed it.
            FriendListLocalDelete(senderInfo.m_friendName, (int)FRIEND_ADD_STATE.FRIEND_ADD_FRIEND_STANDBY);
        }

        public void FriendDelReq( string i_strFriendName )
        {
            BaseMonoSingleton<NetworkManager>.instance.DoFriendDelReq(i_strFriendName);
        }

        public void OnFriendDelAck( string delName )
        {
            // 친구삭제한 정보 로컬에서 없애기
            Debug.Log("OnFriendDelAck");
            // The deleted friend leaves the friend list and rows before the delete message names
            // them as player target.
            FriendListLocalDelete(delName, (int)FRIEND_ADD_STATE.FRIEND_ADD_FRIEND);
            TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetPlayer, string.Format("{0}", delName));
            PopupMessage.alimMessage(ALIM_CODE.ALIM_DELETE_FRIEND);
        }

        public void OnFriendInfoUpdateNotify(CFRIEND i_cUserInfo)
        {
            

            // Updates level and job on every pooled friend row that shows this name, hidden rows
            // included; when no row matches, nothing changes.
            foreach (GameObject gam in m_listFriendRowList)
            {
               
                if (gam.GetComponent<FriendRow>().pUserName == i_cUserInfo.m_friendName)
                {
                    gam.GetComponent<FriendRow>().pJobLv = i_cUserInfo.m_friendLevel;
                    gam.GetComponent<FriendRow>().pJobIconIndex = (int)i_cUserInfo.m_friendJob;
                }
            }

        }
        
    }
}
