/*
 * Displays one friend-party member: their name, job icon and name, level, a leader icon, and the
 * buttons that apply to that member. UpdateFriendPartyData fills the row, first resetting every
 * optional element and then choosing which to show. The local player's own row shows the "my"
 * marker and the leave button in place of the info button. Another member's row shows the
 * member-out button only when the caller passes true. The button handlers send their requests
 * through the CommunityManagedUI and FriendPartyInfo singletons.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;
using Zenvavan.Common;
using Zenvavan.Core ;
namespace Zenvavan.Game.UI
{
    public class PartyRow : MonoBehaviour
    {
        //Button
        [SerializeField]
        private ZenvavanButton m_cButtonUserInfo;
        [SerializeField]
        private ZenvavanButton m_cButtonMemberPartyOut;
        [SerializeField]
        private ZenvavanButton m_cButtonPartyOut;

        [SerializeField]
        UISwitchSprite m_cJobIcon;
        [SerializeField]
        UILabel m_cJobName;
        [SerializeField]
        UILabel m_cJobLv;

        [SerializeField]
        UILabel m_cUserName;

        [SerializeField]
        private UISprite m_cReaderIcon;
        [SerializeField]
        private UISprite m_cMy;


        /// <summary>
        /// The value is cast to CHARACTER_TYPE. The label gets GetText and the icon switch gets
        /// GetNum, so the getter reads back the icon's switch value rather than the value that was
        /// passed in.
        /// </summary>
        public int pJobIconIndex
        {
            get { return (int)m_cJobIcon.pSwitch; }
            set
            {
                m_cJobName.text = EnumJobtoText.GetText((CHARACTER_TYPE)value);
                m_cJobIcon.pSwitch = EnumJobtoText.GetNum((CHARACTER_TYPE)value);
            }
        }

        public string pJobName
        {
            get
            {
                return m_cJobName.text;
            }
        }

        public int pJobLv
        {
            set { m_cJobLv.text = string.Format("{0}", value); }
        }

        public string pUserName
        {
            get { return m_cUserName.text; }
            set
            {
                m_cUserName.text = value;
            }
        }

        /// <summary>
        /// Requests the profile of the member shown in this row.
        /// </summary>
        public void OnButtonUserInfo()
        {
            CommunityManagedUI.instance.UserSearchInfoReq(pUserName);
        }

        /// <summary>
        ///  파티멤버만 탈퇴
        /// </summary>
        public void OnButtonMemberPartyOut()
        {
            // Both leave handlers call DoFriendPartyLeaveReq with this row's name and false.
            BaseSingleton<FriendPartyInfo>.instance.DoFriendPartyLeaveReq(pUserName, false);
        }

        /// <summary>
        /// 나 탈퇴
        /// </summary>
        public void OnButtonPartyOut()
        {
            BaseSingleton<FriendPartyInfo>.instance.DoFriendPartyLeaveReq(pUserName, false);
        }

        /// <summary>
        /// i_bMemberOutBtn only matters for other members' rows. On the player's own row the first
        /// branch wins and the flag is ignored.
        /// </summary>
        public void UpdateFriendPartyData(FriendPartyData i_cData, bool i_bMemberOutBtn)
        {
            pUserName = i_cData.pName;
            pJobIconIndex = i_cData.pJob;
            pJobLv = i_cData.pLevel;

            // Every optional element is reset first, because pooled rows are refilled and may
            // still show a previous member's state.
            m_cReaderIcon.gameObject.SetActive(false);
            m_cButtonMemberPartyOut.gameObject.SetActive(false);
            m_cButtonPartyOut.gameObject.SetActive(false);
            m_cButtonUserInfo.gameObject.SetActive(true);
            m_cMy.gameObject.SetActive(false);

            // Both names are lowercased, so "Hero" and "hero" both count as the player's own row.
            if (NetworkManager.instance.pSelectedHeroInfo.pName.ToLower() == pUserName.ToLower())
            {
                m_cMy.gameObject.SetActive(true);
                m_cButtonPartyOut.gameObject.SetActive(true);
                m_cButtonUserInfo.gameObject.SetActive(false);
            }
            else if (i_bMemberOutBtn)
            {
                m_cButtonMemberPartyOut.gameObject.SetActive(true);
            }
            // The leader icon is set apart from the branch above, so any row, own or other, can
            // show it. Only a value of exactly 1 shows it.
            if (i_cData.pLeader == 1)
            {
                m_cReaderIcon.gameObject.SetActive(true);    
            }
        }
        // Use this for initialization
        void Start()
        {
            // Start runs once per row. Flagging the parent grid makes it lay out its children
            // again after the row is added.
            UIGrid uiGrid = NGUITools.FindInParents<UIGrid>(gameObject);
            if (null != uiGrid)
            {
                uiGrid.repositionNow = true;
            }
        }
           
        // Update is called once per frame
        void Update()
        {
            
        }
    }
}
