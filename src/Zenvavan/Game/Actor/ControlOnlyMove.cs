/*
 * Drives a player action that moves by joystick without reporting a heading at start. The
 * constructor subscribes to the Mine callbacks and sends the action start with angle -1. Joystick
 * moves set the move direction and send position updates after more than 1 unit of travel.
 * Releasing the joystick stops the move and sends an update with angle -1, and Finish
 * unsubscribes.
 */
using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor
{
	public class ControlOnlyMove : Zenvavan.Game.Actor.IAction
	{
		Vector3 m_v3BeforeSend = Vector3.zero;

		public ControlOnlyMove(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			Mine cMine = i_cOwner.pManager as Mine;
			if (cMine != null)
			{
				cMine.MoveActionCB += OnJoystickMove;
				cMine.MoveActionEndCB += OnJoystickMoveEnd;
				
				if (!cMine.pIsJoystickMove)
				{
					// Without joystick input, the action starts standing still.
					SetMoveDir(Vector3.zero);
				}

				ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, -1);
				m_v3BeforeSend = m_cOwner.pTransform.position;
			}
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
			
			base.Finish();
		}

		public void OnJoystickMove(Vector3 i_v3JoystickMoveDir)
		{
			if (IsFinish)
				return;
			
			SetMoveDir(i_v3JoystickMoveDir);

			float fAngle = Vector3.Angle(Vector3.forward, i_v3JoystickMoveDir);
			if (i_v3JoystickMoveDir.x < 0)
				fAngle = 360 - fAngle;

			// Position updates are throttled to one per unit of travel, a tighter step than the 2
			// units used in ControlLookAt.
			if(Vector3.Distance(m_v3BeforeSend, m_cOwner.pTransform.position) > 1.0f)
			{
				m_v3BeforeSend = m_cOwner.pTransform.position;
				ActionSync.instance.SendMove(m_cOwner.pTransform.position, fAngle, m_cStock.pUniqueID);
			}
			
		}
		
		public void OnJoystickMoveEnd()
		{
			SetMoveDir(Vector3.zero);
			// Sent without the distance check, so the stop position is reported at once.
			ActionSync.instance.SendMove(m_cOwner.pTransform.position, -1, m_cStock.pUniqueID);
		}

		public override void SendAction()
		{
		}
	}
}
