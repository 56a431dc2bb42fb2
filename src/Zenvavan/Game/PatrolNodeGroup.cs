/*
 * Collects its PatrolNode children at Awake and answers which of them is closest to a position. It
 * also exposes an inspector ID that SpawnPoint copies into the ID it passes to spawnAI.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class PatrolNodeGroup : MonoBehaviour
    {
        private     PatrolNode[]    m_aPatrolNodes;

        [SerializeField] private int m_id       = -1;   // 서버와 연결할 테이블 ID

        //======================================================

        public int pID
        {
            get { return m_id; }
        }

        public PatrolNode findNearPatrolNode( Vector3 i_pos )
        {
             float         fNearDist   = float.MaxValue;
             PatrolNode    findNode    = null;
             
             foreach ( PatrolNode node in m_aPatrolNodes )
             {
                 // Full 3D distance. Because >= is used, a tie goes to the later child. The result
                 // is null when there are no children.
                 float     dist    = Vector3.Distance( i_pos, node.transform.position );
                
                 if ( fNearDist >= dist )
                 {
                     findNode     = node;
                     fNearDist    = dist;
                 }
             }

             return findNode;
        }
        
        //======================================================

        void Awake()
        {
            // Nodes are collected once, so patrol nodes added later are not searched.
            m_aPatrolNodes    = GetComponentsInChildren<PatrolNode>();
        }
    }
}
