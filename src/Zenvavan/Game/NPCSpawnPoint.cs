/*
 * Marks a place where an NPC is spawned through TownWorld.spawnNPC, using this transform's
 * position and yaw. On Start it logs an error for each of m_idSpawnObject and m_idGeneralTableID
 * that is still -1, then spawns at once only when the NetworkManager is in offline mode. In the
 * editor it draws a cyan marker with a forward arrow.
 */
using System.IO;
using UnityEngine;
using Zenvavan.Common.Util;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Game
{
	public class NPCSpawnPoint : MonoBehaviour
	{
		[SerializeField] private int m_id = -1;
		public int m_idSpawnObject = -1;
		[SerializeField] public int m_idGeneralTableID = -1;
		[SerializeField] public string m_spawnObjectPath = string.Empty;
		[SerializeField] private bool m_debug = true;

		public int pID
		{
			// The global ID combines the town origin with the local id: origin 5 and m_id 3 give
			// 431000000 + 5000 + 3 = 431005003. The setter stores only the local part.
			get{return 431000000 + TownWorld.instance.pOriginID*1000 + m_id;}
			set{m_id = value;}
		}

		public int pOriginID
		{
			get{return m_id;}
		}

		private NPCDataManager pNpcDataMng
		{
			get{return NPCDataManager.instance;}
		}

		public string getSpawnObjectPath()
		{
			return m_spawnObjectPath;
		}
		
		public bool exportData(StreamWriter i_sw)
		{
			return true;
		}

		public void excuteSpawn()
		{
			TownWorld.instance.spawnNPC(transform,0,m_idSpawnObject,m_idGeneralTableID,transform.position,transform.rotation.eulerAngles.y);
		}

		private void onInitData()
		{
			if(-1 == m_idSpawnObject)
			{
				Debug.LogError("UNKNOWN.ID==m_idSpawnObject : " + m_spawnObjectPath,this);
			}

			if(-1 == m_idGeneralTableID)
			{
				Debug.LogError("UNKNOWN.ID==m_idGeneralTableID", this);
			}
		}

		private void Start()
		{
			onInitData();

			if(BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
			{
				excuteSpawn();
			}
		}

		private void OnDrawGizmos()
		{
			if(!m_debug)
				return;

			Color color = Color.cyan;
			Gizmos.color = color;

			Gizmos.DrawWireSphere(transform.position,0.1f);
			Gizmos.DrawRay(transform.position,transform.forward*0.5f);
			Util.DrawArrowGizmos(transform.position + transform.forward*0.5f,transform.forward,0.2f,color);
		}
	}
}
