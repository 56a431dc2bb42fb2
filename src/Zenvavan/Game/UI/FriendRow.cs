/*
 * Displays one friend's job, level and name, and keeps a per-friend new badge in PlayerPrefs under
 * the selected hero's name plus _Friend_ plus this row's displayed name. The stored value is New,
 * NewNot or absent, and the badge shows only for New; the setter never turns NewNot back into New.
 * The info and delete buttons send requests back through the owning CommunityManagedUI, which the
 * list assigns when it fills the row.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Common.Friend;
using Zenvavan.Framework.Network.DataClass;
namespace Zenvavan.Game.UI
{
    public class FriendRow : MonoBehaviour
    {
        #region SerializeField Member

        [SerializeField]
        UISwitchSprite m_cJobIcon = null;

        [SerializeField]
        UILabel m_cJobName = null;

        [SerializeField]
        UILabel m_cJobLv = null;

        [SerializeField]
        UILabel m_cUserName = null;

        [SerializeField]
        UISprite m_cFriendListNewIcon = null;

        #endregion

        /// <summary>
        /// New 체크
        /// </summary>
        public void FriendListNewCheckClear()
        {
            // Deleting the key makes the next pFriendListNewIcon = true store New again for this
            // name.
            PlayerPrefs.DeleteKey(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_Friend_" + pUserName);
        }

        public string pFriendListNewCheckStr
        {
            get
            {
                // Reading this also shows or hides the badge to match the stored value; a missing
                // key reads as an empty string.
                string FriendList = PlayerPrefs.GetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_Friend_" + pUserName);

                if (FriendList == "New")
                {
                    m_cFriendListNewIcon.gameObject.SetActive(true);
                }
                else
                {
                    m_cFriendListNewIcon.gameObject.SetActive(false);
                }

                return FriendList;

            }
        }

        /// <summary>
        /// Setter: true stores New only when nothing is stored yet, then shows the badge only if
        /// the value is New; false stores NewNot and hides the badge. Both build the key from
        /// pUserName, so the name has to be set first. The getter reports the badge's active state.
        /// </summary>
        public bool pFriendListNewIcon
        {
            set
            {
                if (null != m_cFriendListNewIcon)
                {
                    if (value)
                    {                
                        if ( pFriendListNewCheckStr == string.Empty )
                        {
                            PlayerPrefs.SetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_Friend_" + pUserName, "New");
                            PlayerPrefs.Save();
                        }                        
                        m_cFriendListNewIcon.gameObject.SetActive(pFriendListNewCheckStr == "New");
                    }
                    else
                    {
                        PlayerPrefs.SetString(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName + "_Friend_" + pUserName, "NewNot");
                        PlayerPrefs.Save();
                        m_cFriendListNewIcon.gameObject.SetActive(false);
                    }
                }
            }

            get
            {
                return m_cFriendListNewIcon.gameObject.activeSelf;
            }
        }
        #region Public Member
        public CommunityManagedUI pCommunityManagedUI { get; set; }
        #endregion

        public int pJobIconIndex
        {
            set
            {
                m_cJobName.text = EnumJobtoText.GetText((Zenvavan.Common.CHARACTER_TYPE)value);
                m_cJobIcon.pSwitch = EnumJobtoText.GetNum((Zenvavan.Common.CHARACTER_TYPE)value);
            }

            // Returns the sprite switch index from EnumJobtoText.GetNum, not the job value that
            // was assigned.
            get
            {
               return m_cJobIcon.pSwitch;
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
            set
            {
                m_cJobLv.text = string.Format("{0}", value);
            }
        }

        public string pUserName
        {
            get
            {
                return m_cUserName.text;
            }

            set
            {
                m_cUserName.text = value;
            }
        }

        public void OnUserInfo()
        {
            // Asks the owner for this user's info, then marks the badge as seen.
            pCommunityManagedUI.UserSearchInfoReq(pUserName);
            pFriendListNewIcon = false;
        }          
       
        public void Ontest()
        {
        }
        private void OnUserDeleteSubmit()
        {
            pCommunityManagedUI.FriendDelReq( pUserName );
        }

        public void OnUserDelete()
        {
            // The delete request is sent only when OK is clicked in the confirm box.
            PopupMessage.comfimFriendDelete(new UIMessageBox.onClickOK(OnUserDeleteSubmit));
        }

        #region MonoBehaviour Method

        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }
        #endregion        
    }
}
