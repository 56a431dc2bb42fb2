/*
 * Action manager whose created actions are all SendAction objects, so each action started here
 * reports itself and its movement to the server.
 */
using UnityEngine;

using Zenvavan.Game.Actor.AI.Sync.Action;

namespace Zenvavan.Game.Actor.AI.Sync
{
    public class SendManager : IActionManager
    {
        public SendManager()
            : base()
        {
        }

        public override IAction CreateAction( ActionStockList.StockStruct i_cStock , IActor i_cOwner )
        {
            return new SendAction( i_cStock , i_cOwner );
        }
    }   // class SendManager

}   // nameSpace Zenvavan.Game.Actor.AI.Sync
