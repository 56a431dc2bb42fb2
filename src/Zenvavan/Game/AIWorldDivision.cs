/*
 * Groups the spawners beneath it into one stage division and links it to a next division and an
 * event. Start resolves those links into IDs through AIWorld.instance. exportData writes them,
 * with the spawner IDs, as one semicolon-separated line. When the object is destroyed, it asks the
 * world to run its bound event.
 */
using UnityEngine;
using System.IO;
using Zenvavan.Framework;

namespace Zenvavan.Game
{
	/// <summary>
	/// DESC WORLD
	/// </summary> 
	public class AIWorldDivision : MonoBehaviour
	{
		[SerializeField] private int       m_id          = -1;
		[SerializeField] private AIWorldEvent m_bindEvent;
        private int m_idEvent;
		[SerializeField] private AIWorldDivision m_nextDivision;
        private int m_idNextDivision;

        private Spawner[] m_aSpawners;

        #region 메소드

        /// <summary>
        /// export to DATA 
        /// </summary>
        /// <returns> T/F </returns>
        public bool exportData(StreamWriter i_sw)
        {
            // Refreshes the links and spawner list so the line reflects the current scene.
            onInitData();

            string sData = "";

            // e.g. world 7, division 3, no next division and no event give
            // "<Division>;423007003;0;0;", followed by each spawner's pID and a semicolon.
            sData = string.Format("<Division>;{0};{1};{2};", this.pID, m_idNextDivision, m_idEvent);

            foreach (Spawner spawner in m_aSpawners)
            {                
                sData += spawner.pID + ";";                
            }
            i_sw.WriteLine(sData);
            return true;
        }

        private void onInitData()
        {
            if (this.pID == -1)
            {
                Debug.LogError("Invaild == AIWorldDivision.id", this);
            }

            if (null != m_nextDivision)
            {
                // Needs AIWorld to have collected its divisions in Awake. A division missing from
                // that list gives -1.
                this.m_idNextDivision = AIWorld.instance.findDivisionID(this.m_nextDivision);
            }

            if (null != m_bindEvent)
            {
                m_idEvent = m_bindEvent.pID;
            }

            
            // Active children only.
            m_aSpawners = this.GetComponentsInChildren<Spawner>();
        }

        void Awake() 
        {
        }

		// Use this for initialization
		void Start()
		{
            onInitData();
        }

        void OnDestroy()
        {
            // Removing the division fires its bound event through the world. This is skipped once
            // the world is gone.
            if (null != m_bindEvent && m_idEvent != -1 && null != AIWorld.instance)
            {
                AIWorld.instance.excuteEvent(m_idEvent);
            }
        }

        #endregion
        #region 프로퍼티

        public int pID
        {
            get
            {
                // e.g. world 7 and m_id 3 give 423007003; needs AIWorld.instance. The setter
                // stores the raw id, which AIWorld's numbering uses.
                return 423000000 + AIWorld.instance.pOriginID * 1000 + m_id;
            }
            set
            {
                m_id = value;
            }
        }

        public int pOriginID
        {
            get
            {
                return m_id;
            }
        }
        
		#endregion
        public AIWorldDivision nextDivision
        {
            get
            {
                return this.m_nextDivision;
            }
        }

        public bool pFinished
        {
            get
            {
                // True once every child object has been removed, spawners included.
                return this.transform.childCount == 0;                
            }
        }
	}
}
