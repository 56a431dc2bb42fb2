/*
 * Shows at most one object from a serialized list at a time, chosen by index, and remembers which
 * one it is.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UISwitchSprite : MonoBehaviour
    {
        [SerializeField]
        private GameObject[] m_aSprite;

        private GameObject m_nowGameObject = null;
        private int m_nNowIndex = -1;

        /// <summary>
        /// Activates the object at the given index and deactivates the rest. An out-of-range index
        /// such as -1 hides them all but keeps the earlier index and object recorded. Null entries
        /// are skipped yet still take up an index.
        /// </summary>
        public int pSwitch
        {
            get
            {
                return m_nNowIndex;
            }
            set
            {
                int i = 0;
                foreach (GameObject g in m_aSprite)
                {
                    if (value == i)
                    {
                        m_nNowIndex = i;
                        m_nowGameObject = g;
                    }

                    if(null != g)
                        g.SetActive( value == i ? true : false );
                    
                    i++;
                }
            }
        }

        /// <summary>
        /// Counts null entries too.
        /// </summary>
        public int pSize
        {
            get
            {
                return m_aSprite.Length;
            }
        }

        /// <summary>
        /// Does not change the recorded index or object, so pSwitch and pNowGameObject can disagree
        /// with what is visible afterwards.
        /// </summary>
        public void activeAll(bool i_flag)
        {
            foreach (GameObject g in m_aSprite)
            {
                if(null != g)
                    g.SetActive(i_flag);
            }
        }

        public GameObject pNowGameObject
        {
            get
            {
                return m_nowGameObject;
            }
        }

        /// <summary>
        /// Returns the raw entry at the index, which may be null; an out-of-range index throws.
        /// </summary>
        public GameObject this[int i_index]
        {
            get
            {
                return m_aSprite[i_index];
            }
        }

    }

}
