/*
 * Popup that shows up to two received materials at a time and queues later pairs while one is on
 * screen. init wraps a pair in Data and displays it at once if nothing is showing; otherwise it
 * enqueues the pair. Each onClose shows the next queued pair. Only when the queue is empty does
 * onClose reset the flag and close the popup. Displaying activates the popup if needed and sends
 * the FSM's "Effect" event, and getBestItemGrade reports the higher grade of the two slots.
 */
namespace Zenvavan.Game.UI
{
    using System.Collections;
    using System.Collections.Generic;
    using Common;
    using External;
    using Framework;
    using Framework.Network;
    using Framework.Network.DataClass;
    using Zenvavan.Core;
    using Nettention.Proud;
    using UnityEngine;
    
    public class UIGetMaterial : MonoBehaviour
    {
        private class Data
        {
            public Item m_data01;
            public Item m_data02;
        }
        
        [SerializeField]
        private UIMaterialInfo                  m_materialInfo01;

        [SerializeField]
        private UIMaterialInfo                  m_materialInfo02;
        
        [SerializeField]
        PlayMakerFSM                            m_fsm;
        
        private int                             m_grade01;
        private int                             m_grade02;
        private Queue<Data>                     m_queue             =   new Queue<Data>();
        /// <summary>
        /// True only while no pair is shown; init clears it, and onClose restores it when the queue
        /// is empty.
        /// </summary>
        private bool                            m_canDisplayUpdate  =   true;
        
        #region property
        public int              getBestItemGrade
        {
        // Grades persist from earlier pairs: a slot left empty keeps its previous grade. Example:
        // a pair whose second item is grade 5, followed by a pair with only a grade-2 first item,
        // still reports 5.
        get { return Mathf.Max( m_grade01, m_grade02 ); } 
        }
       
        public void init(Item i_data01, Item i_data02)
        {
            Data data = onCreateData( i_data01, i_data02 );
            if (m_canDisplayUpdate)
            {
                onDisplay(data);
                m_canDisplayUpdate = false;
            }
            else
            {
                onEnqueue(data);
            }
        }
        
        private void onDisplay( Data i_data )
        {
            // Null data is ignored, leaving the current display unchanged.
            if( i_data == null )    return;
            
            if (null != i_data.m_data01)
            {
                m_materialInfo01.gameObject.SetActive(true);
                m_materialInfo01.init(i_data.m_data01 ,-1 );
                m_grade01 = i_data.m_data01.pGrade;
            }
            else
            {
                m_materialInfo01.gameObject.SetActive(false);
            }
            
            if (null != i_data.m_data02)
            {
                m_materialInfo02.gameObject.SetActive(true);
                m_materialInfo02.init(i_data.m_data02 ,-1 );
                m_grade02 = i_data.m_data02.pGrade;
            }
            else
            {
                m_materialInfo02.gameObject.SetActive(false);
            }

            // Makes the popup visible when init is called while it is inactive.
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }

            if (null != m_fsm)
            {
                m_fsm.SendEvent("Effect");
            }
        }
        
        private Data    onCreateData( Item i_data01, Item i_data02 )
        {
            Data data = new Data();
            {
                data.m_data01   = i_data01;
                data.m_data02   = i_data02;
            }
            
            return data;
        }
        
        private void onEnqueue( Data i_data )
        {
            m_queue.Enqueue( i_data );
        }
        
        private Data    onDequeue()
        {
            if( m_queue.Count == 0 )    return null;
            return m_queue.Dequeue();
        }
        #endregion

        #region event
        public void onClose()
        {
            // Empty queue: re-arm display and close. Otherwise the next pair replaces the current
            // one and the popup stays open.
            if (m_queue.Count == 0)
            {
                m_canDisplayUpdate = true;
                BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_GET_MATERIAL);
                return;
            }
            Data data = onDequeue();
            if (data != null)
            {
                onDisplay(data);
            }
        }
        #endregion
        
        /// <summary>
        /// Replays the effect whenever the popup becomes active.
        /// </summary>
        private void OnEnable()
        {
            if (null != m_fsm)
            {
                m_fsm.SendEvent("Effect");
            }
        }
    }
}
