/*
 * Manages the NPCSpawnPoint children under this object. On Start it numbers them 1..n and logs any
 * pair whose resulting pID is the same. spawn starts a coroutine that waits until the
 * NPCDataManager entry for the given object ID is loaded, instantiates a copy of its NPCActor
 * under the given parent at the given position and yaw, and sets the copy's pTWGuid and
 * pCodeTable.
 */
using System.IO;
using UnityEngine;
using System.Collections;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game;
using Zenvavan.Game.Actor.NPC;

namespace Zenvavan.Game
{
	public class NPCSpawner : MonoBehaviour
	{
		public int pCntSpawnPoint
		{
			get{return pArraySpawnPoints.Length;}
		}

		public NPCSpawnPoint[] pArraySpawnPoints
		{
			// Runs GetComponentsInChildren on every access, so each use returns a fresh array that
			// includes any points added since the last call.
			get{return GetComponentsInChildren<NPCSpawnPoint>();}
		}

		private NPCDataManager pNpcDataMng
		{
			get{return NPCDataManager.instance;}
		}

		public bool exportData(StreamWriter i_sw)
		{
			return true;
		}

		private void onGenerateIDs()
		{
			int i = 0;

			// IDs follow the order GetComponentsInChildren returns, so reordering the hierarchy
			// changes which point gets which ID.
			foreach(NPCSpawnPoint sp in pArraySpawnPoints)
			{
				sp.pID = ++i;
			}
		}

		private void onInitData()
		{
			onGenerateIDs();
			
			foreach(NPCSpawnPoint sp0 in pArraySpawnPoints)
			{
				// Every ordered pair is checked, so each clash is logged twice, once from each
				// side.
				foreach(NPCSpawnPoint sp1 in pArraySpawnPoints)
				{
					if(sp0==sp1)
						continue;

					if(sp0.pID==sp1.pID)
					{
						Debug.LogError("NPCSpawnPoint : Same ID exist",sp0);
					}
				}
			}

		}

		private IEnumerator OnCrtSpawn(Transform i_parent,ushort i_TWguid,int i_idSpawnObject,int i_idGeneralTalbe,Vector3 i_pos,float i_degree)
		{
			// Polls once per frame and only continues after the entry reports it is loaded.
			while(!pNpcDataMng[i_idSpawnObject].pIsLoaded)
			{
				yield return 0;
			}
			
			NPCActor reference = (pNpcDataMng[i_idSpawnObject].pObject as GameObject).GetComponent<NPCActor>();
			GameObject go = (GameObject)GameObject.Instantiate(reference.gameObject);
			go.transform.parent = i_parent;
			go.transform.position = i_pos;
			go.transform.rotation = Quaternion.Euler(0.0f,i_degree,0.0f);
			
			NPCActor npc = go.GetComponent<NPCActor>();
			npc.pTWGuid = i_TWguid;
			npc.pCodeTable = i_idGeneralTalbe;
		}

		public void spawn(Transform i_parent,ushort i_TWguid,int i_idSpawnObject,int i_idGeneralTalbe,Vector3 i_pos,float i_degree)
		{
			StartCoroutine(OnCrtSpawn(i_parent,i_TWguid,i_idSpawnObject,i_idGeneralTalbe,i_pos,i_degree));
		}

		private void Start()
		{
			onInitData();
		}
	}
}
