/*
 * Keeps a pool of UIQuestContent rows under this object in sync with a quest list chosen by
 * m_type. The list can be the main quest, the manager's sub quests, an array given through
 * pQuestInfos, or quest IDs given through pQuestIDsByNpc. Every source of change only sets a dirty
 * flag; the next Update builds the array, grows the pool if needed, fills and shows rows up to the
 * count, hides the rest and repositions the panel. The pool never shrinks, so rows created for a
 * long list stay hidden for reuse afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Game.UI
{
    public class UIQuestContentList : MonoBehaviour
    {
        public enum eType
        {
            eMainQuest, eSubQuest, eSelectQuest, eQuestFromNpc
        }
    
        /// <summary>
        /// Cap on the rows filled in one refresh; longer arrays are cut to this length.
        /// </summary>
        private const int MAX_QUEST_COUNT		= 30;
        /// <summary>
        /// Size of the one-slot array built for the main quest.
        /// </summary>
        private const int MAX_MAINQUEST_COUNT	= 1;
        private const int MAX_SUBQUEST_COUNT	= 30;
        private const int MAX_SELECTQUEST_COUNT = 4;

        [SerializeField]
        private eType						m_type		= eType.eMainQuest;
        [SerializeField]
        private UIQuestContent				m_prefab;
        [SerializeField]
        private GameObject					m_goNothing;
        /// <summary>
        /// Row pool in creation order; each row's pIndex equals its position here.
        /// </summary>
        private List<UIQuestContent>		m_aContens	= new List<UIQuestContent>();

        private bool						m_isMidify	= false;
        private Framework.Network.DataClass.QuestInfo[]		m_aSelectQuestInfos;
        private int[]						m_aQuestIDsByNpc;

        /// <summary>
        /// Subscribed to the manager's update event; the rebuild itself waits for the next Update.
        /// </summary>
        private void onUpdateUI()
        {
            m_isMidify = true;
        }

        /// <summary>
        /// Creates rows from the prefab for positions Count through i_size-1, parents them here at
        /// zero position and unit scale, and leaves them hidden for Update to show. Example: with 4
        /// rows and i_size 7, rows 4, 5 and 6 are added.
        /// </summary>
        private void onResize(int i_size)
        {
            UIWorldFunction.showLoadProgress();
        
            if (m_aContens.Count >= i_size)
                return;
        
            for(int i = m_aContens.Count; i < i_size; ++i)
            {
                UIQuestContent content = Instantiate(m_prefab) as UIQuestContent;
                content.transform.parent		= this.transform;
                content.transform.localPosition = Vector3.zero;
                content.transform.localScale	= new Vector3(1.0f, 1.0f, 1.0f);
            
                m_aContens.Add(content);
            
                content.pIndex = i;	
                content.gameObject.SetActive(false);
            }
            UIWorldUtilily.repositionPanel(this.gameObject);
                    
            UIWorldFunction.hideLoadProgress();
        }


        void Awake()
        {
        }
    
        /// <summary>
        /// Marks the list dirty on enable, so it refreshes even if an update event fired while it
        /// was disabled.
        /// </summary>
        void OnEnable()
        {
            Framework.Network.DataClass.QuestInfoMng.updateQuestUIHandler += onUpdateUI;
            onUpdateUI();
        }
    
        void OnDisable()
        {
            Framework.Network.DataClass.QuestInfoMng.updateQuestUIHandler -= onUpdateUI;
        }

        /// <summary>
        /// The array is read only when m_type is eSelectQuest; this setter does not change the
        /// type.
        /// </summary>
        public Framework.Network.DataClass.QuestInfo[] pQuestInfos
        {
            set
            {
                m_aSelectQuestInfos = value;
                m_isMidify = true;
            }
        }

        /// <summary>
        /// Uses the manager's known quest state when it exists; unknown IDs get a new QuestInfo
        /// with zero values.
        /// </summary>
        private Framework.Network.DataClass.QuestInfo createInfo(int i_code)
        {
            Framework.Network.DataClass.QuestInfo questInfo = Framework.Network.DataClass.QuestInfoMng.instance.findQuestInfoByQuestID(i_code);
        
            if (questInfo == null)
            {
                questInfo = Framework.Network.DataClass.QuestInfo.create(i_code, 0, 0, 0);
            }
            return questInfo;
        }
    
        /// <summary>
        /// Also switches the list to eQuestFromNpc, so later refreshes build rows from these IDs.
        /// </summary>
        public int[] pQuestIDsByNpc
        {
            set
            {
                m_aQuestIDsByNpc = value;
                m_type = eType.eQuestFromNpc;
                m_isMidify = true;
            }
        }

        void Update()
        {
            if (m_isMidify)
            {
                Framework.Network.DataClass.QuestInfo[] infos = null;
                    
                switch (m_type)
                {
                    case eType.eMainQuest:
                        {
                            infos = new Framework.Network.DataClass.QuestInfo[MAX_MAINQUEST_COUNT];
                            // The main quest may be null, in which case the row for that slot is
                            // hidden below.
                            infos[0] = Framework.Network.DataClass.QuestInfoMng.instance.pMainQuestInfo;
                        }
                        break;
                    case eType.eSubQuest:
                        {
                            infos = Framework.Network.DataClass.QuestInfoMng.instance.pSubQuestInfos;
                        }
                        break;
                    case eType.eSelectQuest:
                        {
                            infos = m_aSelectQuestInfos;
                        }
                        break;
                    case eType.eQuestFromNpc:
                        {
                            // Returns with the flag still set, so the refresh is tried again each
                            // frame until IDs arrive.
                            if (m_aQuestIDsByNpc == null)
                                return;
                            
                            infos = new Framework.Network.DataClass.QuestInfo[m_aQuestIDsByNpc.Length];
                            for (int i = 0; i < m_aQuestIDsByNpc.Length; ++i)
                            {
                                // These rows use the manager's stored state, or a blank QuestInfo
                                // when the ID is not among known quests.
                                infos[i] = createInfo(m_aQuestIDsByNpc[i]);
                            }
                        }
                        break;
                }


                // The empty marker follows the array length only, so null entries do not count as
                // empty; it is left unchanged when no array was produced.
                if ((null != m_goNothing) && (infos != null))
                {
                    m_goNothing.SetActive(infos.Length == 0);
                }

                // Example: 35 infos give a count of 30, and a null array gives 0 and hides every
                // row.
                int count = (infos != null) ? infos.Length : 0;
                if (count > MAX_QUEST_COUNT)
                {
                    count = MAX_QUEST_COUNT;
                }

                if (m_aContens.Count < count)
                {
                    onResize(count);
                }
                        
                for (int i = 0; i < m_aContens.Count; ++i)
                {
                    UIQuestContent content = m_aContens[i];
                        
                    // Rows within the count show their quest, or are hidden if the entry is null;
                    // rows past the count are hidden and cleared so they hold no stale quest.
                    if (count > i)
                    {
                        Framework.Network.DataClass.QuestInfo info = infos[i];

                        if (info == null)
                        {
                            content.gameObject.SetActive(false);
                        }
                        else
                        {
                            content.gameObject.SetActive(true);

                            // Setting pData marks the row dirty, so it redraws itself in its own
                            // next Update.
                            content.pData	= info;
                        }
                    }
                    else
                    {
                        content.gameObject.SetActive(false);
                        content.pData = null;
                    }
                }
                        
                // Runs after the visibility changes so the layout covers only the rows now shown.
                UIWorldUtilily.repositionPanel(this.gameObject);
                
                // Cleared only after a full pass; the early return in the NPC case skips this
                // line.
                m_isMidify = false;
            }
        }
    }

}
