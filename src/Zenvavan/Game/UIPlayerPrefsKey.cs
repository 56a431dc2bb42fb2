/*
 * Holds string constants used as storage keys, grouped by intro check, ID, skill shortcut and
 * selected hero. The class keeps no state of its own.
 */
using UnityEngine;

using Zenvavan.Core;

namespace Zenvavan.Game
{
	public class UIPlayerPrefsKey : MonoBehaviour
	{
		#region 인트로 체크 유무
		public const string INTRO_STARTED = "INTRO_STARTED";
		/// <summary>
		/// Returns the key name CREATED_ID itself, not any value stored under it.
		/// </summary>
		public string pCreatedID{ get { return CREATED_ID; } }
		#endregion

		#region ID, PW 관련
		public const string CREATED_ID = "CREATED_ID";
		public const string CURRENT_ID = "CurrentID";
		public const string CURRENT_ID_SAVE = "CurrentID Save";
		#endregion

		#region 스킬 관련
		public const string SKILL_SHORTCUT = "SKILL_SHORTCUT";
		#endregion

		#region 선택한 영웅
		public const string CURRENT_HERO = "CURRENT_HERO";
		#endregion
	}
}
