/*
 * Shows a popup with an NPC package's price and contents. PackagePopUp opens the popup through
 * UIWorldFunction and assigns the item to the private pPackageItemData setter. The setter sets the
 * currency sprite and price, stores the shop index, copies the package row's nine item ids, and
 * gives each present id an inventory item view. OnCancel closes the popup.
 */
using Zenvavan.Common;
using Zenvavan.Core;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using System;
using UnityEngine;

namespace Zenvavan.Game.UI
{
    public class ShopNpcPackagePopUp : MonoBehaviour
    {

        /// <summary>
        /// Static handle to a package popup, held in a public field.
        /// </summary>
        public static ShopNpcPackagePopUp ms_cShopNpcPackagePopUp = null;

        /// <summary>
        /// The click events are static, so a handler set through pEvent_OK or pEvent_Cancel is
        /// shared by every instance.
        /// </summary>
        private static event OnClickOK OnEvent_OK;
        private static event OnClickCancel OnEvent_Cancel;

        public delegate void OnClickOK();
        public delegate void OnClickCancel();

		[SerializeField]
		private UISwitchSprite m_cMoney;

		[SerializeField]	
		private UILabel m_cMoneyNum;

		[SerializeField]	
		private UIInvenItem[] m_cPackageItem;

		//패키지에서 구매한다는 것을 알리기 위해 Index를 보유
        private int m_nShopIndex;
        //아이템의 Index를 보유
        private int[] m_aPackageitemIndex = new int[9];

        private ShopNpcPackagePopUp.OnClickOK pEvent_OK
        {
            set { OnEvent_OK = value; }
        }

        private ShopNpcPackagePopUp.OnClickCancel pEvent_Cancel
        {
            set { OnEvent_Cancel = value; }
        }
                   
        /// <summary>
        /// Opens a new popup and fills it in one step; ShopNpcPackageinit fills a popup that is
        /// already open.
        /// </summary>
        public static void PackagePopUp(Item i_cItem)
        {
            ShopNpcPackagePopUp cPopup = UIWorldFunction.NpcPackagePopUp();
            cPopup.pPackageItemData = i_cItem;
        }

        public void ShopNpcPackageinit(Item i_cItem)
        {
            pPackageItemData = i_cItem;       
        }

        private Item pPackageItemData
        {
            set
            {
				// Switch 0 is shown for diamond prices and switch 1 for all others.
				if(value.pShopMoneyDiamond)//Dia일 때
                {
					m_cMoney.pSwitch = 0;
                    
                }
                else//Gold일 때
                {
					m_cMoney.pSwitch = 1;
                }

				m_cMoneyNum.text = String.Format("{0}", value.pShopMoney);

				// The shop index and item ids are stored along with filling the visible slots.
				m_nShopIndex = value.pShopIndex;
				m_aPackageitemIndex[0] = value.pPackageTableRowData.getItem1();
                m_aPackageitemIndex[1] = value.pPackageTableRowData.getItem2();
                m_aPackageitemIndex[2] = value.pPackageTableRowData.getItem3();
                m_aPackageitemIndex[3] = value.pPackageTableRowData.getItem4();
                m_aPackageitemIndex[4] = value.pPackageTableRowData.getItem5();
                m_aPackageitemIndex[5] = value.pPackageTableRowData.getItem6();
                m_aPackageitemIndex[6] = value.pPackageTableRowData.getItem7();
                m_aPackageitemIndex[7] = value.pPackageTableRowData.getItem8();
                m_aPackageitemIndex[8] = value.pPackageTableRowData.getItem9();

                // The loop fills slots 0 through 7. Ids of 0 or below leave their slot unchanged.
                for (int i = 0; i < 8; ++i)
                {
                    if (m_aPackageitemIndex[i] > 0)
                    {
                        Item cItem = new Item(m_aPackageitemIndex[i]);
                        // Each item view is created with the compare popup set to its close kind.
                        m_cPackageItem[i].pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
                        m_cPackageItem[i].pItemData = cItem;
                    }
                }
            }
        }

        void Start()
        {

        }

		/// <summary>
		/// Closes the package popup through the shared popup manager.
		/// </summary>
		public void OnCancel()
        {
            UIWorld.instance.pPopup.close(ePopupType.E_NPC_PACKAGE);
        }
    }
}
