/*
 * Static handlers that apply battle messages received through NetworkManager to the local game. AI
 * spawns and events go to AIWorld, and attack results update HP, damage numbers and special
 * gauges. Monster death and disappearance go to ActorManager, and groggy messages move players
 * into or out of a dying state. register adds every handler to NetworkManager's static events and
 * unregister removes the same set, so the calls must be paired. Actors are resolved from a ushort
 * GUID plus a faction; the attack and groggy handlers return false when a lookup fails, while
 * target-select and comeback ignore unknown monsters and return true.
 */
#region Imports
using UnityEngine;
using Zenvavan.Game.Actor;
using Zenvavan.Game.UI;
#endregion


namespace Zenvavan.Game
{   
    /// <summary>
    /// Holds no instance state; the constructor does nothing and all work happens in static
    /// members.
    /// </summary>
    public class BattleClientAckImp
    {
        #region Constructors & C#
        public BattleClientAckImp()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Subscribes each handler to its NetworkManager static event; each += adds another
        /// subscription, so running register twice without unregister makes every message be
        /// handled twice.
        /// </summary>
        public static void register()
        {
            Zenvavan.Framework.NetworkManager.OnSpawnAIHandler += onSpawnAI;
            Zenvavan.Framework.NetworkManager.OnExcuteEventHandler += onExcuteEvent;

            Zenvavan.Framework.NetworkManager.OnMonsterAttackHandler += onMonsterAttack;
            Zenvavan.Framework.NetworkManager.OnCharacterAttackHandler += onCharacterAttack;

            Zenvavan.Framework.NetworkManager.OnMonsterDieHandler += onMonsterDie;
            Zenvavan.Framework.NetworkManager.OnMonsterDisappearHandler += onMonsterDisappear;

            Zenvavan.Framework.NetworkManager.OnStageClearUIHandler += onPopupStageClearUI;
            Zenvavan.Framework.NetworkManager.OnDropItemPickUpHandler += onPickupItem;
            Zenvavan.Framework.NetworkManager.OnGroggyHandler += onGroggy;
            Zenvavan.Framework.NetworkManager.OnGroggyClearHandler += onGroggyClear;

            Zenvavan.Framework.NetworkManager.OnMonsterTargetSelectHandler += onMonsterTargetSelect;
            Zenvavan.Framework.NetworkManager.OnComebackhomeAIHandler += onAIComebackhome;
        }

        /// <summary>
        /// Removes exactly the handlers register added; removing a handler that was never added
        /// leaves a C# event unchanged.
        /// </summary>
        public static void unregister()
        {
            Zenvavan.Framework.NetworkManager.OnSpawnAIHandler -= onSpawnAI;
            Zenvavan.Framework.NetworkManager.OnExcuteEventHandler -= onExcuteEvent;

            Zenvavan.Framework.NetworkManager.OnMonsterAttackHandler -= onMonsterAttack;
            Zenvavan.Framework.NetworkManager.OnCharacterAttackHandler -= onCharacterAttack;

            Zenvavan.Framework.NetworkManager.OnMonsterDieHandler -= onMonsterDie;
            Zenvavan.Framework.NetworkManager.OnMonsterDisappearHandler -= onMonsterDisappear;

            Zenvavan.Framework.NetworkManager.OnStageClearUIHandler -= onPopupStageClearUI;
            Zenvavan.Framework.NetworkManager.OnDropItemPickUpHandler -= onPickupItem;
            Zenvavan.Framework.NetworkManager.OnGroggyHandler -= onGroggy;
            Zenvavan.Framework.NetworkManager.OnGroggyClearHandler -= onGroggyClear;

            Zenvavan.Framework.NetworkManager.OnMonsterTargetSelectHandler -= onMonsterTargetSelect;
            Zenvavan.Framework.NetworkManager.OnComebackhomeAIHandler -= onAIComebackhome;
        }

        /// <summary>
        /// Forwards the whole spawn message to AIWorld, which places the new AI under AIWorld's own
        /// transform; the message is dropped when no AIWorld exists.
        /// </summary>
        private static void onSpawnAI(ushort i_guid, int i_idAI, int i_idGeneral, Vector3 i_pos, float i_degreeY, int i_idAppear, int i_idPatrolGroup, bool i_directSpawn, int monsterHP)
        {
            if (null == AIWorld.instance)
            {
                return;
            }

            AIWorld.instance.spawnAI(AIWorld.instance.transform, i_guid, i_idAI, i_idGeneral, i_pos, i_degreeY, i_idAppear, i_idPatrolGroup, i_directSpawn, monsterHP);
        }

        /// <summary>
        /// With no AIWorld the event counts as handled (true) without running; otherwise
        /// AIWorld.excuteEvent decides the result.
        /// </summary>
        private static bool onExcuteEvent(int i_idEvent)
        {
            if (null == AIWorld.instance)
            {
                return true;
            }

            return AIWorld.instance.excuteEvent(i_idEvent);
        }

        [System.Obsolete("고쳐야해 히터 포지션 들어오게")]
        private static bool onMonsterAttack(ushort i_guidAttacker, ushort i_guidDefender, int i_damage, int i_nHitID, byte i_byGage)
        {
            // An attacker GUID equal to the defender GUID marks a self-inflicted hit, for which no
            // attacker actor is attached to the damage record.
            bool bSelf = (i_guidAttacker == i_guidDefender) ? true : false;
            // The defender is looked up only in the player faction; if no player has that GUID the
            // message returns false and no damage number is shown.
            var target = Framework.ActorManager.instance.GetActorAtGUID(i_guidDefender, IActor.E_FACTION.E_Player);
            if (null == target)
            {
                return false;
            }
            else
            {
                IActor myPlayer = Framework.ActorManager.instance.GetMyPlayer();

                // The defender's own position is what gets stored as m_HitterPos in the damage
                // record below.
                Vector3 vecHitterPos = target.pTransform.position;
                // 본인이다 
                if (myPlayer == target)
                {
                    var state = Framework.NetworkManager.instance.pSelectedHeroInfo;
                    // The local hero's HP lives in NetworkManager's selected hero info and is
                    // clamped at 0, e.g. 30 HP taking 50 damage leaves 0, not -20.
                    state.pHP -= i_damage;
                    state.pHP = Mathf.Max(state.pHP, 0);
                    Framework.NetworkManager.instance.OnPlayerUI();

                    // 특수게이지 수치 업데이트
                    Actor.Player.Actor cActor = target as Actor.Player.Actor;
                    cActor.SetSpecialGage(i_byGage);

                    if (null != UIPotion.instance)
                    {
                        UIPotion.instance.onAutoUsePotionUpdate();
                    }

                    UIWorldFunction.systemMessage(string.Format("Damage : {0}", i_damage));
                }
                else
                {
                    // A player other than the local one was hit: the local simulation is driven by
                    // a damage record built from the hit definition for i_nHitID.
                    var hitCheck = Zenvavan.Core.BaseSingleton<HitManager>.instance.GetHitCheck(i_nHitID);

                    IActor.Damage formula;
                    formula = new IActor.Damage();
                    if (!bSelf)
                        formula.m_cFrom = Framework.ActorManager.instance.GetActorAtGUID(i_guidAttacker, IActor.E_FACTION.E_Monster);
                    else
                        formula.m_cFrom = null;

                    formula.m_cHit = hitCheck;
                    formula.m_cHit.m_HitterPos = vecHitterPos;
                    formula.m_nDamage = i_damage;

                    target.SetDamage(formula);

                    var procInterface = (Actor.Player.OtherPlayer)target;
                    // The network-side damage is also recorded with the attacker GUID; monster
                    // hits always pass critical as false.
                    procInterface.setDamageOnNetwork(i_guidAttacker, formula.m_nDamage, false);
                }
            }

            // DAMAGE
            Vector3 vPos = target.pTransform.position;
            // The number is raised by half the character controller's height, e.g. a height of 2
            // puts it 1 unit above the target's position.
            vPos.y += target.pCharacterController.height * 0.5f;
            // A zero-damage hit shows no number; the value is negated so it displays as a loss.
            if (i_damage != 0)
            {
				UIWorld.instance.pHud.setDamage(-i_damage, vPos, UIWorld.instance.getColor(eColorType.E_DAMAGE_HARMER));
            }

            return true;
        }

        /// <summary>
        /// Player-to-monster hit: the target is looked up in the monster faction and the attacker
        /// in the player faction, except when both GUIDs match, where the local player is used as
        /// the attacker.
        /// </summary>
        private static bool onCharacterAttack(ushort i_guidHamer, ushort i_guidTarget, int i_damage, bool i_critical, int i_nHitID, byte i_byGage)
        {
            var target = Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_guidTarget, IActor.E_FACTION.E_Monster);
            if (null == target)
            {
                return false;
            }

            bool bSelf = (i_guidTarget == i_guidHamer) ? true : false;
            IActor attacker = null;
            if (false == bSelf)
            {
                attacker = Framework.ActorManager.instance.GetActorAtGUID(i_guidHamer, IActor.E_FACTION.E_Player);
            }
            else
            {
                attacker = Framework.ActorManager.instance.GetMyPlayer();
            }
            if (null == attacker)
            {
                return false;
            }

            IActor myPlayer = Framework.ActorManager.instance.GetMyPlayer();
            // Only the local player's gauge is updated, and not in the self case where the local
            // player was substituted as the attacker.
            if (myPlayer == attacker && false == bSelf)
            {
                Actor.Player.Actor cActor = attacker as Actor.Player.Actor;
                // 특수게이지 수치 업데이트
                cActor.SetSpecialGage(i_byGage);
            }

            Actor.AI.AIActor cTarget = (Actor.AI.AIActor)target;
            // Damage goes through the monster's network path with the resolved attacker's GUID,
            // which can differ from i_guidHamer in the self case.
            cTarget.setDamageOnNetwork(attacker.pTWGuid, i_damage, i_critical);
            return true;
        }

        /// <summary>
        /// Death and disappearance are passed to ActorManager by GUID and always report handled.
        /// </summary>
        private static bool onMonsterDie(ushort i_guidTarget)
        {
            Zenvavan.Framework.ActorManager.instance.onMonsterDie(i_guidTarget);
            return true;
        }

        private static bool onMonsterDisappear(ushort i_guidTarget)
        {
            Zenvavan.Framework.ActorManager.instance.onMonsterDisappear(i_guidTarget);
            return true;
        }

        /// <summary>
        /// Shows the stage-clear popup through AIWorld and always reports handled.
        /// </summary>
        private static bool onPopupStageClearUI()
        {
            AIWorld.instance.excutePopupStageClearUI();
            return true;
        }

        /// <summary>
        /// Passes the pickup result and item serial straight to DropItemManager and always reports
        /// handled.
        /// </summary>
        public static bool onPickupItem(bool result, long i_Serial)
        {
            DropItemManager.PickupDropItem(result, i_Serial);

            return true;
        }

        /// <summary>
        /// A GUID equal to the local player's, or 0, puts the local player into the groggy state;
        /// any other GUID targets another player.
        /// </summary>
        private static bool onGroggy(ushort i_userGuid, byte i_groggyTime, float i_applyGroggyTime)
        {
            IActor cMyPlayer = Framework.ActorManager.instance.GetMyPlayer();

            if (cMyPlayer.pTWGuid == i_userGuid || i_userGuid == 0)
            {
                IActor cActor = cMyPlayer;
                cActor.ClearBuff();
                if (null == cActor)
                {
                    return false;
                }
                var cManager = (Actor.Player.Manager.Mine)cActor.pManager;
                // pDying on the local Mine manager marks the dying state; the drop-item touch UI
                // and all menus close before the groggy countdown is shown with both timing
                // values.
                cManager.pDying = true;

                UIDropItemTouch.close();
                UIWorldFunction.closeAllMenu();
                UIWorld.instance.pIngame.setGroggyState(i_groggyTime, i_applyGroggyTime);

            }
            else
            {
                IActor target = Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_userGuid, IActor.E_FACTION.E_Player);
                if (null == target)
                {
                    return false;
                }
                // Remote players also have their buffs cleared before entering the dying state.
                target.ClearBuff();
                var pOtherPlayer = (Actor.Player.OtherPlayer)target;

                // 다이어니메이션 처리
                pOtherPlayer.SetDying(true);
            }

            return true;
        }

        /// <summary>
        /// Reverses onGroggy with the same GUID rule (local player or 0, otherwise another player)
        /// and sets HP to the server's i_curHP instead of adjusting it.
        /// </summary>
        private static bool onGroggyClear(ushort i_userGuid, int i_curHP)
        {
            IActor cMyPlayer = Framework.ActorManager.instance.GetMyPlayer();

			if (cMyPlayer.pTWGuid == i_userGuid || i_userGuid == 0)
            {
                IActor cActor = cMyPlayer;
                if (null == cActor)
                {
                    return false;
                }
                // Both pIsDie and pDying are reset before the UI returns to its normal state and
                // the HP display refreshes.
                cActor.pIsDie = false;
                var cManager = (Actor.Player.Manager.Mine)cActor.pManager;
                cManager.pDying = false;

                UIWorldFunction.setNormalState();

                var state = Framework.NetworkManager.instance.pSelectedHeroInfo;
                state.pHP = i_curHP;
                Framework.NetworkManager.instance.OnPlayerUI();
            }
            else
            {
                IActor target = Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_userGuid, IActor.E_FACTION.E_Player);
                if (null == target)
                {
                    return false;
                }

                var pOtherPlayer = (Actor.Player.OtherPlayer)target;


                pOtherPlayer.SetDying(false);
                // Remote players take the new HP on the actor and refresh their own UI.
                pOtherPlayer.pCurrentHP = i_curHP;
                pOtherPlayer.updateUI();
            }

            return true;
        }

        /// <summary>
        /// Sets which player a monster chases; an unknown monster or a target GUID of 0 leaves the
        /// monster unchanged.
        /// </summary>
        static private bool onMonsterTargetSelect(ushort i_kMonsterGuid, ushort i_kTargetGuid)
        {
            var pMonster = (Actor.AI.AIActor)Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_kMonsterGuid, IActor.E_FACTION.E_Monster);
            if (null == pMonster)
            {
                return true;
            }

            if (0 == i_kTargetGuid)
            {
                return true;
            }

            var pTarget = Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_kTargetGuid, IActor.E_FACTION.E_Player);
            // A nonzero GUID with no matching player clears both the target actor and the move
            // target.
            if (null == pTarget)
            {
                pMonster.pTargetActor = pTarget;
                pMonster.pTargetMove = null;
            }
            else
            {
                pMonster.pTargetActor = pTarget;
                pMonster.pTargetMove = pTarget.pTransform;
            }


            return true;
        }

        /// <summary>
        /// An unknown monster guid is ignored and the message counts as handled.
        /// </summary>
        static private bool onAIComebackhome(ushort i_kTargetGuid, Vector3 i_pos)
        {
            // 몬스터의 정보를 갱신해준다....
            var pMonster = (Actor.AI.AIActor)Zenvavan.Framework.ActorManager.instance.GetActorAtGUID(i_kTargetGuid, IActor.E_FACTION.E_Monster);
            if (null == pMonster)
            {
                return true;
            }

            // The server's position becomes the chase point, and the target is dropped before
            // comebackHome is called.
            pMonster.pChasePoint = i_pos;
            pMonster.pTargetActor = null;
            pMonster.comebackHome();
            
            return true;
        }


        #endregion

      
    }
}
