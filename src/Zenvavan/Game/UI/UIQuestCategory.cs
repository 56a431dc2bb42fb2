/*
 * Holds a label reference and exposes a pCategory setter that ignores its value.
 */
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIQuestCategory : MonoBehaviour
    {
        [SerializeField]
        private UILabel m_label;
    
        public int pCategory
        {
            set
            {
            }
        }
    }
}
