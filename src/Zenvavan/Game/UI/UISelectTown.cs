/*
 * Town selection screen with up to eight town buttons. Picking a town stores it and flags a
 * redraw. Picking the same town again, when it is not the town the player is in, sends a town
 * migration request and closes all UI, as the join button also does. Update redraws the buttons
 * only when flagged, giving each one the state Now, Select, Default or Disable from the TownInfo
 * data at that button's position. On enable, the next town's unlock condition is fed to
 * TextTagProcessor and the selection is cleared.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UISelectTown : MonoBehaviour
    {
        #region SERIALIZEFIELD
        [SerializeField]
        UIButtonTown[] m_buttons                            = null;
        [SerializeField]
        GameObject m_goNextCondition                        = null;
        [SerializeField]
        UISprite m_uiNextCondition1                         = null;
        [SerializeField]
        UISprite m_uiNextCondition2                         = null;
        #endregion

        #region PROPERTY
        bool pIsActiveNextCondition
        {
            set
            {
                if( null != m_goNextCondition)
                    m_goNextCondition.SetActive(value);
            }
        }

        TownData m_selectData           = null;
        TownData pSelectData
        {
            set
            {
                // 세팅값 없는 경우
                if ( null == value )
                    return;
        
                // 현재 마을이 아닌 선택된 마을을 다시 선택하면 입장하기 처리
                if ( BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode != value.pCode && m_selectData == value )
                {
                    // A second tap acts as confirmation: tapping town 2 twice, when town 2 is not
                    // the current scene, migrates there, while tapping the current town twice only
                    // reselects it.
                    onComitJoin();
                    return;
                }
                        
                m_selectData    = value;
                // Storing the selection changes nothing on screen by itself; Update redraws the
                // buttons on the next frame because of this flag.
                m_isModify      = true;
            }
        }
        #endregion

        /// <summary>
        /// Dirty flag read by Update; it is set by selection and by OnEnable, and cleared after
        /// each redraw.
        /// </summary>
        bool m_isModify                                         = false;

        #region FUNCTION
        public void onSelectTown00()
        {
            // Handlers 00 to 07 map to TownInfo indices 0 to 7 and share the confirm-on-second-tap
            // logic in pSelectData; a null result is ignored by the setter.
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(0);
        }

        public void onSelectTown01()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(1);
        }

        public void onSelectTown02()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(2);
        }

        public void onSelectTown03()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(3);
        }

        public void onSelectTown04()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(4);
        }

        public void onSelectTown05()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(5);
        }

        public void onSelectTown06()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(6);
        }

        public void onSelectTown07()
        {
            pSelectData                                         = BaseSingleton<TownInfo>.instance.getTownData(7);
        }

        public void onBack()
        {
            Debug.Log("onBack");
            // Leaving closes every UI window, not only this popup.
            UIWorldFunction.closeAll();
        }

        void onComitJoin()
        {
            // Nothing is sent when no town has been picked since the screen was enabled.
            if (null == m_selectData)
                return;

            BaseSingleton<TownInfo>.instance.sendTownMigrationReq( m_selectData.pCode );
            UIWorldFunction.closeAll();
        }

        public void onJoin()
        {
            Debug.Log("onJoin");
            onComitJoin();
        }

        public void onSelect(int i_select)
        {

			// Sets the button at i_select to Select and all others to Default by position, without
			// consulting town data; the next flagged Update overwrites these states.
			int index                                           = 0;

			foreach( UIButtonTown button in m_buttons )
			{
				if ( index == i_select )
					button.pState							    = eState.Select;
				else
					button.pState								= eState.Default;

				index++;
			}
        }
        #endregion

        #region BASE FUNCTION
        void Start()
        {
        }

        void OnEnable()
        {
            // When getNextTownData returns null, no tag strings are set and the condition panel is
            // hidden.
            TownData townData                                   = BaseSingleton<TownInfo>.instance.getNextTownData();

            if (null != townData)
            {
                int conditionLevel                              = townData.pData.getConditionLevel();

                CStageTableRow stageData                         = BaseSingleton<CTableManager>.instance.getStageTableRow(townData.pData.getConditionStageIndex());

                if (null != stageData)
                {
                    string strStageName                         = BaseSingleton<Localizer>.instance.findString(stageData.getStageName());
                    string strTownName                          = BaseSingleton<Localizer>.instance.findString(townData.pData.getTownName());

                    // The level, stage name and town name are registered as TextTagProcessor
                    // targets; they are skipped entirely when the stage row is missing.
                    TextTagProcessor.setTargetString(TextTagProcessor.eTarget.NeedLevel, conditionLevel.ToString());
                    TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetStage, strStageName);
                    TextTagProcessor.setTargetString(TextTagProcessor.eTarget.TargetTown, strTownName);
                }
            }

            // Both condition sprites are switched off on every enable, and nothing here turns them
            // back on.
            if (null != m_uiNextCondition1)
                m_uiNextCondition1.enabled                            = false;

            if (null != m_uiNextCondition2)
                m_uiNextCondition2.enabled                            = false;

            pIsActiveNextCondition                              = (null != townData) ? true : false;

            // Clearing the selection means the first tap after opening only selects, and the flag
            // forces a full redraw.
            m_selectData                                        = null;
            m_isModify                                          = true;
        }

        void Update()
        {
            if (m_isModify)
            {
                // 버튼
                if (null != m_buttons)
                {
                    int i = 0;

                    // i advances even for null buttons, so a button's position always matches its
                    // TownInfo index.
                    foreach( var button in m_buttons)
                    {
                        if ( null != button )
                        {
                            TownData townData               = BaseSingleton<TownInfo>.instance.getTownData(i);

                            if (null != townData)
                            {
                                // Now takes precedence over Select, so the current town never
                                // shows as selected even if it is stored.
                                if( BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode == townData.pCode )
                                {
                                    button.pState = eState.Now;
                                }
                                else if( null != m_selectData && m_selectData.pCode == townData.pCode )
                                {
                                    button.pState = eState.Select;
                                }
                                else
                                {
                                    // Unselected towns are enabled only when pActive is set; a
                                    // position with no town data is disabled.
                                    button.pState = (townData.pActive) ? eState.Default : eState.Disable;
                                }

                                button.pLabelString = townData.pData.getTownName();
                                button.pNeedLevel               = townData.pData.getConditionLevel();
                            }
                            else
                            {
                                button.pState                   = eState.Disable;
                            }
                        }

                        ++i;
                    }
                }

                m_isModify                                      = false;
            }
        }
        #endregion
    }
}
