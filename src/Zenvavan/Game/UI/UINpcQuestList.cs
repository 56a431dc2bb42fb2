/*
 * Shows the quests offered by the active town NPC, as either a list or a single quest's details,
 * using a UISwitchSprite (0 = list, 1 = detail). Quests that can be completed take priority over
 * quests that can be accepted. When a quest UI close is signalled, onBack either moves on to a
 * follow-up quest, returns to the list, or closes the NPC menu.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.External;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UINpcQuestList
    //-------------------------------------------------------------

    public class UINpcQuestList : MonoBehaviour
    {
        [SerializeField]
        UIQuestContentList m_uiContentList;
        [SerializeField]
        UIQuestDetail m_uiDetail;

        [SerializeField]
        GameObject m_btnBack;

        [SerializeField]
        UISwitchSprite m_switch;


        void onOpenList()
        {
            // Nothing happens unless the list view exists and the town world has an active NPC.
            if (null != m_uiContentList && null != TownWorld.instance && null != TownWorld.instance.pActiveNPC)
            {
                int npcTableID = TownWorld.instance.pActiveNPC.pCodeTable;
                // Completable quests take priority. The acceptable quests are shown only when
                // there is nothing to complete.
                int[] questIDs = BaseSingleton<QuestInfoMng>.instance.findAbleCompleteQuest(npcTableID);
                if (questIDs.Length == 0)
                {
                    questIDs = BaseSingleton<QuestInfoMng>.instance.findAbleQuests(npcTableID);                 
                }

                m_uiContentList.pQuestIDsByNpc = questIDs;

                // A single quest skips the list and opens its details directly.
                if (1 == questIDs.Length)
                {
                    onOpenDetail(questIDs[0]);
                }
                else
                {
                    if (null != m_switch)
                    {
                        // With zero or several quests, the list view is shown and the back button
                        // is hidden.
                        m_switch.pSwitch = 0;
                    }
                    if (null != m_btnBack)
                    {
                        m_btnBack.SetActive(false);
                    }
                }
            }
        }

        void onOpenDetail(int i_idQuestInfo)
        {
            QuestInfo   info = BaseSingleton<QuestInfoMng>.instance.findQuestInfoByQuestID(i_idQuestInfo);
            if (info == null)
            {
                // With no stored info for the quest, a new info object with zero values is created
                // so the detail view still has data to show.
                info = QuestInfo.create(i_idQuestInfo, 0, 0, 0);
            }

            if (null != m_switch)
            {
                m_switch.pSwitch = 1;
            }

            if (null != m_uiDetail)
            {
                m_uiDetail.pQuestInfo = info;
            }
        }

		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
		
        void OnEnable()
        {
            // This subscription lives only while the panel is enabled, so a close signal reaches
            // onBack only while the panel is visible.
            QuestInfoMng.closeQuestUIHandler += onBack;

            onOpenList();
        }

        void OnDisable()
        {
            QuestInfoMng.closeQuestUIHandler -= onBack;
        }


        public void onBack()
        {
            Debug.Log("onBack");

            bool bBack = true;

            // onBack looks for an acceptable quest whose previous quest is the one now shown. If
            // it finds one, it chains straight to that quest's details.
            int npcTableID = TownWorld.instance.pActiveNPC.pCodeTable;
            int[] questIDs = BaseSingleton<QuestInfoMng>.instance.findAbleQuests(npcTableID);
            foreach (int questID in questIDs)
            {
                CQuestTableRow rowQuest = BaseSingleton<QuestInfoMng>.instance.getQuestTableRow(questID);
                int preQuest = rowQuest.getPreviousQuestCommon();
                if (m_uiDetail.pQuestID == preQuest)
                {
                    bBack = false;
                    onOpenDetail(questID);
                    break;
                }
            }

            // If there is no follow-up quest, it returns to the list when quests remain and closes
            // the NPC menu otherwise.
            if (bBack)
            {
                if (questIDs.Length > 0)
                {
                    onOpenList();
                }
                else
                {
                    onClose();
                }
            }
        }

        public void onClose()
        {
            // Closing goes through the world menu, which hides the whole NPC menu rather than just
            // this panel.
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupNpcMenu(false);
        }

        void onShowQuestDetail(int i_idQuestInfo)
        {
            // Logs the id, then opens the same detail view as selecting a quest from the list.
            Debug.Log("onShowQuestDetail : " + i_idQuestInfo);
            onOpenDetail(i_idQuestInfo);
        }
    }
}
