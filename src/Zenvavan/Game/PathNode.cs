/*
 * A waypoint in a hand-placed path graph. Each node holds a radius and links to its next nodes,
 * exposes its position, and can raycast against the map from itself to a point through its own
 * Raycast helper. In the editor it draws itself as a yellow sphere, with lines and midpoint arrows
 * to each linked node.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    public class PathNode : MonoBehaviour
    {
        [SerializeField]
        PathNode[] m_nextNodes;

        [SerializeField]
        float m_radius = 0.2f;

        /// <summary>
        /// Each node owns its own Raycast instance, used only by rayCastMap.
        /// </summary>
        Raycast m_raycast = new Raycast();

        public float pRadius { get { return m_radius; } }
        public PathNode[] pNextNodes {
            get {
                return m_nextNodes;
            }
        }

        public Vector3 pPosition
        {
            get
            {
                return transform.position;
            }
        }

        /// <summary>
        /// Casts from this node's position to i_target; the meaning of the result is left to
        /// Raycast.rayCastMap.
        /// </summary>
        public bool rayCastMap(Vector3 i_target)
        {
            return m_raycast.rayCastMap(pPosition, i_target);
        }

        void OnDrawGizmos()
        {
            Gizmos.color = Color.yellow;
            Gizmos.DrawSphere(transform.position, pRadius);
            if (null != pNextNodes)
            {
                Gizmos.color = Color.yellow;
                foreach (var node in pNextNodes)
                {
                    if (null != node)
                        Gizmos.DrawLine(transform.position, node.transform.position);
                }

                foreach (var node in pNextNodes)
                {
                    if (null != node)
                    {
                        Vector3 vDir = node.transform.position - transform.position;
                        vDir = vDir.normalized;
                        // Adding the two positions and halving the sum gives the midpoint, e.g.
                        // nodes at x=0 and x=4 place the arrow at x=2.
                        Vector3 LookPos = transform.position + node.transform.position;
                        LookPos *= 0.5f;
                        Util.DrawArrowGizmos(LookPos, vDir, 0.2f, Color.yellow);
                    }
                }
            }
        }
    }
}
