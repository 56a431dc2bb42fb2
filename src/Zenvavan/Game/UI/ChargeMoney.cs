/*
 * Button handlers that open the shop charge popup, each passing a different menu category: gold,
 * diamond, revival or potion. The class keeps no state, and every handler is a single call to
 * ShopCharge.ShopChargePopUp.
 */
using UnityEngine;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Common.Network.Error;
using Zenvavan.External;
using Zenvavan.Common.Shop;
using Zenvavan.Framework;

namespace Zenvavan.Game.UI
{
    public class ChargeMoney : MonoBehaviour
    {	
        public ChargeMoney()
        {
        }

        // Use this for initialization
        void Start()
        {			
        }

        // Update is called once per frame
        void Update()
        {
        }

        public void OnGoldCharge()
        {
            ShopCharge.ShopChargePopUp(MENU_CATEGORY.CATEGORY_GOLD);
        }

        public void OnDiamondCharge()
        {
            ShopCharge.ShopChargePopUp(MENU_CATEGORY.CATEGORY_DIA);
        }

        /// <summary>
        /// The coin button opens the revival category rather than a coin category of its own.
        /// </summary>
        public void OnCoinCharge()
        {
            ShopCharge.ShopChargePopUp(MENU_CATEGORY.CATEGORY_REVIVAL);
        }

        public void OnPotionCharge()
        {
            ShopCharge.ShopChargePopUp(MENU_CATEGORY.CATEGORY_POTION);
        }
    }
}
