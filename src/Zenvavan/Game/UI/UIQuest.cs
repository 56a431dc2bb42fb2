/*
 * Quest window that picks which quest its UIQuestDetail panel shows, and sends accept, complete
 * and give-up requests for it through QuestInfoMng. While enabled, it listens to QuestInfoMng's
 * static update and close events. An NPC-type window shows the quest whose table ID TownWorld
 * reports as active, built as a fresh QuestInfo. A MENU-type window shows the main quest, or the
 * first sub quest when there is no main quest. After picking a quest it broadcasts
 * onSelectedByCode to its children so the matching UIQuestContent row highlights, and a clicked
 * row sends onShowQuestDetail back up.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIQuest : MonoBehaviour
    {
        public enum eType
        {
            NPC, MENU
        }
    
        /// <summary>
        /// Static flag set true in an instance's OnEnable and false in its OnDisable.
        /// </summary>
        public static bool pActive { get { return ms_isActive;  } }
    
        /// <summary>
        /// Returns 0 when no detail panel is assigned; otherwise returns the ID of the quest in the
        /// panel.
        /// </summary>
        public int pSelectQuestID
        {
            get
            {
                if (m_questDetail == null)
                {
                    return 0;
                }
                return m_questDetail.pQuestID;
            }
        }
    
    
        public int pSelectRewardItemID
        {
            get
            {
                return m_questDetail.pSelectRewardItem;
            }
        }
    
        [SerializeField]
        private eType				m_type;
        [SerializeField]
        private UIQuestDetail		m_questDetail;

    
        /// <summary>
        /// Requests go out only when a NetworkManager instance exists, and the quest ID comes from
        /// the detail panel.
        /// </summary>
        private void onAccept()
        {
            Debug.Log("onAccept");

            if (Framework.NetworkManager.IsInstance())
            {
                Framework.Network.DataClass.QuestInfoMng.instance.sendQuestAccepReq(this.pSelectQuestID);
            }
        }
        /// <summary>
        /// Sends the reward item chosen in the detail panel along with the quest ID.
        /// </summary>
        private void onCompelte()
        {
            if(Framework.NetworkManager.IsInstance())
            {
                Framework.Network.DataClass.QuestInfoMng.instance.sendQuestCompleteReq(this.pSelectQuestID, this.pSelectRewardItemID);
            }
        }

        private void onClose()
        {
        }

        private void onGiveup()
        {
            if(Framework.NetworkManager.IsInstance())
            {
                Framework.Network.DataClass.QuestInfoMng.instance.sendQuestGiveupReq(this.pSelectQuestID);
            }
        }

        private void onUpdateUI()
        {
            // Stays null when nothing qualifies, which hides the detail panel below.
            Framework.Network.DataClass.QuestInfo info = null;
        
            switch (m_type)
            {
                case eType.NPC:
                    {
                        // The table lookup only confirms that the ID exists; the quest shown is
                        // built with zero values and is not taken from the player's stored quest
                        // state.
                        if (null != Framework.Network.DataClass.QuestInfoMng.instance.findQuestTableData(TownWorld.instance.pActiveQuestTableID))
                        {
                            info = Framework.Network.DataClass.QuestInfo.create(TownWorld.instance.pActiveQuestTableID, 0, 0, 0);
                        }
                    }
                    break;
                case eType.MENU:
                    {
                        if (null != Framework.Network.DataClass.QuestInfoMng.instance.pMainQuestInfo)
                        {
                            info = Framework.Network.DataClass.QuestInfoMng.instance.pMainQuestInfo;
                        }
                        else if (null != Framework.Network.DataClass.QuestInfoMng.instance.pSubQuestInfos
                            && Framework.Network.DataClass.QuestInfoMng.instance.pSubQuestInfos.Length > 0)
                        {
                            info = Framework.Network.DataClass.QuestInfoMng.instance.pSubQuestInfos[0];
                        }
                    }
                    break;
            }
        
            if (info != null)
            {
                m_questDetail.gameObject.SetActive(true);
                m_questDetail.pQuestInfo = info;
        
                // DontRequireReceiver keeps the broadcast from raising an error when no child
                // handles onSelectedByCode.
                BroadcastMessage("onSelectedByCode", info.pQuestID, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                m_questDetail.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Marks the window active, subscribes to the static events and fills the panel at once
        /// instead of waiting for the next update event.
        /// </summary>
        void OnEnable()
        {
            ms_isActive = true;
            Framework.Network.DataClass.QuestInfoMng.updateQuestUIHandler	+= onUpdateUI;
            Framework.Network.DataClass.QuestInfoMng.closeQuestUIHandler	+= onClose;
            onUpdateUI();
        }

        /// <summary>
        /// The handlers are static events, so they must be removed here or the manager would keep
        /// calling into a disabled window.
        /// </summary>
        void OnDisable()
        {
            Framework.Network.DataClass.QuestInfoMng.updateQuestUIHandler -= onUpdateUI;
            Framework.Network.DataClass.QuestInfoMng.closeQuestUIHandler -= onClose;
            ms_isActive = false;
        }

        /// <summary>
        /// Receives the quest ID that a clicked UIQuestContent sends through SendMessageUpwards;
        /// IDs the manager does not find hide the panel.
        /// </summary>
        private void onShowQuestDetail(int i_idQuestInfo)
        {
            Framework.Network.DataClass.QuestInfo questInfo = Framework.Network.DataClass.QuestInfoMng.instance.findQuestInfoByQuestID(i_idQuestInfo);
        
            if (questInfo != null)
            {
                m_questDetail.gameObject.SetActive(true);
                m_questDetail.pQuestInfo = questInfo;
            }
            else
            {
                m_questDetail.gameObject.SetActive(false);
            }
        }

        private static bool ms_isActive = false;
    }
}
