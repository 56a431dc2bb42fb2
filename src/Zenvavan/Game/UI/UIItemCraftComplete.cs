/*
 * Popup shown after crafting that displays the crafted item's icon and offers to close or jump to
 * the mailbox. Awake builds the icon, so init must be called after Awake. The icon's compare popup
 * is set to the close kind.
 */
using Zenvavan.Game.UI;
using Zenvavan.Common;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

using UnityEngine;

namespace Zenvavan.Game.UI
{
  public class UIItemCraftComplete : MonoBehaviour
  {
    [SerializeField]
    private ZenvavanInstanser m_instIcon;
    private UIInvenItem m_icon;

    public void onClose()
    {
            BaseMonoSingleton<UIWorld>.instance.pPopup.close( ePopupType.E_ITEM_CRAFT_COMPLETE );
    }

    public void onGotoMailBox()
    {
      // Popups and the NPC menu are closed before the mailbox shortcut runs, so the mailbox opens
      // over a cleared screen.
      BaseMonoSingleton<UIWorld>.instance.pPopup.closeAll();
      BaseMonoSingleton<UIWorld>.instance.pMenu.popupNpcMenu( false );
      Debug.Log( "onGotoMailBox" );
      UIWorldFunction.shortCutMailBox();
    }

    public void init( Item i_cItem )
    {
      m_icon.pItemData = i_cItem;
    }

    void Awake()
    {
      if( null != m_instIcon )
      {
        m_instIcon.excute();
        m_icon = m_instIcon.getComponent< UIInvenItem >();
        if( null != m_icon )
        {
          m_icon.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_CLOSE;
        }
      }   
    }

    void OnEnable()
    {
      Debug.Log( "UIItemCraftComplete : OnEnable" );
    }
  }
}
