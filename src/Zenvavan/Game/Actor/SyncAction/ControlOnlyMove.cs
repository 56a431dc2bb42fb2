/*
 * Has no input handling. It starts with a zero move direction, and each Update runs the direction
 * and event steps but not the move step, provided the animator and character controller exist.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.SyncAction
{
	public class ControlOnlyMove : Zenvavan.Game.Actor.IAction
	{
		public ControlOnlyMove(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			SetMoveDir(Vector3.zero);
		}
		
		public override void Update()
		{
			if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null)
				return;

			UpdateDirection();
			UpdateEvent();
			
			SetBeforeTime();
		}
		

		public void SetPostion(Vector3 i_v3Postion)
		{
			
		}
	}
}
