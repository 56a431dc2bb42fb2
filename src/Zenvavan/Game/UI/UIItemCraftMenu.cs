using UnityEngine;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// The crafting menu; it redraws its item list when told that the list changed.
    /// </summary>
    public class UIItemCraftMenu : MonoBehaviour
    {
        /// <summary>
        /// Set when what the hero can craft changed (e.g. after a job change); the open menu, or
        /// the next one opened, refreshes its list once and clears it.
        /// </summary>
        public static bool ms_mustUpdate = false;

        [SerializeField]
        private UIBag m_bag = null;

        void OnEnable()
        {
            refreshIfNeeded();
        }

        void Update()
        {
            refreshIfNeeded();
        }

        void refreshIfNeeded()
        {
            if (false == ms_mustUpdate)
            {
                return;
            }

            ms_mustUpdate = false;

            if (null != m_bag)
            {
                m_bag.refresh();
            }
        }
    }
}
