/*
 * Scripted prologue monster. On start it shows its model, sets the appear animation index and
 * waits for its indicator to show a tooltip. Until DieToDamage is called, hits deal no damage and
 * only play a damage reaction; after that the first hit kills it. GoToPlayerFoward walks it to a
 * spot in front of the player, turns it to face the player and triggers the player's skill lesson.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Zenvavan.Game.Actor.AI;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player;
using Zenvavan.Core;
using Zenvavan.Game.UI.UIControl;
using Zenvavan.Game.Actor.Player.Manager;

namespace Zenvavan.Game.Tutorial.Prologue
{
    public class TargetActor : AIActor
    {

        private const string C_NEXT_FSM_STATE = "m_bNextState";
        bool m_bDieToDamage = false;
        bool m_bDied = false;

        void Start()
        {   
            m_cModelData.SetActive(true);
            pAnimator.SetFloat("ActionID1",pAppearIndex); 
            StartCoroutine(OnIndicator());
        }

        public override bool SetDamage(IActor.Damage i_stDamage)
        {
            // Damage is zeroed before the base call, so the base class processes a hit with no
            // damage.
            if (m_bDieToDamage == false)
            {
                i_stDamage.m_nDamage = 0;
            }
            // While time is paused (scale 0), the base damage handling is skipped entirely.
            if (Time.timeScale > 0.0f)
            {
                base.SetDamage(i_stDamage);
            }
            // Once dead, further hits are accepted but cause no reaction.
            if (m_bDied == true)
            {
                return true;
            }
            // The first hit after DieToDamage marks it dead and calls onDie, with the real damage
            // having gone through the base call.
            if(m_bDieToDamage)
            {
                m_bDied = true;
                onDie();
                return true;
            }
            i_stDamage.m_nDamage = 0;
            // Plays the damage reaction instead of taking damage while the dummy cannot die.
            pManager.AddCurrentAction("Damage_Normal01");           
            return true;
        }
        protected override void Update()
        {
            base.Update();
        }

        public void DummyAttack()
        {
            pManager.AddCurrentAction("Attack01");
        }


        /// <summary>
        /// Polls once per frame until the indicator becomes active, then shows the monster
        /// indicator tooltip.
        /// </summary>
        IEnumerator OnIndicator()
        {
            while (m_uiIndicator.pActive == false)
            {
                yield return 0;
            }
            ToolTipList.instance.ShowToolTip(ToolTipList.E_TYPE.E_MONSTER_INDICATOR);
            Debug.Log("Show Indicatior ");
        }

        public void GoToPlayerFoward()
        {
            StartCoroutine(OnCrtGoToPlayerFoward());
        }

        public void DieToDamage()
        {
            m_bDieToDamage = true;
        }

        /// <summary>
        /// Waits until no action is running, starts a Move action toward the goal and re-aims it
        /// each frame until within 0.1 units. It then finishes the move and calls the player's
        /// OnLearnSkill.
        /// </summary>
        IEnumerator OnCrtGoToPlayerFoward()
        {
            while (pManager.GetCurrentAction() != null)
            {
                yield return 0;
            }
            PrologueActor cPlayer = BaseSingleton<Zenvavan.Framework.ActorManager>.instance.GetMyPlayer() as PrologueActor;
            // Goal is 2 units along the player's facing; a player at (0,0,0) facing (0,0,1) gives
            // (0,0,2).
            Vector3 v3Postion = cPlayer.pTransform.position + cPlayer.pLookAt.normalized * 2f;
            pLookAt = (v3Postion - pTransform.position).normalized;
            pManager.AddCurrentAction("Move");
            while (true)
            {
                // The 0.1 tolerance stops the move before the goal is overshot, since exact
                // arrival is unlikely.
                if((v3Postion - pTransform.position).magnitude < 0.1f)
                {
                    pManager.CurrentActionFinish(pManager.GetCurrentAction());
                    break;
                }
                if (pManager.GetCurrentAction() != null)
                {
                    pManager.GetCurrentAction().SetLookAtDir((v3Postion - pTransform.position).normalized);
                }
                yield return 0;
            }

            pLookAt = (cPlayer.pTransform.position - pTransform.position).normalized;
            cPlayer.OnLearnSkill();


            



        }
    }
}
