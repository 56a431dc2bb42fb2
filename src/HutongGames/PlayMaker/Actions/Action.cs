/*
 * PlayMaker actions that drive an AIDirector component and the AI actors under it from an FSM
 * state. FsmActionDirector and FsmActionDirectorCamera start a director coroutine by name on
 * entry. If an end event is set, they then poll the director's bEnd flag each update and leave the
 * state through that event. FsmActionDirectorAction queues a named action on every AIActor in a
 * target's hierarchy through AIImp.addAction. FsmActionDirectorTime switches player actors through
 * ActorManager. Both of those finish on entry.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("zZenvavan")]
    public class FsmActionDirector : FsmStateAction
    {
        /// <summary>
        /// Picks which AIDirector coroutine OnEnter starts; each value maps to one coroutine name
        /// in the switch below.
        /// </summary>
        public enum eType
        {
            Appear = 0,
            Disappear,
            CameraFocusIn,
            CameraFocusOut,
            Destroy,
        };

        [RequiredField]
        public eType m_type;
        /// <summary>
        /// Optional: when null the action finishes on entry, when set the action keeps running
        /// until the director reports bEnd and then sends this event.
        /// </summary>
        public FsmEvent m_endEvent;

        public override void OnEnter()
        {
            var pScript = this.Fsm.GameObject.GetComponent<Zenvavan.Game.AIDirector>();
            if (null == pScript)
            {
                Debug.LogError("Must has Component <AlphaController>");
            }

            switch (m_type)
            {
                case eType.Appear:
                    // Coroutines are started by string name, so these names must match methods on
                    // AIDirector exactly; a rename is not caught at compile time.
                    pScript.StartCoroutine("onCrtAppear");
                    break;
                case eType.Disappear:
                    pScript.StartCoroutine("onCrtDisappear");
                    break;
                case eType.CameraFocusIn:
                    // Only this case passes an argument: the FSM's own GameObject as the object to
                    // focus on.
                    pScript.StartCoroutine("onCrtCameraFocusIn", this.Fsm.GameObject);
                    break;
                case eType.CameraFocusOut:
                    pScript.StartCoroutine("onCrtCameraFocusOut");
                    break;
                case eType.Destroy:
                    pScript.StartCoroutine("onCrtDestroy");
                    break;
            }

            if (null == m_endEvent)
            {
                Finish();
            }
        }

        /// <summary>
        /// Runs each frame while the action is still active, looking the director up again every
        /// time; on the first frame bEnd is true the state ends through m_endEvent.
        /// </summary>
        public override void OnUpdate()
        {
            var pScript = this.Fsm.GameObject.GetComponent<Zenvavan.Game.AIDirector>();
            if (null == pScript)
            {
                Debug.LogError("Must has Component <AlphaController>");
            }

            if( true == pScript.bEnd )
            {
                Finish();
                this.Fsm.Event(m_endEvent.Name);
            }
        }
    }

    [ActionCategory("zZenvavan")]
    public class FsmActionDirectorAction : FsmStateAction
    {
        [RequiredField]
        public FsmGameObject m_target;
        [RequiredField]
        public FsmEvent m_endEvent;
        [RequiredField]
        public FsmString m_action;

        public override void OnEnter()
        {
            var directorGameObject = m_target.Value;
            // Without an argument, GetComponentsInChildren includes m_target itself but skips
            // inactive children.
            var monsterActors = directorGameObject.GetComponentsInChildren<Zenvavan.Game.Actor.AI.AIActor>();

            foreach (var actor in monsterActors)
            {
                Zenvavan.Game.AIImp.addAction(actor, m_action.Value);
            }

            // Finishes in the same frame, even when no AIActor was found.
            Finish();
            if (null != m_endEvent)
            {
                this.Fsm.Event(m_endEvent.Name);
            }
        }
    }

    [ActionCategory("zZenvavan")]
    public class FsmActionDirectorCamera : FsmStateAction
    {
        [RequiredField]
        public FsmGameObject m_target;
        [RequiredField]
        public FsmEvent m_endEvent;

        public override void OnEnter()
        {
            var pScript = this.Fsm.GameObject.GetComponent<Zenvavan.Game.AIDirector>();
            if (null == pScript)
            {
                Debug.LogError("Must has Component <AlphaController>");
            }
            // Same coroutine as the CameraFocusIn case of FsmActionDirector, but focused on
            // m_target instead of the FSM's own object.
            pScript.StartCoroutine("onCrtCameraFocusIn", m_target.Value);

            if (null == m_endEvent)
            {
                Finish();
            }

        }

        public override void OnUpdate()
        {
            var pScript = this.Fsm.GameObject.GetComponent<Zenvavan.Game.AIDirector>();
            if (null == pScript)
            {
                Debug.LogError("Must has Component <AlphaController>");
            }

            if (true == pScript.bEnd)
            {
                Finish();
                this.Fsm.Event(m_endEvent.Name);
            }
        }
    }

    [ActionCategory("zZenvavan")]
    public class FsmActionDirectorTime : FsmStateAction
    {
        public FsmEvent m_event;
        public FsmBool m_enable = true;

        public override void OnEnter()
        {
            // The flag is inverted before use: m_enable true calls PlayerActorEnable(false), and
            // false calls PlayerActorEnable(true).
            var value = !m_enable.Value;

			Zenvavan.Core.BaseSingleton<Zenvavan.Framework.ActorManager>.instance.PlayerActorEnable(value);

            Finish();
            if (null != m_event)
            {
                this.Fsm.Event(m_event.Name);
            }
        }
    }
}
