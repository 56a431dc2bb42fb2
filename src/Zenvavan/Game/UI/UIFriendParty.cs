/*
 * Shows the friend party in a fixed pool of four PartyRow instances, built under the grid in
 * Awake. Awake fills the pool from FriendPartyInfo's current data when there is any, then
 * subscribes UpdateUI to the static HandlerUpdateFriendPartyUI event, and OnDestroy removes it.
 * Each update hides every row and then fills row i for each non-null data entry i, so data index i
 * always uses pooled row i.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
namespace Zenvavan.Game.UI
{
    public class UIFriendParty : MonoBehaviour
    {
        [SerializeField]
        UIGrid m_cGridFriendParty;
        [SerializeField]
        private GameObject m_cPrefabPartyRow;

        List<PartyRow> m_aUIs = new List<PartyRow>();

        /// <summary>
        /// Raised when the local hero is found as leader, and passed to each row as its member-out
        /// flag.
        /// </summary>
        bool m_bLeaderFlage = false;

        private void OnUpdate(FriendPartyData[] i_aDatas)
        {
            OnClear();

            // A null entry leaves its row hidden, so the visible rows can have gaps in their
            // index.
            for (int i = 0; i < i_aDatas.Length; i++)
            {          
                if (i_aDatas[i] != null)
                {
                    OnAddPartyFriend(i_aDatas[i], i);
                }
            }
            Debug.Log("UIFriendParty : OnUpdate");
        }

        private void OnAddPartyFriend(FriendPartyData i_cData, int i_nIndex)
        {

            // Rows are filled in data order, so rows filled before the local leader's own entry
            // receive false and rows from that entry on receive true.
            if ((NetworkManager.instance.pSelectedHeroInfo.pName.ToLower() == i_cData.pName.ToLower()) && i_cData.pLeader == 1)
            {
                m_bLeaderFlage = true;
            }

            m_aUIs[i_nIndex].gameObject.SetActive(true);
            m_cGridFriendParty.repositionNow = true;

            m_aUIs[i_nIndex].UpdateFriendPartyData(i_cData, m_bLeaderFlage);
        }

        /// <summary>
        /// Resets the leader flag and hides the rows. repositionNow lets the grid close up around
        /// the hidden rows.
        /// </summary>
        private void OnClear()
        {
            m_bLeaderFlage = false;
            for (int i = 0; i < m_cGridFriendParty.transform.childCount; i++)
            {
                m_aUIs[i].gameObject.SetActive(false);
                m_cGridFriendParty.repositionNow = true;
            }
        }

        public void Awake()
        {
            UIWorldFunction.showLoadProgress();

            GameObject cRowPrefab = null;

            // The four rows are created once here, and later updates only show, hide and refill
            // them.
            for (int i = 0; i < 4; i++)
            {
                cRowPrefab = (GameObject)Instantiate(m_cPrefabPartyRow);
                // Setting transform.parent keeps the world transform, so the local position,
                // rotation and scale are reset to place the row at the grid origin at unit scale.
                cRowPrefab.transform.parent = m_cGridFriendParty.transform;
                cRowPrefab.transform.localPosition = Vector3.zero;
                cRowPrefab.transform.localRotation = Quaternion.identity;
                cRowPrefab.transform.localScale = new Vector3(1f, 1f, 1f);


                m_aUIs.Add(cRowPrefab.GetComponent<PartyRow>());
                m_aUIs[i].gameObject.SetActive(false);
            }

            // An empty array skips the first fill, and the rows stay hidden.
            if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas.Length > 0)
            {
                OnUpdate(BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas);
            }
            // The event is static, so it would keep this instance referenced after destruction
            // without the unsubscribe in OnDestroy.
            FriendPartyInfo.HandlerUpdateFriendPartyUI += UpdateUI;

            UIWorldFunction.hideLoadProgress();
        }

        // Use this for initialization
        void Start()
        {

        }

        private void UpdateUI()
        {
            OnUpdate(BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas);
        }

        void OnEnable()
        {
            // Cleared each time the panel is enabled, before any later update.
            m_bLeaderFlage = false;
        }

        void OnDisable()
        {
        }

        void OnDestroy()
        {
            FriendPartyInfo.HandlerUpdateFriendPartyUI -= UpdateUI;
        }
    }
}
