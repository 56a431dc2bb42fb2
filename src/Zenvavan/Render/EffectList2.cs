/*
 * Holds the serialized EffectElement array that CharacterEffectManager2 reads in Awake, and
 * exposes it through IPrefabData as an editable list indexed by position.
 */
using System;
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.External.Table;

namespace Zenvavan.Render
{
    public class EffectList2 : MonoBehaviour, IPrefabData
    {
        public CharacterEffectManager2.EffectElement[] m_arEffects;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public int GetDataCount()
        {
            return m_arEffects.Length;
        }

        /// <summary>
        /// An index at or past the end grows the array by one new element; e.g. length 3 and index
        /// 3 give length 4. A null slot is filled with a new element before it is returned.
        /// </summary>
        public System.Object GetData(int i_nIndex)
        {
            if (i_nIndex >= m_arEffects.Length)
            {
                CharacterEffectManager2.EffectElement[] temp = new CharacterEffectManager2.EffectElement[m_arEffects.Length + 1];
                Array.Copy(m_arEffects, temp, m_arEffects.Length);

                m_arEffects = temp;
                m_arEffects[m_arEffects.Length - 1] = new CharacterEffectManager2.EffectElement();
            }
            if (m_arEffects[i_nIndex] == null)
            {
                m_arEffects[i_nIndex] = new CharacterEffectManager2.EffectElement();
            }
            return m_arEffects[i_nIndex];
        }

        public bool IsEnableAdd()
        {
            return true;
        }

        /// <summary>
        /// IDs are array positions, so they shift after Remove.
        /// </summary>
        public int GetID(int i_nIndex)
        {

            return i_nIndex;
        }

        /// <summary>
        /// Copies everything before and after the given position into an array one shorter, which
        /// drops that element.
        /// </summary>
        public void Remove(int i_nID)
        {
            CharacterEffectManager2.EffectElement[] l_cOldItems = new CharacterEffectManager2.EffectElement[m_arEffects.Length - 1];

            Array.Copy(m_arEffects, 0, l_cOldItems, 0, i_nID);
            Array.Copy(m_arEffects, i_nID + 1, l_cOldItems, i_nID, m_arEffects.Length - i_nID - 1);

            m_arEffects = l_cOldItems;
        }

        /// <summary>
        /// Clears only the prefab reference; other fields stay as they are, and an out-of-range ID
        /// is ignored.
        /// </summary>
        public void InitData(int i_nID)
        {
            if (i_nID >= m_arEffects.Length)
                return;

            m_arEffects[i_nID].m_cPrefab = null;
        }

        public GameObject GetPrefab()
        {
            return this.gameObject;
        }
    }
}
