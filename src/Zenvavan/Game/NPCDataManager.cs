/*
 * Maps NPC ids to prefab assets that are loaded on demand. The manager lives on a prefab at PATH,
 * and the static instance property takes the component straight from that loaded prefab. Each
 * GeneralData pairs a string id with an asset path. The indexer turns TABLE_ID + id into the
 * loaded AsyncAsset and caches hits in a dictionary. calcGeneralID and getPath run the matching in
 * reverse, from a GameObject's name. OnClearAsset releases the assets held by the entries.
 */
using UnityEngine;
using Zenvavan;
using Zenvavan.Game.Actor.NPC;
using Zenvavan.Framework;
using System.Collections.Generic;
using Util = Zenvavan.Framework.Util;

namespace Zenvavan.Game
{
	//------------------------------------------------------------
	//! @brief		NPCDataManager.
	//! @date		Feb 2012
	//------------------------------------------------------------
	public class NPCDataManager : MonoBehaviour
	{
		[System.Serializable]
		public class GeneralData
		{
			public string m_id;
			public NPCActor m_actor;
		
			private AsyncAsset	m_cAsset = null;
			[SerializeField] public string m_path;

			/// <summary>
			/// Starts loading from m_path on first read and keeps the AsyncAsset. It then calls
			/// ReleaseAsset on the asset's path straight away. It returns null when no path is set.
			/// </summary>
			public AsyncAsset pActor
			{
				get
				{
					if( m_path == null )
						return null;
					if( m_cAsset == null )
					{
						m_cAsset = AssetLoader2.instance.AsyncLoadAsset( m_path );
						AssetLoader2.instance.ReleaseAsset( m_cAsset.pPath );
					}
					return m_cAsset;
				}
			}

			public AsyncAsset pAsset
			{
				get { return m_cAsset; }
				set { m_cAsset = value; }
			}
			
			public bool isEqualActor( GameObject i_go )
			{
				if( m_path == null )
				{
					return false;
				}
				
				// Matches by substring, so an object whose name is part of several paths matches
				// the first of those entries in the list.
				return	m_path.Contains( i_go.name );
			}
		};

		public const string PATH = "assets/work/resource/datamanager/npcdatamanager.prefab";
		public const int TABLE_ID = 210000000;
		[SerializeField] public List<GeneralData> m_aData = new List<GeneralData>();

		private Dictionary<int, AsyncAsset> m_aDictionary = new Dictionary<int, AsyncAsset>();

		private static NPCDataManager ms_instance = null;
		public static NPCDataManager instance
		{
			get
			{
				if( null == ms_instance )
				{
					// The component comes from the loaded prefab itself, not from an instantiated
					// copy. Awake logs an error when an instance is created in a scene.
					var go = AssetLoader2.instance.AsyncLoadAsset( PATH ).pObject as GameObject;
					ms_instance = go.GetComponent<NPCDataManager>();
				}
				return ms_instance;
			}
		}
		
		public AsyncAsset this[int i_id ]
		{
			get
			{
				// Ids up to and including TABLE_ID are rejected. Example: entry m_id "15" answers
				// id 210000015.
				if( TABLE_ID >= i_id )
				{
					return	null;
				}

				if( m_aDictionary.ContainsKey( i_id ) )
				{
					return	m_aDictionary[ i_id ];
				}

				if( null == m_aData )
				{
					return	null;
				}

				foreach( var data in m_aData )
				{
					// Int32.Parse throws if any entry before the match has an m_id that is not
					// numeric.
					if( i_id == ( TABLE_ID + System.Int32.Parse( data.m_id ) ) )
					{
						AsyncAsset actor = data.pActor;
						if( null != actor )
						{
							// Only non-null assets are cached. An entry without a path is skipped,
							// and later calls search the list again.
							m_aDictionary.Add( i_id, actor );
							return actor;
						}
					}
				}
				
				return	null;
			}
		}
		
		//! @brief		NPC 의 Data 를 제작하기위해 hierarchy 에 사용되는 prefab 의 이름이 work/... 가 있을시 이 함수를 이용하여 prefab 파일을 제작할 것
		public int calcGeneralID( GameObject i_go )
		{
			NPCActor	pActor = i_go.GetComponent<NPCActor>();
			if ( null == pActor )
			{
				return	-1;
			}

			foreach( var data in m_aData )
			{
				if( data.isEqualActor( pActor.gameObject ) )
				{
					int id = ( TABLE_ID + System.Int32.Parse( data.m_id ) );
					return id;
				}
			}

			return	-1;
		}

		//! @brief		NPC 의 Data 를 제작하기위해 hierarchy 에 사용되는 prefab 의 이름이 work/... 가 있을시 이 함수를 이용하여 prefab 파일을 제작할 것
		public string getPath( GameObject i_go )
		{
			NPCActor pActor = i_go.GetComponent<NPCActor>();
			if ( null == pActor )
			{
				return	string.Empty;
			}

			foreach( var data in m_aData )
			{
				if( data.isEqualActor( pActor.gameObject) )
				{
					return data.m_path;
				}
			}

			return	string.Empty;
		}

		void Awake()
		{
			Debug.LogError( "NPCDataManager Can not Instancing!!!" );
		}

		// Use this for initialization
		void Start()
		{

		}

		public void OnClearAsset()
		{
			foreach( var data in m_aData )
			{
				if( data.pAsset != null )
					AssetLoader2.instance.ReleaseAsset( data.pAsset.pPath );
				// Each entry's asset is released and cleared, so the next pActor read loads it
				// again.
				data.pAsset = null;
			}
		}
		

	}
}
