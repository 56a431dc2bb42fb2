/*
 * Redirects the main camera's CameraControl when the state is entered: BindPlayer calls
 * ResetTarget, and MoveTarget points the camera at m_target. Either branch does nothing if the
 * main camera has no CameraControl.
 */
using UnityEngine;
using Zenvavan.Game.Camera;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("zZenvavan")]
	public class MFACameraDirector : FsmStateAction
	{	
		public enum eBehaviour
		{
			BindPlayer,
			MoveTarget,
		}

		[RequiredField]
		public eBehaviour m_behaviour;

		/// <summary>
		/// Only MoveTarget reads this field, and it is not required, so it may be left unset.
		/// </summary>
		public GameObject m_target;

		private void onBindPlayer()
		{
			CameraControl camCtrl = CameraControl.s_MainCamera.GetComponent<CameraControl>();
			if(null!=camCtrl)
			{
				camCtrl.ResetTarget();
			}
		}

		private void onMoveTarget()
		{
			CameraControl camCtrl = CameraControl.s_MainCamera.GetComponent<CameraControl>();
			if(null!=camCtrl)
			{
				camCtrl.SetLookAtTarget(m_target);
			}
		}

		public override void OnEnter()
		{
			switch(m_behaviour)
			{
			case eBehaviour.BindPlayer: onBindPlayer(); break;
			case eBehaviour.MoveTarget: onMoveTarget(); break;
			}
		}
	}
}
