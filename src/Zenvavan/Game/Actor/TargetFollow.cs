/*
 * Keeps an action facing its hit target: the constructor and every Update turn toward the position
 * reported by DetectedHitTargetPostion, before the base update runs.
 */
using UnityEngine;

using System;
using Zenvavan.Framework;
using Zenvavan.Game.Actor;
using Zenvavan.Framework.Network;

namespace Zenvavan.Game.Actor
{
	public class TargetFollow : IAction
	{
		public TargetFollow(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
		:base(i_cStock, i_cOwner)
		{
			Vector3 v3DetectedHitTargetPostion = DetectedHitTargetPostion();
			
			// Vector3.zero is taken to mean no target, in which case the facing is left as it was.
			if (v3DetectedHitTargetPostion != Vector3.zero)
			{
				v3DetectedHitTargetPostion -= i_cOwner.pCharacterController.transform.position;
				v3DetectedHitTargetPostion.Normalize();
				SetLookAtDir(v3DetectedHitTargetPostion);
			}
		}


		public override void Update()
		{
			Vector3 v3DetectedHitTargetPostion = DetectedHitTargetPostion();
			if (v3DetectedHitTargetPostion != Vector3.zero)
			{
				// The position is made relative to the character controller and normalized into a
				// direction.
				v3DetectedHitTargetPostion -= m_cOwner.pCharacterController.transform.position;
				v3DetectedHitTargetPostion.Normalize();
				SetLookAtDir(v3DetectedHitTargetPostion);
			}
			

			base.Update();
		}
	}
}
