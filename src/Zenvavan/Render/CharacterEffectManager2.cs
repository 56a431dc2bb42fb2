/*
 * Plays character effects and sounds by looking up effect definitions by action ID and level, by
 * logic state name, or by hit ID. Awake reads the EffectElement arrays from each prefab's
 * EffectList2 and files every element under each tag it has set, so one element can appear in
 * several tables. The start methods create an EffectPlayer2 for each matching element, and for
 * actions and states they record it in a parallel player table. The end methods destroy those
 * players and empty the lists, and OnEffectDestroy is the callback each player receives so it can
 * be dropped from the tables. Hit effects and hit sounds are created without being recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenvavan.Framework;


namespace Zenvavan.Render
{
    public class CharacterEffectManager2 : MonoBehaviour
    {
        /// <summary>
        /// Serialized definition of one effect; the three tag strings decide which lookups find it,
        /// and an empty string means that tag is unused.
        /// </summary>
        [Serializable]
        public class EffectElement
        {
            public string m_strName = string.Empty;
            
            // Action Tag
            public string m_strActionID = string.Empty;
            public int m_nActionLevel = 1;

            // State Tag
            public string m_strLogicStateName = string.Empty;

            // Hit Tag
            public string m_strHitID = string.Empty;

            public GameObject m_cPrefab;
            public string m_strBone = string.Empty;
            public string m_strBoneSub = string.Empty;
            public Vector3 m_v3Scale = Vector3.one;
            /// <summary>
            /// Normalized action times; OnStartAction multiplies both by the clip length to get a
            /// delay and a duration.
            /// </summary>
            public float m_fStart;
            public float m_fEnd;
            /// <summary>
            /// In seconds; any value above zero overrides the computed action duration, and for
            /// states and hits zero or less becomes float.MaxValue.
            /// </summary>
            public float m_fDestroyTime;
            public Vector3 m_v3Offset;
            public bool m_bTrackingPos;
            public bool m_bTrackingBonePos;
            public bool m_bTrackingRot;
            public bool m_bTrackingBoneRot;

            // Audio
            public string m_strAudioClipPath = string.Empty;

            public float m_fVolume = 1f;
            public float m_fMinDistance = 2f;
            public float m_fMaxDistance = 20f;

            public bool m_bSyncActionWithAudio;

            public int pHashCode { get; set; }

            /// <summary>
            /// The hash comes only from pHashCode, which is 0 until set, so every element left
            /// unset shares one hash value.
            /// </summary>
            public override int GetHashCode()
            {
                return pHashCode;
            }
        }

        /// <summary>
        /// Signature of the callback passed to EffectPlayer2.Create; every call here passes
        /// OnEffectDestroy.
        /// </summary>
        public delegate void OnDestroyCallBack(EffectElement i_cElement, EffectPlayer2 i_cPlayer);
        
        public GameObject[] m_arPrefabList;
        
        [SerializeField]
        private string m_strMyWeaponSoundMaterial = string.Empty;

        [SerializeField]
        private string m_strMySoundMaterial = string.Empty;

        /// <summary>
        /// Element tables, filled once in Awake: action ID to level to elements, and state or hit
        /// name to elements.
        /// </summary>
        private Dictionary<string, Dictionary<int, List<EffectElement>>> m_dicActionList = new Dictionary<string, Dictionary<int, List<EffectElement>>>();
        private Dictionary<string, List<EffectElement>> m_dicStateList = new Dictionary<string, List<EffectElement>>();
        private Dictionary<string, List<EffectElement>> m_dicHitList = new Dictionary<string, List<EffectElement>>();

        /// <summary>
        /// Player tables mirror the element tables and hold the players still running; nothing here
        /// adds players to m_dicHitPlayer.
        /// </summary>
        private Dictionary<string, Dictionary<int, List<EffectPlayer2>>> m_dicActionPlayer = new Dictionary<string, Dictionary<int, List<EffectPlayer2>>>();
        private Dictionary<string, List<EffectPlayer2>> m_dicStatePlayer = new Dictionary<string, List<EffectPlayer2>>();
        private Dictionary<string, List<EffectPlayer2>> m_dicHitPlayer = new Dictionary<string, List<EffectPlayer2>>();

        /// <summary>
        /// One element reused for every hit sound; OnHitSound overwrites its name and clip path on
        /// each call.
        /// </summary>
        private EffectElement cHitElement = new EffectElement();


        /// <summary>
        /// Static, so every manager shares it: it holds a frame number and the hit tags already
        /// played in that frame.
        /// </summary>
        static KeyValuePair<int, List<string>> m_KPSound = new KeyValuePair<int, List<string>>(0, new List<string>() );

        public string pSoundMaterial { get { return m_strMySoundMaterial; } }
        public string pWeaponSound { get { return m_strMyWeaponSoundMaterial; } }

        /// <summary>
        /// Forgets the running players without destroying them; the element tables stay unchanged.
        /// </summary>
        public void Clear()
        {
            m_dicActionPlayer.Clear();
            m_dicStatePlayer.Clear();
            m_dicHitPlayer.Clear();
        }

        void Awake()
        {
            foreach (GameObject obj in m_arPrefabList)
            {
                if (obj == null)
                    continue;

                EffectList2 cEffectList = obj.GetComponent<EffectList2>();

                // A prefab without EffectList2 ends Awake here, so prefabs later in the array are
                // not indexed.
                if (cEffectList == null)
                {
                    Util.Log("Not Effect List");
                    return;
                }

                foreach (EffectElement element in cEffectList.m_arEffects)
                {
                    if (element.m_strActionID != string.Empty)
                    {
                        if (m_dicActionList.ContainsKey(element.m_strActionID) == false)
                        {
                            Dictionary<int, List<EffectElement>> action = new Dictionary<int, List<EffectElement>>();
                            m_dicActionList.Add(element.m_strActionID, action);
                        }

                        // The level key is created on first use, so elements with the same action
                        // but different levels go into separate lists.
                        if (m_dicActionList[element.m_strActionID].ContainsKey(element.m_nActionLevel) == false)
                        {
                            List<EffectElement> element_list = new List<EffectElement>();
                            m_dicActionList[element.m_strActionID].Add(element.m_nActionLevel, element_list);
                        }

                        m_dicActionList[element.m_strActionID][element.m_nActionLevel].Add(element);
                    }

                    if (element.m_strLogicStateName != string.Empty)
                    {
                        if (m_dicStateList.ContainsKey(element.m_strLogicStateName) == false)
                        {
                            List<EffectElement> state = new List<EffectElement>();

                            m_dicStateList.Add(element.m_strLogicStateName, state);
                        }

                        m_dicStateList[element.m_strLogicStateName].Add(element);
                    }

                    if (element.m_strHitID != string.Empty)
                    {
                        if (m_dicHitList.ContainsKey(element.m_strHitID) == false)
                        {
                            List<EffectElement> hit = new List<EffectElement>();

                            m_dicHitList.Add(element.m_strHitID, hit);
                        }

                        m_dicHitList[element.m_strHitID].Add(element);
                    }
                }
            }
            
            return;
        }

        void OnDestroy()
        {
        }

        public void OnStartAction(string i_strActionID, int i_nActionLevel, float i_fNormalizeTime, float i_fLength, Transform i_trEmitter)
        {
            if (m_dicActionList.ContainsKey(i_strActionID) == true &&
                m_dicActionList[i_strActionID].ContainsKey(i_nActionLevel) == true)
            {
                foreach (EffectElement element in m_dicActionList[i_strActionID][i_nActionLevel])
                {
                    EffectElement clone = new EffectElement();

                    clone = element;
                    clone.m_strLogicStateName = string.Empty;
                    clone.m_strHitID = string.Empty;

                    // Delay until the effect begins, in clip seconds; e.g. m_fStart 0.5, length 2
                    // and normalized time 0.25 give 1.0 - 0.5 + 0.1, and the 0.1 is subtracted
                    // again in the Create call, so the delay passed is 0.5.
                    float l_fStart = clone.m_fStart * i_fLength - i_fNormalizeTime * i_fLength + 0.1f;
                    // The duration is the element's normalized span times the length; e.g. m_fEnd
                    // 0.8 and m_fStart 0.5 with length 2 give 0.6 seconds.
                    float l_fEnd = clone.m_fEnd * i_fLength - clone.m_fStart * i_fLength;

                    if (clone.m_fDestroyTime > 0)
                        l_fEnd = clone.m_fDestroyTime;

                    EffectPlayer2 l_cNewPlayer = EffectPlayer2.Create(clone, i_trEmitter, l_fStart - 0.1f, l_fEnd, OnEffectDestroy);

                    // A failed create ends the loop, so elements after it in the list get no
                    // player.
                    if (l_cNewPlayer == null)
                        return;
                    
                    // Player lists are created on first use and keyed like the element table, so
                    // OnEndAction and OnActionCreateDelayCut find them by the same ID and level.
                    if (m_dicActionPlayer.ContainsKey(i_strActionID) == false)
                    {
                        Dictionary<int, List<EffectPlayer2>> l_temp = new Dictionary<int, List<EffectPlayer2>>();
                        m_dicActionPlayer.Add(i_strActionID, l_temp);
                    }

                    if (m_dicActionPlayer[i_strActionID].ContainsKey(i_nActionLevel) == false)
                    {
                        List<EffectPlayer2> l_temp = new List<EffectPlayer2>();
                        m_dicActionPlayer[i_strActionID].Add(i_nActionLevel, l_temp);
                    }

                    m_dicActionPlayer[i_strActionID][i_nActionLevel].Add(l_cNewPlayer);
                }
            }
        }

        /// <summary>
        /// Passes the cut time to each running player of that action and level; nothing happens if
        /// none were started.
        /// </summary>
        public void OnActionCreateDelayCut( string i_strActionID, int i_nActionLevel, float i_fCutTime )
        {
            if (m_dicActionPlayer.ContainsKey(i_strActionID) == true &&
                m_dicActionPlayer[i_strActionID].ContainsKey(i_nActionLevel) == true)
            {
                List<EffectPlayer2> l_cPlayers = m_dicActionPlayer[i_strActionID][i_nActionLevel];

                foreach (EffectPlayer2 player in l_cPlayers)
                {
                    player.SetCuttingTime(i_fCutTime);
                }
            }
        }

        /// <summary>
        /// Removes the player from whichever tables match the element's action, state and hit
        /// fields; absent keys are skipped, so a player that was never recorded leaves the tables
        /// unchanged.
        /// </summary>
        public void OnEffectDestroy(EffectElement i_cElement, EffectPlayer2 i_cPlayer)
        {
            if (m_dicActionPlayer.ContainsKey(i_cElement.m_strActionID) == true &&
                m_dicActionPlayer[i_cElement.m_strActionID].ContainsKey(i_cElement.m_nActionLevel) == true)
            {
                m_dicActionPlayer[i_cElement.m_strActionID][i_cElement.m_nActionLevel].Remove(i_cPlayer);
            }

            if (m_dicStatePlayer.ContainsKey(i_cElement.m_strLogicStateName) == true)
            {
                m_dicStatePlayer[i_cElement.m_strLogicStateName].Remove(i_cPlayer);
            }

            if (m_dicHitPlayer.ContainsKey(i_cElement.m_strHitID) == true)
            {
                m_dicHitPlayer[i_cElement.m_strHitID].Remove(i_cPlayer);
            }
        }

        public void OnEndAction(string i_strActionID, int i_nActionLevel)
        {
            if (m_dicActionPlayer.ContainsKey(i_strActionID) == true &&
                m_dicActionPlayer[i_strActionID].ContainsKey(i_nActionLevel) == true)
            {
                List<EffectPlayer2> l_cPlayers = m_dicActionPlayer[i_strActionID][i_nActionLevel];
                // The enumerator is fetched again after each removal because a List enumerator
                // fails once its list changes; the loop ends when the list is empty, and the empty
                // list stays in the table.
                List<EffectPlayer2>.Enumerator l_cIterator = l_cPlayers.GetEnumerator();

                while (l_cIterator.MoveNext())
                {
                    EffectPlayer2 player = l_cIterator.Current;

                    if (player != null)
                    {
                        player.DestroyPlayer();
                    }
                    else
                    {
                        // Null entries get no destroy call and are only removed.
                        l_cPlayers.Remove(null);
                    }

                    l_cPlayers.Remove(player);

                    l_cIterator = m_dicActionPlayer[i_strActionID][i_nActionLevel].GetEnumerator();
                }
            }
        }

        public void OnStartState(string i_strStateName, Transform i_trEmitter)
        {
            if (m_dicStateList.ContainsKey(i_strStateName) == true)
            {
                foreach (EffectElement element in m_dicStateList[i_strStateName])
                {
                    EffectElement clone = new EffectElement();

                    clone = element;
                    clone.m_strActionID = string.Empty;
                    clone.m_strHitID = string.Empty;

                    // State effects start at once; a destroy time of zero or less keeps them
                    // running until OnEndState.
                    float l_fEnd = clone.m_fDestroyTime;

                    if (l_fEnd <= 0)
                        l_fEnd = float.MaxValue;

                    // The result is added without a null check, so the list can hold nulls;
                    // OnEndState removes them.
                    EffectPlayer2 l_cNewPlayer = EffectPlayer2.Create(clone, i_trEmitter, 0, l_fEnd, OnEffectDestroy);
                        
                    if (m_dicStatePlayer.ContainsKey(i_strStateName) == false)
                    {
                        m_dicStatePlayer.Add(i_strStateName, new List<EffectPlayer2>());
                    }

                    m_dicStatePlayer[i_strStateName].Add(l_cNewPlayer);
                }
            }
        }

        public void OnEndState(string i_strStateName)
        {
            if (m_dicStatePlayer.ContainsKey(i_strStateName) == true)
            {
                List<EffectPlayer2> l_cPlayers = m_dicStatePlayer[i_strStateName];
                List<EffectPlayer2>.Enumerator l_cIterator = l_cPlayers.GetEnumerator();

                while (l_cIterator.MoveNext())
                {
                    EffectPlayer2 player = l_cIterator.Current;

                    if (player != null)
                    {
                        player.DestroyPlayer();
                    }
                    else
                    {
                        l_cPlayers.Remove(null);
                    }

                    l_cPlayers.Remove(player);

                    l_cIterator = m_dicStatePlayer[i_strStateName].GetEnumerator();
                }
            }
        }

        public bool IsPlayState(string i_strStateName)
        {
            // True while the state has players; OnEndState leaves its entry with an empty list.
            return (m_dicStatePlayer.ContainsKey(i_strStateName) && m_dicStatePlayer[i_strStateName].Count > 0);
        }

        public void OnHitSound(string i_strHitID, Transform i_trEmitter, string i_strWeaponMaterial )
        {
            // The tag joins the weapon material, this character's material and the hit ID; e.g.
            // 'metal', 'wood' and 'slash' give 'metal_wood_slash', which also serves as the clip
            // path.
            string l_strHitTag = i_strWeaponMaterial + "_" + m_strMySoundMaterial + "_" + i_strHitID;

            bool isCreate = true;

            // The first call in a new frame always plays and starts a fresh list; later calls in
            // the same frame play only if their tag is not listed yet, which gives one sound per
            // tag per frame across all managers.
            if (m_KPSound.Key != Time.frameCount)
            {
                isCreate = true;
            }

            else if (m_KPSound.Key == Time.frameCount)
            {
                foreach (string dic_split in m_KPSound.Value)
                {
                    if (dic_split == l_strHitTag)
                    {
                        isCreate = false;
                        break;
                    }
                }
            }

            if(isCreate)
            {
                if (m_KPSound.Key == Time.frameCount)
                {
                    m_KPSound.Value.Add(l_strHitTag);
                }

                else
                {
                    m_KPSound = new KeyValuePair<int, List<string>>(Time.frameCount, new List<string>() { l_strHitTag });
                }
            }

            else
            {
                return;     // 이미 생성된 사운드
            }

            cHitElement.m_strName = l_strHitTag;
            cHitElement.m_strAudioClipPath = l_strHitTag;
            // Start and end are both passed as 0, and the player is not recorded, so no end method
            // reaches it.
            EffectPlayer2.Create(cHitElement, i_trEmitter, 0, 0, OnEffectDestroy);
        }

        /// <summary>
        /// Same setup as OnStartState, but the players go back to the caller instead of into
        /// m_dicStatePlayer, so OnEndState and IsPlayState do not see them.
        /// </summary>
        public EffectPlayer2[] CreateStringEffectPlayer(string i_strString, Transform i_trEmitter)
        {
            List<EffectPlayer2> l_cNewPlayers = new List<EffectPlayer2>();
            if (m_dicStateList.ContainsKey(i_strString) == true)
            {
                foreach (EffectElement element in m_dicStateList[i_strString])
                {
                    EffectElement clone = new EffectElement();

                    clone = element;
                    clone.m_strActionID = string.Empty;
                    clone.m_strHitID = string.Empty;

                    float l_fEnd = clone.m_fDestroyTime;

                    if (l_fEnd <= 0)
                        l_fEnd = float.MaxValue;

                    EffectPlayer2 l_cNewPlayer = EffectPlayer2.Create(clone, i_trEmitter, 0, l_fEnd, OnEffectDestroy);

                    l_cNewPlayers.Add(l_cNewPlayer);
                }
            }

            return l_cNewPlayers.ToArray();
        }

        /// <summary>
        /// Hit players are not stored; they end by their own destroy time, and nothing here ends
        /// them when that time is zero or less.
        /// </summary>
        public void OnHit(string i_strHitID, Transform i_trEmitter)
        {
            if (m_dicHitList.ContainsKey(i_strHitID) == true)
            {
                foreach (EffectElement element in m_dicHitList[i_strHitID])
                {
                    EffectElement clone = new EffectElement();

                    clone = element;
                    clone.m_strActionID = string.Empty;
                    clone.m_strLogicStateName = string.Empty;

                    float l_fEnd = clone.m_fDestroyTime;

                    if (l_fEnd <= 0)
                        l_fEnd = float.MaxValue;

                    EffectPlayer2 l_cNewPlayer = EffectPlayer2.Create(clone, i_trEmitter, 0, l_fEnd, OnEffectDestroy);
                }
            }
        }

        /// <summary>
        /// Checks the element table, not the running players; IsPlayState covers those.
        /// </summary>
        public bool IsValidStateName(string i_strState)
        {
            return m_dicStateList.ContainsKey(i_strState);
        }
    }
}
