/*
 * Draws an edge-of-screen arrow that points toward a world position outside the main camera's
 * view. instantiate builds one under the HUD indicator root, and canActive tells whether the
 * target is off-screen. setData, called with the target, turns the arrow toward it and pins it
 * inside a margin from the screen edges while keeping its label upright. pActive stays false from
 * Awake until Start has computed the pixel-to-UI scale, and setData does nothing while it is
 * false. pType picks the sprite through a UISwitchSprite by the enum's numeric value.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game.Camera;

namespace Zenvavan.Game.UI
{
	public class UIIndicator : MonoBehaviour
	{
        public string pName
        {
            set
            {
                // The label starts hidden in Awake and is shown only once a name is given.
                m_text.gameObject.SetActive( true );
                m_text.pText = value;
            }
        }

        public bool pActive
        {
            get;
            set;
        }

        public int pDepth
        {
            set
            {
                // Only active sprites are found here, so sprites hidden at the time keep their old
                // depth.
                UISprite[] listSprite = GetComponentsInChildren<UISprite>();
                foreach ( UISprite sprite in listSprite )
                {
                    sprite.depth = value;
                }
            }
        }

        public static UIIndicator instantiate()
        {
            if ( null == BaseMonoSingleton<UIWorld>.instance.pHud || null == BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabIndicatorUI ||
                null == BaseMonoSingleton<UIWorld>.instance.pHud.pRootIndicator )
            {
                // Returns null when the HUD, its indicator prefab or its root is missing, so
                // callers must check.
                return null;
            }
            
            GameObject i_go = (GameObject)Object.Instantiate( BaseMonoSingleton<UIWorld>.instance.pHud.pPrefabIndicatorUI );
            i_go.transform.parent   = BaseMonoSingleton<UIWorld>.instance.pHud.pRootIndicator.transform;
            UIIndicator i_uiIndicator = i_go.GetComponent<UIIndicator>();
            
            UISprite[] arrUISprite = i_go.GetComponentsInChildren<UISprite>();
            foreach ( UISprite uiSprite in arrUISprite )
            {
                uiSprite.MakePixelPerfect();
            }
            
            return i_uiIndicator;
        }

        public enum eType
        {
            MainQuest = 0,
            SubQuest,
            EventQuest,
            Goal,
            Portal,
            Enemy,
            Party,
            TownPortal,
            Nothing,
            /// <summary>
            /// Quest is an alias of MainQuest (0). The values are passed on as sprite switch
            /// indices, so reordering members changes which sprite shows.
            /// </summary>
            Quest = MainQuest
        }

        public eType pType
        {
            set
            {
                m_type = value;
                if ( null != m_switch )
                {
                    m_switch.pSwitch = (int)m_type;
                }
            }
        }

        public bool setData( Vector3 i_posTarget )
        {
            if ( !pActive )
            {
                return true;
            }

            UnityEngine.Camera i_camera = CameraControl.s_MainCamera;

            Vector3 i_posWorld = i_camera.WorldToViewportPoint( i_posTarget );

            if ( i_posWorld.z > 0.0f )
            {
                i_posWorld.x *= 1.0f;
            }
            else
            {
                // A point behind the camera projects mirrored, so x and y are flipped around the
                // centre to point the arrow to the side the target is really on.
                i_posWorld.x = 1.0f - i_posWorld.x;
            }

            if ( i_posWorld.z > 0.0f )
            {
                i_posWorld.y *= 1.0f;
            }
            else
            {
                i_posWorld.y = 1.0f - i_posWorld.y;
            }

            float i_fAngle = onGetAngle( i_posWorld );

            // The arrow turns by the angle and its label by the opposite angle, so the text stays
            // level.
            transform.localRotation = Quaternion.Euler( 0.0f, 0.0f, i_fAngle );
            m_text.transform.localRotation = Quaternion.Euler( 0.0f, 0.0f, -i_fAngle );

            float i_depth = ( i_camera.nearClipPlane + i_camera.farClipPlane ) * 0.5f;

            float i_offset = BaseMonoSingleton<UIWorld>.instance.pIndicatorOffset;

            // Clamps both axes into [offset, 1 - offset] so the arrow stays at least the offset
            // away from each screen edge.
            i_posWorld.x = Mathf.Max( i_posWorld.x, 0.0f + i_offset );
            i_posWorld.x = Mathf.Min( i_posWorld.x, 1.0f - i_offset );
            i_posWorld.y = Mathf.Max( i_posWorld.y, 0.0f + i_offset );
            i_posWorld.y = Mathf.Min( i_posWorld.y, 1.0f - i_offset );
            i_posWorld.z = i_depth;

            float i_screenW = (float)Screen.width;
            float i_screenH = (float)Screen.height;

            float i_screenHalfW = i_screenW * 0.5f;
            float i_screenHalfH = i_screenH * 0.5f;

            Vector3 i_posUI = new Vector3();
            // Viewport coordinates become pixels measured from the screen centre, e.g. x 0.95 on a
            // 1920-wide screen gives 0.95*1920 - 960 = 864.
            i_posUI.x = i_posWorld.x * i_screenW - i_screenHalfW;
            i_posUI.y = i_posWorld.y * i_screenH - i_screenHalfH;
            i_posUI.z = 0.0f;
            
            // FACTOR turns pixels into UI root units. With a manual height of 720 on a 1080-high
            // screen it is 0.667, so 864 becomes about 576.
            i_posUI.x *= FACTOR;
            i_posUI.y *= FACTOR;
            
            transform.localPosition = i_posUI;

            return true;
        }

        public bool canActive( Vector3 i_posTarget )
        {
            UnityEngine.Camera i_camera = CameraControl.s_MainCamera;
            if ( null == i_camera )
            {
                return false;
            }

            Vector3 i_posViewport = i_camera.WorldToViewportPoint( i_posTarget );
            // Only a target strictly inside 0..1 on both viewport axes counts as on-screen; depth
            // is not checked, and no camera means false.
            if ( 0 < i_posViewport.x && 1 > i_posViewport.x && 0 < i_posViewport.y && 1 > i_posViewport.y )
            {
                return false;
            }

            return true;
        }

        private float onGetAngle( Vector3 i_posInViewport )
        {
            Vector2 i_posMain = new Vector2( i_posInViewport.x, i_posInViewport.y ) - new Vector2( 0.5f, 0.5f );
            i_posMain = i_posMain.normalized;

            // Atan2(x, y) measures clockwise from straight up. For a target straight to the right
            // the direction is (1, 0), Atan2 gives 90 and the result is 270.
            float angle = 360.0f - Mathf.Atan2( i_posMain.x, i_posMain.y ) * Mathf.Rad2Deg;

            return angle;
        }

        void Awake()
        {
            pActive = false;
            m_switch = GetComponent<UISwitchSprite>();
            m_text   = GetComponentInChildren<UITextFormat>();
            m_text.gameObject.SetActive( false );
        }

        void Start()
        {
            // Manual UI height over the screen height in pixels gives the scale setData uses; only
            // after this is the indicator allowed to update.
            FACTOR = (float)BaseMonoSingleton<UIWorld>.instance.pUIRoot.manualHeight / (float)Screen.height;
            pActive = true;
        }

        private eType m_type = eType.Nothing;
        private UISwitchSprite m_switch;
        private UITextFormat m_text;
        private float FACTOR = 1.0f;
    }
}
