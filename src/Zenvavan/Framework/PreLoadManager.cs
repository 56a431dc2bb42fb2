/*
 * Keeps a singleton list of PreLoading pools and routes requests for pooled clones to them. Each
 * PreLoading adds itself in Excute and removes itself when destroyed. MakeGameObject asks the
 * pools in list order for an unused clone of a prefab and, when none has one, builds a child
 * PreLoading holding one clone and draws from that. ReturnGameObject gives a clone back to the
 * first pool that accepts it, and Update works out whether every listed pool has passed its Start.
 * Most static entry points return early once the inherited m_bQuitApplication flag is set.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Zenvavan.Framework
{
    /// <summary>
    /// Destroys its own GameObject when Start runs, so whatever is attached to that object lasts
    /// only until its first frame.
    /// </summary>
    public class OnlyEditor : MonoBehaviour {
        void Start()
        {
            Destroy(gameObject);
        }

        void Update()
        {
        
        }
    }
    
    public class PreLoadManager : Zenvavan.Core.BaseMonoSingleton<PreLoadManager>
    {
        //로딩 완료.
        bool m_bLoadComplete = false;

        /// <summary>
        /// Pools in the order they registered. MakeGameObject, ReturnGameObject and IsExistResource
        /// all search them in this order.
        /// </summary>
        List<PreLoading> m_liPreLoading = new List<PreLoading>();

        

        /// <summary>
        /// Builds a new GameObject carrying the manager and stores it as the singleton, unless the
        /// quit flag is already set.
        /// </summary>
        protected static void CreateInstance()
        {
            if (m_bQuitApplication)
            {
                return;
            }
            s_instance = new GameObject("PreLoadManager").AddComponent<PreLoadManager>();
        }


        void Start()
        {
        }

        void Update()
        {
            // Once the flag is true it is never worked out again, so a pool that registers later
            // cannot set it back to false.
            if (m_bLoadComplete)
            {
                return;
            }
            // Assumes everything is done and lets any pool that has not reached Start clear the
            // flag; with an empty list the flag becomes true on the first Update.
            m_bLoadComplete = true;
            foreach (PreLoading preLoad in m_liPreLoading)
            {

                if (!preLoad.pLoadComplete)
                {
                    m_bLoadComplete = false;
                }
            }
        }

        /// <summary>
        /// Goes through the existing manager only when IsInstance reports one, rather than through
        /// instance.
        /// </summary>
        static public void RemovePreLoad(PreLoading i_cPreLoading)
        {
            if (m_bQuitApplication)
            {
                return;
            }
            if (IsInstance())
            {
                instance.InstanceRemovePreLoad(i_cPreLoading);
            }

        }

        public void InstanceRemovePreLoad(PreLoading i_cPreLoading)
        {
            m_liPreLoading.Remove(i_cPreLoading);
        }

        /// <summary>
        /// Unlike removal, this has no quit or IsInstance check before using instance.
        /// </summary>
        static public void AddPreLoad(PreLoading i_cPreLoading)
        {
            instance.InstanceAddPreLoad(i_cPreLoading);
        }

        public void InstanceAddPreLoad(PreLoading i_cPreLoading)
        {
            m_liPreLoading.Add(i_cPreLoading);
        }


        protected override void Awake()
        {
            SetSingle();
        }

        protected override void OnDestroy()
        {
            RemoveSingle();

        }

        static public GameObject MakeGameObject(GameObject i_cGameObject)
        {
            if (m_bQuitApplication)
            {
                return null;
            }
            if (i_cGameObject == null)
            {
                return null;
            }
            return instance.InstaceMakeGameObject(i_cGameObject);
        }

        /// <summary>
        /// The first pool with a free clone wins. Example: pool A holds 3 clones of a prefab and
        /// all 3 are lent out, so a fourth request finds no free clone and gets a new
        /// TempPreLoading child here. That child registers itself through Excute, so later requests
        /// also search it.
        /// </summary>
        public GameObject InstaceMakeGameObject(GameObject i_cGameObject)
        {
            PreLoading cTemp = null;
            //뽑아낼 수 있는 곳을 찾아야 한다.
            foreach (PreLoading preLoad in m_liPreLoading)
            {
                GameObject cReturn = preLoad.MakeGameObject(i_cGameObject);
                if (cReturn != null)
                {
                    return cReturn;
                }
            }

            if (cTemp == null)
            {
                GameObject cObject = new GameObject("TempPreLoading");

                cObject.transform.parent = transform;
                cTemp = cObject.AddComponent<PreLoading>();
            }

            // A count of 1 gives exactly one clone of the prefab, which MakeGameObject then hands
            // straight out; PreLoadEffect may still add effect clones to the same pool.
            cTemp.RegisterPreLoading(i_cGameObject, 1);
            cTemp.Excute();
            return cTemp.MakeGameObject(i_cGameObject);
        }
        /// <summary>
        /// Reports true while quitting, so a caller that polls it every frame, such as
        /// SceneManager's CoroutineDoneLoading, stops waiting.
        /// </summary>
        public static bool IsLoadComplete()
        {
            if (m_bQuitApplication)
            {
                return true;
            }
            return instance.InstanceIsLoadComplete();
        }
        public bool InstanceIsLoadComplete()
        {
            return m_bLoadComplete;
        }

        static public void ReturnGameObject(GameObject i_cGameObject)
        {
            if (m_bQuitApplication)
            {
                return;
            }
            if (i_cGameObject == null)
            {
                return;
            }
            if (!IsInstance())
            {
                return;
            }
            instance.InstanceReturnGameObject(i_cGameObject);
            
        }
        /// <summary>
        /// Stops at the first pool whose ReturnGameObject returns true, and a clone that no pool
        /// knows is left untouched. Entries that compare equal to null, as destroyed Unity objects
        /// do, are skipped.
        /// </summary>
        public void InstanceReturnGameObject(GameObject i_cGameObject)
        {

            foreach (PreLoading preLoad in m_liPreLoading)
            {
                if (preLoad == null)
                {
                    continue;
                }
                if (preLoad.ReturnGameObject(i_cGameObject))
                {
                    break;
                }
            }
        }

        public static bool IsExistResource(GameObject i_cPrefab)
        {
            if (m_bQuitApplication)
            {
                return false;
            }
            return instance.InstanceIsExistResource(i_cPrefab);
        }

        /// <summary>
        /// True if any listed pool has an entry for the prefab, even when all of its clones are
        /// lent out.
        /// </summary>
        public bool InstanceIsExistResource(GameObject i_cPrefab)
        {
            
            foreach (PreLoading preLoad in m_liPreLoading)
            {
                if (preLoad == null)
                {
                    continue;
                }
                if (preLoad.IsExist(i_cPrefab))
                {
                    return true;
                }
            }
            
            return false;
        }
    }
}
