/*
 * When clicked, logs and asks the UIWorld popup manager to close the popup whose type is set in
 * the inspector on this object.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
		/// <summary>
		/// Click Close Popup
		/// </summary>
		public class ClickClosePopup : MonoBehaviour
		{

		[SerializeField]
		private ePopupType m_type = ePopupType.E_UNKNOWN;

        void OnClick()
        {
			Debug.Log ("ClickClosePopup");

			BaseMonoSingleton<UIWorld>.instance.pPopup.close(m_type);
        }

    }
}
