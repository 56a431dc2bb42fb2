/*
 * Help popup whose only behaviour is closing itself through the world UI's popup manager when
 * onClose is called.
 */
namespace Zenvavan.Game.UI
{
    using Common;
    using External;
    using Core;
    using Framework;
    using Framework.ThirdParty;
    using Framework.Network;
    using Nettention.Proud;
    using UnityEngine;
    
    public class UIGameHelp : MonoBehaviour
    {
          
        #region 
        public void onClose()
        {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_GAME_HELP);
        }
        #endregion

        private void OnEnable()
        {
        }

        private void OnDisable()
        {
        }
    }
}
