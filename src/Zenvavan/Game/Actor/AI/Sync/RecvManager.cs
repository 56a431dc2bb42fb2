/*
 * Action manager for actors driven by received sync data. It creates RecvAction objects and turns
 * a received heading back into a look direction. It also files received positions into the
 * inherited sync queue by server time.
 */
using UnityEngine;
using Zenvavan.Game.Actor.AI.Sync.Action;

namespace Zenvavan.Game.Actor.AI.Sync
{
    public class RecvManager : Zenvavan.Game.Actor.Player.Manager.Other
    {
        public RecvManager()
            : base()
        {
        }

        public override IAction CreateAction( ActionStockList.StockStruct i_cStock, IActor i_cOwner )
        {
            return new RecvAction( i_cStock, i_cOwner );
        }

        protected override void SetLookAt( float i_fDir )
        {
            IAction cCurrentAction = GetCurrentAction();

            // A negative heading counts as absent and leaves the look direction unchanged.
            if ( i_fDir < 0.0f )
            {
                return;
            }

            // Rotating +Z by the heading around Y reverses SendAction's encoding, so 270 gives
            // roughly (-1,0,0). If the current action is a RecvAction it turns the animator;
            // otherwise only pLookAt is set.
            Quaternion qtAngle        = Quaternion.AngleAxis( i_fDir , Vector3.up );
            Vector3 vLookAt = Vector3.forward;
            vLookAt = qtAngle * vLookAt;
            vLookAt.Normalize();

            if ( cCurrentAction != null )
            {
                RecvAction pcAction = cCurrentAction as RecvAction;

                if ( pcAction != null )
                {
                    pcAction.SetSyncLookAtDir( vLookAt );
                    return;
                }
            }

            m_cOwner.pLookAt = vLookAt;
        }

        public override void SetPosition( int i_nActionID , float i_fCurDir , Vector3 i_v3Position , long i_lServerTime )
        {
            // 마지막 서버 동기화 시간보다 이후 Que이면 목적지로 보냄
            for ( int i = 0; i < m_liSyncQue.Count; i++ )
            {
                // Finds the entry whose time is at or before the received time and whose successor
                // is at or after it, or else the last entry. For example, with entries at 100 and
                // 200, time 150 goes to the first. The move is kept only for stocks with move type
                // E_ONLY_MOVE or E_LOOK.
                if ( m_liSyncQue[i].m_lServerTime <= i_lServerTime )
                {
                    if ( ( i + 1 < m_liSyncQue.Count && m_liSyncQue[i + 1].m_lServerTime >= i_lServerTime ) || i + 1 == m_liSyncQue.Count )
                    {
                        if ( GetStock( i_nActionID ).MoveType == ActionStockList.E_MOVE_TYPE.E_ONLY_MOVE
                            || GetStock( i_nActionID ).MoveType == ActionStockList.E_MOVE_TYPE.E_LOOK )
                        {
                            m_liSyncQue[i].AddMoveQue( i_v3Position , i_fCurDir , i_lServerTime );
                            return;
                        }
                    }
                }
            }

            // If nothing matched and there is exactly one queue entry, the move goes there
            // whatever its time or move type. With more entries it is dropped; for example, time
            // 50 against entries at 100 and 200.
            if ( m_liSyncQue.Count == 1 )
            {
                m_liSyncQue[0].AddMoveQue( i_v3Position , i_fCurDir , i_lServerTime );
            }
        }
    }   // class RecvManager

}   // nameSpace Zenvavan.Game.Actor.AI.Sync
