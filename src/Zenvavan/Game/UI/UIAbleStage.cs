/*
 * Shows one stage entry: its localized name, its level limit and one button per difficulty.
 * Setting pStageInfo only flags a change. The next Update writes the labels, shows each button
 * whose difficulty the stage allows, and sets that button's switch sprite by whether quests exist
 * for its stage. Each onSelect handler asks AutoPartyInfo to create a party for the stage's portal
 * and the chosen difficulty's stage ID.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;



namespace Zenvavan.Game.UI
{
    public class UIAbleStage : MonoBehaviour
    {
        /// <summary>
        /// A button's array index is cast to eDifficuly, so the order must follow the enum's
        /// values: index 0 is the difficulty with value 0.
        /// </summary>
        [SerializeField]
        private UnityEngine.GameObject[]            m_buttons;

        [SerializeField]
        private UITextFormat                        m_nameStage;


        [SerializeField]
        private UITextFormat                        m_levelLimit;
       
        		
		
        bool m_isModify = false;

        AbleStageBrief m_stageInfo;

        /// <summary>
        /// Only stores the stage and flags it. Update applies it on the next frame.
        /// </summary>
        public AbleStageBrief pStageInfo
        {
            set
            {
                m_stageInfo = value;
                m_isModify = true;
            }
        }

        /// <summary>
        /// 해당 난이도에 참여 가능 한지 검사
        /// </summary>
        /// <param name="i_diff"></param>
        /// <returns></returns>
        public bool hasQuest( eDifficuly i_diff)
        {
            // Requires pStageInfo to be set. Each difficulty maps to its own stage ID, and quests
            // are looked up by that ID.
            QuestInfo[] quests = BaseSingleton<QuestInfoMng>.instance.findQuestInfosByStageCode(m_stageInfo.getStageID(i_diff));

            return quests.Length > 0;
        }

        void Awake()
        {
            // All buttons stay hidden until stage info arrives and Update decides which ones to
            // show.
            for(int iter=0; iter<m_buttons.Length; ++iter)
            {
                UnityEngine.GameObject btn= m_buttons[iter];
                if( null != btn )
                {
                    btn.SetActive(false);
                }
            }
        }

        void Update()
        {
            if (m_isModify)
            {
                m_nameStage.pText = BaseSingleton<Localizer>.instance.findString( m_stageInfo.pStageName);

                m_levelLimit.pText = m_stageInfo.pLimtLevel.ToString();

                for (int iter = 0; iter < m_buttons.Length; ++iter)
                {
                    UnityEngine.GameObject btn = m_buttons[iter];
                    if (null != btn)
                    {
                        // A button is shown only if the stage allows that difficulty.
                        btn.SetActive(m_stageInfo.ableStage(((eDifficuly)iter)));

                        if( btn.gameObject.activeSelf )
                        {
                            // Sprite 1 means quests exist for that difficulty, and 0 means none.
                            // The button needs a UISwitchSprite among its children.
                            btn.GetComponentInChildren<UISwitchSprite>().pSwitch = hasQuest( (eDifficuly)iter ) ? 1 : 0;
                        }
                        
                    }
                }
				
                m_isModify = false;
            }
			
			
        }

        

        /// <summary>
        /// 이지 난이도 버튼 클릭시 불림
        /// </summary>
        public void onSelectEasy()
        {
            // Uses the portal ID together with the easy difficulty's stage ID, so pStageInfo must
            // be set before a click.
            BaseSingleton<AutoPartyInfo>.instance.sendCreatePartyReq( m_stageInfo.pPortalID, m_stageInfo.getStageID(eDifficuly.Eazy) );

            Debug.Log("onSelectEasy");
        }

        /// <summary>
        /// 노말 난이도 버튼 클릭시 불림
        /// </summary>
        public void onSelectNormal()
        {
			BaseSingleton<AutoPartyInfo>.instance.sendCreatePartyReq(m_stageInfo.pPortalID, m_stageInfo.getStageID(eDifficuly.Normal));
			
            Debug.Log("onSelectNormal");
        }

        /// <summary>
        /// 하드 난이도 버튼 클릭시 불림
        /// </summary>
        public void onSelectHard()
        {
			BaseSingleton<AutoPartyInfo>.instance.sendCreatePartyReq(m_stageInfo.pPortalID, m_stageInfo.getStageID(eDifficuly.Hard));

			
            Debug.Log("onSelectHard");
        }

        /// <summary>
        /// 지옥 난이도 버튼 클릭시 불림
        /// </summary>
        public void onSelectHell()
        {
			BaseSingleton<AutoPartyInfo>.instance.sendCreatePartyReq(m_stageInfo.pPortalID, m_stageInfo.getStageID(eDifficuly.Hell));

			
			
            Debug.Log("onSelectHell");
        }
    }


}
