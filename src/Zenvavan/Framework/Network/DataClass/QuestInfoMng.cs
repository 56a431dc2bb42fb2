/*
 * Client-side quest book. It keeps the ids of completed quests and cleared stages, plus the
 * QuestInfo records of quests in progress, split into one main quest and a list of sub quests.
 * Lobby and battle server notifications and acknowledgements replace or update these collections,
 * and static events tell the UI to refresh. findAbleQuests filters the whole quest table against
 * these lists and the selected hero's level and job. The request methods send to whichever client
 * is active and start a server-wait indicator, which the matching acknowledgement ends. The lists
 * are re-sorted when scene loading starts, because ordering depends on the current scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Common.Quest;
using Zenvavan.Common.Stage;
using Zenvavan.Game;
using Zenvavan.Game.Actor;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.UIControl;
using Nettention.Proud;

namespace Zenvavan.Framework.Network.DataClass
{
public class QuestInfoMng : BaseSingleton<QuestInfoMng>
{
	public QuestInfoMng()
	{
		// Stays false until the completed-quest list arrives in QuestCompleteListNotifyDelegate.
		m_isStart = false;

		if(BaseMonoSingleton<NetworkManager>.IsInstance())
		{
			BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener( this );
			BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener( this );
		}

        // Sorting at loading start matters because the QuestInfo comparer ranks quests that target
        // the current scene code first.
        SceneManager.eventLoadingStart += onSort;
	}


	public delegate void updateQuestUIDelegate();
    public delegate void updateQuestStateUIDelegate( int i_questID );
    public delegate void initQuestStateUIDelegate();
    public delegate void closeQuestUIDelegate();

	/// <summary>
	/// These static events are raised only through the null-checked methods in the ADD EVENT
	/// region.
	/// </summary>
	public static event updateQuestUIDelegate updateQuestUIHandler;
    public static event updateQuestStateUIDelegate updateQuestStateUIHandler;
    public static event initQuestStateUIDelegate initQuestStateUIHandler;
    public static event closeQuestUIDelegate closeQuestUIHandler;


	bool	m_isStart;
	public bool pIsStart
	{
		get { return m_isStart; }
		set { m_isStart = value; }
	}

	List<int> m_aCompleteQuests = new List<int>();
    /// <summary>
    /// Each read copies the list, so isCompleteQuest builds a new array on every call, once per
    /// table row in findAbleQuests.
    /// </summary>
    int[] pCompleteQuests{ get { return m_aCompleteQuests.ToArray(); } }

    List<int> m_aCompleteStages = new List<int>();
    int[] pCompleteStages{ get { return m_aCompleteStages.ToArray(); } }

	/// <summary>
	/// Holds every quest in progress, main included. The same objects also sit in m_mainQuestInfo
	/// or m_aSubQuestInfos, so adding and removing must update both places.
	/// </summary>
	List<QuestInfo>	m_aProgressQuestInfos = new List<QuestInfo>();
    public QuestInfo[] pProgressQuestInfos { get { return m_aProgressQuestInfos.ToArray(); } }
	List<QuestInfo>	m_aSubQuestInfos = new List<QuestInfo>();
    public QuestInfo[] pSubQuestInfos { get { return m_aSubQuestInfos.ToArray(); } }
	QuestInfo m_mainQuestInfo = null;
	public QuestInfo pMainQuestInfo { get { return m_mainQuestInfo; } }

	public CQuestTableRow getQuestTableRow(int i_nIndex)
	{
		return BaseSingleton<CTableManager>.instance.getQuestTableRow(i_nIndex);
	}

	public bool isValidQuestTableRow(int i_index)
	{
		return BaseSingleton<CTableManager>.instance.isValidQuestTableRow(i_index);
	}

	bool isCompleteQuest(int i_idQuest)
	{
		foreach(int code in pCompleteQuests)
		{
			if(i_idQuest == code)
				return true;
		}
		return false;
	}

	bool isCompleteStage(int i_idStage)
	{
		// Stage 0 means "no stage required" and always counts as cleared.
		if( i_idStage == 0)
		{
			return true;	
		}
		foreach(int code in pCompleteStages)
		{
			if(i_idStage == code)
				return true;
		}
		return false;
	}

	bool isCompleteAnyStage(int i_stage1, int i_stage2, int i_stage3, int i_stage4)
	{
		// All four zero means no requirement; otherwise clearing any one non-zero stage is enough.
		// Example: (101, 205, 0, 0) with only 205 cleared returns true; (101, 0, 0, 0) with 101
		// not cleared returns false.
		if (i_stage1 == 0 && i_stage2 == 0 && i_stage3 == 0 && i_stage4 == 0)
			return true;

		return (i_stage1 != 0 && isCompleteStage(i_stage1))
			|| (i_stage2 != 0 && isCompleteStage(i_stage2))
			|| (i_stage3 != 0 && isCompleteStage(i_stage3))
			|| (i_stage4 != 0 && isCompleteStage(i_stage4));
	}

	bool isProgress(int i_idQuest)
	{
		foreach(var info in m_aProgressQuestInfos)
		{
			if(i_idQuest == info.pQuestID)
				return true;
		}
		return false;
	}

	public QuestInfo[] findQuestInfosByStageCode(int i_code)
	{
		List<QuestInfo> list = new List<QuestInfo>();

		foreach(QuestInfo question in m_aProgressQuestInfos)
		{
			if(question.isTargetStage(i_code))
				list.Add(question);
		}

		return list.ToArray();
	}

	public QuestInfo findQuestInfoByID(int i_id)
	{
        // Matches on the local pID from QuestInfo.create, not on the quest table id.
        if (pMainQuestInfo != null && pMainQuestInfo.pID == i_id)
            return pMainQuestInfo;

		foreach(QuestInfo info in pSubQuestInfos)
		{
			if(info.pID == i_id)
				return info;
		}

		return null;
	}

	public bool findSelectRewardItem(int i_index, int i_idQuest, ref int o_idItem, ref int o_count)
	{
		if (!isValidQuestTableRow(i_idQuest))
			return false;

		// The job is the hero type divided by 10 with integer division: type 23 gives job 2. For
		// i_index 0 the keys become RewardItemSelectiveJob2_1 and RewardItemSelectiveJob2_1_Count.
		int idJob = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType / 10;

		CQuestTableRow itemInfo = getQuestTableRow(i_idQuest);
		itemInfo.getDataByKey(string.Format("RewardItemSelectiveJob{0}_{1}", idJob,i_index+1), out o_idItem);
		itemInfo.getDataByKey(string.Format("RewardItemSelectiveJob{0}_{1}_Count", idJob,i_index+1), out o_count);

		// A zero item id or zero count means this slot offers no reward.
		if (o_idItem == 0 || o_count == 0)
			return false;

		return true;
	}

    public int[] findAbleQuests(int i_npcID)
    {
        int idChar = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType;
        int idJob = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType / 10;
        int idLevel = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pLevel;

        List<int> results = new List<int>();
        // Each entry is treated as a quest id and checked for validity, completion and progress
        // before its row is read.
        foreach (int i in BaseSingleton<CTableManager>.instance.getQuestTable())
        {
            if (!isValidQuestTableRow(i))
                continue;

            if (isCompleteQuest(i) == true)
                continue;

            if (isProgress(i) == true)
                continue;

            CQuestTableRow data = getQuestTableRow(i);

            int idActivateNPC = data.getActivateNPC();
            if (idActivateNPC == i_npcID)
            {
                int idPrev = -1;
                // The previous-quest requirement is either common to all jobs or read from a
                // per-job key such as PreviousQuestJob2. A value of 0 means there is no
                // prerequisite.
                if (!data.getPreviousQuestJob())
                {
                    data.getDataByKey("PreviousQuestCommon", out idPrev);
                }
                else
                {
                    data.getDataByKey(string.Format("PreviousQuestJob{0}", idJob), out idPrev);
                }

                if (idPrev != 0)
                {
                    // A prerequisite id that is missing from the table excludes the candidate, as
                    // does a prerequisite not yet completed.
                    if (idPrev != 0 && !isValidQuestTableRow(idPrev))
                    {
                        continue;
                    }

                    if (!isCompleteQuest(idPrev))
                    {
                        continue;
                    }
                }

                if (!isCompleteAnyStage(data.getPreviousStage(), data.getPreviousStage2(), data.getPreviousStage3(), data.getPreviousStage4()))
                {
                    continue;
                }

                if (idLevel < data.getConditionLevel())
                {
                    continue;
                }

                // A condition job of 0 allows every job. Otherwise both sides are compared divided
                // by 10: condition 20 and hero type 23 both give job 2.
                if (data.getConditionJob() != 0 && idJob != data.getConditionJob() / 10)
                {
                    continue;
                }

                results.Add(i);
            }
        }
        // Sorted with the table-id comparer: main quests first, then higher UI PC level, then
        // higher UI stage level.
        results.Sort(onCompareQuest);
        return results.ToArray();
    }

	void onAddQuest( CQuest i_quest )
	{
        // Server quests with no table row are dropped here without being recorded.
        QuestInfo questInfo = QuestInfo.create(i_quest.m_questCode, i_quest.m_questState, i_quest.m_target1Count, i_quest.m_target2Count);
        if (questInfo == null)
            return;

        m_aProgressQuestInfos.Add(questInfo);
        // The main quest replaces m_mainQuestInfo, and any other type goes to the sub list; both
        // kinds also stay in m_aProgressQuestInfos.
        if (questInfo.pData.getQuestType() == (int)eQuestType.MAIN)
        {
            m_mainQuestInfo = questInfo;
        }
        else
        {
            m_aSubQuestInfos.Add(questInfo);
        }
	}

	void onRemoveQuest( int i_questID )
	{
        QuestInfo removeQuestInfo = null;
        // Matches on the quest table id and removes only the first record found.
        foreach (QuestInfo qi in m_aProgressQuestInfos)
        {
            if (qi.pQuestID == i_questID)
            {
                removeQuestInfo = qi;
                break;
            }
        }
        if (removeQuestInfo == null)
            return;

        m_aProgressQuestInfos.Remove(removeQuestInfo);

        // Clears the main slot only when it is this record. Remove on the sub list does nothing
        // when the record is not in it.
        if(m_mainQuestInfo == removeQuestInfo)
            m_mainQuestInfo = null;

        m_aSubQuestInfos.Remove(removeQuestInfo);
	}

    /// <summary>
    /// Main quests first, then higher UI PC level, then higher UI stage level.
    /// </summary>
    static int onCompareQuest(int id1, int id2)
    {
        CQuestTableRow data1 = BaseSingleton<QuestInfoMng>.instance.getQuestTableRow(id1);
        CQuestTableRow data2 = BaseSingleton<QuestInfoMng>.instance.getQuestTableRow(id2);

        bool main1 = data1.getQuestType() == (int)eQuestType.MAIN;
        bool main2 = data2.getQuestType() == (int)eQuestType.MAIN;
        if (main1 && !main2)
            return -1;
        if (main2 && !main1)
            return 1;

        // Returning 1 when data1 is lower puts higher levels first: level 30 sorts before level
        // 20.
        if (data1.getUIPCLevel() < data2.getUIPCLevel())
            return 1;
        if (data1.getUIPCLevel() > data2.getUIPCLevel())
            return -1;

        if (data1.getUIStageLevel() < data2.getUIStageLevel())
            return 1;
        if (data1.getUIStageLevel() > data2.getUIStageLevel())
            return -1;

        return 0;
    }

    static int onCompareQuest(QuestInfo a, QuestInfo b)
    {
        // Order: the main quest, then quests targeting the current scene code, then higher UI PC
        // level, then higher UI stage level.
        if (a == b)
            return 0;
        if (a == BaseSingleton<QuestInfoMng>.instance.pMainQuestInfo)
            return -1;
        if (b == BaseSingleton<QuestInfoMng>.instance.pMainQuestInfo)
            return 1;

        int stageCode = BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode;
        bool aTarget = a.isTargetStage(stageCode);
        bool bTarget = b.isTargetStage(stageCode);
        if (aTarget && !bTarget)
            return -1;
        if (bTarget && !aTarget)
            return 1;

        if (a.pData.getUIPCLevel() < b.pData.getUIPCLevel())
            return 1;
        if (a.pData.getUIPCLevel() > b.pData.getUIPCLevel())
            return -1;

        if (a.pData.getUIStageLevel() < b.pData.getUIStageLevel())
            return 1;
        if (a.pData.getUIStageLevel() > b.pData.getUIStageLevel())
            return -1;

        return 0;
    }

    void onSort()
    {
        // Both lists are sorted separately, so each has its own ordering.
        m_aProgressQuestInfos.Sort(onCompareQuest);
        m_aSubQuestInfos.Sort(onCompareQuest);
    }

	public QuestInfo findQuestInfoByQuestID(int i_id)
	{
		foreach(QuestInfo info in m_aProgressQuestInfos)
		{
			if(info.pQuestID == i_id)
				return info;
		}

		return null;
	}

	public int[] findAbleCompleteQuest(int i_codeNpc)
	{
		List <int> results = new List<int>();
		
		// Lists quests in the Complete state whose completing NPC is i_codeNpc, in progress-list
		// order.
		foreach(QuestInfo info in pProgressQuestInfos)
		{
			if(info.pData.getCompleteNPC() == i_codeNpc && info.pState == eQuestState.Complete)
			{
				results.Add(info.pQuestID);
			}
		}


		return results.ToArray();
	}

    public CQuestTableRow findQuestTableData(int i_id)
    {
		// Returns null for an invalid id instead of asking the table manager.
		if(!isValidQuestTableRow(i_id))
			return null;

		return BaseSingleton<CTableManager>.instance.getQuestTableRow(i_id);
    }
    
    public int hasCompleteQuest()
    {
        int num = 0;
        // Counts records in the Complete state; null records are skipped.
        foreach (QuestInfo stateInfo in m_aProgressQuestInfos)
        {
            if (stateInfo != null && stateInfo.pState == eQuestState.Complete)
                num++;
        }

        return num;
    }

    public int hasQuestAlim()
    {
        int num = 0;
        // Uses the same Complete-state count as hasCompleteQuest.
        foreach (QuestInfo stateInfo in m_aProgressQuestInfos)
        {
            if (stateInfo != null && stateInfo.pState == eQuestState.Complete)
                num++;
        }

        return num;
    }

    public void sendQuestAccepReq(int i_idQuest)
    {
        Debug.Log(string.Format("sendQuestAccepReq : {0}", i_idQuest));
        if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
        {
            BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.QuestAcceptReq(i_idQuest);
        }
        // The wait indicator starts even when no client is active; QuestAcceptAckDelegate ends it.
        UIWorldFunction.serverWaitingStart();
    }

    public void sendQuestGiveupReq(int i_idQuest)
    {
        Debug.Log(string.Format("sendQuestGiveupReq : {0}", i_idQuest));
        if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
        {
            // Give-up and completion requests go to the lobby client and to the battle client,
            // whichever of them are active.
            BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.QuestGiveUpReq(i_idQuest);
        }

        if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
        {
            BaseMonoSingleton<NetworkManager>.instance.pBattleClient.QuestGiveUpReq(i_idQuest);
        }
        UIWorldFunction.serverWaitingStart();
    }

	public void sendQuestCompleteReq(int i_idQuest, int i_idSelectItem)
	{
		Debug.Log(string.Format("sendQuestCompleteReq : {0}, {1}", i_idQuest, i_idSelectItem));

        if (BaseMonoSingleton<NetworkManager>.instance.pActiveLobbyClient)
        {
            BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.QuestCompleteReq(i_idQuest, i_idSelectItem);
        }

        if (BaseMonoSingleton<NetworkManager>.instance.pActiveBattleClient)
        {
            BaseMonoSingleton<NetworkManager>.instance.pBattleClient.QuestCompleteReq(i_idQuest, i_idSelectItem);
        }

        // Also calls DoMoneyInfo on the network manager before the wait indicator starts.
        BaseMonoSingleton<NetworkManager>.instance.DoMoneyInfo();
        UIWorldFunction.serverWaitingStart();
	}

    #region ProudNet RMI Function Delegates
    public bool QuestListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuest questList)
    {
        // A full list replaces all progress state, main quest included, and is then sorted once.
        m_aProgressQuestInfos.Clear();
        m_aSubQuestInfos.Clear();
        m_mainQuestInfo = null;

        foreach (CQuest quest in questList.m_questList)
        {
            onAddQuest(quest);
        }
        onSort();
        return true;
    }

    public bool ClearStageListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkClearStage clearStageList)
    {
        // Replaces the cleared-stage ids used by isCompleteStage and isCompleteAnyStage.
        m_aCompleteStages.Clear();

        foreach (int stageCode in clearStageList.m_clearStageList)
        {
            m_aCompleteStages.Add(stageCode);
        }
        return true;
    }

    public bool QuestCompleteListNotifyDelegate(HostID remote, RmiContext rmiContext, CChunkQuestComplete questCompleteList)
    {
        m_aCompleteQuests.Clear();

        foreach (CQuestComplete complete in questCompleteList.m_questCompleteList)
        {
            m_aCompleteQuests.Add(complete.m_questCode);
        }

        // The UI refreshes before m_isStart turns true.
        updateQuestUI();
        initQuestStateUI();

        m_isStart = true;

        return true;
    }

    public bool QuestAcceptAckDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
    {
        // The quest is added and sorted before the UI events, so handlers read the updated lists.
        // The wait indicator ends last.
        onAddQuest(questInfo);
        onSort();
        updateQuestUI();
        closeQuestUI();
        initQuestStateUI();
        UIWorldFunction.serverWaitingEnd();
        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OFF_QUEST_NOTIFY);

        return true;
    }

    public bool QuestGiveUpAckDelegate(HostID remote, RmiContext rmiContext, int questID)
    {
        onRemoveQuest(questID);
        updateQuestUI();
        initQuestStateUI();
        UIWorldFunction.serverWaitingEnd();
        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OFF_QUEST_COMPLETE_NOTIFY);
        BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_ON_QUEST_NOTIFY);

        return true;
    }

    public bool QuestCompleteAckDelegate(HostID remote, RmiContext rmiContext, int questID)
    {
        onRemoveQuest(questID);

        // The id is appended without a duplicate check; isCompleteQuest only needs one match.
        m_aCompleteQuests.Add(questID);

        updateQuestUI();
        initQuestStateUI();

        IActor pMyChar = BaseSingleton<ActorManager>.instance.GetMyPlayer();

        if (null != pMyChar)
        {
            pMyChar.pEffectManager.OnStartState("Quest_Complete", pMyChar.pAnimator.transform);
        }	

        closeQuestUI();
        UIWorldFunction.serverWaitingEnd();

		BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OFF_QUEST_COMPLETE_NOTIFY);
		BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_OFF_QUEST_NOTIFY);

		UIWorldFunction.uiEffectQuestComplete();


        return true;
    }

    public bool QuestProgressNotifyDelegate(HostID remote, RmiContext rmiContext, CQuest questInfo)
    {
        // 해당되는 퀘스트 정보 로드 
        QuestInfo		stateInfo	= findQuestInfoByQuestID(questInfo.m_questCode);
        // The state and both counters are overwritten with the server's values, and the UI is told
        // which quest changed.
        eQuestState		questState	= (eQuestState)questInfo.m_questState;

        // 상태 업데이트 
        stateInfo.pState		= questState;
        stateInfo.pProgress1	= questInfo.m_target1Count;
        stateInfo.pProgress2	= questInfo.m_target2Count;

        updateQuestStateUI( questInfo.m_questCode );

		IActor pMyChar = BaseSingleton<ActorManager>.instance.GetMyPlayer();

		// The effect, the completion notice and the town NPC refresh happen only when the player
		// actor exists and the new state is Complete.
		if ( null != pMyChar && stateInfo.pState == eQuestState.Complete) {
			pMyChar.pEffectManager.OnStartState("Quest_Done", pMyChar.pAnimator.transform);
			BaseMonoSingleton<UIControlManager>.instance.OnEvent(UIEnum.E_EVENT.E_ON_QUEST_COMPLETE_NOTIFY);

			if(null != TownWorld.instance){
				TownWorld.instance.updateNpcQuest();
			}
		}

		return true;
    }

    #endregion

	#region ADD EVENT

    public void updateQuestUI()
    {
        if (updateQuestUIHandler != null)
        {
            updateQuestUIHandler();
        }
    }

    public void updateQuestStateUI(int i_questID)
    {
        if (updateQuestStateUIHandler != null)
        {
            updateQuestStateUIHandler(i_questID);
        }
    }

    public void initQuestStateUI()
    {
        if (initQuestStateUIHandler != null)
        {
            initQuestStateUIHandler();
        }
    }

    public void closeQuestUI()
    {
        if (closeQuestUIHandler != null)
        {
            closeQuestUIHandler();
        }
    }
	#endregion
}
}
