using UnityEngine;
using System.Collections.Generic;


using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.SyncAction;

namespace Zenvavan.Game.Actor.Player.Manager
{
	/**
	 * @class	Other
	 * @brief	Other 액터를 컨트롤하기 위한 메니져 
	 */
	public class Other : IActionManager
	{
		/// <summary>
		/// Server time at which the current synced action started.
		/// </summary>
		protected long m_lActionStartTime = 0;
		protected bool m_bDying = false;
		/// <summary>
		/// Setting this also finishes the running action, so an action never stays unsynced after
		/// death, and switches the animator idle state: 2 while dying, 1 otherwise.
		/// </summary>
		public bool pDying{get{return m_bDying;}set{
				m_bDying = value;
				//@ 21jul11 : 본인이 혼자 사는 경우 싱크되지 않은 액션이 남아 있게된다. (강제로 종료한다.)
				if(m_bDying) {
					IAction cAction = GetCurrentAction();
					if(cAction != null) {
						cAction.Finish();
					}
					m_cOwner.pAnimator.SetFloat(IActionManager.s_nIdleState, 2.0f);
				}
				else {
					m_cOwner.pAnimator.SetFloat(IActionManager.s_nIdleState, 1.0f);
				}
			}}

		/// <summary>
		/// Queued server updates, oldest first. The head is the entry being played or about to be
		/// played.
		/// </summary>
		protected List<SyncQue> m_liSyncQue = new List<SyncQue>();
		protected Vector3 m_v3ToPostion = Vector3.zero;

		/**
		 * @fn	override IAction CreateAction(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		 * @brief	Action 생성 
		 * @param[in]	i_cStock	액션을 이루는 Stock 정보
		 * @param[in]	i_cOwner	액션의 Owner
		 * @return	생성된 액션
		 */
		public override IAction CreateAction(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		{
			IAction cReturn = null;
			switch(i_cStock.MoveType) {
			case ActionStockList.E_MOVE_TYPE.E_LOOK:
			case ActionStockList.E_MOVE_TYPE.E_CONTROL_LOOKAT_DETECT: {
					cReturn = new SyncAction.ControlLookAt(i_cStock, i_cOwner);
					break;
				}
			case ActionStockList.E_MOVE_TYPE.E_ONLY_MOVE: {
					cReturn = new SyncAction.ControlOnlyMove(i_cStock, i_cOwner);
					break;
				}
			case ActionStockList.E_MOVE_TYPE.E_TARGET_ONCE:
			case ActionStockList.E_MOVE_TYPE.E_DETECT_TARGET: {
					cReturn = new SyncAction.TargetOnce(i_cStock, i_cOwner);
					break;
				}
			case ActionStockList.E_MOVE_TYPE.E_TAGET_FOLLOW: {
					cReturn = new SyncAction.TargetFollow(i_cStock, i_cOwner);
					break;
				}
			case ActionStockList.E_MOVE_TYPE.E_LOOK_ONCE: {
					cReturn = new SyncAction.ControlOnce(i_cStock, i_cOwner);
					break;
				}
			default: {
				cReturn = new IAction(i_cStock, i_cOwner);
					break;
				}
			}

			return cReturn;
		}

		/**
		 * @fn	void SetAction(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)
		 * @brief	Action을 갱신 
		 * @param[in]	i_nActionID	Action ID
		 * @param[in]	i_fCurDir	패킷 바라보는 방향
		 * @param[in]	i_v3Position	위치 정보
		 * @param[in]	i_lServerTime	서버 시간
		 */
		public void SetAction(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)
		{
			// The new action's start point is appended as the last move of the previous entry, so
			// the previous action walks to where the next one begins.
			if(m_liSyncQue.Count > 0) {
				m_liSyncQue[m_liSyncQue.Count - 1].AddMoveLast(i_v3Position, i_fCurDir);
			}

			SyncQue cQue = new SyncQue(i_nActionID, i_v3Position, i_fCurDir, i_lServerTime);
			m_liSyncQue.Add(cQue);
		}
		
		/**
		 * @fn	SetPosition(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)                                                                 
		 * @brief	위치 정보 보정 
		 * @param[in]	i_nActionID	Action ID
		 * @param[in]	i_fCurDir	패킷 바라보는 방향
		 * @param[in]	i_v3Position	위치 정보
		 * @param[in]	i_lServerTime	서버 시간
		 */
		public virtual void SetPosition(int i_nActionID, float i_fCurDir, Vector3 i_v3Position, long i_lServerTime)
		{
			// Attaches a position correction to the queued entry whose server time is not later
			// than the packet's. Only pure-move and look actions accept corrections.
			for(int i = 0; i < m_liSyncQue.Count; i++) {
				if(m_liSyncQue[i].m_lServerTime <= i_lServerTime) {
					if( i + 1 < m_liSyncQue.Count && m_liSyncQue[i + 1].m_lServerTime >= i_lServerTime ||
						i + 1 == m_liSyncQue.Count ) {
						if( GetStock(i_nActionID).MoveType == ActionStockList.E_MOVE_TYPE.E_ONLY_MOVE ||
						    GetStock(i_nActionID).MoveType == ActionStockList.E_MOVE_TYPE.E_LOOK
						) {
							m_liSyncQue[i].AddMoveQue(i_v3Position, i_fCurDir, i_lServerTime);
							return;
						}
					}
				}
			}

			// 첫 번째 SyncQue의 액션이 움직이는 동작이면 무조건 넣어준다.
			// 서버 시간보다 이전 타임이기 때문에 누락된다.
			//  - 게임을 시작하면서 움직이는 경우가 이런 경우이다.
			if(m_liSyncQue.Count == 1) {
				if( GetStock(m_liSyncQue[0].m_nAction).MoveType == ActionStockList.E_MOVE_TYPE.E_ONLY_MOVE ||
				    GetStock(m_liSyncQue[0].m_nAction).MoveType == ActionStockList.E_MOVE_TYPE.E_LOOK ||
				    GetStock(m_liSyncQue[0].m_nAction).MoveType == ActionStockList.E_MOVE_TYPE.E_CONTROL_LOOKAT_DETECT) {
					// @22nov11 : 위치 정보가 선을 타고 가니까 중앙 정위치로 이동해서 따로 서버 시간을 따로 넣어준다.
                    m_liSyncQue[0].AddMoveQue(i_v3Position, i_fCurDir, i_lServerTime);
				}
			}
		}

		/**
		 * @brief	IUpdate에 등록된 인스턴스들을 Update합니다. 
		 */
		public override void Update()
		{
			// Que 제일 앞에 것이 끝이면.
			if( m_liSyncQue.Count > 0 &&
			    m_liSyncQue[0].IsFinish() &&
			    m_liSyncQue[0].m_liMoveInfo.Count == 0
			    ) {
				// 큐에서 지운다.
				m_liSyncQue.RemoveAt(0);
			}
			
			base.Update();
		}
		
		/// <summary>
		/// A negative direction means none was sent and is ignored. With no action ticking, the
		/// angle rotates the current look-at. With an action, the angle is taken from world
		/// forward.
		/// </summary>
		protected virtual void SetLookAt(float i_fDir)
		{
			IAction cAction = GetCurrentAction();
			
			// @ 24aug11 : 틱되고 있는 액션이 없는 상황에서 Dir이랑 0이면 LookAt이 초기화 되어 게릴라의 시트분사가 사방팔방으로 나가게 되었다.
			if(i_fDir < 0.0f) {
				return;
			}
			
			if(cAction == null) {
				Quaternion qStart = Quaternion.AngleAxis(i_fDir, Vector3.up);
				Vector3 v = m_cOwner.pLookAt;	// 바라볼 방향.
				v = qStart * v;
				v.Normalize();
				
				m_cOwner.pLookAt = v;
			}
			else {
				Quaternion qStart = Quaternion.AngleAxis(i_fDir, Vector3.up);
				Vector3 v = Vector3.forward;	// 바라볼 방향.
				v = qStart * v;
				v.Normalize();
				
				cAction.SetLookAtDir(v);
			}
		}
		
		/**
		 * @brief	IUpdate에 등록된 인스턴스들을 LateUpdate합니다. 
		 */
		public override void LateUpdate()
		{
			base.LateUpdate();
			
			if(m_liSyncQue.Count == 0) {
				return;
			}
			
			// The head entry is started once. Later frames only consume its move list.
			if(m_liSyncQue[0].m_bDoing == false) {
				// Action 0 carries only a position. The actor snaps to it and drops the entry, and
				// goes idle if nothing else is queued.
				if(m_liSyncQue[0].m_nAction == 0 /** 이동정보 혹은 무빙일경우(오버라이딩 구현) */) {
					if(m_liSyncQue.Count == 1) {
						DoIdle();
					}
					
					m_cOwner.pTransform.position = m_liSyncQue[0].m_v3StartPosition;
					
					m_liSyncQue.RemoveAt(0);
					return;
				}
				
				IAction cAction = AddCurrentAction(IAction.TableToLocalIndex(m_liSyncQue[0].m_nAction), IAction.TableToLocalLevel(m_liSyncQue[0].m_nAction));
				if(cAction != null) {
					m_cOwner.pTransform.position = m_liSyncQue[0].m_v3StartPosition;
					
					m_liSyncQue[0].m_bDoing = true;

					Quaternion qStart = Quaternion.AngleAxis(m_liSyncQue[0].m_fCurDir, Vector3.up);
					Vector3 v = Vector3.forward;	// 바라볼 방향.
					v = qStart * v;
					v.Normalize();
					
					// A direction of 0 or less is treated as not sent, so the look-at is left
					// alone.
					if(m_liSyncQue[0].m_fCurDir > 0.0f) {
						Zenvavan.Game.Actor.AI.Sync.Action.RecvAction cSyncAction 
							= cAction as Zenvavan.Game.Actor.AI.Sync.Action.RecvAction;
						if(cSyncAction != null) {
							cSyncAction.SetSyncLookAtDir(v);
						}
						else {
							cAction.SetLookAtDir(v);
						}
					}
					// @26may12 : 받는 패킷 보간.
					if(m_liSyncQue.Count > 1) {
						m_cOwner.pAnimator.speed = m_liSyncQue.Count - 1;
					}
					else {
						m_cOwner.pAnimator.speed = 1.0f;
					}
					
				}
			}
			else {
				if(m_liSyncQue[0].m_liMoveInfo.Count > 0) {
					SetLookAt(m_liSyncQue[0].m_liMoveInfo[0].m_fDir);
					
                    // A move point is dropped once it is reached, or right away if more points
                    // wait behind it, so a backlog never stalls on one point.
                    if(LerpPosition(m_liSyncQue[0].m_liMoveInfo[0].m_v3Postion, m_liSyncQue[0].m_liMoveInfo[0].m_lServerTime) || m_liSyncQue[0].m_liMoveInfo.Count > 1) {
						m_liSyncQue[0].m_liMoveInfo.RemoveAt(0);
					}
				}
			}
		}

		/** 
		 * @brief	다복수(Other)는 액션이 없는 상황이면 무조건 true 리턴 
		 * @return	true		반드시 상대방의 액션을 진행시켜야 하는 경우
		 * @return	false		중복되는 액션
		 */
		public override bool IsEnableNextAction()
		{
			IAction cAction = GetCurrentAction();

			// With no running action, the remote player's next action is always allowed.
			if(cAction == null) {
				return true;
			}
			
			if (base.IsEnableNextAction()) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// Moves the actor toward a synced point at the speed of the current action's animation.
		/// Returns true when the actor is placed on the point.
		/// </summary>
		private bool LerpPosition(Vector3 i_v3Current, long i_lServerTime)
		{
			IAction cAction = GetCurrentAction();
			long lServerTime = 0;
			if (Framework.NetworkManager.instance.pLobbyClient.Active) lServerTime = Framework.NetworkManager.instance.pLobbyServerTime;
			else lServerTime = Framework.NetworkManager.instance.pBattleServerTime;

			// If the packet is more than 1000 server-time units old, the actor snaps to the point
			// instead of walking.
			if( lServerTime - i_lServerTime > 1000) {
				m_cOwner.pTransform.position = i_v3Current;
				return true;
			}

			if(cAction == null) {
				m_cOwner.pTransform.position = i_v3Current;
				return true;
			}

			AnimatorStateInfo animatorState = m_cOwner.pAnimator.GetCurrentAnimatorStateInfo( 0 );
			// 스타치가 돌고 있는중에는 다젆니 것으로 적용.
			if(m_cOwner.pAnimator.IsInTransition(0)) {
				animatorState = m_cOwner.pAnimator.GetNextAnimatorStateInfo(0);
			}

			// Speed is the sum of each stock's distance over its movement window. For example,
			// distance 3 over the window 0.2 to 0.8 of a 2 s clip gives 3 / 1.2 = 2.5 units per
			// second.
			float fAniTotalMoveDist = 0, fAniLength;
			foreach(IAction.Stock cStock in cAction.m_cStock.m_Stock) {
				fAniLength = (cStock.m_fMoveEndTime - cStock.m_fMoveStartTime) * animatorState.length;

				if(fAniLength <= 0) {
					continue;
				}

				fAniTotalMoveDist += (cStock.m_fMoveDistance / fAniLength);
			}

			float fCurDistance = Vector3.Distance(i_v3Current, m_cOwner.pTransform.position);

			float fMoveDistance = fAniTotalMoveDist * Time.deltaTime;

			if(fCurDistance > fMoveDistance) {
				Vector3 v3Speed = (i_v3Current - m_cOwner.pTransform.position);
				v3Speed.Normalize();
				
				float fDistance = fCurDistance - (fMoveDistance);

				// If the actor would still be more than 5 units away after this frame's step, or
				// the action has no movement speed, it snaps to the point.
				if(fDistance > 5.0f || fMoveDistance <= 0) {
					// Sync를 일치 시킨다.
					m_cOwner.pTransform.position = i_v3Current;
					return true;
				}
				else {
					v3Speed *= fMoveDistance;
					
					m_cOwner.pTransform.position = v3Speed + m_cOwner.pTransform.position;
					return false;
				}
			}
			else {
				// 작으면 바로 이동시킨다.
				m_cOwner.pTransform.position = i_v3Current;
				return true;
			}
		}
	}
}
