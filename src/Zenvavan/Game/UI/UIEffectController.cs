/*
 * Forwards effect-state start, end and validity checks to the serialized CharacterEffectManager2,
 * and sends named events to a PlayMakerFSM on the same GameObject.
 */
using UnityEngine;
using Zenvavan.Render;

namespace Zenvavan.Game.UI
{
    public class UIEffectController : MonoBehaviour        
    {
        [SerializeField] 
        private CharacterEffectManager2     m_effectMng;
        private CharacterEffectManager2     pEffectMng { get { return m_effectMng; } }

        private PlayMakerFSM m_fsm;

        void Awake()
        {
            // Awake only logs a missing manager; it sets nothing up and does not stop the
            // component.
            if( null == m_effectMng )
            {
                Debug.LogError( "null==m_effectMng" );
                return;
            }
        }

        public void start( string i_stateName, Transform i_trEmitter )
        {
            pEffectMng.OnStartState( i_stateName, i_trEmitter );
        }

        public void end( string i_stateName )
        {
            pEffectMng.OnEndState( i_stateName );
        }

        public bool isValid( string i_stateName )
        {
            return pEffectMng.IsValidStateName( i_stateName );
        }

        public void sendEvent( string i_event )
        {
            // The FSM is looked up on the first sendEvent and cached. If none is attached, the
            // event is dropped and the lookup is repeated on the next call.
            if( null == m_fsm )
            {
                m_fsm = GetComponent<PlayMakerFSM>();
            }
            if( null != m_fsm )
            {
                m_fsm.SendEvent( i_event );
            }
        }
    }
}
