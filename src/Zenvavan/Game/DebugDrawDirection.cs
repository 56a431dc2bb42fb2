/*
 * Draws a green ray one unit along the object's forward axis in the editor's gizmo pass.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class DebugDrawDirection : UnityEngine.MonoBehaviour
    {
        private void OnDrawGizmos()
        {
            Gizmos.color = Color.green;
            Gizmos.DrawRay(transform.position, transform.forward);
        }
    }
}
