/*
 * Scene event or gate driven by a PlayMaker state machine. excuteEvent sends the machine its start
 * event and, for timed events, points the camera at a target; endEvent restores the camera. Once
 * started, a player entering its trigger sends an open-gate request to the server. A client that
 * did not make the request opens the gate when OpenGateNotify arrives. It also keeps a goal
 * indicator updated every frame and can scale the tint alpha of the materials recorded in Awake.
 */
using UnityEngine;
using System.IO;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Game.Camera;
using Zenvavan.Framework;
using Zenvavan.Render;
using Nettention.Proud;
using Zenvavan.Core;
using Zenvavan.Game.Actor.Player.Manager;
using System.Collections.Generic;
using Zenvavan.Game.UI;

namespace Zenvavan.Game
{
    [RequireComponent(typeof(PlayMakerFSM))]
    public class AIWorldEvent : MonoBehaviour
    {
        /// <summary>
        /// Set when any event creates its indicator.
        /// </summary>
        public static bool ms_isOpen = false;

        /// <summary>
        /// Event names sent to the PlayMakerFSM.
        /// </summary>
        private const string EVENT_NAME = "Event";
        private const string TRIGGER_NAME = "Trigger";
        private const string OPEN_GATE = "FINISHED";

        [SerializeField] private int m_id = -1;
        [SerializeField] private float m_secDelay;
        [SerializeField] private float m_secDuration;
        [SerializeField] private Transform m_moveCamTarget;
        [SerializeField] private CharacterEffectManager2 m_effectManager;
        private PlayMakerFSM m_fsm;
        private bool m_canBroadcast;

        private List<Material> m_aMeterials = new List<Material>();
        private List<float> m_aTintAlphas = new List<float>();


        private UIIndicator m_uiIndicator;
        
        private bool m_isMyGate;

        /// <summary>
        /// e.g. world 7 and m_id 12 give 425007012; needs AIWorld.instance.
        /// </summary>
        public int pID { get { return 425000000 + AIWorld.instance.pOriginID * 1000 + m_id; } set { m_id = value; } }
        public int pOriginID { get { return m_id; } }
        public float pSecDuration { get { return m_secDuration; } }
        public bool pStart { get; set; }

        public bool exportData(StreamWriter i_sw)
        {
            onInitData();

            // Times are written in whole milliseconds, e.g. a delay of 1.5 s becomes 1500;
            // fractions of a millisecond are cut off.
            string sData = string.Format("<Event>;{0};{1};{2};", this.pID, (int)(m_secDelay * 1000), (int)(m_secDuration * 1000));
            i_sw.WriteLine(sData);
            return true;
        }
        public bool excuteEvent()
        {
            // Enables the trigger check in OnTriggerEnter and marks the event as running, which
            // holds AIWorld's queued spawns. m_fsm must already be set, so Start has to run first.
            m_canBroadcast = true;
            this.pStart = true;
            m_fsm.SendEvent(AIWorldEvent.EVENT_NAME);

            // The camera moves only for timed events with a target, and endEvent undoes the move
            // under the same condition.
            if (m_secDuration > 0f && null != m_moveCamTarget)
            {
                CameraControl camCtrl = CameraControl.s_MainCamera.GetComponent<CameraControl>();
                if (null != camCtrl)
                {
                    camCtrl.SetLookAtTarget(m_moveCamTarget.gameObject);
                }
            }

            return true;
        }

        public void endEvent()
        {
            if (m_secDuration > 0f && null != m_moveCamTarget)
            {
                CameraControl camCtrl = CameraControl.s_MainCamera.GetComponent<CameraControl>();
                if (null != camCtrl)
                {
                    camCtrl.ResetTarget();
                }
            }

            this.pStart = false;
        }

        private void onInitData()
        {
            if ( pID == -1)
            {
                Debug.LogError("Invaild == AIWorldDivision.id", this);
            }

            m_fsm = GetComponent<PlayMakerFSM>();
        }

        public void applyAlpha(float i_alpha)
        {
            // m_aTintAlphas has entries only for materials with _TintColor, so a separate index
            // walks them in the order Awake recorded them. Each alpha becomes the original alpha
            // times i_alpha, e.g. 0.8 and 0.5 give 0.4.
            int tintIndex = 0;
            for (int i = 0; i < m_aMeterials.Count; ++i)
            {
                Material material = m_aMeterials[i];
                if (material.HasProperty("_TintColor") && m_aTintAlphas.Count > tintIndex)
                {
                    Color color = material.GetColor("_TintColor");
                    color.a = m_aTintAlphas[tintIndex++] * i_alpha;
                    material.SetColor("_TintColor", color);
                }
            }
        }

        private void onUpdateIndicator()
        {
            if (null == m_uiIndicator)
            {
                return;
            }

            // Moves the indicator only while it can show, and changes its active state only when
            // that state differs.
            bool canActive = m_uiIndicator.canActive(transform.position);
            if (canActive)
            {
                m_uiIndicator.setData(transform.position);
            }
            if (canActive != m_uiIndicator.gameObject.activeSelf)
            {
                m_uiIndicator.gameObject.SetActive(canActive);
            }
        }

        public void createIndicator()
        {
            m_uiIndicator = UIIndicator.instantiate();
            m_uiIndicator.pType = UIIndicator.eType.Goal;
            m_uiIndicator.transform.localScale = new Vector3(1f, 1f, 1f);
            // Starts hidden; onUpdateIndicator shows it when it can.
            m_uiIndicator.gameObject.SetActive(false);
            AIWorldEvent.ms_isOpen = true;
        }

        public void destroyIndicator()
        {
            if (null != m_uiIndicator)
            {
                GameObject.Destroy(m_uiIndicator.gameObject);
            }

            if (null != m_effectManager)
            {
                // Destroying the indicator also starts the effect manager's Portal state.
                m_effectManager.OnStartState("Portal", transform);
            }
        }

        void Awake()
        {
            if (null != BaseMonoSingleton<NetworkManager>.instance)
            {
                // Registers for battle client messages such as OpenGateNotify; removed again in
                // OnDestroy.
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.AddListener(this);
            }

			Renderer[] renderers = GetComponentsInChildren<Renderer>();
			foreach(var r in renderers)
			{
				// Renderer.materials returns per-renderer instances, so later alpha changes affect
				// only this object.
				foreach(var m in r.materials)
				{
					m_aMeterials.Add(m);
					if(m.HasProperty("_TintColor"))
					{
						Color c = m.GetColor("_TintColor");
						m_aTintAlphas.Add(c.a);
					}
				}
			}
        }
        // Use this for initialization
        void Start()
        {
            this.pStart = false;
            onInitData();
        }

		// Update is called once per frame
		void Update()
		{
            onUpdateIndicator();
        }

		void OnDestroy()
		{
            destroyIndicator();
            this.pStart = false;
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.pBattleClient.RemoveListener(this);
            }
        }

        private void OnTriggerEnter(Collider other)
        {
            if (null == other)
            {
                return;
            }

            // Reacts only after excuteEvent has run, and only to objects tagged Player.
            if (m_canBroadcast == false)
            {
                return;
            }

            if ("Player" != other.gameObject.tag)
            {
                return;
            }

            if (BaseMonoSingleton<NetworkManager>.IsInstance() == true)
            {
                BaseMonoSingleton<NetworkManager>.instance.DoOpenGateReq(this.pID);
                // Marks this client as the requester, so its own notify for this gate is ignored.
                m_isMyGate = true;
            }
        }

        public bool OpenGateNotify(HostID remote, RmiContext rmiContext, int iEventID)
        {
            // The notify reaches every listener, and only the event whose pID matches acts on it.
            // The method always returns true.
            if (this.pID != iEventID)
            {
                return true;
            }

            if (m_isMyGate)
            {
                return true;
            }

            m_isMyGate = false;
            m_fsm.SendEvent(OPEN_GATE);

            return true;
        }
    }
}
