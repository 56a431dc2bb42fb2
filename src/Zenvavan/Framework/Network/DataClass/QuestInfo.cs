/*
 * Client-side record of one quest in progress: a local id, the quest table id with its looked-up
 * table row, a state, and two progress counters. create is the factory that assigns the local id
 * and rejects quest ids with no table row, and isTargetStage decides whether a stage counts for
 * the quest.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Common.Quest;
using Zenvavan.Framework.Network;

namespace Zenvavan.Framework.Network.DataClass
{
public class QuestInfo
{
    int m_id;
    int m_idQuest = -1;
	eQuestState m_state;
    int m_progress1 = -1;
    int m_progress2 = -1;
	CQuestTableRow m_tableData = null;

    /// <summary>
    /// Shared counter behind pGenerateID; it is never reset, so local ids are unique for the life
    /// of the process.
    /// </summary>
    private static int ms_generateID = 0;

    //! ID
    public int pID
    {
        get { return m_id; }
    }

	//!	퀘스트 ID
	public int pQuestID
	{
		get { return m_idQuest; }
		// Setting the quest id also reloads pData through QuestInfoMng; create rejects the record
		// when this lookup yields null.
		set {
            m_idQuest = value;
			m_tableData = BaseSingleton<QuestInfoMng>.instance.getQuestTableRow(m_idQuest);
		}
	}

	//!	진행도 1
	public int pProgress1
	{
		get { return m_progress1; }
		set { m_progress1 = value; }
	}

	//!	진행도 2
	public int pProgress2
	{
		get { return m_progress2; }
		set { m_progress2 = value; }
	}

	//!	퀘스트 상태
	public eQuestState pState
	{
		get { return m_state; }
		set { m_state = value; }
	}

	//! 퀘스트 테이블 데이터
	public CQuestTableRow pData
	{
		get { return m_tableData; }
	}

	public bool isTargetStage(int i_stageID)
	{
		// The hoop and obstacle-course mission types match every stage. All other types match only
		// the four target stages or the target town. pData must be set.
		switch(pData.getMissionType())
		{
		case (int)eQuestDetailType.SHOOTING_HOOP_BRONZE:
		case (int)eQuestDetailType.SHOOTING_HOOP_SILVER:
		case (int)eQuestDetailType.SHOOTING_HOOP_GOLD:
		case (int)eQuestDetailType.OBSTERCLE_COURSE_BRONZE:
		case (int)eQuestDetailType.OBSTERCLE_COURSE_SILVER:
			return true;
		default:
			if(i_stageID == pData.getTargetStage1()){
				return true;
			}
			if(i_stageID == pData.getTargetStage2()){
				return true;
			}
			if(i_stageID == pData.getTargetStage3()){
				return true;
			}
			if(i_stageID == pData.getTargetStage4()){
				return true;
			}
			if(i_stageID == pData.getTargetTown()){
				return true;
			}
			return false;
		}
	}

    private static int pGenerateID
    {
        // Post-increment: the first call returns 0 and the next returns 1.
        get { return ms_generateID++; }
    }

    public static QuestInfo create( int i_idQuest, int i_state, int i_progress1, int i_progress2 ) 
    {
        QuestInfo create = new QuestInfo();
		create.m_id = pGenerateID;
        create.pQuestID = i_idQuest;
        create.pProgress1 = i_progress1;
        create.pProgress2 = i_progress2;
		create.pState = (eQuestState)i_state;

        // A quest id with no table row yields null, although a local id was already used up.
        if (create.pData == null)
            return null;

        return create;
    }
}
}
