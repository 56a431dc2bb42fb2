/*
 * Stage portal. On entry, and only while no tutorial is active, a closed portal shows the
 * stage-portal alim message, and an open one sends a portal info request for its table ID through
 * NetworkManager if that singleton exists. It can own a portal UIIndicator: pActiveIndicator
 * creates it hidden, and each Update positions it and shows it only while canActive allows.
 */
using UnityEngine;


using Zenvavan.Framework;
using Zenvavan.Core;
using Zenvavan.Game.UI;
using Zenvavan.Game.Tutorial;
using Zenvavan.Common.Util;

using Alim = Zenvavan.Common.Network.Alim;
using Zenvavan.Game.Actor;

namespace Zenvavan.Game
{
	public class PotalStage : IPotal
	{
		private UIIndicator m_uiIndicator;
		[SerializeField] private int m_idPotalTable = -1;

		public int pID
		{
			get{return m_idPotalTable;}
		}

		public bool pActiveIndicator
		{
			set
			{
				if(value)
				{
					if(null==m_uiIndicator)
					{
						m_uiIndicator = UIIndicator.instantiate();
						m_uiIndicator.pType = UIIndicator.eType.Portal;
						m_uiIndicator.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
						m_uiIndicator.gameObject.SetActive(false);
					}
				}
				else
				{
					// Destroy leaves the field set, but once the object is destroyed Unity's null
					// comparison treats it as null, so a later true creates a new indicator.
					if(null!=m_uiIndicator)
					{
						Destroy(m_uiIndicator.gameObject);
					}
				}
			}
		}

		protected override void onExecutePotal(IActor i_enterActor)
		{
			if(TutorialManager.instance.pTutorial != TutorialManager.eTutorial.NONE)
				return;

			if(IPotal.eState.E_CLOSE==pState)
			{
				PopupMessage.alimMessage(Alim.ALIM_CODE.ALIM_STAGE_POTAL_NOT);
			}
			else if(IPotal.eState.E_OPEN==pState)
			{
				if(BaseMonoSingleton<NetworkManager>.IsInstance())
				{
					BaseMonoSingleton<NetworkManager>.instance.DoPortalInfoReq(pID);
				}
			}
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
			
			// Calls SetActive only when visibility actually changes.
			if(canActive != m_uiIndicator.gameObject.activeSelf)
			{
				m_uiIndicator.gameObject.SetActive(canActive);
			}
		}

		protected override void Awake ()
		{
			base.Awake ();

			// Accepted IDs run from 40100001 to 401999999; 40100000 itself fails the check.
			if(m_idPotalTable <= 40100000 || m_idPotalTable > 401999999)
			{
				Debug.LogError("Invalid PotalTable ID : " + m_idPotalTable,this);
			}
		}

		private void Start()
		{
		}

		private void OnDestroy()
		{
			if(null!=m_uiIndicator)
				Destroy(m_uiIndicator.gameObject);
		}

		private void OnEnable() 
		{		
		}

		private void OnDisable() 
		{
		}

		private void Update()
		{
			onUpdateIndicator();
		}
	}
}
