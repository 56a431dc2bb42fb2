/*
 * Reward list popup for friend recommendations. Each time it is enabled, it asks the lobby client
 * for the player's recommend count. It then fills fifteen rows from consecutive reward-mail table
 * rows, showing each row's required count and diamond amount. The count arrives through
 * FriendRecommendCountAckDelegate, which writes it into a localized label. Awake registers this
 * component as a lobby-client listener when a NetworkManager exists.
 */
namespace Zenvavan.Game.UI
{
    using System;
    using Common;
    using Core;
    using External;
    using Framework;
    using Framework.Network;
    using UnityEngine;
    using Nettention.Proud;
    
    public class UIEventRewardList : MonoBehaviour
    {
          
        [SerializeField]
        private UILabel[]       m_acCount;
        [SerializeField]
        private UILabel[]       m_acRewardNum;
        [SerializeField]
        private UILabel         m_cRecommendCountText;
        
        #region monoDefine

        private void Awake()
        {
            if( BaseMonoSingleton<NetworkManager>.IsInstance() ){
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
            }
        }

        private void Start()
        {
        }
        #endregion

        #region Function
        public void Init()
        {
        }
        #endregion

        private void Update()
        {
        
        }

        private void OnEnable()
        {
            // The request goes out before the table rows are filled; the reply updates
            // m_cRecommendCountText through the ack delegate.
            BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.FriendRecommendCountReq();
            int Idx = 398000001;
            int counter = 0;
            // Row i reads table id Idx + i, so m_acCount and m_acRewardNum each need at least 15
            // entries.
            for( int i = 0; i < 15; i++ )
            {
                CRewardMailTableRow pRow = BaseSingleton<CTableManager>.instance.getRewardMailRow( Idx + counter );
                m_acCount[i].text = pRow.getRecommendCount().ToString();
                m_acRewardNum[i].text = pRow.getDiamond().ToString();
                counter++;
            }
        }

        public void OnClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_EVENT_REWARD_LIST);
        }

        private bool FriendRecommendCountAckDelegate(HostID remote, RmiContext rmiContext, int recommendCount)
        {
            Debug.Log("FriendRecommendCountAckDelegate_UIEventRewardList_in" + m_cRecommendCountText.text);
            // The localized string is used as a format string, with the count as argument {0}.
            m_cRecommendCountText.text = String.Format(BaseSingleton<Localizer>.instance.getString(510000024), recommendCount);
            return true;
        }
    }
}
