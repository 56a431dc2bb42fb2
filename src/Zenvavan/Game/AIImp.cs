/*
 * Thin wrappers over an AI actor's action manager: add an action by ID, add "Move" and lock onto
 * the target, or clear every action for idle.
 */
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.AI;

namespace Zenvavan.Game
{
	public class AIImp
	{
		public static IAction addAction(AIActor i_actor, string i_actionID)
		{
			IAction cRet = i_actor.pManager.AddCurrentAction(i_actionID);
			return cRet;
		}

		public static IAction actionMove(AIActor i_actor)
		{
			IAction cRet = i_actor.pManager.AddCurrentAction("Move");
			i_actor.pLockOnTarget = true;
			return cRet;
		}

		public static IAction actionIdle(AIActor i_actor)
		{
			i_actor.pManager.ClearAllAction();
			return null;
		}
	}
}
