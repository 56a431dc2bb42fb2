using UnityEngine;
using Zenvavan.External.Table;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player.Manager;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.Actor
{
	/// <summary>
	/// Keeps the owner's facing at creation. It neither steers nor searches for targets.
	/// </summary>
	public class NotControll : IAction
	{
		Vector3 m_v3StartLookAt = Vector3.zero;

		public NotControll(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			m_v3StartLookAt = i_cOwner.pLookAt;
		}
		

		public override void SendAction()
		{
			// The reported heading is the stored start facing, mirrored into 0..360 when the
			// start facing points toward -x.
			float fAngle = Vector3.Angle(Vector3.forward, m_v3StartLookAt);
			if (m_v3StartLookAt.x < 0)
				fAngle = 360 - fAngle;
			ActionSync.instance.SendAction(m_cStock.pUniqueID, m_cOwner.pTransform.position, fAngle);
		}
	}
}
