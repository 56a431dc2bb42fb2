/*
 * Builds one skinned mesh on a target object from three part assets (face, hair, body) and writes
 * it to the target's SkinnedMeshRenderer. Excute resets the shared lists and runs AttachPart for
 * face, then hair, then body. Each part adds its materials, one combine entry per submesh, and a
 * bone list mapped onto the target hierarchy by FindSimilarBone. Face, hair, body and target must
 * be assigned before Excute.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    public class AttachParts : MonoBehaviour
    {
        /// <summary>
        /// Filled in the same part order as the combine entries, so material k goes with submesh k
        /// of the merged mesh.
        /// </summary>
        private List<Material> m_materials = new List<Material>();
        private List<CombineInstance> m_combineInstances;
        private List<Transform> m_bones;
        private Transform[] m_transforms;
        private PartsData m_cHair;
        private PartsData m_cFace;
        private PartsData m_cBody;

        private Color m_hairClr = Color.white;

        private GameObject m_target;

        protected bool m_bUIMode;

        public bool pUIMode
        {
            get { return m_bUIMode; }
            set { m_bUIMode = value; }
        }

        public PartsData face
        {
            get { return m_cFace; }
            set { m_cFace = value; }
        }

        public PartsData hair
        {
            get { return m_cHair; }
            set { m_cHair = value; }
        }

        public Color hairClr
        {
            get { return m_hairClr; }
            set { m_hairClr = value; }
        }

        public PartsData body
        {
            get { return m_cBody; }
            set { m_cBody = value; }
        }

        public GameObject target
        {
            set { m_target = value; }
        }

        /// <summary>
        /// The three parts must all be assigned, because their shape flags are read without null
        /// checks. The PartsCharacter flag stays raised while the mesh is rebuilt.
        /// </summary>
        public void Excute()
        {
            if (null == m_target)
                return;

            PartsCharacter pcharacter = m_target.GetComponent<PartsCharacter>();

            if (null == pcharacter)
            {
                Debug.LogError("null == PartsCharacter");
                return;
            }

            pcharacter.pActivePartsData = true;

            m_combineInstances = new List<CombineInstance>();
            m_materials.Clear();
            m_bones = new List<Transform>();

            m_transforms = m_target.GetComponentsInChildren<Transform>();

            // If any part reports a face or hair shape, the separate face or hair part is left
            // out. For example, a body that carries its own hair shape drops the hair part.
            bool faceShapeExist = m_cBody.pHasFaceShapde || m_cFace.pHasFaceShapde || m_cHair.pHasFaceShapde;
            bool hairShapeExist = m_cBody.pHasHairShapde || m_cFace.pHasHairShapde || m_cHair.pHasHairShapde;

            SkinnedMeshRenderer smr = m_target.GetComponent<SkinnedMeshRenderer>();
            if (null == smr)
                smr = m_target.AddComponent<SkinnedMeshRenderer>();


            if (false == faceShapeExist)
                AttachPart(m_cFace, m_target);

            if (false == hairShapeExist)
                AttachPart(m_cHair, m_target);

            AttachPart(m_cBody, m_target);
            smr.sharedMesh = new Mesh();
            // With mergeSubMeshes false, each combine entry stays its own submesh and keeps its
            // own material. With useMatrices false, vertices are used without a transform.
            smr.sharedMesh.CombineMeshes(m_combineInstances.ToArray(), false, false);
            smr.bones = m_bones.ToArray();
            smr.materials = m_materials.ToArray();

            foreach (Material mat in smr.materials)
            {
                mat.shader = Shader.Find("Rim Specular SelfIllumin");
            }

            Animator anim = m_target.GetComponentInChildren<Animator>();
            if (null != anim)
            {
                anim.cullingMode = AnimatorCullingMode.AlwaysAnimate;
                anim.cullingMode = AnimatorCullingMode.CullUpdateTransforms;
            }

            pcharacter.pActivePartsData = false;
        }

        /// <summary>
        /// A null part or target is skipped. A part that fails dataCheck is logged and skipped, and
        /// the other parts still attach.
        /// </summary>
        private void AttachPart(PartsData i_data, GameObject i_cTarget)
        {
            if (null == i_data)
                return;

            if (false == i_data.dataCheck())
            {
                Debug.LogError("PartsData Data Check Please!!! : " + i_data.name, i_data);
                return;
            }

            if (null == i_cTarget)
                return;

            // attach material. 
            foreach (Material mat in i_data.pMaterials)
            {
                m_materials.Add(mat);
            }

            // attach mesh. remain bone willbe used target bone.
            for (int i = 0; i < i_data.pMesh.subMeshCount; i++)
            {
                CombineInstance combineInstance;
                combineInstance = new CombineInstance();
                combineInstance.mesh = i_data.pMesh;
                combineInstance.mesh.name = i_data.pMesh.name;
                combineInstance.subMeshIndex = i;

                m_combineInstances.Add(combineInstance);
            }

            // Each source bone adds exactly one entry, and falls back to the target root when it
            // has no match. This keeps the part's bone count and order.
            foreach (Transform bone in i_data.pBones)
            {

                Transform findTransform = FindSimilarBone(i_cTarget.transform, bone);

                if (findTransform != null)
                {
                    m_bones.Add(findTransform);
                }
                else
                {
                    m_bones.Add(i_cTarget.transform);
                }
            }
        }

        /// <summary>
        /// Looks first for a name match on the root itself, then under it, then for the source's
        /// parent, grandparent and so on. When the source chain runs out, the root is returned.
        /// </summary>
        private Transform FindSimilarBone(Transform i_trRoot, Transform i_trSource)
        {
            if (i_trRoot.name == i_trSource.name)
            {
                return i_trRoot;
            }

            Transform tr = Util.SearchBone(i_trRoot, i_trSource.name);
            if (tr == null)
            {
                if (i_trSource.parent == null)
                {
                    return i_trRoot;
                }
                else
                {
                    return FindSimilarBone(i_trRoot, i_trSource.parent);
                }
            }
            return tr;
        }
    }
}
