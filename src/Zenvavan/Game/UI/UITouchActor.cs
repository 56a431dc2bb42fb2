/*
 * Detects touches on this object by raycasting from the main camera against this object's own
 * layer. A touch that begins on the object counts as a press, and a later touch that ends on it
 * counts as a release. On the local player (tagged "Player"), press and release open and close the
 * macro popup. On another player, a release in town sends a friend-info search for pUserName,
 * unless a tutorial is running or the chat is full. Input is ignored while the in-game UI is
 * hidden or a popup is open.
 */
using Zenvavan.Framework;
using Zenvavan.Game.Tutorial;
using UnityEngine;
using System;
using Zenvavan.Core;
using Zenvavan.Game;
using Zenvavan.Common;
using Zenvavan.Game.UI.InGame;
using Zenvavan.Game.Camera;

namespace Zenvavan.Game.UI
{
	public class UITouchActor : MonoBehaviour
	{
		private bool m_isPressed = false;
        public string pUserName { get; set; }

        void Update()
        {
            if( false == UIWorld.instance.pVisiableIngame ) return;
            if( UIWorld.instance.pPopup.isActivePopup ) return; // 팝업이 존재 하는 경우 터치 스킵.

            RaycastHit ray;
            UnityEngine.Camera camAct = CameraControl.s_MainCamera;
            // The mask is built from this object's own layer, and the hit must be this very
            // object, not just any collider on that layer.
            int uiLayer     = Util.GetLayerMask(LayerMask.LayerToName(this.gameObject.layer));
            // Maximum ray length in world units.
            float baseradius = 1000f;

            // Touch
            if (0 < Input.touchCount)
            {
                for (int i = 0; i < Input.touchCount; ++i)
                {
                    Touch touch = Input.GetTouch(i);
                    // Every active touch is checked, so the release can come from a different
                    // finger than the press. Touches in other phases, such as Canceled, leave
                    // m_isPressed set.
                    if(touch.phase.Equals(TouchPhase.Began))
                    {
                        Ray newray          = camAct.ScreenPointToRay(touch.position);
                        bool isTouchObject  = Physics.Raycast(newray, out ray, baseradius, uiLayer);
                        
                        if (isTouchObject && this.gameObject == ray.collider.gameObject)
                        {
                            m_isPressed     = true;
                            onTouchPlayer(m_isPressed);
                        }
                    }
                    else if(true == m_isPressed)
                    {
                        if(touch.phase.Equals(TouchPhase.Ended))
                        {
                            Ray newray          = camAct.ScreenPointToRay(touch.position);
                            bool isTouchObject  = Physics.Raycast(newray, out ray, baseradius, uiLayer);

                            if (isTouchObject && this.gameObject == ray.collider.gameObject)
                            {
                                m_isPressed     = false;
                                onTouchPlayer(m_isPressed);
                            }
                        }
                    }
                }
            }
	    }

        /// <summary>
        /// The "Player" tag selects the local player; any other tag is treated as another player.
        /// </summary>
        void onTouchPlayer( bool i_press )
        {
            if( "Player" == this.gameObject.tag )
            {
                onTouchMyPlayer( i_press );
            }
            else
            {
                onTouchOtherPlayer( i_press );
            }
	    }

        void onTouchMyPlayer( bool i_press )
        {
            UIWorldFunction.popupMacro( i_press );
        }

        /// <summary>
        /// A press on another player does nothing here. Only a release with TownWorld present sends
        /// the request, so outside town a release is ignored as well.
        /// </summary>
        void onTouchOtherPlayer( bool i_press )
        {
            TutorialManager.E_TUTORIAL eTut = BaseMonoSingleton<TutorialManager>.instance.pTutorial;
            if( TutorialManager.E_TUTORIAL.E_NONE != eTut )
                return;

            // 채팅이 꽉 찼을 경우 스킵.
            if( BaseMonoSingleton<UIChat>.IsInstance() )
            {
                if(BaseMonoSingleton<UIChat>.instance.pFullChatCheck)
                    return;
            }

            if (!i_press)
            {
                // 마을
                if (null != TownWorld.instance)
                {
                    // 마을 채널에서만 팝업처리함.
                    BaseMonoSingleton<NetworkManager>.instance.DoFriendUserSearchInfoReq(pUserName);
                    return;
                }
            }
        }

        /// <summary>
        /// Clearing the flag on enable and on disable keeps a press interrupted by deactivation
        /// from carrying over into the next activation.
        /// </summary>
        void OnEnable()
        {
            m_isPressed = false;
        }

        void OnDisable()
        {
            m_isPressed = false;
        }
	}
}
