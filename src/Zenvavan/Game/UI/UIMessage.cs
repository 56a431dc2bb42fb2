/*
 * Shows a floating HUD text message that follows this object's transform, with an optional icon
 * sprite beside it. init must run first: it builds the HUD from m_hudPrefab, registers the follow
 * target and starts hidden. popupMessage then restarts the display. Update keeps the icon left of
 * the label and hides both once m_lifeTime seconds of real time have passed since popupMessage.
 */
using UnityEngine;
using Zenvavan.Game.Camera;

namespace Zenvavan.Game.UI {
	public class UIMessage : MonoBehaviour {
		public GameObject m_hudPrefab = null;
		public string m_message = "Test";
		public Color m_color = Color.white;
		/// <summary>
		/// Measured against Time.realtimeSinceStartup, so the lifetime runs on unscaled time and is
		/// unaffected by Time.timeScale.
		/// </summary>
		public float m_lifeTime = 5.0f;
		public float m_startTime = 0.0f;

		private UIFollowTarget m_followTarget;
		HUDText m_hudText = null;
		
		private IconLibrary.IconSet	m_icon;
		
		bool m_isAcitveHud = false;
		/// <summary>
		/// The setter enables or disables the HUDText and sets the sprite alpha. The sprite gets
		/// alpha 1 only when the HUD is active and an icon was assigned; in every other case it
		/// gets 0.
		/// </summary>
		bool pIsActiveHud {
			get { return m_isAcitveHud; }
			set {
				m_isAcitveHud = value;
				if (null != m_hudText) {
					m_hudText.enabled = m_isAcitveHud;
				}
				if (null != m_sprite)
				{
					if (m_icon != null) {
						m_sprite.alpha = (m_isAcitveHud == true) ? 1.0f : 0.0f;
					}
					else {
						m_sprite.alpha = 0f;
					}
				}
			}
		}
		
		UISprite			m_sprite = null;
		
		private Vector3 m_v3LocalPostion = Vector3.zero;
		
		/// <summary>
		/// Write-only. The new icon takes effect only at the next popupMessage call, which copies
		/// its atlas and sprite name onto m_sprite.
		/// </summary>
		public IconLibrary.IconSet pIcon {
			set { m_icon = value; }
		}
		
		/// <summary>
		/// Calling this again restarts the lifetime and adds another entry to the HUDText. If init
		/// has not run, only the timer and the active flag change.
		/// </summary>
		public void popupMessage()
		{
	        m_startTime	= Time.realtimeSinceStartup;
			
			if (null != m_sprite && null != m_icon)
			{
				m_sprite.atlas			= m_icon.m_UIAtlas;
				m_sprite.spriteName	= m_icon.m_Sprite.name;
			}
			
			pIsActiveHud = true;
			
			if (null != m_hudText)
			{
				m_hudText.Add(m_message, m_color, 1f);
			}
		}
		
		private void Update()
		{
			// While inactive, Update skips both the repositioning and the lifetime check.
			if (false == pIsActiveHud)
				return;
				
			if (m_sprite != null && null != m_hudText)
			{
				// The first UILabel found among the HUDText children sets the icon position; the
				// loop stops there.
				Component[] comps = m_hudText.GetComponentsInChildren<Component>();
				foreach (var comp in comps)
				{
					UILabel lbl = comp as UILabel;
					if (null != lbl)
					{
						// Places the icon 32 units left of the label's left edge. Example: width
						// 100 and scale.x 1 give -50, so x becomes -82. The sprite keeps its own
						// z.
						float fPosX				= -lbl.width * 0.5f * lbl.transform.localScale.x;
						m_v3LocalPostion.x		= fPosX - 32f;
						m_v3LocalPostion.y		= lbl.transform.localPosition.y;
						m_v3LocalPostion.z		= m_sprite.transform.localPosition.z;
						m_sprite.transform.localPosition	= m_v3LocalPostion;
						break;
					}
				}
			}
			
			// Example: m_startTime 10.0 and lifetime 5 hide the HUD on the first frame at or after
			// 15.0.
			float sub	= Time.realtimeSinceStartup - m_startTime;
			if(sub >= m_lifeTime)
			{
				pIsActiveHud = false;
			}
		}
		
		public void init( GameObject i_root ) {
			GameObject	hud = NGUITools.AddChild(i_root, m_hudPrefab);
			UIWorldUtilily.allChildLayerSetting(hud.transform, gameObject.layer);
			
			m_hudText	= hud.GetComponentInChildren<HUDText>();
			m_sprite = m_hudText.GetComponentInChildren<UISprite>();
			
			// The HUD is mapped from this transform, seen by the main game camera, onto the HUD
			// camera. With disableIfInvisible false, the follower keeps running while the target
			// is off-screen.
			m_followTarget	= UIWorld.instance.pHud.addFollowTarget(hud);
			m_followTarget.target	= transform;
			m_followTarget.gameCamera	= CameraControl.s_MainCamera;
			m_followTarget.uiCamera	= UIWorld.instance.pHudCamera;
			m_followTarget.disableIfInvisible	= false;
			
			// Starts hidden until popupMessage is called.
			pIsActiveHud	= false;
		}
		
		private void OnDestroySelf()
		{
			Destroy(m_hudText.gameObject);
			Destroy(gameObject);
		}
		
		private void OnDisable() {
			StopAllCoroutines();
		}
	}
}
