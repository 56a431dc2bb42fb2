/*
 * Runs one actor's actions through two slots: a reserved action that has been requested but whose
 * animator state has not yet started, and a current action that is playing. Init indexes the
 * actor's stock entries three ways: by index and level, by action ID and level, and by unique ID.
 * Every AddCurrentAction overload ends in the four-argument version. That version creates the
 * reserved action, ends the current one and points the animator at whichever of the two action
 * states is not active. Each LateUpdate polls the animator until that state is entered, then
 * promotes the reserved action to current and starts its effects. It then tracks normalized time
 * to replay effects on loops, or to chain or finish non-looping actions. Init must run before any
 * other call, since almost every method dereferences m_cOwner.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Zenvavan.Game.Actor;
using Zenvavan.Framework;

namespace Zenvavan.Game.Actor
{
    public class IActionManager
    {
        /// <summary>
        /// Parameter and state hashes are computed once. Using two action states lets a new action
        /// start from whichever state is not playing, so the animator always has a real transition
        /// to make.
        /// </summary>
        protected static readonly int s_nActionBoolHash = Animator.StringToHash("Action");
        protected static readonly int s_nActionIDHash1 = Animator.StringToHash("ActionID1");
        protected static readonly int s_nActionIDHash2 = Animator.StringToHash("ActionID2");
        /// <summary>
        /// These are full-path hashes and are compared against AnimatorStateInfo.nameHash of layer
        /// 0.
        /// </summary>
        protected static readonly int s_nActionState1 = Animator.StringToHash("Base Layer.Action1");
        protected static readonly int s_nActionState2 = Animator.StringToHash("Base Layer.Action2");

        protected static readonly int s_nIdleBoolHash = Animator.StringToHash("Idle");
        protected static readonly int s_nIdleState = Animator.StringToHash("IdleState");

        protected static readonly int s_nLevelHash = Animator.StringToHash("ActionLevel");

        protected class ReservedAction
        {
            public int m_nActionID;
            public int m_nActionLevel;    // -1 is default
            public int m_nSkillID;        // 0 is default
            public bool m_bFreezing;      // false is default
            public bool m_bCombo;

            public ReservedAction(int i_nActionID, int i_nActionLevel, int i_nSkillID, bool i_bFreezing, bool i_bCombo)
            {
                m_nActionID = i_nActionID;
                m_nActionLevel = i_nActionLevel;
                m_nSkillID = i_nSkillID;
                m_bFreezing = i_bFreezing;
                m_bCombo = i_bCombo;
            }
        }

        /// <summary>
        /// Set by Init. Almost every method reads its animator, character controller or effect
        /// manager without checking the owner for null.
        /// </summary>
        public IActor m_cOwner;

        private IAction cActionBase;

        private int m_nCurrentActionIndex;
        /// <summary>
        /// Holds the action created by AddCurrentAction until LateUpdate sees its animator state
        /// start. While it is non-null, further adds return null, and the query methods report it
        /// in preference to the playing action.
        /// </summary>
        private IAction m_cReservedAction;

        /// <summary>
        /// Maps stock index to level to stock entry, while m_dicNameAction maps action ID string to
        /// level to stock entry. Both point to the same entries, and Init rejects a second entry at
        /// the same level under the same key.
        /// </summary>
        protected Dictionary<int, Dictionary<int, ActionStockList.StockStruct>> m_dicAction = new Dictionary<int, Dictionary<int, ActionStockList.StockStruct>>();
        protected Dictionary<string, Dictionary<int, ActionStockList.StockStruct>> m_dicNameAction = new Dictionary<string, Dictionary<int, ActionStockList.StockStruct>>();

        //유니크 액션 관리
        protected Dictionary<int, ActionStockList.StockStruct> m_dicUniqueAction = new Dictionary<int, ActionStockList.StockStruct>();

        /// <summary>
        /// Stores the whole-number part of the last normalized time, used to detect each new loop
        /// cycle. For example, 1.9 stores 1; when the next frame reads 2.05, 2 &gt; 1 and the
        /// effect replays. The initial value is -1.
        /// </summary>
        private int m_nActionLoop = -1;

        /// <summary>
        /// When false, AddCurrentAction returns null and IsEnableNextAction returns false.
        /// </summary>
        private bool m_bEnableAdd = true;
        public bool pEnableAdd 
        {
            get { return m_bEnableAdd; }
            set { m_bEnableAdd = value; }
        }

        private IAction m_cCurrentAction
        {
            get { return cActionBase; }
            set { cActionBase = value; }
        }

        public IActionManager()
        {
            m_cCurrentAction = null;
        }

        public virtual void OnDestroy()
        {
        }

        public IAction GetReservedAction()
        {
            return m_cReservedAction;
        }

        /// <summary>
        ///  Idle, Reserved 상태에 다음 액션 추가 가능
        /// </summary>
        /// <returns></returns>
        public virtual bool IsEnableNextAction()
        {
            if (m_bEnableAdd == false)
                return false;

            if (m_cOwner == null || m_cOwner.pAnimator == null)
                return false;

            if (m_cReservedAction == null)
                return true;

            return false;
        }


        /// <summary>
        /// 액션 & 액션스텍 셋팅
        /// </summary>
        public virtual void Init(IActor i_cActor)
        {
            m_cOwner = i_cActor;
            m_dicUniqueAction.Clear();

            foreach (ActionStockList Actionlist in i_cActor.m_List)
            {
                if (Actionlist == null) continue;
                Actionlist.FillUniqueID();
                foreach (ActionStockList.StockStruct Count in Actionlist.m_arStock)
                {

                    //메니저 내 유니크 아이디 저장
                    if (m_dicUniqueAction.ContainsKey(Count.pUniqueID))
                    {
                        throw new System.Exception(string.Format(" exist Action \"{0}\"  Level : \"{1}\""
                            , Count.m_ActionID
                            , Count.m_Level));
                    }
                    m_dicUniqueAction.Add(Count.pUniqueID, Count);

                    //인덱스 존재 여부 확인
                    if (m_dicAction.ContainsKey(Count.m_Index) == false)
                    {
                        Dictionary<int, ActionStockList.StockStruct> Temp = new Dictionary<int, ActionStockList.StockStruct>();
                        m_dicAction.Add(Count.m_Index, Temp);
                    }

                    //레벨 여부 확인 (중복 검사)
                    if (m_dicAction[Count.m_Index].ContainsKey(Count.m_Level))
                    {
                        throw new System.Exception(string.Format(" exist Action \"{0}\"  Level : \"{1}\""
                            , Count.m_ActionID
                            , Count.m_Level));
                    }

                    m_dicAction[Count.m_Index].Add(Count.m_Level, Count);

                    //NameAction 존재 여부 확인
                    if (m_dicNameAction.ContainsKey(Count.m_ActionID) == false)
                    {
                        Dictionary<int, ActionStockList.StockStruct> Temp = new Dictionary<int, ActionStockList.StockStruct>();
                        m_dicNameAction.Add(Count.m_ActionID, Temp);
                    }

                    //레벨 여부 확인 (중복 검사)
                    if (m_dicNameAction[Count.m_ActionID].ContainsKey(Count.m_Level))
                    {
                        throw new System.Exception(string.Format(" exist Action \"{0}\"  Level : \"{1}\""
                            , Count.m_ActionID
                            , Count.m_Level));
                    }

                    m_dicNameAction[Count.m_ActionID].Add(Count.m_Level, Count);
                }
            }


        }

        /// <summary>
        /// The int and string shortcuts default to level 1, no freezing and skill 0.
        /// </summary>
        public virtual IAction AddCurrentAction(int i_nActionIndex)
        {
            return AddCurrentAction(i_nActionIndex, 1, false);
        }

        public virtual IAction AddCurrentAction(string i_strAction) /* boy version */
        {
            return AddCurrentAction(i_strAction, 1, false);
        }
        public virtual IAction AddCurrentAction(string i_strAction, int i_nLevel)   /*  boy version */
        {
            return AddCurrentAction(i_strAction, i_nLevel, false);
        }
        public virtual IAction AddCurrentAction(string i_strAction, bool i_bFeezing) /* monster version */
        {
            return AddCurrentAction(i_strAction, 1, i_bFeezing);
        }

        /// <summary>
        /// A missing action ID logs a warning and returns null. A known ID with a missing level
        /// throws KeyNotFoundException from the dictionary indexer. The name is then mapped to its
        /// stock m_Index.
        /// </summary>
        public virtual IAction AddCurrentAction(string i_strAction, int i_nLevel, bool i_bFeezing)  /* monster version */
        {
            if (m_dicNameAction.ContainsKey(i_strAction) == false)
            {
                Util.Warring(string.Format("Can not find Action {0}", i_strAction));
                return null;
            }

            return AddCurrentAction(m_dicNameAction[i_strAction][i_nLevel].m_Index, i_nLevel, i_bFeezing);
        }

        public virtual IAction AddCurrentAction(int i_nActionIndex, bool i_bFreezing) /*  vega version */
        {
            return AddCurrentAction(i_nActionIndex, 1, i_bFreezing);
        }

        public virtual IAction AddCurrentAction(int i_nActionIndex, int i_nLevel)  //player version
        {
            return AddCurrentAction(i_nActionIndex, i_nLevel, false);
        }

        /// <summary>
        /// Requires a non-null m_cReservedAction. The stock index is written to the ActionID
        /// parameter of the action state that is not active, and 1 or 2 is recorded for LateUpdate.
        /// For example, if layer 0 is in Action1, ActionID2 is set and m_nToActionNum becomes 2.
        /// From idle or Action2, it uses 1. During a transition, the destination state decides.
        /// </summary>
        void SetReserverdAnimator()
        {
            m_cOwner.pAnimator.SetBool(s_nActionBoolHash, true);
            m_cOwner.pAnimator.SetBool(s_nIdleBoolHash, false);

            AnimatorStateInfo info = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
            if (m_cOwner.pAnimator.IsInTransition(0))
            {
                info = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);
            }

            if (info.nameHash == s_nActionState1)
            {
                m_cOwner.pAnimator.SetFloat(s_nActionIDHash2, (float)m_cReservedAction.m_cStock.m_Index);

                m_nToActionNum = 2;
            }
            else
            {
                m_cOwner.pAnimator.SetFloat(s_nActionIDHash1, (float)m_cReservedAction.m_cStock.m_Index);

                m_nToActionNum = 1;
            }
            //레벨을 올려줌
            m_cOwner.pAnimator.SetFloat(s_nLevelHash, (float)m_cReservedAction.m_cStock.m_Level);
        }

        /// <summary>
        /// The existence check runs before the busy check, so an unknown index or level throws even
        /// while another action is pending. A busy manager, by contrast, returns null.
        /// </summary>
        public virtual IAction AddCurrentAction(int i_nActionIndex, int i_nLevel, bool i_bFreezing, int i_nSkill)
        {
            if (m_bEnableAdd == false)
                return null;

            if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null || m_cOwner.pAnimator.layerCount == 0)
                return null;

            if (m_cOwner.pAnimator.IsInTransition(0))
            {

            }

            if (!m_dicAction.ContainsKey(i_nActionIndex) || !m_dicAction[i_nActionIndex].ContainsKey(i_nLevel))
            {
                throw new System.Exception(string.Format("Can not find Action {0}", i_nActionIndex));
            }

            // Null here cannot be told apart from the null returned when adding is disabled.
            if (m_cReservedAction != null)
                return null;    // 여기 방식이 좀 그럼

            m_cReservedAction = CreateAction(m_dicAction[i_nActionIndex][i_nLevel], m_cOwner);
            if (m_cReservedAction == null)
                return null;    // 여기 방식이 좀 그럼

            // 애니메이션이 끝나기 전에 다음 애니메이션 명령이 온다
            // 액션에서 임팩트 등록해 놓았다면 액션이 날라간다
            EndEffect();

            // EndEffect runs first because it reads m_cCurrentAction, and clearing the slot first
            // would skip the effect end. Between here and the promotion in LateUpdate, only the
            // reserved slot is filled.
            if (m_cCurrentAction != null)
            {
                m_cCurrentAction.Finish();
                m_cCurrentAction = null;
            }

            // The skill index is carried into a chained next action by LateUpdate.
            m_cReservedAction.pSkillIndex = i_nSkill;
            m_cReservedAction.pFreezing = i_bFreezing;      // false is default

            SetReserverdAnimator();


            // An owner on the Invincible layer keeps that layer. The reserved action is returned
            // without any collision layer change.
            if (Util.GetLayer("Invincible") == m_cOwner.gameObject.layer)
            {
                return m_cReservedAction;
            }

            // Actions marked IsIgnoreCollision move the owner to the ActorIgnore layer. Otherwise
            // the owner returns to its faction's layer.
            if (m_cReservedAction.m_cStock.IsIgnoreCollision == true)
            {
                m_cOwner.gameObject.layer = Util.GetLayer("ActorIgnore");
            }
            else
            {
                m_cOwner.gameObject.layer = IActor.GetLayer(m_cOwner.pFaction);
            }

            return m_cReservedAction;
        }

        public virtual IAction AddCurrentAction(int i_nActionIndex, int i_nLevel, bool i_bFreezing)
        {
            return AddCurrentAction(i_nActionIndex, i_nLevel, i_bFreezing, 0);
        }

        /// <summary>
        /// This is a virtual factory. Any override that returns null makes AddCurrentAction return
        /// null.
        /// </summary>
        public virtual IAction CreateAction(ActionStockList.StockStruct i_stStock, IActor i_cOwner)
        {
            IAction cAction = new IAction(i_stStock, i_cOwner);
            return cAction;
        }

        /// <summary>
        /// 액션 끝 여부
        /// </summary>
        /// <param name="i_cAction"></param>
        /// <returns>true 끝 </returns>
        public bool IsFinished(IAction i_cAction)
        {
            if (m_cReservedAction == i_cAction)
            {
                return false;
            }
            if (i_cAction != m_cCurrentAction)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Returns false only for the pending action itself. With no action pending, a null
        /// argument also gives false.
        /// </summary>
        public bool IsReservedAction(IAction i_cAction)//true 아님
        {
            if (i_cAction != m_cReservedAction)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Like the other IsCurrentAction overloads, this checks the reserved action first. A
        /// just-added action therefore counts as current before its animator state starts.
        /// </summary>
        public virtual bool IsCurrentAction(IAction i_cAction)
        {
            IAction cAction = (m_cReservedAction != null) ? m_cReservedAction : m_cCurrentAction;

            if (cAction == i_cAction)
                return true;

            return false;
        }

        public virtual bool IsCurrentAction(int i_nActionIndex)
        {
            IAction cAction = (m_cReservedAction != null) ? m_cReservedAction : m_cCurrentAction;

            if (cAction == null)
                return false;

            if (i_nActionIndex == cAction.m_cStock.m_Index)
                return true;
            return false;
        }

        //유니크 아이디 값 비교
        public virtual bool IsCurrentActionFromUnique(int i_nActionIndex)
        {
            IAction cAction = (m_cReservedAction != null) ? m_cReservedAction : m_cCurrentAction;

            if (cAction == null)
                return false;

            if (i_nActionIndex == cAction.m_cStock.pUniqueID)
                return true;
            return false;
        }

        /// <summary>
        /// Matches the action ID string only; the level is not compared.
        /// </summary>
        public virtual bool IsCurrentAction(string i_strAction)
        {
            IAction cAction = (m_cReservedAction != null) ? m_cReservedAction : m_cCurrentAction;
            if (cAction == null)
                return false;

            if (cAction.m_cStock.m_ActionID == i_strAction)
                return true;
            return false;
        }

        /// <summary>
        /// Resets the loop counter while an action is pending. Without this, the initial -1 would
        /// make the first LateUpdate after promotion see (int)0.1 = 0 &gt; -1 and call PlayEffect a
        /// second time.
        /// </summary>
        public virtual void Update()
        {
            if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null || m_cOwner.pAnimator.layerCount == 0)
                return;

            if (m_cReservedAction == null)
                return;

            if (m_cCurrentAction == m_cReservedAction)
                return;

            m_nActionLoop = 0;
        }

        public virtual void DoIdle()
        {
            Finish();
        }

        /// <summary>
        /// Holds the target action state (1 or 2) chosen by SetReserverdAnimator. It is -1 before
        /// any add.
        /// </summary>
        int m_nToActionNum = -1;
        /// <summary>
        /// Promotion runs before the component null check and reads pAnimator directly. While the
        /// target state has not started, the method returns early, and no current action updates
        /// that frame.
        /// </summary>
        public virtual void LateUpdate()
        {
            if (m_cReservedAction != null)
            {
                int nNextState = (m_nToActionNum == 1) ? s_nActionState1 : s_nActionState2;
                AnimatorStateInfo info = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0);
                AnimatorStateInfo next = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);

                if (m_cOwner.pAnimator.IsInTransition(0))
                {
                    info = next;
                }

                // Clearing the Action bool once the state is entered keeps the animator from
                // leaving and re-entering an action state on the same request.
                if (info.nameHash == nNextState)
                {
                    // Action Start
                    m_cOwner.pAnimator.SetBool(s_nActionBoolHash, false);
                }
                else
                {
                    return;
                }

                // This slot is normally already empty, because AddCurrentAction finished the
                // previous action.
                if (m_cCurrentAction != null)
                {
                    m_cCurrentAction.Finish();
                    m_cCurrentAction = null;
                }

                m_cCurrentAction = m_cReservedAction;
                m_cCurrentAction.SendAction();

                m_nCurrentActionIndex = m_cReservedAction.m_cStock.m_Index;

                // The loop length is taken from the state just entered, or from the destination
                // state during a transition.
                m_cCurrentAction.pOneLoopLength = info.length;

                PlayEffect();

                m_cReservedAction = null;
            }

            if (m_cOwner.pAnimator == null ||
                m_cOwner.pCharacterController == null
                || m_cOwner.pAnimator.layerCount == 0)
                return;

            // With nothing playing, a player owner turns collision between the player and monster
            // faction layers back on.
            if (m_cCurrentAction == null)
            {
                if (m_cOwner.pFaction == IActor.E_FACTION.E_Player)
                    Physics.IgnoreLayerCollision(Util.GetLayer(IActor.GetLayerName(IActor.E_FACTION.E_Player)), Util.GetLayer(IActor.GetLayerName(IActor.E_FACTION.E_Monster)), false);

                return;
            }

            float normalTime = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime;
            if (m_cOwner.pAnimator.IsInTransition(0))
            {
                normalTime = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0).normalizedTime;
            }

            // Replays effects once per cycle boundary on looping actions. For example, normalized
            // time 3.02 gives 3, which is greater than the stored 2.
            if (m_cCurrentAction.m_cStock.m_IsLoop == true && m_nActionLoop < (int)normalTime)
            {
                PlayEffect();
            }

            m_nActionLoop = (int)normalTime;

            // A non-looping action ends at normalized time 1. A non-zero m_NextActionTableIndex is
            // decoded into a local index and level and queued with the same skill index, and the
            // return skips updating the old action. Otherwise Finish clears both slots.
            if (m_cCurrentAction.m_cStock.m_IsLoop == false && normalTime >= 1f)
            {
                EndEffect();
                m_nCurrentActionIndex = 0;

                if (m_cCurrentAction.m_cStock.m_NextActionTableIndex != 0)
                {
                    AddCurrentAction(IAction.TableToLocalIndex(m_cCurrentAction.m_cStock.m_NextActionTableIndex),
                        IAction.TableToLocalLevel(m_cCurrentAction.m_cStock.m_NextActionTableIndex),
                        false,
                        m_cCurrentAction.pSkillIndex);

                    return;
                }
                else
                {
                    Finish();
                    m_cCurrentAction = null;
                }
            }

            // Runs only for an action that was not finished or chained this frame.
            if (m_cCurrentAction != null)
                m_cCurrentAction.Update();
        }

        /// <summary>
        /// Clears whichever slot holds the given action, and ends effects only for the playing one.
        /// The Action bool is dropped, and Idle is set true only when no reserved action is
        /// waiting, so a pending action still gets its animator state.
        /// </summary>
        public virtual void CurrentActionFinish(IAction i_cAction)
        {

            if (i_cAction == m_cCurrentAction)
            {
                EndEffect();
                m_cCurrentAction = null;
            }

            if (i_cAction == m_cReservedAction)
            {
                m_cReservedAction = null;
            }

            if (m_cOwner.pAnimator == null)
                return;

            if (m_cOwner.pAnimator.GetBool(s_nActionBoolHash) == true)
            {
                m_cOwner.pAnimator.SetBool(s_nActionBoolHash, false);
            }

            if (m_cReservedAction == null)
            {
                m_cOwner.pAnimator.SetBool(s_nIdleBoolHash, true);
            }
        }

        /// <summary>
        /// Calls Finish on the reserved action and the current action and empties both slots.
        /// Animator parameters and effects are left alone.
        /// </summary>
        public virtual void Finish()
        {
            if (m_cReservedAction != null)
            {
                m_cReservedAction.Finish();
            }

            m_cReservedAction = null;
            if (m_cCurrentAction != null)
            {
                m_cCurrentAction.Finish();
                m_cCurrentAction = null;
            }

            m_nCurrentActionIndex = 0;
        }

        /// <summary>
        /// Passing false does nothing. Passing true clears the current action's freezing flag
        /// before everything is finished.
        /// </summary>
        public void SetIdle(bool i_bIdle)
        {
            if (i_bIdle == true)
            {
                if (m_cCurrentAction != null)
                {
                    m_cCurrentAction.pFreezing = false;
                }
                Finish();
            }
        }

        public void ClearAllAction()
        {
            Finish();
        }

        /// <summary>
        /// Prefers the pending action, whereas GetPlayAction returns only the action that has
        /// actually started.
        /// </summary>
        public IAction GetCurrentAction()
        {
            IAction cTempAction = (m_cReservedAction != null) ? m_cReservedAction : m_cCurrentAction;
            return cTempAction;
        }

        public IAction GetPlayAction()
        {
            return m_cCurrentAction;
        }

        public bool IsIdle()
        {
            if (m_cCurrentAction == null && m_cReservedAction == null)
                return true;

            return false;
        }

        public Animator GetAnimator()
        {
            return m_cOwner.pAnimator;
        }

        #region EffectManager

        /// <summary>
        /// The fractional part of normalized time gives the position within the current cycle; for
        /// example, 2.25 becomes 0.25. pPreCuttingTime is added as an offset, and the destination
        /// state is used during a transition.
        /// </summary>
        protected void PlayEffect()
        {
            if (m_cOwner.pEffectManager == null || m_cCurrentAction == null)
                return;

            float fNormalTime = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime % 1.0f;
            float fNormalLength = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo(0).length;

            if (m_cOwner.pAnimator.IsInTransition(0))
            {
                fNormalTime = (m_cOwner.pAnimator.GetNextAnimatorStateInfo(0).normalizedTime % 1.0f);
                fNormalLength = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0).length;
            }

            m_cOwner.pEffectManager.OnStartAction(m_cCurrentAction.m_cStock.m_ActionID, m_cCurrentAction.m_cStock.m_Level, fNormalTime + m_cCurrentAction.pPreCuttingTime, fNormalLength, m_cOwner.pAnimator.transform);
        }

        /// <summary>
        /// Does nothing when no action is playing, so callers must run it before clearing
        /// m_cCurrentAction.
        /// </summary>
        protected void EndEffect()
        {
            if (m_cOwner.pEffectManager == null || m_cCurrentAction == null)
                return;

            m_cOwner.pEffectManager.OnEndAction(m_cCurrentAction.m_cStock.m_ActionID, m_cCurrentAction.m_cStock.m_Level);
        }
        #endregion EffectManager

        #region InboxManager - Action Unique id

        /// <summary>
        /// Uses level 1 as the default.
        /// </summary>
        public bool HasAction(string i_strActionID)
        {
            return HasAction(i_strActionID, 1);
        }

        public bool HasAction(string i_strActionID, int i_nLevel)
        {
            if (m_dicNameAction.ContainsKey(i_strActionID) == false)
                return false;

            if (m_dicNameAction[i_strActionID].ContainsKey(i_nLevel) == false)
                return false;

            return true;
        }

        /// <summary>
        /// 박스 매니져 내 키의 유니크 값을 찾아냄
        /// </summary>
        public int GetUniqueActionID(string i_strAction, int i_nLevel)
        {
            if (m_dicNameAction.ContainsKey(i_strAction) == false)
                return 0;
            if (m_dicNameAction[i_strAction].ContainsKey(i_nLevel) == false)
                return 0;
            return m_dicNameAction[i_strAction][i_nLevel].pUniqueID;
        }

        /// <summary>
        /// 박스 매니져 내 키의 유니크 값을 찾아냄
        /// </summary>
        public int GetUniqueActionID(int i_nAction, int i_nLevel)
        {
            if (m_dicAction.ContainsKey(i_nAction) == false)
                return 0;
            if (m_dicAction[i_nAction].ContainsKey(i_nLevel) == false)
                return 0;
            return m_dicAction[i_nAction][i_nLevel].pUniqueID;
        }

        /// <summary>
        /// The argument is decoded with IAction.TableToLocalIndex and TableToLocalLevel. Unlike the
        /// GetUniqueActionID lookups, a missing index or level throws KeyNotFoundException.
        /// </summary>
        public ActionStockList.StockStruct GetStock(int i_nActionUniqueIndex)
        {
            int nAction = IAction.TableToLocalIndex(i_nActionUniqueIndex);
            int nLevel = IAction.TableToLocalLevel(i_nActionUniqueIndex);
            return m_dicAction[nAction][nLevel];
        }
        #endregion InboxManager - Action Unique id
    }
}
