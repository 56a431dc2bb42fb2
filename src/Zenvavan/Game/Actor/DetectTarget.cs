/*
 * Aims a player action once at creation. It takes the joystick direction if it is moving, or else
 * the current facing, asks DetectTarget for an enemy along it, and faces that enemy if one is
 * found. The direction is stored and reported when the action is sent, and there is no later
 * retargeting.
 */
using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor
{
	public class DetectTarget : IAction
	{
		Vector3 m_v3StartLookAt = Vector3.zero;

		public DetectTarget(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			Mine cMine = i_cOwner.pManager as Mine;
			Vector3 v3Start = Vector3.forward;
			// A non-Mine owner returns here, leaving the stored start facing at Vector3.zero.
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
			m_v3StartLookAt = v3Start;
		}		

		public override void SendAction()
		{
			// The angle, and the x < 0 check that turns it into 0..360, are taken from the start
			// facing.
			float fAngle = Vector3.Angle(Vector3.forward, m_v3StartLookAt);
			if(m_cOwner == null)
				return;
			if (m_v3StartLookAt.x < 0)
				fAngle = 360 - fAngle;
			ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
		}
	}
}
