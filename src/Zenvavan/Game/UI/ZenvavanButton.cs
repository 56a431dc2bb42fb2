/*
 * Drives a child NGUI UIButton through three looks chosen by pState. For each state, every active
 * child UISprite has "_dis" and "_sel" stripped from its name and the state's suffix added, but
 * only if the atlas holds that name. Default and Select enable the button, and Disable disables
 * it. Awake caches the first child UILabel, its TextProcessor and the first child UIButton. Start
 * then hands the inspector click list to the button and applies the serialized state. Label text
 * is changed through localization table codes, not raw strings.
 */
using System.Collections.Generic;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{

	/// <summary>
	/// Button state : default, select, disable
	/// </summary>
	public class ZenvavanButton : MonoBehaviour {

		#region enum...

		/// <summary>
		/// Value : eState
		/// </summary>
		[SerializeField]
		public eState m_state;

		#endregion
		
        /// <summary>
        /// Assigned to the UIButton's onClick in Start, replacing the button's own list.
        /// </summary>
        public List<EventDelegate> m_eventClick = new List<EventDelegate>();
		
		private UIButton m_btn;
		private TextProcessor m_text;
        private UILabel m_lable;
		
		/// <summary>
		/// The getter reads the label's current text. The setter writes no text. It asks Localizer
		/// for the table code whose string matches value and passes that code to the TextProcessor.
		/// A string with no match leaves the label as it was.
		/// </summary>
		public string pLabelString {
			get{ return m_lable.text; }
			set{
				if(null==m_text)
				{
					return;
				}
				int l_nTableCode = 0;
				if(Core.BaseSingleton<Localizer>.instance.findTableCodeByString(value, out l_nTableCode))
				{
					m_text.pTableID = l_nTableCode;
				}
			}
		}
		
		/// <summary>
		/// Write-only. It sets the table code directly and does nothing when the label has no
		/// TextProcessor.
		/// </summary>
		public int pLabelCodeTable {
			set 
			{
				if(null!=m_text)
				{
				m_text.pTableID = value;
				}
            }
        }
        
		public eState pState
		{
			get 
			{
				return m_state;
			}
            set
            {
                m_state = value;

                // Enum values not listed here are still stored but change no sprite or button
                // state.
                switch (m_state)
                {
                    case eState.Default:
                        onSetStateDefault();
                        break;
                    case eState.Select:
                        onSetStateSelect();
                        break;
                    case eState.Disable:
                        onSetStateDisable();
                        break;
                }
            }
        }
		
        #region Utility

        /// <summary>
        /// True only when the sprite and its atlas exist and the atlas has a sprite of that name,
        /// so onSetSprite never assigns a missing name.
        /// </summary>
        private bool isValidSpriteName(UISprite i_sprite, string i_spriteName)
        {
            if (null == i_sprite || null == i_sprite.atlas)
            {
                return false;
            }

            UISpriteData l_spriteData = i_sprite.atlas.GetSprite(i_spriteName);
			return (null != l_spriteData) ? true : false;
        }

        private void onSetSprite(UISprite i_sprite, string i_spriteName)
        {
            if (isValidSpriteName(i_sprite, i_spriteName))
            {
                i_sprite.spriteName = i_spriteName;
            }
        }

        /// <summary>
        /// clear except _dis and _sel
        /// </summary>
        /// <param name="i_spriteName"></param>
        /// <returns></returns>
        private string onClearSpriteName(string i_spriteName)
        {
            string l_spriteName = i_spriteName;

            // Replace removes every occurrence, not only a trailing one: "btn_sel" becomes "btn",
            // and "btn_dis_x" becomes "btn_x".
            l_spriteName = l_spriteName.Replace("_dis", string.Empty);
            l_spriteName = l_spriteName.Replace("_sel", string.Empty);
            
            return l_spriteName;
        }
		
		#endregion

        private void onSetStateDefault()
        {
            // GetComponentsInChildren includes this object but skips inactive children, so hidden
            // sprites keep their old names.
            UISprite[] l_aryUiSprite = this.GetComponentsInChildren<UISprite>();

            foreach (UISprite l_uiSprite in l_aryUiSprite)
            {
                string l_newName = onClearSpriteName(l_uiSprite.spriteName); 
                onSetSprite(l_uiSprite, l_newName);
            }

            if (null != m_btn)
            {
                m_btn.isEnabled = true;
            }
        }

        private void onSetStateSelect()
        {
            UISprite[] l_aryUiSprite = this.GetComponentsInChildren<UISprite>();

            foreach (UISprite l_uiSprite in l_aryUiSprite)
            {
                string l_newName = onClearSpriteName(l_uiSprite.spriteName); 
                // Example: "ok_dis" is cleared to "ok" and then set to "ok_sel". If the atlas has
                // no "ok_sel", the sprite stays "ok_dis".
                onSetSprite(l_uiSprite, (l_newName + "_sel"));
            }
            m_btn.isEnabled = true;
        }

        private void onSetStateDisable()
        {
            UISprite[] l_aryUiSprite = this.GetComponentsInChildren<UISprite>();

            foreach (UISprite l_uiSprite in l_aryUiSprite)
            {
                string l_newName = onClearSpriteName(l_uiSprite.spriteName);
                onSetSprite(l_uiSprite, (l_newName + "_dis"));
            }

            if (null != m_btn)
            {
                m_btn.isEnabled = false;
            }
        }
		
        private void Awake()
        {
            // Only the first UILabel found is used, and the TextProcessor must sit on that same
            // object.
            m_lable = GetComponentInChildren<UILabel>();
			if(null!=m_lable)
			{
		        m_text = m_lable.GetComponent<TextProcessor>();
			}
			
            m_btn = GetComponentInChildren<UIButton>();
        }

		private void Start()
		{
            // Start runs after Awake, so m_btn is already looked up. Setting pState to its own
            // value applies the sprites and enabled flag for the serialized state.
            m_btn.onClick = m_eventClick;
            pState = m_state;
		}
        
	}

}
