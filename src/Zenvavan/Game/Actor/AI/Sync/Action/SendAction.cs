/*
 * Action for locally driven actors that reports to the server through ActionSync. Creating it
 * sends the action with position and heading. A look-at update sends a move once the owner is at
 * least 2 units from the last reported spot. A running "Move" action also resends about once per
 * second. Headings are degrees measured from +Z and run from 0 to 360.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.Actor.AI.Sync;

namespace Zenvavan.Game.Actor.AI.Sync.Action
{
    public class SendAction : IAction
    {
        /// <summary>
        /// Time of the last send. The constructor, SetLookAtDir and the periodic resend in Update
        /// all share it.
        /// </summary>
        float m_fSendTime;
        Vector3 m_v3MovePostion = Vector3.zero;

        public SendAction( ActionStockList.StockStruct i_cStock, IActor i_cOwner ) : base( i_cStock, i_cOwner )
        {
            // Vector3.Angle returns 0–180, and mirroring when x is negative extends it to 0–360.
            // For example, look-at (-1,0,0) gives 90, then 270, and RecvManager.SetLookAt turns
            // 270 back into that direction.
            float fCurDir = Vector3.Angle( Vector3.forward, m_cOwner.pLookAt );

            if ( m_cOwner.pLookAt.x < 0.0f )
            {
                fCurDir = 360.0f - fCurDir;
            }

            // 서버에 전송
            m_v3MovePostion = m_cOwner.pTransform.position;
            m_fSendTime = Time.time;
            ActionSync.instance.SendMonsterAction( 
                m_cOwner.pTWGuid ,
                m_cStock.pUniqueID ,
                m_cOwner.pTransform.position ,
                fCurDir );
        }

        public override void SetLookAtDir( Vector3 i_v3Target )
        {
            // 파괴될 시, SetLookAtDir가 update를 통해 호출 될 시 에러 발생
            if ( m_cOwner == null )
            {
                return;
            }

            base.SetLookAtDir( i_v3Target );
            float fCurDir = Vector3.Angle( Vector3.forward, i_v3Target );

            if ( i_v3Target.x < 0.0f )
            {
                fCurDir = 360.0f - fCurDir;
            }

            // 마지막으로 전송한 위치에서 2미터 미만으로 움직였으면 데이터를 전송하지 않음
            if ( Vector3.Distance( m_v3MovePostion , m_cOwner.pTransform.position ) < 2.0f )
            {
                return;
            }

            m_v3MovePostion = m_cOwner.pTransform.position;
            ActionSync.instance.SendMonsterMove( 
                m_cOwner.pTWGuid ,
                m_cOwner.pTransform.position ,
                fCurDir,
                m_cStock.pUniqueID
                );

            m_fSendTime = Time.time;
        }

        public override void Update()
        {
            base.Update();

            if ( m_cStock.m_ActionID != "Move" )
            {
                return;
            }

            // A move sent from SetLookAtDir restarts this one-second timer and postpones the
            // periodic resend. The periodic send itself does not update the last reported
            // position.
            if ( Time.time - m_fSendTime >= 1.0f )
            {
                float fCurDir = Vector3.Angle( Vector3.forward, m_cOwner.pLookAt );

                if ( m_cOwner.pLookAt.x < 0.0f )
                {
                    fCurDir = 360.0f - fCurDir;
                }

                ActionSync.instance.SendMonsterMove( 
                    m_cOwner.pTWGuid ,
                    m_cOwner.pTransform.position ,
                    fCurDir , 
                    m_cStock.pUniqueID );

                m_fSendTime = Time.time;
            }
        }
    }   // class SendAction

}   // nameSpace Zenvavan.Game.Actor.AI.Sync.Action
