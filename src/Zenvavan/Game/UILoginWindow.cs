/*
 * Remembers a login ID with PlayerPrefs. Start restores the save-ID toggle and fills the ID field
 * only when the stored flag is 1; onSaveID writes that flag as 1 or 0.
 */
using UnityEngine;

namespace Zenvavan.Game {
	public class UILoginWindow : MonoBehaviour {
		private const string KEY_ID = "CurrentID";
		private const string KEY_CHECK = "CurrentID Save";
		
		public UIInput m_cInputID;
		public UIToggle m_cSaveID;
		
		public static string pSaveID {
			get { return PlayerPrefs.GetString( KEY_ID ); }
			set { PlayerPrefs.SetString( KEY_ID, value ); }
		}
		
		private void onSaveID( bool b ) {
			int		i = b ? 1 : 0;
			PlayerPrefs.SetInt( KEY_CHECK, i );
			PlayerPrefs.Save();
		}

		private void Start () {
			// PlayerPrefs.GetInt returns 0 for a missing key, so on first run the toggle starts
			// off and the field stays empty.
			int i	= PlayerPrefs.GetInt( KEY_CHECK );
			if (null != m_cSaveID) {
				m_cSaveID.value	= i == 1 ? true : false;
			}
			if (null != m_cInputID && i == 1) {
				m_cInputID.value	= pSaveID;
			}
		}
	}
}
