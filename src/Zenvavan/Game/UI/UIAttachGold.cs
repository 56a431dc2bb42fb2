/*
 * Mail gold-attachment popup: each input edit recomputes the amount and its fee, and attaching
 * hands the amount to the mail writer from init, then closes the popup.
 */
using UnityEngine;

using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Game.UI;
using Zenvavan.Framework.Network.DataClass;


namespace Zenvavan.Game.UI
{
	public class UIAttachGold : MonoBehaviour
	{
		[SerializeField] UIInput	m_uiInputGold;
		[SerializeField] UILabel	m_uiTexGold;
		[SerializeField] UILabel	m_uiTotalGold;

		private UIMailWriter m_uiMailWriter = null;
		private int m_gold = 0;

		public void init(UIMailWriter i_uiMailWriter)
		{
			m_uiMailWriter = i_uiMailWriter;
		}

		public void onChangeGold()
		{
			int value = 0;
			// Unparsable input returns here and keeps the previous m_gold, so the labels still
			// show the last valid values.
			if(!int.TryParse(m_uiInputGold.value, out value))
			{
				return;
			}

			if(null != m_uiInputGold)
			{
				m_gold = (int)(int.Parse(m_uiInputGold.value)*100);
			}
			
			if(null != m_uiTotalGold)
			{
				// The fee is 1% truncated: input 5 gives m_gold 500, fee 5 and total 505.
				float fTax = m_gold*0.01f;
				int nTax = (int)fTax;
				if(null != m_uiTexGold)
				{
					m_uiTexGold.text = nTax.ToString();
				}
				
				int nTotal = m_gold+nTax;
				m_uiTotalGold.text = nTotal.ToString();
			}
		}

		public void onAttach()
		{	
			if(null != m_uiMailWriter)
			{
				m_uiMailWriter.pAttachGold = m_gold;
			}

			this.onClose();
		}

		public void onClose()
		{
			UIWorld.instance.pPopup.close(ePopupType.E_GOLD_ATTACH);
		}

		void Awake()
		{
			if(null != m_uiInputGold)
			{
				// NGUI finds the handler by name, so renaming onChangeGold breaks this hookup.
				m_uiInputGold.onChange.Add(new EventDelegate(this, "onChangeGold"));
			}
		}
	}
}
