/*
 * Maps numeric IDs to AI actor asset paths and loads each asset lazily. The int indexer turns the
 * number into text, finds the first entry with that m_id, and returns its pActor, which loads the
 * path once and reuses the result until pAsset is set back to null.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Game
{
	[System.Serializable]
	public class AIDataList : MonoBehaviour
	{
		[System.Serializable]
		public class GeneralAIData
		{
			public string m_id = null;
			[SerializeField]private AIActor m_actor = null;
			private AsyncAsset m_cAsset = null;
			[SerializeField]public string m_path = null;

			public AsyncAsset pAsset{get{return m_cAsset;}set{m_cAsset = value;}}
			public AsyncAsset pActor
			{	get {
					if(null == m_path) return null;
					if(null == m_cAsset) {
						m_cAsset = AssetLoader2.instance.AsyncLoadAsset(m_path);
					}
					return m_cAsset;
				}
			}
			
			/// <summary>
			/// Matches by substring, so the GameObject's name only has to appear somewhere in the
			/// path.
			/// </summary>
			public bool isEqualActor(GameObject i_go)
			{
				if(null == m_path) return false;
				return m_path.Contains(i_go.name);
			}
		}

		public List<GeneralAIData> m_aData = new List<GeneralAIData>();

		public AsyncAsset this[int i_generalID]
		{	get
			{
				string cIndex = string.Format("{0}", i_generalID);
				if(null == m_aData) return null;
				foreach(GeneralAIData cData in m_aData)
				{
					if(cIndex.Equals(cData.m_id))
					{
						return cData.pActor;
					}
				}
				return null;
			}
		}

		void OnDestroy()
		{

		}
	}
}
