/*
 * Drives the item-breakdown popup: it totals the three breakdown tier costs for one item or a set
 * of items, shows them beside the hero's gold and cash, and on OK checks the chosen tier against
 * those funds before sending a request and raising OnOKEvent. The cost fields are shared by both
 * setters and onOK, so the popup must be filled through pData or pDatas before OK is pressed.
 * OnEnable clears the single item, so pData has to be set after the popup is enabled or it is
 * lost.
 */
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Common;
using Zenvavan.Common.Network.Error;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
	/// <summary>
	/// 아이템 분해하기 팝업
	/// </summary>
	public class UIItemDecomposition : MonoBehaviour
	{
        [SerializeField] UILabel m_costLow = null;
        [SerializeField] UISwitchSprite m_iconLow = null;

        [SerializeField] UILabel m_costMiddle = null;
        [SerializeField] UISwitchSprite m_iconMiddle = null;

        [SerializeField] UILabel m_costHigh = null;
        [SerializeField] UISwitchSprite m_iconHigh = null;

        [SerializeField] UILabel m_hasGold = null;
        [SerializeField] UILabel m_hasCash = null;

        /// <summary>
        /// Single item being broken down; it stays null when the popup is filled through pDatas,
        /// which makes onOK skip the server request and onClose skip reopening the compare popup.
        /// </summary>
        Item m_data = null;
        /// <summary>
        /// Tier chosen by onSelectType and checked in onOK; it starts at the normal tier, which is
        /// paid in gold.
        /// </summary>
        DECOMPOSITION_TYPE m_type = DECOMPOSITION_TYPE.DECOMPOSITION_NORMAL;

        /// <summary>
        /// Low, middle and high tier costs; onOK checks the first two against gold and the third
        /// against cash.
        /// </summary>
        int m_cost01 = 0;
        int m_cost02 = 0;
        int m_cost03 = 0;

        #region Property
        public Item pData
        {
            set
            {
                m_data = value;
                if (null == m_data)
                {
                    return;
                }
                // Without table data, the costs, icons and labels keep whatever the previous item
                // left in them.
                CItemTableRow tableRow = m_data.pTableRowData;
                if (null == tableRow)
                {
                    return;
                }
                m_cost01 = tableRow.getBreakup1Cost();
                m_cost02 = tableRow.getBreakup2Cost();
                m_cost03 = tableRow.getBreakup3Cost();

                // The switch sprites use eCostType values, so low and middle show index 1 (E_GOLD)
                // and high shows index 0 (E_CASH).
                m_iconLow.pSwitch = (int)eCostType.E_GOLD;
                m_iconMiddle.pSwitch = (int)eCostType.E_GOLD;
                m_iconHigh.pSwitch = (int)eCostType.E_CASH;

                if (null != m_costLow)
                {
                    m_costLow.text = m_cost01.ToString();
                }
                if (null != m_costMiddle)
                {
                    m_costMiddle.text = m_cost02.ToString();
                }
                if (null != m_costHigh)
                {
                    m_costHigh.text = m_cost03.ToString();
                }
                if (null != m_hasGold)
                {
                    // Funds are read from the selected hero when the data is set and are not
                    // refreshed while the popup stays open.
                    m_hasGold.text = NetworkManager.instance.pSelectedHeroInfo.pMoney.ToString();
                }
                if (null != m_hasCash)
                {
                    m_hasCash.text = NetworkManager.instance.pSelectedHeroInfo.pCash.ToString();
                }
            }
        }

        /// <summary>
        /// Sums the tier costs over several items; for example, low-tier costs of 100 and 250 give
        /// 350. m_data is not touched here.
        /// </summary>
        public Item[] pDatas
        {
            set
            {
                if (null == value)
                {
                    return;
                }
                // Totals restart at zero so that an earlier selection does not add to this one.
                m_cost01 = 0;
                m_cost02 = 0;
                m_cost03 = 0;

                foreach (Item data in value)
                {
                    CItemTableRow tableRow = data.pTableRowData;
                    // An item without table data ends the whole setter, so the totals hold only
                    // the items before it and no label is updated.
                    if (null == tableRow)
                    {
                        return;
                    }
                    m_cost01 += tableRow.getBreakup1Cost();
                    m_cost02 += tableRow.getBreakup2Cost();
                    m_cost03 += tableRow.getBreakup3Cost();

                    m_iconLow.pSwitch = (int)eCostType.E_GOLD;
                    m_iconMiddle.pSwitch = (int)eCostType.E_GOLD;
                    m_iconHigh.pSwitch = (int)eCostType.E_CASH;
                }

                // For an empty array the loop never runs, so the labels show 0 and the icons keep
                // their previous state.
                if (null != m_costLow)
                {
                    m_costLow.text = m_cost01.ToString();
                }
                if (null != m_costMiddle)
                {
                    m_costMiddle.text = m_cost02.ToString();
                }
                if (null != m_costHigh)
                {
                    m_costHigh.text = m_cost03.ToString();
                }
                if (null != m_hasGold)
                {
                    m_hasGold.text = NetworkManager.instance.pSelectedHeroInfo.pMoney.ToString();
                }
                if (null != m_hasCash)
                {
                    m_hasCash.text = NetworkManager.instance.pSelectedHeroInfo.pCash.ToString();
                }
            }
        }

		#endregion Property

        private void OnEnable()
        {
            // Only the single item is cleared on each opening; the cost totals keep their last
            // values until a setter runs.
            m_data = null;
        }

        /// <summary>
        /// 분해단계 선택
        /// </summary>
        /// <param name="i_type">분해단계 종류</param>
        public void onSelectType(int i_type)
        {
            // The int is cast without a range check; a value that matches none of the three tiers
            // passes onOK's cost check with no test.
            m_type = (DECOMPOSITION_TYPE)i_type;
        }

        /// <summary>
        /// 팝업 닫기
        /// </summary>
        public void onClose()
        {
            // The popup is closed first, and then the compare popup is reopened for the same item
            // in default mode.
            BaseMonoSingleton<UIWorld>.instance.pPopup.close(ePopupType.E_DECOMPOSITION);

            if (null != m_data)
            {
                UIItemCompare itemCompare = BaseMonoSingleton<UIWorld>.instance.pPopup.popup<UIItemCompare>(ePopupType.E_ITEM_COMPARE);
                itemCompare.init(m_data, ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_DEFAULT);
            }
        }
        
        /// <summary>
        /// OK버튼 선택
        /// </summary>
        public void onOK()
        {
            // 선택한 분해 단계에 따른 요금 검사
            switch (m_type)
            {
                case DECOMPOSITION_TYPE.DECOMPOSITION_NORMAL:
                    // A cost is rejected only when it is strictly above the funds: 500 against 499
                    // gold fails, and 500 against 500 passes.
                    if(m_cost01 > NetworkManager.instance.pSelectedHeroInfo.pMoney)
                    {
                        PopupMessage.errorNotify(ERROR_CODE.ERROR_MONEY_NOT_ENOUGH);
                        return;
                    }
                    break;
                case DECOMPOSITION_TYPE.DECOMPOSITION_MIDDLE:
                    if(m_cost02 > NetworkManager.instance.pSelectedHeroInfo.pMoney)
                    {
                        PopupMessage.errorNotify(ERROR_CODE.ERROR_MONEY_NOT_ENOUGH);
                        return;
                    }
                    break;
                case DECOMPOSITION_TYPE.DECOMPOSITION_HIGH:
                    // The high tier is paid from cash, so it has its own cash check and diamond
                    // error.
                    if (m_cost03 > NetworkManager.instance.pSelectedHeroInfo.pCash)
                    {
                        PopupMessage.errorNotify(ERROR_CODE.ERROR_DIA_NOT_ENOUGH);
                        return;
                    }
                    break;
            }

            if (null != m_data)
            {
                // The request goes out only for a single item, using its tab and slot; with
                // pDatas, OK only raises OnOKEvent.
                BaseSingleton<ItemCraftInfo>.instance.sendDecompositionReq(((INVEN_TAB)m_data.pTab), m_data.pSlot, m_type);
            }

            // Raised in the same call right after the send, without waiting for a reply.
            if (null != OnOKEvent)
            {
                OnOKEvent(m_type);
            }
        }
        
        /// <summary>
        /// Switch sprite indices: E_CASH is 0 and E_GOLD is 1.
        /// </summary>
        private enum eCostType
        {
            E_CASH,
            E_GOLD
        }

        #region Delegate
        /// <summary>
        /// 분해하기 팝업의 확인버튼을 클릭하여 분해요청을 서버에 보낸후 콜백되어 호출되는 델리게이트
        /// </summary>
        /// <param name="i_type">분해단계(유저가 최종 선택한 분해 타입)</param>
        public delegate void OnOKDelegate(DECOMPOSITION_TYPE i_type);

        /// <summary>
        /// 분해하기 팝업의 확인버튼을 클릭하여 분해요청을 서버에 보낸후 콜백되어 호출되는 이벤트
        /// </summary>
        public event OnOKDelegate OnOKEvent;
        #endregion Delegate
	}
}
