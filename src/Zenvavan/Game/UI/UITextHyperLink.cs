/*
 * On click, opens the URL found under the last UICamera hit point on this object's label. Clicks
 * that land off a link do nothing.
 */
using System;
using UnityEngine;

namespace Zenvavan.Game.UI
{
	public class UITextHyperLink : MonoBehaviour
	{
		void OnClick() 
        {
			UILabel lbl = GetComponent<UILabel>();
			String strUrl = lbl.GetUrlAtPosition(UICamera.lastHit.point);

			if (null != strUrl) 
            {
				Debug.Log(strUrl);
				UnityEngine.Application.OpenURL(strUrl);
			}
		}
	}
}
