/*
 * Resolves packed AI IDs to loaded actor assets through a two-level table in which each entry here
 * owns an AIDataList of sub-entries. The indexer splits an ID into a group and a sub-ID and caches
 * non-null results. calcGeneralID builds the same packed form from a GameObject whose name appears
 * in a sub-entry path, and getPath returns that path. OnClearAsset empties the cache and releases
 * loaded sub-entry assets, so later lookups load them again.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Game
{
	public class AIDataManager : MonoBehaviour
	{
		#region AIDataManager
		public const string PATH = "assets/work/resource/datamanager/aidatamanager.prefab";
		public const int TABLE_ID = 200000000;
		private static AIDataManager m_instance = null;
		public static AIDataManager instance
		{	get
			{
				// The component is taken from the GameObject the asset loader returns for PATH on
				// first use, then kept in the static field.
				if(null == m_instance)
				{
					AsyncAsset cPropOwner = AssetLoader2.instance.AsyncLoadAsset(PATH);
					GameObject cInstance = (GameObject)cPropOwner.pObject;
					m_instance = cInstance.GetComponent< AIDataManager >();
				}
				return m_instance;
			}
			
		}
		
		public List<GeneralAIData> m_aData = new List<GeneralAIData>();
		
		private Dictionary<int, AsyncAsset> m_aDictionary = new Dictionary<int, AsyncAsset>();
		
		public AsyncAsset this[int i_generalID]
		{
			get
			{
				if(AIDataManager.TABLE_ID >= i_generalID)
				{
					return null;
				}
				
				if(true == m_aDictionary.ContainsKey(i_generalID))
				{
					return m_aDictionary[i_generalID];
				}
				
				// Worked example: 200012003 gives tableID 3, then 12003, then (12003 - 3) / 1000 =
				// 12, so group "12" and sub-ID 3; IDs at or below TABLE_ID were already rejected
				// above.
				int tableID   = i_generalID % 1000;
				//1000 는 AIDataTable 갯수.
				int generalID = i_generalID % 1000000;
				generalID = (generalID - tableID) /1000;
				
				string ID = string.Format("{0}", generalID);
				if(null == m_aData) return null;
				foreach(GeneralAIData cData in m_aData)
				{
					if(ID == cData.m_id)
					{
						AsyncAsset cRet = cData.m_data[tableID];
						if(null != cRet)
						{
							// Only non-null results are cached, and Add cannot meet a duplicate
							// key because ContainsKey was checked first.
							m_aDictionary.Add(i_generalID, cRet);
							return cRet;
						}
					}
				}
				return null;
			}
		}
		
		public string getPath(GameObject i_go)
		{
			AIActor actor = i_go.GetComponent<AIActor>();
			if(null == actor) return string.Empty;
			
			foreach(GeneralAIData cData in m_aData)
			{
				foreach(AIDataList.GeneralAIData cSubData in cData.m_data.m_aData)
				{
					if(true == cSubData.isEqualActor(i_go))
					{
						return cSubData.m_path;
					}
				}
			}
			return string.Empty;
		}
		
		public int calcGeneralID(GameObject i_go)
		{
			AIActor actor = i_go.GetComponent<AIActor>();
			if(null == actor) return -1;
			
			foreach(GeneralAIData cData in m_aData)
			{
				int generalID = int.Parse(cData.m_id) * 1000;
				foreach(AIDataList.GeneralAIData cSubData in cData.m_data.m_aData)
				{
					if(true == cSubData.isEqualActor(i_go))
					{
						// Inverse of the indexer: group 12 and sub-ID 3 give 200000000 + 12000 + 3
						// = 200012003; m_id values must parse as integers or int.Parse throws.
						int id = AIDataManager.TABLE_ID + generalID + int.Parse(cSubData.m_id);
						return id;
					}
				}
			}
			return -1;
		}
		
		void Awake()
		{
			Debug.LogError("AIDataManager Can not Instancing!!!");
			return;
		}
		
		public void OnClearAsset()
		{
			m_aDictionary.Clear();
			foreach(GeneralAIData cData in m_aData)
			{
				foreach(AIDataList.GeneralAIData cSubData in cData.m_data.m_aData)
				{
					if(null != cSubData.pAsset)
					{
						AssetLoader2.instance.ReleaseAsset(cSubData.pAsset.pPath);
						cSubData.pAsset = null;
					}
				}
			}
		}
		
		[System.Serializable]
		public class GeneralAIData
		{
			public string m_id = null;
			public AIDataList m_data = null;
		}
		#endregion
	}
}
