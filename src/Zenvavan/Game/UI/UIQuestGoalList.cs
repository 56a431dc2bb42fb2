/*
 * Builds the on-screen list of quest goal rows for the current scene. Once the quest manager has
 * started, onInit destroys the existing rows. It then instantiates a UIQuestGoal prefab for the
 * main quest and for each sub quest whose target stage matches the current scene code, stacking
 * the rows downward. The manager's init handler rebuilds the whole list, and its update handler
 * refreshes only the row with the matching quest ID; both handlers are subscribed only while this
 * component is enabled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
	public class UIQuestGoalList : MonoBehaviour
	{
		/// <summary>
		/// The cap counts every row, including the main quest, so the list never holds more than
		/// four rows.
		/// </summary>
		const int MAX_COUNT = 4;

		[SerializeField]
		private GameObject m_questGoalPrefab;

		private List<GameObject> m_aQuestGoals = new List<GameObject>();

		private int pCount
		{
			get { return m_aQuestGoals.Count; }
		}

		void onInit()
		{
			// Clearing first keeps a rebuild from adding duplicate rows. This matters when
			// OnEnable and Start both call onInit after the manager has started.
			onClear();

			int yDiff = 25;
			Vector3 pos = new Vector3(0, 0, 0);

			int stageCode = SceneManager.instance.pCurrentSceneCode;

			// 메인 퀘스트 처리
			if(QuestInfoMng.instance.pMainQuestInfo != null
			   && QuestInfoMng.instance.pMainQuestInfo.isTargetStage(stageCode))
			{
				GameObject goQuest = onAddQuest(QuestInfoMng.instance.pMainQuestInfo);
				goQuest.transform.localPosition = pos;
				// Each row moves the next one down by 25 per target. For example, a main quest
				// with target volume 2 sits at y 0 and the next row at y -50.
				pos.y -= (yDiff * QuestInfoMng.instance.pMainQuestInfo.pData.getTarget_Volume());
			}

			// 서브 퀘스트 처리

			foreach(QuestInfo info in QuestInfoMng.instance.pSubQuestInfos)
			{
				if( pCount < MAX_COUNT
				   && info.isTargetStage(stageCode))
				{
					GameObject goQuest = onAddQuest(info);
					goQuest.transform.localPosition = pos;
					pos.y -= (yDiff * info.pData.getTarget_Volume());
				}
			}
		}

		public void onClear()
		{
			if( null == m_aQuestGoals)
				return;

			foreach(GameObject go in m_aQuestGoals)
				Destroy(go);
			m_aQuestGoals.Clear();
		}

		void onUpdateUI(int i_idQuest)
		{
			foreach(GameObject go in m_aQuestGoals)
			{
				UIQuestGoal uiQuestGoal = go.GetComponent<UIQuestGoal>();
				if(uiQuestGoal.pQuestID == i_idQuest)
				{
					// The current info is fetched again from the manager, and only the first
					// matching row is refreshed.
					QuestInfo questInfo = QuestInfoMng.instance.findQuestInfoByQuestID(uiQuestGoal.pQuestID);
					uiQuestGoal.setData(questInfo);
					break;
				}
			}
		}

		GameObject onAddQuest(QuestInfo i_info)
		{
			// UI 생성
			GameObject goObject = (GameObject)Instantiate(m_questGoalPrefab);
			goObject.transform.parent = this.transform;
			// The local position and scale are reset after parenting; the caller then sets the
			// final position.
			goObject.transform.localPosition = new Vector3(0.0f, 0.0f);
			goObject.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

			UIQuestGoal uiQuestGoal = goObject.GetComponent<UIQuestGoal>();
			uiQuestGoal.setData(i_info);
			
			m_aQuestGoals.Add(goObject);
			return goObject;
		}

		// Use this for initialization
		IEnumerator Start()
		{
			// The coroutine yields one frame at a time until the quest manager reports it has
			// started.
			while(!BaseSingleton<QuestInfoMng>.instance.pIsStart)
			{
				yield return 0;
			}
			onInit();
		}

		void OnEnable()
		{
			QuestInfoMng.updateQuestStateUIHandler += onUpdateUI;
			QuestInfoMng.initQuestStateUIHandler += onInit;

			// Enabling after the manager has started rebuilds the list at once instead of waiting
			// for the init handler.
			if(BaseSingleton<QuestInfoMng>.instance.pIsStart)
				onInit();
		}

		void OnDisable()
		{
			QuestInfoMng.updateQuestStateUIHandler -= onUpdateUI;
			QuestInfoMng.initQuestStateUIHandler -= onInit;
		}
	}
}
