/*
 * Action for actors driven over the network. Local look-at requests are ignored. Only
 * SetSyncLookAtDir, which RecvManager calls with a direction rebuilt from a received heading,
 * turns the owner's animator.
 */
using UnityEngine;
using Zenvavan.Game.Actor.AI.Sync;

namespace Zenvavan.Game.Actor.AI.Sync.Action
{
    public class RecvAction : IAction
    {
        public RecvAction( ActionStockList.StockStruct i_cStock, IActor i_cOwner ) : base( i_cStock , i_cOwner )
        {

        }

        public override void SetLookAtDir( Vector3 i_v3LookAt )
        {

        }

        public void SetSyncLookAtDir( Vector3 i_v3LookAt )
        {
            base.SetLookAtDir( i_v3LookAt );
            m_cOwner.pAnimator.transform.forward = m_v3LookAt;
        }

    }
}// namespace Zenvavan
