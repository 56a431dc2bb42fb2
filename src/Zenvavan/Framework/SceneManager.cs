/*
 * Drives scene changes and the loading screen around them. Each Load method records what kind of
 * scene comes next, sets the loading indicator's ID, turns off processing on some network clients
 * and starts the LoadProgress coroutine. LoadProgress closes the UI, shows loading, raises
 * eventLoadingStart, clears actors, loads the level through AssetLoader2 while reporting progress,
 * then unloads unused assets and collects garbage. CoroutineDoneLoading then waits for
 * PreLoadManager, turns back on the clients whose m_bLoading flags were set, finishes the
 * indicator and later pops up the scene's localized name. Town and stage loads also arrive through
 * handlers subscribed in Start.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Core;
using Zenvavan.Framework.Network;
using Zenvavan.External;
using Zenvavan.Framework.ThirdParty;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Framework
{
    public class SceneManager : BaseMonoSingleton<SceneManager>
    {

        public delegate void LoadingStart();
        /// <summary>
        /// Raised inside LoadProgress after the loading UI is shown and before ActorManager is
        /// cleared.
        /// </summary>
        public static event LoadingStart eventLoadingStart;

        /// <summary>
        /// Only looks up the SceneManager component on MainFramework's object and logs when it is
        /// missing; the result goes into a local variable named s_instance, so nothing is assigned
        /// to the class's s_instance here.
        /// </summary>
        protected static void CreateInstance()
        {
            SceneManager s_instance = MainFramework.instance.GetComponent<SceneManager>();
            if (s_instance == null)
            {
                Debug.Log("wrong logic");
            }
        }

        protected override void Awake()
        {
            SetSingle();
            pHeroFirstSetting = false;
        }
        public bool pHeroFirstSetting
        {
            get;
            set;
        }
        /// <summary>
        /// Subscriptions added here are removed in OnDestroy with the same method groups, so the
        /// two lists must stay in step. Both NetworkManager and TownInfo send town loads to
        /// LoadTownByTableRowID.
        /// </summary>
        protected void Start()
        {
            UIWorldFunction.loading(false);

            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!LoadTownByTableRowID Add ");
            NetworkManager.OnLoadTownHandler += LoadTownByTableRowID;
            NetworkManager.OnLoadStageHandler += LoadStageByTableRowID;
            TownInfo.loadTownHandler += LoadTownByTableRowID;
        }

        protected override void OnDestroy()
        {
            NetworkManager.OnLoadTownHandler -= LoadTownByTableRowID;
            NetworkManager.OnLoadStageHandler -= LoadStageByTableRowID;
            TownInfo.loadTownHandler -= LoadTownByTableRowID;
            RemoveSingle();
            
        }

        /// <summary>
        /// Turns off all four clients but sets no m_bLoading flag, so CoroutineDoneLoading turns
        /// none of them back on after this scene loads.
        /// </summary>
        public void LoadFrameWorkScene()
        {
            m_currentSceneShowName = string.Empty;

            m_bisBattleStage = false;
            MainFramework.MemoryCheck("LoadFrameWorkScene Start");
            Debug.Log(" 1 " );
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = 0;
            BaseMonoSingleton<NetworkManager>.instance.pEntryClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pLoginClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pBattleClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pPvpClient.pEnableProcess = false;
            
            StartCoroutine(LoadProgress("Framework"));
        }

        /// <summary>
        /// Turns off the entry and login clients and sets both flags, so both come back on once
        /// loading finishes.
        /// </summary>
        public void LoadStartScene()
        {
            m_currentSceneShowName = string.Empty;

            m_bisBattleStage = false;
            MainFramework.MemoryCheck("LoadStartScene Start");
            Debug.Log(" 1 ");
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = 0;
            BaseMonoSingleton<NetworkManager>.instance.pEntryClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pLoginClient.pEnableProcess = false;
            m_bLoadingLogin = true;
            m_bLoadingEntry = true;
            StartCoroutine(LoadProgress("StartScene"));
        }

        bool m_bLoadingLogin = false;
        bool m_bLoadingEntry = false;

        /// <summary>
        /// The login-stage mark stays until a stage or prologue load clears it.
        /// </summary>
        public void LoadLoginScene()
        {
            m_bIsLoginStage = true;
            m_bisBattleStage = false;
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = 0;
            BaseMonoSingleton<NetworkManager>.instance.pEntryClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pLoginClient.pEnableProcess = false;
            m_bLoadingLogin = true;
            m_bLoadingEntry = true;
            Debug.Log("LoadLoginScene");
            StartCoroutine(LoadProgress("LoginScene"));

            BaseSingleton<QuestInfoMng>.instance.pIsStart = false;// 클리어할 퀘스트가 있을 경우를 대비해서 변수 초기화
        }
        /// <summary>
        /// Unlike most loads, this one leaves m_currentSceneShowName as it is.
        /// </summary>
        public void LoadEntryScene()
        {
            m_bisBattleStage = false;
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = 0;
            BaseMonoSingleton<NetworkManager>.instance.pEntryClient.pEnableProcess = false;
            BaseMonoSingleton<NetworkManager>.instance.pLoginClient.pEnableProcess = false;
            m_bLoadingLogin = true;
            m_bLoadingEntry = true;
            Debug.Log("LoadEntryScene");
            StartCoroutine(LoadProgress("EntryScene")); 
            BaseSingleton<QuestInfoMng>.instance.pIsStart = false;// 클리어할 퀘스트가 있을 경우를 대비해서 변수 초기화
        }

        /// <summary>
        /// Switches off no client and sets no flag, so CoroutineDoneLoading turns nothing back on.
        /// </summary>
        public void LoadIntroScene()
        {
            m_currentSceneShowName = string.Empty;

            m_bisBattleStage = false;
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = 0;
            StartCoroutine(LoadProgress("IntroScene"));
        }

        /// <summary>
        /// Set only by successful town, stage and PvP loads; every other load keeps the previous
        /// value.
        /// </summary>
        private int m_currentSceneCode;// TableRowID 반환

        public int pCurrentSceneCode
        {
            get { return m_currentSceneCode; }
        }

        bool m_bLoadingTown = false;
        /// <summary>
        /// Returns false and loads nothing when the table has no row, but m_bisBattleStage is
        /// already cleared by then. On success the lobby client stays off until
        /// CoroutineDoneLoading sees m_bLoadingTown.
        /// </summary>
        public bool LoadTownByTableRowID(int i_idTableRow)
        {
            m_bisBattleStage = false;

            Debug.Log("LoadTownByTableRowID " + i_idTableRow);
            CTownTableRow tableRow = BaseSingleton<CTableManager>.instance.getTownTableRow(i_idTableRow);
            if (tableRow == null)
            {
                Debug.LogError("LoadTownByTableRowID " + i_idTableRow);
                return false;
            }
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = tableRow.getLoadingID();
            string scene = tableRow.getTownPath();
            m_bLoadingTown = true;

            m_currentSceneShowName = tableRow.getTownName();

            BaseMonoSingleton<NetworkManager >.instance.pLobbyClient.pEnableProcess = false;
            m_currentSceneCode = i_idTableRow;
            StartCoroutine(LoadProgress(scene));
            return true;
        }

        private bool m_bIsPrologueStage = false;
        private bool m_bIsLoginStage = false;

        private int m_nTestBeforeScene = 0;

        /// <summary>
        /// Marks the prologue, clears the login mark and sets pHeroFirstSetting. No client is
        /// switched off and no m_bLoading flag is set.
        /// </summary>
        public bool LoadPrologueStage()
        {
            m_bisBattleStage = true;

            m_nTestBeforeScene = Application.loadedLevel;

            BaseMonoSingleton<NetworkManager>.instance.SetForceMode(false);// Pvp로부터 Prologue로 이동하는 케이스에 있어 강제모드 해제 #TAG-C0001
            m_bIsPrologueStage = true;
            m_bIsLoginStage = false;

            StartCoroutine(LoadProgress("Prologue"));
            pHeroFirstSetting = true;
            return true;
        }

        /// <summary>
        /// Only resets flags; it loads no scene.
        /// </summary>
        public void LeavePrologueStage()
        {
            m_bIsPrologueStage = false;
            pHeroFirstSetting = true;
            m_bIsLoginStage = false;
        }

        public bool IsPrologueStage()
        {
            return m_bIsPrologueStage;
        }
        public bool IsLoginStage()
        {
            return m_bIsLoginStage;
        }


        private bool m_bLoadingBattle = false;

        /// <summary>
        /// m_bisBattleStage and the login mark change before the lookup, so they change even when
        /// the row is missing, and that case returns false without logging. On success the battle
        /// client stays off until loading finishes.
        /// </summary>
        public bool LoadStageByTableRowID(int i_idTableRow)
        {
            m_bIsLoginStage = false;
            m_bisBattleStage = true;
            
            Debug.Log("LoadStageByTableRowID " + i_idTableRow);
            CStageTableRow tableRow = BaseSingleton<CTableManager>.instance.getStageTableRow(i_idTableRow);
            if (tableRow == null)
            {
                return false;
            }
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID = tableRow.getLoadingID();
            string scene = tableRow.getStagePath();
            m_bLoadingBattle = true;

            m_currentSceneShowName = tableRow.getStageName();

            BaseMonoSingleton<NetworkManager>.instance.pBattleClient.pEnableProcess = false;
            m_currentSceneCode = i_idTableRow;
            StartCoroutine(LoadProgress(scene));
            return true;
        }

        private bool m_bLoadingPvp = false;
        /// <summary>
        /// Leaves m_bisBattleStage as it was; the PvP client stays off until CoroutineDoneLoading
        /// sees m_bLoadingPvp.
        /// </summary>
        public bool LoadPvpScene(int i_idTableRow)
        {
            m_currentSceneShowName = string.Empty;

            m_bLoadingPvp = true;
            Debug.Log("LoadPvpStageByTableRowID " + i_idTableRow);
            CPvPStageTableRow tableRow = BaseSingleton<CTableManager>.instance.getPvpStageTableRow(i_idTableRow);
            if (tableRow == null)
            {
                return false;
            }
            string scene = tableRow.getStagePath();
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.pLoadinID =  tableRow.getLoadingID();
            m_currentSceneShowName = tableRow.getStageName();

            BaseMonoSingleton<NetworkManager>.instance.pPvpClient.pEnableProcess = false;
            m_currentSceneCode = i_idTableRow;
            StartCoroutine(LoadProgress(scene));
            return true;
        }
        /// <summary>
        /// Loads a scene by its raw name without touching any flag, client or indicator ID.
        /// </summary>
        public void LoadStage(string i_strScene)
        {
            StartCoroutine(LoadProgress(i_strScene));
        }

        void FixedUpdate()
        {
        }


        void DoneLoading()
        {
            StartCoroutine(CoroutineDoneLoading());
        }

        /// <summary>
        /// Polls PreLoadManager once per frame until every pool reports that Start has run, or the
        /// app is quitting. It then turns back on each client whose flag a Load method set, and
        /// clears that flag so the next load starts clean.
        /// </summary>
        IEnumerator CoroutineDoneLoading()
        {
            SetLoadProgress(1.0f);
            while (!PreLoadManager.IsLoadComplete())
            {
                yield return 0;
            }
            if (m_bLoadingTown)
            {
                m_bLoadingTown = false;
                BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.pEnableProcess = true;
            }

            if (m_bLoadingBattle)
            {
                m_bLoadingBattle = false;
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.pEnableProcess = true;
            }
            if (m_bLoadingEntry)
            {
                m_bLoadingEntry = false;
                BaseMonoSingleton<NetworkManager>.instance.pEntryClient.pEnableProcess = true;
            }

            if (m_bLoadingLogin)
            {
                m_bLoadingLogin = false;
                BaseMonoSingleton<NetworkManager>.instance.pLoginClient.pEnableProcess = true;
            }
            if (m_bLoadingPvp)
            {
                m_bLoadingPvp = false;
                BaseMonoSingleton<NetworkManager>.instance.pPvpClient.pEnableProcess = true;
            }
            
 
            // Without an indicator the coroutine ends right after the clients come back on, so the
            // indicator finish, HideLoadProgress, the name popup and the load-time message are all
            // skipped.
            if (UIWorld.instance.pLoading.pIndicator == null)
            {
                yield break;
            }
 
            

            SetLoadProgress(1.0f);
            yield return null;
            yield return null;
            
            UIWorld.instance.pLoading.pIndicator.DoneLoading();

            UnityToDevice2.HideLoadProgress();

            StartCoroutine(onCrtPopupCurrentSceneName());
            MainFramework.MemoryCheck("CoroutineDoneLoading");
            // Measured from m_timeStart, set at the start of LoadProgress; realtimeSinceStartup
            // ignores timeScale, so the figure includes every frame spent waiting.
            Zenvavan.Game.UI.OutPlay.Console.AddMessage(string.Format("Scene Loading Time : {0} sec", Time.realtimeSinceStartup - m_timeStart));
        }

        /// <summary>
        /// Checks once a second. It stops waiting, and still shows the message, when the menu or
        /// popup is missing, and keeps waiting while either one is active. It then shows the
        /// localized scene name and clears it.
        /// </summary>
        protected IEnumerator onCrtPopupCurrentSceneName()
        {
            while (true)
            {
                yield return new WaitForSeconds(1.0f);

                if(null == UIWorld.instance.pMenu) break;
                if(null == UIWorld.instance.pPopup) break;

                if(UIWorld.instance.pMenu.pIsActive) continue;
                if(Zenvavan.Game.UI.UIWorld.instance.pPopup.isActivePopup) continue;

                break;
            }

            PopupMessage.message(Localizer.instance.findString(m_currentSceneShowName));

            m_currentSceneShowName = string.Empty;
        }

        float m_timeStart = 0.0f;

        /// <summary>
        /// Does nothing while no indicator exists, so calls made before the UI is ready are
        /// dropped.
        /// </summary>
        private void SetLoadProgress(float i_fRate)
        {
            if (BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator == null)
            {
                return;
            }
            BaseMonoSingleton<UIWorld>.instance.pLoading.pIndicator.SetProgress(i_fRate);
        }

        /// <summary>
        /// Localization key for the popup after loading; town, stage and PvP loads fill it from
        /// their table rows.
        /// </summary>
        string m_currentSceneShowName = string.Empty;

        /// <summary>
        /// m_timeStart is taken before the first frame wait, so the reported time also covers the
        /// UI close and the loading screen set-up.
        /// </summary>
        IEnumerator LoadProgress(string i_strScene)
        {                     
            m_timeStart = Time.realtimeSinceStartup;

            yield return 0;
            yield return new WaitForEndOfFrame();
                   
            UIWorldFunction.closeAll();
            UIWorldFunction.loading(true);
          
            yield return 0;
            yield return new WaitForEndOfFrame();

            if (eventLoadingStart != null) { eventLoadingStart(); }
           
            ActorManager.instance.Clear();

            // LoadLevel only starts the load; pSceneLoaded and pSceneProgress are polled once per
            // frame, so the bar moves each frame until the flag turns true.
            AssetLoader2.instance.LoadLevel(i_strScene);
            while (!AssetLoader2.instance.pSceneLoaded)
            {
                SetLoadProgress(AssetLoader2.instance.pSceneProgress);
                yield return 0;
            }

            // Runs after the new scene is in, so assets that only the previous scene referenced
            // can be unloaded.
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
            
            DoneLoading();
        }
        /// <summary>
        /// True after prologue and stage loads, false after town, login, entry, intro, framework
        /// and start-scene loads; PvP and LoadStage leave it unchanged.
        /// </summary>
        private bool m_bisBattleStage = false;
        public bool IsCurrentBattleStage()
        {
            return m_bisBattleStage;
        }
    }

}
