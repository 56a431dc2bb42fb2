/*
 * Sits on a base character prefab and exposes the hair, face and body objects and the UI animator
 * controller that were assigned in the Inspector. CharacterCostumizer calls setWeapon once the
 * weapon and optional decoration prefabs are loaded. setWeapon clones them onto two named bones,
 * replacing earlier clones, and gives their materials a fixed shader. Before clones are replaced,
 * their material instances are destroyed. On destruction, the component also destroys the root
 * SkinnedMeshRenderer's materials and mesh.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;


namespace Zenvavan.Game
{
    public class PartsCharacter : MonoBehaviour
    {
        private const int C_RESOURCE_CLEAR_COUNT = 1000;

        [UnityEngine.SerializeField]
        private RuntimeAnimatorController m_uiAnimator;

        [UnityEngine.SerializeField]
        private GameObject m_hair;

        [UnityEngine.SerializeField]
        private GameObject m_face;

        [UnityEngine.SerializeField]
        private GameObject m_body;
        private Transform m_nodeWeapon;
        private Transform m_nodeDeco;
        private GameObject m_cloneWeapon;
        private GameObject m_cloneDeco;
		
		[UnityEngine.SerializeField]
		private GameObject m_defaultBody;

        public RuntimeAnimatorController pUIAnimator
        {
            get { return m_uiAnimator; }
        }

        public GameObject pHair 
        {
            get
            {
                return m_hair;
            }
        }

        public GameObject pFace
        {
            get
            {
                return m_face;
            }
        }

        public GameObject pBody
        {
            get
            {
                return m_body;
            }
        }

        public GameObject pWeaphon
        {
            get
            {
                return m_cloneWeapon;
            }
        }

        public GameObject pDeco
        {
            get
            {
                return m_cloneDeco;
            }
        }
        /// <summary>
        /// Bone name passed to Util.SearchBone under this object's hierarchy; the weapon clone
        /// becomes a child of the bone it finds.
        /// </summary>
        private const string C_WEAPON_NODE = @"real Bip001 Prop001";
        static private int s_nDestroyCount = 0;

        public void setWeapon(GameObject i_cMainPrefab, GameObject i_cDecoPrefab)
        {
            // Destroys the material instances of the old clones first; the old weapon object
            // itself is destroyed just below.
            DestroyRendererWeapon();
            m_nodeWeapon = Util.SearchBone(this.gameObject.transform, C_WEAPON_NODE);

            if (null != m_cloneWeapon )
            {
                GameObject.Destroy(m_cloneWeapon);
            }
            // i_cMainPrefab must not be null, because Instantiate would throw; only the decoration
            // may be null. The local transform is reset so the clone sits exactly at the bone's
            // origin and orientation.
            m_cloneWeapon = (GameObject)Instantiate(i_cMainPrefab);
            m_cloneWeapon.transform.parent = m_nodeWeapon;
            m_cloneWeapon.transform.localPosition = Vector3.zero;
            m_cloneWeapon.transform.localRotation = Quaternion.identity;
            m_cloneWeapon.transform.localScale = Vector3.one;
            // Reading renderer.materials gives this renderer its own material copies, so the
            // shader change does not touch the prefab's shared materials. The clone's root object
            // must carry a Renderer.
            for (int i = 0; i < m_cloneWeapon.renderer.materials.Length; ++i )
            {
                m_cloneWeapon.renderer.materials[i].shader = Shader.Find("Rim Specular SelfIllumin");
            }

            const string C_WEAPON_DECO_NODE = @"real Bip001 Sheath001";
            m_nodeDeco = Util.SearchBone(this.gameObject.transform, C_WEAPON_DECO_NODE);
            if( null != m_cloneDeco )
            {
                GameObject.Destroy(m_cloneDeco);
            }
            // With no decoration prefab, the old decoration has already been destroyed above, so
            // the model ends up with none.
            if (null == i_cDecoPrefab)
                return;
            m_cloneDeco = (GameObject)Instantiate(i_cDecoPrefab);
            m_cloneDeco.transform.parent = m_nodeDeco;
            m_cloneDeco.transform.localPosition = Vector3.zero;
            m_cloneDeco.transform.localRotation = Quaternion.identity;
            m_cloneDeco.transform.localScale = Vector3.one;
            for (int i = 0; i < m_cloneDeco.renderer.materials.Length; ++i )
            {
                m_cloneDeco.renderer.materials[i].shader =Shader.Find("Rim Specular SelfIllumin");
            }
        }

        /// <summary>
        /// Shows or hides hair, face and body together, skipping any that were not assigned.
        /// </summary>
        public bool pActivePartsData
        {
            set
            {
                if (pHair != null)
                {
                    pHair.SetActive(value);
                }

                if (pFace != null)
                {
                    pFace.SetActive(value);
                }
                if (pBody != null)
                {
                    pBody.SetActive(value);
                }
            }
        }

        /// <summary>
        /// Handles only the renderer on this root object, not those on its children. Its materials
        /// and its shared mesh are destroyed at once with DestroyImmediate.
        /// </summary>
        private void DestroySkinnedMeshRenderer()
        {
            SkinnedMeshRenderer myPCShape = (SkinnedMeshRenderer)gameObject.GetComponent<SkinnedMeshRenderer>();

            if (myPCShape != null)
            {
                foreach (Material mt in myPCShape.materials)
                {
                    if (mt != null)
                    {
                        GameObject.DestroyImmediate(mt);
                    }
                }

                if (myPCShape.sharedMesh != null)
                {
                    GameObject.DestroyImmediate(myPCShape.sharedMesh);
                    myPCShape.sharedMesh = null;
                }
            }
        }

        /// <summary>
        /// Renderers of the weapon and the decoration are first copied into a list. Each of their
        /// materials is then destroyed, and the renderer's slots are emptied so that nothing still
        /// refers to the destroyed materials.
        /// </summary>
        private void DestroyRendererWeapon()
        {
            if( null != m_cloneWeapon )
            {
                List<Renderer> liRenderer = new List<Renderer>();
                liRenderer.AddRange(m_cloneWeapon.GetComponentsInChildren<Renderer>(true));
                foreach (Renderer cRenderer in liRenderer)
                {
                    if (null != cRenderer)
                    {
                        foreach (Material mt in cRenderer.materials)
                        {
                            GameObject.DestroyImmediate(mt);
                        }
                        cRenderer.sharedMaterial = null;
                        cRenderer.sharedMaterials = new Material[0];
                    }
                }
            }
            if (null != m_cloneDeco)
            {
                List<Renderer> liRenderer = new List<Renderer>();
                liRenderer.AddRange(m_cloneDeco.GetComponentsInChildren<Renderer>(true));
                foreach (Renderer cRenderer in liRenderer)
                {
                    if (null != cRenderer)
                    {
                        foreach (Material mt in cRenderer.materials)
                        {
                            GameObject.DestroyImmediate(mt);
                        }
                        cRenderer.sharedMaterial = null;
                        cRenderer.sharedMaterials = new Material[0];
                    }
                }
            }
        }

        private void OnDestroy()
        {
            DestroyRendererWeapon();
            DestroySkinnedMeshRenderer();

            if (s_nDestroyCount > C_RESOURCE_CLEAR_COUNT)
            {
                s_nDestroyCount = 0;
            }
        }
    }
}
