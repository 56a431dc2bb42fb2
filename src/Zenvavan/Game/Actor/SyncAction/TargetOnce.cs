/*
 * Update skips when the animator or character controller is missing; otherwise it runs the
 * direction, move and event steps, matching the SyncAction TargetFollow.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.SyncAction
{
	public class TargetOnce : IAction
	{
		public TargetOnce(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
		}

		public override void Update()
		{
			if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null)
				return;

			UpdateDirection();
			UpdateMove();
			UpdateEvent();
			
			SetBeforeTime();
		}
	}
}
