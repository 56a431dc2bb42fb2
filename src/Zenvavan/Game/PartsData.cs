/*
 * Describes one loadable part prefab: its SkinnedMeshRenderer, its materials and its face and hair
 * shape flags, which the part-attaching code reads after CharacterCostumizer loads the prefab.
 * CharacterCostumizer sets pAsset to the AsyncAsset the prefab came from.
 */
using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
    public class PartsData : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private SkinnedMeshRenderer m_smr;

        [UnityEngine.SerializeField]
        private Material[] m_materials;

        [UnityEngine.SerializeField]
        private bool m_hasFaceShape;

        [UnityEngine.SerializeField]
        private bool m_hasHairShape;

        private AsyncAsset m_cAsset;

        public Material[] pMaterials
        {
            get
            {
                return m_materials;
            }
        }

        /// <summary>
        /// Reads through m_smr, so it throws if the renderer was not assigned; dataCheck tests
        /// m_smr before reaching this.
        /// </summary>
        public Mesh pMesh
        {
            get
            {
                return m_smr.sharedMesh;
            }
        }
        public Transform[] pBones
        {
            get
            {
                return m_smr.bones;
            }
        }
        public bool pHasFaceShapde
        {
            get
            {
                return m_hasFaceShape;
            }
        }

        public bool pHasHairShapde
        {
            get
            {
                return m_hasHairShape;
            }
        }
        public AsyncAsset pAsset
        {
            get { return m_cAsset; }
            set { m_cAsset = value; }
        }

        /// <summary>
        /// Returns false at the first missing item, checking in the order renderer, materials,
        /// mesh, bones, and logs only that one.
        /// </summary>
        public bool dataCheck()
        {
            if (null == m_smr)
            {
                Debug.LogError("null == SkinnedMeshRenderer : " + base.name, this);
                return false;
            }
            if (null == pMaterials)
            {
                Debug.LogError("null == pMaterials : " + base.name, this);
                return false;
            }
            if (null == pMesh)
            {
                Debug.LogError("null == pMesh : " + base.name, this);
                return false;
            }
            if (null == pBones)
            {
                Debug.LogError("null == pBones", this);
                return false;
            }

            return true;
        }

        void Awake()
        {
            // The return value is ignored, so an invalid part is only logged, not disabled.
            dataCheck();
        }
    }
}
