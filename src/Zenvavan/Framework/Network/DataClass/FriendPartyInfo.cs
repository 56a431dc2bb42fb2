/*
 * Keeps the client's view of a friend party and turns player actions and server notices about it
 * into requests, popups and UI refreshes. Public Do methods send invite, answer, leave and start
 * requests through the lobby or battle client. The private Delegate methods take the server's
 * notices and rewrite the member list, the party record and the leader flags. Two static events
 * tell subscribed UI to redraw after a change. Some calls rely on fields set earlier: an invite
 * notice stores the sender that the accept callback answers, and a leave request stores whether
 * the later departure notice sets the go-to-town flag.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Game.UI;
using Nettention.Proud;
using Zenvavan.Common.Character;
using Zenvavan.Common.Network;
using Zenvavan.Common.Network.Alim;

using Zenvavan.Common.Party;
using Zenvavan.Common.Stage;
using Zenvavan.Common.Map;
using System;
using System.Linq;
using Zenvavan.Common.Network.Error;

namespace Zenvavan.Framework.Network.DataClass
{
    public class FriendPartyInfo : BaseSingleton<FriendPartyInfo>
    {
        /// <summary>
        /// 첫 시작 튜토리얼 파티 초대 발송 체크가 끝났는지 체크.
        /// </summary>
        public bool m_bTutorialFriendPartyInvite = false;
        
        /// <summary>
        /// Party-wide record built from the whole CPartyInfo on a party info notice; set back to
        /// null whenever the party is cleared.
        /// </summary>
        private FriendPartyData m_cFriendPartyRoomInfo;

        /// <summary>
        /// Registers the instance as a listener on the lobby and battle clients only when a
        /// NetworkManager already exists; an instance made without one gets no server notices.
        /// </summary>
        public FriendPartyInfo()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.pLobbyClient.AddListener(this);
                NetworkManager.instance.pBattleClient.AddListener(this);
            }
        }

        /// <summary>
        /// One entry per member, the local hero included, filled on a party info notice, grown by
        /// add notices and shrunk by departure notices.
        /// </summary>
        private List<FriendPartyData> m_aFriendPartyData = new List<FriendPartyData>();

        /// <summary>
        /// 친구 파티 UI 갱신 이벤트를 위한 델리게이트 
        /// </summary>
        public delegate void DelegateUpdateFriendPartyUI();
        public static event DelegateUpdateFriendPartyUI HandlerUpdateFriendPartyUI;

        /// <summary>
        /// 파티 정보창 갱신 이벤트를 위한 델리게이트 
        /// </summary>
        public delegate void DelegateUpdatePartyDisplayUI();
        public static event DelegateUpdatePartyDisplayUI HandlerUpdatePartyDisplayUI;

        /// <summary>
        /// Sender of the latest invite notice, read by FriendPartyMemberAccept when the player
        /// accepts and replaced by each new invite.
        /// </summary>
        private string m_sPartyInviteUser;
        private string m_sPartyStageLv;
        /// <summary>
        /// Set by DoFriendPartyLeaveReq and consumed by the next departure notice, which turns it
        /// into pPartyGoToTown and resets it.
        /// </summary>
        private bool m_bPartyStageOut;

        

        private bool m_bPartyGoToTown;
        public bool pPartyGoToTown
        {
            get { return m_bPartyGoToTown; }
            set { m_bPartyGoToTown = value; }
        }

        /// <summary>
        /// Builds a new array on each read, so callers can't add to or remove from the member list
        /// through it, though the entries themselves are shared.
        /// </summary>
        public FriendPartyData[] pFriendPartyDatas { get { return m_aFriendPartyData.ToArray(); } }

        public FriendPartyData pFriendPartyRoomInfo
        {
            get { return m_cFriendPartyRoomInfo; }
        }

        public bool pIsParty
        {
            get
            {
                if (pFriendPartyDatas != null)
                    return (pFriendPartyDatas.Length > 0) ? true : false;
                return false;
            }
        }

        /// <summary>
        /// Finds the local hero's entry by name and reports its leader flag; false when the hero is
        /// not in the list.
        /// </summary>
        public bool pIsMaster
        {
            get
            {
                string sName = NetworkManager.instance.pSelectedHeroInfo.pName;
                if (pFriendPartyDatas != null)
                {
                    foreach (FriendPartyData data in pFriendPartyDatas)
                        if (data != null && data.pName.Equals(sName))
                        {
                            return (data.pLeader == 1) ? true : false;
                        }
                }
                return false;
            }
        }


        /// <summary>
        /// 파티 리스트에 멤버 삭제.
        /// </summary>
        private void OnDeleteFriendPartyData(string i_Target)
        {
            // The break right after Remove is required, because changing a List while a foreach
            // walks it makes the next step throw InvalidOperationException. Only the first entry
            // with the name is removed, and an unknown name changes nothing.
            foreach (FriendPartyData data in m_aFriendPartyData)
                if (data != null)
                    if (data.pName == i_Target)
                    {
                        m_aFriendPartyData.Remove(data);
                        break;
                    }
        }

        /// <summary>
        /// Sets the new leader's flag to 1 and clears the flag of every other member, so only
        /// one member carries pLeader == 1.
        /// </summary>
        private void OnLeaderChange(string i_Target)
        {
            // The first pass clears every other member's flag and the second sets the target's.
            // E.g. A is leader and B becomes leader: A and C go to 0, B goes to 1, and if B is the
            // local hero the appoint-master alim shows. If no entry has the target's name, every
            // flag ends at 0.
            for (int i = 0; i < m_aFriendPartyData.Count; i++)
            {
                if (m_aFriendPartyData[i].pName != i_Target)
                    m_aFriendPartyData[i].pLeader = 0;
            }
            for ( int i =0; i < m_aFriendPartyData.Count; i++)
            {
                if (m_aFriendPartyData[i].pName == i_Target)
                {
                    m_aFriendPartyData[i].pLeader = 1;

                    if (NetworkManager.instance.pSelectedHeroInfo.pName == i_Target)
                        PopupMessage.alimMessage(ALIM_CODE.ALIM_APPOINT_MASTER);

                    break;
                }
            }
        }

        /// <summary>
        /// 매칭 리스트와 룸 정보 초기화.
        /// </summary>
        private void OnClearAll()
        {
            // Raises only the friend-party event; callers that also need the party display raise
            // that event themselves.
            m_cFriendPartyRoomInfo = null;
            m_aFriendPartyData.Clear();

            UpdateFriendPartyUI();
        }

        /// <summary>
        /// 친구에게 파티원 초대.
        /// UI에서 초대 버튼 눌렀을때.
        /// </summary>
        /// <param name="i_Target"></param>
        public void DoFriendPartyInviteReq(string i_Target)
        {
            NetworkManager.instance.pLobbyClient.PartyInviteReq(i_Target);

            // Marks the tutorial invite check as done after the first invite request; later calls
            // leave it true.
            if ( m_bTutorialFriendPartyInvite == false )
            {
                m_bTutorialFriendPartyInvite = true;

            }
        }
        /// <summary>
        /// 파티 초대 수락( 초대 갯수의 제한 없음.. ) .
        /// </summary>
        /// <param name="i_Target"></param>
        public void DoFriendPartyInviteDecideReq(string i_Target, byte i_Decide)
        {
            NetworkManager.instance.pLobbyClient.PartyInviteDecideReq(i_Target, i_Decide);
        }

        /// <summary>
        /// Stores the stage-out choice before sending so the departure notice can read it. The
        /// request goes to each active client, so to both when both are active.
        /// </summary>
        public void DoFriendPartyLeaveReq(string i_Target, bool i_bPartyStageOut)
        {
            m_bPartyStageOut = i_bPartyStageOut;
            if (NetworkManager.instance.pActiveLobbyClient)
                NetworkManager.instance.pLobbyClient.PartyLeaveReq(i_Target);
            if(NetworkManager.instance.pActiveBattleClient)
                NetworkManager.instance.pBattleClient.PartyLeaveReq(i_Target);
            
        }

        public void DoFriendPartyStartPopupReq(int i_StageIndex, string i_StageLv)
        {
            m_sPartyStageLv = i_StageLv;
            NetworkManager.instance.DoPartyStartPopUpReq(i_StageIndex);
            
        }

        public void DoFriendPartyStartAcceptReq()
        {
            NetworkManager.instance.pLobbyClient.PartyStartAcceptReq();
        }
        

        /// <summary>
        /// 파티 매칭성공, 파티 초기정보 수신
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyInfoNotifyDelegate(HostID remote, RmiContext rmiContext, byte isMember, CPartyInfo party)
        {
            // A value of 1 rebuilds the party from scratch; any other value means the local hero
            // is not a member, and everything is cleared.
            if (isMember == 1)
            {
                // Clearing first keeps members of an earlier party out of the rebuilt list. The
                // clear raises the friend-party event once on the empty list, and it is raised
                // again after the list is filled.
                OnClearAll();
                m_cFriendPartyRoomInfo = new FriendPartyData(party);

                // 다른 유저 파티참가 alim
                for (int i = 0; i < m_cFriendPartyRoomInfo.pMembers.Count; i++)
                {
                    // Each member other than the local hero gets a join alim, with the player tag
                    // set to that member's name just before it. The local hero is added without a
                    // message. E.g. members me, A and B give two alims, for A and then B, and
                    // three entries.
                    if (NetworkManager.instance.pSelectedHeroInfo.pName != party.m_members[i].m_name)
                    {
                        TextTagProcessor.setTargetString(
                            TextTagProcessor.eTarget.TargetPlayer,
                           string.Format("{0}", party.m_members[i].m_name));
                        PopupMessage.alimMessage(ALIM_CODE.ALIM_JOIN_PARTY_OTHER);
                    }
                    m_aFriendPartyData.Add(new FriendPartyData(party.m_members[i]));
                }
                
            }
            else
            {
                //파티원이 아님.
                OnClearAll();
            }
            UpdateFriendPartyUI();
            UpdatePartyDisplayUI();

            return true;
        }

        private bool PartyUpdateNotifyDelegate(HostID remote, RmiContext rmiContext, CPartyMember member)
        {
            // Updates job and level on every entry with the member's name; a name that is not in
            // the list is ignored and no entry is added.
            foreach (FriendPartyData data in m_aFriendPartyData)
            {
                if (data.pName == member.m_name)
                {
                    data.pJob = member.m_job;
                    data.pLevel = member.m_level;
                }
            }
            UpdateFriendPartyUI();
            return true;
        }

        /// <summary>
        /// 파티 초대 만들기에 대한 응답.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyInviteAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        /// <summary>
        /// 다른 사람이 초대.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyInviteNotifyDelegate(HostID remote, RmiContext rmiContext, string sender)
        {
            // Stores the sender so the accept callback knows whom to answer, sets that name as the
            // player tag and hands FriendPartyMemberAccept to the confirm popup as its accept
            // action.
            UIWorldFunction.ignoreTutorial();
            m_sPartyInviteUser = null;
            m_sPartyInviteUser = sender;
            TextTagProcessor.setTargetString
                    (TextTagProcessor.eTarget.TargetPlayer,
                    string.Format("{0}", m_sPartyInviteUser));
            
            PopupMessage.comfimFriendPartyDecide(FriendPartyMemberAccept);

            return true;
        }

        /// <summary>
        /// 초대 수락, 거절에 대한 응답.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyInviteDecideAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        /// <summary>
        /// 유저 파티에 추가(초대에 대한 응답).
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyAddNotifyDelegate(HostID remote, RmiContext rmiContext, CPartyMember joiner)
        {
            TextTagProcessor.setTargetString(
                            TextTagProcessor.eTarget.TargetPlayer,
                            string.Format("{0}", joiner.m_name));
            PopupMessage.alimMessage(ALIM_CODE.ALIM_JOIN_PARTY_OTHER);
            

            m_aFriendPartyData.Add(new FriendPartyData(joiner));

            UpdateFriendPartyUI();
            UpdatePartyDisplayUI();

            return true;

        }

        /// <summary>
        /// 유저 파티에서 나가기.
        /// </summary>
        private bool PartyLeaveAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        /// <summary>
        /// 누군가 파티에서 나감.
        /// 다른 유저가 나감 or 자신이 나감.
        /// </summary>
        private bool PartyDelNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
        {
            TextTagProcessor.setTargetString(
                            TextTagProcessor.eTarget.TargetPlayer,
                            string.Format("{0}", target));
            PopupMessage.alimMessage(ALIM_CODE.ALIM_LEAVE_PARTY_OTHER);

            // When the local hero is the one who left, the whole party is cleared; otherwise only
            // that member's entry is removed.
            if ( NetworkManager.instance.pSelectedHeroInfo.pName == target )
            {
                OnClearAll();
            }
            else
            {
                OnDeleteFriendPartyData(target);
                UpdateFriendPartyUI();
            }

            // Checked on every departure notice, whoever left. A true value from an earlier leave
            // request with stage-out set becomes pPartyGoToTown and is reset, so it takes effect
            // once.
            if(m_bPartyStageOut)
            {
                pPartyGoToTown = true;
                m_bPartyStageOut = false;
            }
            UpdatePartyDisplayUI();

            return true;
        }

        /// <summary>
        /// 파티장 변경.
        /// </summary>
        /// <param name="remote"></param>
        /// <param name="rmiContext"></param>
        private bool PartyLeaderChangeNotifyDelegate(HostID remote, RmiContext rmiContext, string target)
        {
            OnLeaderChange(target);
            UpdateFriendPartyUI();
            return true;
        }

        /// <summary>
        /// 파티 파괴 통지.
        /// </summary>
        private bool PartyDestroyNotifyDelegate(HostID remote, RmiContext rmiContext)
        {
            // Shows the destroy alim, clears the list and record, refreshes the display and then
            // closes the message box popup.
            PopupMessage.alimMessage(ALIM_CODE.ALIM_PARTY_DISTORY);

            OnClearAll();

            UpdatePartyDisplayUI();

            UIWorld.instance.pPopup.close(ePopupType.E_MESSAGEBOX);
            return true;
        }

        private bool PartyStartPopupAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        private bool PartyStartPopupNotifyDelegate(HostID remote, RmiContext rmiContext, byte leader, StageInfo kStageInfo)
        {
            UIWorldFunction.ignoreTutorial();
            // Offers entering the stage or leaving the party. Entering sends the start accept, and
            // declining sends a leave for the local hero without the go-to-town flag.
            PopupMessage.comfimLeaveFriendPartyAndEnterStage(FriendPartyStageIn,FriendPartyStageOut, kStageInfo.m_iStageIndex, leader);
            return true;
        }

        private bool PartyStartAcceptAckDelegate(HostID remote, RmiContext rmiContext)
        {
            return true;
        }

        private bool PartyStaminaLackNotifyDelegate(HostID remote, RmiContext rmiContext, List<string> members)
        {
            // Shows one stamina error per listed member, each after setting that member's name as
            // the player tag; an empty list shows nothing.
            foreach (string sMember in members)
            {
                TextTagProcessor.setTargetString(
                             TextTagProcessor.eTarget.TargetPlayer,
                            string.Format("{0}", sMember));
                PopupMessage.errorNotify(ERROR_CODE.ERROR_FRIEND_PARTI_STAMINA_NOT);
            }
            return true;
        }


        private void FriendPartyMemberAccept()
        {
            // Sends an accept (decide value 1) to the stored sender; nothing is sent when no
            // invite has been received.
            if (m_sPartyInviteUser != null)
            {
                DoFriendPartyInviteDecideReq(m_sPartyInviteUser, 1);
            }
        }

        private void FriendPartyStageIn()
        {
            DoFriendPartyStartAcceptReq();
        }

        private void FriendPartyStageOut()
        {
            DoFriendPartyLeaveReq(NetworkManager.instance.pSelectedHeroInfo.pName, false);
        }

        void Start()
        {

        }

        void Update()
        {

        }

        private void UpdateFriendPartyUI()
        {
            // The null check is needed because invoking an event with no subscribers would throw
            // NullReferenceException.
            if (HandlerUpdateFriendPartyUI != null)
            {
                HandlerUpdateFriendPartyUI();
            }
        }
        private void UpdatePartyDisplayUI()
        {
            if (HandlerUpdatePartyDisplayUI != null)
            {
                HandlerUpdatePartyDisplayUI();
            }
        }
        
    }
}
