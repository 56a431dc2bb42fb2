/*
 * Confirmation popup for reinforcement. init shows the gold and cash costs next to what the
 * selected hero holds, and shows each currency block only when its cost is above zero. onOK raises
 * the static eventOk and then closes the popup; UIReinforce subscribes ItemEnchantReq to that
 * event while it is enabled.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
	public class UIReinforceConfirm : MonoBehaviour
	{
		public delegate void delegateOk();
		/// <summary>
		/// Static, so listeners subscribe without a reference to the popup. It is null when nothing
		/// is subscribed, which onOK checks.
		/// </summary>
		public static event delegateOk eventOk;

		[SerializeField]
		private GameObject m_goGold;
		[SerializeField]
		private GameObject m_goCash;

		[SerializeField]
		private UILabel m_uiCostGold;
		[SerializeField]
		private UILabel m_uiHaveGold;

		[SerializeField]
		private UILabel m_uiCostCash;
		[SerializeField]
		private UILabel m_uiHaveCash;

		public void init (int i_costGold, int i_costCash)
		{
			m_uiCostGold.text = i_costGold.ToString();
			m_uiCostCash.text = i_costCash.ToString();
			m_uiHaveGold.text = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pMoney.ToString();
			m_uiHaveCash.text = BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pCash.ToString();
			// For example, a gold cost of 700 and a cash cost of 0 show only the gold block.
			m_goGold.SetActive(i_costGold > 0);
			m_goCash.SetActive(i_costCash > 0);
		}

		public void onClose ()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE_CONFIRM);
		}

		public void onOK ()
		{
			// Listeners run before the popup closes.
			if(eventOk != null)
				eventOk();
			onClose();
		}
	}
}
