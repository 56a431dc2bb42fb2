/*
 * Has no input handling. Its Update runs the direction and move steps but no event step, and skips
 * entirely when the animator or character controller is missing.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.SyncAction
{
	public class ControlOnce : Zenvavan.Game.Actor.IAction
	{
		public ControlOnce(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{}

		public override void Update()
		{
			if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null)
				return;

			UpdateDirection();
			UpdateMove();

			SetBeforeTime();
		}
	}
}
