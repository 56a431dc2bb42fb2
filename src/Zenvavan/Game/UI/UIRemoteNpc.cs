/*
 * Popup handler for the remote NPC window; its only action, OnClose, asks the world UI to close
 * the E_REMOTE_NPC popup.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Game.Actor.NPC;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game.UI
{
    public class UIRemoteNpc : MonoBehaviour
    {
        public void OnClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_REMOTE_NPC );
        }
    }

}//namespace Zenvavan.Game.UI
