/*
 * Town portal that is open from Awake. On entry it asks the TownInfo singleton to send a town info
 * request. activeIndicator creates a hidden TownPortal UIIndicator once, and returns without
 * setting it up if instantiate returns null; Update then positions and toggles it the same way the
 * stage portal does, and OnDestroy removes it.
 */
using UnityEngine;

using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game;
using Stage = Zenvavan.Common.Map.StageInfo;
using Zenvavan.Game.UI;
using Zenvavan.Game.Actor;
using Zenvavan.Framework.Network.DataClass;

namespace Zenvavan.Game
{
	public class PotalTown : IPotal
	{
		private UIIndicator m_uiIndicator;

		protected override void onExecutePotal(IActor i_enterActor)
		{
			BaseSingleton<TownInfo>.instance.sendTownInfoReq();
		}

		private void onUpdateIndicator()
		{
			if(null==m_uiIndicator)
				return;
			
			bool canActive = m_uiIndicator.canActive(transform.position);
			
			if(canActive)
			{
				m_uiIndicator.setData(transform.position);
			}
			
			if(canActive != m_uiIndicator.gameObject.activeSelf)
			{
				m_uiIndicator.gameObject.SetActive(canActive);
			}
		}

		protected override void Awake()
		{
			// Replaces the base Awake without calling it, so the base class's collider lookup does
			// not run for this class.
			pState = eState.E_OPEN;
		}

		public void  activeIndicator()
		{
			if(null==m_uiIndicator)
			{
				m_uiIndicator = UIIndicator.instantiate();
				if(m_uiIndicator==null)
					return;

				m_uiIndicator.pType = UIIndicator.eType.TownPortal;
				m_uiIndicator.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
				m_uiIndicator.gameObject.SetActive(false);
			}
		}
		private void OnDestroy()
		{
			if(null!=m_uiIndicator)
				Destroy(m_uiIndicator.gameObject);
		}

		private void Update()
		{
			onUpdateIndicator();
		}
	}
}
