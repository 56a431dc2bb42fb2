/*
 * Sets a player action's facing once at creation and reports it when the action is sent. The
 * direction is chosen in this order of precedence: the joystick direction if it is moving, then a
 * target found by the angle check. Only when i_bCheckOne is false does it fall back to the
 * detected hit target position, or else the animator's forward.
 */
using UnityEngine;

using System;
using Zenvavan.Framework;
using Zenvavan.Game.Actor;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor.Player.Manager;

namespace Zenvavan.Game.Actor
{
	public class TargetOnce : IAction
	{
		Vector3 m_v3StartLookAt = Vector3.zero;
		public TargetOnce(ActionStockList.StockStruct i_cStock, IActor i_cOwner, bool i_bCheckOne)
		:base(i_cStock, i_cOwner)
		{
			Mine cMine = i_cOwner.pManager as Mine;
			Vector3 v3Start = i_cOwner.pLookAt;
			Vector3 v3DetectedLookAtTarget = Vector3.zero;
			
			// A non-Mine owner returns before facing anything, leaving the stored start facing at
			// Vector3.zero.
			if (cMine == null)
				return;
			
			if (cMine.pIsJoystickMove)
			{
				v3Start = cMine.pJoystickMoveDir;
			}
			else if(DetectedHitTargetPostionAtAngle(ref v3DetectedLookAtTarget))
			{
				// This value is normalized as it is, while the position-based result below is
				// first made relative to the controller.
				v3Start = v3DetectedLookAtTarget.normalized;
			}
			else if(!i_bCheckOne)
			{
				v3DetectedLookAtTarget = DetectedHitTargetPostion();
				if (v3DetectedLookAtTarget != Vector3.zero)
				{
					v3DetectedLookAtTarget -= i_cOwner.pCharacterController.transform.position;
					v3DetectedLookAtTarget.Normalize();
					v3Start = v3DetectedLookAtTarget;	
				}
				else
				{
					v3Start = m_cOwner.pAnimator.transform.forward;
				}
			}

			// With i_bCheckOne true and no angle hit, v3Start keeps the owner's current pLookAt.
			SetLookAtDir(v3Start);
			m_v3StartLookAt = v3Start;
		}
		
		public override void SendAction()
		{
			if(m_cOwner == null)
				return;
			
			// The angle, and its 0..360 mirroring, are taken from the start facing.
			float fAngle = Vector3.Angle(Vector3.forward, m_v3StartLookAt);
			if (m_v3StartLookAt.x < 0)
				fAngle = 360 - fAngle;
			ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
		}
	}
}
