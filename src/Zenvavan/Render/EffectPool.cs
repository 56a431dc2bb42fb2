/*
 * Keeps reusable effect GameObjects grouped by effect element. GetEffect stamps a hash on an
 * element it has not seen and adds an empty slot list for it. It then hands out a free,
 * still-alive object from that list, or creates one under the pool's transform with an
 * EffectPlayer2. ReturnEffect finds the same list, runs the player's ExcuteDestroy, deactivates
 * the object and marks its slot free for the next GetEffect. Lookups go through the nested
 * comparer, which hashes by the stamped pHashCode and compares field by field.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Zenvavan.Render
{

    /// <summary>
    /// 이펙트를 미리생성해 놓고 가져온다.
    /// </summary>
    public class EffectPool : Core.BaseMonoSingleton<EffectPool>
    {
        /// <summary>
        /// Slot record. Because it is a struct, each list read is a copy, so every change is
        /// written back into the list by index.
        /// </summary>
        private struct UseState
        {
            public GameObject m_cGameObject;
            public bool m_bUse;
        }

        /// <summary>
        /// Maps each effect element to its slots. The Compare instance decides which elements count
        /// as the same key.
        /// </summary>
        Dictionary<CharacterEffectManager2.EffectElement, List<UseState>> m_dicEffectPool = new Dictionary<CharacterEffectManager2.EffectElement, List<UseState>>(new Compare());

        #region 생성/소멸

        public EffectPool()
            : base()
        {

        }

        /// <summary>
        /// Source of stamped hash values. It starts at 0 and is incremented before use, so the
        /// first new element gets 1 and the next gets 2.
        /// </summary>
        int nCurrentHashCode;
        /// <summary>
        /// Builds a GameObject named EffectPool, attaches this component to it and stores the
        /// component in the base class's s_instance.
        /// </summary>
        protected static void CreateInstance()
        {
            GameObject cLauncher = new GameObject("EffectPool");

            s_instance = cLauncher.AddComponent<EffectPool>();

        }

        protected override void Awake()
        {
            SetSingle();
        }

        protected override void OnDestroy()
        {
            RemoveSingle();
        }

        #endregion

        /// <summary>
        /// 리턴할때 ReturnEffect 를 반드시 호출해줘야한다.
        /// </summary>
        public GameObject GetEffect(CharacterEffectManager2.EffectElement i_cElement)
        {
            //등록된 효과가 없으면
            if (!m_dicEffectPool.ContainsKey(i_cElement))
            {
                // The stamp is set before Add so the entry lands in the bucket that GetHashCode
                // will report for this element on later lookups.
                nCurrentHashCode++;
                i_cElement.pHashCode = nCurrentHashCode;
                m_dicEffectPool.Add(i_cElement, new List<UseState>());
            }

            //반환되지 않은 이펙트가 있는지 확인
            int nFreeIndex = -1;
            List<UseState> listElement = m_dicEffectPool[i_cElement];

            for (int i = 0; i < listElement.Count; i++)
            {
                if (!listElement[i].m_bUse)
                {
                    // A free slot whose object was destroyed compares equal to null in Unity, so
                    // it is skipped and stays in the list.
                    if (listElement[i].m_cGameObject != null)
                    {
                        nFreeIndex = i;
                        break;
                    }
                }
            }

            //확인후 새로준비한다.
            if (nFreeIndex < 0)
            {
                // No usable slot was found, so a blank object is created under the pool. For
                // example, the first call for a new element finds an empty list and fills index 0.
                GameObject cNew = new GameObject();
                cNew.transform.parent = this.transform;

                cNew.AddComponent<EffectPlayer2>();

                UseState cUse = new UseState();
                cUse.m_bUse = true;
                cUse.m_cGameObject = cNew;
                listElement.Add(cUse);
                nFreeIndex = listElement.Count - 1;
            }

            //사용중으로 상태변경
            UseState cState = listElement[nFreeIndex];
            // Copy, update and store back. SetActive(true) reactivates an object that ReturnEffect
            // deactivated.
            cState.m_bUse = true;
            cState.m_cGameObject.SetActive(true);
            listElement[nFreeIndex] = cState;


            return listElement[nFreeIndex].m_cGameObject;
        }

        public void ReturnEffect(CharacterEffectManager2.EffectElement i_cElement, GameObject i_cObject)
        {
            // An element never passed to GetEffect has no list, so it is only logged.
            if (!m_dicEffectPool.ContainsKey(i_cElement))
            {
                Debug.LogError(" ReturnEffect is error ");
                return;
            }

            List<UseState> listElement = m_dicEffectPool[i_cElement];
            for (int i = 0; i < listElement.Count; i++)
            {
                // Every slot holding this object is released, because the loop does not stop at
                // the first match.
                if (listElement[i].m_cGameObject == i_cObject)
                {
                    UseState cState = listElement[i];
                    EffectPlayer2 cPlayer =  cState.m_cGameObject.GetComponent<EffectPlayer2>();

                    // Without an EffectPlayer2 the object stays active, yet its slot is still
                    // marked free.
                    if (cPlayer != null)
                    {
                        cPlayer.ExcuteDestroy();
                        cPlayer.gameObject.SetActive(false);
                    }

                    cState.m_bUse = false;
                    listElement[i] = cState;
                }
            }
        }

        class Compare : IEqualityComparer<CharacterEffectManager2.EffectElement>
        {

            #region IEqualityComparer<EffectElement> 멤버

            public bool Equals(CharacterEffectManager2.EffectElement i_cLeft, CharacterEffectManager2.EffectElement i_cRight)
            {
                // The same reference short-circuits to true. Otherwise every field below,
                // including prefab, timing, offsets, tracking flags, bones, scale and audio
                // settings, must match.
                if ((object)i_cLeft == (object)i_cRight)
                    return true;

                if (i_cLeft.m_strName != i_cRight.m_strName)
                    return false;

                if (i_cLeft.m_strActionID != i_cRight.m_strActionID)
                    return false;

                if (i_cLeft.m_nActionLevel != i_cRight.m_nActionLevel)
                    return false;

                if (i_cLeft.m_strLogicStateName != i_cRight.m_strLogicStateName)
                    return false;

                if (i_cLeft.m_cPrefab != i_cRight.m_cPrefab)
                    return false;

                if (i_cLeft.m_strHitID != i_cRight.m_strHitID)
                    return false;

                if (i_cLeft.m_fStart != i_cRight.m_fStart)
                    return false;

                if (i_cLeft.m_fEnd != i_cRight.m_fEnd)
                    return false;

                if (i_cLeft.m_fDestroyTime != i_cRight.m_fDestroyTime)
                    return false;

                if (i_cLeft.m_v3Offset != i_cRight.m_v3Offset)
                    return false;

                if (i_cLeft.m_bTrackingPos != i_cRight.m_bTrackingPos)
                    return false;

                if (i_cLeft.m_bTrackingBonePos != i_cRight.m_bTrackingBonePos)
                    return false;

                if (i_cLeft.m_bTrackingRot != i_cRight.m_bTrackingRot)
                    return false;

                if (i_cLeft.m_bTrackingBoneRot != i_cRight.m_bTrackingBoneRot)
                    return false;

                if (i_cLeft.m_strBone != i_cRight.m_strBone)
                    return false;

                if (i_cLeft.m_strBoneSub != i_cRight.m_strBoneSub)
                    return false;

                if (i_cLeft.m_v3Scale != i_cRight.m_v3Scale)
                    return false;

                if (i_cLeft.m_strAudioClipPath != i_cRight.m_strAudioClipPath)
                    return false;

                if (i_cLeft.m_fVolume != i_cRight.m_fVolume)
                    return false;

                if (i_cLeft.m_fMinDistance != i_cRight.m_fMinDistance)
                    return false;

                if (i_cLeft.m_fMaxDistance != i_cRight.m_fMaxDistance)
                    return false;

                if (i_cLeft.m_bSyncActionWithAudio != i_cRight.m_bSyncActionWithAudio)
                    return false;

                return true;
            }

            public int GetHashCode(CharacterEffectManager2.EffectElement i_cRef)
            {
                // Only the stamped pHashCode is used, so two elements are found as one key only
                // when they carry the same stamp and pass every field check in Equals.
                return i_cRef.pHashCode;
            }

            #endregion
        }
    
    }
}
