/*
 * Placement for a single AI spawn. It composes a global ID from the world's origin ID and its own
 * ID. Start runs a coroutine that waits for the spawn object's data to load, then derives the
 * general table ID from model, level and difficulty, and copies the patrol group ID. excuteSpawn
 * passes position, yaw, table IDs and table HP to AIWorld.spawnAI with a shared counter ID. A
 * spawn made before the coroutine finishes sends the fields as they are then set.
 */
using UnityEngine;
using System.IO;
using System.Collections;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.Actor.AI;


namespace Zenvavan.Game
{
    public class SpawnPoint : MonoBehaviour
    {
       	public Setter       m_setter;

        [SerializeField] public int         m_idAppear;

        [SerializeField] public PatrolNodeGroup m_patrolGroup;            
        [SerializeField] public bool        m_directSpawn;            
        [SerializeField] public int         m_level;        
        
        [SerializeField] private int        m_id    = -1;   // 서버와 연결할 테이블 ID
        public int pID
		{
			get{ 
                // For example, origin ID 5 and m_id 7 give 421005007. The setter writes the raw
                // value, so the getter never returns what was set.
                return 421000000 + AIWorld.instance.pOriginID*1000 + m_id;
			}  
			set{ m_id = value; } 
		}
        
        /// <summary>
        /// Raw inspector ID without the composed prefix.
        /// </summary>
        public int pOriginID
        {
            get { return m_id; }
        }

        
        /// <summary>
        /// Key into AIDataManager. The data loaded under this key supplies the model ID used to
        /// derive the general table ID.
        /// </summary>
        public int              m_idSpawnObject     = -1;
        [SerializeField] public bool            m_autoGeneralTableID = true;                    
        [SerializeField] public int             m_idGeneralTableID  = -1;
        public int              m_idPatrolGroup     = -1;

        [SerializeField] public string          m_spawnObjectPath   =   string.Empty;


        [SerializeField] public bool            m_debug         = true;

        


        /// <summary>
        /// Counter shared by all spawn points and increased after each spawn. In the default
        /// unchecked context it wraps from 65535 to 0.
        /// </summary>
        static ushort   ms_twGuid   = 1;
        //---------------------------------------------------------------------
        

        private AIDataManager   pAIDataMng  { get{ return AIDataManager.instance; } }


        //======================================================

        public void excuteSpawn( Transform i_parent )
        {            
            External.CMonsterGeneralTableRow stDataTable = External.CTableManager.instance.getMonsterGeneralTableRow( m_idGeneralTableID );
            // A row that is not found falls back to 100 HP.
            int nDefaultHP = ( stDataTable == null ? 100 : stDataTable.getHP() );

            // Yaw is taken from the transform's Y rotation only; pitch and roll are not passed on.
            AIWorld.instance.spawnAI( i_parent,
                ms_twGuid, 
                m_idSpawnObject, 
                m_idGeneralTableID,
                transform.position, 
                transform.rotation.eulerAngles.y,
                m_idAppear, m_idPatrolGroup, 
                m_directSpawn,
                nDefaultHP );

            ms_twGuid++;
        }

        public string getSpawnObjectPath()
        {
            return m_spawnObjectPath;
        }


        public int  pPoolCnt
        {
            get
            {
                // Defaults to 1 when the NPC table row is not valid.
                int     nPoolCnt      = 1;

                if ( External.CTableManager.instance.isValidNPCGeneralTableRow( m_idGeneralTableID ) )
                {
                    External.CMonsterGeneralTableRow stTable  = External.CTableManager.instance.getMonsterGeneralTableRow( m_idGeneralTableID );

                    //N등급/0이면(방어구)20, 1이면(혼란)15, 2이면(고블린)10, 3이면(궁병)5, 4이면(대장)1
                    eAIGrade       eGrade       = (eAIGrade)stTable.getGrade();

                    // Weaker grades get larger pool sizes: Weakest 20, Weak 15, Normal 10, Strong
                    // 5, and any other grade 1.
                    switch ( eGrade )
                    {
                        case     eAIGrade.Weakest       :   nPoolCnt    = 20;   break;
                        case     eAIGrade.Weak          :   nPoolCnt    = 15;   break;
                        case     eAIGrade.Normal        :   nPoolCnt    = 10;   break;
                        case     eAIGrade.Strong        :   nPoolCnt    = 5;   break;
                        default                         :   nPoolCnt    = 1;    break;
                    }
                }


                return nPoolCnt;
            }
        }

        /// <summary>
        /// 사용 option
        /// </summary>
		public bool exportData( StreamWriter i_sw )
		{			
			// Writes nothing and always reports success.
			return true;
		}


        IEnumerator OnCrtonInitData()
        {                        
            // This checks the composed ID, which includes the 421000000 prefix, rather than the
            // raw m_id.
            if ( -1 == pID )
            {
                Debug.LogError( "Invaild == SpawnPoint.id", this );
            }
            
            if ( m_autoGeneralTableID )
            {
                // Yields one frame at a time until the spawn object's data is loaded, so
                // initialization can span several frames.
                while ( false == pAIDataMng[m_idSpawnObject].pIsLoaded )
                {
                    yield return 0;
                }

                AIActor     ai  = ( pAIDataMng[m_idSpawnObject].pObject as GameObject ).GetComponent<AIActor>();
                AIWorld.eDifficulty     diff    = AIWorld.instance.getDifficultyByChild( transform );

                if ( null != ai )
                {
                    // For example, model 3000 at level 2 with a difficulty whose value is 1 gives
                    // 3000 + 200 + 1 + 1 = 3202. If the object has no AIActor, the inspector value
                    // is kept.
                    m_idGeneralTableID    = ai.pDataTable.idModel + m_level*100 + (int)diff + 1;                    
                }
            }
        
            if ( -1 == m_idGeneralTableID )
            {
                Debug.LogError( "UNKNOWN.ID==m_idGeneralTableID : " + m_spawnObjectPath, this );
            }

            if ( null != m_patrolGroup )
            {
                // Patrol ID is copied only when a group is assigned; otherwise it stays -1.
                m_idPatrolGroup     = m_patrolGroup.pID;
            }
        }


        void onInitData()
        {
            StartCoroutine( OnCrtonInitData() );
        }

        //======================================================

		public void Start()
		{			
            onInitData();
		}
	
        //======================================================

        void OnDrawGizmos()
        {
            if ( false == m_debug )
            {
                return;
            }


            Color     color = Color.cyan;
            Gizmos.color = color ;

            Gizmos.DrawWireSphere( transform.position, 0.1f );
            Gizmos.DrawRay( transform.position, transform.forward * 0.5f );

            
            Zenvavan.Framework.Util.DrawArrowGizmos( transform.position + transform.forward *0.5f, transform.forward, 0.2f, color );
        }
    
        //======================================================

        [System.Serializable]
        public class Setter
        {            
            /// <summary>
            /// Serializable holder for a single integer ID.
            /// </summary>
            [SerializeField]
            public int  m_id;
        }
    }
}
