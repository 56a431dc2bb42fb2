/*
 * Spins the object about its vertical axis when a touch that began on it is dragged sideways.
 * Update raycasts each new touch against the GUI layer and remembers in m_touch whether the ray
 * hit this object's own collider. It turns horizontal drag into a target speed, and the applied
 * speed eases toward that target every frame.
 */
using System.Collections;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game
{
    public class SpinHeroWithMouseAndTouch : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private UnityEngine.Camera m_camera;

        [UnityEngine.SerializeField]
        private float m_rotSpeed = 1.0f;

        [UnityEngine.SerializeField]
        private float m_interpolate = 5.0f;

        private float m_targetRotSpeed;
        private float m_realRotSpeed;

        private bool m_touch;

        IEnumerator Start()
        {
            yield return 0;
            Animator anim = GetComponentInChildren<Animator>();
            if (null != anim)
            {
                AnimatorStateInfo animInfo = anim.GetCurrentAnimatorStateInfo(0);
                yield return new WaitForSeconds(animInfo.length);
            }
        }
        // Update is called once per frame
        void Update()
        {
            RaycastHit hit;
            int mask = Util.GetLayerMask("GUI");
            float distance = 1000.0f;

            if (Input.touchCount > 0)
            {
                // All active touches are processed in turn, so with two fingers a later touch's
                // phase can override what an earlier one set this frame.
                for (int i = 0; i < Input.touchCount; ++i)
                {
                    Touch t = Input.GetTouch(i);
                    if (t.phase.Equals(TouchPhase.Began))
                    {
                        Ray ray = m_camera.ScreenPointToRay(t.position);

                        if (Physics.Raycast(ray, out hit, distance, mask))
                        {
                            if (gameObject == hit.collider.gameObject)
                            {
                                m_touch = true;
                            }
                        }
                    }
                    else if (t.phase.Equals(TouchPhase.Moved))
                    {
                        if (m_touch)
                        {
                            // The speed is in degrees per frame: with m_rotSpeed 1 and a 10-pixel
                            // drag, the target becomes -10. Stationary and Canceled phases leave
                            // the target as last set.
                            m_targetRotSpeed = -m_rotSpeed * t.deltaPosition.x;
                        }
                    }
                    else if (t.phase.Equals(TouchPhase.Ended))
                    {
                        m_touch = false;
                        m_targetRotSpeed = 0.0f;
                    }
                }
            }
            else if (Input.GetMouseButtonDown(0))
            {
                Ray ray = m_camera.ScreenPointToRay(Input.mousePosition);

                if (Physics.Raycast(ray, out hit, distance, mask))
                {
                }
            }
            // Eases toward the target: with m_interpolate 5 and a 0.02 s frame, the applied speed
            // closes a tenth of the gap each frame.
            m_realRotSpeed = Mathf.Lerp(m_realRotSpeed, m_targetRotSpeed, Time.deltaTime * m_interpolate);
            transform.Rotate(Vector3.up, m_realRotSpeed);
        }
    }
}
