/*
 * Has no input handling. Its Update runs the direction, move and event steps in that order, and
 * returns early when the animator or character controller is missing.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.SyncAction
{
	public class TargetFollow : IAction
	{
		public TargetFollow(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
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
