using System.Collections.Generic;
using Zenvavan.Common.Shop;
using Zenvavan.Common.Stage;
using Nettention.Proud;

namespace Zenvavan.Common.Quest {
    // chunk : 수집
    //         어떠한 종류의 수집
    //         어떠한 대상을 수집
    public class CChunkQuestComplete {
		/// <summary>
		/// Count is stored separately, and nothing here keeps it equal to the list's length.
		/// </summary>
		public ushort m_count;
        public List<CQuestComplete> m_questCompleteList = 	new List<CQuestComplete>();
	}
}
