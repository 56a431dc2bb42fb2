/*
 * Holds pools of inactive clones for prefabs and lends them out. Callers register prefabs with
 * counts through RegisterPreLoading. Excute then instantiates that many clones of each prefab
 * under this object, also pools the effect prefabs found on the first clone, and registers the
 * pool with PreLoadManager. MakeGameObject marks a free clone as used and records in m_dicUsePool
 * which prefab it came from. ReturnGameObject uses that record to reset the clone and free it.
 * pLoadComplete becomes true once Start has run, which is what PreLoadManager polls.
 */
using UnityEngine;
using System.Collections.Generic;
using Zenvavan.Render;
using Zenvavan.Framework;
namespace Zenvavan.Framework
{
    public class PreLoading : MonoBehaviour
    {
        private bool m_bLoadComplete = false;
        
        public bool pLoadComplete { get { return m_bLoadComplete; } }

        /// <summary>
        /// One registration: the prefab, and how many clones Excute creates for it.
        /// </summary>
        private struct LoadConfig
        {
            public GameObject m_cPrefab;
            public int m_nPoolCount;

            public LoadConfig(GameObject i_cGameObject, int i_nPoolCount)
            {
                m_cPrefab = i_cGameObject;
                m_nPoolCount = i_nPoolCount;
            }
        };

        /// <summary>
        /// One clone together with whether it is lent out; m_bUse is the only in-use state that
        /// MakeGameObject checks.
        /// </summary>
        private class Element
        {
            public GameObject m_cObject;
            public bool m_bUse;

        };

        //사용자가 로딩할 옵젝트들.
        List<LoadConfig> m_liPrefabs = new List<LoadConfig>();

        //클론 오브젝트 들.
        Dictionary<GameObject, List<Element>> m_dicPool = new Dictionary<GameObject, List<Element>>();

        //클론 오브젝트 하고 원본을 매핑.
        Dictionary<GameObject, GameObject> m_dicUsePool = new Dictionary<GameObject, GameObject>();

        //효과.
        Dictionary<string, List<EffectPlayer2>> m_dicEffectAudioClipReadyPool = new Dictionary<string,List<EffectPlayer2>>();

        void Awake()
        {

        }

        /// <summary>
        /// Only logs, and only when the asset's path has no entry or an empty list in
        /// m_dicEffectAudioClipReadyPool; otherwise it does nothing.
        /// </summary>
        void EffectAudioClipLoaded(AsyncAsset i_cAsyncAsset)
        {
            if(m_dicEffectAudioClipReadyPool.ContainsKey(i_cAsyncAsset.pPath) == false || m_dicEffectAudioClipReadyPool[i_cAsyncAsset.pPath].Count <= 0)
            {
                Debug.Log( "EffectAudioClipLoaded error : " + i_cAsyncAsset.pPath);
            }
        }

        /// <summary>
        /// A prefab that already has a pool here is skipped, even if it got that pool earlier as an
        /// effect of another entry. Example: register a prefab with 3 and run Excute, then register
        /// 2 more and run it again; there are still 3 clones. A count of zero or less adds an empty
        /// list, so MakeGameObject returns null for that prefab.
        /// </summary>
        public void Excute()
        {
            foreach (LoadConfig config in m_liPrefabs)
            {
                if (config.m_cPrefab == null)
                {
                    continue;
                }
                if (m_dicPool.ContainsKey(config.m_cPrefab))
                {
                    continue;
                }
                List<Element> liElement = new List<Element>();

                //pool을 생성.
                for (int i = 0; i < config.m_nPoolCount; ++i)
                {
                    if (config.m_cPrefab == null)
                    {
                        Debug.LogWarning("wrong preloading List " + gameObject);
                        continue;
                    }
                    Element element = new Element();

                    element.m_cObject = Instantiate(config.m_cPrefab) as GameObject;
                    element.m_bUse = false;
                    liElement.Add(element);

                    element.m_cObject.transform.parent = gameObject.transform;


                    // Only the first clone is scanned for effects, so each registered prefab adds
                    // one clone per effect element, whatever its pool count.
                    if (i == 0)
                    {
                        PreLoadEffect(element.m_cObject);
                    }
                    
                    // GetComponentInChildren without includeInactive skips inactive objects, so
                    // the effect scan has to happen before the clone is switched off.
                    element.m_cObject.SetActive(false);

                }

                m_dicPool.Add(config.m_cPrefab, liElement);
            }
            // Registers with the manager on each call; List.Add accepts repeats, so the pool is
            // listed once for every call.
            PreLoadManager.AddPreLoad(this);
        }


        /// <summary>
        /// Keys include effect prefabs that PreLoadEffect added, not just prefabs registered
        /// through RegisterPreLoading.
        /// </summary>
        public bool IsExist(GameObject i_cGameObject)
        {
            return m_dicPool.ContainsKey(i_cGameObject);
        }



        public void PreLoadHitSound()
        {
        }

        /// <summary>
        /// Looks on the clone for a CharacterEffectManager2, walks each entry of its m_arPrefabList
        /// that carries an EffectList2, and adds one inactive clone per effect element to the pool
        /// for that element's prefab, creating the entry if needed. The effect clones can then be
        /// handed out through MakeGameObject just like registered prefabs.
        /// </summary>
        public void PreLoadEffect(GameObject i_cGameObject)
        {
            CharacterEffectManager2 manager = i_cGameObject.GetComponentInChildren<CharacterEffectManager2>();
            if (manager == null || manager.m_arPrefabList == null)
            {
                return;
            }

            foreach (GameObject list in manager.m_arPrefabList)
            {
                if (list == null)
                {
                    continue;
                }
                EffectList2 effectlist = list.GetComponent<EffectList2>();

                if (effectlist == null || effectlist.m_arEffects == null)
                {
                    continue;
                }

                foreach (CharacterEffectManager2.EffectElement inEffectElement in effectlist.m_arEffects)
                {
                    if (inEffectElement.m_cPrefab == null)
                    {
                        continue;
                    }
                    List<Element> liElement = null;
                    if (m_dicPool.ContainsKey(inEffectElement.m_cPrefab))
                    {
                        liElement = m_dicPool[inEffectElement.m_cPrefab];
                    }
                    else
                    {
                        liElement = new List<Element>();
                        m_dicPool.Add(inEffectElement.m_cPrefab, liElement);
                    }

                    Element element = new Element();

                    element.m_cObject = Instantiate(inEffectElement.m_cPrefab) as GameObject;
                    element.m_bUse = false;
                    liElement.Add(element);

                    element.m_cObject.transform.parent = gameObject.transform;
                    element.m_cObject.SetActive(false);
                }
            }
        }

        void Update()
        {

        }

        void Start()
        {
            // Means only that Start has run; Instantiate in Excute works synchronously, so no
            // other loading is tracked.
            m_bLoadComplete = true;
        }

        /// <summary>
        /// Unregisters first, then sets m_bDestroyed so ReturnGameObject refuses any further
        /// returns, and drops both maps.
        /// </summary>
        void OnDestroy()
        {
            PreLoadManager.RemovePreLoad(this);
            m_bDestroyed = true;
            m_dicPool.Clear();
            m_dicUsePool.Clear();
        }

        bool m_bDestroyed = false;
        /// <summary>
        /// Returns false for null, after destroy, or for an object this pool did not lend. A
        /// matched clone gets the prefab's position and rotation back, has each Behaviour on its
        /// root (not its children) re-enabled, is parented here again, switched off and marked
        /// free.
        /// </summary>
        public bool ReturnGameObject(GameObject i_cGameObject)
        {
            if (i_cGameObject == null)
            {
                return false;
            }
            if (m_bDestroyed)
            {
                return false;
            }
            GameObject cPrefab = null;
            if (!m_dicUsePool.TryGetValue(i_cGameObject, out cPrefab))
            {
                return false;
            }

			// The usage record goes away before the search, so even a failed search below forgets
			// the object.
			m_dicUsePool.Remove(i_cGameObject);
			

            if (!m_dicPool.ContainsKey(cPrefab))
            {
                return false;
            }
            List<Element> cElement = m_dicPool[cPrefab];

            foreach (Element element in cElement)
            {
				// Skips clones that were destroyed somewhere else, since Unity makes them compare
				// equal to null.
				if(element.m_cObject == null) continue;
                if (i_cGameObject == element.m_cObject)
                {
                    element.m_cObject.transform.position = cPrefab.transform.position;
                    element.m_cObject.transform.rotation = cPrefab.transform.rotation;

                    Behaviour[] behaviour = element.m_cObject.GetComponents<Behaviour>();
                    foreach (Behaviour behind in behaviour)
                    {
                        behind.enabled = true;
                    }
                    element.m_cObject.transform.parent = gameObject.transform;
					
                    element.m_cObject.SetActive(false);
                    element.m_bUse = false;
                    return true;
                }

            }

            
			// Reached when the record named a prefab whose list no longer holds the object.
			Debug.Log("ReturnGameObject 5 ");
            Debug.LogError("Wrong Find PreLoad");
            return false;
        }

        /// <summary>
        /// Hands out the first free clone in creation order and records the clone against its
        /// prefab so ReturnGameObject can find the right list. Returns null when this pool has no
        /// entry for the prefab or every clone is lent out. The clone stays inactive and parented
        /// here.
        /// </summary>
        public GameObject MakeGameObject(GameObject i_cPrefab)
        {
            List<Element> liElements = null;

            if (!m_dicPool.TryGetValue(i_cPrefab, out liElements))
            {
                return null;
            }

            foreach (Element element in liElements)
            {
                if (!element.m_bUse)
                {
                    element.m_bUse = true;
                    m_dicUsePool.Add(element.m_cObject, i_cPrefab);
                    return element.m_cObject;
                }
            }
            return null;
        }


        /// <summary>
        /// A new prefab adds an entry; a repeat adds its count to the stored entry's pool count.
        /// </summary>
        public void RegisterPreLoading(GameObject i_goPrefab, int i_nPoolCount)
        {
            // Prefabs are compared with Unity's ==; FindIndex gives -1 when the prefab is not yet
            // listed.
            int index = m_liPrefabs.FindIndex(delegate(LoadConfig i_cElement) { return i_cElement.m_cPrefab == i_goPrefab; });
            if (index < 0)
            {
                m_liPrefabs.Add(new LoadConfig(i_goPrefab, i_nPoolCount));
            }
            else
            {
                Debug.Log("RegisterPreLoading Before " + m_liPrefabs[index].m_nPoolCount);
                // LoadConfig is a struct, so the element is copied out, changed and written back;
                // assigning to m_liPrefabs[index].m_nPoolCount directly would not compile.
                LoadConfig temp = m_liPrefabs[index];
                temp.m_nPoolCount += i_nPoolCount;
                m_liPrefabs[index] = temp;
                Debug.Log("RegisterPreLoading After " + m_liPrefabs[index].m_nPoolCount);
            }
        }
    }
}
