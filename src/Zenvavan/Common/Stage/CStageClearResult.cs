/*
 * Plain holders for a stage clear outcome and for a counted list of cleared stage ids.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace Zenvavan.Common.Stage {
	public class CStageClearResult {

		/// <summary>
		/// Each count has a matching delta field.
		/// </summary>
		public int m_iElasedTime = 0;
		public int m_iTimeDelta =  0;

		public int m_iKillCount = 0;
		public int m_iKillDelta =  0;

		public int m_iStructCount = 0;
		public int m_iStructDelta =  0;
		
		public int m_iDeathCount = 0;
		public int m_iDeathDelta = 0;
		
		public int m_iRewardExp = 0;
		public int m_iRewardItemIndex = 0;

		/// <summary>
		/// The literal 0 converts implicitly to any enum, so the grade starts at the enum's zero
		/// value.
		/// </summary>
		public StageClearGrade m_eGrade = 0 ;
		
	}
	
	public class CChunkClearStage {
		public short m_count = 0;
		public List<int> m_clearStageList = new List<int>();
	}
}
