using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    /// <summary>
    /// 레이캐스팅 클래스
    /// </summary>
    public class Raycast
    {
        private Vector3 m_direction;
        private bool m_bHit;
        private Ray m_ray = new Ray();

        /// <summary>
        /// 사용될 레이케스트를 실행시킨다.
        /// </summary>
        /// <returns>true = 벽에 막혔다</returns>
        public bool rayCastMap(Vector3 i_postion, Vector3 i_target)
        {
            // Not normalized, so its length is the segment length used as the cast distance.
            m_direction = (i_target - i_postion);
            m_ray.origin = i_postion;
            m_ray.direction = m_direction.normalized;
            RaycastHit hit;

            int layerMask = Util.GetLayerMask("Collider");
            // Only hits on the "Collider" layer between the two points count. Anything past the
            // target is ignored.
            m_bHit = Physics.Raycast(m_ray, out hit, m_direction.magnitude, layerMask);
            return m_bHit;
        }


        /// <summary>
        /// 디버그용 Scene창에 Ray를 띄워준다
        /// </summary>
        public void DebugDrawGizmos()
        {
            // Draw a line in the Scene View  from the point where   
            // the ray hits the collider, to the origin of the ray.
            // 씬 화면에 레이저를 쏘는 모양으로 보여준다. 충돌 체크시 빨간색으로 바뀐다.
            if (m_bHit)
            {
                Gizmos.color = Color.red;
            }
            else
            {
                Gizmos.color = Color.grey;
            }

            // Draws the whole segment using the unnormalized direction, red when the last cast
            // hit.
            Gizmos.DrawRay(m_ray.origin, m_direction);
        }
    }
}
