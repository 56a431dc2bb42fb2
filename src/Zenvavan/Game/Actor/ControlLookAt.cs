/*
 * Drives a player action whose facing follows the joystick for as long as the action lasts. The
 * constructor subscribes to the Mine manager's move callbacks. The first joystick move sends the
 * action start with its heading, and later moves send position updates only after the owner
 * travels more than 2 units. Finish unsubscribes and sends a closing action 0 once.
 */
using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.Actor
{
	public class ControlLookAt : Zenvavan.Game.Actor.IAction
	{
		/// <summary>
		/// Stays true until the first joystick move sends the action start; while it is true,
		/// Finish skips the closing send.
		/// </summary>
		bool m_bFirstFrame = true; 
		bool m_bSendFinish = false;
		Vector3 m_v3BeforeSend = Vector3.zero;

		public ControlLookAt(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			Mine cMine = i_cOwner.pManager as Mine;
			if (cMine != null)
			{
				cMine.MoveActionCB += OnJoystickMove;
				cMine.MoveActionEndCB += OnJoystickMoveEnd;
			}
		}

		public override void Finish()
		{
			if (m_cOwner == null)
				return;

			Mine cMine = m_cOwner.pManager as Mine;
			if(cMine == null)
			{
				base.Finish();
				return;
			}
			
			cMine.MoveActionCB -= OnJoystickMove;
			cMine.MoveActionEndCB -= OnJoystickMoveEnd;
			if (m_bSendFinish)
				return;
			if (m_bFirstFrame)
			{
				base.Finish();
				return;
			}
			
			// Vector3.Angle gives 0..180 measured from +z, and mirroring when x < 0 turns it into
			// 0..360. For example, facing (-1,0,0) gives 90, which becomes 270.
			float fAngle = Vector3.Angle(Vector3.forward, m_cOwner.pLookAt);
			if (m_cOwner.pLookAt.x < 0)
				fAngle = 360 - fAngle;
			
			// The closing send happens only while this action is still the Mine's current one, and
			// the flag prevents a second send.
			if (cMine.IsCurrentAction(this))
			{
				ActionSync.instance.SendAction(0, m_cOwner.pTransform.position, fAngle);
				m_bSendFinish = true;
			}
			
			base.Finish();
		}

		public void OnJoystickMove(Vector3 i_v3JoystickMoveDir)
		{
			if (IsFinish)
				return;
			
			if (m_bFirstFrame)
			{
				float fAngle = Vector3.Angle(Vector3.forward, i_v3JoystickMoveDir);
				if (i_v3JoystickMoveDir.x < 0)
					fAngle = 360 - fAngle;
				m_bFirstFrame = false;
				
				ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
				
				m_v3BeforeSend = m_cOwner.pTransform.position;
				m_bFirstFrame = false;
			}
			else
			{
				float fAngle = Vector3.Angle(Vector3.forward, i_v3JoystickMoveDir);
				if (i_v3JoystickMoveDir.x < 0)
					fAngle = 360 - fAngle;
				// Throttles position updates: one is sent only after more than 2 units of travel
				// since the last send.
				if(Vector3.Distance(m_v3BeforeSend, m_cOwner.pTransform.position) > 2.0f)
				{
					m_v3BeforeSend = m_cOwner.pTransform.position;
					ActionSync.instance.SendMove(m_cOwner.pTransform.position, fAngle, m_cStock.pUniqueID);
				}
			}
						
			SetLookAtDir(i_v3JoystickMoveDir);
		}
		
		public void OnJoystickMoveEnd()
		{
		}

		/// <summary>
		/// Left empty because the start is sent from OnJoystickMove.
		/// </summary>
		public override void SendAction()
		{
		}
	}
}
