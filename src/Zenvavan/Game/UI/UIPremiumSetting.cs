/*
 * Closes the premium settings popup by its popup type through UIWorld's popup manager.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
	public class UIPremiumSetting : MonoBehaviour
	{
		public void OnClose()
		{
			BaseMonoSingleton < UIWorld >.instance.pPopup.close( ePopupType.E_PREEMIUM_SETTING );
		}
	}

}
