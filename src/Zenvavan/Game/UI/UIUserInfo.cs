/*
 * Popup showing another player's profile: job, level, name, premium level, final stats, equipped
 * items and a 3D model. It also has buttons for party, friend, whisper, moving to their channel,
 * mail and pvp. The three public entry points all call UserInfoSetting and differ only in two
 * flags. The pvp-accept view swaps the six profile buttons for accept and decline. The pvp-end
 * view is drawn as online and then disables the six buttons. The 3D model is the shared hero from
 * UIWorld, picked up in OnEnable, so the popup must be enabled before an init call. The user's
 * server, town and channel are stored for OnFriendCh, and the button handlers use the name label
 * as their target.
 */
using System;
using Zenvavan.Common.Character;
using Zenvavan.Common.Item;
using Zenvavan.External;
using Zenvavan.Common.Network.Alim;
using Zenvavan.Common.Network.Error;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.InGame;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIUserInfo : MonoBehaviour
    {
        // 직업 표시.
        [SerializeField] UISwitchSprite m_cJobIcon;				// 직업 아이콘
        [SerializeField] UILabel m_cJobLv;						// 직업 레벨
        [SerializeField] UILabel m_cJobName;					// 직업 명칭
        [SerializeField] UILabel m_cUserName;					// 이름 표시

        // 능력치 표시
        [SerializeField] UILabel m_cFinalAttackName;			// 공격력 명칭
        [SerializeField] UILabel m_cFinalAttackValue;			// 공격력 표시
        [SerializeField] UILabel m_cFinalAttackNumericalValue;	// 공격력 증감 수치

        [SerializeField] UILabel m_cFinalDefenceName;			// 방어력 명칭
        [SerializeField] UILabel m_cFinalDefenceValue;			// 방어력 표시
        [SerializeField] UILabel m_cFinalDefenceNumericalValue;	// 방어력 증감 수치

        [SerializeField] UILabel m_cFinalHpName;				// HP 명칭
        [SerializeField] UILabel m_cFinalHpValue;				// HP 표시
        [SerializeField] UILabel m_cFinalHpNumericalValue;		// HP 증감수치

        [SerializeField] UILabel m_cFinalCriticalName;			// 크리티컬 명칭
        [SerializeField] UILabel m_cFinalCriticalValue;			// 크리티컬 표시
        [SerializeField] UILabel m_cFinalCriticalNumericalValue;// 크리티컬 증감수치

        // 버튼
        [SerializeField] ZenvavanButton m_cPartyButton;				// 파티
        [SerializeField] ZenvavanButton m_cFriendButton;				// 친구추가
        [SerializeField] ZenvavanButton m_cWhisperButton;			// 귓속말
        [SerializeField] ZenvavanButton m_cFriendChButton;			// 친구 채널로 이동
        [SerializeField] ZenvavanButton m_cSendMailButton;			// 우편 보내기
        [SerializeField] ZenvavanButton m_cPvpButton;				// 대전 신청
        [SerializeField] ZenvavanButton m_cPvpAcceptOkButton;		// 대전 수락
        [SerializeField] ZenvavanButton m_cPvpAcceptCancelButton;	// 대전 거절

        // 착용중인 장비
        [SerializeField] UIUserEquip m_cUserEquip;				

        // 3d 캐릭터
        private CharacterCostumizer m_cPlayer = null;					// 대상이 될 플레이어

        [SerializeField] GameObject m_cOffLine = null;  // 오프라인 플래그

        [SerializeField] GameObject m_cPremiumObj;			// 유료서비스 유저
        [SerializeField] UILabel m_cPremiumLv;				// 유료서비스 레벨

        /// <summary>
        /// These fields describe where the displayed user is. They are copied only on the online or
        /// pvp-end path, so an offline view leaves the previous user's address, port, town and
        /// channel in place.
        /// </summary>
        private string m_strFriendCh;	// 친구 채널 정보
        private string m_ip = string.Empty;			// 이전 게임 서버 ip
        private ushort m_port;							// 이전 게임 서버 port
        private int m_channel;							// 이전 게임 방 채널
        private int m_townIndex;						// 이전에 가있던 마을 인덱스

        public UIUserInfo()  {}
        
        /// <summary>
        /// Plain profile view: both mode flags are false.
        /// </summary>
        public void init(string i_FriendName, bool i_bConnected, byte i_byteFriendJob, byte i_byte_FriendLevel, CChunkItem i_cItemInfo, CFinalStat i_cFinalStat, int i_nAvatar, int i_nHairShape, int i_nHairColor, int i_nFaceShape, string i_ChannelName, string i_ip, UInt16 i_port, int i_townIndex, int i_channel, int i_nPremiumCode)
        {
            UserInfoSetting(i_FriendName, i_bConnected, i_byteFriendJob, i_byte_FriendLevel, i_cItemInfo, i_cFinalStat, i_nAvatar, i_nHairShape, i_nHairColor, i_nFaceShape, i_ChannelName, i_ip, i_port, i_townIndex, i_channel, false, false, i_nPremiumCode);
        }

        /// <summary>
        /// Pvp-invite view: shows the accept and decline buttons and hides the six profile buttons.
        /// </summary>
        public void initPvpAcceptUserInfo(string i_FriendName, bool i_bConnected, byte i_byteFriendJob, byte i_byte_FriendLevel, CChunkItem i_cItemInfo, CFinalStat i_cFinalStat, int i_nAvatar, int i_nHairShape, int i_nHairColor, int i_nFaceShape, string i_ChannelName, string i_ip, UInt16 i_port, int i_townIndex, int i_channel, int i_nPremiumCode)
        {
            UserInfoSetting(i_FriendName, i_bConnected, i_byteFriendJob, i_byte_FriendLevel, i_cItemInfo, i_cFinalStat, i_nAvatar, i_nHairShape, i_nHairColor, i_nFaceShape, i_ChannelName, i_ip, i_port, i_townIndex, i_channel, true, false, i_nPremiumCode);
        }

        /// <summary>
        /// Post-pvp view: the user is treated as online even when i_bConnected is false, and the
        /// six profile buttons end up disabled.
        /// </summary>
        public void initPvpEndUserInfo(string i_FriendName, bool i_bConnected, byte i_byteFriendJob, byte i_byte_FriendLevel, CChunkItem i_cItemInfo, CFinalStat i_cFinalStat, int i_nAvatar, int i_nHairShape, int i_nHairColor, int i_nFaceShape, string i_ChannelName, string i_ip, UInt16 i_port, int i_townIndex, int i_channel, int i_nPremiumCode)
        {
            UserInfoSetting(i_FriendName, i_bConnected, i_byteFriendJob, i_byte_FriendLevel, i_cItemInfo, i_cFinalStat, i_nAvatar, i_nHairShape, i_nHairColor, i_nFaceShape, i_ChannelName, i_ip, i_port, i_townIndex, i_channel, false, true, i_nPremiumCode);
        }

        //=============================================prop=============================================
        // 직업 표시
        private int m_pJobIcon
        {
            set { m_cJobIcon.pSwitch = value; }
        }
        private int m_pJobLv
        {
            set { m_cJobLv.text = "" + value; }
        }
        private string m_pJobName
        {
            set { m_cJobName.text = value; }
        }
        private string m_pUserName
        {
            // The label's text is the only stored copy of the name. The party, friend, whisper,
            // mail and pvp handlers read it back from here.
            get { return m_cUserName.text; }
            set { m_cUserName.text = value; }
        }

        // 스탯 표시
        private string m_pFinalAttackName
        {
            set { m_cFinalAttackName.text = value; }
        }
        private string m_pFinalDefenceName
        {
            set { m_cFinalDefenceName.text = value; }
        }
        private string m_pFinalHpName
        {
            set { m_cFinalHpName.text = value; }
        }
        private string m_pFinalCriticalName
        {
            set { m_cFinalCriticalName.text = value; }
        }

        // 스탯 값 표시
        private int m_pFinalAttackValue
        {
            set { m_cFinalAttackValue.text = "" + value; }
        }
        private int m_pFinalDefenceValue
        {
            set { m_cFinalDefenceValue.text = "" + value; }
        }
        private int m_pFinalHpValue
        {
            set { m_cFinalHpValue.text = "" + value; }
        }
        private int m_pFinalCriticalValue
        {
            // Critical is shown as a percentage; for example, 15 becomes 15%.
            set { m_cFinalCriticalValue.text = "" + value + "%"; }
        }

        // 스탯 증감 수치 표시
        private int m_pFinalAttackNumericalValue
        {
            set 
            {
                // Positive values get an explicit plus sign: 12 shows (+12), -4 shows (-4) and 0
                // shows (0).
                m_cFinalAttackNumericalValue.text = "(" + string.Format(0 < value ? "+{0}" : "{0}", value) + ")";
                // Only values above zero take the green tint; zero and negative values take the
                // red-orange one.
                m_cFinalAttackNumericalValue.color = 0 < value ? new Color(0.243f, 0.713f, 0f, 1f) : new Color(0.713f, 0.243f, 0f, 1f);
            }
        }
        private int m_pFinalDefenceNumericalValue
        {
            set 
            {
                m_cFinalDefenceNumericalValue.text = "(" + string.Format(0 < value ? "+{0}" : "{0}", value) + ")";
                m_cFinalDefenceNumericalValue.color = 0 < value ? new Color(0.243f, 0.713f, 0f, 1f) : new Color(0.713f, 0.243f, 0f, 1f);
            }
        }
        private int m_pFinalHpNumericalValue
        {
            set 
            { 
                m_cFinalHpNumericalValue.text = "(" + string.Format(0 < value ? "+{0}" : "{0}", value) + ")";
                m_cFinalHpNumericalValue.color = 0 < value ? new Color(0.243f, 0.713f, 0f, 1f) : new Color(0.713f, 0.243f, 0f, 1f);
            }
        }
        private int m_pFinalCriticalNumericalValue
        {
            set 
            { 
                m_cFinalCriticalNumericalValue.text = "(" + string.Format(0 < value ? "+{0}" : "{0}", value) + ")";
                m_cFinalCriticalNumericalValue.color = 0 < value ? new Color(0.243f, 0.713f, 0f, 1f) : new Color(0.713f, 0.243f, 0f, 1f);
            }
        }

        //=============================================function=============================================
        void OnEnable()
        {
            // 마을, 평화게임 끝날때, UI에서 3d 캐릭터 싱크로나이징하기.
            m_cPlayer = BaseMonoSingleton<UIWorld>.instance.p3DHero;

            // If the hero is null, the spin target is left unchanged. Otherwise the hero is
            // switched to UI mode and the child SpinWithMouse is aimed at its transform.
            if (m_cPlayer != null)
            {
                m_cPlayer.pUIMode = true;
                SpinWithMouse currentSpine = gameObject.GetComponentInChildren<SpinWithMouse>();
                currentSpine.target = m_cPlayer.transform;
            }
        }

        /// <summary>
        /// Covers the six profile buttons only; the pvp accept and decline buttons are not touched
        /// here.
        /// </summary>
        void UserInfoAllButtonsState(eState i_eState)
        {
            m_cPartyButton.pState = i_eState;
            m_cFriendButton.pState = i_eState;
            m_cWhisperButton.pState = i_eState;
            m_cFriendChButton.pState = i_eState;
            m_cSendMailButton.pState = i_eState;
            m_cPvpButton.pState = i_eState;
        }

        void UserInfoAllButtonsShow(bool i_bShow)
        {
            m_cPartyButton.gameObject.SetActive(i_bShow);
            m_cFriendButton.gameObject.SetActive(i_bShow);
            m_cWhisperButton.gameObject.SetActive(i_bShow);
            m_cFriendChButton.gameObject.SetActive(i_bShow);
            m_cSendMailButton.gameObject.SetActive(i_bShow);
            m_cPvpButton.gameObject.SetActive(i_bShow);
        }

        void PvpAcceptAllButtonsShow(bool i_bShow)
        {
            m_cPvpAcceptOkButton.gameObject.SetActive(i_bShow);
            m_cPvpAcceptCancelButton.gameObject.SetActive(i_bShow);
        }

        void UserInfoSetting(string i_FriendName, bool i_bConnected, byte i_byteFriendJob, byte i_byteFriendLevel, CChunkItem i_cItemInfo, CFinalStat i_cFinalStat, int i_nAvatar, int i_nHairShape, int i_nHairColor, int i_nFaceShape, string i_ChannelName, string i_ip, UInt16 i_port, int i_townIndex, int i_channel, bool i_bPvpAcceptUserInfo, bool i_bPvpEndUserInfo, int i_nPremiumCode)
        {
            UIWorldFunction.serverWaitingEnd();

            // Both button groups are hidden and the six profile buttons are reset to Default
            // first, so state from a previous user does not carry over. Exactly one group is then
            // shown below.
            PvpAcceptAllButtonsShow(false);
            UserInfoAllButtonsShow(false);
            UserInfoAllButtonsState(eState.Default);

            if (i_bPvpAcceptUserInfo)
            {
                PvpAcceptAllButtonsShow(true);
            }
            else
            {
                UserInfoAllButtonsShow(true);
            }

            m_pJobLv = i_byteFriendLevel;
            m_pUserName = i_FriendName;
            // The job byte is cast to CHARACTER_TYPE and mapped both to a display name and to a
            // sprite index for the icon switch.
            m_pJobName = EnumJobtoText.GetText((CHARACTER_TYPE)i_byteFriendJob);
            m_pJobIcon = EnumJobtoText.GetNum((CHARACTER_TYPE)i_byteFriendJob);

            // The premium badge starts hidden. It appears only for a code above zero whose table
            // row has a level above zero; code 5 with level 2 shows 2.
            m_cPremiumObj.gameObject.SetActive(false);
            if(i_nPremiumCode > 0)
            {
                CPremiumTableRow premiumRow = BaseSingleton<CTableManager>.instance.getPremiumTableRow(i_nPremiumCode);				
                if(premiumRow.getLevel() > 0)
                {
                    m_cPremiumObj.gameObject.SetActive(true);
                    m_cPremiumLv.text = premiumRow.getLevel().ToString();
                }
            }

            // Taken when the user is online or the view is pvp-end; any other offline view,
            // including an offline pvp-invite view, takes the else branch.
            if (i_bConnected || i_bPvpEndUserInfo)
            {
                m_ip = i_ip;
                m_port = i_port;
                m_townIndex = i_townIndex;
                m_channel = i_channel;

                m_strFriendCh = i_ChannelName;

                m_cOffLine.gameObject.SetActive(false);

                // The equip view gets the real connection flag, so a pvp-end view of a
                // disconnected user still passes false here.
                m_cUserEquip.updateUserEquip(i_cItemInfo, i_bConnected);

                ShowFinalStatValue(true);

                m_cPartyButton.pState = eState.Default;
                m_cWhisperButton.pState = eState.Default;

                // The channel button is disabled when the user is in our current scene, on the
                // same lobby address and the same channel. Otherwise it is enabled only if
                // TownInfo.canJoinTown allows their town.
                if (BaseMonoSingleton<Framework.SceneManager>.instance.pCurrentSceneCode == m_townIndex && BaseMonoSingleton<Framework.NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr.addr == m_ip && BaseMonoSingleton<Framework.NetworkManager>.instance.pCurrentLobbyInfo.Channel == m_channel)
                {
                    m_cFriendChButton.pState = eState.Disable;
                }
                else if (BaseSingleton<TownInfo>.instance.canJoinTown(m_townIndex))
                {
                    m_cFriendChButton.pState = eState.Default;
                }
                else
                {
                    m_cFriendChButton.pState = eState.Disable;
                }

                // With no stat block, the value labels keep whatever text the previous user left.
                if(i_cFinalStat != null)
                {
                    // Attack is shown divided by ten with integer truncation, so 1234 displays as
                    // 123.
                    m_pFinalAttackValue = i_cFinalStat.m_attack/10;
                    m_pFinalDefenceValue = i_cFinalStat.m_defence;
                    m_pFinalHpValue = i_cFinalStat.m_hp;
                    m_pFinalCriticalValue = i_cFinalStat.m_critical;
                }

                // All four change labels are reset to 0, which shows (0) in the red-orange tint.
                m_pFinalAttackNumericalValue = 0;
                m_pFinalDefenceNumericalValue = 0;
                m_pFinalHpNumericalValue = 0;
                m_pFinalCriticalNumericalValue = 0;

                // 3d 캐릭터 초기화
                m_cPlayer.gameObject.SetActive(true);
                m_cPlayer.pJob = (CHARACTER_TYPE)i_byteFriendJob;

                // An avatar code missing from the item table returns here. Body, face, hair and
                // weapon are then not applied, pUserInfoOnOff stays as it was, and the pvp-end
                // button disable at the end of this method is skipped.
                if (false == BaseSingleton<CTableManager>.instance.isValidItemTableRow(i_nAvatar)) { return; }
                Zenvavan.External.CItemTableRow avataritem = BaseSingleton<CTableManager>.instance.getItemTableRow(i_nAvatar);
                // The body comes from the avatar item's main shape; face, hair shape and hair
                // colour come straight from the arguments.
                m_cPlayer.pBodyID = avataritem.getShapeMain1();
                m_cPlayer.pFaceID = i_nFaceShape;
                m_cPlayer.pHairID = i_nHairShape;
                m_cPlayer.pHairClrID = i_nHairColor;

                UserAvatarSetting((CHARACTER_TYPE)i_byteFriendJob, i_cItemInfo);

                // Set only on this online path; OnClose clears it.
                BaseSingleton<FriendInfo>.instance.pUserInfoOnOff = true;
            }
            else
            {
                m_strFriendCh = string.Empty;

                // Offline view: the marker shows, the stat values hide, and the party, whisper and
                // channel buttons are disabled, while friend, mail and pvp stay at Default.
                m_cOffLine.gameObject.SetActive(true);

                m_pFinalAttackNumericalValue = 0;
                m_pFinalDefenceNumericalValue = 0;
                m_pFinalHpNumericalValue = 0;
                m_pFinalCriticalNumericalValue = 0;

                ShowFinalStatValue(false);
                m_cPartyButton.pState = eState.Disable;
                m_cWhisperButton.pState = eState.Disable;
                m_cFriendChButton.pState = eState.Disable;

                // The shared hero is hidden here; OnClose reactivates it.
                m_cPlayer.gameObject.SetActive(false);
                m_cUserEquip.updateUserEquip(i_cItemInfo, i_bConnected);
            }

            // Applied last, so it overrides the per-button states set above.
            if(i_bPvpEndUserInfo)
            {
                UserInfoAllButtonsState(eState.Disable);
            }
        }

        /// <summary>
        /// Uses the first equipped item whose table part is 300 as the weapon and applies it with
        /// Excute. With no such item, a fixed weapon code is chosen by job, and a job outside the
        /// six listed keeps the hero's current weapon.
        /// </summary>
        private void UserAvatarSetting(CHARACTER_TYPE i_eJob, CChunkItem i_cItemInfo)
        {
            foreach (CItem item in i_cItemInfo.m_itemList)
            {
                Zenvavan.External.CItemTableRow itemInfo = BaseSingleton<CTableManager>.instance.getItemTableRow(item.m_code);

                if (300 == itemInfo.getpart())
                {
                    m_cPlayer.pWeapon = itemInfo.getShapeMain1();
                    m_cPlayer.Excute();
                    return;
                }
            }

            if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR)                  { m_cPlayer.pWeapon = 150110501; }
            else if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_PALADIN)        { m_cPlayer.pWeapon = 150120501; }
            else if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER)      { m_cPlayer.pWeapon = 150130501; }
            else if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS)           { m_cPlayer.pWeapon = 150210501; }
            else if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST)          { m_cPlayer.pWeapon = 150220501; }
            else if (i_eJob == CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE)          { m_cPlayer.pWeapon = 150230501; }

            m_cPlayer.Excute();
        }

        // 파티 초대
        public void OnParty()
        {
            // Shows the invite notice before sending the party invite for the name on the label.
            PopupMessage.alimMessage(ALIM_CODE.ALIM_REQ_INVITE_PARTY);
            BaseSingleton<FriendPartyInfo>.instance.DoFriendPartyInviteReq(m_pUserName);
        }

        // 친구 요청
        public void OnFriend()
        {
            BaseMonoSingleton<NetworkManager>.instance.DoFriendAddReq(m_pUserName);
        }

        // 친구 채널로 가기
        public void OnFriendCh()
        {
            // With a lobby connection, a user on the same lobby address and port gets a town
            // migration request on the current client. Any other server is reached by connecting
            // to it with the stored town and channel. With only a battle connection, or with
            // neither, nothing happens.
            if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
            {
                if (m_ip == BaseMonoSingleton<NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr.addr && m_port == BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pCurrentLobbyInfo.SvrAddr.port)
                {
                    BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.TownMigrationReq(m_townIndex, m_channel);
                }
                else
                {
                    BaseMonoSingleton<NetworkManager>.instance.ConnectLobbyServer(m_ip, m_port, m_townIndex, m_channel);
                }
            }
            else if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
            {
            }
        }

        // 귓속말
        public void OnWhisper()
        {
            // The popup closes first. If the chat link flag was set, it is just cleared. Otherwise
            // the chat UI is moved onto this popup's layer and its panel depth is set to 5. The
            // whisper then opens for the displayed name.
            OnClose();

            if (BaseMonoSingleton<UIChat>.instance.pChatLink)
            {
                BaseMonoSingleton<UIChat>.instance.pChatLink = false;
            }
            else
            {
                UIWorldUtilily.allChildLayerSetting(BaseMonoSingleton<UIChat>.instance.transform, gameObject.layer);
                BaseMonoSingleton<UIChat>.instance.transform.GetComponentInChildren<UIPanel>().depth = 5;
            }

            BaseMonoSingleton<UIChat>.instance.OnUserInfoWhisper(m_pUserName);
        }

        // 우편보내기
        public void OnSendMail()
        {
            // Opens the mail writer popup and fills its recipient with the displayed name.
            UIMailWriter popup = Zenvavan.Core.BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIMailWriter>(ePopupType.E_MAIL_WRITE);
            popup.pReciever = m_pUserName;
        }

        // PVP 신청
        public void OnPvp()
        {
            // A pvp request from this popup only shows a coming-soon error.
            UIWorldFunction.errMessage(ERROR_CODE.ERROR_COMING_SOON);
        }
        
        // PVP 신청 수락
        public void OnPvpAcceptOk()
        {
            // Passing true accepts the displayed user's invite; the cancel handler passes false to
            // decline it.
            BaseSingleton<PVPInfo>.instance.sendPvpMatchInviteDecideReq (m_pUserName, true);
        }
        
        // PVP 신청 거절
        public void OnPvpAcceptCancel()
        {
            BaseSingleton<PVPInfo>.instance.sendPvpMatchInviteDecideReq (m_pUserName, false);
        }

        // 닫기
        public void OnClose()
        {
            // Closing clears the flag set by the online view and reactivates the shared hero,
            // which the offline view may have hidden.
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_USER_INFO);
            BaseSingleton<Zenvavan.Framework.Network.DataClass.FriendInfo>.instance.pUserInfoOnOff = false;
            m_cPlayer.gameObject.SetActive(true);
        }

        void Update()
        {
        }

        /// <summary>
        /// Toggles only the value labels; the stat names stay visible.
        /// </summary>
        void ShowFinalStatValue(bool i_bFlag)
        {
            m_cFinalAttackValue.gameObject.SetActive(i_bFlag);
            m_cFinalDefenceValue.gameObject.SetActive(i_bFlag);
            m_cFinalHpValue.gameObject.SetActive(i_bFlag);
            m_cFinalCriticalValue.gameObject.SetActive(i_bFlag);
        }
    }
}
