/*
 * Has no input handling. Each Update call first checks that the animator and character controller
 * exist, then runs the direction and event steps. For E_CONTROL_LOOKAT_DETECT stocks it also
 * points every hitter along the owner's pLookAt.
 */
using UnityEngine;

namespace Zenvavan.Game.Actor.SyncAction
{
	public class ControlLookAt : Zenvavan.Game.Actor.IAction
	{
		public ControlLookAt(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			
		}

		public override void Update()
		{
			if (m_cOwner.pAnimator == null || m_cOwner.pCharacterController == null)
				return;

			UpdateDirection();
			UpdateEvent();
			if (m_cStock.MoveType == ActionStockList.E_MOVE_TYPE.E_CONTROL_LOOKAT_DETECT)
			{
				foreach (Hitter hitter in m_liHitter)
				{
					hitter.pDirVector = m_cOwner.pLookAt;
				}
			}
			
			SetBeforeTime();
		}

		public void SetPostion(Vector3 i_v3Postion)
		{
		}
	}
}
