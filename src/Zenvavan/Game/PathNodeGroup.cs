/*
 * Waypoint graph built from the PathNode children at Awake. The group averages the node positions
 * into a center and computes an XZ bounding box padded by each node's radius. Floyd–Warshall then
 * precomputes all-pairs shortest distances and an intermediate-node table over the directed links
 * in each node's pNextNodes. Path queries rebuild a route from that table. Other lookups pick the
 * nearest node, optionally filtered by rayCastMap and by direction. The last route computed is
 * kept for the debug gizmo.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    public class PathNodeGroup : MonoBehaviour
    {
        /// <summary>
        /// Enables the bounding box and last-route gizmos in the editor.
        /// </summary>
        [SerializeField] private bool       m_debug;

        Vector3 m_center;

        /// <summary>
        /// Only x and z are filled, so y stays 0 and area checks ignore height.
        /// </summary>
        private Vector3         m_min;
        private Vector3         m_max;

        private PathNode[]      m_aPathNodes;

        /// <summary>
        /// Entry [i,j] is the shortest known distance from node i to node j by array index.
        /// float.MaxValue means no path was found.
        /// </summary>
        private float[,]        m_floydData;
        /// <summary>
        /// Entry [i,j] is the intermediate node index through which the best i→j route passes. -1
        /// means a direct link or no path.
        /// </summary>
        private int[,]          m_pathData;        

        /// <summary>
        /// Last route from calcNextPathNode, drawn only by OnDrawGizmos.
        /// </summary>
        private List<PathNode>  m_aShortestPath;

        //=================================================================
        // 프로퍼티
        
        public Vector3 center
        {
            get { return m_center; }
        }

        //=================================================================

        protected void Awake()
        {
            // Array order fixes the index each node has in both matrices. Every later lookup maps
            // a node to its index through onFindIndexFormNode.
            m_aPathNodes = GetComponentsInChildren<PathNode>();

            // With no children the method returns before the bounds and matrices are set, so the
            // matrices stay null.
            if ( m_aPathNodes.Length == 0 )
            {
                return;
            }
            
            float         xMin   = float.MaxValue;
            float         zMin   = float.MaxValue;

            float         xMax   = float.MinValue;
            float         zMax   = float.MinValue;

            Vector3       v3Sum  = Vector3.zero;

            foreach ( PathNode node in m_aPathNodes )
            {
                // Bounds and center use pPosition, while edge lengths in onBuildFloyd use
                // transform.position.
                Vector3     v3Pos   = node.pPosition;

                v3Sum   += v3Pos;

                // Each node widens the box by its radius. For example, a node at x=10 with radius
                // 2 covers x 8 to 12.
                xMin    = Mathf.Min( xMin,  v3Pos.x - node.pRadius );
                zMin    = Mathf.Min( zMin,  v3Pos.z - node.pRadius );

                xMax    = Mathf.Max( xMax,  v3Pos.x + node.pRadius );
                zMax    = Mathf.Max( zMax,  v3Pos.z + node.pRadius );
            }

            m_center = v3Sum = v3Sum / m_aPathNodes.Length;

            m_min.x     = xMin;
            m_min.z     = zMin;

            m_max.x     = xMax;
            m_max.z     = zMax;

            onBuildFloyd();
        }

        /////////////////////////////////////////////////////////////////////
        
        int onFindIndexFormNode( PathNode i_node )
        {
            // Linear search by reference that returns -1 for a node not among the children. Each
            // call costs O(n).
            int      nSize  = m_aPathNodes.Length;
            for ( int n = 0; n < nSize; n++ )
            {
                PathNode node   = m_aPathNodes[n];

                if ( i_node == node )
                {
                    return n;
                }
            }

            return -1;
        }
        
        void onBuildFloyd()
        {
            int      nSize  = m_aPathNodes.Length;

            m_floydData = new float[nSize, nSize];

            for ( int n = 0; n < nSize; n++ )
            {
                for ( int m = 0; m < nSize; m++ )
                {
                    // Every pair starts as unreachable. Only the diagonal and direct links become
                    // finite below.
                    m_floydData[n,m] = float.MaxValue;
                }
            }


            for ( int nStart  = 0; nStart < nSize; nStart++ )
            {
                m_floydData[nStart,nStart] = 0.0f;


                PathNode    node    = m_aPathNodes[ nStart ];
                Vector3     v3Start = node.transform.position;

                // Links are directed: only start→next is set. A two-way connection needs each node
                // to list the other.
                foreach ( PathNode nextNode in node.pNextNodes )
                {
                    int         nEnd    = onFindIndexFormNode( nextNode );

                    // Links to nodes outside this group are skipped.
                    if ( -1 == nEnd )
                    {
                        continue;
                    }

                    Vector3     v3End   = nextNode.transform.position;
                    float       fDist   = Vector3.Distance( v3Start, v3End );

                    m_floydData[nStart,nEnd] = fDist;
                }
            }

            m_pathData  = new int[nSize,nSize];

            for ( int n = 0; n < nSize; n++ )
            {
                for ( int m = 0; m < nSize; m++ )
                {
                    m_pathData[n,m] = -1;
                }
            }


            // k must be the outermost loop so that every route through nodes 0..k is settled
            // before node k+1 is tried. A sum involving float.MaxValue never beats a finite
            // distance, so unreachable pairs keep -1.
            for ( int k = 0; k < nSize; k++ )
            {
                for ( int i = 0; i < nSize; i++ )
                {
                    for ( int m = 0; m < nSize; m++ )
                    {
                        float       curDist  = m_floydData[i,m];
                        float       indDist  = m_floydData[i,k];

                        float       startInd = m_floydData[k,m];
                        float       total    = indDist + startInd;

                        if ( total < curDist )
                        {
                            // Records k as the split point. For example, if A→B→C is shorter than
                            // any direct A→C link, [A,C] becomes B.
                            m_pathData[i,m]    = k;
                            m_floydData[i,m]   = total;
                        }
                    }
                }
            }
        }
        
        private void onCalcShortestPath( ref List<PathNode> aShortestPath, int i_idStart, int i_idEnd )
        {
            // Expands the route recursively: the start→k part, then k, then the k→end part. A
            // chain A→B→C→D fills in B and C in order. A -1 entry adds nothing.
            int             nPath  = m_pathData[i_idStart,i_idEnd];

            if ( -1 != nPath )
            {
                onCalcShortestPath( ref aShortestPath,  i_idStart,  nPath  );
                aShortestPath.Add( m_aPathNodes[nPath] );
                onCalcShortestPath( ref aShortestPath,  nPath  ,    i_idEnd    );
            }
        }
        
        //-----------------------------------------------------------------
        // 외부에서 찾기 가능
        public List<PathNode> calcShortestPath( PathNode i_start, PathNode i_end )
        {
            List<PathNode>      aShortestPath   = new List<PathNode>();

            // Both nodes must belong to this group, because an index of -1 cannot be used to read
            // the path table.
            int                 idStart         = onFindIndexFormNode( i_start );
            int                 idEnd           = onFindIndexFormNode( i_end );

            // Both endpoints are always added, so the list has at least two entries even when no
            // path exists between them.
            aShortestPath.Add( i_start );

            onCalcShortestPath( ref aShortestPath, idStart, idEnd );

            aShortestPath.Add( i_end );

            return aShortestPath;
        }

        public PathNode calcNextPathNode( PathNode i_start, PathNode i_end )
        {
            m_aShortestPath       = calcShortestPath( i_start, i_end );

            int     nPathCnt    = m_aShortestPath.Count;

            if ( 1 < nPathCnt )
            {
                // Index 1 is either the first intermediate node or, with a direct link, i_end
                // itself.
                return m_aShortestPath.ToArray()[1];
            }

            // 타겟 노드를 못찾았으니 ...            
            return null;
        }

        public bool isInArea( Vector3 i_pos )
        {
            // Inclusive test on x and z only; the height of i_pos is not considered.
            if ( m_min.x <= i_pos.x && i_pos.x <= m_max.x && m_min.z <= i_pos.z && i_pos.z <= m_max.z )
            {
                return true;
            }                                

            return false;
        }
        
        //-----------------------------------------------------------------

        public PathNode findInSightPathNode( Vector3 i_target )
        {
            List<PathNode>      aFindNode   = new List<PathNode>();

            foreach ( PathNode node in m_aPathNodes )
            {
                // Nodes for which rayCastMap returns true toward the target are left out of the
                // candidates.
                if ( node.rayCastMap( i_target ) )
                {
                    continue;
                }

                aFindNode.Add( node );
            }

            float           dist        = float.MaxValue;
            PathNode        findNode    = null;


            foreach ( PathNode node in aFindNode )
            {
                Vector3     v3Cur       = node.transform.position;


                Vector3     v3Dir       = i_target - v3Cur;
                float       distCheck   = v3Dir.magnitude;


                // Keeps the closest candidate. Because only a strictly greater distance is
                // skipped, ties go to the later node. The result is null when there are no
                // candidates.
                if ( dist < distCheck )
                {                    
                    continue;
                }

                findNode    = node;
                dist        = distCheck;              
            }

            return findNode;
        }

        public PathNode findNearestPathNode( Vector3 i_target )
        {
            PathNode        findNode    = null;

            float           dist        = float.MaxValue;

            foreach ( PathNode node in m_aPathNodes )
            {
                Vector3     v3Cur       = node.transform.position;


                Vector3     v3Dir       = i_target - v3Cur;
                float       distCheck   = v3Dir.magnitude;
                
                
                // Nearest node over all nodes with no filtering. Ties go to the later node, and an
                // empty group gives null.
                if ( dist < distCheck )
                {                    
                    continue;
                }

                findNode    = node;
                dist        = distCheck;              
            }

            return findNode;
        }

        public PathNode findInSightPathNode( Vector3 i_target, Vector3 i_checkDir )
        {
            List<PathNode>      aFindNode   = new List<PathNode>();

            foreach ( PathNode node in m_aPathNodes )
            {
                if ( node.rayCastMap( i_target ) )
                {
                    continue;
                }

                aFindNode.Add( node );
            }

            float           dist        = float.MaxValue;
            PathNode        findNode    = null;

            foreach ( PathNode node in aFindNode )
            {
                Vector3     v3Cur       = node.transform.position;


                // The direction runs from the target toward the node, so the dot test keeps nodes
                // that lie within 90 degrees of i_checkDir. Only the sign matters, so i_checkDir
                // need not be normalized.
                Vector3     v3Dir       = v3Cur - i_target;                                
                float       distCheck   = v3Dir.magnitude;

                v3Dir                   = v3Dir.normalized;

                float       fDot        = Vector3.Dot( i_checkDir, v3Dir );

                if ( fDot < 0.0f )
                {
                    continue;
                }

                if ( dist < distCheck )
                {                    
                    continue;
                }

                findNode    = node;
                dist        = distCheck;              
            }

            return findNode;
        }
        
        //=================================================================
        // 개발용
        
        protected void OnDrawGizmos()
        {
            if ( !m_debug )
            {
                return;
            }

            Gizmos.color    = Color.white;

            // Stays null until calcNextPathNode has run at least once.
            if ( null != m_aShortestPath )
            {
                foreach ( PathNode node in m_aShortestPath )
                {
                    Gizmos.DrawSphere( node.transform.position, 1.0f );
                }   
            }

            // Box corners are drawn at y=0 because m_min and m_max only carry x and z.
            Vector3     v3Pivot0    = new Vector3( m_min.x, 0.0f, m_max.z );
            Vector3     v3Pivot1    = m_max;
            Vector3     v3Pivot2    = new Vector3( m_max.x, 0.0f, m_min.z );
            Vector3     v3Pivot3    = m_min;

            Gizmos.DrawLine( v3Pivot0, v3Pivot1 );
            Gizmos.DrawLine( v3Pivot1, v3Pivot2 );
            Gizmos.DrawLine( v3Pivot2, v3Pivot3 );
            Gizmos.DrawLine( v3Pivot3, v3Pivot0 );
        }
    }
}
