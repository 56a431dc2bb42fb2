/*
 * Drives a player action that keeps facing an enemy, picked by DetectTarget along the move
 * direction. The constructor subscribes to the Mine move callbacks and chooses a start direction:
 * the joystick direction if it is moving, otherwise the current facing. It turns that direction
 * toward a detected enemy if there is one and sends the action start at once. Each joystick move
 * repeats the detection, sends a position update and re-aims the ray hitters; Finish unsubscribes
 * and sends action 0 once.
 */
using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.Actor
{
	/// <summary>
	/// 이동 시 디텍드 타겟
	/// </summary>
	public class ControlLookAtDetect : Zenvavan.Game.Actor.IAction
	{
		bool m_bSendFinish = false;
		Vector3 m_v3BeforeSend = Vector3.zero;

		public ControlLookAtDetect(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			// A non-Mine owner gets no subscriptions, no facing and no start message, because of
			// the null check that follows.
			Mine cMine = i_cOwner.pManager as Mine;
			if (cMine != null)
			{
				cMine.MoveActionCB += OnJoystickMove;
				cMine.MoveActionEndCB += OnJoystickMoveEnd;
			}

			Vector3 v3Start = Vector3.forward;
			if(cMine == null)
				return;
			if (!cMine.pIsJoystickMove)
			{
				v3Start = m_cOwner.pLookAt;
			}
			else
			{
				v3Start = cMine.pJoystickMoveDir;
			}

			IActor cDetectTarget = i_cOwner.DetectTarget(IActor.GetEnemy(i_cOwner.pFaction), v3Start);
			if (cDetectTarget != null)
			{
				// The unit vector from owner to target replaces the input direction.
				v3Start = cDetectTarget.pTransform.position - i_cOwner.transform.position;
				v3Start.Normalize();
			}
			SetLookAtDir(v3Start);
			
			float fAngle = Vector3.Angle(Vector3.forward, v3Start);
			if (v3Start.x < 0)
				fAngle = 360 - fAngle;
			ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
			m_v3BeforeSend = m_cOwner.pTransform.position;			
		}

		public override void Finish()
		{
			if (m_cOwner == null)
				return;

			Mine cMine = m_cOwner.pManager as Mine;
			if(cMine == null)
				return;
			
			cMine.MoveActionCB -= OnJoystickMove;
			cMine.MoveActionEndCB -= OnJoystickMoveEnd;

			float fAngle = Vector3.Angle(Vector3.forward, m_cOwner.pLookAt);
			if (m_cOwner.pLookAt.x < 0)
				fAngle = 360 - fAngle;
			// The flag keeps the closing action 0 to a single send, even if Finish runs again.
			if (!m_bSendFinish)
				ActionSync.instance.SendAction(0, m_cOwner.pTransform.position, fAngle);
			m_bSendFinish = true;
			
			base.Finish();
		}

		public void OnJoystickMove(Vector3 i_v3JoystickMoveDir)
		{
			if (IsFinish)
				return;

			Vector3 v3MoveDir = i_v3JoystickMoveDir;
		
			IActor cDetectTarget = m_cOwner.DetectTarget(IActor.GetEnemy(m_cOwner.pFaction), i_v3JoystickMoveDir);
			if (cDetectTarget != null)
			{
				v3MoveDir = cDetectTarget.pTransform.position - m_cOwner.transform.position;
				v3MoveDir.Normalize();
			}

			SetLookAtDir(v3MoveDir);

			float fAngle = Vector3.Angle(Vector3.forward, v3MoveDir);
			if (v3MoveDir.x < 0)
				fAngle = 360 - fAngle;
			
			m_v3BeforeSend = m_cOwner.pTransform.position;
			// Unlike ControlLookAt, every joystick move is sent, with no distance threshold.
			ActionSync.instance.SendMove(m_cOwner.pTransform.position, fAngle, m_cStock.pUniqueID);	
			
			foreach (Hitter hitter in m_liHitter)
			{
				// Only ray-type hit checks are re-aimed, using the owner's pLookAt.
				if (hitter.pHitCheck.m_Type == HitCheck.E_TYPE.RAY)
				{
					hitter.pDirVector = m_cOwner.pLookAt;
				}
			}
		}
		
		public void OnJoystickMoveEnd()
		{
		}

		public override void SendAction()
		{
		}
	}
}
