/*
 * Turns a click on this object into the charge popup for one configured shop category.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Common;
using Zenvavan.Common.Shop;

namespace Zenvavan.Game.UI
{
    /// <summary>
    /// The BoxCollider is what lets the UI event system hit this object and send it OnClick.
    /// </summary>
    [RequireComponent(typeof(BoxCollider))]
    public class UIShortcutShop : MonoBehaviour 
    {
        [SerializeField]
        private MENU_CATEGORY       m_typeShop          = MENU_CATEGORY.CATEGORY_DIA;

        /// <summary>
        /// Only the potion, revival, stamina, gold and dia categories open a popup. Any other
        /// category logs an error naming itself and this object.
        /// </summary>
        private void OnClick()
        {
            switch(m_typeShop)
            {
                case MENU_CATEGORY.CATEGORY_POTION:
                case MENU_CATEGORY.CATEGORY_REVIVAL:
                case MENU_CATEGORY.CATEGORY_STAMINA:
                case MENU_CATEGORY.CATEGORY_GOLD:
                case MENU_CATEGORY.CATEGORY_DIA:
                    UIWorldFunction.ShopChargePopUp(m_typeShop);
                    break;

                default:
                    Debug.LogError("Not Implement Type : " + m_typeShop, this);
                    break;
            }
        }
    }
}
