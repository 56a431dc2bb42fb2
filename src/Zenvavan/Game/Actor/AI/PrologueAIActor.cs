/*
 * Prologue version of the AI actor. The HP lost on a hit comes from PrologueManager's per-hit
 * table, not from the damage struct, and HP is clamped at zero. The hit then runs the base damage
 * motion, the damage UI update and a hit sound. Its Update keeps the character controller enabled
 * while the actor is alive. It also passes the lock-on direction to the current action before
 * running the base update.
 */
using UnityEngine;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Framework;

namespace Zenvavan.Game.Actor.AI
{
    public class PrologueAIActor : AIActor
    {
        public PrologueAIActor() : base()
        {
            
        }
    
        /// <summary>
        /// 프롤Dmg
        /// </summary>
        /// <returns></returns>
        public new bool onDamageMotion()
        {
            // The FSM is found lazily in the children and cached. If none is found the method
            // returns true without checking for death.
            if ( null == m_playMaker )
            {
                m_playMaker = this.gameObject.GetComponentInChildren<PlayMakerFSM>();
            }

            if ( null == m_playMaker )
            {
                return true;
            }

            // Death is checked again on each call, so onDie runs on every call made while the
            // actor counts as dead.
            pIsDie      = AIHelper.isDie( this );

            if ( pIsDie )
            {
                onDie();
            }

            return true;
        }

        

        /////////////////////////////////////////////////////////////////////

        public override bool SetDamage(IActor.Damage i_stDamage)
        {            			
            pCurrentDamageInfo = i_stDamage;


			// HP loss is looked up by hit ID only, not read from i_stDamage. With 120 HP and a
			// lookup of 150, the clamp leaves 0 rather than -30.
			int nDmg = Tutorial.Prologue.PrologueManager.instance.GetHitDamage( pCurrentDamageInfo.m_cHit.m_HItID );
			pCurrentHP -= nDmg;
			pCurrentHP = Mathf.Max(0, pCurrentHP);

			// This calls the base class's damage motion explicitly, not the hiding version
			// declared above.
			base.onDamageMotion();


			onDamagedUIUpdate( nDmg, true, false );            

            OnDamageSound( i_stDamage );
            return true;
        }

        protected new void Update() 
        {        
            if ( null == pAnimator || null == pCharacterController )
            {
                return;
            }

            if ( m_cEffectManager == null )
            {
                m_cEffectManager = this.gameObject.GetComponentInChildren<Zenvavan.Render.CharacterEffectManager2>();
            }

            if ( false == pIsDie )
            {
                if ( false == this.pCharacterController.enabled )
                {
                    this.pCharacterController.enabled = true;
                }
            }

            // The current action is turned toward pTargetMoveDirection only while locked on and
            // alive, and only when the data table enables look-at. A RecvAction ignores this call.
            if ( pLockOnTarget && false == pIsDie )
            {
                IAction     currentAction    = pManager.GetCurrentAction();
                
                if ( null != currentAction )
                {
                    if ( pDataTable.bLookAt )
                        currentAction.SetLookAtDir(pTargetMoveDirection);
                }
            }
            
            base.Update();
        }
    }
}   // namespace Zenvavan.Game.Actor
