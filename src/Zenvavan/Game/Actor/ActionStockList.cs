/*
 * Holds a table of action entries on a prefab component, each StockStruct carrying the animation,
 * hit-check, camera, timing and chaining settings for one action. Entries are identified by an ID
 * packed from the table ID, the entry's m_Index and its m_Level. GetID computes that ID and also
 * writes it into the entry, and FillUniqueID does this for every entry. GetData, Remove and
 * InitData edit the array through the IPrefabData members, and Remove and InitData find an entry
 * by comparing against freshly computed IDs.
 */
using UnityEngine;

using System;
using Zenvavan.External.Table;

namespace Zenvavan.Game.Actor
{
	#pragma warning disable
	/// <summary>
	/// 액션1 공격, 대쉬등 애니메이션에 대한 모든 정보를 관리
	/// </summary>
	public class ActionStockList : MonoBehaviour, Zenvavan.External.Table.IPrefabData
    {
		#region 1. public Field
		public int m_TableID;
		/// <summary>
		/// Entries in table order. FillUniqueID checks this for null, but GetData, GetDataCount,
		/// Remove and InitData read its Length directly, so they need it assigned.
		/// </summary>
		public StockStruct[] m_arStock;
		#endregion

		#region 2. WRRAPPER
		/// <summary>
		/// 액션1 정보를 관리하는 구조체
		/// </summary>
		[Serializable]
		public class StockStruct
		{
			/// <summary>
			/// Packed into the unique ID in the hundreds place, so IDs only stay distinct while
			/// this and m_Level stay within 0..99.
			/// </summary>
			public int m_Index;
			/// <summary>
			/// 액션1 레벨
			/// </summary>
			public int m_Level = 1;
			/// <summary>
			/// 액션1(애니메이션) 아이디 값
			/// </summary>
			public string m_ActionID = string.Empty;

			public bool m_IsLoop = false;
			public IAction.Stock[] m_Stock;
			public IAction.CameraParam[] m_Camera;
			/// <summary>
			/// 현재 액션의 히트 체크 정보.
			/// </summary>
			public HitCheckRef[] m_arHitCheck;
			/// <summary>
			/// 슈퍼아머 지원여부
			/// </summary>
			public bool m_IsSuperArmor = false;
			public float CameraConst = 30.0f;
			public float EnableCuttingTime = 1.0f;
			public float PreCuttingTime = 0.0f;
			public float MoveCuttingTime = 1.0f;
			public int m_NextActionTableIndex;
			public int m_DamagedNextActionTableIndex;
			public E_TRIGGER_TYPE TriggerType;
			/// <summary>
			/// Defaults to E_CODE. The SyncAction ControlLookAt checks this for
			/// E_CONTROL_LOOKAT_DETECT before re-aiming its hitters.
			/// </summary>
			public E_MOVE_TYPE MoveType = E_MOVE_TYPE.E_CODE;
			public float m_fActionTime = 0;
			public bool IsIgnoreCollision;
			public bool SoundEndSync = false;

			public bool m_Invisible;
			public float m_InvisibleStart;
			public float m_InvisibleEnd;
			public AnimatorCullingMode m_AnimatorCullingMode = AnimatorCullingMode.BasedOnRenderers;
			/// <summary>
			/// Serialized backing value for pUniqueID. GetID overwrites it whenever an ID is
			/// computed for this entry.
			/// </summary>
			[SerializeField]
			private int m_nUniqueID = 0;

			public bool IsNoDamage = false;
			
			public int pUniqueID
			{
				get {return m_nUniqueID;}
				set {m_nUniqueID = value;}
			}
			
			[Serializable]
			public class HitCheckRef
			{
				public int HitID;
				public float HitTime;
			}
		}
		#endregion
		
        /// <summary>
        /// Fills IDs as soon as the component is constructed; if the array is still null at that
        /// point, FillUniqueID returns without doing anything.
        /// </summary>
        private ActionStockList()
        {
			FillUniqueID();
        }

		public enum E_MOVE_TYPE
		{
			E_NONE = 0,
			E_CODE = 1,
			E_LOOK = 2,
			E_ONLY_MOVE = 3,
			E_TARGET_ONCE = 4,
			E_TAGET_FOLLOW = 5,
			E_LOOK_ONCE = 6,
			E_NOT_CONTROLL = 7,
			E_DETECT_TARGET = 8,
			E_CONTROL_LOOKAT_DETECT = 9, // 처음 타겟 을 바라 본 상태로 컨트롤한다
		}

		public enum E_TRIGGER_TYPE
		{
			E_CLICK = 0,
			E_PRESS = 1,
			E_RELEASE = 2,
			E_RELEASE_FINISH = 3,
			E_PRESS_TIME = 4,
			E_PRESS_START_RELEASE_FINISH = 5,
		}

		public void FillUniqueID()
		{
			if(m_arStock == null)
				return;
			for(int i = 0; i < m_arStock.Length; i++)
			{
				m_arStock[i].pUniqueID = GetID(i);
			}
		}
		
		public void Start()
		{
			
		}

		public object GetData(int i_nIndex)
		{
			// An index at or past the end grows the array by exactly one blank entry and returns
			// that entry, whatever the index. For example, length 3 and index 7 gives length 4 and
			// returns the new element at position 3.
			if (i_nIndex >= this.m_arStock.Length)
            {
                StockStruct[] arStock = new StockStruct[m_arStock.Length + 1];
                for (int i = 0; i < m_arStock.Length; i++)
                    arStock[i] = m_arStock[i];
                m_arStock = arStock;

                m_arStock[m_arStock.Length - 1] = new StockStruct();
                return m_arStock[m_arStock.Length - 1];
            }
            return m_arStock[i_nIndex];
		}
        
		/// <summary>
		/// Action ID 값생성
		/// </summary>
		/// <returns>The ID.</returns>
		/// <param name="i_nIndex">I index.</param>
		public int GetID(int i_nIndex)
		{

			// Packs the table ID's last two digits, the entry index and the level into fixed
			// decimal places: table 1234, index 5 and level 2 give 112000000 + 340000 + 500 + 2 =
			// 112340502.
			int nUniqueID = 112000000;
			nUniqueID += (m_TableID % 100) * 10000;
			nUniqueID += (m_arStock[i_nIndex].m_Index) * 100;
			nUniqueID += (m_arStock[i_nIndex].m_Level);
			// Every lookup refreshes the stored ID as a side effect, so Remove and InitData also
			// rewrite the IDs of the entries they pass over.
			m_arStock[i_nIndex].pUniqueID = nUniqueID;
			return nUniqueID;
		}

		/// <returns>The data count.</returns>
		public int GetDataCount()
		{
			return m_arStock.Length;
		}

		/// <summary>
		/// AddAction1 엑션 데이터 추가 될 여부
		/// </summary>
		/// <returns><c>true</c>, if add was enabled, <c>false</c> otherwise.</returns>
		public bool IsEnableAdd()
		{
			return true;
		}

		public void Remove(int i_nID)
		{
			for (int i = 0; i < m_arStock.Length; i++)
            {
                // IDs are recomputed rather than read from pUniqueID, so a match follows the
                // current table ID, index and level.
                if (i_nID == GetID(i))
                {
                    // Cuts the match out by copying the elements before and after it into an array
                    // one shorter.
                    StockStruct[] arStock = new StockStruct[m_arStock.Length - 1];
                    Array.Copy(m_arStock, 0, arStock, 0, i);
                    Array.Copy(m_arStock, i + 1, arStock, i, m_arStock.Length - i - 1);
                    m_arStock = arStock;
                }
            }
		}

		/// <returns>The prefab.</returns>
		public GameObject GetPrefab()
		{
			return this.gameObject;
		}
		
		public void InitData(int i_nID)
		{
            for (int i = 0; i < m_arStock.Length; i++)
            {
                if (i_nID == GetID(i))
                {
                    // Clears only the action ID, loop, stock, camera, hit-check, camera-constant,
                    // super-armor and the two cutting-time fields. Chaining, move, trigger,
                    // invisibility and the other settings keep their values, and the break stops
                    // after the first match.
                    m_arStock[i].m_ActionID = string.Empty;
                    m_arStock[i].m_IsLoop = false;
                    m_arStock[i].m_Stock = null;
					m_arStock[i].m_Camera = null;
                    m_arStock[i].m_arHitCheck = null;
                    m_arStock[i].CameraConst = 30.0f;
                    m_arStock[i].m_IsSuperArmor = false;
					m_arStock[i].EnableCuttingTime = 1.0f;
					m_arStock[i].PreCuttingTime = 0.0f;
                    break;
                }
            }
		}
		
		void Update()
		{
		}
	}
}
