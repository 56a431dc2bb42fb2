/*
 * Holds one reward entry of the PvP ranking panel. UIPvpRanking writes the localized ranking text
 * and the reward amount through the two properties, which read and write the labels directly.
 */
using Zenvavan.Common;
using Zenvavan.Game;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIPvpRewardRow : MonoBehaviour
    {
        [SerializeField]
        private UILabel     m_Ranking;
        [SerializeField]
        private UILabel     m_RewardVal;
        
        #region public Property
        
        public string pRanking
        {
            get { return m_Ranking.text; }
            set { m_Ranking.text = value; }
        }

        public string pRewardVal
        {
            get { return m_RewardVal.text; }
            set { m_RewardVal.text = value; }
        }

        #endregion
        
        private void Start()
        {
        }

        private void Update()
        {

        }

    }
}
