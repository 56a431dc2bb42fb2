/*
 * One row in a quest list. Setting pData marks the row dirty, and the next Update redraws the
 * navigation icon, localized name, quest type sprite and coloured level from the quest and its
 * table row. Selection works by message: a click, or an onSelectedByCode broadcast with a matching
 * ID, selects this row, deselects every other UIQuestContent in the scene and sends
 * onShowQuestDetail up the hierarchy.
 */
using UnityEngine;
using System;

namespace Zenvavan.Game.UI
{
    public class UIQuestContent : MonoBehaviour
    {
        public enum eState
        {
            Cannot, Can, Complete
        }
    
        /// <summary>
        /// Setting null also marks the row dirty, but Update ignores it until non-null data
        /// arrives.
        /// </summary>
        public Framework.Network.DataClass.QuestInfo pData
        {
            set
            {
                m_data = value;
                m_isModify = true;
            }
        }
    
        public bool pSelect
        {
            set
            {
                m_select.SetActive(value);
            }
        }
    
        /// <summary>
        /// Gives alternating row backgrounds: even indices use background 0 and odd ones use 1, so
        /// index 5 gives 1.
        /// </summary>
        public int pIndex
        {
            set
            {
                m_index = value;
            
                m_bg.pSwitch = m_index % 2;
            }
        }

        private External.CQuestTableRow pTableData
        {
            get
            {
                return m_data.pData;
            }
        }

        /// <summary>
        /// Redraws at most once per data change, in the frame after pData is set.
        /// </summary>
        void Update()
        {
            if (m_isModify && m_data != null)
            {		
                int nStageCode = Zenvavan.Core.BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance.pCurrentSceneCode;

                // Navigation icon index is 2 for completed quests, 1 when the current scene code
                // is one of the quest's target stages, and 0 otherwise; completion is checked
                // first.
                if (m_data.pState == Framework.Network.DataClass.eQuestState.Complete)
                {
                    m_navi.pSwitch = 2;
                }
                else if (this.m_data.isTargetStage(nStageCode))
                {
                    m_navi.pSwitch = 1;
                }
                else
                {
                    m_navi.pSwitch = 0;
                }

                m_name.pText = Zenvavan.Core.BaseSingleton<Zenvavan.Framework.Localizer>.instance.findString(this.pTableData.getUIName());
            
                m_type.pSwitch = this.pTableData.getQuestType();

                // UI레벨라벨 숫자와 색으로 표시하기
                m_level.pText = this.pTableData.getUIPCLevel().ToString();
                m_level.pClr = Core.BaseMonoSingleton<UIWorld>.instance.getLevelColor(this.pTableData.getUIPCLevel());
            
                m_isModify = false;
            }
        }

        /// <summary>
        /// Rows with no data, or with another quest's ID, ignore the broadcast.
        /// </summary>
        private void onSelectedByCode(int i_codeQuest)
        {
            if (m_data == null)
                return;
        
            if (i_codeQuest != m_data.pQuestID)
                return;
        
            onSelected();
        }

        private void onSelected()
        {
            // Searches the whole scene, so rows in other lists are deselected too.
            UIQuestContent[] contents = (UIQuestContent[]) UnityEngine.Object.FindObjectsOfType(typeof(UIQuestContent));
        
            foreach (UIQuestContent content in contents)
            {
                content.pSelect = this == content ? true : false;
            }
        
            if (m_data != null)
            {
                SendMessageUpwards("onShowQuestDetail", m_data.pQuestID, SendMessageOptions.DontRequireReceiver);
            }
        }

        [SerializeField]
        private UISwitchSprite		m_navi;
        [SerializeField]
        private UITextFormat		m_name;
        [SerializeField]
        private UISwitchSprite		m_type;
        [SerializeField]
        private UITextFormat		m_level;
        [SerializeField]
        private GameObject			m_select;
        [SerializeField]
        private UISwitchSprite		m_bg;

        private Framework.Network.DataClass.QuestInfo		m_data;
        private int					m_index		= 0;

        /// <summary>
        /// Starts true, but Update still waits until m_data is non-null.
        /// </summary>
        private bool				m_isModify	= true;
    }
}
