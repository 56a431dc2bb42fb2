/*
 * Manages one level of an AI world, which owns the divisions under its transform. Start activates
 * only the start and extra divisions and makes the start one the world's current division. Each
 * Update replaces a finished current division with its next one and destroys the old object. The
 * level can also export its ID and division IDs as one line and report preload pool sizes for
 * spawn codes.
 */
using UnityEngine;

namespace Zenvavan.Game
{
	/// <summary>
	/// AIWorld Level
	/// </summary>
	public class AIWorldLevel : MonoBehaviour
	{
		/// <summary>
		/// level id ( Easy1, Minddle1, Hell1, Easy2...)
		/// </summary>
		[SerializeField]
		private int m_id = -1;

		public int pID
		{
			get
			{
				// Combines the world's origin ID with the local ID: origin 5 and local 2 give
				// 424000000 + 5000 + 2 = 424005002.
				return 424000000 + AIWorld.instance.pOriginID * 1000 + m_id;
			}
			set
			{
				m_id = value;
			}
		}

		#region Division Start
		/// <summary>
		/// start division
		/// </summary>
		[SerializeField]
		private AIWorldDivision m_startDivision;
		/// <summary>
		/// Filled by onInitData from the world; stays 0 when no start division is assigned.
		/// </summary>
		private int m_idStartDivision;
		#endregion

		#region Extra Division
		/// <summary>
		/// extra division
		/// </summary>
		[SerializeField]
		private AIWorldDivision m_extraDivision;
		private int m_idExtraDivision;
		#endregion

		#region pool preload
		[System.Serializable]
		public class SpawnPoolPreLoadInfo
		{
			[SerializeField]
			private int m_codeGeneralTable;
			[SerializeField]
			private string m_name = string.Empty;
			[SerializeField]
			private int m_poolCount = 1;

			public int pCodeGeneralTable
			{
				get
				{
					return m_codeGeneralTable;
				}
			}

			public int pPoolCount
			{
				get
				{
					return m_poolCount;
				}
			}
		}
		[SerializeField]
		private SpawnPoolPreLoadInfo[] m_aSpawnPoolPreloadInfo;
		#endregion

		private AIWorldDivision[] m_aDivision;

		/// <summary>
		/// Forwards to AIWorld.instance, so the current division is world state, not per level.
		/// </summary>
		private AIWorldDivision nowDivision
		{
			get
			{
				return AIWorld.instance.nowDivision;
			}
			set
			{
				AIWorld.instance.nowDivision = value;
			}
		}

		public bool exportData(System.IO.StreamWriter i_sw)
		{
			onInitData();

			// Line format is "<Level>;id;start;extra;" followed by each child division ID and a
			// semicolon.
			string temp = string.Format("<Level>;{0};{1};{2};", pID, m_idStartDivision, m_idExtraDivision);
			foreach (var val in m_aDivision)
			{
				temp += string.Format("{0};", val.pID);
			}
			i_sw.WriteLine(temp);

			return true;
		}

		public int findSpawnPoolCnt(int i_codeGeneralTable)
		{
			// Codes without an entry, or a level with no preload list, get a pool of 1; the first
			// matching entry wins.
			int ret = 1;

			if (null == m_aSpawnPoolPreloadInfo)
				return ret;

			foreach (var val in m_aSpawnPoolPreloadInfo)
			{
				if (null == val)
				{
					Debug.LogError("if(null==info) : " + name);
					continue;
				}
				if (val.pCodeGeneralTable == i_codeGeneralTable)
				{
					return val.pPoolCount;
				}
			}

			return ret;
		}

		private void onInitData()
		{
			AIWorld.eDifficulty difficultyByChild = AIWorld.instance.getDifficultyByChild(transform);
			// Overwrites the serialized ID with the difficulty the world reports for this
			// transform, cast to int.
			m_id = (int)difficultyByChild;
			if (pID == -1)
			{
				Debug.LogError("Invaild == AIWorldDivision.id", this);
			}

			if (null == m_startDivision)
			{
				Debug.LogError("null==m_startDivision", this);
			}
			else
			{
				m_idStartDivision = AIWorld.instance.findDivisionID(m_startDivision);
			}

			if (null == m_extraDivision)
			{
				Debug.Log("null==m_extraDivision", this);
			}
			else
			{
				m_idExtraDivision = AIWorld.instance.findDivisionID(m_extraDivision);
			}
			// Includes inactive children, so divisions hidden by Start are still found by a later
			// export.
			m_aDivision = GetComponentsInChildren<AIWorldDivision>(true);
		}

		private void Start()
		{
			onInitData();

			foreach (var val in m_aDivision)
			{
				if (val == m_startDivision)
				{
					val.gameObject.SetActive(true);
					nowDivision = val;
					continue;
				}
				if (val == m_extraDivision)
				{
					val.gameObject.SetActive(true);
					continue;
				}
				val.gameObject.SetActive(false);
			}
		}

		private void Update()
		{
			// Update State
			if (null != nowDivision && nowDivision.pFinished == true)
			{
				Debug.Log("true == pFinished");
				// The next division is read before Destroy, so the chain continues even though the
				// finished object is removed.
				AIWorldDivision idleDivision = nowDivision.nextDivision;
				
				// destroy game object
				Destroy(nowDivision.gameObject);
				nowDivision = idleDivision;
				if (null != nowDivision)
				{
					nowDivision.gameObject.SetActive(true);
				}
			}
		}

    }
}
