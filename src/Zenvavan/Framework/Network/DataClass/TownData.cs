/*
 * Wraps one town's server summary: the town index, whether it is active, and the town table row
 * looked up from that index. Instances come only from create, which applies the summary through
 * update, and pActive reports false whenever the table row is missing.
 */
using Zenvavan.Common.Map;
using Zenvavan.External;

namespace Zenvavan.Framework.Network.DataClass
{
    public class TownData
    {
        private TownData()
        {
        }

		private int m_codeTown;
        public int pCode
        {
            get { return m_codeTown; }
            // Setting the code looks the row up again, so the code and pData change together.
            set
            {
                m_codeTown = value;
                m_data = CTableManager.instance.getTownTableRow(m_codeTown);
            }
        }
		private bool m_isActive;
        public bool pActive
        {
            get { return (false == m_isActive || null == m_data) ? false : true; }
            set { m_isActive = value; }
        }
        
		private CTownTableRow m_data;
        public CTownTableRow pData { get { return m_data; } }



        static public TownData create(TownBriefInfo i_info)
        {
            TownData data = new TownData();
            data.update(i_info);
            return data;
        }

        public void update(TownBriefInfo i_info)
        {
            this.pCode = i_info.m_iTownIndex;
            this.pActive = i_info.m_bActive;
        }
    }
};
