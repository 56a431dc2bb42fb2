/*
 * Builds a player character model under this object from a job type and numbered face, hair, body,
 * hair-colour and weapon IDs, which callers set through the write-only properties before calling
 * Excute. Excute starts OnCrtExcute on the asset loader's coroutine runner. Each run copies the
 * current settings into a LoadStack and waits in m_liLoadStack until earlier runs finish, so
 * overlapping requests apply in order. A run loads the job's base prefab only when the job differs
 * from the one last built. It then loads face, hair and body through PartsLoader and hands them to
 * the inherited AttachParts members, then loads the weapon and its optional decoration and passes
 * them to the model's PartsCharacter. In UI mode it also swaps each material's main texture for a
 * high-resolution copy; pAnimator is cleared when a run starts and set again only when the run
 * reaches its end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Core;


namespace Zenvavan.Game
{
    public class CharacterCostumizer : AttachParts
    {
        public enum E_SETTING
        {
            E_NONE,
            E_TOWN,
            E_BATTLE,
            // Only E_BATTLE picks the battle prefab, so the older names map onto the two looks.
            E_UI = E_TOWN,
            OTHER_PLAYER = E_TOWN,
            OTHER_PLAYER_IN_BATTLE = E_BATTLE,
        }

        private GameObject m_TestResource;
        private GameObject m_character;
        /// <summary>
        /// CHARACTER_TYPE_MAX stands for no job: a run with it destroys the current model instead
        /// of loading one.
        /// </summary>
        private Common.CHARACTER_TYPE m_job = Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX;
        private int m_idFace;
        private int m_idHair;
        private int m_idBody;
        private int m_idHairClr = 2001001;
        private int m_nWeapon;
        private AsyncAsset m_cBaseAsset;
        private AsyncAsset m_cFaceAsset;
        private AsyncAsset m_cBobyAsset;
        private AsyncAsset m_cHairAsset;
        private AsyncAsset m_cWeaponAsset;
        private AsyncAsset m_cDecoAsset;
        /// <summary>
        /// Chooses between the battle and town base prefabs. It is read when the base is loaded,
        /// not stored in the request snapshot, so a change made between Excute and the actual load
        /// still takes effect.
        /// </summary>
        private E_SETTING m_eSetting = E_SETTING.E_BATTLE;
        private Vector3 m_scale = new Vector3(1f, 1f, 0.1f);


        public E_SETTING pSettng { set { m_eSetting = value; } }
        public GameObject pTestResource { set { m_TestResource = value; } }
        public Animator pAnimator { get; set; }
        // -------------------------------------------------------------------------------------------------
        #region [ Properties... ]

        // ---------------------------------------------------------------------
        public Common.CHARACTER_TYPE pJob
        {
            set
            {
                if (m_job == value)
                {
                    return;
                }

                m_job = value;
            }
        }

        // ---------------------------------------------------------------------
        public int pFaceID
        {
            set
            {
                m_idFace = value;
            }
        }

        // ---------------------------------------------------------------------
        public int pHairID
        {
            set
            {
                m_idHair = value;
            }
        }

        // ---------------------------------------------------------------------
        public int pBodyID
        {
            set
            {
                m_idBody = value;
            }
        }
        // ---------------------------------------------------------------------
        public int pHairClrID
        {
            set
            {
                m_idHairClr = value;
            }
        }
        public int pWeapon
        {
            set
            {
                m_nWeapon = value;
            }
        }
        /// <summary>
        /// Looked up with GetComponent on every access, so it is null both when no model exists and
        /// when the loaded base prefab has no PartsCharacter.
        /// </summary>
        public PartsCharacter pPartsCharacter
        {
            get
            {
                if (null == m_character)
                    return null;

                return m_character.GetComponent<PartsCharacter>();
            }
        }

        // ---------------------------------------------------------------------
        public static bool pEditMode { get; set; }
        // ---------------------------------------------------------------------
        public Vector3 pScale { get; set; }

        #endregion
        // -------------------------------------------------------------------------------------------------
        #region [ Operations... ]

        private void ReleaseAllAssets()
        {
            ReleaseAsset(m_cBaseAsset);
            m_cBaseAsset = null;
            ReleaseAsset(m_cFaceAsset);
            m_cFaceAsset = null;
            ReleaseAsset(m_cBobyAsset);
            m_cBobyAsset = null;
            ReleaseAsset(m_cHairAsset);
            m_cHairAsset = null;
            ReleaseAsset(m_cWeaponAsset);
            m_cWeaponAsset = null;
            ReleaseAsset(m_cDecoAsset);
            m_cDecoAsset = null;
        }

        /// <summary>
        /// Null is ignored. Otherwise the loader is told to release by the asset's path, and the
        /// field that holds the AsyncAsset is left for the caller to clear, as ReleaseAllAssets
        /// does.
        /// </summary>
        private void ReleaseAsset(AsyncAsset i_cAsyncAset)
        {
            if (null != i_cAsyncAset)
            {
                BaseSingleton<AssetLoader2>.instance.ReleaseAsset(i_cAsyncAset.pPath);
            }
        }

        // ---------------------------------------------------------------------
        class LoadStack
        {
            /// <summary>
            /// Snapshot of one Excute request, taken when its coroutine starts, so setting
            /// properties for the next request does not alter one already waiting. m_bUIMode holds
            /// the inherited pUIMode as it was at that moment.
            /// </summary>
            public Common.CHARACTER_TYPE m_eJob;
            public int m_nFace;
            public int m_nHair;
            public int m_nBoby;
            public int m_nHairClr;
            public int m_nWeapon;
            public bool m_bUIMode;

            public LoadStack(Common.CHARACTER_TYPE i_eJob, int i_nFace, int i_nHair, int i_nBoby, int i_nHairClr, int i_nWeapon, bool i_bUIMode)
            {
                m_eJob = i_eJob;
                m_nFace = i_nFace;
                m_nHair = i_nHair;
                m_nBoby = i_nBoby;
                m_nHairClr = i_nHairClr;
                m_nWeapon = i_nWeapon;
                m_bUIMode = i_bUIMode;
            }
        }
        /// <summary>
        /// First-in, first-out list of pending requests: only the entry at index 0 loads, and the
        /// others check once per frame until the head removes itself. With three Excute calls in
        /// one frame, the second starts only after the first reaches any RemoveAt(0).
        /// </summary>
        private List<LoadStack> m_liLoadStack = new List<LoadStack>();
        /// <summary>
        /// Job of the model currently in m_character, compared with each request's job to decide
        /// whether the base prefab must be replaced. It is updated before the base load starts.
        /// </summary>
        private Common.CHARACTER_TYPE m_eCurrentRenderType = Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX;
        // ---------------------------------------------------------------------
        IEnumerator OnCrtExcute()
        {
			// When a test prefab has been injected through pTestResource, it is cloned and
			// parented directly, skipping the queue, the asset loader and all part loading.
			if( m_TestResource != null )
			{
				m_character = (GameObject)Instantiate(m_TestResource);
				m_character.transform.position = this.transform.position - m_character.transform.position;
                m_character.transform.rotation = Quaternion.Inverse(this.transform.rotation) * m_character.transform.rotation;
				m_character.transform.parent = this.transform;			
				pAnimator = m_character.GetComponent<Animator>();
				yield break;
			}
            // The request is appended and then waits its turn. pUIMode is read now, so later
            // changes to it affect only the next request.
            LoadStack cLoadStack = new LoadStack(m_job, m_idFace, m_idHair, m_idBody, m_idHairClr, m_nWeapon, pUIMode);
            m_liLoadStack.Add(cLoadStack);
            // Every exit path after this point must call RemoveAt(0), or every later request waits
            // forever.
            while (m_liLoadStack[0] != cLoadStack)
            {
                yield return 0;
            }
            // Cleared while the head request builds, so callers reading pAnimator see null until
            // the run reaches its last line.
            pAnimator = null;
            // A request with no job tears down the existing model and resets the current type, so
            // the next real job reloads its base.
            if (cLoadStack.m_eJob == Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX)
            {
                m_eCurrentRenderType = Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX;
                if (null != m_character)
                {
                    GameObject.Destroy(m_character);
                    m_character = null;
                }
                m_liLoadStack.RemoveAt(0);
                yield break;
            }
            
            string fileName = null;
            GameObject origin = null;
            // Only the job is compared. Changing pSettng while keeping the same job reuses the
            // existing model and does not switch between the town and battle base prefabs.
            if (m_eCurrentRenderType != cLoadStack.m_eJob)
            {
                // -- 캐릭터 base의 종류가 변했다.
                if (null != m_character)
                {
                    GameObject.Destroy(m_character);
                    m_character = null;
                }
                m_eCurrentRenderType = cLoadStack.m_eJob;

                // -- 베이스 부분을 리로드한다.
                switch (cLoadStack.m_eJob)
                {
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/warrior_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/warrior_base_town.prefab";
                    break;
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/paladin_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/paladin_base_town.prefab";
                    break;
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/pyrocutter_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/pyrocutter_base_town.prefab";
                    break;
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/sorceress_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/sorceress_base_town.prefab";
                    break;
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/elementalist_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/elementalist_base_town.prefab";
                    break;
                case Common.CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:
                    if (m_eSetting == E_SETTING.E_BATTLE)
                        fileName = "assets/work/resource/player/base/blackmage_base.prefab";
                    else
                        fileName = "assets/work/resource/player/base/blackmage_base_town.prefab";
                    break;
                // An unrecognised job falls back to the warrior battle prefab, whatever m_eSetting
                // holds.
                default:
                    fileName = "assets/work/resource/player/base/warrior_base.prefab";
                    break;
                }
                // A null handle and a null pObject after loading are both treated as failure: the
                // run logs, drops this request from the queue and leaves m_character null.
                m_cBaseAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(fileName);
                if (null == m_cBaseAsset)
                {
                    Debug.LogWarning(" CharacterCostumizer:OnCrtExcute" + fileName);
                    m_liLoadStack.RemoveAt(0);
                    yield break;
                }

                while (m_cBaseAsset.pIsLoaded == false)
                {
                    yield return 0;
                }

                if (null == m_cBaseAsset.pObject)
                {
                    Debug.LogWarning(" CharacterCostumizer:OnCrtExcute loadfailed" + fileName);
                    m_liLoadStack.RemoveAt(0);
                    yield break;
                }

                // The loader reference is released by path as soon as pObject is available. The
                // model is then instantiated from the object already held.
                ReleaseAsset(m_cBaseAsset);

                origin = m_cBaseAsset.pObject as GameObject;

                m_character = (GameObject)Instantiate(origin);
                Animator cAnimator = m_character.GetComponent<Animator>();
                PartsCharacter partsCharacter = m_character.GetComponent<PartsCharacter>();
                // The UI controller replaces the prefab's animator controller only when the
                // prefab's PartsCharacter provides one. This line reads the live pUIMode, not the
                // copy stored in cLoadStack.
                if (pUIMode && null != partsCharacter && null != partsCharacter.pUIAnimator)
                {
                    cAnimator.runtimeAnimatorController = partsCharacter.pUIAnimator;
                }
                m_character.transform.position = this.transform.position - m_character.transform.position;
                m_character.transform.rotation = this.transform.rotation;
                m_character.transform.parent = this.transform;
            }
            // pPartsCharacter is null when the base prefab has no PartsCharacter component. Face,
            // hair and body are then skipped, and so is the call to setWeapon further down.
            if (null != pPartsCharacter )
            {
                this.target = m_character;
                // Parts are loaded only when all four IDs are non-zero. If any of them is zero,
                // the model keeps its current parts and only the weapon is refreshed.
                if (cLoadStack.m_nFace != 0 && cLoadStack.m_nHair != 0 && cLoadStack.m_nHairClr != 0 && cLoadStack.m_nBoby != 0)
                {
                    // -- 파츠 얼굴 갱신
                    m_cFaceAsset = PartsLoader.loadParts(cLoadStack.m_nFace, (int)cLoadStack.m_eJob);
                    // Face, hair and body load one after another, each waiting for the one before.
                    // A failure in any of them ends the request before base.Excute, though parts
                    // already assigned keep their new values.
                    if (null == m_cFaceAsset)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }
                    while (m_cFaceAsset.pIsLoaded == false)
                    {
                        yield return 0;
                    }
                    if (null == m_cFaceAsset.pObject)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }

                    // The PartsData is taken from the loaded prefab itself, not from a clone, and
                    // pAsset records which AsyncAsset it came from.
                    face = (m_cFaceAsset.pObject as GameObject).GetComponent<PartsData>();
                    face.pAsset = m_cFaceAsset;
                    ReleaseAsset(m_cFaceAsset);

                    // -- 파츠 머리카락 갱신
                    m_cHairAsset = PartsLoader.loadParts(cLoadStack.m_nHair, (int)cLoadStack.m_eJob);
                    if (null == m_cHairAsset)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }
                    while (m_cHairAsset.pIsLoaded == false)
                    {
                        yield return 0;
                    }
                    if (null == m_cHairAsset.pObject)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }
                    hair = (m_cHairAsset.pObject as GameObject).GetComponent<PartsData>();
                    hair.pAsset = m_cHairAsset;
                    ReleaseAsset(m_cHairAsset);

                    // -- 파츠 보디 갱신
                    m_cBobyAsset = PartsLoader.loadParts(cLoadStack.m_nBoby, (int)cLoadStack.m_eJob);
                    if (null == m_cBobyAsset)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }
                    while (m_cBobyAsset.pIsLoaded == false)
                    {
                        yield return 0;
                    }
                    if (null == m_cBobyAsset.pObject)
                    {
                        m_liLoadStack.RemoveAt(0);
                        yield break;
                    }
                    body = (m_cBobyAsset.pObject as GameObject).GetComponent<PartsData>();
                    body.pAsset = m_cBobyAsset;
                    ReleaseAsset(m_cBobyAsset);
                

                    // -- 머리카락 색갈
                    hairClr = PartsLoader.loadHairColor(cLoadStack.m_nHairClr);

                    // Runs only after face, hair, body and hair colour have all been assigned to
                    // the inherited fields.
                    base.Excute();
                }
            }
            // The weapon is loaded whether or not the parts block ran, including when the model
            // has no PartsCharacter. ReleaseAsset skips null, so calling it before the null test
            // cannot throw.
            m_cWeaponAsset = PartsLoader.loadParts(cLoadStack.m_nWeapon, (int)cLoadStack.m_eJob);
            ReleaseAsset(m_cWeaponAsset);

            if (null == m_cWeaponAsset)
            {
                m_liLoadStack.RemoveAt(0);
                yield break;
            }
            while (m_cWeaponAsset.pIsLoaded == false)
            {
                yield return 0;
            }
            if (null == m_cWeaponAsset.pObject)
            {
                m_liLoadStack.RemoveAt(0);
                yield break;
            }
            GameObject cWeaponePrefab = m_cWeaponAsset.pObject as GameObject;

            GameObject cDecoPrefab = null;
            // The decoration is looked up with the weapon ID. A null handle means no decoration
            // and is not a failure: cDecoPrefab stays null and setWeapon removes any old
            // decoration.
            m_cDecoAsset = PartsLoader.loadDeco(cLoadStack.m_nWeapon, (int)cLoadStack.m_eJob);
            ReleaseAsset(m_cDecoAsset);

            if (null != m_cDecoAsset)
            {
                while (m_cDecoAsset.pIsLoaded == false)
                {
                    yield return 0;
                }
                if (null == m_cDecoAsset.pObject)
                {
                    m_liLoadStack.RemoveAt(0);
                    yield break;
                }
                cDecoPrefab = m_cDecoAsset.pObject as GameObject;
            }
            // One extra frame passes before the weapon is attached, even when no decoration was
            // loaded.
            yield return 0;
            
            if (null != pPartsCharacter)
                pPartsCharacter.setWeapon(cWeaponePrefab, cDecoPrefab);

            if (null != m_character)
            {
                // pScale is (1,1,1) from Awake unless a caller changed it. This object's layer is
                // pushed down the whole model so that it is culled and raycast like its parent.
                m_character.transform.localScale = this.pScale;
                AllChildLayerSetting(m_character.transform, this.gameObject.layer);
            }

            // Each material with a _MainTex gets a replacement looked up by the texture's
            // lowercase name: a texture named Warrior_Face is looked for at
            // assets/work/resource/player/texturehigh/warrior_face.tga. Missing or failed loads
            // keep the original texture, and each load is awaited in turn.
            if (cLoadStack.m_bUIMode)
            {
                Renderer[] arRenderer = m_character.GetComponentsInChildren<Renderer>(true);
                foreach (Renderer cRenderer in arRenderer)
                {
                    if (null == cRenderer)
                        continue;
                    foreach (Material cMaterial in cRenderer.materials)
                    {
                        Texture cTexture = cMaterial.GetTexture("_MainTex");
                        if( null == cTexture )
                            continue;
                        string strPath = "assets/work/resource/player/texturehigh/" + cTexture.name.ToLower() + ".tga";

                        AsyncAsset cAsset = BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(strPath);
                        if( null == cAsset )
                            continue;
                        while (cAsset.pIsLoaded == false)
                        {
                            yield return 0;
                        }
                        if( null == cAsset.pObject )
                            continue;
                        BaseSingleton<AssetLoader2>.instance.ReleaseAsset(cAsset.pPath);

                        cTexture = cAsset.pObject as Texture;
                        if( null != cTexture )
                        {
                            cMaterial.SetTexture("_MainTex", cTexture);
                        }
                    }
                }
            }
            m_liLoadStack.RemoveAt(0);
            // Set only here, after the request has left the queue, so a non-null pAnimator means
            // the run has completed.
            pAnimator = m_character.GetComponent<Animator>();
        }
        // ---------------------------------------------------------------------
        public void Excute()
        {
            // Calls can be issued back to back: each call adds one coroutine, and that coroutine
            // runs on the loader's runner, not on this component.
            BaseSingleton<AssetLoader2>.instance.pCoroutiner.StartCoroutine(OnCrtExcute());
		}
        
        // ---------------------------------------------------------------------
        void AllChildLayerSetting(Transform i_trTransform, int i_nLayer)
        {
            // Depth-first walk. Enumerating a Transform yields only its direct children, so the
            // recursion is what reaches every descendant.
            i_trTransform.gameObject.layer = i_nLayer;
            foreach (Transform tr in i_trTransform)
                AllChildLayerSetting(tr, i_nLayer);
        }
        #endregion
        // -------------------------------------------------------------------------------------------------
        #region [ MonoBehaviour operations... ]

        // ---------------------------------------------------------------------
        void Awake()
        {
            // pScale has no initialiser, so without this line it would stay Vector3.zero and the
            // model would be scaled to nothing.
            pScale = new Vector3(1f, 1f, 1f);
            m_job = Common.CHARACTER_TYPE.CHARACTER_TYPE_MAX;
        }
        // ---------------------------------------------------------------------
        void OnDestroy()
        {
            Debug.Log("CharacterCostumizer OnDestroy ");
            StopAllCoroutines();
            // Releases every asset handle still held and nulls each field, so ReleaseAllAssets
            // cannot release the same handle twice.
            ReleaseAllAssets();
        }

        #endregion
        // -------------------------------------------------------------------------------------------------
    }
}
