/*
 * Tracks one asynchronous load: the requested path, its load type, the loaded object and a queue
 * of completion callbacks. OnLoadCompleted fires each callback once and then drops them.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Zenvavan.Framework
{

    public class AsyncAsset
    {
        public delegate void OnLoadComplete(AsyncAsset i_cAsyncAsset);

        public List<OnLoadComplete> m_delLoadComplete = new List<OnLoadComplete>();

        private Object m_cObject;
        private bool m_bLoaded = false;
        private AssetsInfo.E_LOAD_TYPE m_eLoadType;

        /// <summary>
        /// A null callback is skipped here. AddOnLoadComplete stores whatever it is given, and
        /// nulls are skipped later when firing.
        /// </summary>
        public AsyncAsset(string i_strPath, OnLoadComplete i_delOnLoadComplete, AssetsInfo.E_LOAD_TYPE i_eLoadType)
        {
            if (i_delOnLoadComplete != null)
            {
                m_delLoadComplete.Add(i_delOnLoadComplete);
            }
            m_eLoadType = i_eLoadType;
            pPath = i_strPath;
        }

        public Object pObject
        {
            get
            {
                return m_cObject;
            }
            set
            {
                m_cObject = value;
            }
        }

        public bool pIsLoaded
        {
            get
            {
                return m_bLoaded;
            }
            set
            {
                m_bLoaded = value;
            }
        }

        public string pPath
        {
            get;
            set;
        }


        public AssetsInfo.E_LOAD_TYPE pLoadType
        {
            get
            {
                return m_eLoadType;
            }
        }

        public void AddOnLoadComplete(OnLoadComplete i_delOnLoadComplete)
        {
            m_delLoadComplete.Add(i_delOnLoadComplete);
        }

        /// <summary>
        /// Calls every stored callback with this asset, then clears the list, so each runs at most
        /// once. Callbacks added afterwards wait for the next call, which does not check pIsLoaded.
        /// A callback that adds to the list while it runs makes the foreach throw.
        /// </summary>
        public void OnLoadCompleted()
        {
            foreach (OnLoadComplete rDelete in m_delLoadComplete)
            {
                if (rDelete != null)
                {
                    rDelete(this);
                }
            }

            m_delLoadComplete.Clear();
        }
    }
}
