/*
 * In Awake, sets this object's TextProcessor text to "ver." followed by ThirdPartyManager's
 * version name; a name X gives "ver.X".
 */
using Zenvavan.Core;
using Zenvavan.Framework.ThirdParty;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	[RequireComponent (typeof(TextProcessor))]
		public class UIInfoVersion : MonoBehaviour
		{
		private TextProcessor m_text;

		void Awake ()
		{
			m_text = GetComponent<TextProcessor> ();

			if (null != m_text) {
				m_text.pText = string.Format ("ver.{0}", ThirdPartyManager.instance.GetVersionName ());
			}
		}
	}

}
