/*
 * Draws a flat textured strip from an emitter transform to the target's horizontal position, and
 * rebuilds it in every LateUpdate. Awake creates a child object that holds a unit quad mesh.
 * UpdateBeam then stretches and turns that child toward the target and scrolls its UVs by the time
 * accumulated so far. UpdateParticle and UpdateStartEndEffect place the optional effect objects
 * using the target position that UpdateBeam stored, so UpdateBeam must run first. Nothing happens
 * until SetBoneEmitter and SetSubBoneEmitter have both supplied transforms, and OnDisable clears
 * them again.
 */
using System;
using UnityEngine;

namespace Zenvavan.Render
{
    public class Beam : MonoBehaviour
    {
        private MeshRenderer m_cMeshRenderer;
        private MeshFilter m_cMeshFilter;
        private Mesh m_cMesh;
        [SerializeField]
        private Material m_cMaterial;

        [SerializeField]
        private Transform m_trEmitter;
        [SerializeField]
        private Transform m_trTarget;

        [SerializeField]
        private float m_fUVVelocity;
        /// <summary>
        /// Seconds of LateUpdate time accumulated so far; it drives the UV scroll and is never
        /// reset here.
        /// </summary>
        private float m_fCurrentTime;

        [SerializeField]
        private GameObject m_cStartEffect;
        [SerializeField]
        private GameObject m_cEndEffect;
        [SerializeField]
        private GameObject m_cParticle;

        private GameObject m_cBeam;
        [SerializeField]
        private float m_fRadius = 0.5f;

        /// <summary>
        /// Target position flattened to the emitter's height; UpdateBeam writes it and the particle
        /// and start/end effect updates read it in the same frame.
        /// </summary>
        private Vector3 m_v3TargetPosition;

        private void Awake()
        {
            // Separate child that carries the mesh, so its scale and rotation can change without
            // touching this object's transform.
            m_cBeam = new GameObject("Beam");
            m_cBeam.transform.parent = this.gameObject.transform;

            m_cMeshRenderer = m_cBeam.AddComponent<MeshRenderer>();
            m_cMeshFilter = m_cBeam.AddComponent<MeshFilter>();

            m_cMeshRenderer.materials = new Material[] { m_cMaterial };

            m_cMesh = new Mesh();
            m_cMeshFilter.mesh = m_cMesh;

            // make vertex
            Vector3[] arVertexs = new Vector3[4];

            // The quad spans x from -0.5 to 0.5 and z from 0 to 1, so a local scale of (radius, 1,
            // distance) makes it radius wide and distance long, starting at the child's origin.
            arVertexs[0] = new Vector3(-0.5f, 0, 0);
            arVertexs[1] = new Vector3(0.5f, 0, 0);
            arVertexs[2] = new Vector3(-0.5f, 0, 1);
            arVertexs[3] = new Vector3(0.5f, 0, 1);

            m_cMesh.vertices = arVertexs;

            // make triangle index.
            int[] arIndex = new int[6];
            // Two triangles share vertices 1 and 2 to make the quad; both have the same winding,
            // so they face the same way.
            arIndex[0] = 0;
            arIndex[1] = 1;
            arIndex[2] = 2;
            arIndex[3] = 2;
            arIndex[4] = 1;
            arIndex[5] = 3;

            m_cMesh.triangles = arIndex;

            // make uv
            Vector2[] arUV = new Vector2[4];

            // U runs along the quad's length (z) and V across its width; UpdateBeam replaces these
            // values every frame.
            arUV[0] = new Vector2(0, 0);
            arUV[1] = new Vector2(0, 1);
            arUV[2] = new Vector2(1, 0);
            arUV[3] = new Vector2(1, 1);

            m_cMesh.uv = arUV;

            m_cMeshFilter.mesh = m_cMesh;
        }

        void Start()
        {

        }

        void LateUpdate()
        {
            if (m_trEmitter == null || m_trTarget == null)
                return;


            // UpdateBeam overwrites this with the flattened target position before the frame ends.
            this.gameObject.transform.position = m_trEmitter.position;

            UpdateBeam();

            UpdateParticle();

            UpdateStartEndEffect();

            m_fCurrentTime += Time.deltaTime;
        }

        /// <summary>
        /// Clearing both references makes LateUpdate return early until new transforms are set.
        /// </summary>
        void OnDisable()
        {
            m_trEmitter = null;
            m_trTarget = null;
        }

        public void SetInfo(Vector3 i_v3From, Vector3 i_v3To)
        {

        }

        public void SetBoneEmitter( Transform i_trEmitter )
        {
            m_trEmitter = i_trEmitter;
        }
        public void SetSubBoneEmitter( Transform i_trTarget)
        {
            m_trTarget = i_trTarget;
        }

        private void UpdateBeam()
        {
            // Y comes from the emitter, so the beam stays level even when the target is higher or
            // lower.
            m_v3TargetPosition.x = m_trTarget.position.x;
            m_v3TargetPosition.z = m_trTarget.position.z;
            m_v3TargetPosition.y = m_trEmitter.position.y;

            this.gameObject.transform.position = m_v3TargetPosition;
            // With the parent at identity rotation, the local rotation set on the child below
            // equals its world rotation.
            this.gameObject.transform.rotation = Quaternion.identity;

            float l_fDistance = (Vector3.Distance(m_trEmitter.position, m_v3TargetPosition));

            m_cBeam.transform.localScale = new Vector3(m_fRadius, 1, l_fDistance);
            m_cBeam.transform.position = m_trEmitter.position;

            // Vector from the camera to the emitter; crossing it with the beam direction gives the
            // normal of the plane that holds both the view ray and the beam.
            Vector3 l_v3A = m_trEmitter.position - Camera.main.transform.position;

            Vector3 l_v3B = m_v3TargetPosition - m_trEmitter.position;
            l_v3B.Normalize();

            // A target directly above or below the emitter gives a zero direction; the rotation
            // and UV updates are then skipped for that frame and the previous ones stay.
            if (l_v3B == Vector3.zero)
                return;

            Vector3 l_v3Normal = Vector3.Cross(l_v3A, l_v3B);
            Vector3 l_v3Front = Camera.main.transform.forward;

            // Up is built from that normal and the camera's forward vector, so LookRotation turns
            // the flat quad about its length as the view changes.
            Vector3 l_v3Up = Vector3.Cross(l_v3Normal, l_v3Front);

            l_v3Up.Normalize();

            Quaternion l_cRotation = Quaternion.LookRotation(l_v3B, l_v3Up);
            m_cBeam.transform.localRotation = l_cRotation;

            float l_fUVMove = m_fUVVelocity * m_fCurrentTime;

            // make uv
            Vector2[] arUV = new Vector2[4];

            // U spans 0 to distance, so the texture repeats once per world unit; e.g. distance 3,
            // velocity 2 and time 0.5 give u from -1 to 2.
            arUV[0] = new Vector2(0 - l_fUVMove, 0);
            arUV[1] = new Vector2(0 - l_fUVMove, 1);
            arUV[2] = new Vector2(l_fDistance - l_fUVMove, 0);
            arUV[3] = new Vector2(l_fDistance - l_fUVMove, 1);

            m_cMesh.uv = arUV;
        }

        private void UpdateStartEndEffect()
        {
            Vector3 l_v3Dir = m_v3TargetPosition - m_trEmitter.position;

            if (m_cStartEffect != null)
            {
                m_cStartEffect.transform.position = m_trEmitter.position;
                // The yaw is taken from the flattened direction, so it covers the full circle.
                m_cStartEffect.transform.localRotation = Quaternion.Euler(0, Mathf.Atan2(l_v3Dir.x, l_v3Dir.z) * Mathf.Rad2Deg, 0);
            }

            if (m_cEndEffect != null)
            {
                m_cEndEffect.transform.position = m_v3TargetPosition;
                // The end effect uses the same emitter-to-target yaw; e.g. direction (1,0,0) gives
                // 90 degrees.
                m_cEndEffect.transform.localRotation = Quaternion.Euler(0, Mathf.Atan2(l_v3Dir.x, l_v3Dir.z) * Mathf.Rad2Deg, 0);
            }
        }

        private void UpdateParticle()
        {
            // Computed before the null check; the particle object is aimed along this flattened
            // emitter-to-target direction.
            float l_fDistance = (Vector3.Distance(m_trEmitter.position, m_v3TargetPosition));
            Vector3 l_v3Dir = m_v3TargetPosition - m_trEmitter.position;
            l_v3Dir.Normalize();

            if (m_cParticle == null)
                return;

            m_cParticle.transform.position = m_trEmitter.position;
            m_cParticle.transform.localRotation = Quaternion.LookRotation(l_v3Dir);


            ParticleSystem[] l_arSystem = m_cParticle.GetComponentsInChildren<ParticleSystem>();

            if (l_arSystem == null ||
                l_arSystem.Length <= 0)
                return;

            foreach (ParticleSystem p in l_arSystem)
            {
                // A zero or negative speed would make the division below undefined, so those
                // systems keep their current lifetime.
                if (p.startSpeed <= 0)
                    continue;

                // Lifetime is the time needed to cover the beam at start speed; e.g. distance 6 at
                // speed 3 gives 2 seconds, so particles die near the target.
                p.startLifetime = l_fDistance / p.startSpeed;
            }                                            
        }
    }
}
