/*
 * Extends the local player manager so that each Update finds the monster in the look direction and
 * moves the "LockOn" effect from the previous target to the new one.
 */
using UnityEngine;

using Zenvavan;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.Player;

namespace Zenvavan.Game.Actor.Player.Manager
{
	/**
	 * @class	Soceress
	 * @brief	소서리스 클래스 타입
	 */
	internal class Soceress : Mine
	{
		public IActor m_cTargetActor;
		public override void Update ()
		{
			base.Update ();

			IActor cTargetActor = m_cOwner.DetectTarget(IActor.E_FACTION.E_Monster, m_cOwner.pLookAt);
			if(cTargetActor == m_cTargetActor) {
				return;
			}
			else {
				if(m_cTargetActor != null) {
					m_cTargetActor.pEffectManager.OnEndState("LockOn");
				}
				if(cTargetActor != null) {
					//@ 04oct11 : 터진다는 보고로 인해서 잠시 막아둠.
					if(cTargetActor.pEffectManager == null) {
						// Returns before the assignment below, so m_cTargetActor still holds the
						// previous actor and the change is tried again on the next Update.
						return;
					}
					cTargetActor.pEffectManager.OnStartState("LockOn", cTargetActor.pTransform);
				}
				
				m_cTargetActor = cTargetActor;
			}

		}
		
	}
}
