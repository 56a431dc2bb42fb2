/*
 * Static helpers for AI code: finding a component on a GameObject or its nearest ancestor, reading
 * the current action, computing an HP ratio, fetching players from ActorManager and testing for
 * death.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game.Actor;
using Zenvavan.Game.Actor.AI;

namespace Zenvavan.Game
{
	public class AIHelper
	{
		public const string APPEAR_KEY = "ActionID1";
		
		public static bool ms_test = true;
		
		public static T findInParents<T>(GameObject i_go) where T : Component
		{
			if(i_go == null) return null;
			
			T comp = i_go.GetComponent<T>();
			
			if(comp == null)
			{
				// Walks up one parent at a time and stops at the first match or past the root,
				// returning null if no ancestor has it.
				for(Transform t = i_go.transform.parent; t != null && comp == null; t = t.parent)
				{
					comp = t.gameObject.GetComponent<T>();
				}
			}			
			return (T)comp;
		}
		
		public static PlayMakerFSM findParentPlayMaker(GameObject i_go)
		{
			return findInParents< PlayMakerFSM >(i_go);
		}
		
		public static Zenvavan.Game.Actor.AI.AIActor findAIActorInParents(GameObject i_go)
		{
			return findInParents< Zenvavan.Game.Actor.AI.AIActor >(i_go);
		}

		public static AIDataTable findAIDataTableInParents(GameObject i_go)
		{
			return findInParents< AIDataTable >(i_go);
		}

		public static Zenvavan.Game.Actor.IAction getCurrentAction(AIActor i_actor)
		{
			return i_actor.pManager.GetCurrentAction();
		}
		
		public static float getRatioHP(IActor i_actor)
		{
			float maxHP     = i_actor.pMaxHP;
			// Current HP is clamped to max and non-positive values give 0, so the result lies in 0
			// to 1: max 200 with current 250 gives 1, with 50 gives 0.25.
			float currentHP = Mathf.Min(i_actor.pCurrentHP, maxHP);
			
			if(maxHP <= 0f)     return 0f;
			if(currentHP <= 0f) return 0f;
			
			float ratio = currentHP / maxHP;
			ratio = System.Math.Max(0f, ratio);
			return ratio;
		}
		
		public static IActor[] getPlayers()
		{
			return ActorManager.instance.GetPlayer();
		}
		
		public static IActor getPlayer()
		{
			IActor[] players = ActorManager.instance.GetPlayer();
			// Assumes at least one player and takes the first in the array.
			return players[0];
		}
		
		public static bool isDie(Zenvavan.Game.Actor.AI.AIActor i_actor)
		{
			if(i_actor.pCurrentHP <= 0) return true;
			return false;
		}
	}
}
