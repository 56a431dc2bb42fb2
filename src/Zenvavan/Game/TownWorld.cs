/*
 * Runs a town scene through one static instance. Awake registers network handlers, and OnDestroy
 * removes them. Start opens the portals the server has reported. Each frame, the NPC the player
 * looks at and stands close to becomes the active NPC, and setting it updates every NPC's
 * interaction flag. Remote NPCs are kept sorted by table id, and a per-hero saved preference
 * decides when a new-portal notice is shown.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.NPC;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
    public class TownWorld : MonoBehaviour
    {
        [SerializeField]
        private int m_id = -1;
        [SerializeField]
        private string m_exportFileName = "TownWorld";

        [SerializeField]
        private string m_version = null;

        [SerializeField]
        private PotalStage[] m_pPortalStage = null;

        [SerializeField]
        private NPCSpawner m_NpcSpawner = null;

        private UINpcMenu m_uiNpcMenu = null;
        private NPCActor m_activeNPC = null;
        private UIAutoParty m_uiAutoParty = null;
        private List<NPCActor> m_aRemoteNPCs = new List<NPCActor>();
        /// <summary>
        /// Set in Awake. A second instance logs an error and then replaces the stored one.
        /// </summary>
        private static TownWorld ms_instance = null;

        public static TownWorld instance { get { return ms_instance; } }
        public int pID
        {
            get
            {
                // Moves the local id into a town id range. For example, m_id 3 gives 400000000 +
                // 300 = 400000300, and the default -1 gives 399999900.
                return 400000000 + m_id * 100;
            }
        }
        public int pOriginID { get { return m_id; } }

        /// <summary>
        /// Sorts ascending by general table id. Equal ids compare as 0, so their order after
        /// List.Sort is not fixed.
        /// </summary>
        private static int onSortNPCCode(NPCActor npc1, NPCActor npc2)
        {
            int code1 = npc1.pGeneralTableRow.id;
            int code2 = npc2.pGeneralTableRow.id;

            if (code1 == code2) return 0;
            if (code1 > code2) return 1;
            if (code1 < code2) return -1;
            return 0;
        }

        /// <summary>
        /// Sorts again after every add, so pRemoteNpcActor returns a copy ordered by table id.
        /// Removing an entry keeps that order.
        /// </summary>
        public void addRemoteActor(NPCActor i_npc)
        {
            m_aRemoteNPCs.Add(i_npc);

            m_aRemoteNPCs.Sort(onSortNPCCode);
        }

        public void removeRemoteActor(NPCActor i_npc)
        {
            m_aRemoteNPCs.Remove(i_npc);
        }

        public NPCActor[] pRemoteNpcActor { get { return m_aRemoteNPCs.ToArray(); } }

        public NPCActor pActiveNPC
        {
            get { return m_activeNPC; }
            // Every assignment re-runs onSetInteraction on all NPCs, including an assignment of
            // the same NPC or of null. Update does this every frame.
            set
            {
                m_activeNPC = value;
                onSetInteraction(m_activeNPC);
            }
        }

        /// <summary>
        /// Needs a non-null active NPC.
        /// </summary>
        public int pActiveQuestTableID { get { return pActiveNPC.pActiveQuestID; } }

        /*******************************************************************
         *	function		: findNpcPrefabPaths
         *	description		: NPC 프리팹의 절대 경로를 얻어옴
         *******************************************************************/
        public string[] findNpcPrefabPaths()
        {
            List<string> list = new List<string>();

            // NPC의 소환 정보는 NPCSpawner에게 있으며,
            // 이들 정보중 NPC 프리팹은 중복된 경우가 있다.
            NPCSpawnPoint[] aNPCSpawnPoint = GetComponentsInChildren<NPCSpawnPoint>(true);
            foreach (NPCSpawnPoint spawnPoint in aNPCSpawnPoint)
            {
                string path = spawnPoint.getSpawnObjectPath();

                if (null == path) continue;
                if (list.Contains(path)) continue;

                list.Add(path);
            }

            return (list.ToArray());
        }

        public bool exportData()
        {
            return true;
        }

        public void onOpenAutoPartyUI()
        {
            Debug.Log("onOpenAutoPartyUI");
        }

        public void onAcceptNPC()
        {
            Debug.Log("onAcceptNPC");
            openNpcMenu();
        }

        /// <summary>
        /// Does nothing when there is no active NPC. If the popup is created, it gets the active
        /// NPC and is kept in m_uiNpcMenu.
        /// </summary>
        public void openNpcMenu()
        {
            if (null != pActiveNPC)
            {
                // npc 대화창
                m_uiNpcMenu = UIWorld.instance.pMenu.popupNpcMenu(true);

                if (null != m_uiNpcMenu)
                {
                    m_uiNpcMenu.pActiveNpc = pActiveNPC;
                }
            }
        }

        /// <summary>
        /// Returns true even when the stage popup could not be created.
        /// </summary>
        public bool OnOpenPortalUI(string i_namePortal, int i_codePotal, StageData[] i_aStageData)
        {
            UISelectStage popupAskMenu = UIWorld.instance.pMenu.popupSelectStage(true);
            if (null != popupAskMenu)
            {
                popupAskMenu.init(i_namePortal, i_codePotal, i_aStageData);
            }

            return true;
        }

        public void openSelectTownUI()
        {
            UIWorldFunction.closeAll();
            UIWorld.instance.pMenu.popupSelectTown(true);
        }

        // NPC 관리
        public void loadStage(string i_stageName)
        {
            Zenvavan.Framework.SceneManager.instance.LoadStage(i_stageName);
        }

        public void spawnNPC(Transform i_parent, ushort i_guid, int i_idSpawnObject, int i_idGeneralTalbe, Vector3 i_pos, float i_degree)
        {
            m_NpcSpawner.spawn(i_parent, i_guid, i_idSpawnObject, i_idGeneralTalbe, i_pos, i_degree);
        }

        /// <summary>
        /// Network spawn handler that spawns NPCs under this town object.
        /// </summary>
        private void onSpawnNPC(
            ushort i_TWguid,
            int i_idSpawnObject,
            int i_idGeneralTalbe,
            Vector3 i_pos, float i_degree)
        {
            spawnNPC(transform, i_TWguid, i_idSpawnObject, i_idGeneralTalbe, i_pos, i_degree);
        }

        /// <summary>
        /// Sets the interaction flag on every NPC that ActorManager reports, true only for the
        /// given NPC. The null check on the argument matters: an entry that is not an NPCActor
        /// casts to null and would otherwise match a null argument.
        /// </summary>
        private void onSetInteraction(NPCActor i_npc)
        {
            IActor[] aNpc = ActorManager.instance.GetNpc();
            if (aNpc == null)
            {
                Debug.Log("if(null==aNpc)");
                return;
            }

            foreach (IActor npc in aNpc)
            {
                NPCActor _npcActor = npc as NPCActor;

                bool bIsActive = (i_npc == _npcActor);
                if (null == i_npc) bIsActive = false;

                _npcActor.setInteraction(bIsActive);
            }
        }

        public bool isMainQuestNpcInteraction()
        {
            if (null == pActiveNPC) return false;
            if (null == pActiveNPC.pAbleGainQuestID) return false;

            // Returns true at the first gainable quest whose table row is of the main type.
            // Returns false when there is no active NPC, no quest list, or no main quest.
            foreach (var _id in pActiveNPC.pAbleGainQuestID)
            {
                External.CQuestTableRow tableRow = Core.BaseSingleton<External.CTableManager>.instance.getQuestTableRow(_id);
                if (tableRow.getQuestType() == (int)eQuestType.MAIN)    return true;
            }

            return false;
        }

        public void updateNpcQuest()
        {
            IActor[] aNpc = ActorManager.instance.GetNpc();
            if (null == aNpc) return;
            foreach(NPCActor npc in aNpc)
            {
                npc.updateMark();
            }
        }

        /// <summary>
        /// Party info is reset, and a town info request is sent, only when those singletons already
        /// exist. Each subscription here has a matching removal in OnDestroy.
        /// </summary>
        void Awake()
        {
            if (null != ms_instance)
            {
                Debug.LogError("TownWorld must only One!!!!", this);
            }

            ms_instance = gameObject.GetComponent<TownWorld>();

            BattleClientAckImp.register();
            NetworkManager.OnSpawnNPCHandler += onSpawnNPC;
            NetworkManager.OnOpenPortalUIHandler += OnOpenPortalUI;

            Framework.Network.DataClass.TownInfo.updateSelectTownUIHandler += onTownPortalAppear;

            if (Framework.Network.DataClass.AutoPartyInfo.IsInstance())
            {
                Framework.Network.DataClass.AutoPartyInfo.instance.resetMyPartyInfo();
            }
            if (Framework.Network.DataClass.TownInfo.IsInstance())
            {
                Framework.Network.DataClass.TownInfo.instance.sendTownInfoReq_WithoutUI();
            }

            m_aRemoteNPCs.Clear();
        }

        void OnAutoPortalInfoReq()
        {
            if (NetworkManager.IsInstance())
            {
                NetworkManager.instance.DoPortalInfoReq((int)Zenvavan.Common.Define.ePORTAL_NETWORK_ID.NONE);
            }
        }

        void Start()
        {
            if (UITimer.ms_instacne != null)
            {
                UITimer.ms_instacne.end();
            }
            UIWorldFunction.updateSwitchAlim();
            // The lobby sends the town's portals before the town is loaded; they are opened here.
            portalUpdate();
        }

        /// <summary>
        /// Closes every portal first, so portals missing from the server list end up closed. Then
        /// it opens each listed id that matches a portal. The last listed id that matched gets the
        /// indicator. If none matched, id 0 is passed on, and it gets the indicator only if some
        /// portal has id 0.
        /// </summary>
        public void portalUpdate()
        {
            // 일단 다 닫고봐!
            foreach (PotalStage iPotal in m_pPortalStage)
            {
                if (null != iPotal) iPotal.pState = IPotal.eState.E_CLOSE;
            }

            if (NetworkManager.IsInstance())
            {
                int iLastPortal = 0;
                foreach (int portalStageIndex in NetworkManager.instance.pPortalStageInfo)
                {
                    if (portalStageAppear(portalStageIndex))
                    {
                        iLastPortal = portalStageIndex;
                    }
                }

                portalStageIndicatorAppear(iLastPortal);
            }
        }

        public void onTownPortalAppear()
        {
            portalUpdate();
        }

        private bool portalStageAppear(int i_index)
        {
            foreach (PotalStage iPotal in m_pPortalStage)
            {
                if (null != iPotal && iPotal.pID == i_index)
                {
                    iPotal.pState = IPotal.eState.E_OPEN;
                    return true;
                }
            }
            return false;
        }

        void onNewPotalAlim()
        {
            UIWorldFunction.alimMessage(Common.Network.Alim.ALIM_CODE.ALIM_NEW_PORTAL_OPEN);
        }

        /// <summary>
        /// The key joins the portal id and the hero's name, such as LAST_POTAL_INDEX_5_ followed by
        /// the name. A stored 0, which is also the default for a missing key, means first sighting:
        /// the notice is scheduled and 1 is saved, so the notice appears once per hero and portal.
        /// The indicator then goes to the first portal with that id.
        /// </summary>
        private bool portalStageIndicatorAppear(int i_index)
        {
            HeroInfo hero = NetworkManager.instance.pSelectedHeroInfo;
            if (hero != null)
            {
                string key = string.Format("LAST_POTAL_INDEX_{0}_{1}", i_index, hero.pName);
                int value = PlayerPrefs.GetInt(key);
                if (0 == value)
                {
                    // Invoke finds the method by its name string, so renaming onNewPotalAlim stops
                    // the notice, which comes 5 seconds later.
                    Invoke("onNewPotalAlim", 5.0f);
                    PlayerPrefs.SetInt(key, 1);
                    PlayerPrefs.Save();
                }
            }

            foreach (PotalStage iPotal in m_pPortalStage)
            {
                if (null != iPotal && iPotal.pID == i_index)
                {
                    iPotal.pActiveIndicator = true;
                    return true;
                }
            }
            return false;
        }

        void OnDestroy()
        {
            NetworkManager.OnSpawnNPCHandler -= onSpawnNPC;
            NetworkManager.OnOpenPortalUIHandler -= OnOpenPortalUI;

            Framework.Network.DataClass.TownInfo.updateSelectTownUIHandler -= onTownPortalAppear;

            BattleClientAckImp.unregister();
        }

        /// <summary>
        /// Finds the NPC nearest to the player by distance. Returns null when there is no player.
        /// </summary>
        NPCActor pNearNPC
        {
            get
            {
                IActor charac = ActorManager.instance.GetMyPlayer();
                float distance = float.MaxValue; NPCActor result = null;
                IActor[] aNpc = ActorManager.instance.GetNpc();
                foreach (IActor iActor in aNpc)
                {
                    NPCActor entity = iActor as NPCActor;
                    if (null != charac)
                    {
                        float fTemp = entity.distance(charac);
                        if (fTemp < distance)
                        {
                            result = entity;
                            distance = fTemp;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// While the NPC menu is open, interaction effects are turned off on all NPCs and the
        /// active NPC stays as it is. Otherwise, the NPC detected in the player's look direction
        /// becomes active only if the player is within its radius, and the in-game interaction flag
        /// follows that result.
        /// </summary>
        void Update()
        {
            IActor[] aNpc = ActorManager.instance.GetNpc();
            IActor charac = ActorManager.instance.GetMyPlayer();
            if (null != charac && null != aNpc)
            {
                if (UIWorld.instance.pMenu.pIsActiveNpc)
                {
                    for (int i = 0; i < aNpc.Length; i++)
                    {
                        ((NPCActor)aNpc[i]).setInteractionEffect(false);
                    }
                }
                else
                {
                    NPCActor target = ((NPCActor)charac.DetectTarget(Actor.IActor.E_FACTION.E_NPC, charac.pLookAt));

                    if (null != target && target.inRadius(charac))
                    {
                        pActiveNPC = target;
                        UIWorld.instance.pIngame.pCanInteraction = true;
                    }
                    else
                    {
                        pActiveNPC = null;
                        UIWorld.instance.pIngame.pCanInteraction = false;
                    }
                }
            }
        }
    }
}
