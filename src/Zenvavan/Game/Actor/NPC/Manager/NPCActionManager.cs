/*
 * Action manager for NPC actors whose CreateAction builds a plain IAction from each stock entry
 * for its owner.
 */
using UnityEngine;
using Zenvavan.Framework;

namespace Zenvavan.Game.Actor.NPC.Manager
{
public class NPCActionManager : IActionManager {
	
	public NPCActionManager()
	{
		
	}
	
	public override IAction CreateAction( ActionStockList.StockStruct i_cStock, IActor i_cOwner )
	{
		IAction cAction = new IAction( i_cStock, i_cOwner );

		return cAction;
	}
}
}
