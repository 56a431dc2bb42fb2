/*
 * Drives the NPC interaction menu. Assigning an NPC binds the camera to it, shows its name and
 * talk text, and lays out only the menu buttons its table row allows; if exactly one is allowed,
 * that menu opens directly. Each menu's panel is created from its prefab the first time it is
 * opened and then reused, and opening one panel hides the others. Enabling the menu hides the
 * Player layer from the main camera. Disabling it unbinds the camera, restores the layer and hides
 * every panel.
 */
using UnityEngine;
using System.Collections.Generic;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common;
using Zenvavan.External;
using Zenvavan.Game.Actor.NPC;
using Zenvavan.Game.Camera;


namespace Zenvavan.Game.UI
{
    //-------------------------------------------------------------
    // UINpcMenu
    //-------------------------------------------------------------
    
    public class UINpcMenu : MonoBehaviour
    {
        //------------------------------------------
        // enum
        //------------------------------------------
        public enum eMenuType
        {
            Cancel = 0,
            Quest,
            Storage,
            Craft,
            Shop,
            AutoParty,
            Premium,
        }

        //------------------------------------------
        // Serialize data
        //------------------------------------------
        [System.Serializable]
        public class UIData
        {
            /// <summary>
            /// The prefab the panel is created from the first time this menu opens.
            /// </summary>
            public GameObject m_uiPrefab;

            /// <summary>
            /// The button that opens this menu. The Cancel entry's button is never hidden.
            /// </summary>
            public GameObject m_uiButton;

            [HideInInspector]
            public GameObject m_ui;

            public eMenuType m_type = eMenuType.Quest;

            public GameObject Instance()
            {
                if (null == m_uiPrefab)
                {
                    return null;
                }

                // Each call creates a new instance and overwrites m_ui, so onOpenUI calls this
                // only while m_ui is null.
                m_ui = (GameObject)Object.Instantiate(m_uiPrefab);
                return m_ui;
            }
        }

        [SerializeField]
        UIData[] m_prefabUIs;

        [SerializeField]
        UILabel m_uiNpcName;
        [SerializeField]
        UILabel m_uiTalk;

        [SerializeField]
        GameObject m_aButtons;


        NPCActor m_activeNpc;

        #region property
        public NPCActor pActiveNpc
        {
            set
            {
                // Assigning the same NPC again does nothing. Assigning null only stores null, and
                // the buttons are left as they were.
                if (m_activeNpc == value)
                {
                    return;
                }

                m_activeNpc = value;

                if( null == m_activeNpc )
                {
                    return;
                }

                // 카메라를 일시적으로 뗄수있게 만듬 ( 강제로 대화주시 중에 다른 NPC가 표시되는 것 때문에 )
                m_activeNpc.bindCamera(true);

                // All menu buttons except Cancel are hidden first. Only those the NPC's table row
                // allows are shown again below.
                foreach (UIData data in m_prefabUIs)
                {
                    if (data.m_type == eMenuType.Cancel)
                    {
                        continue;
                    }

                    data.m_uiButton.SetActive(false);
                }

                CNPCGeneralTableRow tableRow = m_activeNpc.pGeneralTableRow;

                if( null != m_uiTalk )
                {
                    m_uiTalk.text = BaseSingleton<Localizer>.instance.getString( tableRow.getUIDescription() );
                }
                if( null != m_uiNpcName )
                {
                    m_uiNpcName.text = BaseSingleton<Localizer>.instance.findString( tableRow.getName() );
                }

                // The order of these checks sets the button order from top to bottom: quest,
                // storage, shop, craft, auto party, premium.
                List<UIData> authenticateMenu = new List<UIData>();

                if( tableRow.getMQuestUse() )
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.Quest));
                }
                if (tableRow.getMStorageUse())
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.Storage));
                }
                if (tableRow.getMItemShopUse())
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.Shop));
                }
                if (tableRow.getMItemCraftUse())
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.Craft));
                }
                if (tableRow.getMAutoMatchUse())
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.AutoParty));
                }
                if (tableRow.getMPremiumUse())
                {
                    authenticateMenu.Add(onFindUIData(eMenuType.Premium));
                }


                bool bDirectlyOpen = (authenticateMenu.Count == 1);

                int yPos = 0;

                foreach (UIData data in authenticateMenu)
                {
                    data.m_uiButton.SetActive(true);
                    data.m_uiButton.transform.localScale = new Vector3( 1f, 1f, 1f );
                    // Buttons stack downward 100 units apart. For example, three allowed menus sit
                    // at y = 0, -100 and -200.
                    data.m_uiButton.transform.localPosition = new Vector3( 0f, yPos, 0f );

                    yPos -= 100;
                }

                if (bDirectlyOpen)
                {
                    eMenuType   type = authenticateMenu[0].m_type;
                    // With a single option, the menu skips the choice and opens that menu straight
                    // away.
                    onOpenUI( type );
                }
            }
        }
        #endregion

        UIData onFindUIData(eMenuType i_type)
        {
            foreach (UIData data in m_prefabUIs)
            {
                if (i_type == data.m_type)
                {
                    return data;
                }
            }
            return null;
        }

        void onOpenUI(eMenuType i_type)
        {
            if (null == m_prefabUIs)
            {
                return;
            }

            // Quest and Premium panels hide the button column. Other menus keep it visible.
            if (i_type == eMenuType.Quest || i_type == eMenuType.Premium)
            {
                m_aButtons.SetActive(false);
            }
		

            if (i_type == eMenuType.AutoParty)
            {
                // Auto party opens as a separate popup and returns early, so the embedded panels
                // keep their current visibility.
                UIWorld.instance.pPopup.popup<UIAutoParty>(ePopupType.E_AUTO_PARTY);
                return;
            }

            foreach (UIData data in m_prefabUIs)
            {
                if( data.m_type == i_type )
                {
                    if (null == data.m_ui)
                    {
                        // The load-progress display wraps the first-time instantiation of the
                        // panel.
                        UIWorldFunction.showLoadProgress();

                        data.Instance();
                        if( null != data.m_ui )
                        {
                            // Created panels are parented to this menu at unit scale and the
                            // origin.
                            data.m_ui.transform.parent = transform;

                            data.m_ui.transform.localScale = new Vector3( 1f, 1f, 1f );
                            data.m_ui.transform.localPosition = Vector3.zero;
                        }

                        UIWorldFunction.hideLoadProgress();
                    }
                    else
                    {
                        data.m_ui.SetActive( true );
                    }
                }
                else if( null != data.m_ui )
                {
                    // Every panel other than the requested one is hidden, so only one panel is
                    // visible at a time.
                    data.m_ui.SetActive( false );
                }
            }
        }

        #region EVENT
        public void openQuest()
        {
            onOpenUI(eMenuType.Quest);
        }

        public void openStorage()
        {
            onOpenUI(eMenuType.Storage);
        }

        public void openCraft()
        {
            onOpenUI(eMenuType.Craft);
        }

        public void openShop()
        {
            onOpenUI(eMenuType.Shop);
        }

        public void openAutoParty()
        {
            onOpenUI(eMenuType.AutoParty);
        }

        public void openPremium()
        {
            onOpenUI(eMenuType.Premium);
        }

        public void closeUI()
        {
            UIWorldFunction.closeAll();
        }
        #endregion

		//-------------------------------------------------------------
		// Life cycle
		//-------------------------------------------------------------
		
        void Awake()
        { 
            onCloseAll();
        }

        void onCloseAll()
        {
            foreach (UIData data in m_prefabUIs)
            {
                if (null != data.m_ui)
                {
                    data.m_ui.gameObject.SetActive(false);
                }
            }
        }

        void OnEnable()
        {
            // The button column is restored on each enable, because Quest or Premium may have
            // hidden it.
            m_aButtons.SetActive(true);

            // The Player layer is hidden while the menu is open and shown again in OnDisable.
            onPlayerRendererActive( false );
        }


        void OnDisable()
        {
            if (null != m_activeNpc)
            {
                m_activeNpc.bindCamera(false);
            }

            // Clearing the NPC lets the next assignment of the same NPC run the full setup again,
            // because the setter ignores an unchanged value.
            m_activeNpc = null;

            onPlayerRendererActive( true );
            onCloseAll();
        }


        void onPlayerRendererActive( bool i_flag )
        {
            UnityEngine.Camera mainCam = CameraControl.s_MainCamera;

            if( i_flag )
            {
                // The mask is changed by adding and subtracting the layer bit, not by OR and AND.
                // This relies on each removal in OnEnable being matched by exactly one restore in
                // OnDisable.
                mainCam.cullingMask = mainCam.cullingMask + Util.GetLayerMask( "Player" );
            }
            else
            {
                mainCam.cullingMask = mainCam.cullingMask - Util.GetLayerMask( "Player" );
            }
        }
        
    }
}
