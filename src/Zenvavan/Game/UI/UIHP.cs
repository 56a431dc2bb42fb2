/*
 * Shows a floating HP bar for the object this component sits on. Awake spawns the HUD prefab under
 * the world HUD's HP root and registers it to follow this transform through the main and HUD
 * cameras. It also gives the bar's widgets a depth band, so bars made later draw above earlier
 * ones. The setters and setHP only store values and raise a dirty flag, and Update pushes them to
 * the HUDHP once per change. OnDestroy removes the HUD object, which lives outside this object's
 * hierarchy.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    public class UIHP : MonoBehaviour
    {
        public string pName
        {
            set
            {
                m_name = value;
                m_isModify = true;
            }
        }

        public int pIdName
        {
            set
            {
                // Like pIsParty, this writes straight to m_hudHP, so it needs Awake to have run
                // and found a HUDHP in the prefab.
                m_hudHP.pIdName = value;
            }
        }

        public int pLevel
        {
            set
            {
                m_level = value;
                m_isModify = true;
            }
        }

        public int pLevelPremium
        {
            set
            {
                m_levelPreminum = value;
                m_isModify = true;
            }
        }

        public bool pIsParty
        {
            set
            {
                m_hudHP.pIsParty = value;
            }
        }
        
        void Awake()
        {
            GameObject i_goHUD = NGUITools.AddChild( BaseMonoSingleton<UIWorld>.instance.pHud.pRootHP, m_hudHPPrefab );
            // The HUD copy takes this object's layer so the same cameras render it.
            UIWorldUtilily.allChildLayerSetting(i_goHUD.transform, this.gameObject.layer);
            
            m_hudHP = i_goHUD.GetComponentInChildren<HUDHP>();
            if ( null != m_hudHP )
            {
                m_hudHP.alphaKeepTime = m_alphaKeepTime;
            }
            
            UIFollowTarget i_uiFollowMonsterHP = BaseMonoSingleton<UIWorld>.instance.pHud.addFollowTarget( i_goHUD );
            i_uiFollowMonsterHP.gameCamera = Camera.CameraControl.s_MainCamera;
            i_uiFollowMonsterHP.uiCamera = BaseMonoSingleton<UIWorld>.instance.pHudCamera;
            
            i_uiFollowMonsterHP.target = transform;
            i_uiFollowMonsterHP.disableIfInvisible = true;
            
            // Set even when no HUDHP was found; Update then skips its work through its own null
            // check.
            m_isInit = true;
            
            if ( null == m_hudHP )
            {
                return;
            }
            
            UIWidget[] arrUIWidget = m_hudHP.GetComponentsInChildren<UIWidget>( true );
            foreach ( UIWidget uiWidget in arrUIWidget )
            {
                // Each bar gets its own block of 100 depth values, counting inactive widgets too.
                // For example, the third bar made (ms_uiDepth 2) adds 200 to all its widgets.
                uiWidget.depth += ms_uiDepth * 100;
            }
            ++ms_uiDepth;
            // The counter wraps after 100 bars, so the 101st bar reuses the offset of the first.
            if ( ms_uiDepth >= 100 )
            {
                ms_uiDepth = 0;
            }
        }
        
        public void setHP( float i_hp, float i_maxHP )
        {
            m_hp = i_hp;
            m_maxHP = i_maxHP;

			m_isModify = true;
        }

        void Update()
        {
            if ( !m_isInit )
            {
                return;
            }
            
            if ( m_isModify && null != m_hudHP )
            {
                float i_hp = 0.0f;
                
                // A non-positive HP or max HP shows an empty bar; otherwise the bar gets the
                // fraction, e.g. 30 of 120 gives 0.25.
                if ( m_hp > 0.0f && m_maxHP > 0.0f )
                {
                    i_hp = m_hp / m_maxHP;
                }
                
                m_hudHP.setHP( i_hp );
                
                // Every refresh calls appear, so any change of name, level or HP brings the bar
                // back into view.
                m_hudHP.appear();
                m_hudHP.pName  = m_name;
                m_hudHP.pLevel = m_level;
                m_hudHP.pLevelPremium = m_levelPreminum;
                
                m_isModify = false;
            }
        }

        void OnDestroy()
        {
            if ( null != m_hudHP )
            {
                // The bar was parented under the HUD root rather than here, so it would outlive
                // this object without this call.
                Destroy( m_hudHP.gameObject );
            }
        }
        
        public GameObject m_hudHPPrefab;
        public float      m_alphaKeepTime = 2.0f;


        private HUDHP m_hudHP;
        private string m_name = string.Empty;
        private int    m_level;
        private int m_levelPreminum;
        private float m_hp    = 100.0f;
        private float m_maxHP = 100.0f;

        private bool m_isInit;
        private bool m_isModify;
        
        private static int ms_uiDepth = 0;
    }
}
