/*
 * Drives the end of the prologue stage. On start it closes several HUD panels. When an EndPrologue
 * trigger calls EndPrologue, the actor is teleported and turned to the end position, player input
 * is disabled, the camera is reset and, a few frames later, a flag is set. Once the flag is set,
 * Update activates each scheduled Direction object when its time since EndPrologue has passed, one
 * per frame. After m_fEndTime it asks the network entry client to exit the prologue and destroys
 * itself. OnDestroy reopens the HUD, leaves the prologue stage on the scene manager and sets
 * network force mode.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Game.Actor;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Actor.AI;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class PrologueManager : MonoBehaviour
    {
        /// <summary>
        /// Static handle set in Awake, which EndPrologue triggers use to reach this manager; the
        /// last manager awakened wins.
        /// </summary>
        public static PrologueManager instance = null;

        /// <summary>
        /// The actor is moved to this object's position and faces along its forward.
        /// </summary>
        [SerializeField]
        private GameObject m_cEndPosition;
        /// <summary>
        /// Maps a hit index to the damage value returned by GetHitDamage.
        /// </summary>
        [System.Serializable]
        public class HitDummy
        {
            [SerializeField]
            public int m_HitIndex;
            [SerializeField]
            public int m_Damage;
        }

        /// <summary>
        /// An object to activate m_fTime seconds after EndPrologue was called.
        /// </summary>
        [System.Serializable]
        public class Direction
        {
            [SerializeField]
            public float m_fTime;
            [SerializeField]
            public GameObject m_cTarget;
        }

        [SerializeField]
        List<Direction> m_ListDirection = new List<Direction>();
        [SerializeField]
        List<HitDummy> m_ListHitDummy = new List<HitDummy>();


        /// <summary>
        /// Seconds after EndPrologue before the exit request is sent and the manager is destroyed.
        /// </summary>
        [SerializeField]
        float m_fEndTime = 0.0f;

        /// <summary>
        /// Set by EndPrologue; every timing in Update is measured from it.
        /// </summary>
        float m_fStartime = 0;

        /// <summary>
        /// Stays false until NextFrameEndFlag runs, so Update does nothing but close chat before
        /// then.
        /// </summary>
        bool m_bStartEndProcess = false;


        // Use this for initialization
        void Awake()
        {
            instance = this;
        }


        void Start()
        {
            // These panels stay hidden for the prologue and are reopened in OnDestroy.
            UIControlManager.instance.DoClose(UIEnum.E_ID.E_INGAME_PLAYER);
            UIControlManager.instance.DoClose(UIEnum.E_ID.E_INGAME_QUEST_HUD);
            UIControlManager.instance.DoClose(UIEnum.E_ID.E_COMMON_CHAT);
            UIControlManager.instance.DoClose(UIEnum.E_ID.E_INGAME_POTION_BTN);


            
        }

        /// <summary>
        /// Becomes true when the first Direction activates, and nothing in this class resets it.
        /// </summary>
        bool m_isEventing = false;
        public bool pIsEventing
        {
            get { return m_isEventing; }
        }

        // Update is called once per frame
        void Update()
        {
            // Chat is closed every frame, even before the end sequence, so anything that reopens
            // it is undone at once.
            UIControlManager.instance.DoClose(UIEnum.E_ID.E_COMMON_CHAT);
            if (m_bStartEndProcess == false)
            {
                return;
            }
            // Entries are checked in list order and the first due entry wins. Returning right
            // after Remove is required, because continuing the foreach after changing the list
            // would invalidate the enumerator. For example, times 1 and 3 activate on separate
            // frames at 1 s and 3 s after the end began.
            foreach (Direction cDirection in m_ListDirection)
            {
                if (Time.time >= m_fStartime + cDirection.m_fTime)
                {
                    cDirection.m_cTarget.SetActive( true);
                    m_ListDirection.Remove(cDirection);
                    m_isEventing = true;
                    return;
                }
            }

            // Reached only on frames where no Direction became due; entries whose time lies beyond
            // m_fEndTime are never activated.
            if (Time.time >= m_fStartime + m_fEndTime)
            {
                BaseMonoSingleton<Zenvavan.Framework.NetworkManager>.instance.pEntryClient.ExitFromPrologueStage();
                // Destroying the manager runs OnDestroy, which restores the UI and stage state.
                Destroy(gameObject);
            }
        }



        void OnDestroy()
        {
            // Each singleton is checked before use, because these may already be gone during scene
            // teardown.
            if(NetworkManager.IsInstance())
            {
                NetworkManager.instance.SetForceMode(true);
            }
            if(BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance != null)
            {
                BaseMonoSingleton<Zenvavan.Framework.SceneManager>.instance.LeavePrologueStage();
            }
            if (UIControlManager.IsInstance())
            {
                UIControlManager.instance.DoOpen(UIEnum.E_ID.E_INGAME_PLAYER);
                UIControlManager.instance.DoOpen(UIEnum.E_ID.E_INGAME_QUEST_HUD);
                UIControlManager.instance.DoOpen(UIEnum.E_ID.E_COMMON_CHAT);
                UIControlManager.instance.DoOpen(UIEnum.E_ID.E_INGAME_POTION_BTN);
                UIControlManager.instance.DoOpen(UIEnum.E_ID.E_COMMON_CHAT);

            }
        }


        public void EndPrologue(IActor i_cActor)
        {
            // The timer starts here, a few frames before m_bStartEndProcess turns true, so
            // Direction times count from this call.
            m_fStartime = Time.time;
          
            Debug.Log("End " + m_cEndPosition.transform.forward + ", " + i_cActor.pLookAt);
            ProcessEnd(i_cActor);
        }

        public void OnStartEvent(ProlgueEvent i_cEvent)
        {
            i_cEvent.OnExcute();
        }
        /// <summary>
        /// Moves and turns the actor, disables input only when it is a player Actor, and resets the
        /// main camera. It then starts the delayed flag, so Update begins timing on a later frame.
        /// </summary>
        void ProcessEnd(IActor i_cActor)
        {
            Zenvavan.Game.Actor.Player.Actor cActor = i_cActor as Zenvavan.Game.Actor.Player.Actor;
            i_cActor.pTransform.position = m_cEndPosition.transform.position;
            // A running action controls facing, so the direction is set through it; with no
            // action, pLookAt is set directly.
            if (i_cActor.pManager.GetCurrentAction() != null)
            {
                i_cActor.pManager.GetCurrentAction().SetLookAtDir(m_cEndPosition.transform.forward);
            }
            else
            {
                i_cActor.pLookAt = m_cEndPosition.transform.forward;
            }
            if (cActor != null)
            {
                cActor.SetInputEnable(false);
            }
            Zenvavan.Game.Camera.CameraControl cCamera = Zenvavan.Game.Camera.CameraControl.s_MainCamera.GetComponent<Zenvavan.Game.Camera.CameraControl>();
            cCamera.ResetTarget();
            Debug.Log("End " + m_cEndPosition.transform.forward + ", " + i_cActor.pLookAt);
            StartCoroutine(NextFrameEndFlag());
            
        }
    	
 

        /// <summary>
        /// Waits two frames and then to end of frame before enabling Update's end processing, so
        /// the teleport and camera reset take effect first.
        /// </summary>
        IEnumerator NextFrameEndFlag()
        {
            yield return 0;
            yield return 0;
            yield return new WaitForEndOfFrame();
            {

                m_bStartEndProcess = true;
            }

        }



        /// <summary>
        /// Returns the damage of the first entry with a matching hit index, or 0 when none matches.
        /// </summary>
        public int  GetHitDamage(int i_nHitIndex)
        {
            foreach (HitDummy cHitDummy in m_ListHitDummy)
            {
                if (cHitDummy.m_HitIndex == i_nHitIndex)
                {
                    return cHitDummy.m_Damage;
                }
            }
            return 0;
        }
    }
}
