/*
 * In Awake, replaces the dynamic font of the required UIFont on this object with the one UIWorld
 * returns, so UIWorld must exist by then.
 */
using Zenvavan.Core;
using Zenvavan.Framework;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// HUD Font
	/// </summary>
	[RequireComponent(typeof(UIFont))] 
	public class HUDFont : MonoBehaviour
	{
		UIFont m_uiFont;

		void Awake()
		{
			m_uiFont = GetComponent<UIFont>();
			m_uiFont.dynamicFont = BaseMonoSingleton<UIWorld>.instance.getFont();
		}
	}

}
