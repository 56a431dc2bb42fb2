/*
 * Loads assets by path either through Resources or from asset bundle files under
 * persistentDataPath, keeping each loaded object in a reference-counted cache keyed by a
 * lower-case, forward-slash path. Every load runs as a coroutine on a hidden persistent GameObject
 * created by Initialize, which must run before any load. Initialize requests the preload list; its
 * callback loads the shared shader bundle and each listed asset, then invokes the init callback.
 * LoadLevel returns the previous level's references, evicts cache entries whose count reached
 * zero, loads the level through its scene bundle, places its dependency prefabs and registers AI
 * spawn prefabs for pooled preloading.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Zenvavan.Game.UI;
using Zenvavan.Game;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Framework.ThirdParty;

namespace Zenvavan.Framework
{
    /// <summary>
    /// 비동기 프로그램용 Asset를 로드함.
    /// </summary>
    public class AssetLoader2 : Zenvavan.Core.BaseSingleton<AssetLoader2>
    {
        /// <summary>
        /// 캐시할 값들의 클래스.
        /// Reference Count와 값을 가진다.
        /// </summary>
        public class CachedAsset : IDisposable
        {
            /// <summary>
            /// Incremented once per hand-out by the loader and decremented by ReleaseAsset; there
            /// is no lower bound, and ReleaseAssetAll evicts any entry at zero or below.
            /// </summary>
            private int m_nRefCount;
            /// <summary>
            /// Strong reference that keeps the object reachable while the entry is cached; Dispose
            /// clears it.
            /// </summary>
            private UnityEngine.Object m_cAsset;
            

            /// <summary>
            /// pAsset reads through this reference rather than m_cAsset; it stays null until
            /// SetObject, so pAsset returns null for placeholder entries.
            /// </summary>
            private WeakReference m_cWeakReference;

            /// <summary>
            /// CachedAsset
            /// </summary>
            public CachedAsset()
            {
                m_cAsset             = null;
                m_nRefCount          = 0;
                m_cWeakReference     = null;
            }

            /// <summary>
            /// Dispose
            /// </summary>
            public void Dispose()
            {
                // Drops only the strong reference; ReleaseAssetAll removes the entry from the
                // cache right after calling this.
                m_cAsset = null;
            }

            /// <summary>
            /// UnityEngine.Object
            /// </summary>
            public void SetObject(UnityEngine.Object i_cAsset)
            {
                // Setting twice only logs; the new object still replaces the old one.
                if (m_cAsset != null)
                {
                    Debug.LogError("SetObject error ");
                }
                m_cAsset        = i_cAsset;
                m_cWeakReference  = new WeakReference(m_cAsset);
            }

            /// <summary>
            /// Ref++
            /// </summary>
            public void AddRef()
            {
                ++m_nRefCount;
            }

            /// <summary>
            /// Ref--
            /// </summary>
            public void SubtractRef()
            {
                --m_nRefCount;
            }

            /// <summary> 
            /// 얻어온 리소스 
            /// </summary>
            public UnityEngine.Object pAsset
            {
                get
                {
                    if (m_cWeakReference == null)
                    {
                        return null;
                    }
                    // Null when no object was set, when a failed Resources.Load stored null, or
                    // when the target was collected; AsyncLoadAsset treats null here as not
                    // cached.
                    return m_cWeakReference.Target as UnityEngine.Object;
                }
            }

            /// <summary> 
            /// 참조하는 횟수 
            /// </summary>
            public int pRef
            {
                get
                {
                    return m_nRefCount;
                }
            }
        }

        /// <summary>
        /// AssetBundle을 로드하는 상태를 나타낸다.
        /// 참조가 있는 AssetBundle을 캐시함.
        /// </summary>
        public class BundleLoadState
        {
            /// <summary>
            /// 얻어온 Bundle
            /// </summary>
            public AssetBundle m_cBundle;
            /// <summary>
            /// 로드 완료 됬는지 확인
            /// </summary>
            public bool m_bLoaded;
            /// <summary>
            /// 로딩 에러가 발생함
            /// </summary>
            public bool m_bError;
            /// <summary>
            /// 참조 횟수 
            /// </summary>
            public int m_nRefCount;
            /// <summary>
            /// 사이즈 
            /// </summary>
            public int m_nSize;
        }

        private string m_strLoadeScene = string.Empty;
        /// <summary>
        /// Holds the scene bundle only from its download until the level finishes loading; it is
        /// unloaded and nulled right after.
        /// </summary>
        private AssetBundle m_cScene;
        private GameObject m_cGameObject;
        private Coroutiner m_cCoroutiner;

        private UnityEngine.Object m_cTableObject;

        /// <summary>
        /// Cache keyed by normalized asset path; entries are added as placeholders with count 0
        /// before loading and are removed only by ReleaseAssetAll.
        /// </summary>
        private Dictionary<string, CachedAsset> m_dicCachedAsset = new Dictionary<string, CachedAsset>();

        /// <summary>
        /// PreLoad List
        /// </summary>
        private List<string> m_liPreLoadList = new List<string>();

       

        /// <summary>
        /// Common Bundle
        /// </summary>
        private List<AssetBundle> m_liCommonBundle = new List<AssetBundle>();

        /// <summary>
        /// 현재 씬 assets
        /// </summary>
        private List<AsyncAsset> m_liSceneAssets = new List<AsyncAsset>();

        /// <summary>
        /// Set while OnCrtAsyncLoad performs a real load so that only one load runs at a time;
        /// other load coroutines poll it each frame.
        /// </summary>
        private bool m_bLoading;

        /// <summary>
        /// 초기화 완료
        /// </summary>
        public delegate void OnInit();
        /// <summary>
        /// 에셋 로드 완료
        /// </summary>
        public delegate void OnLoadComplete();

        /// <summary>
        /// Stored by Initialize and invoked once OnCrtLoadCommonAsset finishes.
        /// </summary>
        private OnInit m_delOnInit;

        /// <summary>
        /// Runs from 0 to 0.5 while the scene bundle downloads, from 0.5 to 1 while the level
        /// loads, then stays at 1.
        /// </summary>
        private float m_fSceneLoadRate;

        private bool m_bSceneLoaded;

        /// <summary>
        /// When above zero, overrides the per-spawn pool count for every AI prefab registered
        /// during level loading.
        /// </summary>
        public static int ms_nPreload = 0;

        /// <summary>
        /// 로드된 테이블을 가지고 있는 오브젝트를 반한한다.
        /// </summary>
        public UnityEngine.Object pTableDate
        {
            get
            {
                return m_cTableObject;
            }
        }

        /// <summary>
        /// 코로틴 리턴함.
        /// </summary>
        public MonoBehaviour pCoroutiner
        {
            // Exposes the persistent host so other code can run coroutines that survive level
            // changes.
            get
            {
                return m_cCoroutiner;
            }
        }


        /// <summary>
        /// 로딩중인 레벨 로딩 진행 정도.
        /// </summary>
        public float pSceneProgress
        {
            get
            {
                return m_fSceneLoadRate;
            }
        }

        /// <summary>
        /// 로딩이 완료됬는지 검사
        /// </summary>
        public bool pSceneLoaded
        {
            get
            {
                return m_bSceneLoaded;
            }
        }

        public AssetLoader2() { }


        /// <summary>
        /// 캐쉬에 저장된 로드한 에셋의 참조를 해제함.
        /// </summary>
        /// <param name="i_strPath">해제할 asset</param>
        public void ReleaseAsset(string i_strPath)
        {
            // Same normalization as AsyncLoadAsset, so the keys match; for example,
            // "Prefab\Hero.prefab" becomes "prefab/hero.prefab".
            i_strPath = i_strPath.Replace('\\', '/');
            i_strPath = i_strPath.ToLower();

            if (false == m_dicCachedAsset.ContainsKey(i_strPath))
            {
                Debug.Log(" ReleaseAsset error " + i_strPath);
                return;
            }

            // Only decrements; the entry stays cached until ReleaseAssetAll sees a count of zero
            // or below.
            m_dicCachedAsset[i_strPath].SubtractRef();
        }

        /// <summary>
        /// 캐쉬에 저장된 로드한 에셋을 해제함.
        /// </summary>
        private void ReleaseAssetAll()
        {
            // Keys are gathered first and removed in a second loop because a Dictionary cannot be
            // modified while it is enumerated.
            List<string> liRelease = new List<string>();

            //강제로 언로드한다 - 문제 발생 하지만 free memory를 얻을수 있음.
            foreach (KeyValuePair<string, CachedAsset> eachOnePair in m_dicCachedAsset)
            {
                // Entries still referenced, such as preload-list assets that are never released,
                // survive this pass.
                if (eachOnePair.Value.pRef <= 0)
                {
                    liRelease.Add(eachOnePair.Key);
                }
            }

            Debug.Log("-------------Release Asset -------------");

            foreach (string eachRelease in liRelease)
            {
                Debug.Log(eachRelease);
                m_dicCachedAsset[eachRelease].Dispose();
                m_dicCachedAsset.Remove(eachRelease);
            }

            Debug.Log("--------------------------------------");
            Debug.Log("///////////Remain Asset ///////////");
            foreach (KeyValuePair<string, CachedAsset> eachAsset in m_dicCachedAsset)
            {
                Debug.Log(eachAsset.Key + "(" + eachAsset.Value.pRef + ")");
            }
            Debug.Log("/////////////////////////////////");
        }

        /// <summary>
        /// 초기화함.
        /// </summary>
        /// <param name="i_delOnInit">완료 콜백 함수</param>
        public void Initialize(OnInit i_delOnInit)
        {
            // The host object is created once and marked DontDestroyOnLoad so running coroutines
            // survive level changes; later calls reuse it and only replace the callback and
            // restart the load sequence.
            if (m_cGameObject == null)
            {
                m_cGameObject = new GameObject("@AssetLoader");
                m_cCoroutiner = m_cGameObject.AddComponent<Coroutiner>();
                GameObject.DontDestroyOnLoad(m_cGameObject);
            }
            

            m_delOnInit = i_delOnInit;
            // AssetsInfo is loaded before the preload request because AsyncLoadAsset resolves the
            // list's load type and files through it.
            AssetsInfo.instance.Load();
            LoadPreloadList();
           
        } // Initialize()

        /// <summary>
        /// 레벨 로딩 함수.
        /// 프리펩 로딩과 에셋번들 로딩을 번갈아 가며 수행함.
        /// 자세한 내용은 PrePack > BuildAssetBundle.cs 의 DoDependencyJob을 참조
        /// </summary>
        /// <param name="i_strScene">로딩할 레벨의 이름</param>
        public void LoadLevel(string i_strScene)
        {
            // Cleared before the coroutine starts, so pSceneLoaded reads false for the whole load.
            m_bSceneLoaded = false;

            // The lower-cased name is used both for the AssetsInfo lookups and for LoadLevelAsync.
            i_strScene = i_strScene.ToLower();
            Debug.Log(" LoadLevel " + i_strScene);
            m_cCoroutiner.StartCoroutine(OnCrtLoadLevel(i_strScene));
        }

        /// <summary>
        /// 코루틴 함수.
        /// Asset Bundle의 Loading Scene을 로딩하고 에셋 번들 종속성에 따라 해당 레벨의 Bundle을 로드한뒤 Prefab을 해당 씬에 배치함.
        /// </summary>
        /// <param name="i_strScene">coroutine file.</param>
        /// <returns></returns>
        private IEnumerator OnCrtLoadLevel(string i_strScene)
        {
			
			string strDataPath = string.Empty;
			

            strDataPath = Application.persistentDataPath;
		      
           
            AIDataManager.instance.OnClearAsset();
            NPCDataManager.instance.OnClearAsset();
            // References held for the previous level's placed prefabs are returned first, so that
            // the ReleaseAssetAll call that follows can evict them; reversing the order would keep
            // them cached.
            foreach (AsyncAsset eachAsset in m_liSceneAssets)
            {
                ReleaseAsset(eachAsset.pPath);
            }
            m_liSceneAssets.Clear();

			ReleaseAssetAll();
			

            // Runs after eviction, so objects no longer held by the cache's strong references can
            // be unloaded.
            Resources.UnloadUnusedAssets();

            Debug.Log(" OnCrtLoadLevel " + i_strScene);

            Debug.Log(" OnCrtLoadLevel GetScene "+ AssetsInfo.instance.GetSceneBundlePath(i_strScene));
            // Spaces are escaped as %20 because the path is used inside a file URL.
            string strSceneBundle = AssetsInfo.instance.GetSceneBundlePath(i_strScene).Replace(" ", "%20");

            using (WWW cWWW = new WWW("file:///" + strDataPath + "/" + strSceneBundle))
            {
                while (!cWWW.isDone)
                {
                    m_bSceneLoaded = false;
                    // The download fills the first half of the progress; for example, a WWW
                    // progress of 0.6 reports 0.3.
                    m_fSceneLoadRate = cWWW.progress*0.5f;
                    yield return cWWW;
                }

                if (!string.IsNullOrEmpty(cWWW.error))
                {
                    Debug.LogError(cWWW + ", " + i_strScene);
                    // Stopping here leaves pSceneLoaded false and m_fSceneLoadRate below 0.5.
                    yield break;
                }

                m_cScene = cWWW.assetBundle;
                cWWW.Dispose();

            }

            m_strLoadeScene = i_strScene;

            // The level is loaded while the scene bundle is still open, because the scene's
            // contents come from that bundle.
            AsyncOperation cAsyncOperation = Application.LoadLevelAsync(i_strScene);
			UIWorld.instance.pLoading.pIndicator.pActiveText = false;
            while (!cAsyncOperation.isDone)
            {
                m_bSceneLoaded = false;
                // Second half of the progress; for example, a level progress of 0.4 reports 0.7.
                m_fSceneLoadRate = cAsyncOperation.progress * 0.5f + 0.5f;
                yield return cAsyncOperation;
            }

            Debug.Log(" OnCrtLoadLevel Complete : " + i_strScene);

            // Unload(false) frees the bundle itself while keeping objects already loaded from it.
            m_cScene.Unload(false);
            m_cScene = null;

            m_fSceneLoadRate = 1.0f;
            UnityToDevice2.ShowLoadProgress();
            // Waits one frame after the level finishes before placing dependency prefabs.
            yield return 0;

            Debug.Log(" OnCrtLoadLevel Complete Next Frame : " + i_strScene);
            // The three arrays are read in parallel by index, so the positions and rotations must
            // have at least as many entries as the prefabs.
            string[] arCreateprefab = AssetsInfo.instance.GetSceneDependencies(i_strScene);
            Vector3[] arCreatePos = AssetsInfo.instance.GetSceneDependenciesPos(i_strScene);
            Quaternion[] arCreateRot = AssetsInfo.instance.GetSceneDependenciesRot(i_strScene);

            

            if (null != arCreateprefab)
            {
                // Prefabs are loaded one at a time, and each is waited for before it is
                // instantiated.
                for (int i = 0; i < arCreateprefab.Length; ++i)
                {
                   
                    AsyncAsset cAsset = AsyncLoadAsset(arCreateprefab[i], null);

                    if (null == cAsset)
                    {
                        Debug.LogError("is not exist " + arCreateprefab[i]);
                        continue;
                    }
                    while (!cAsset.pIsLoaded)
                    {
                        yield return 0;
                    }

                    if (cAsset.pObject == null)
                    {
                        Debug.LogError("can not load " + arCreateprefab[i]);
                        continue;
                    }
                    // Kept so its reference is returned at the start of the next LoadLevel; failed
                    // loads skip this and hold no entry here.
                    m_liSceneAssets.Add(cAsset);

                    UnityEngine.Object cObject = UnityEngine.Object.Instantiate(cAsset.pObject, arCreatePos[i], arCreateRot[i]);

                    GameObject cGameObject = cObject as GameObject;
                    if (cGameObject != null)
                    {
                        // Only a placed object carrying an AIWorld triggers spawn preloading;
                        // other prefabs are just instantiated.
                        AIWorld  cAIWorld = cGameObject.GetComponent<AIWorld>();
                        if(cAIWorld != null)
                        {
							UIWorld.instance.pLoading.pIndicator.pActiveText = true;

                            //Scene정보 내에 difficulty를 넘겨서 데이터 로딩하자.
                            AIWorld.eDifficulty diff = AIWorld.convertDifficulty(NetworkManager.instance.StageInfo.m_eDifficulty);
                            // Prologue stages use Easy regardless of the stage's stored
                            // difficulty.
                            if(SceneManager.instance.IsPrologueStage())
                            {
                                diff = AIWorld.eDifficulty.Easy;
                            }
                            AIWorldLevel cAIWorldLevel = cAIWorld.getAIWorldLevel(diff);
                            SpawnPoint[] arSpawnPoint = cAIWorld.findSpawnPoint(diff);

                            // One PreLoading component is added per AIWorld found, and it collects
                            // all of that world's registrations before Excute.
                            PreLoading cPreLoading = PreLoadManager.instance.gameObject.AddComponent<PreLoading>();
                            List<string> arSpawnObjectPath = new List<string>();
                            foreach (SpawnPoint cSpawnPoint in arSpawnPoint)
                            {
                                if (null == cSpawnPoint)
                                {
                                    Debug.Log("if(null==cSpawnPoint)");
                                    continue;
                                }
                                if (string.IsNullOrEmpty(cSpawnPoint.m_spawnObjectPath))
                                {
                                    Debug.Log("if (string.IsNullOrEmpty(cSpawnPoint.m_spawnObjectPath) == true)");
                                    continue;
                                }

                                string strObjectpath =cSpawnPoint.m_spawnObjectPath.ToLower().Replace('\\', '/');
                                // Each normalized path is registered once, using the first spawn
                                // point that names it; for example, spawn paths "Mob\A", "mob/a"
                                // and "mob/b" yield two registrations, and the first point's table
                                // ID decides the pool count for mob/a.
                                if (false == arSpawnObjectPath.Exists((string i_strElement) => { return i_strElement == strObjectpath; }))
                                {
                                    Debug.Log(string.Format("PreLoad {0} {1} ",
                                        cSpawnPoint.m_spawnObjectPath, cSpawnPoint.m_idGeneralTableID));
                                    arSpawnObjectPath.Add(strObjectpath);
                                    
                                    AsyncAsset cPreLoadAsset = AsyncLoadAsset(strObjectpath, null);
                                    if(null == cPreLoadAsset)
                                    {
                                        Debug.LogError("cPreLoadAsset is failed " + strObjectpath);
                                        continue;
                                    }
                                    // Hands the reference back immediately. The cache entry
                                    // already exists because StartCoroutine runs OnCrtAsyncLoad up
                                    // to its first yield, and the load's own AddRef balances this,
                                    // so preloading leaves the count unchanged and the prefab can
                                    // be evicted on a later level load.
                                    ReleaseAsset(strObjectpath);
                                    while (!cPreLoadAsset.pIsLoaded)
                                    {
                                        yield return 0;
                                    }

                                    if (cPreLoadAsset.pObject == null)
                                    {
                                        Debug.LogError("cPreLoadAsset is failed ( Object is null ) " + strObjectpath);
                                        continue;
                                    }

                                    GameObject cAIGameObject = cPreLoadAsset.pObject as GameObject;
                                    if (cAIGameObject == null)
                                    {
                                        Debug.LogError("cAIGameObject is not GameObejct"+ strObjectpath);
                                        continue;
                                    }

                                    AIActor cActor = cAIGameObject.GetComponent<AIActor>();
                                    if (cActor == null)
                                    {
                                        Debug.LogError("cActor is not AIActor" + strObjectpath);
                                        continue;
                                    }
                                    // Pool size defaults to 1, comes from the difficulty level's
                                    // entry for the spawn point's table ID when a level exists,
                                    // and is replaced by ms_nPreload when that is positive; with
                                    // ms_nPreload at 3, every prefab gets 3.
                                    int nPoolCount = 1;
                                    if (null != cAIWorldLevel)
                                    {
                                        nPoolCount = cAIWorldLevel.findSpawnPoolCnt(cSpawnPoint.m_idGeneralTableID);
                                    }
                                    
                                    if(ms_nPreload > 0)
                                    {
                                        nPoolCount = ms_nPreload;
                                        
                                    }
                                    
                                    cPreLoading.RegisterPreLoading(cAIGameObject, nPoolCount);
                                    Debug.Log(string.Format("RegisterPreLoading : {0} / {1}",
                                        strObjectpath,
                                        nPoolCount));

                                }
                            }
                            Debug.Log("Preload Finished");
                            // Runs after every spawn prefab for this AIWorld has been loaded and
                            // registered.
                            cPreLoading.Excute();
                            Debug.Log("Preload Excute Finished");
                        }
                    }
                }
            }

            Debug.Log("OnLoaded: " + i_strScene);
            // Set only on full completion; the early exit after a download error leaves it false.
            m_bSceneLoaded = true;
            m_fSceneLoadRate = 1.0f;
        }



        /// <summary>
        /// Resource의 신호용.
        /// </summary>
        /// <param name="i_cType">I_c type.</param>
        /// <returns></returns>
        private string[] GetExtension(System.Type i_cType)
        {
            if (typeof(Texture) == i_cType)
            {
                return new string[] { ".tga", ".png", ".bmp", ".gif", ".iff", ".pict", ".psd", ".tiff", ".jpg", };
            }
            else if (typeof(GameObject) == i_cType)
            {
                return new string[] { ".prefab", };
            }
            else if (typeof(TextAsset) == i_cType)
            {
                return new string[] { ".txt", ".html", ".htm", ".xml", ".bytes", ".json", ".csv", ".yaml", ".fnt", };
            }
            else if (typeof(AccountInfo) == i_cType)
            {
                return new string[] { ".asset" };
            }
            else if (typeof(AudioClip) == i_cType)
            {
                return new string[] { ".aif", ".wav", ".mp3", ".ogg", };
            }
            else if (typeof(Material) == i_cType)
            {
                return new string[] { ".mat", };
            }
            return null;
        }

        /// <summary>
        /// 비동기 방식으로 에셋을 로딩함.
        /// </summary>
        /// <param name="i_strPath">로딩할 Asset 명</param>
        /// <param name="i_delComplete">로딩 완료 함수</param>
        /// <returns>AsyncAsset을 리턴함.</returns>
        public AsyncAsset AsyncLoadAsset(string i_strPath, AsyncAsset.OnLoadComplete i_delComplete = null)
        {
            // Paths are normalized to lower case with forward slashes; this form is the cache key
            // used by ReleaseAsset and OnCrtAsyncLoad.
            i_strPath = i_strPath.Replace('\\', '/');
            i_strPath = i_strPath.ToLower();
        

            AsyncAsset cAsyncAsset = null;

            cAsyncAsset = GetAsyncAsset(i_strPath, i_delComplete);

            // Null means AssetsInfo reports no load type for the path; the caller gets null and no
            // coroutine starts.
            if (null == cAsyncAsset)
            {
                Debug.LogWarning("AsyncLoadAsset : cAsyncAsset is null");
                return null;
            }

           if (true == m_dicCachedAsset.ContainsKey(cAsyncAsset.pPath))
            {
                try
                {
                    // Only a live cached object is served directly; a placeholder, or a failed
                    // load whose object is null, falls through to a new load.
                    if (m_dicCachedAsset[cAsyncAsset.pPath].pAsset != null)
                    {
                        cAsyncAsset.pObject = m_dicCachedAsset[cAsyncAsset.pPath].pAsset;
                        m_dicCachedAsset[cAsyncAsset.pPath].AddRef();
                        cAsyncAsset.pIsLoaded = true;
                        // On a cache hit the completion callback runs synchronously, before the
                        // caller receives the return value.
                        cAsyncAsset.OnLoadCompleted();


                        return cAsyncAsset;
                    }
                }
                catch (System.Exception ex)
                {
                    Debug.LogError(" AsyncLoadAsset : " + i_strPath + ", " + ex.Message);
                }
            }
         
             // StartCoroutine runs OnCrtAsyncLoad at once up to its first yield, so a cache entry
             // exists by the time this returns.
             m_cCoroutiner.StartCoroutine(OnCrtAsyncLoad(cAsyncAsset));

            return cAsyncAsset;
        }

        private IEnumerator OnCrtAsyncLoad(AsyncAsset i_cAsyncAsset)
        {
			// Adds a placeholder with count 0 so that ReleaseAsset and later lookups find the key
			// while the load is pending.
			if(false == m_dicCachedAsset.ContainsKey(i_cAsyncAsset.pPath))
            {
                m_dicCachedAsset.Add(i_cAsyncAsset.pPath, new CachedAsset());
            }

            // Waits for any other load to finish; since coroutines run on the main thread, nothing
            // can take the lock between this loop ending and m_bLoading being set below.
            while (m_bLoading)
            {
                yield return 0;
            }

            try
            {
                // Checked again after waiting, because a queued load of the same path may have
                // filled the entry in the meantime.
                if (true == m_dicCachedAsset.ContainsKey(i_cAsyncAsset.pPath)
                    && null != m_dicCachedAsset[i_cAsyncAsset.pPath].pAsset)
                {
                    i_cAsyncAsset.pObject = m_dicCachedAsset[i_cAsyncAsset.pPath].pAsset;
                    m_dicCachedAsset[i_cAsyncAsset.pPath].AddRef();
                    i_cAsyncAsset.pIsLoaded = true;
                    i_cAsyncAsset.OnLoadCompleted();
                    yield break;
                }
            }
            catch(System.Exception ex)
            {
                Debug.LogError(" OnCrtAsyncLoad : " + i_cAsyncAsset.pPath + ", " + ex.Message);
            }

            m_bLoading = true;
            string strDatapath = string.Empty;
            strDatapath = Application.persistentDataPath;

            if(i_cAsyncAsset.pLoadType == AssetsInfo.E_LOAD_TYPE.E_RESOURCE)
            {
                string strResourceFile = AssetsInfo.instance.GetResourceFile(i_cAsyncAsset.pPath);
                // Resources.Load is synchronous, so this branch completes without yielding; a
                // missing resource stores null, and the caller sees pIsLoaded with a null pObject.
                UnityEngine.Object   cObject =   Resources.Load(strResourceFile);
                m_dicCachedAsset[i_cAsyncAsset.pPath].AddRef();
                m_dicCachedAsset[i_cAsyncAsset.pPath].SetObject(cObject);

                i_cAsyncAsset.pObject = m_dicCachedAsset[i_cAsyncAsset.pPath].pAsset;
                i_cAsyncAsset.pIsLoaded = true;
                i_cAsyncAsset.OnLoadCompleted();
                m_bLoading = false;

                yield break;
            }

            if(i_cAsyncAsset.pLoadType == AssetsInfo.E_LOAD_TYPE.E_ASSET_BUNDLE)
            {
                string strBundle = AssetsInfo.instance.GetBundleFile(i_cAsyncAsset.pPath);
                List<AssetBundle> liDependenciesBundles = new List<AssetBundle>();
                List<string> liDependencies = new List<string>();
                string[] arDependencies = AssetsInfo.instance.GetDependencies(i_cAsyncAsset.pPath);
                if(null != arDependencies)
                {
                    liDependencies.AddRange(arDependencies);
                }

                // Dependency bundles are opened before the main bundle so the main asset's
                // references into them can resolve when it loads.
                foreach(string strDependecy in liDependencies)
                {
                    string strDepBundle = AssetsInfo.instance.GetBundleFile(strDependecy);
                    string strLoadDepBundle = strDatapath + "/" + strDepBundle;
                    strLoadDepBundle = strLoadDepBundle.Replace(" ", "%20");
                    using (WWW cWWW = new WWW("file:///" + strLoadDepBundle))
                    {
                        while(!cWWW.isDone)
                        {
                            yield return cWWW;
                        }

                        if(!string.IsNullOrEmpty(cWWW.error))
                        {
                            Debug.LogError(cWWW.error);
                            m_bLoading = false;
                            // Any bundle error clears the lock and reports the asset as loaded
                            // with a null object.
                            i_cAsyncAsset.pIsLoaded = true;
                            i_cAsyncAsset.OnLoadCompleted();
                            yield break;
                        }

                        liDependenciesBundles.Add(cWWW.assetBundle);

                        cWWW.Dispose();
                    }
                }


                string strLoadBundle = strDatapath + "/" + strBundle;
                strLoadBundle = strLoadBundle.Replace(" ", "%20");

                using(WWW cWWW = new WWW("file:///" + strLoadBundle))
                {
                    while (!cWWW.isDone)
                    {
                        yield return cWWW;
                    }

                    // Handled like a dependency failure: the asset completes with a null object
                    // and the lock is freed.
                    if(!string.IsNullOrEmpty(cWWW.error))
                    {
                        Debug.LogError(cWWW.error);
                        m_bLoading = false;
                        i_cAsyncAsset.pIsLoaded = true;
                        i_cAsyncAsset.OnLoadCompleted();
                        yield break;
                    }

                    // The asset is requested from the bundle by its normalized path.
                    AssetBundleRequest cRequest = cWWW.assetBundle.LoadAsync(i_cAsyncAsset.pPath, typeof(UnityEngine.Object));

                    while(!cRequest.isDone)
                    {
                        yield return cRequest;
                    }

                    UnityEngine.Object cObject = cRequest.asset;

                    try
                    {
                        m_dicCachedAsset[i_cAsyncAsset.pPath].AddRef();
                        m_dicCachedAsset[i_cAsyncAsset.pPath].SetObject(cObject);

                        i_cAsyncAsset.pObject = m_dicCachedAsset[i_cAsyncAsset.pPath].pAsset;
                    }
                    catch (System.Exception e)
                    {
                        Debug.LogError(" cWWW load : " + i_cAsyncAsset.pPath + ", " + e.Message);
                    }
                    // Every bundle is unloaded with false once the asset is loaded, freeing bundle
                    // memory while keeping the loaded object.
                    foreach(AssetBundle cDependencyBundle in liDependenciesBundles)
                    {
                        cDependencyBundle.Unload(false);
                    }
                    cWWW.assetBundle.Unload(false);
                    cWWW.Dispose();
                }

                // Completion and the lock release run even if storing into the cache threw above.
                i_cAsyncAsset.pIsLoaded = true;
                i_cAsyncAsset.OnLoadCompleted();
                m_bLoading = false;

            }
            
        }


        /// <summary>
        /// 로드 타입에 맞는 AsyncAsset을 생성하여 반환함.
        /// </summary>
        /// <param name="i_strPath">Directory</param>
        /// <param name="i_delCompleted">Function</param>
        /// <returns></returns>
        private AsyncAsset GetAsyncAsset(string i_strPath , AsyncAsset.OnLoadComplete i_delCompleted)
        {
            AsyncAsset cAsyncAsset = null;

            // E_NONE means AssetsInfo does not know the path, which AsyncLoadAsset reports as
            // null.
            AssetsInfo.E_LOAD_TYPE eLoadType = AssetsInfo.instance.GetLoadType(i_strPath);
            if(eLoadType == AssetsInfo.E_LOAD_TYPE.E_NONE)
            {
                return cAsyncAsset;
            }
            cAsyncAsset = new AsyncAsset(i_strPath, i_delCompleted, eLoadType);
            
            return cAsyncAsset;
        }


        /// <summary>
        /// 공통 에셋을 로딩함. Prelist를 참조함.
        /// 공유 쉐이더 번들을 먼저 로딩함.
        /// </summary>
        private void LoadCommonAsset()
        {
            // Guards against use before Initialize, which creates the coroutine host.
            if (null == m_cGameObject)
            {
                Debug.LogError(" don't initialize ");
                return;
            }

            m_cCoroutiner.StartCoroutine(OnCrtLoadCommonAsset());
        }

        private IEnumerator OnCrtLoadCommonAsset()
        {
            string strDatapath = string.Empty;
            strDatapath = Application.persistentDataPath;

            // The shared shader bundle is loaded before any preload asset and is kept open in
            // m_liCommonBundle.
            string strLoadPath = strDatapath + "/" + AssetsInfo.instance.GetBundleFile(AssetsInfo.s_ShaderFilePath);
            strLoadPath = strLoadPath.Replace(" ", "%20");

            using (WWW cWWW = new WWW("file:///" + strLoadPath))
            {
                while (!cWWW.isDone)
                {
                    yield return cWWW;
                }

                if (!string.IsNullOrEmpty(cWWW.error))
                {
                    Debug.LogError(cWWW.error);
                }

                m_liCommonBundle.Add(cWWW.assetBundle);

                cWWW.Dispose();
            }

            // Each listed asset is loaded in turn and waited for, and paths unknown to AssetsInfo
            // are skipped. These references are never released here, so the assets stay cached
            // across levels.
            foreach (string strPreload in m_liPreLoadList)
            {
                AsyncAsset cAsset = AsyncLoadAsset(strPreload, null);
                if (null == cAsset)
                {
                    continue;
                }

                while (!cAsset.pIsLoaded)
                {
                    yield return 0;
                }
            }

            // Fires only after the shader bundle and every preload asset have finished loading.
            if (m_delOnInit != null)
            {
                m_delOnInit();
            }
        } // OnCrtLoadCommonAsset()


        /// <summary>
        /// 사전에 로딩을 위한 어셋을 읽어옴.
        /// </summary>
        public void LoadPreloadList()
        {
            //Prelist.txt는 기본 리소스임.
            Debug.LogWarning("LoadPreloadList() ");
            // Loading continues in OnPreloadListLoaded, which starts the common asset load.
            AsyncLoadAsset(AssetsInfo.s_PreLoadListPath, OnPreloadListLoaded);
        }

        /// <summary>
        /// 사전에 로딩을 위한 어셋이 로딩됫을 경우 완료 함수
        /// PreLoadList에 로딩된 파일의 목록을 저장함.
        /// </summary>
        /// <param name="i_cAsyncAsset">I_c async asset.</param>
        public void OnPreloadListLoaded(AsyncAsset i_cAsyncAsset)
        {
                UnityToDevice2.ShowLoadProgress();
            // A missing or non-text asset is only logged; parsing then sees empty text, and the
            // init sequence still continues.
            if (null == i_cAsyncAsset.pObject)
            {
                Debug.Log("OnPreloadListLoaded  == null");
            }
            TextAsset cAsset = i_cAsyncAsset.pObject as TextAsset;
            if (null == cAsset)
                Debug.Log("OnPreloadListLoaded  cAsset == null");
            string strlayer = string.Empty;
            // Splits on newlines and drops carriage returns, so both LF and CRLF files work; for
            // example, "a\r\nb" yields "a" and "b", while a blank line adds an empty string.
            foreach (char eachOneChar in (null != cAsset ? cAsset.text : string.Empty).ToCharArray())
            {
                if (eachOneChar == '\n')
                {
                    m_liPreLoadList.Add(strlayer);
                    strlayer = string.Empty;
                    continue;
                }
                else if (eachOneChar == '\r') continue;

                strlayer += eachOneChar;
            }

            // Adds the last line when the text does not end with a newline.
            if (strlayer.Length > 0) m_liPreLoadList.Add(strlayer);
            // Runs even when the list is empty, so Initialize's callback is still reached.
            LoadCommonAsset();
        }

    }//CLASS
}//NAMESPACE
