/*
 * Turns string-table IDs into text in the player's language, which is kept in PlayerPrefs and
 * loaded lazily by pLanguage on first read. getString finds the row, picks its column through
 * onGetKey for the current language and passes the text through TextTagProcessor. findString and
 * findTableCodeByString search the other way, matching the Korean column across the cached ID
 * list. Setting pLanguage saves the value, refreshes all labels and, if a NetworkManager exists,
 * notifies the server.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.External;
using Zenvavan.Game.UI;

namespace Zenvavan.Framework {
	public class Localizer : BaseSingleton<Localizer> {
		public const string LANGUAGE = "Localizer Language";
		/// <summary>
		/// Values run from Korean = 2 up to French = 10, and UnKnown (0) means not loaded yet.
		/// E_END and TW are aliases that share a value with Japanese (6) and Chinese_Tra (5).
		/// </summary>
		public enum eLanguage {
			UnKnown = 0,
			E_START = 2,
            	 	Korean = E_START,
			English,			
			Chinese_Sim,
			Chinese_Tra,
			Japanese,
			Spanish,
			Portuguese,
			German,
			French,
			E_END = Japanese,
			Current = 9999,
			/// <summary>
			/// Taiwan: the traditional Chinese text, the last language of the settings cycle.
			/// </summary>
			TW = Chinese_Tra
		}
		
		private eLanguage	m_language;
		
		public eLanguage pLanguage { 
			get {
				// not yet
				if( eLanguage.UnKnown == this.m_language ) {
					this.onLoad();
				}
				return this.m_language;
			}
			// The field is assigned before allLabelReflesh so that the refreshed labels read the
			// new language through getString. Setting the current value again returns early, so no
			// save, refresh or request happens.
			set {
				if( this.m_language == value ) {
					return;
				}
				
				this.onSave(value);	
				this.m_language = value;	
				TextProcessor.allLabelReflesh();
				
				if (NetworkManager.IsInstance() == true)
				{
					NetworkManager.instance.UseLanguageReq ();
				}

			}
		}

		/// <summary>
		/// Caches the list of string-table IDs once, so CTableManager must already be usable when
		/// this singleton is first created.
		/// </summary>
		public Localizer()
		{
			m_StringTable = CTableManager.instance.getNameStringTable();
		}
		
		private int[]	m_StringTable;
		
		/// <summary>
		/// Returns null for null or empty input and "Unknown" when no row's Korean text matches. On
		/// a match it returns the row through getString, so the result is in the current language.
		/// </summary>
		public string findString(string i_strKorea) {
			
			if (string.Empty == i_strKorea || i_strKorea == null) return null;
			
			
			foreach( int eachKey in this.m_StringTable ) {
				CNameStringRow row = this.onFindNameStringTableRow( eachKey );
				
				if( null != row ) {
					if( true == i_strKorea.Equals( row.getKOR() ) ) {
						return this.getString(eachKey);	
					}
				}
			}
			
			return "Unknown";
		}
		
		/// <summary>
		/// Uses the same scan as findString but yields the ID; o_codeTable is -1 when nothing
		/// matches.
		/// </summary>
		public bool	findTableCodeByString(string i_strKorea, out int o_codeTable) {
			foreach( int eachKey in this.m_StringTable ) {
				CNameStringRow row = this.onFindNameStringTableRow( eachKey );
				
				if( null != row ) {
					if( true == i_strKorea.Equals( row.getKOR() ) ) {
						o_codeTable = eachKey;
						return true;
					}
				}
			}
			
			o_codeTable = -1;
			return false;
		}		
	
		/// <summary>
		/// French has no column of its own and reads the English one.
		/// </summary>
		private string onGetKey() {
			string strKey = string.Empty;
			
			switch(this.pLanguage) {
			case eLanguage.Korean:				strKey = "KOR";			break;
			case eLanguage.English:				strKey = "ENG";			break;
			case eLanguage.Chinese_Sim:			strKey = "CHI_SIM";		break;
			case eLanguage.Chinese_Tra:			strKey = "CHI_TRA";		break;
			case eLanguage.Japanese:			strKey = "JAN";			break;
			case eLanguage.Spanish:				strKey = "SPA";			break;
			case eLanguage.Portuguese:			strKey = "POR";			break;
			case eLanguage.German:				strKey = "GER";			break;
			case eLanguage.French:				strKey = "ENG";			break;
			}
			return strKey;
		}
		
		public string getString(int i_id) {
			CNameStringRow	row = this.onFindNameStringTableRow(i_id);
			
			if( null == row ) {
				return "Unknown";				
			}
			
			string strteret = string.Empty;	
			// onGetKey reads pLanguage, so the very first lookup can trigger onLoad.
			row.getDataByKey( this.onGetKey(), out strteret );
			
			strteret = Zenvavan.Game.UI.TextTagProcessor.apply( strteret );
			return strteret;
		}
		
		public void openUrlByTable(int i_id) {
			string strURL = this.getString(i_id);
			
			if(strURL.Length > 0) {
				Application.OpenURL(strURL);
			}
		}
		
		public void openUrlByTable(TableDefine.eURL i_id) {
			this.openUrlByTable((int)i_id);	
		}
		
		public bool isValid(int i_codeTable) {
			return BaseSingleton<CTableManager>.instance.isValidCode(i_codeTable);
		}
		
		/// <summary>
		/// An invalid ID is logged and gives null, which callers turn into "Unknown" or skip.
		/// </summary>
		private CNameStringRow onFindNameStringTableRow(int i_id) {
			if( false == this.isValid(i_id) ) {
				Debug.LogError("Invailed NameStringTable ID : " + i_id);
				return null;
			}
			
			
			CNameStringRow  row = BaseSingleton<CTableManager>.instance.getNameStringTableRow(i_id);
			
			return row;
		}

		private void onSave(eLanguage i_type) {
			PlayerPrefs.SetInt(LANGUAGE, (int)i_type);
		}

		private void onLoad() {
			int temp = PlayerPrefs.GetInt(LANGUAGE);

			// GetInt returns 0 when the key is absent, which equals UnKnown. The first run
			// therefore takes the language from ApplicationVersion and saves it, while later runs
			// cast the stored number back; for example, 3 becomes English.
			if(temp == 0) {
				this.m_language = BaseSingleton<ApplicationVersion>.instance.ToLanguageType();
				this.onSave(this.m_language);
			}else {
				this.m_language = (eLanguage)temp;
			}
		}
	}
}
