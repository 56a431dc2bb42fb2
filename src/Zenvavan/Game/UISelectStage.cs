/*
 * Drives a stage selection panel for a portal. init receives the portal's name, code and per-stage
 * data, labels the stage buttons and preselects a stage. Picking a stage shows only that stage's
 * active difficulty buttons and picks the highest active one. Picking a difficulty refreshes the
 * level label, the material slots and the quest list. The selected stage index and difficulty
 * index are shared state that the lookups turn into a stage table ID. Entering either sends a
 * create-stage request directly or goes through party handling, and quest updates arrive through
 * an event subscribed while the panel is enabled.
 */
namespace Zenvavan.Game
{
    using Zenvavan.Core;
    using Zenvavan.External;
    using Zenvavan.Framework;
    using Zenvavan.Framework.Network.DataClass;
    using Zenvavan.Game.UI;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using UnityEngine;

    public class UISelectStage : MonoBehaviour
    {
        [SerializeField]
        private UITextFormat m_portalName;
        [SerializeField]
        private UITextFormat m_selectStageName;
        [SerializeField]
        private UITextFormat m_selectStageLevel;
        [SerializeField]
        private ZenvavanButton[] m_btnStage;
        [SerializeField]
        private ZenvavanButton[] m_btnDificulty;
        [SerializeField]
        private ZenvavanButton m_btnEnter;
        [SerializeField]
        private UIQuestContentList m_uiQuestContentList;
        [SerializeField]
        private UISwitchSprite m_switchContents;

        /// <summary>
        /// Material slots; onStageItem writes slots 0 to 3, so at least four are needed.
        /// </summary>
        [SerializeField]
        private UIInvenItem[] m_StageItems;

        private string pPortalName
        {
            set { m_portalName.pText = value; }
        }

        private string pSelectStageName
        {
            set { m_selectStageName.pText = value; }
        }

        private string pSelectStageLevel
        {
            set { m_selectStageLevel.pText = value; }
        }

        /// <summary>
        /// Selected stage index and difficulty index (0 to 3); -1 means nothing chosen, which hides
        /// the Enter button and blocks onEnter. Both start at 0 until a selection call changes
        /// them.
        /// </summary>
        private int pSelectStage { get; set; }
        private int pSelectDifficulty { get; set; }
        /// <summary>
        /// Level text of the current stage and difficulty, kept for the friend party start request
        /// in onEnter.
        /// </summary>
        private string m_sStageLv;
        private StageData[] m_dataStage;

        private List<int> m_aNewStage = new List<int>();
        /// <summary>
        /// Portal code from init, passed on when quick-joining an auto party.
        /// </summary>
        private int m_codePotal;

        /// <summary>
        /// Quest lookup by stage table ID; updateQuestContents passes -1 when no difficulty is
        /// selected.
        /// </summary>
        public QuestInfo[] getQuestInfo(int i_codeStage)
        {
            return BaseSingleton<QuestInfoMng>.instance.findQuestInfosByStageCode(i_codeStage);
        }

        private StageData getStageData(int i_index)
        {
            return m_dataStage[i_index];
        }

        /// <summary>
        /// A difficulty of -1 is read as easy (0), so names and rows can be fetched before any
        /// difficulty is chosen; the row is fetched from the table manager by the ID
        /// getStageTableID builds.
        /// </summary>
        private CStageTableRow getStageRowData(int i_index, int i_difficulty)
        {
            i_difficulty = (i_difficulty != -1) ? i_difficulty : 0;
            var id = getStageTableID(i_index, i_difficulty);
            var data = BaseSingleton<CTableManager>.instance.getStageTableRow(id);
            return data;
        }

        private bool onHasStage(int i_codeStage)
        {
            foreach (var stageData in m_dataStage)
            {
                if (stageData == null)
                {
                    continue;
                }

                if (stageData.m_activeEasy && stageData.m_idTableEasy == i_codeStage)
                {
                    return true;
                }
                else if (stageData.m_activeNormal && stageData.m_idTableNormal == i_codeStage)
                {
                    return true;
                }
                else if (stageData.m_activeHard && stageData.m_idTableHard == i_codeStage)
                {
                    return true;
                }
                else if (stageData.m_activeHell && stageData.m_idTableHell == i_codeStage)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Must run before any selection: it stores the stage array that every index lookup reads,
        /// sets the localized portal name, then builds the buttons, which also preselects a stage.
        /// </summary>
        public void init(string i_namePotal, int i_codePotal, StageData[] i_aStageData)
        {
            m_dataStage = null;
            m_dataStage = i_aStageData;
            m_codePotal = i_codePotal;
            pPortalName = BaseSingleton<Localizer>.instance.findString(i_namePotal);

            onInitButton();
        }

        public void closeUI()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Shows up to four material slots from the row's material codes. Each slot is hidden first
        /// and shown only for a code above 0, so codes {5, 0, 7, 0} show slots 0 and 2 and hide
        /// slots 1 and 3. Shown items use the close kind of compare popup.
        /// </summary>
        private void onStageItem(CStageTableRow i_StageItem)
        {
            var m_iMaterial = new int[4];
            m_iMaterial[0] = i_StageItem.getMaterial1();
            m_iMaterial[1] = i_StageItem.getMaterial2();
            m_iMaterial[2] = i_StageItem.getMaterial3();
            m_iMaterial[3] = i_StageItem.getMaterial4();

            for (var i = 0; i < m_iMaterial.Length; ++i)
            {
                m_StageItems[i].gameObject.SetActive(false);
                if (m_iMaterial[i] > 0)
                {
                    m_StageItems[i].gameObject.SetActive(true);
                    var cItem = new Item(m_iMaterial[i]);
                    m_StageItems[i].pItemComparePopupKind = Common.ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
                    m_StageItems[i].pItemData = cItem;
                }
            }
        }

        /// <summary>
        /// Only active, enabled buttons are visited, so an index whose button is hidden or disabled
        /// leaves pSelectStage unchanged; every other visited button is reset to Default.
        /// </summary>
        private void onSelectStage(int i_index)
        {
            for (var i = 0; i < m_btnStage.Length; ++i)
            {
                var button = m_btnStage[i];
                if (null == button || !button.gameObject.activeSelf || button.pState == eState.Disable)
                {
                    continue;
                }

                if (i == i_index)
                {
                    // Name and level come from the easy row first; the level is overwritten once a
                    // difficulty is chosen below.
                    var data = getStageRowData(i, 0);
                    pSelectStageName = BaseSingleton<Localizer>.instance.findString(data.getStageName());
                    pSelectStageLevel = data.getUILevel().ToString();
                    pSelectStage = i_index;
                    var stageData = getStageData(i);
                    if (stageData != null)
                    {
                        // Difficulty buttons are shown only for the stage's active difficulties,
                        // and each visible one shows a quest marker when that difficulty has
                        // quests.
                        m_btnDificulty[0].gameObject.SetActive(stageData.m_activeEasy);
                        m_btnDificulty[1].gameObject.SetActive(stageData.m_activeNormal);
                        m_btnDificulty[2].gameObject.SetActive(stageData.m_activeHard);
                        m_btnDificulty[3].gameObject.SetActive(stageData.m_activeHell);

                        if (m_btnDificulty[0].gameObject.activeSelf)
                        {
                            m_btnDificulty[0].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInEasy ? 1 : 0;

                            #region new stage
                            var a_m_goNewStage = m_btnDificulty[0].transform.FindChild("NewStage");
                            if (null != a_m_goNewStage)
                            {
                                if (onIsNewStage(stageData.m_idTableEasy))
                                {
                                    a_m_goNewStage.gameObject.SetActive(true);
                                }
                                else
                                {
                                    a_m_goNewStage.gameObject.SetActive(false);
                                }
                            }
                            #endregion
                        }

                        if (m_btnDificulty[1].gameObject.activeSelf)
                        {
                            m_btnDificulty[1].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInNormal ? 1 : 0;

                            #region new stage
                            var a_m_goNewStage = m_btnDificulty[1].transform.FindChild("NewStage");
                            if (null != a_m_goNewStage)
                            {
                                if (onIsNewStage(stageData.m_idTableNormal))
                                {
                                    a_m_goNewStage.gameObject.SetActive(true);
                                }
                                else
                                {
                                    a_m_goNewStage.gameObject.SetActive(false);
                                }
                            }
                            #endregion
                        }

                        if (m_btnDificulty[2].gameObject.activeSelf)
                        {
                            m_btnDificulty[2].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInHard ? 1 : 0;

                            #region new stage
                            var a_m_goNewStage = m_btnDificulty[2].transform.FindChild("NewStage");
                            if (null != a_m_goNewStage)
                            {
                                if (onIsNewStage(stageData.m_idTableHard))
                                {
                                    a_m_goNewStage.gameObject.SetActive(true);
                                }
                                else
                                {
                                    a_m_goNewStage.gameObject.SetActive(false);
                                }
                            }
                            #endregion
                        }

                        if (m_btnDificulty[3].gameObject.activeSelf)
                        {
                            m_btnDificulty[3].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInHell ? 1 : 0;

                            #region new stage
                            var a_m_goNewStage = m_btnDificulty[3].transform.FindChild("NewStage");
                            if (null != a_m_goNewStage)
                            {
                                if (onIsNewStage(stageData.m_idTableHell))
                                {
                                    a_m_goNewStage.gameObject.SetActive(true);
                                }
                                else
                                {
                                    a_m_goNewStage.gameObject.SetActive(false);
                                }
                            }
                            #endregion
                        }

                        // Picks the highest visible difficulty: with easy and normal active,
                        // lastActive ends at 1 and normal is selected; with none active it stays
                        // -1, which clears the difficulty.
                        var lastActive = -1;
                        for (var idx = 0; idx < 4; ++idx)
                        {
                            if (m_btnDificulty[idx].gameObject.activeSelf)
                            {
                                lastActive = idx;
                            }
                        }

                        onSelectDifficulty(lastActive);
                    }
                    button.pState = eState.Select;
                }
                else
                {
                    button.pState = eState.Default;
                }
            }

            // Enter is visible only when both a stage and a difficulty are set; if stageData was
            // null, the previous difficulty still counts.
            m_btnEnter.gameObject.SetActive((pSelectStage != -1 && pSelectDifficulty != -1) ? true : false);
        }

        private void onSelectDifficulty(int i_difficulty)
        {
            // -1 clears the difficulty and refreshes the quest list without touching the buttons,
            // level or materials, which need a real difficulty row.
            if (i_difficulty == -1)
            {
                pSelectDifficulty = i_difficulty;
                updateQuestContents();
                return;
            }

            // Only visible buttons are considered. Requesting a hidden difficulty leaves
            // pSelectDifficulty as it was, while every visible button then shows as unselected.
            for (var i = 0; i < m_btnDificulty.Length; ++i)
            {
                var button = m_btnDificulty[i];
                if (null == button || !button.gameObject.activeSelf)
                {
                    continue;
                }
                var isSelect = false;
                if (i == i_difficulty)
                {
                    pSelectDifficulty = i_difficulty;
                    isSelect = true;
                }

                // The toggled objects under each button mark the selection: on for the chosen
                // difficulty, off for the others.
                var children = button.GetComponentInChildren<UIToggledObjects>();
                for (var index = 0; index < children.activate.Count; ++index)
                {
                    NGUITools.SetActive(children.activate[index], isSelect);
                }
               
            }

            updateQuestContents();

            // The level label, the stored level text and the material slots all follow the stage
            // and difficulty now selected.
            var data = getStageRowData(pSelectStage, pSelectDifficulty);
            pSelectStageLevel = data.getUILevel().ToString();
            m_sStageLv = data.getUILevel().ToString();
            onStageItem(data);
        }

        /// <summary>
        /// Maps the selected difficulty to that stage's table ID (-1 for no difficulty) and assigns
        /// the matching quests to the list. It sets the contents switch to 0 when the list is empty
        /// and to 1 otherwise, and returns early when the stage has no data.
        /// </summary>
        private void updateQuestContents()
        {
            var data = getStageData(pSelectStage);
            if (data == null)
            {
                return;
            }

            var actionIndex = 0;
            switch (pSelectDifficulty)
            {
                case 0:
                    actionIndex = data.m_idTableEasy;
                    break;

                case 1:
                    actionIndex = data.m_idTableNormal;
                    break;

                case 2:
                    actionIndex = data.m_idTableHard;
                    break;

                case 3:
                    actionIndex = data.m_idTableHell;
                    break;

                default:
                    actionIndex = -1;
                    break;
            }

            var questInfos = getQuestInfo(actionIndex);
            m_uiQuestContentList.pQuestInfos = questInfos;

            if (null != m_switchContents)
            {
                m_switchContents.pSwitch = (questInfos.Length == 0 ? 0 : 1);
            }
        }

        /// <summary>
        /// Button callbacks for stages 1 to 10, each passing the zero-based index; onSelectStage01
        /// selects index 0.
        /// </summary>
        public void onSelectStage01()
        {
            onSelectStage(0);
        }

        public void onSelectStage02()
        {
            onSelectStage(1);
        }

        public void onSelectStage03()
        {
            onSelectStage(2);
        }

        public void onSelectStage04()
        {
            onSelectStage(3);
        }

        public void onSelectStage05()
        {
            onSelectStage(4);
        }

        public void onSelectStage06()
        {
            onSelectStage(5);
        }

        public void onSelectStage07()
        {
            onSelectStage(6);
        }

        public void onSelectStage08()
        {
            onSelectStage(7);
        }

        public void onSelectStage09()
        {
            onSelectStage(8);
        }

        public void onSelectStage10()
        {
            onSelectStage(9);
        }

        public void onSelectEasy()
        {
            onSelectDifficulty(0);
            updateQuestContents();
        }

        public void onSelectNormal()
        {
            onSelectDifficulty(1);
            updateQuestContents();
        }

        public void onSelectHard()
        {
            onSelectDifficulty(2);
            updateQuestContents();
        }

        public void onSelectHell()
        {
            onSelectDifficulty(3);
            updateQuestContents();
        }

        /// <summary>
        /// Returns -1 when the stage has no data or the difficulty is outside 0 to 3, and otherwise
        /// that difficulty's table ID; for example, index 2 with difficulty 1 gives
        /// m_dataStage[2].m_idTableNormal.
        /// </summary>
        private int getStageTableID(int i_stageIndex, int i_difficulty)
        {
            var stageData = getStageData(i_stageIndex);

            var id = -1;
            if (stageData == null)
            {
                return id;
            }

            switch (i_difficulty)
            {
                case 0:
                    id = stageData.m_idTableEasy;
                    break;

                case 1:
                    id = stageData.m_idTableNormal;
                    break;

                case 2:
                    id = stageData.m_idTableHard;
                    break;

                case 3:
                    id = stageData.m_idTableHell;
                    break;
            }

            return id;
        }

        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupSelectStage(false);
        }

        /// <summary>
        /// Sends the create-stage request for the selected table ID, shows the server waiting state
        /// and closes the world UI. Removing the ID from m_aNewStage does nothing if it is absent.
        /// This method also serves as the confirm callback of the leave-party popup.
        /// </summary>
        private void onComitEnter()
        {
            var id = getStageTableID(pSelectStage, pSelectDifficulty);

            BaseMonoSingleton<NetworkManager>.instance.DoCreateStageReq(id);
            UIWorldFunction.serverWaitingStart();
            UIWorldFunction.closeAll();
            m_aNewStage.Remove(id);
        }

        public void onEnter()
        {
            // Entry needs both a stage and a difficulty.
            if (pSelectStage == -1 || pSelectDifficulty == -1)
            {
                Debug.Log("if(-1 == pSelectStage || -1 == pSelectDifficulty)");
                return;
            }

            var codeStage = getStageTableID(pSelectStage, pSelectDifficulty);
            // In a friend party, the selected hero is matched by name, ignoring case. The leader
            // sends a party start request with the stage code and level text; any other member is
            // asked to confirm leaving the party before entering.
            if (null != BaseSingleton<FriendPartyInfo>.instance.pFriendPartyRoomInfo && null != BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas)
            {
                var nCnt = BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas.Length;
                var a_sName = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName;
                for (var i = 0; i < nCnt; i++)
                {
                    if (a_sName.ToLower() == BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[i].pName.ToLower())
                    {
                        if (BaseSingleton<FriendPartyInfo>.instance.pFriendPartyDatas[i].pLeader == 1)
                        {
                            BaseSingleton<FriendPartyInfo>.instance.DoFriendPartyStartPopupReq(codeStage, m_sStageLv);
                        }
                        else
                        {
                            PopupMessage.comfimLeavePartyAndEnterStage(onComitEnter, codeStage);
                        }
                    }
                }
            }
            else
            {
                // Outside a friend party, an empty join-room GUID means no auto party room, so the
                // stage is entered at once; otherwise the player must confirm leaving first.
                if (System.Guid.Empty == BaseSingleton<AutoPartyInfo>.instance.pGuidJoinRoom)
                {
                    onComitEnter();
                }
                else
                {
                    PopupMessage.comfimLeavePartyAndEnterStage(onComitEnter, codeStage);
                }
            }
        }

        /// <summary>
        /// Opens the auto party popup and quick-joins with the portal code from init and the
        /// current stage table ID.
        /// </summary>
        public void onAutoPartyEnter()
        {
            var popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIAutoParty>(ePopupType.E_AUTO_PARTY);
            var stageTableID = getStageTableID(pSelectStage, pSelectDifficulty);
            popup.quickJoin(m_codePotal, stageTableID);
        }

        /// <summary>
        /// A stage with no data counts as inactive, so its button is disabled.
        /// </summary>
        private bool isStageBtnActive(int i_index)
        {
            var stageData = getStageData(i_index);
            if (stageData == null)
            {
                return false;
            }
            return stageData.isActive;
        }

        /// <summary>
        /// Returns null when no table row is found for the stage and difficulty.
        /// </summary>
        private string getStageBtnName(int i_index, int i_difficuly)
        {
            var data = getStageRowData(i_index, i_difficuly);
            if (data == null)
            {
                return null;
            }

            return data.getStageName();

        }

        private bool onIsNewStage(int i_codeStage)
        {
            return false;
        }

        private void onInitButton()
        {
            // The first pass labels each visible stage button with its stage name, disables stages
            // that are not active and sets the quest marker from hasQuest.
            for (var i = 0; i < m_btnStage.Length; ++i)
            {
                var button = m_btnStage[i];
                if (!button.gameObject.activeSelf)
                {
                    continue;
                }
                button.pLabelString = getStageBtnName(i, pSelectDifficulty);
                button.pState = isStageBtnActive(i) ? eState.Default : eState.Disable;
                var stageData = getStageData(i);
                button.GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuest ? 1 : 0;

                #region new stage
                var a_m_goNewStage = button.transform.FindChild("NewStage");
                if (null != a_m_goNewStage)
                {
                    if (onIsNewStage(stageData.m_idTableEasy) || onIsNewStage(stageData.m_idTableNormal) ||
                        onIsNewStage(stageData.m_idTableHard) || onIsNewStage(stageData.m_idTableHell))
                    {
                        a_m_goNewStage.gameObject.SetActive(true);
                    }
                    else
                    {
                        a_m_goNewStage.gameObject.SetActive(false);
                    }
                }
                #endregion
            }

            // The second pass calls onSelectStage for each stage with at least one active
            // difficulty, so the last such stage with an enabled button stays selected; for
            // example, if stages 0 and 3 qualify, stage 3 ends up selected.
            for (int i = 0; i < m_btnStage.Length; ++i)
            {
                var stageData = getStageData(i);
                if (stageData != null)
                {
                    var difficultys = new[]
                    {
                        stageData.m_activeEasy, stageData.m_activeNormal, stageData.m_activeHard, stageData.m_activeHell
                    };
                    for (int j = 0; j < 4; ++j)
                    {
                        if (difficultys[j])
                        {
                            onSelectStage(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the quest detail popup. When no quest matches the ID, it creates a QuestInfo with
        /// kind NONE and zero values, so the popup always gets an object.
        /// </summary>
        private void onShowQuestDetail(int i_idQuestInfo)
        {
            Debug.Log("onShowQuestDetail : " + i_idQuestInfo);
            var popup = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIQuestDetail>(ePopupType.E_QUEST_DETAIL);
            var questInfo = BaseSingleton<QuestInfoMng>.instance.findQuestInfoByQuestID(i_idQuestInfo);
            if (questInfo == null)
            {
                questInfo = QuestInfo.create(i_idQuestInfo, Common.ACHIEVEMENT_KIND.NONE, 0, 0);
            }
            popup.pQuestInfo = questInfo;
        }

        /// <summary>
        /// Handles quest updates: refreshes the quest markers only on the selected stage's button
        /// and its visible difficulty buttons, then reloads the quest list and closes any quest
        /// detail popup.
        /// </summary>
        private void OnUpdateQuestUI()
        {
            for (var i = 0; i < m_btnStage.Length; ++i)
            {
                var button = m_btnStage[i];
                if (!button.gameObject.activeSelf)
                {
                    continue;
                }
                if (i == pSelectStage)
                {
                    var stageData = getStageData(i);
                    if (stageData != null)
                    {
                        button.GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuest ? 1 : 0;
                        if (m_btnDificulty[0].gameObject.activeSelf)
                        {
                            m_btnDificulty[0].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInEasy ? 1 : 0;
                        }
                        if (m_btnDificulty[1].gameObject.activeSelf)
                        {
                            m_btnDificulty[1].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInNormal ? 1 : 0;
                        }
                        if (m_btnDificulty[2].gameObject.activeSelf)
                        {
                            m_btnDificulty[2].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInHard ? 1 : 0;
                        }
                        if (m_btnDificulty[3].gameObject.activeSelf)
                        {
                            m_btnDificulty[3].GetComponentInChildren<UISwitchSprite>().pSwitch = stageData.hasQuestInHell ? 1 : 0;
                        }
                    }
                    break;
                }
            }
            updateQuestContents();

            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_QUEST_DETAIL);
        }

        /// <summary>
        /// Missing label references are only logged, with this object as context; execution
        /// continues.
        /// </summary>
        private void Awake()
        {
            if (null == m_portalName)
            {
                Debug.LogError("null==m_portalName", this);
            }

            if (null == m_selectStageName)
            {
                Debug.LogError("null==m_selectStageName", this);
            }

            if (null == m_selectStageLevel)
            {
                Debug.LogError("null==m_labelSelectStageLevel", this);
            }
        }

        void OnEnable()
        {
            // The handler is subscribed only while the panel is enabled and removed in OnDisable,
            // so a hidden panel receives no quest updates and re-enabling does not add a second
            // handler.
            QuestInfoMng.updateQuestUIHandler += OnUpdateQuestUI;
            UIWorldFunction.ignoreTutorial();
        }

        private void OnDisable()
        {
            QuestInfoMng.updateQuestUIHandler -= OnUpdateQuestUI;
        }
    }
}
