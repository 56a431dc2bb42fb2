/*
 * Runs one stage's AI content. On Awake it becomes the shared instance, gathers the patrol groups,
 * path groups, spawn points, spawners, divisions and events beneath it, and numbers them. It then
 * shows only the child level object for the chosen difficulty, or none when the network manager is
 * online. Other scripts look those objects up by ID through the find methods, request monster
 * spawns through spawnAI, and trigger events or the stage-clear popup; the nested SpawnInfo class
 * runs each spawn as a coroutine on this object. Event and popup coroutines share the boss-dying
 * flag and wait until it clears, and OnDestroy stops every coroutine and clears the shared
 * instance.
 */
using UnityEngine;
using Nettention.Proud;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Common.Map;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework;
using Zenvavan.Render;
using Zenvavan.Game.UI;
using Zenvavan.Game.UI.OutPlay;
using Zenvavan.Game.Camera;

namespace Zenvavan.Game
{
    /// <summary>
    /// AI World
    /// </summary>
    public class AIWorld : MonoBehaviour
    {
        /// <summary>
        /// Easy through Hell (0 to 3) index m_pLevels and match the four level fields. NetworkMode
        /// (4) makes onSetLevel hide every level, and getAIWorldLevel returns null for NetworkMode
        /// and All.
        /// </summary>
        public enum eDifficulty
        {
            Easy = 0,
            Normal,
            Hard,
            Hell,
            NetworkMode,
            All,
        }

        /// <summary>
        /// Sizes m_pLevels to the four playable values, Easy to Hell.
        /// </summary>
        private const int DifficultyCount = 4;

        [SerializeField] private string m_version;
        [SerializeField] private int m_id = -1;
        [SerializeField] private string m_exportFileName = "AIWorld";
        [SerializeField] private eDifficulty m_eDifficulty; // 몬스터의 생성 여부를 체크하는 단계별 난이도	
        [SerializeField] private AIWorldLevel m_levelEasy;
        [SerializeField] private AIWorldLevel m_levelNormal;
        [SerializeField] private AIWorldLevel m_levelHard;
        [SerializeField] private AIWorldLevel m_levelHell;
        [SerializeField] private StageBGM m_bgmPrefab;
        [SerializeField] private bool m_debug = true;                   // 디버그용

        /// <summary>
        /// Global ID for this world, placing the origin id in the thousands block above 402000000,
        /// e.g. m_id 7 gives 402007000. onInitData logs an error unless m_id is from 1 to 999, the
        /// range that keeps the block inside this prefix.
        /// </summary>
        public int pID { get { return 402000000 + m_id * 1000; } }
        public int pOriginID { get { return m_id; } }

        private StageBGM pBGM
        {
            get { return m_bgm; }
            // Any assignment instantiates a copy of m_bgmPrefab as a child of this object and
            // keeps its StageBGM. The assigned value itself is not stored, and nothing happens
            // when no prefab is set; Awake assigns it once.
            set
            {
                if (null == m_bgmPrefab)
                {
                    return;
                }

                GameObject instance = (GameObject)Instantiate(m_bgmPrefab.gameObject);
                instance.transform.parent = this.transform;
                m_bgm = instance.GetComponent<StageBGM>();
            }
        }
        private StageBGM m_bgm;
        /// <summary>
        /// Filled by onInitData in enum order, so onSetLevel can pick the active level by casting
        /// the difficulty to an index.
        /// </summary>
        private AIWorldLevel[] m_pLevels = new AIWorldLevel[DifficultyCount];
        private PatrolNodeGroup[] m_aPatrolNodeGroup;
        private PathNodeGroup[] m_aPathNodeGroup;
        private SpawnPoint[] m_aSpawnPoints;
        /// <summary>
        /// Reused buffer for findSpawnPoint(eDifficulty): it is cleared on each call and copied out
        /// with ToArray, so each caller gets its own array.
        /// </summary>
        private List<SpawnPoint> m_aTempSpawnPoints = new List<SpawnPoint>();
        private Spawner[] m_aSpawners;
        private AIWorldDivision[] m_pDivisions;
        private AIWorldEvent[] m_pEvents;
        private Dictionary<GameObject, int> m_dicPreLoadRegister = new Dictionary<GameObject, int>();
        /// <summary>
        /// Pending spawns. onSpawnAI takes at most one from the front, and only while no event is
        /// running.
        /// </summary>
        private Queue<SpawnInfo> m_queueSpawn = new Queue<SpawnInfo>();

        public bool debug { get { return m_debug; } }


        public AIDataManager pAIDataMng { get { return AIDataManager.instance; } }
        public static AIWorld instance { get { return m_instance; } }
        public AIWorldDivision nowDivision { get; set; }

        private static AIWorld m_instance = null;
        /// <summary>
        /// Written through pBossDiying. While true, the event and stage-clear coroutines wait frame
        /// by frame before going on.
        /// </summary>
        private bool m_isBossDiying;

        public static eDifficulty convertDifficulty(Difficulty i_difficulty)
        {
            // Shifts the external difficulty down by one, so a Difficulty whose value is 1 becomes
            // Easy (0) and one whose value is 4 becomes Hell (3).
            int difficulty = (int)i_difficulty - 1;
            return (eDifficulty)difficulty;
        }

        public AIWorldLevel getAIWorldLevel(eDifficulty i_Difficulty)
        {
            AIWorldLevel level = null;
            // Maps the four playable values to their level objects; NetworkMode and All fall
            // through and return null.
            switch (i_Difficulty)
            {
                case eDifficulty.Easy:
                    level = m_levelEasy;
                    break;
                case eDifficulty.Normal:
                    level = m_levelNormal;
                    break;
                case eDifficulty.Hard:
                    level = m_levelHard;
                    break;
                case eDifficulty.Hell:
                    level = m_levelHell;
                    break;
            }

            return level;
        }
        
        //난이도에 적용이 안되는 놈들이 있다. 여기서 난이도 검색을 하도록 하자
        private T[] onFindComponetsByDifficulty<T>(eDifficulty i_Difficulty) where T : MonoBehaviour
        {
            // Searches only under the level for the given difficulty, inactive children included,
            // because onSetLevel deactivates every level but one. Returns null when that
            // difficulty has no level.
            AIWorldLevel level = getAIWorldLevel(i_Difficulty);
            if (null == level)
            {
                return null;
            }

            T[] positions = level.GetComponentsInChildren<T>(true);
            return positions;
        }

        /// <summary>
        /// Collects the spawn points of every spawner under one difficulty level, in spawner order.
        /// Returns null rather than an empty array when the level is missing.
        /// </summary>
        public SpawnPoint[] findSpawnPoint(eDifficulty i_Difficulty)
        {
            m_aTempSpawnPoints.Clear();

            Spawner[] spawners = onFindComponetsByDifficulty<Spawner>( i_Difficulty);
            if (spawners == null)
            {
                return null;
            }

            foreach (Spawner spawner in  spawners)
            {
                foreach (SpawnPoint point in  spawner.pSpawnPoints)
                {
                    m_aTempSpawnPoints.Add(point);
                }
            }

            return m_aTempSpawnPoints.ToArray();
        }

        public string[] findAIPrefabPaths()
        {
            // Collects distinct spawn object paths across the whole world, inactive levels
            // included, so every level's prefabs are listed. Null paths are skipped, and each path
            // appears once in first-seen order.
            List<string> paths = new List<string>();

            // 모든 단계에서 등장해야 한다. 
            SpawnPoint[] spawnPoints = this.GetComponentsInChildren<SpawnPoint>(true);
            foreach (SpawnPoint point in spawnPoints)
            {
                string path = point.getSpawnObjectPath();
                if (path == null)
                {
                    continue;
                }

                if (paths.Contains(path))
                {
                    continue;
                }

                paths.Add(path);
            }

            return paths.ToArray();
        }

        public bool pWait
        {
            get 
            { 
                // True when there is no player list, when the list is empty, or when every player
                // is dead. False as soon as one living player is found.
                IActor[] players = BaseSingleton<ActorManager>.instance.GetPlayer();
                if (null == players)
                {
                    return true;
                }

                foreach (IActor player in players)
                {
                    if (false == player.pIsDie)
                    {
                        return false;
                    }
                }

                return true; 
            }
        }
        #region 데이터 Export 파트  

        public void registerPreLoading(GameObject i_cPrefab, int i_nGeneralID)
        {
        }

        public bool exportData(string i_path)
        {
            return true;
        }

        #endregion
        private void onGenerateIDs()
        {
            // Renumbers each kind from 1 in the order GetComponentsInChildren returned them.
            // Spawners with an origin id of 900 or more are skipped and use no number. Events with
            // an origin id of 100 or more keep their scene id, so events with origin ids 5, 150
            // and 2 become 1, 150 and 2.
            int indexID = 1;
            foreach (SpawnPoint element in m_aSpawnPoints)
            {
                element.pID = indexID++;
            }

            indexID = 1;
            foreach (Spawner element in m_aSpawners)
            {
                if (element.pOriginID >= 900)
                {
                    continue;
                }

                element.pID = indexID++;
            }

            indexID = 1;
            foreach (AIWorldDivision element in m_pDivisions)
            {
                element.pID = indexID++;
            }

            indexID = 1;
            foreach (AIWorldEvent element in m_pEvents)
            {
                if (element.pOriginID >= 100)
                {
                    continue;
                }

                element.pID = indexID++;
            }
        }

        private void onInitData()
        {
            // Valid world ids are 1 to 999, so the id fits the thousands block used by pID and by
            // the division and event IDs. An invalid id is only logged.
            if (0 >= pOriginID || 1000 <= pOriginID)
            {
                Debug.LogError("Invaild == AIWorld.id (0~1000)", this);
            }
            
            // These lookups leave out inactive children, so they must run here in Awake, before
            // onSetLevel deactivates the unused levels.
            m_aPatrolNodeGroup = this.GetComponentsInChildren< PatrolNodeGroup >();
            m_aPathNodeGroup = this.GetComponentsInChildren<PathNodeGroup>();
            m_aSpawnPoints = this.GetComponentsInChildren<SpawnPoint>(); 
            m_aSpawners = this.GetComponentsInChildren<Spawner>();
            m_pDivisions = this.GetComponentsInChildren<AIWorldDivision>();
            m_pEvents = this.GetComponentsInChildren<AIWorldEvent>();


            // IDs are assigned before the duplicate checks so the checks see the generated values,
            // together with any ids kept by skipped spawners and events.
            onGenerateIDs();

            // Compares every pair of each kind. A duplicate is found from both sides, so each
            // clash logs two errors; nothing is changed.
            foreach (SpawnPoint a in m_aSpawnPoints)
            {
                foreach (SpawnPoint b in m_aSpawnPoints)
                {
                    if (a == b)
                    {
                        continue;
                    }

                    if (a.pID == b.pID)
                    {
                        Debug.LogError("SpawnPoint : Same ID exist", a);
                    }
                }
            }

            foreach (Spawner a in m_aSpawners)
            {
                foreach (Spawner b in m_aSpawners)
                {
                    if (a == b)
                    {
                        continue;
                    }

                    if (a.pID == b.pID)
                    {
                        Debug.LogError("Spawner : Same ID exist", a);
                    }
                }
            }

            foreach (AIWorldDivision a in m_pDivisions)
            {
                foreach (AIWorldDivision b in m_pDivisions)
                {
                    if (a == b)
                    {
                        continue;
                    }

                    if (a.pID == b.pID)
                    {
                        Debug.LogError("AIWorldDivision : Same ID exist", a);
                    }
                }
            }

            foreach (AIWorldEvent a in m_pEvents)
            {
                foreach (AIWorldEvent b in m_pEvents)
                {
                    if (a == b)
                    {
                        continue;
                    }

                    if (a.pID == b.pID)
                    {
                        Debug.LogError("AIWorldEvent : Same ID exist", a);
                    }
                }
            }

            if (null == m_levelEasy)
            {
                Debug.LogError("null == m_levelEasy");
            }

            if (null == m_levelNormal)
            {
                Debug.LogError("null == m_levelNormal");
            }

            if (null == m_levelHard)
            {
                Debug.LogError("null == m_levelHard");
            }

            if (null == m_levelHell)
            {
                Debug.LogError("null == m_levelHell");
            }

            // Level IDs equal their enum values, 0 to 3, which match their slots in m_pLevels.
            m_levelEasy.pID = (int)eDifficulty.Easy;
            m_levelNormal.pID = (int)eDifficulty.Normal;
            m_levelHard.pID = (int)eDifficulty.Hard;
            m_levelHell.pID = (int)eDifficulty.Hell;
            m_pLevels[(int)eDifficulty.Easy] = m_levelEasy;
            m_pLevels[(int)eDifficulty.Normal] = m_levelNormal;
            m_pLevels[(int)eDifficulty.Hard] = m_levelHard;
            m_pLevels[(int)eDifficulty.Hell] = m_levelHell;
        }

        /// <summary>
        /// 디버그용
        /// </summary>
        public static void debugToggle()
        {
            if (instance == null)
            {
                return;
            }

            // Flips the debug flag and shows or hides the PlayMaker state display to match. Does
            // nothing when no world exists.
            instance.m_debug = !instance.debug;
            instance.playMakerGUI(instance.debug);
        }

        /// <summary>
        /// AI 켜고 끄기
        /// </summary>
        public static void aiStopToggle()
        {
            // Forces debug on, then flips every AIActor between puppet and active. A second call
            // restores the actors but leaves debug on.
            instance.m_debug = true;
            instance.playMakerGUI(instance.debug);

            Zenvavan.Game.Actor.AI.AIActor[] aiActors = FindObjectsOfType(typeof(Zenvavan.Game.Actor.AI.AIActor)) as Zenvavan.Game.Actor.AI.AIActor[];
            foreach (Zenvavan.Game.Actor.AI.AIActor actor in aiActors)
            {
                actor.pIsPuppet = !actor.pIsPuppet;
            }
        }

        /// <summary>
        /// PlayMakerGUI를 찾아서 지금 상황에 맞게 켜고 끄고함
        /// </summary>
        public void playMakerGUI(bool i_enable)
        {
            // When no PlayMakerGUI exists, one is added to this object and the search is repeated
            // so the loop has a target. Each component found is enabled or disabled with its state
            // labels to match the flag, and logs one console message.
            PlayMakerGUI[] inspectors = FindObjectsOfType(typeof(PlayMakerGUI)) as PlayMakerGUI[];
            if (inspectors != null)
            {
                if (inspectors.Length == 0)
                {
                    gameObject.AddComponent<PlayMakerGUI>();
                    inspectors = FindObjectsOfType(typeof(PlayMakerGUI)) as PlayMakerGUI[];
                }

                foreach (PlayMakerGUI target in inspectors)
                {
                    target.enabled = i_enable;
                    target.drawStateLabels = i_enable;

                    Console.AddMessage(string.Format("PlayMakerGUI : " + i_enable));
                }
            }
        }

        private void Awake()
        {
            // A second world only logs an error; it still replaces the shared instance.
            if (null != m_instance)
            {
                Debug.LogError("AIWorld must only One!!!!");
            }
            
            m_instance = gameObject.GetComponent<AIWorld>();
            // Paired with unregister in OnDestroy.
            BattleClientAckImp.register();

            // Online play uses NetworkMode, which later hides all four levels.
            if (false == BaseMonoSingleton<NetworkManager>.instance.IsOffLineMode())
            {
                m_eDifficulty = eDifficulty.NetworkMode;
            }

            // onInitData must run first: it fills m_pLevels, which onSetLevel indexes, and it
            // collects the components before any level is hidden.
            onInitData();
            onSetLevel(m_eDifficulty);

            // The assignment creates the BGM instance; see pBGM.
            pBGM = m_bgmPrefab;
            
            // Starts the stage with the special attack gauge at zero.
            BaseSingleton<SkillSet>.instance.SetSpecialAttackGage(0f);
        }

        private void Start()
        {
            playMakerGUI(false);
            // Runs at most one queued spawn, after the PlayMaker display is hidden.
            onSpawnAI();
        }

        private void OnDestroy()
        {
            BattleClientAckImp.unregister();
            // Stops the event, popup and spawn coroutines; SpawnInfo also starts its coroutines on
            // this object.
            StopAllCoroutines();
            UIWorldFunction.closeAll();
            if (BaseMonoSingleton<UIWorld>.IsInstance())
            {
                BaseMonoSingleton<UIWorld>.instance.pMenu.popupStageClear(false);
            }

            // Lets a later world become the instance without triggering the duplicate error in
            // Awake.
            m_instance = null;
        }

        private void onSetLevel(eDifficulty i_level)
        {
            m_eDifficulty = i_level;

            foreach (AIWorldLevel level in m_pLevels)
            {
                // NetworkMode hides every level. Otherwise only the level in the difficulty's slot
                // stays active, e.g. Hard activates m_pLevels[2] and hides the other three.
                if (m_eDifficulty == eDifficulty.NetworkMode)
                {
                    level.gameObject.SetActive(false);
                    continue;
                }

                
                if (level == m_pLevels[(int)m_eDifficulty])
                {
                    level.gameObject.SetActive(true);
                }
                else
                {
                    level.gameObject.SetActive(false);
                }
            }

        }

        public eDifficulty getDifficultyByChild(Transform i_child)
        {
            // Walks up from the child to the nearest AIWorldLevel. A transform under no level, or
            // under a level that is not one of the four, reports NetworkMode.
            AIWorldLevel parent = NGUITools.FindInParents<AIWorldLevel>(i_child);

            if (m_levelEasy == parent)
            {
                return eDifficulty.Easy;
            }
            if (m_levelNormal == parent)
            {
                return eDifficulty.Normal;
            }
            if (m_levelHard == parent)
            {
                return eDifficulty.Hard;
            }
            if (m_levelHell == parent)
            {
                return eDifficulty.Hell;
            }

            return eDifficulty.NetworkMode;
        }

        public SpawnPoint findSpawnPoint(int i_id)
        {
            // Linear scans by generated pID. Lookups by ID return null and reverse lookups return
            // -1 when nothing matches.
            foreach (SpawnPoint point in m_aSpawnPoints)
            {
                if (point.pID == i_id)
                {
                    return point;
                }
            }

            return null;
        }

        public Spawner findSpawner( int i_id )
        {
            foreach (Spawner point in m_aSpawners)
            {
                if (point.pID == i_id)
                {
                    return point;
                }
            }

            return null;
        }

        public int findSpawnerID(Spawner i_spawner)
        {
            foreach (Spawner point in m_aSpawners)
            {
                if (point == i_spawner)
                {
                    return point.pID;
                }
            }

            return -1;
        }

        public AIWorldDivision findDivision(int i_id)
        {
            foreach (AIWorldDivision point in m_pDivisions)
            {
                if (point.pID == i_id)
                {
                    return point;
                }
            }

            return null;
        }

        public int findDivisionID(AIWorldDivision i_division)
        {
            // Matches by reference against the collected divisions. AIWorldDivision uses this to
            // turn its next-division link into an ID.
            foreach (AIWorldDivision point in m_pDivisions)
            {
                if (point == i_division)
                {
                    return point.pID;
                }
            }

            return -1;
        }

        public PatrolNodeGroup findPatrolNodeGroup( AIActor i_aiActor)
        {
            // Returns the group whose pID equals the actor's patrol group index, or null when none
            // matches.
            foreach (PatrolNodeGroup element in m_aPatrolNodeGroup)
            {
                if (element.pID == i_aiActor.pPatrolGroupIndex)
                {
                    return element;
                }
            }

            return null;
        }

        public PathNodeGroup findNearPathNodeGroup(Vector3 i_target)
        {
            PathNodeGroup retPathGroup = null;
            // Returns the first group in collection order whose area contains the point, not the
            // closest one; null when no area contains it.
            foreach (PathNodeGroup element in m_aPathNodeGroup)
            {
                if (element.isInArea(i_target))
                {
                    retPathGroup = element;
                    break;
                }
            }

            return retPathGroup;
        }

        public bool pEventing
        {
            get
            {
                // Null before onInitData runs. Destroyed events are skipped.
                if (m_pEvents == null)
                {
                    return false;
                }
                
                foreach (AIWorldEvent element in m_pEvents)
                {
                    if (null != element && element.pStart)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        private void onSpawnAI()
        {
            // Holds spawns while any event has started, and takes only the front entry.
            if (!this.pEventing && this.m_queueSpawn.Count > 0)
            {
                SpawnInfo info = this.m_queueSpawn.Dequeue();
                info.excute();
            }
        }

        public void spawnAI(Transform i_parent, ushort i_guid, int i_idAI, int i_idGeneral, Vector3 i_pos, float i_degreeY, int i_idAppear, int i_idPatrolGroup, bool i_directSpawn, int monsterHP)
        {
            // Starts the spawn at once, without going through m_queueSpawn or the event check.
            SpawnInfo cSpawnInfo = new SpawnInfo(i_parent, i_guid, i_idAI, i_idGeneral, i_pos, i_degreeY, i_idAppear, i_idPatrolGroup, monsterHP);
            cSpawnInfo.excute();
        }

        public bool pBossDiying
        {
            set
            {
                // Clearing the flag restores normal time scale and tells the BGM the boss died.
                // Setting it to true only holds the event and popup coroutines.
                m_isBossDiying = value;
                if (!m_isBossDiying)
                {
                    Time.timeScale = 1f;
                    if (null != pBGM)
                        pBGM.bossDie();
                }
            }
        }

        public bool excuteEvent(int i_idEvent)
        {
            // Always returns true; the event itself runs later in a coroutine.
            Debug.Log("Recive Event : " + i_idEvent + " " + Time.realtimeSinceStartup);
            StartCoroutine(onCrtExcuteEvent(i_idEvent));
            return true;
        }

        private IEnumerator onCrtExcuteEvent(int i_idEvent)
        {
            // Waits until the boss death sequence ends, then waits one more second of scaled time.
            while (true == m_isBossDiying)
            {
                yield return 0;
            }

            yield return new WaitForSeconds(1f);

            // i_idEvent is the full pID, because AIWorldDivision passes its bound event's pID.
            // Only the first match runs, and an unknown ID does nothing.
            foreach (AIWorldEvent element in m_pEvents)
            {
                if (element.pID == i_idEvent)
                {
                    // An event with a duration disables the player actors for that long and
                    // re-enables them after endEvent. Zero-duration events leave control alone.
                    if (element.pSecDuration > 0f)
                    {
                        BaseSingleton<ActorManager>.instance.PlayerActorEnable( false );
                    }

                    element.excuteEvent();
                    // pStart stays true during this wait, which holds onSpawnAI through pEventing.
                    yield return new WaitForSeconds(element.pSecDuration);
                    element.endEvent();
                    
                    if (element.pSecDuration > 0f)
                    {
                        BaseSingleton<ActorManager>.instance.PlayerActorEnable( true );
                    }
                    break;
                }
            }

            yield return 0;
        }


        public bool excutePopupStageClearUI()
        {
            this.StartCoroutine(onCrtPopupStageClearUI());
            return true;
        }

        private IEnumerator onCrtPopupStageClearUI()
        {
            // Same wait as for events: the boss death must finish, then one second passes, before
            // all world UI closes and the stage-clear popup opens.
            while (true == m_isBossDiying)
            {
                yield return 0;
            }

            yield return new WaitForSeconds(1f);

            UIWorldFunction.closeAll();
            BaseMonoSingleton<UIWorld>.instance.pMenu.popupStageClear(true);
            yield return 0;
        }

        /// <summary>
        /// Holds the arguments of one spawn request so the spawn can run later as a coroutine on
        /// the world object.
        /// </summary>
        private class SpawnInfo
        {
            private Transform m_parent;
            private ushort m_TWguid;
            private int m_idAI;
            private int m_idGeneral;
            private Vector3 m_pos;
            private float m_degreeY;
            private int m_idAppear;
            private int m_idPatrolGroup;
            int m_MaxHP;
            public SpawnInfo(Transform i_parent, ushort i_guid, int i_idAI, int i_idGeneral, Vector3 i_pos, float i_degreeY, int i_idAppear, int i_idPatrolGroup, int monsterHP)
            {
                m_parent = i_parent;
                m_TWguid = i_guid;
                m_idAI = i_idAI;
                m_idGeneral = i_idGeneral;
                m_pos = i_pos;
                m_degreeY = i_degreeY;
                m_idAppear = i_idAppear;
                m_idPatrolGroup = i_idPatrolGroup;
                m_MaxHP = monsterHP;
            }

            private IEnumerator OnCrtExcute()
            {
                // Registers the guid with ActorManager before loading and calls ExcuteMemento at
                // the end. When the asset is missing, the coroutine exits after the first call and
                // never makes the second.
                BaseSingleton<ActorManager>.instance.AddQueueing(m_TWguid, IActor.E_FACTION.E_Monster);
                // A zero guid only produces a warning; the spawn continues.
                if (0 == m_TWguid)
                {
                    Debug.LogWarning("AIWorld : 0==m_TWguid : " + m_TWguid);
                }
                AsyncAsset aiActor = AIDataManager.instance[m_idAI];
                if (aiActor == null)
                {
                    Debug.LogError("aiActor is null : " + m_TWguid);
                    yield break;
                }
                // Polls once per frame until the AI asset has finished loading.
                while (false == AIDataManager.instance[m_idAI].pIsLoaded)
                {
                    yield return 0;
                }

                GameObject origin = AIDataManager.instance[m_idAI].pObject as GameObject;
                GameObject go = PreLoadManager.MakeGameObject(origin);
                go.SetActive(true);
                // Position is set before parenting, and Unity's parent setter keeps the world
                // position, so m_pos is a world position.
                go.transform.position = m_pos;
                go.transform.parent = m_parent;
                // Only yaw is applied, e.g. 90 turns the actor's forward from world +Z to +X.
                go.transform.rotation = Quaternion.Euler(0, m_degreeY, 0);
                go.SetActive(true);
                AIActor createAI = go.GetComponent<AIActor>();
                
                // ExcuteAwake runs before the fields below are set, and pLookAt takes the rotation
                // just applied.
                createAI.ExcuteAwake();
                createAI.pLookAt = go.transform.forward;
                createAI.pTWGuid = m_TWguid;
                createAI.pAppearIndex = m_idAppear;
                createAI.pPatrolGroupIndex = m_idPatrolGroup;
                createAI.pIDGeneralTable = m_idGeneral;
                createAI.pMaxHP = m_MaxHP;
                // The actor starts at full health.
                createAI.pCurrentHP = m_MaxHP;

                // Boss grade and above switches the stage music to the boss track.
                if ((int)createAI.pGrade >= (int)eAIGrade.Boss && null != AIWorld.instance.pBGM)
                {
                    AIWorld.instance.pBGM.bossAppear();
                }

                BaseSingleton<ActorManager>.instance.ExcuteMemento(m_TWguid, IActor.E_FACTION.E_Monster);
            }

            public void excute()
            {
                // Runs on AIWorld.instance, so the world must exist, and the world's OnDestroy
                // stops any spawn still running.
                AIWorld.instance.StartCoroutine(OnCrtExcute());
            }
        }
    }
}
