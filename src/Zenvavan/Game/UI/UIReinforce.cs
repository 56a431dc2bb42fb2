/*
 * Runs the item reinforcement popup. It shows the costs, lucky point and cost item supplied by the
 * caller, lets the player pick an option tab and toggle safe mode, and sends the enchant request
 * once confirmed. onReinforce totals gold and cash for the current choices, stores the option text
 * in TextTagProcessor and opens UIReinforceConfirm. That popup's static OK event is subscribed to
 * ItemEnchantReq only while this component is enabled. The enabled instance is also kept in a
 * static field so the static sendCheat can read its cost item code.
 */
using UnityEngine;
using Zenvavan.Common;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Game.UI.OutPlay;

namespace Zenvavan.Game.UI
{
	public class UIReinforce : MonoBehaviour
	{
		/// <summary>
		/// Set in OnEnable and cleared in OnDisable. It is null while no instance is enabled, and
		/// sendCheat then does nothing.
		/// </summary>
		private static UIReinforce ms_instance = null;

		[SerializeField]
		private ZenvavanInstanser m_instanserCompare;
		private UIItemCompare_Simple	m_uiItemCompare;

		[SerializeField]
		private UILabel	m_uiLuckyPoint;
				
		[SerializeField]
		private UICostItem m_uiCostItem;
		/// <summary>
		/// Code from the last setCostItem call with a valid item row; sendCheat reads it.
		/// </summary>
		private int			m_codeCostItem;

		[SerializeField]
		private UILabel		m_uiInsuranceCost;
		private int 		m_insuranceCost;

		[SerializeField]
		private UILabel		m_uiCost00;
		private int			m_normalProbablityCost;

		[SerializeField]
		private UILabel		m_uiCost01;
		private int			m_highProbablityCost;

		[SerializeField]
		private UILabel		m_uiCost02;
		private int			m_randomEnchantCost;

		[SerializeField]
		private UISwitchSprite m_switchHelp;

		private Item	m_data;
		/// <summary>
		/// Tab index from onTabSelect. It starts at 0, and onReinforce prices the values 0, 1 and
		/// 2.
		/// </summary>
		private int		m_selectOption;
		/// <summary>
		/// Starts on and flips with each onToggleSafe. It is sent to the server as 1 or 0.
		/// </summary>
		private bool	m_isSafe = true;



		public void setCostItem(int i_code, int i_costCnt, int i_haveCnt)
		{
			// An invalid code leaves the previously shown cost item and the stored code unchanged.
			if(BaseSingleton<CTableManager>.instance.isValidItemTableRow(i_code))
			{
				m_codeCostItem = i_code;
				// The item carries the count the player holds, while pCostCount carries the count
				// the enchant needs.
				Item itemInfo = new Item(INVEN_TAB.INVEN_UNKNOWN, 0, i_code, i_haveCnt);
				m_uiCostItem.pItem = itemInfo;
				m_uiCostItem.pCostCount = i_costCnt;
			}
		}

		public void setInsuranceCosts(int i_cost)
		{
			m_insuranceCost = i_cost;
			m_uiInsuranceCost.text = string.Format("{0}", i_cost);
		}

		public void setCosts(int i_cost00, int i_cost01, int i_cost02)
		{
			m_normalProbablityCost = i_cost00;
			m_highProbablityCost = i_cost01;
			m_randomEnchantCost = i_cost02;

			m_uiCost00.text = string.Format("{0}", i_cost00);
			m_uiCost01.text = string.Format("{0}", i_cost01);
			m_uiCost02.text = string.Format("{0}", i_cost02);
		}

		public void setLuckyPoint(int i_value)
		{
			m_uiLuckyPoint.text = string.Format("{0}", i_value);
		}

		
		public Item pSelectItem
		{
			set {
				// Assigning the same item reference again skips the compare view update.
				if(value == m_data) return;
				m_data = value;
				m_uiItemCompare.pSelectItem = m_data;
			}
		}

		public void onClose()
		{
			BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_REINFORCE);
		}

		public UIReinforceResult popupResult()
		{
			UIReinforceResult obj = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIReinforceResult>(ePopupType.E_REINFORCE_RESULT);
			return obj;
		}

		public UIReinforceConfirm popupConfirm()
		{
			UIReinforceConfirm result = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIReinforceConfirm>(ePopupType.E_REINFORCE_CONFIRM);
			return result;
		}

		public void ItemEnchantReq()
		{
			// The request uses the safe toggle and tab as they are when OK is pressed, not as they
			// were when onReinforce ran.
			ItemReinforceInfo.instance.sendItemEnchantReq(m_isSafe ? 1 : 0, m_selectOption);
		}

		public void onReinforce()
		{
			int cost_cash = 0;
			int cost_gold = 0;
			string str_upgradeDesc = string.Empty;
			string str_upgradeOption = string.Empty;

			// Option 0 is charged in cash, and options 1 and 2 in gold. Any other value adds no
			// cost and leaves the option text empty.
			switch(m_selectOption)
			{
			case 0:
				str_upgradeOption = BaseSingleton<Localizer>.instance.getString(514000059);
				cost_cash += m_normalProbablityCost;
				break;
			case 1:
				str_upgradeOption = BaseSingleton<Localizer>.instance.getString(514000060);
				cost_gold += m_highProbablityCost;
				break;
			case 2:
				str_upgradeOption = BaseSingleton<Localizer>.instance.getString(514000061);
				cost_gold += m_randomEnchantCost;
				break;
			}

			string str_target = string.Empty;
			// For example, tab 1 with a high cost of 500, insurance of 200 and safe mode on gives
			// gold 700 and cash 0. The target text becomes the safe description, a slash, then the
			// option text.
			if(m_isSafe)
			{
				cost_gold += m_insuranceCost;
				str_upgradeDesc = BaseSingleton<Localizer>.instance.getString(514000057);
				str_target = string.Format("{0}/{1}", str_upgradeDesc, str_upgradeOption);
			}
			else
				{
					str_target = string.Format("{0}", str_upgradeOption);
				}
			TextTagProcessor.setTargetString(TextTagProcessor.eTarget.UpgradeOption, str_target);
			
			UIReinforceConfirm popup = popupConfirm();
			// The confirm popup only shows these totals; its OK button raises eventOk, which
			// reaches ItemEnchantReq.
			popup.init(cost_gold, cost_cash);
		}

		public void onHelpClose()
		{
			if(null != m_switchHelp)
				m_switchHelp.pSwitch = 0;
		}

		public void onHelpSafe()
		{
			if(null != m_switchHelp)
				m_switchHelp.pSwitch = 1;
		}

		public void onHelpRandom()
		{
			if(null != m_switchHelp)
				m_switchHelp.pSwitch = 2;
		}

		
		public void onToggleSafe()
		{
			m_isSafe =  !m_isSafe;
		}

		public void onTabSelect(int i_index)
		{
			m_selectOption = i_index;
		}

		public void onShop()
		{
			Debug.Log("onShop");
		}


		// Use this for initialization
		void Awake()
		{
			if(null != m_instanserCompare)
			{
				// excute is called before the UIItemCompare_Simple component is fetched.
				// m_uiItemCompare stays null when no instanser is bound.
				m_instanserCompare.excute();
				m_uiItemCompare = m_instanserCompare.getComponent<UIItemCompare_Simple>();
				m_uiItemCompare.pTypeResult = eTypeResult.eSuccess;
			}
		}

		void OnEnable()
		{
			ms_instance = this;
			// The handler is added on enable and removed on disable, so the confirm popup's OK
			// reaches this instance only while it is enabled.
			UIReinforceConfirm.eventOk += ItemEnchantReq;
		}
		
		void OnDisable()
		{
			UIReinforceConfirm.eventOk -= ItemEnchantReq;
			ms_instance = null;
		}

		public static void sendCheat()
		{
			if(null == ms_instance)
				return;
			// Builds a console command holding the cost item code and 100. The command is parsed
			// five times, after the "s:enchant 1" command.
			string cheatItemAdd = string.Format("s:item {0} {1}", ms_instance.m_codeCostItem, 100);

			BaseMonoSingleton<Console>.instance.OnParse("s:enchant 1");
			BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
			BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
			BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
			BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
			BaseMonoSingleton<Console>.instance.OnParse(cheatItemAdd);
		}

	}
}
