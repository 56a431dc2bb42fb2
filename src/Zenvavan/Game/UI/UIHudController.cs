/*
 * Creates fixed-size pools of HUD widgets in Start: damage numbers, monster and boss HP bars,
 * critical, combo and item-pickup messages, and enemy indicators. It then hands them out
 * round-robin, so callers configure and show a reused instance instead of instantiating one. Each
 * pool has a cursor that wraps to zero once it reaches that pool's constant size, so a burst
 * larger than the pool takes over the oldest widgets. The controller also attaches UIFollowTarget
 * components to objects. After it is re-enabled, Update gives them the main and HUD cameras once
 * both exist. The pools are filled in Start, so the popup and set methods need Start to have run
 * first.
 */
using System.Collections.Generic;
using Zenvavan.Game.Camera;
using UnityEngine;
using IconSet = Zenvavan.Game.UI.IconLibrary.IconSet;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    public class UIHudController : MonoBehaviour
    {
        /// <summary>
        /// Pool sizes. Each also caps how many widgets of that kind can be shown at once before the
        /// oldest is reused.
        /// </summary>
        const int MAX_DEMAGE_UI         = 10;
        const int MAX_HP_MONSTER_UI     = 10;
        const int MAX_HP_BOSS_UI        =  2;
        const int MAX_CRITICAL_UI       = 10;
        const int MAX_COMBO_UI          =  2;
        const int MAX_ITEM_PICKUP_UI    = 10;
        const int MAX_INDICATOR_MONSTER_UI = 10;

        /// <summary>
        /// In this class only m_rootIndicator is used as a parent, for the indicators, and
        /// m_rootCritical is passed to init for every message widget. The other roots are only
        /// exposed through the properties below.
        /// </summary>
        [SerializeField] private GameObject     m_rootHP;
        [SerializeField] private GameObject     m_rootDamage;
        [SerializeField] private GameObject     m_rootCritical;
        [SerializeField] private GameObject     m_rootItemPickup;
        [SerializeField] private GameObject     m_rootIndicator;
        [SerializeField] private GameObject     m_rootMark;

        public GameObject  pRootHP          { get { return m_rootHP;            } }
        public GameObject  pRootDamage      { get { return m_rootDamage;        } }        
        public GameObject  pRootCritical    { get { return m_rootCritical;      } }
        public GameObject  pRootItemPickup  { get { return m_rootItemPickup;    } }
        public GameObject  pRootIndicator   { get { return m_rootIndicator;     } }
        public GameObject  pRootMark        { get { return m_rootMark;          } }


        /// <summary>
        /// Only the damage, HP, boss HP, critical, combo and item-pickup prefabs are instantiated
        /// here. The rest are only exposed to other code through the properties below.
        /// </summary>
        [SerializeField] private GameObject         m_prefabDamage;
        [SerializeField] private GameObject         m_prefabCritical;
        [SerializeField] private GameObject         m_prefabCombo;
        [SerializeField] private GameObject         m_prefabItemPickup;
        [SerializeField] private GameObject         m_prefabHp;
        [SerializeField] private GameObject         m_prefabBossHp;
        [SerializeField] private GameObject         m_prefabOtherHp;
        [SerializeField] private GameObject         m_prefabOtherPlayerUI;
        [SerializeField] private GameObject         m_prefabNpcUI;
        [SerializeField] private GameObject         m_prefabMarkUI;
        [SerializeField] private GameObject         m_prefabIndicatorUI;
        

        public GameObject  pPrefabOtherHpUI { get { return m_prefabOtherPlayerUI; } }
        public GameObject  pPrefabOtherHp   { get { return m_prefabOtherHp;     } }
        public GameObject  pPrefabNpcHp     { get { return m_prefabNpcUI;       } }
        public GameObject  pPrefabMarkHp    { get { return m_prefabMarkUI;      } }
        public GameObject  pPrefabIndicatorUI { get { return m_prefabIndicatorUI; } }
        

        /// <summary>
        /// Each cursor is the index of the next slot to hand out, from 0 up to the pool size. It is
        /// reset to 0 when it equals the size, just before indexing.
        /// </summary>
        private int m_cursorDamagePool      = 0;
        private int m_cursorHPMonsterPool   = 0;
        private int m_cursorHPBossPool      = 0;
        private int m_cursorCriticalPool    = 0;
        private int m_cursorComboPool       = 0;
        private int m_cursorItemPickupPool  = 0;
        private int m_cursorIndicatorMonsterPool = 0;

        private List<UIDamage>      m_uiDamagePool       = new List<UIDamage>();
        private List<UIHP>          m_uiHPMonsterPool    = new List<UIHP>();
        private List<UIHP>          m_uiHPBossPool       = new List<UIHP>();
        private List<UIMessage>     m_uiCriticalPool     = new List<UIMessage>();
        private List<UIMessage>     m_uiComboPool        = new List<UIMessage>();
        private List<UIMessage>     m_uiItemPickupPool   = new List<UIMessage>();
        private List<UIIndicator>   m_uiIndicatorMonsterPool = new List<UIIndicator>();

        /// <summary>
        /// Set by OnEnable and cleared by Update once every follow target has been given both
        /// cameras.
        /// </summary>
        private bool                                m_isResetCamera;
        private List<UIFollowTarget>                m_aFollowTarget = new List<UIFollowTarget>();

        void Start()
        {
            // Any follow target registered before Start is removed from the list here.
            m_aFollowTarget.Clear();
            onCreateUIDamagePool();
            onCreateUIHPPool();
            onCreateMessagePool();
            onCreateIndicatorMonsterPool();
        }

        void OnEnable()
        {
            // Asks for a camera rebind only when follow targets are already registered.
            if( 0 < m_aFollowTarget.Count )
            {
                m_isResetCamera   = true;
            }
        }

        void OnDisable()
        {
        }

        void Update()
        {
            if( m_isResetCamera )
            {
                // The rebind waits, and is retried every frame, until both the main camera and the
                // HUD camera exist. Only then is the flag cleared, so targets are never given
                // half-set cameras.
                if( 
                    null != CameraControl.s_MainCamera 
                    && null != UIWorld.instance.pHudCamera
                )
                {
                    foreach( UIFollowTarget fowllow in m_aFollowTarget )
                    {
                        fowllow.gameCamera  = CameraControl.s_MainCamera;
                        fowllow.uiCamera    = UIWorld.instance.pHudCamera;
                    }

                    m_isResetCamera = false;
                }
            }
        }

        #region // Damage && HP && messages
        void onCreateUIDamagePool()
        {
            // Every widget is parented to a named container under this controller at its local
            // origin, and moved with all its children onto this controller's layer.
            GameObject poolUI = new GameObject("UIDamagePool");
            poolUI.transform.parent = this.transform;

            m_uiDamagePool.Clear();
            for (int i = 0; i < MAX_DEMAGE_UI; ++i)
            {
                GameObject goUIDamage   = (GameObject)GameObject.Instantiate(m_prefabDamage);
                UIDamage handlerUI      = goUIDamage.GetComponent<UIDamage>();
                UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                handlerUI.transform.parent      = poolUI.transform;
                handlerUI.transform.localPosition = Vector3.zero;
                m_uiDamagePool.Add(handlerUI);
            }
        }

        UIDamage onPopupUIDamage()
        {
            // Example with 10 slots: after index 9 is handed out the cursor is 10, so the next
            // call resets it to 0 and returns the first widget again, even if it is still showing.
            if (m_cursorDamagePool >= MAX_DEMAGE_UI)
                m_cursorDamagePool = 0;
            return m_uiDamagePool[m_cursorDamagePool++];
        }


        void onCreateUIHPPool()
        {
            // 몬스터 Hp
            GameObject poolUI = new GameObject("UIMonsterHPPool");
            poolUI.transform.parent = this.transform;

            m_uiHPMonsterPool.Clear();
            for (int i = 0; i < MAX_HP_MONSTER_UI; ++i)
            {
                GameObject goUIHP   = (GameObject)GameObject.Instantiate(m_prefabHp);
                UIHP handlerUI      = goUIHP.GetComponent<UIHP>();
                UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                handlerUI.transform.parent    = poolUI.transform;
                handlerUI.transform.localPosition = Vector3.zero;
                m_uiHPMonsterPool.Add(handlerUI);
            }

            // 보스 Hp
            GameObject poolbossUI = new GameObject("UIBossHPPool");
            poolbossUI.transform.parent = this.transform;

            m_uiHPBossPool.Clear();
            for (int i = 0; i < MAX_HP_BOSS_UI; ++i)
            {
                GameObject goUIHP   = (GameObject)GameObject.Instantiate(m_prefabBossHp);
                UIHP handlerUI      = goUIHP.GetComponent<UIHP>();
                UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                handlerUI.transform.parent        = poolbossUI.transform;
                handlerUI.transform.localPosition = Vector3.zero;
                m_uiHPBossPool.Add(handlerUI);
            }

            // 다른플레이어 Hp
            GameObject otherhpUI = new GameObject("UIOtherHPPool");
            otherhpUI.transform.parent = this.transform;
        }

        /// <summary>
        /// Only Monster and Boss have pools. Any other eTypeUIHP value returns null without moving
        /// a cursor.
        /// </summary>
        UIHP onPopupUIHP( eTypeUIHP i_type )
        {
            UIHP selectHP = null;
            switch (i_type)
            {
                case eTypeUIHP.Monster:
                    if (m_cursorHPMonsterPool >= MAX_HP_MONSTER_UI)
                        m_cursorHPMonsterPool = 0;
                    selectHP = m_uiHPMonsterPool[m_cursorHPMonsterPool++];
                    break;

                case eTypeUIHP.Boss:
                    if (m_cursorHPBossPool >= MAX_HP_BOSS_UI)
                        m_cursorHPBossPool = 0;
                    selectHP = m_uiHPBossPool[m_cursorHPBossPool++];
                    break;
            }

            return selectHP;
        }

        UIMessage onPopupCricical()
        {
            if( m_cursorCriticalPool >= MAX_CRITICAL_UI)
                m_cursorCriticalPool = 0;
            return m_uiCriticalPool[m_cursorCriticalPool++];
        }

        UIMessage onPopupCombo()
        {
            if( m_cursorComboPool >= MAX_COMBO_UI)
                m_cursorComboPool = 0;
            return m_uiComboPool[m_cursorComboPool++];
        }

        UIMessage onPopupItemPickup()
        {
            if( m_cursorItemPickupPool >= MAX_ITEM_PICKUP_UI)
                m_cursorItemPickupPool = 0;
            return m_uiItemPickupPool[m_cursorItemPickupPool++];
        }

        /// <summary>
        /// Builds the three message pools the same way as the damage pool. The difference is that
        /// each message gets init(pRootCritical) before its layer and parent are set.
        /// </summary>
        void onCreateMessagePool()
        {
            #region // Critical
            {
                GameObject poolUI = new GameObject("UICriticalPool");
                poolUI.transform.parent = this.transform;

                m_uiCriticalPool.Clear();
                for (int i = 0; i < MAX_CRITICAL_UI; ++i)
                {
                    GameObject goUIMessag   = (GameObject)GameObject.Instantiate(m_prefabCritical);
                    UIMessage handlerUI     = goUIMessag.GetComponent<UIMessage>();
                    handlerUI.init(pRootCritical);
                    UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                    handlerUI.transform.parent      = poolUI.transform;
                    handlerUI.transform.localPosition = Vector3.zero;
                    m_uiCriticalPool.Add(handlerUI);
                }
            }
            #endregion

            #region // Combo
            {
                GameObject poolUI = new GameObject("UIComboPool");
                poolUI.transform.parent = this.transform;

                m_uiComboPool.Clear();
                for (int i = 0; i < MAX_COMBO_UI; ++i)
                {
                    GameObject goUIMessag   = (GameObject)GameObject.Instantiate(m_prefabCombo);
                    UIMessage handlerUI     = goUIMessag.GetComponent<UIMessage>();
                    handlerUI.init(pRootCritical);
                    UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                    handlerUI.transform.parent      = poolUI.transform;
                    handlerUI.transform.localPosition = Vector3.zero;
                    m_uiComboPool.Add(handlerUI);
                }
            }
            #endregion

            #region // Item Pickup
            {
                GameObject poolUI = new GameObject("UIItemPickupPool");
                poolUI.transform.parent = this.transform;

                m_uiItemPickupPool.Clear();
                for (int i = 0; i < MAX_ITEM_PICKUP_UI; ++i)
                {
                    GameObject goUIMessag   = (GameObject)GameObject.Instantiate(m_prefabItemPickup);
                    UIMessage handlerUI     = goUIMessag.GetComponent<UIMessage>();
                    handlerUI.init(pRootCritical);
                    UIWorldUtilily.allChildLayerSetting(handlerUI.transform, this.gameObject.layer);
                    handlerUI.transform.parent      = poolUI.transform;
                    handlerUI.transform.localPosition = Vector3.zero;
                    m_uiItemPickupPool.Add(handlerUI);
                }
            }
            #endregion
        }
        #endregion

        #region // Indicator
        /// <summary>
        /// Unlike the other popups, this returns null while the pool is still empty, for example
        /// before Start.
        /// </summary>
        UIIndicator onPopupIndicatorMonster()
        {
            if (m_uiIndicatorMonsterPool.Count == 0)
                return null;

            if (m_cursorIndicatorMonsterPool >= MAX_INDICATOR_MONSTER_UI)
                m_cursorIndicatorMonsterPool = 0;
            return m_uiIndicatorMonsterPool[m_cursorIndicatorMonsterPool++];
        }

        /// <summary>
        /// Indicators are created through UIIndicator.instantiate and parented directly under the
        /// indicator root, with no pool container. Each is typed Enemy, given unit scale and a
        /// depth equal to its slot index (0 to 9), and left inactive until a caller shows it.
        /// </summary>
        void onCreateIndicatorMonsterPool()
        {
            m_uiIndicatorMonsterPool.Clear();
            for (int i = 0; i < MAX_INDICATOR_MONSTER_UI; ++i)
            {
                UIIndicator uiIndicatorTemp = UIIndicator.instantiate();
                UIWorldUtilily.allChildLayerSetting(uiIndicatorTemp.transform, this.gameObject.layer);
                uiIndicatorTemp.transform.parent    = pRootIndicator.transform;
                uiIndicatorTemp.pType               = UIIndicator.eType.Enemy;
                uiIndicatorTemp.transform.localScale = new Vector3(1f, 1f, 1f);
                uiIndicatorTemp.pDepth              = i;
                uiIndicatorTemp.gameObject.SetActive(false);

                m_uiIndicatorMonsterPool.Add(uiIndicatorTemp);
            }
        }
        #endregion

        #region // UIFollowTarget
        /// <summary>
        /// Adds a new UIFollowTarget on every call, so calling twice on one object adds two
        /// components and two list entries. Cameras are not set here; Update assigns them only
        /// after a later OnEnable raises the rebind flag.
        /// </summary>
        public UIFollowTarget addFollowTarget( GameObject i_go )
        {
            UIFollowTarget uiFollow = i_go.AddComponent<UIFollowTarget>();
            m_aFollowTarget.Add( uiFollow );
            return uiFollow;
        }
        #endregion

        #region // Util
        /// <summary>
        /// Returns true when the point falls outside the main camera's viewport, meaning x or y is
        /// not strictly between 0 and 1. It returns false when the point is inside or when there is
        /// no main camera. Example: viewport (0.5, 0.5) gives false and (1.2, 0.5) gives true.
        /// Depth is not checked, so a point behind the camera with x and y in range counts as
        /// inside.
        /// </summary>
        public bool isInHUD( Vector3 i_posTarget )
        {
            UnityEngine.Camera cameraWorld = CameraControl.s_MainCamera;
            if( null == cameraWorld )
                return false;

            Vector3 viewObject = cameraWorld.WorldToViewportPoint( i_posTarget );
            if(     0f < viewObject.x && 1f > viewObject.x
                &&  0f < viewObject.y && 1f > viewObject.y
            )
                return false;

            return true;
        }
        #endregion

        /// <summary>
        /// The colour is stored on the reused widget before setDamage is called with the value and
        /// position.
        /// </summary>
        public UIDamage setDamage( int i_damage, Vector3 i_pos, Color i_clr )
        {
            UIDamage uiDamage       = onPopupUIDamage();
            uiDamage.m_color        = i_clr;
            uiDamage.setDamage( i_damage, i_pos );

            return uiDamage;
        }

        /// <summary>
        /// Takes the next slot from the monster or boss ring, chosen by i_type, and passes both
        /// values to it.
        /// </summary>
        public UIHP setHP( eTypeUIHP i_type, float i_hp, float i_maxHP )
        {
            UIHP uiHP   = onPopupUIHP( i_type );
            uiHP.setHP( i_hp, i_maxHP );

            return uiHP;
        }

        /// <summary>
        /// The position is set before popupMessage runs, so the reused widget starts from the new
        /// spot.
        /// </summary>
        public UIMessage popupCritical( Vector3 i_posInit )
        {
            UIMessage uiMsg = onPopupCricical();
            uiMsg.transform.position = i_posInit;
            uiMsg.popupMessage();

            return uiMsg;
        }

        public UIMessage popupCombo( Vector3 i_posInit )
        {
            UIMessage uiMsg = onPopupCombo();
            uiMsg.transform.position = i_posInit;
            uiMsg.popupMessage();

            return uiMsg;
        }

        /// <summary>
        /// In video mode nothing is shown and null is returned, so callers must handle null.
        /// Otherwise the message, colour and icon are all set before popupMessage.
        /// </summary>
        public UIMessage popupItemPickup( Vector3 i_posInit, string i_message, Color i_clr, IconSet i_icon )
        {
            if(UIWorld.instance.pVideoMode)
                return null;

            UIMessage uiMsg = onPopupItemPickup();
            uiMsg.transform.position = i_posInit;
            uiMsg.m_message = i_message;
            uiMsg.m_color   = i_clr;
            uiMsg.pIcon     = i_icon;
            uiMsg.popupMessage();

            return uiMsg;
        }

        /// <summary>
        /// Returns null if called before the indicator pool exists.
        /// </summary>
        public UIIndicator popupIndicatorMonster()
        {
            return onPopupIndicatorMonster();
        }

        /// <summary>
        /// Recycling only deactivates the object. The slot stays in the ring and the cursor does
        /// not move, so the widget is reused when the cursor comes back to it.
        /// </summary>
        public void recycleIndicator( UIIndicator i_indicator )
        {
            if( null == i_indicator ) return;

            i_indicator.gameObject.SetActive( false );
        }

        /// <summary>
        /// As with indicators, this only hides the bar; it is handed out again when its pool's
        /// cursor wraps to it.
        /// </summary>
        public void recycleHP( UIHP i_hp )
        {
            if( null == i_hp ) return;


            i_hp.gameObject.SetActive( false );
        }
    }
}
