/*
 * Activates one of two serialized character objects according to the selected hero's type. In the
 * prologue stage it uses the hero in the UI-selected slot instead. The chosen object is detached
 * to this selector's parent, the selector takes its pose, and it is handed to the camera. Also
 * holds handlers for using a potion and leaving a stage, and polls each frame for a party order to
 * return to town.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Game.Camera;
using Zenvavan.Game.UI;
namespace Zenvavan.Game.Actor.Player
{
    public class ActorSelector : MonoBehaviour
    {
        /// <summary>
        /// Activated for the warrior family of hero types.
        /// </summary>
        [SerializeField]
        private GameObject m_cWarrior;
        /// <summary>
        /// Activated for the sorceress family of hero types.
        /// </summary>
        [SerializeField]
        private GameObject m_cSoceress;
        void Awake()
        {
            GameObject t = null;
            CHARACTER_TYPE type = (CHARACTER_TYPE)BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pType;
            if (BaseMonoSingleton<SceneManager>.instance.IsPrologueStage())
            {
                type = (CHARACTER_TYPE)BaseMonoSingleton<NetworkManager>.instance.GetHero(BaseMonoSingleton<NetworkManager>.instance.pUISelectSlotID).pType;
            }

            switch (type)
            {
                case CHARACTER_TYPE.CHARACTER_TYPE_WARRIOR:
                case CHARACTER_TYPE.CHARACTER_TYPE_PALADIN:
                case CHARACTER_TYPE.CHARACTER_TYPE_PYROCUTTER:
                case CHARACTER_TYPE.CHARACTER_TYPE_WINDFEARSOR:
                    this.m_cWarrior.SetActive(true);
                    t = this.m_cWarrior;
                    break;

                case CHARACTER_TYPE.CHARACTER_TYPE_SORCERESS:
                case CHARACTER_TYPE.CHARACTER_TYPE_ELEMENTALIST:
                case CHARACTER_TYPE.CHARACTER_TYPE_BLACKMAGE:
                    this.m_cSoceress.SetActive(true);
                    t = this.m_cSoceress;
                    break;

            }

            // A type in neither family leaves t null; the player is sent back to the previous
            // server and an error is logged.
            if (null == t)
            {
                BaseMonoSingleton<NetworkManager>.instance.GotoPreviousServer();
                Debug.LogError("null==cGameObject", this);
                return;
            }
            // The chosen hero is reparented to this selector's parent first, so it no longer
            // depends on this object's transform and keeps its place when the selector moves to it.
            t.transform.parent = this.transform.parent;
            this.transform.position = t.transform.position;
            this.transform.rotation = t.transform.rotation;
            CameraControl.pCharacter = t;
        }

        private void onUsePotion()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                BaseMonoSingleton<NetworkManager>.instance.DoUsePotion();
            }
        }

        /// <summary>
        /// A player in a party leaves it by request; a player not in a party goes straight back to
        /// the previous server. Neither happens without a network manager.
        /// </summary>
        private void onStageExit()
        {
            if (BaseMonoSingleton<NetworkManager>.IsInstance())
            {
                // 파티 들어가 있을때는, 파티에서 이탈 시킨다.
                if (BaseSingleton<Framework.Network.DataClass.FriendPartyInfo>.instance.pFriendPartyRoomInfo != null)
                {
                    BaseSingleton<Framework.Network.DataClass.FriendPartyInfo>.instance.DoFriendPartyLeaveReq(BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName, true);
                }
                else
                {
                    BaseMonoSingleton<NetworkManager>.instance.GotoPreviousServer();
                }
            }
        }

        private void onGotoTown()
        {
            // Opens a confirmation box whose OK button calls onStageExit.
            PopupMessage.comfimStageExit(new UIMessageBox.onClickOK(onStageExit));
        }

        void Update()
        {
            // 파티에서 이탈정보를 받음
            if (Core.BaseSingleton<Framework.Network.DataClass.FriendPartyInfo>.instance.pPartyGoToTown)
            {
                // The flag is cleared after acting, so one party order triggers one server change.
                BaseMonoSingleton<NetworkManager>.instance.GotoPreviousServer();
                Core.BaseSingleton<Framework.Network.DataClass.FriendPartyInfo>.instance.pPartyGoToTown = false;
            }
        }      
    }
}
