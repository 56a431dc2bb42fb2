/*
 * Displays one pending friend request: the requester's name, their job icon, job name and level,
 * and a "new" marker whose seen or unseen state is kept in PlayerPrefs. The PlayerPrefs key joins
 * the selected hero's name, "_FriendStandby_" and this row's user name, so pUserName must be set
 * before any marker member is read or written. The button handlers pass the row's name to the
 * CommunityManagedUI assigned to pCommunityManagedUI. Opening the user's info also stores the
 * marker as seen. Start fills the button labels from the Localizer.
 */
using UnityEngine;
using Zenvavan.Game.UI;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.Core;
namespace Zenvavan.Game.UI
{
    public class FriendStandbyRow : MonoBehaviour
    {
        public CommunityManagedUI pCommunityManagedUI { get; set; }

        //Button
        [SerializeField]
        private ZenvavanButton m_cUserInfoButton;
        [SerializeField]
        private ZenvavanButton m_cUserAcceptButton;
        [SerializeField]
        private ZenvavanButton m_cUserDeleteButton;

        [SerializeField]
        private UISwitchSprite m_cJobIcon;
        [SerializeField]
        private UILabel m_cJobName;
        [SerializeField]
        private UILabel m_cJobLv;

        [SerializeField]
        private UILabel m_cUserName;
        [SerializeField]
        private UISprite m_cFriendStandbyListNewIcon;

        /// <summary>
        /// Deleting the key makes it read back empty, so the next time pFriendStandbyListNewIcon is
        /// set to true it writes "New" again and the icon reappears.
        /// </summary>
        public void FriendStandbyListNewCheckClear()
        {
            PlayerPrefs.DeleteKey(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_" + "FriendStandby_" + this.pUserName);
        }

        /// <summary>
        /// Reading this property also updates the icon. It is shown only when the stored value is
        /// exactly "New" and hidden for "NewNot" or a missing key.
        /// </summary>
        public string pFriendStandbyListNewCheckStr
        {
            get
            {
                string temp = PlayerPrefs.GetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_" + "FriendStandby_" + this.pUserName);

                if (temp == "New")
                {
                    m_cFriendStandbyListNewIcon.gameObject.SetActive(true);
                }
                else
                {
                    m_cFriendStandbyListNewIcon.gameObject.SetActive(false);
                }

                return temp;
            }
        }

        public bool pFriendStandbyListNewIcon
        {
            get
            {
                return m_cFriendStandbyListNewIcon.gameObject.activeSelf;
            }
            // True marks the request as new only if no state was stored before. False records it
            // as seen.
            set
            {
                if (null != m_cFriendStandbyListNewIcon)
                {
                    if (value)
                    {
                        // A missing key reads back as an empty string, so the marker is written
                        // only the first time; a stored "NewNot" is kept and the icon stays off.
                        if(this.pFriendStandbyListNewCheckStr == string.Empty)
                        {
                            PlayerPrefs.SetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_" + "FriendStandby_" + this.pUserName, "New");
                            PlayerPrefs.Save();
                        }

                        // The property is read again so the icon follows the stored value after a
                        // possible write. The getter has already set the icon.
                        m_cFriendStandbyListNewIcon.gameObject.SetActive(this.pFriendStandbyListNewCheckStr == "New");
                    }
                    else
                    {
                        // "NewNot" is stored rather than the key being deleted, so a later set to
                        // true finds a non-empty value and leaves the icon hidden.
                        PlayerPrefs.SetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_" + "FriendStandby_" + this.pUserName, "NewNot");
                        PlayerPrefs.Save();
                        
                        m_cFriendStandbyListNewIcon.gameObject.SetActive(false);
                    }
                }
            }
        }



        /// <summary>
        /// The value is cast to CHARACTER_TYPE. The label text comes from EnumJobtoText.GetText and
        /// the icon switch from GetNum, so the getter returns the icon's switch value, not the
        /// value that was passed in.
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
            // Write-only. The level is shown as plain decimal text, e.g. 35 becomes "35".
            set { m_cJobLv.text = string.Format("{0}", value); }
        }

        /// <summary>
        /// The name label is also the row's identity. It is part of the PlayerPrefs marker key and
        /// is the name sent with every request from this row.
        /// </summary>
        public string pUserName
        {
            get { return m_cUserName.text; }
            set
            {
                m_cUserName.text = value;
            }
        }

        //나에게 친구신청을 해 왔다.
        public void OnUserInfo()
        {
            pCommunityManagedUI.UserSearchInfoReq(pUserName);
            // Opening the requester's profile counts as seeing the request, so the marker is
            // stored as "NewNot" and hidden.
            this.pFriendStandbyListNewIcon = false;
        }

        //나에게 친구신청을 해 왔다.수락
        public void OnUserAccept()
        {
            // Passing true accepts the request.
            pCommunityManagedUI.FriendAddAck(pUserName, true);
        }

        //나에게 친구신청을 해 왔다.거절
        public void OnUserDelete()
        {
            // Passing false declines the request.
            pCommunityManagedUI.FriendAddAck(pUserName, false);
        }

        // Use this for initialization
        void Start()
        {
            m_cUserInfoButton.pLabelString = BaseSingleton<Localizer>.instance.getString((int)Define.E_STRING.S_532000023);
            m_cUserAcceptButton.pLabelString = BaseSingleton<Localizer>.instance.getString((int)Define.E_STRING.S_532000010);
            m_cUserDeleteButton.pLabelString = BaseSingleton<Localizer>.instance.getString((int)Define.E_STRING.S_540000314);
        }

        // Update is called once per frame
        void Update()
        {
            
        }
    }
}
