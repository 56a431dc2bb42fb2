/*
 * Search box popup. init stores the community UI that owns it, and the search button sends the
 * name typed in the label to that object's UserSearchInfoReq. init must run before a search,
 * because the stored reference starts null. Closing goes through the UIWorld popup manager.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    public class UIUserSearchBox : MonoBehaviour
    {
        [SerializeField] UILabel    m_cUserSerachName;           // 검색할 이름

        private CommunityManagedUI  m_cCommunityManagedUI;

        public UIUserSearchBox()  {}
        
            // Use this for initialization
        public void init(CommunityManagedUI i_cCommunityManagedUI)
        {
            UserSearchBoxSetting();
            m_cCommunityManagedUI = i_cCommunityManagedUI;
        }

        void Start() { }
        void Update() { }

        void UserSearchBoxSetting()
        {
        }

        // 검색.
        public void OnSearch()
        {
            m_cCommunityManagedUI.UserSearchInfoReq(m_cUserSerachName.text);
        }

        // 닫기.
        public void OnClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_USER_SEARCH);
        }
    }
}
