/*
 * Displays one server entry's name and hero count in NGUI labels and holds its server ID. On an
 * OnSelected message it sends that ID up the hierarchy as onSelectedSeverID, which no receiver is
 * required to handle.
 */
using UnityEngine;

namespace Zenvavan.Game
{
    public class UIServerSlot : MonoBehaviour
    {

        [SerializeField]
        private UILabel m_nameLabel;
        [SerializeField]
        private UILabel m_heroCountLabel;
        public enum eState
        {
            Good,
            Normal,
            Bad,
            Down,
        }

        private int m_index;

        public int serverID { get { return m_index; } set { m_index = value; } }
        public eState state { set {} }
        public string serverName { set { m_nameLabel.text = value; } }
        public int heroCount { set { m_heroCountLabel.text = value.ToString(); } }

        private void OnSelected()
        {
            SendMessageUpwards("onSelectedSeverID", serverID, SendMessageOptions.DontRequireReceiver);
        }


        private void onSelectServer()
        {
        }
    }
}
