/*
 * Concrete action manager whose CreateAction builds a plain IAction from the given stock entry and
 * owner, with no further setup.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.Actor.AI.Manager{
public class AIActionManager : IActionManager 
{
	public AIActionManager()
	{
	}

	public override IAction CreateAction(ActionStockList.StockStruct i_cStock, IActor i_cOwner)
	{
		IAction cAction = new IAction(i_cStock, i_cOwner);
		return cAction;
	}
}
}
