/*
 * Trigger zone that spawns AI when the local player comes within m_radius, then waits for its
 * children to be gone. The state machine runs Ready → Spawning → Spawned → Disable, after which
 * the object is destroyed. The Stop state is left alone by this class. It spawns either all its
 * points or m_random distinct ones chosen at random, and passes its own transform as the spawn
 * parent. A linked next spawner is switched to Ready when this one ends. Linking a spawner to
 * itself makes it start again. exportData writes one semicolon-separated line for the server.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic; 

using Zenvavan.Core;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Framework;



namespace Zenvavan.Game
{
    public class Spawner : MonoBehaviour
    {           
        /// <summary>
        /// Serialized, so each spawner can begin in any state. Only Ready ones wait for the player.
        /// </summary>
        [SerializeField] Spawner.eState               m_eState;

        [SerializeField] SpawnPoint[]                 m_aSpawnPoint;
        
        //---------------------------------------------------------------------
        // 4개 중 3개는 정해진 곳에 나오지만, 나머지 1개는 랜덤으로 나오게 할 경우 사용
        [SerializeField] int                          m_random;
        
        /// <summary>
        /// Seconds after spawning that must pass before a chained spawner hands over to its next
        /// one.
        /// </summary>
        [SerializeField] 
        float                           m_secMinLifeTime;       
        /// <summary>
        /// Spawner set to Ready when this one finishes. It may be this spawner itself, which makes
        /// it repeat.
        /// </summary>
        [SerializeField] 
        Spawner                         m_nextSpawner;          

        /// <summary>
        /// Real time of the last spawn, used by the Spawned timers.
        /// </summary>
        float                           m_secSpawn;
        
        
        [SerializeField] private int    m_id            = -1;   // 서버와 연결할 테이블 ID

        [SerializeField] private float  m_radius        = 3.0f;


        /// <summary>
        /// World-level ID of m_nextSpawner, resolved in onInitData for export. It stays -1 when
        /// there is none.
        /// </summary>
        private int                     m_idNextSpawner     = -1;
        

        [SerializeField] private bool   m_debug         = true;
        
        //======================================================

        public int pID
        {            
			get
			{
                return caleID( m_id );
			}
			set{ m_id = value; }
        }       

        
        public int pOriginID
        {
            get { return m_id; }
        }

        public static int caleID( int i_idOrigin )
        {            
            // For example, origin ID 5 and raw ID 12 give 422005012.
            int     nid = 422000000 + AIWorld.instance.pOriginID*1000 + i_idOrigin;            

            return nid;
        }
        //======================================================

        public SpawnPoint[]   pSpawnPoints
        {
            get { return m_aSpawnPoint; }
        }

        public bool     isDisable
        {
            get { return ( Spawner.eState.Disable == m_eState ) ; }
        }

        //======================================================
        // 실제 사용
		public bool exportData( StreamWriter i_sw )
		{			
            // Runs first so that m_idNextSpawner is resolved even if Start has not run.
            onInitData();
            // Line layout: tag, ID, x, y, z, state as an int, radius, random count, minimum life
            // time, next spawner ID. Each spawn point's composed ID follows, and every field ends
            // with ';'.
            string     strData = string.Format( "<Spawner>;{0};{1};{2};{3};{4};{5};{6};{7};{8};", 
                                                pID, 
                                                transform.position.x, transform.position.y, transform.position.z,
                                                (int)m_eState, m_radius, m_random, m_secMinLifeTime, m_idNextSpawner );

            foreach ( SpawnPoint point in m_aSpawnPoint )
            {
                strData     += string.Format( "{0};", point.pID );
            }

            i_sw.WriteLine( strData );		

			return true;
		}
    
        //=================================================================
  
        /// <summary>
        /// 스폰시작
        /// 지속적으로 *,*,*,*,*,>,>,>.>,* 돌아감
        /// 
        /// *    Spawner 자신
        /// >    다음 Spawner
        /// </summary>
        void excuteSpawn()
        {
            List<SpawnPoint>        aSpawnCandidate     = new List<SpawnPoint>(); 
            int                     nSpawnPointTotal    = m_aSpawnPoint.Length;

            // A count of 0, or one covering every point, spawns at all of them.
            if ( 0 == m_random || m_random >= nSpawnPointTotal )            
            {
                foreach ( SpawnPoint point in m_aSpawnPoint )
                {
                    aSpawnCandidate.Add( point );
                }
            }
            else
            {
                // Draws indices until m_random distinct points are chosen. It always ends because
                // m_random is below the point count. For example, with 4 points and m_random 3,
                // three distinct ones are picked.
                while ( true )
                {
                    if ( aSpawnCandidate.Count == m_random )
                    {
                        break;
                    }

                    // Int overload: the upper bound is exclusive, so the index stays within the
                    // array.
                    int     nIndex  = Random.Range( 0, nSpawnPointTotal );

                    if ( false == aSpawnCandidate.Contains( m_aSpawnPoint[nIndex] ) )
                    {
                        aSpawnCandidate.Add( m_aSpawnPoint[nIndex] );
                    }
                }
            }
        

            foreach ( SpawnPoint point in aSpawnCandidate )
            {
                point.excuteSpawn( transform );                
            }

            // Real time is used, so the Spawned timers are not affected by timeScale.
            m_secSpawn      = Time.realtimeSinceStartup;
        }
        

        void nextSpawner()
        {
            if ( null != m_nextSpawner )
            {
                // Only switches the state; the next spawner then waits for the player to enter its
                // own radius.
                m_nextSpawner.m_eState = Spawner.eState.Ready;                
            }
        }


        void onInitData()
        {
            if ( -1 == pID )
            {
                Debug.LogError( "Invaild == Spawner.id", this );
            }

            if ( null != m_nextSpawner )
            {
                m_idNextSpawner      = AIWorld.instance.findSpawnerID( m_nextSpawner );
            }
        }

        //======================================================

        protected void Awake()
        {            
        }
        
        protected void Start()
        {            
            onInitData();
        }
        
        bool onInAreaPlayer()
        {   
            IActor      actor   = BaseSingleton<ActorManager>.instance.GetMyPlayer();
               
            if ( null == actor || null == actor.pTransform )
            {
                return false;
            }

            Vector3     v3Player    = actor.pTransform.position;
               
            // 3D distance, so height differences count against m_radius.
            float       dist        = Vector3.Distance( transform.position, v3Player );

            if ( m_radius >= dist )
            {
                return true;
            }                
            
            return false;
        }

        protected void Update()
        {   
            switch ( m_eState )
            {
                case     eState.Ready       :

                    // Spawning happens one frame after the player is detected.
                    if ( onInAreaPlayer() )
                    {
                        m_eState           = eState.Spawning;
                    }
                    break;
                    
                case     eState.Stop        :                     
                    
                    break;
                    
                case     eState.Spawning    :                                           
                    
                    excuteSpawn();

                    m_eState    = eState.Spawned;
                    break;

                case     eState.Spawned     :                
                    {
                        // The spawned actors are expected under this transform as the parent
                        // handed to each spawn. No children means they are all gone.
                        int     nChildCount = transform.childCount;

                        if ( 0 == nChildCount )
                        {
                            if ( null != m_nextSpawner )
                            {
                                // When there is a next spawner, this state switches to Disable and
                                // nextSpawner runs. For a spawner linked to itself, nextSpawner
                                // then puts it back to Ready, which gives the repeating cycle.
                                if ( m_secMinLifeTime < ( Time.realtimeSinceStartup - m_secSpawn ) )
                                {
                                    m_eState            = eState.Disable;
                                    nextSpawner();
                                }
                            }
                            else
                            {
                                // Without a next spawner, the spawner disables 3 seconds after
                                // spawning once its children are gone.
                                if ( 3.0f < ( Time.realtimeSinceStartup - m_secSpawn ) )
                                {
                                    m_eState    = eState.Disable;
                                }
                            }
                        }
                    }
                    break;

                case     eState.Disable     :
                
                    // A spawner linked to itself is never destroyed here.
                    if ( this != m_nextSpawner )
                    {                     
                        Destroy( this.gameObject );
                    }
                    break;
            }
        }


        void OnDrawGizmos()
        {
            if ( false == m_debug )
            {
                return;
            }

            Color     color = Color.cyan;
            Gizmos.color = color;

            // Draws the radius that the player must enter to trigger spawning.
            Zenvavan.Framework.Util.DrawGizmoCircle( transform.position,m_radius, color );
        }


        void OnDrawGizmosSelected()
        {
            Color     color = Color.cyan;
            Gizmos.color = color;

            foreach ( SpawnPoint spwnPoint in m_aSpawnPoint )
            {
                Gizmos.DrawLine( spwnPoint.transform.position, transform.position );  
            }

            if ( null != m_nextSpawner )
            {
                Gizmos.DrawLine( m_nextSpawner.transform.position, transform.position );
            }
        }
        

        /// <summary>
        /// Private nested state type. The serialized m_eState holds its integer value, which
        /// exportData writes out.
        /// </summary>
        enum eState
        {            
            Ready,      // 대기

            Stop,       // 사용설정X < 테스트에서 사용안함;             

            Spawning,   // 시작중           
            
            Spawned,    // 시작함

            Disable,    // 삭제중
        }
    }
}
