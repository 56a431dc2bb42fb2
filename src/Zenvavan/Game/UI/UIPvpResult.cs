/*
 * Shows the outcome of a PvP match with the old and new scores, and forwards the lobby, user info
 * and retry buttons to PVPInfo. Each property writes to its widget only when the serialized
 * reference is set, so a missing widget is skipped without error.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
    public class UIPvpResult : MonoBehaviour
    {
        #region definition
        /// <summary>
        /// The int value picks the switch sprite index, so the order matters: none is 0, win 1, tie
        /// 2 and lose 3.
        /// </summary>
        public enum eType
        {
            E_NONE = 0,
            E_WIN,
            E_TIE,
            E_LOSE,
        }
        [SerializeField] private UISwitchSprite m_uiSwitch;
        [SerializeField] private TextProcessor  m_uiOldScore;
        [SerializeField] private TextProcessor  m_uiNewScore;
        #endregion

        #region properties
        private eType   pType
        {
            set
            {
                if(null != m_uiSwitch)
                {
                    m_uiSwitch.pSwitch = (int)value;
                }
            }
        }

        private int pOldScore
        {
            set
            {
                if(null != m_uiOldScore)
                {
                    m_uiOldScore.pText = value.ToString();
                }
            }
        }

        private int pNewScore
        {
            set
            {
                if(null != m_uiNewScore)
                {
                    m_uiNewScore.pText = value.ToString();
                }
            }
        }

        #endregion
        /// <summary>
        /// The new score comes before the old score in the argument list.
        /// </summary>
        public void setting(eType i_type, int i_newScore, int i_oldScore)
        {
            pType       = i_type;
            pNewScore   = i_newScore;
            pOldScore   = i_oldScore;
        }

        public void onReturnToLobby()
        {
            Debug.Log("UIPvpResult : onReturnToLobby()");
            PVPInfo.instance.sendPvpReturnToLobbyServerReq();
        }

        public void onOpenUserInfo()
        {
            Debug.Log("UIPvpResult : onOpenUserInfo()");

            PVPInfo.instance.sendPvpUserInfoReq();
        }

        public void onRetry()
        {
            Debug.Log("UIPvpResult : onOpenUserInfo()");

            PVPInfo.instance.retryPvp();
        }

        #region override methods
        /// <summary>
        /// Clears the display before any setting call: the type is set to none and both scores to
        /// 0.
        /// </summary>
        public void Awake()
        {
            pType       = eType.E_NONE;
            pOldScore   = 0;
            pNewScore   = 0;
        }
        #endregion
    }
}
