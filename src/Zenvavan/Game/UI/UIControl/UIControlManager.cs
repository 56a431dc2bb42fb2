/*
 * Keeps a registry of UI contents so game code can drive screens by ID and broadcast notices by
 * event without holding references to them. AddContents files each UIControlContents by ID, but
 * only when the ID is strictly between E_NONE and E_MAX. It also adds the contents to a per-event
 * list, and RemoveContents undoes both. Open, close, focus and event calls look the contents up
 * and run its delegate lists, while OnOpen and OnClose keep a separate set of open IDs that IsOpen
 * reads. SetFocus saves each UI camera's masks and the focus object's layer, then narrows input to
 * the FocusUI layer, and ResetFocus puts the saved values back.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenvavan.Game.Camera;
using Zenvavan.Game.UI;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Game.UI.UIControl;

namespace Zenvavan.Game.UI.UIControl
{
    public class UIControlManager : BaseMonoSingleton<UIControlManager>
    {
        /// <summary>
        /// Snapshot of one camera's masks, taken by SetFocus so that ResetFocus can restore them.
        /// </summary>
        private class CameraFocus
        {
            public UICamera m_cCamera;
            /// <summary>
            /// The -1 default means every layer; the public constructor overwrites it with the
            /// camera's real mask.
            /// </summary>
            public LayerMask m_orieventReceiverMask = -1;
            public int m_nCullingMask;

            private CameraFocus()
            { }

            public CameraFocus
            (
                UICamera    i_cUICamera,
                LayerMask   i_stLayerMask,
                int         i_nCullingMask
            )
            {
                m_cCamera               = i_cUICamera;
                m_orieventReceiverMask  = i_stLayerMask;
                m_nCullingMask          = i_nCullingMask;
            }
        }

        /// <summary>
        /// Object moved to the FocusUI layer by SetFocus; null whenever no focus is active.
        /// </summary>
        private GameObject                                                  m_cFocusObject;
        /// <summary>
        /// Layer the focus object had before SetFocus; only read back while m_cFocusObject is
        /// non-null.
        /// </summary>
        private int                                                         m_nFocusObjectLayer;

        /// <summary>
        /// Maps each event to every contents registered with it, including contents without a valid
        /// ID; a list is kept even after it empties.
        /// </summary>
        private Dictionary<UIEnum.E_EVENT, List<UIControlContents>>         m_dicGroupEvent  = new Dictionary<UIEnum.E_EVENT, List<UIControlContents>>();
        private Dictionary<UIEnum.E_ID, UIControlContents>                  m_dicID          = new Dictionary<UIEnum.E_ID, UIControlContents>();
        /// <summary>
        /// IDs recorded by OnOpen and removed by OnClose or RemoveContents; DoOpen and DoClose
        /// never change it.
        /// </summary>
        private Dictionary<UIEnum.E_ID, UIControlContents>                  m_dicOpenUI      = new Dictionary<UIEnum.E_ID, UIControlContents>();

        /// <summary>
        /// Camera snapshots for the current focus; empty when no focus is set.
        /// </summary>
        private List<CameraFocus>                                           m_liCameraFocus  = new List<CameraFocus>();

        public UIControlManager()
        { }

        protected static void CreateInstance()
        {
            GameObject  cGameObject     = new GameObject("UIControlManager");
            // AddComponent runs Awake, and so SetSingle, before it returns.
            s_instance                  = cGameObject.AddComponent<UIControlManager>();
        }

        protected override void Awake()
        {
            SetSingle();
            // The manager and its registries survive scene loads, so entries stay until
            // RemoveContents is called.
            DontDestroyOnLoad(this.gameObject);
        }

        public GameObject pFocusObject
        {
            get
            {
                return m_cFocusObject;
            }
        }
        
	    void Start ()
        {}
	
	    void Update ()
        {}

        protected override void OnDestroy()
        {
            RemoveSingle();
        }

        public void AddContents(UIControlContents i_cUIControlContents)
        {
            // E_NONE, E_MAX and values outside them are not filed by ID, but such contents are
            // still grouped by event below.
            if ( i_cUIControlContents.pID > UIEnum.E_ID.E_NONE && i_cUIControlContents.pID < UIEnum.E_ID.E_MAX )
            {
                if ( m_dicID.ContainsKey(i_cUIControlContents.pID) == true )
                {
                    // Two logs so each object can be selected from its own console entry;
                    // Dictionary.Add then throws for the existing key, so the event grouping below
                    // is not reached.
                    Debug.LogError("Same ID " + m_dicID[i_cUIControlContents.pID].gameObject + ", " + i_cUIControlContents.gameObject, m_dicID[i_cUIControlContents.pID].gameObject);
                    Debug.LogError("Same ID " + m_dicID[i_cUIControlContents.pID].gameObject + ", " + i_cUIControlContents.gameObject, i_cUIControlContents.gameObject);
                }
                m_dicID.Add(i_cUIControlContents.pID, i_cUIControlContents);
            }

            // There is no duplicate check, so adding the same contents twice makes OnEvent run its
            // delegates twice.
            if ( m_dicGroupEvent.ContainsKey(i_cUIControlContents.pEvent) )
            {
                m_dicGroupEvent[i_cUIControlContents.pEvent].Add(i_cUIControlContents);
            }
            else
            {
                m_dicGroupEvent.Add(i_cUIControlContents.pEvent, new List<UIControlContents>());
                m_dicGroupEvent[i_cUIControlContents.pEvent].Add(i_cUIControlContents);
            }
        }

        public void RemoveContents(UIControlContents i_cUIControlContents)
        {
            // Dropping the open entry keeps IsOpen from reporting a screen whose contents are
            // gone.
            if ( m_dicOpenUI.ContainsKey(i_cUIControlContents.pID) == true )
            {
                m_dicOpenUI.Remove(i_cUIControlContents.pID);
            }

            if ( i_cUIControlContents.pID > UIEnum.E_ID.E_NONE && i_cUIControlContents.pID < UIEnum.E_ID.E_MAX )
            {
                // Removal is by key, so if a different contents now holds this ID, that entry is
                // the one dropped.
                m_dicID.Remove(i_cUIControlContents.pID);
            }

            if ( m_dicGroupEvent.ContainsKey(i_cUIControlContents.pEvent) )
            {
                m_dicGroupEvent[i_cUIControlContents.pEvent].Remove(i_cUIControlContents);
            }
        }

        public void OnEvent(UIEnum.E_EVENT i_eEvent)
        {
            if ( m_dicGroupEvent.ContainsKey(i_eEvent) == false )
            {
                return;
            }

            // Delegates run in registration order; one that adds or removes contents for this same
            // event changes the list inside the foreach, which throws InvalidOperationException.
            List<UIControlContents> liContents = m_dicGroupEvent[i_eEvent];

            foreach ( UIControlContents cContents in liContents )
            {
                foreach ( UIControlDelegate cDelegate in cContents.onEvent )
                {
                    cDelegate.Execute();
                }
            }
        }

        /// <summary>
        /// Returns true whenever the ID is registered, even with no onOpen delegates; marking the
        /// ID open is left to OnOpen.
        /// </summary>
        public bool DoOpen(UIEnum.E_ID      i_eID )
        {
            if ( m_dicID.ContainsKey(i_eID) == false )
            {
                return false;
            }

            UIControlContents cContents = m_dicID[i_eID];
            
            foreach ( UIControlDelegate cDelegate in cContents.onOpen )
            {
                cDelegate.Execute();
            }

            return true;
        }

        public void OnOpen(UIControlContents  i_cContents)
        {
            if ( i_cContents.pID <= UIEnum.E_ID.E_NONE || i_cContents.pID >= UIEnum.E_ID.E_MAX )
            {
                return;
            }

            // A second open of the same ID only logs a warning and leaves the existing entry.
            if ( m_dicOpenUI.ContainsKey(i_cContents.pID) == true )
            {
                Debug.LogWarning("On Open Error" + i_cContents.pID);
                return;
            }

            m_dicOpenUI.Add(i_cContents.pID, i_cContents);
        }

        public bool IsOpen(UIEnum.E_ID      i_eID )
        {
            if ( i_eID > UIEnum.E_ID.E_NONE && i_eID < UIEnum.E_ID.E_MAX )
            {
                return m_dicOpenUI.ContainsKey(i_eID);
            }

            return false;
        }

        public bool DoClose(UIEnum.E_ID     i_eID )
        {
            if ( m_dicID.ContainsKey(i_eID) == false )
            {
                return false;
            }

            UIControlContents cContents = m_dicID[i_eID];
            
            foreach ( UIControlDelegate cDelegate in cContents.onClose )
            {
                cDelegate.Execute();
            }

            return true;
        }
        
        public void OnClose(UIControlContents  i_cContents)
        {
            if ( i_cContents.pID <= UIEnum.E_ID.E_NONE || i_cContents.pID >= UIEnum.E_ID.E_MAX )
            {
                return;
            }

            // Closing an ID that is not recorded as open only warns, so unbalanced closes leave
            // the set unchanged.
            if ( m_dicOpenUI.ContainsKey(i_cContents.pID) == false )
            {
                Debug.LogWarning("On Close Error" + i_cContents.pID);
                return;
            }

            m_dicOpenUI.Remove(i_cContents.pID);
        }

        /// <summary>
        /// E_NONE clears focus. Contents with onFocus delegates handle focus themselves; otherwise
        /// the target comes from OnGetGameObject, gets SetFocus, and the player is set idle with
        /// the joystick off. Returns false only for an unregistered ID or a missing object.
        /// </summary>
        public bool OnFocus(UIEnum.E_ID     i_eID )
        {
            if ( i_eID == UIEnum.E_ID.E_NONE )
            {
                ResetFocus();
                return true;
            }

            if  (m_dicID.ContainsKey(i_eID) == false )
            {
                return false;
            }

            UIControlContents cContents = m_dicID[i_eID];
            
            if ( cContents.onFocus == null || cContents.onFocus.Count == 0 )
            {
                GameObject cFocusObject = OnGetGameObject(i_eID);

                if ( cFocusObject == null )
                {
                    return false;
                }

                SetFocus(cFocusObject);

                // GetMyPlayer is checked for null here, as in ResetFocus.
                Mine cMyPlayerManager = null == BaseSingleton<ActorManager>.instance.GetMyPlayer() ? null : BaseSingleton<ActorManager>.instance.GetMyPlayer().pManager as Mine;
                
                // With no player, or a manager that is not a Mine, focus is still set and only the
                // player step is skipped.
                if ( cMyPlayerManager != null )
                {
                    cMyPlayerManager.SetIdle(true);
                    cMyPlayerManager.SetJoystickEnable(false);
                }
                return true;
            }

            foreach ( UIControlDelegate cDelegate in cContents.onFocus )
            {
                cDelegate.Execute();
            }

            return true;
        }


        /// <summary>
        /// Tab and slot are passed unchanged to each onFocusItem delegate; OnFocusSkill below
        /// follows the same pattern with one value.
        /// </summary>
        public bool OnFocusItem (UIEnum.E_ID        i_eID, int i_nTab, int i_Slot )
        {
            if ( m_dicID.ContainsKey(i_eID) == false )
            {
                return false;
            }

            UIControlContents cContents = m_dicID[i_eID];

            foreach ( UIControlDelegate cDelegate in cContents.onFocusItem )
            {
                cDelegate.Execute(i_nTab, i_Slot);
            }
            return true;
        }

        public bool OnFocusSkill(UIEnum.E_ID        i_eID, int i_nSkill )
        {
            if ( m_dicID.ContainsKey(i_eID) == false )
            {
                return false;
            }

            UIControlContents cContents = m_dicID[i_eID];

            foreach ( UIControlDelegate cDelegate in cContents.onFocusSkill )
            {
                cDelegate.Execute(i_nSkill);
            }
            return true;
        }

        /// <summary>
        /// Returns null with a warning when the ID or its onGetGameObject delegate is missing.
        /// </summary>
        public GameObject OnGetGameObject(UIEnum.E_ID  i_eID )
        {
            if ( m_dicID.ContainsKey(i_eID) == false )
            {
                Debug.LogWarning("OnGetGameObject is null " + i_eID );
                return null;
            }

            UIControlContents cContents = m_dicID[i_eID];

            if ( cContents.onGetGameObject == null )
            {
                Debug.LogWarning("OnGetGameObject is null " + i_eID );
                return null;
            }

            // A delegate with no target is bound on first use to the contents itself and its
            // method named onGetGameObjectDefault, and later calls reuse that binding.
            if ( cContents.onGetGameObject.target == null )
            {
                cContents.onGetGameObject.Set(cContents, "onGetGameObjectDefault" );
            }

            // The as cast turns any non-GameObject result into null, which OnFocus treats as
            // failure.
            GameObject cGameObject = cContents.onGetGameObject.Execute() as GameObject;

            return cGameObject;
        }

        public void SetFocus(GameObject i_cFocusObject)
        {
            // Resetting first restores any earlier focus, so the snapshots below hold the cameras'
            // normal masks rather than already-narrowed ones.
            ResetFocus();
            
            foreach ( UICamera cCamera in UICamera.list )
            {
                // Only cameras in UICamera.list at this moment are snapshotted; a camera created
                // later is neither narrowed nor restored.
                m_liCameraFocus.Add(new CameraFocus(cCamera, cCamera.eventReceiverMask, cCamera.camera.cullingMask));

                // Input is limited to FocusUI alone, while rendering keeps every current layer
                // plus FocusUI.
                cCamera.eventReceiverMask   = Util.GetLayerMask("FocusUI");
                cCamera.camera.cullingMask  = cCamera.camera.cullingMask | Util.GetLayerMask("FocusUI");
                
            }
                    
                // Clears hover and selection left on widgets that can no longer receive events.
                UICamera.hoveredObject = null;
                UICamera.selectedObject = null;



                m_cFocusObject = i_cFocusObject;

            // A null object still narrows the cameras; only the layer swap is skipped.
            if ( m_cFocusObject != null )
            {
                m_nFocusObjectLayer = i_cFocusObject.layer;
                // Only this object's own layer changes; its children keep theirs.
                i_cFocusObject.layer = Util.GetLayer("FocusUI");
            }
            

        }

        /// <summary>
        /// With no player only the player state is skipped; camera masks and the focus object's
        /// layer are still restored.
        /// </summary>
        public void ResetFocus()
        {
            Mine cMyPlayerManager = null;

            if ( null != BaseSingleton<ActorManager>.instance.GetMyPlayer() )
            {
                cMyPlayerManager = BaseSingleton<ActorManager>.instance.GetMyPlayer().pManager as Mine;
            }
            
            if ( cMyPlayerManager != null )
            {
                // This runs on every call, including the reset at the start of SetFocus when no
                // focus was active, so each call sets the player idle.
                cMyPlayerManager.SetIdle(true);

                bool bEnableJoyStick = true;

                // The joystick comes back only when the world menu is inactive and the topmost
                // popup type is E_UNKNOWN.
                if ( BaseMonoSingleton<UIWorld>.instance.pMenu.pIsActive == true )
                {
                    bEnableJoyStick = false;
                }
                else if ( BaseMonoSingleton<UIWorld>.instance.pPopup.pTopmostPopupType != ePopupType.E_UNKNOWN )
                {
                    bEnableJoyStick = false;
                }

                cMyPlayerManager.SetJoystickEnable(bEnableJoyStick);
            }

            foreach ( CameraFocus cFocus in m_liCameraFocus )
            {
                // Cameras destroyed while focused compare equal to null and are skipped.
                if ( cFocus.m_cCamera != null )
                {
                    cFocus.m_cCamera.eventReceiverMask  = cFocus.m_orieventReceiverMask;
                    cFocus.m_cCamera.camera.cullingMask = cFocus.m_nCullingMask;
                }
            }

            // Clearing makes a repeated ResetFocus leave cameras alone, so the saved masks are
            // applied once.
            m_liCameraFocus.Clear();

            
            if ( m_cFocusObject != null )
            {
                m_cFocusObject.layer = m_nFocusObjectLayer;
            }

            m_cFocusObject      = null;

                        UICamera.hoveredObject = null;
                        UICamera.selectedObject = null;

        }

        /// <summary>
        /// Returns null for an unregistered ID, including E_NONE.
        /// </summary>
        public UIControlContents GetUIControl(UIEnum.E_ID  i_eID)
        {
            if (m_dicID.ContainsKey(i_eID) == false)
            {
                return null;
            }

            return m_dicID[i_eID];
        }
        
    }

}
