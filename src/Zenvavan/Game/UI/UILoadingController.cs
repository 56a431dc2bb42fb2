/*
 * Exposes the ZenvavanLoadIndicator on the same GameObject, looking it up on first access of
 * pIndicator and caching it after that.
 */
using UnityEngine;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.UIControl;

namespace Zenvavan.Game.UI
{
	public class UILoadingController : MonoBehaviour
	{
		private ZenvavanLoadIndicator m_loading = null;

		public ZenvavanLoadIndicator pIndicator
		{
			get
			{
				if(null == m_loading)
				{
					m_loading = GetComponent<ZenvavanLoadIndicator>();
				}

				return m_loading;
			}
		}
	}
}
