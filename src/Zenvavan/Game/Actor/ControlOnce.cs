/*
 * Fixes a player action's facing once at creation, from the joystick direction if it is moving or
 * else the owner's current facing, and reports that stored direction when the action is sent.
 * There are no move callbacks, so later input does not turn it.
 */
using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor
{
	public class ControlOnce : IAction
	{
		Vector3 m_v3StartLookAt = Vector3.zero;

		public ControlOnce(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			Mine cMine = i_cOwner.pManager as Mine;
			// A non-Mine owner leaves the stored start facing at Vector3.zero.
			if(cMine == null) return;
			
			Vector3 v3Start = Vector3.forward;
			if (!cMine.pIsJoystickMove)
			{
				v3Start = m_cOwner.pLookAt;
			}
			else
			{
				v3Start = cMine.pJoystickMoveDir;
			}
			SetLookAtDir(v3Start);
			m_v3StartLookAt = v3Start;
		}

		/// <summary>
		/// The heading angle, and its 0..360 mirroring, are taken from the facing stored at start.
		/// </summary>
		public override void SendAction()
		{
			float fAngle = Vector3.Angle(Vector3.forward, m_v3StartLookAt);
			if (m_v3StartLookAt.x < 0)
				fAngle = 360 - fAngle;
			ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
		}
	}
}
