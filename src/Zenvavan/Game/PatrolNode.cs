/*
 * Patrol waypoint that links to a single next node, which can form a chain or loop set in the
 * inspector. It exposes its radius, its link and its position, and draws itself as a green sphere.
 * It also draws an arrow at the link's midpoint that points toward the next node.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class PatrolNode : MonoBehaviour
    {
        [SerializeField]
        private     PatrolNode        m_nextNode;

        [SerializeField]
        private     float           m_radius    =   0.2f;

        //======================================================

        public float pRadius
        {
            get { return m_radius; }
        }

        public PatrolNode pNextNode
        {
            get { return m_nextNode; }
        }

        public Vector3 pPostion
        {
            get { return transform.position; }
        }

        //======================================================

        void OnDrawGizmos()
        {
            Gizmos.color    = Color.green;
            Gizmos.DrawSphere( transform.position, pRadius );

            if ( null != pNextNode )
            {
                Gizmos.DrawLine( transform.position, pNextNode.transform.position );

                // Midpoint of the link: the sum of both positions, halved.
                Vector3 v3Mid   = transform.position + pNextNode.transform.position;
                v3Mid *= 0.5f;

                Vector3     v3Dir   = pNextNode.transform.position - transform.position;
                // Normalized so the arrow gizmo gets a unit direction whatever the link length.
                v3Dir = v3Dir.normalized;

                Zenvavan.Framework.Util.DrawArrowGizmos( v3Mid, v3Dir, 0.2f, Color.green );
            }
        }
    }
}
