/*
 * Represents one entry in the PvP ranking list. UIPvpRanking writes the rank, level, name, score,
 * job icon and top-three flag through the setters, which go straight to the labels and sprites.
 * The user's Guid is kept so that a click can ask PVPInfo for that user's details.
 */
using System;
using Zenvavan.Common;
using Zenvavan.Game;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIPvpRankingRow : MonoBehaviour
    {
        [SerializeField]
        private UISprite    m_JobIcon;
        [SerializeField]
        private UILabel     m_Ranking;
        [SerializeField]
        private UILabel     m_Lv;
        [SerializeField]
        private UILabel     m_UserName;
        [SerializeField]
        private UILabel     m_Point;
        [SerializeField]
        private UISprite    m_TopRankingBG;
        
        /// <summary>
        /// Set by UIPvpRanking for each drawn entry. Rows are reused, so this holds the user last
        /// drawn in this slot.
        /// </summary>
        private Guid m_UserGuid = new Guid();

        #region public Property
        
        public bool pTopRankingBG
        {
            set { m_TopRankingBG.gameObject.SetActive(value); }
        }

        public Guid pUserGuid
        {
            get { return m_UserGuid; }
            set { m_UserGuid = value; }
        }
        
        public CHARACTER_TYPE pJobIconIndex
        {
            // Looks up the sprite name through UIWorld's job info for the given character type.
            set { m_JobIcon.spriteName = BaseMonoSingleton<UIWorld>.instance.getJobInfo(value).pSpriteName; }
        }

        public string pRanking
        {
            get { return m_Ranking.text; }
            set { m_Ranking.text = value; }
        }

        public string pLv
        {
            get { return m_Lv.text; }
            set { m_Lv.text = value; }
        }

        public string pUserName
        {
            get { return m_UserName.text; }
            set { m_UserName.text = value; }
        }

        public string pPoint
        {
            get { return m_Point.text; }
            set { m_Point.text = value; }
        }

        #endregion
        
        private void Start()
        {
        }

        private void Update()
        {

        }

        /// <summary>
        /// Sends the detail request for the user stored in this row.
        /// </summary>
        public void OnUserListClick()
        {
            Debug.Log("OnUserListClick");

            PVPInfo.instance.SenPvpRankingInfoDetailReq(pUserGuid);
        }
    }
}
