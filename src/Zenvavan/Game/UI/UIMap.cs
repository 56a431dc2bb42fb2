/*
 * Town map overlay. It loads the map texture for the current scene's town table row and places
 * markers for NPCs, portals and the player on it. World positions are mapped onto the overlay by
 * onCalcScreenPosFrom3DPos, using the row's center and ratio values that pCodeTable copies into
 * fields. Markers come from a pool that onResize grows and OnUpdateMap refills. OnUpdateMap runs
 * on enable and on each QuestInfoMng.initQuestStateUIHandler event, while Update moves the player
 * marker every frame.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.NPC;

namespace Zenvavan.Game.UI
{
    public class UIMap : MonoBehaviour
    {
        [SerializeField]
        private GameObject m_prefabMapLocation;
        [SerializeField]
        private UITexture m_map = null;
        [SerializeField]
        private GameObject m_myActor = null;

        /// <summary>
        /// Mapping values used by onCalcScreenPosFrom3DPos. The inspector values apply until
        /// pCodeTable loads a table row, which overwrites all four.
        /// </summary>
        [SerializeField]
        private float m_fCenterX = 0f;
        [SerializeField]
        private float m_fCenterY = 0f;
        [SerializeField]
        private float m_fRatioX = 1f;
        [SerializeField]
        private float m_fRatioY = 1f;

        private CTownTableRow m_tableData;

        private int m_codeTable = 0;
        /// <summary>
        /// Reloads only when the code differs from the current one and the table manager accepts
        /// it, so setting the same scene again keeps the loaded map. The texture stays hidden, with
        /// the row's alpha, until OnMapLoaded enables it.
        /// </summary>
        private int pCodeTable
        {
            set
            {
                if (m_codeTable != value && BaseSingleton<CTableManager>.instance.isValidCode(value))
                {
                    m_codeTable = value;
                    m_tableData = BaseSingleton<CTableManager>.instance.getTownTableRow(m_codeTable);

                    if (null != m_map)
                    {
                        m_map.enabled = false;
                        m_map.alpha = pAlpha;
                    }


                    m_fRatioX = m_tableData.getMapRatioX();
                    m_fRatioY = m_tableData.getMapRatioY();

                    m_fCenterX = m_tableData.getMapCenterX();
                    m_fCenterY = m_tableData.getMapCenterY();



                    // The asset path is the fixed texture folder joined with the row's map
                    // resource name. It is loaded asynchronously into OnMapLoaded.
                    string assetPath = string.Format("assets/work/resource/texture/{0}", m_tableData.getMapResource());
                    BaseSingleton<AssetLoader2>.instance.AsyncLoadAsset(assetPath, OnMapLoaded);
                    BaseSingleton<AssetLoader2>.instance.ReleaseAsset(assetPath);
                }
            }
        }

        public void OnMapLoaded(AsyncAsset i_cAsset)
        {
            // A null asset leaves the map texture disabled.
            if (null != m_map && null != i_cAsset)
            {
                m_map.mainTexture = (Texture2D)i_cAsset.pObject;
                m_map.enabled = true;
            }
        }

       

        /// <summary>
        /// These getters fall back to alpha 1, ratio 0.01 and an empty file name when no table row
        /// is loaded.
        /// </summary>
        private float pAlpha
        {
            get
            {
                if (null == m_tableData)
                {
                    return 1f;
                }

                return m_tableData.getMapAlpha() * 1f;
                
            }
        }

        private float pRatioX
        {
            get
            {
                if (null == m_tableData)
                {
                    return 0.01f;
                }
                return m_tableData.getMapRatioX();
            }
        }

        private float pRatioY
        {
            get
            {
                if (null == m_tableData)
                {
                    return 0.01f;
                }
                return m_tableData.getMapRatioY();
            }
        }

        private string pFileMap
        {
            get
            {
                if (null == m_tableData)
                {
                    return string.Empty;
                }
                return m_tableData.getMapResource();
            }
        }

        /// <summary>
        /// Marker pool. It only grows, and OnUpdateMap hides every entry before reusing them.
        /// </summary>
        private List<UIMapLocation> m_aUiMapLocationList = new List<UIMapLocation>();
        #region Event
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pIngame.onMap();
        }
        #endregion

        /// <summary>
        /// Adds inactive marker instances under this transform, each with this object's layer,
        /// until the pool reaches i_size.
        /// </summary>
        private void onResize(int i_size)
        {
            UIWorldFunction.showLoadProgress();

            if (m_aUiMapLocationList.Count >= i_size)
            {
                return;
            }

            for (int i = m_aUiMapLocationList.Count; i < i_size; i++)
            {
                GameObject obj = (GameObject)GameObject.Instantiate(m_prefabMapLocation);

                UIWorldUtilily.allChildLayerSetting(obj.transform, this.gameObject.layer);

                obj.transform.parent = this.transform;
                obj.transform.localPosition = new Vector3(0f, 0f, 0f);
                obj.transform.localScale = new Vector3(1f, 1f, 1f);

                UIMapLocation cUiMapLocation = obj.GetComponent<UIMapLocation>();
                m_aUiMapLocationList.Add(cUiMapLocation);
                obj.SetActive(false);
            }
            UIWorldFunction.hideLoadProgress();
        }

        private void OnUpdateMap()
        {
            IActor[] npcs = ActorManager.instance.GetNpc();
            // 포탈 맵정보 붙이기

            IPotal[] aPotalList = TownWorld.instance.GetComponentsInChildren<IPotal>();

            // If either list is null, the refresh stops and the markers stay as they were.
            if (null == npcs || null == aPotalList)
            {
                return;
            }

            // One marker per NPC and per portal.
            int iSize = npcs.Length + aPotalList.Length;
            if (m_aUiMapLocationList.Count < iSize)
            {
                onResize(iSize);
            }

            foreach (UIMapLocation ui in m_aUiMapLocationList)
            {
                ui.gameObject.SetActive(false);
            }

            // iShowCount is the next unused pool index. Null entries and non-NPCActor entries are
            // skipped without using a marker, but an NPC in state E_NONE uses up its marker and
            // leaves it hidden. Example: NPCs A, B (E_NONE) and C plus two portals take markers 0,
            // 1 (hidden) and 2, then 3 and 4.
            int iShowCount = 0;
            foreach (IActor actor in npcs)
            {
                if (null == actor)
                {
                    continue;
                }

                NPCActor cNPC = actor as NPCActor;

                if (null == cNPC)
                {
                    continue;
                }

                UIMapLocation.eState eType = cNPC.pMapLocationState;
                UIMapLocation ui = m_aUiMapLocationList[iShowCount++];
                if (null == ui || eType == UIMapLocation.eState.E_NONE)
                {
                    continue;
                }
                ui.gameObject.SetActive(true);
                ui.setting(eType, onCalcScreenPosFrom3DPos(cNPC.pTransform.position));
            }

            // Open portals get a stage or town icon by subclass, and closed ones a lock icon. The
            // as casts are tested through Unity's object-to-bool conversion. A portal in another
            // state, or an open one of neither subclass, gets its marker activated without new
            // settings.
            foreach (IPotal data in aPotalList)
            {
                UIMapLocation ui = m_aUiMapLocationList[iShowCount++];
                if (null == ui)
                {
                    continue;
                }

                ui.gameObject.SetActive(true);

                if (data.pState == IPotal.eState.E_OPEN)
                {

                    if (data as PotalStage)
                    {
                        ui.setting(UIMapLocation.eState.E_PORTAL_STAGE, onCalcScreenPosFrom3DPos(data.transform.position));
                    }
                    else if (data as PotalTown)
                    {
                        ui.setting(UIMapLocation.eState.E_PORTAL_TOWN, onCalcScreenPosFrom3DPos(data.transform.position));
                    }
                    else
                    {
                        Debug.Log("OnUpdateMap ????");
                    }
                }
                else if (data.pState == IPotal.eState.E_CLOSE)
                {
                    ui.setting(UIMapLocation.eState.E_PORTAL_LOCK, onCalcScreenPosFrom3DPos(data.transform.position));
                }
            }
        }

        #region Unity_Callback

        private void OnEnable()
        {
            // Subscribes before loading the scene's table row, then builds the markers at once
            // instead of waiting for the next quest-state event.
            QuestInfoMng.initQuestStateUIHandler += OnUpdateMap;
            pCodeTable = BaseMonoSingleton<SceneManager>.instance.pCurrentSceneCode;
            OnUpdateMap();
        }

        private void OnDisable()
        {
            QuestInfoMng.initQuestStateUIHandler -= OnUpdateMap;
        }

        /// <summary>
        /// Uses world x and z and ignores height. Each is shifted by its center value and scaled by
        /// its ratio times half of a fixed 1280x720 reference size. Example: x = 10, center X = -5
        /// and ratio X = 0.02 give (10 - 5) * 0.02 * 640 = 64; z = 0, center Y = 10 and ratio Y =
        /// 0.01 give 10 * 0.01 * 360 = 36.
        /// </summary>
        Vector3 onCalcScreenPosFrom3DPos(Vector3 i_pos3D)
        {
            float fScreenWidth = 1280f;
            float fScreenHeight = 720f;
            float fHalfScreenWidth = fScreenWidth * 0.5f;
            float fHalfScreenHeight = fScreenHeight * 0.5f;

            Vector3 screenPos = new Vector3((i_pos3D.x + m_fCenterX) * m_fRatioX * fHalfScreenWidth, (i_pos3D.z + m_fCenterY) * m_fRatioY *  fHalfScreenHeight, 0f);

            return screenPos;
        }
        /// <summary>
        /// Each frame sets the player marker's local position to the controlled actor's mapped
        /// position. Nothing moves when there is no controlled actor.
        /// </summary>
        private void Update()
        {
            if (null != UIWorldFunction.pControlActor)
            {
                if (null != m_myActor)
                {
                    m_myActor.transform.localPosition = onCalcScreenPosFrom3DPos(UIWorldFunction.pControlActor.pTransform.position);
                }
            }
        }
        #endregion






    }
}
