/*
 * Shows up to two goal lines for a quest, plus either the quest type icon or a completed marker.
 * setData reads the quest's table row and progress and fills goal elements 0 and 1 through
 * onSetData. It returns how many goals the table defines, counting at most two. onSetData only
 * stores values and raises a flag, and the next Update redraws the labels of every element.
 */
using System;
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UIQuestGoal : MonoBehaviour
	{
		/// <summary>
		/// Holds one goal line's label bindings and raw values. update turns the values into label
		/// text.
		/// </summary>
		[Serializable]
		public class GoalElement
		{
			[SerializeField]
			private UILabel m_type;
			[SerializeField]
			private UILabel m_target;
			[SerializeField]
			private UILabel m_value;

			public string pType { get; set; }
			public string pTarget { get; set; }
			public int pMax { get; set; }
			public int pValue { get; set; }
			public void update()
			{
				m_type.text = BaseSingleton<Localizer>.instance.findString(pType);
				// For example, pValue 3 and pMax 10 give the localized target text followed by "
				// 3/10". A pMax of 0 shows the target text alone.
				if(pMax > 0)
					m_target.text = BaseSingleton<Localizer>.instance.findString(pTarget) + string.Format(" {0}/{1}", pValue, pMax);
				else
					m_target.text = BaseSingleton<Localizer>.instance.findString(pTarget);
				m_value.gameObject.SetActive(false);
			}
		}

		[SerializeField]
		private GoalElement[] m_aGoal;
		[SerializeField]
		private UISwitchSprite m_switchType;
		[SerializeField]
		private GameObject m_complete;

		private int 	m_idQuest;
		private bool 	m_isModify;

		public int pQuestID
		{
			get { return m_idQuest; }
		}

		/// <summary>
		/// i_index must be a valid position in m_aGoal.
		/// </summary>
		void onSetData(int i_idQuest, int i_index, string i_type, string i_target, int i_value, int i_max)
		{
			m_idQuest = i_idQuest;
			m_aGoal[i_index].pType = i_type;
			m_aGoal[i_index].pTarget = i_target;
			m_aGoal[i_index].pValue = i_value;
			m_aGoal[i_index].pMax = i_max;

			m_isModify = true;
		}

		// 설정된 목표 개수를 리턴한다
		public int setData(QuestInfo i_info)
		{
			int result = 0;
			CQuestTableRow TData = i_info.pData;
			// A completed quest hides the type icon and shows the completed marker; any other
			// state does the reverse.
			if(i_info.pState == eQuestState.Complete)
			{
				if(null != m_switchType) m_switchType.gameObject.SetActive(false);
				if(null != m_complete) m_complete.SetActive(true);
			}
			else
			{
				if(null != m_switchType) 
				{
					m_switchType.gameObject.SetActive(true);
					m_switchType.pSwitch = TData.getQuestType();
				}
				if(null != m_complete) m_complete.SetActive(false);
			}
			// For example, a target volume of 1 fills element 0 with the mission type, first
			// target, first progress and first target count, clears element 1, and returns 1. A
			// volume of 3 fills both elements and returns 2.
			if(0 < TData.getTarget_Volume())
			{
				onSetData(i_info.pQuestID, 0,
				          TData.getUIMissionType(), TData.getUIMissionTarget1(),
				          i_info.pProgress1, TData.getTarget1_Count());

				result++;
			}
			else
			{
				onSetData(pQuestID, 0, 
				          string.Empty, string.Empty, 0, 0);
			}


			if(1 < TData.getTarget_Volume())
			{
				onSetData(i_info.pQuestID, 1,
				          string.Empty, TData.getUIMissionTarget2(),
				          i_info.pProgress2, TData.getTarget2_Count());
				result++;
			}
			else
			{
				onSetData(pQuestID, 1, 
				          string.Empty, string.Empty, 0, 0);
			}
			return result;
		}

		void Update()
		{
			// Redrawing waits for the next frame, so several setData calls in one frame are drawn
			// once.
			if(m_isModify)
			{
				foreach(GoalElement goalElement in m_aGoal)
					goalElement.update();

				m_isModify = false;
			}
		}
	}
}
