/*
 * Holds two small widgets. UIInfoTown shows the localized name of a town looked up by code in the
 * town table. UIIngameSwitch flips one sprite switch between battle and lobby states and exposes
 * itself through a static instance.
 */
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class UIInfoTown : MonoBehaviour
    {
        [SerializeField]
        private UITextFormat m_name;

        public int pCodeTown
        {
            set
            {
                CTownTableRow row = CTableManager.instance.getTownTableRow(value);
                if (null != m_name)
                {
                    m_name.pText = BaseSingleton<Zenvavan.Framework.Localizer>.instance.findString(row.getTownName());
                }
            }
        }
    }
}

namespace Zenvavan.Game.UI
{
    public class UIIngameSwitch : MonoBehaviour
    {
        public enum eType
        {
            Battle,
            Lobby
        }

        [SerializeField]
        private UISwitchSprite m_switch;

        public eType pType
        {
            set
            {
                // The enum order is the switch index: Battle selects 0 and Lobby selects 1.
                m_switch.pSwitch = (int)value;
            }
        }

        static UIIngameSwitch ms_instance = null;
        public static UIIngameSwitch instance
        {
            get
            {
                return ms_instance;
            }
        }

        /// <summary>
        /// Registers the instance on wake. A second instance logs an error but still replaces the
        /// first, so the last one awoken wins.
        /// </summary>
        void Awake()
        {
            if(null != ms_instance)
            {
                Debug.LogError("UIIngameSwitch must only One!!!!", this);
            }
            ms_instance = this;
        }
    }
}
