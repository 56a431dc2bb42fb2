/*
 * Lobby menu singleton that exposes its instance and turns the quest button on or off through
 * pNPCMenuActive; the party and quest button callbacks only log.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UILobbyMenu : MonoBehaviour
    {
        #region fields
        private static UILobbyMenu ms_instance = null;

        [SerializeField] ZenvavanButton m_btnQuest = null;
        #endregion // fields

        // 이 변수는 로비에서 엘프가 등장할 시 UIEntryNPC에 의해서 변경됨
        private bool m_isNPCMenuActive;

        #region properties
        public static UILobbyMenu instance
		{
			get { return ms_instance; }
		}
        public bool pNPCMenuActive
        {
            set
            {
                m_isNPCMenuActive = value;
                // true puts the button in its default state and false disables it; m_btnQuest must
                // be assigned.
                m_btnQuest.pState = value ? eState.E_DEFAULT : eState.E_DISABLE;
              
            }
            get { return m_isNPCMenuActive; }
        }
        #endregion // properties

        #region unity monobehaviour methods

        void Awake()
        {
            // 중복 생성 체크
            if (null != ms_instance)
            {
                // A second instance is reported but still replaces the stored one, so instance
                // returns the menu that woke most recently.
                Debug.LogError("UILobbyMenu must only One!!!!", this);
            }
			
			ms_instance = this;
        }


        #endregion

        #region 콜백
        // 파티하기 버튼 클릭시
        public void onClickParty()
        {
            Debug.Log("onClickParty");
        }

        // 퀘스트 버튼 클릭시
        public void onClickQuest()
        {
            Debug.Log("onClickQuest");
        }
        #endregion
    }
}
