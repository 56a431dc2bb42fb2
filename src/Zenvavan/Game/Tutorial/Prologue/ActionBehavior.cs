/*
 * Turns a target actor to a fixed yaw and starts a named action on it each time the component is
 * enabled. It finishes that action once m_fDurationTime seconds have passed.
 */
using UnityEngine;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class ActionBehavior : MonoBehaviour
    {
        [SerializeField]
        private IActor m_cTarget;

        [SerializeField]
        private string m_strAction = string.Empty;

        [SerializeField]
        private float m_fAngle;

        float m_fStartTime;

        IAction m_cAction;

        Vector3 m_v3LookAt = Vector3.zero;


        [SerializeField]
        private float m_fDurationTime = float.MaxValue;

    	
        void Start()
        {

        }

        void OnEnable()
        {
            // Without a target or its manager, no action is started on this enable.
            if (m_cTarget == null || m_cTarget.pManager== null)
            {
                return;
            }
            // Rotates world forward about the Y axis by m_fAngle degrees; 90 gives Vector3.right
            // and 0 leaves it forward.
            Vector3 v3LookAt = Quaternion.AngleAxis(m_fAngle, Vector3.up) * Vector3.forward;
            m_cTarget.pLookAt = v3LookAt;
            m_cAction = m_cTarget.AddAction(m_strAction);
            m_fStartTime = Time.time;
        }

		// Update is called once per frame
		void Update () 
        {
            // With the default float.MaxValue the sum never reaches Time.time, so the action is
            // not finished here.
            if (Time.time >= m_fStartTime + m_fDurationTime && m_cAction != null)
            {
                m_cAction.Finish();
            }


        }
    }
}
