/*
 * Drives a crafting window for the town's active NPC. Awake creates the bag view and one filter
 * category per switch slot, and Start passes in the active NPC's code. That setter marks which
 * categories the NPC's craftable items fall into, loads those items into the item manager under
 * tab 10 and selects the first active filter. Tab changes then reconfigure the bag, filter and
 * synthesize panels, and inventory update events refresh the bag while the window is enabled.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.External;
using Zenvavan.Game.UI;

using Zenvavan.Common;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.Core;

namespace Zenvavan.Game.UI
{
  public class UIItemCraft : MonoBehaviour
  {
    [SerializeField]
    private ZenvavanToggle[] m_aTab;

    private enum E_TAB
    {
      TAB_CRAFT = 1,
      TAB_SYNTHESIZE,
      TAB_INPROGRESS,
    }

    private E_TAB m_tab = E_TAB.TAB_CRAFT;

    [SerializeField]
    private UISwitchSprite m_switchFilter;

    [SerializeField]
    private ZenvavanInstanser m_bagInstanser;
    private UIBag m_bag;


    [SerializeField]
    private GameObject m_goSynthesize;

    [SerializeField]
    private GameObject m_goFilter;

    [SerializeField]
    private GameObject m_prefabSynthesize;
    private GameObject m_uiSynthesize;

    [SerializeField]
    private GameObject m_prefabItemLevelup;
    private GameObject m_uiItemLevelup;

    /// <summary>
    /// Index of the current filter slot, kept between 0 and the switch size minus 1 once a filter
    /// has been chosen.
    /// </summary>
    int m_cusor;

    int[] m_aItemCodes;

    /// <summary>
    /// One entry per filter slot, in slot order; m_isActive marks the slots that the current NPC
    /// has at least one item for.
    /// </summary>
    Category[] m_aActiveCategory;

    public void onClose()
    {
        GameObject.Destroy(this.gameObject);
    }

    private class Category
    {
      public Zenvavan.Common.ITEM_TYPE m_type;

      public bool m_isActive;

      public Category( Zenvavan.Common.ITEM_TYPE i_type )
      {
        m_type = i_type;
        m_isActive = false;
      }
    }

    int m_codeActiveNpc = -1;
    int pCodeActiveNpc
    {
      set
      {
        // Setting the same NPC again keeps the current list and filter.
        if( value == m_codeActiveNpc )
        {
          return;
        }
        m_codeActiveNpc = value;

        m_aItemCodes = CTableManager.instance.findItemCodeByCraftNPC( m_codeActiveNpc );

        int csSlotNum = 10;

            // A category becomes active as soon as one code yields an item of its type. Types with
            // no craftable item stay inactive and are skipped by the filter arrows.
            for (int cusor = 0; cusor < m_aActiveCategory.Length; cusor++)
            {
                foreach( int code in m_aItemCodes )
                {
                    Item item = new Item( (INVEN_TAB)csSlotNum, 0, code, 1 );

                    Category category = m_aActiveCategory[cusor];

                    if (item.pItemType == category.m_type)
                    {
                        category.m_isActive = true;
                        break;
                    }
                }
            }

            // The manager is resized to the code count before it is filled, and onUpdateCraftList
            // later shows this same tab 10 in the bag.
            NetworkManager.instance.pItemInfoMng.resize( (INVEN_TAB)csSlotNum, m_aItemCodes.Length );

        for( int index = 0; index < m_aItemCodes.Length; index++ )
        {
          int position = index;
          int code = m_aItemCodes[ index ];

          Item item = new Item( (INVEN_TAB)csSlotNum, position, code, 1 );
          // Craft entries are templates with a count of 1 and their bonus marked unknown.
          item.pIsUnknownBonus = true;
          NetworkManager.instance.pItemInfoMng[csSlotNum, index] = item;
        }

        // Starting from -1 makes onFilterNext test slot 0 first, so the first active category gets
        // selected.
        m_cusor = -1;
        onFilterNext();
      }
    }

    private Zenvavan.Common.ITEM_TYPE pFilterItemType
    {
      get{ return onGetFilterItemType( m_cusor ); }
    }

    /// <summary>
    /// Maps slot indexes 0 to 9 to equipment types. Any other index, such as an extra switch slot,
    /// gives ITEM_TYPE_UNKNOWN.
    /// </summary>
    Zenvavan.Common.ITEM_TYPE onGetFilterItemType( int i_cusor )
    {
      switch( i_cusor )
      {
        case 0: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_WEAPON;
        case 1: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_HELM;
        case 2: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_TOP;
        case 3: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_GLOVES;
        case 4: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_BOTTOM;
        case 5: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_SHOES;
        case 6: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_RING;
        case 7: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_EARRING;
        case 8: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_NECKLACE;
        case 9: return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_GEM;
      }

      return Zenvavan.Common.ITEM_TYPE.ITEM_TYPE_UNKNOWN;
    }

    public void onFilterNext()
    {
      if( null == m_bag )
      {
        return;
      }

            // Steps forward with wrap-around until an active category is found. The counter stops
            // the search after Length + 1 steps, so with no active category the cursor ends one
            // slot past where it started and that filter is applied.
            int errorCount = 0;
            while (true)
            {
                m_cusor = onClampFilter(++m_cusor);
                Category category = m_aActiveCategory[m_cusor];
                if (category.m_isActive)
                    break;

                if (errorCount++ >= m_aActiveCategory.Length)
                    break;
            }

            onSetFilter(m_cusor);
    }

    public void onFilterPrev()
    {
      if( null == m_bag )
      {
        return;
      }

            int errorCount = 0;
            while (true)
            {
                // Same search as onFilterNext but stepping backward, so from slot 0 it wraps to
                // the last slot.
                m_cusor = onClampFilter(--m_cusor);
                Category category = m_aActiveCategory[m_cusor];
                if (category.m_isActive)
                    break;

                if (errorCount++ >= m_aActiveCategory.Length)
                    break;
            }

            onSetFilter(m_cusor);
    }

    /// <summary>
    /// Wraps only a single step past either end: -1 becomes size - 1 and size becomes 0, which
    /// covers the ±1 steps of its callers.
    /// </summary>
    int onClampFilter( int i_cusor )
    {
      if( 0 > i_cusor )
      {
        i_cusor = m_switchFilter.pSize - 1;
      }

      if( m_switchFilter.pSize <= i_cusor )
      {
        i_cusor = 0;
      }

      return i_cusor;
    }

    void onSetFilter( int i_cusor )
    {
      m_cusor = i_cusor;

      m_switchFilter.pSwitch = m_cusor;

      m_bag.activeFilter( this.pFilterItemType );
    }

    public void onPopupSynthesize()
    {
      Debug.Log( "onPopupSynthesize" );
      if( null == m_uiSynthesize )
      {
        // Created once and reused while the reference lives. It is reparented under the popup's
        // NPC-menu root, and its scale is reset to 1 because assigning transform.parent keeps the
        // world scale.
        m_uiSynthesize = (GameObject)GameObject.Instantiate( m_prefabSynthesize );
        m_uiSynthesize.transform.parent = UIWorld.instance.pPopup.pRootNpcMenu;
        m_uiSynthesize.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );
      }
    }

    public void onPopupLevelup()
    {
      Debug.Log( "onPopupLevelup" );
      if( null == m_uiItemLevelup )
      {
        m_uiItemLevelup = (GameObject)GameObject.Instantiate( m_prefabItemLevelup );
        m_uiItemLevelup.transform.parent = UIWorld.instance.pPopup.pRootNpcMenu;
        m_uiItemLevelup.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );
      }
    }


    /// <summary>
    /// E_TAB starts at 1, so callers pass 1 for craft, 2 for synthesize and 3 for in progress. Any
    /// other value leaves the view unchanged.
    /// </summary>
    public void onChangeTab( int i_tab )
    {
      m_tab = (E_TAB)i_tab;
      onUpdate();
    }

    public void onChangeTabProgress()
    {
      // Toggle indexes are zero-based, so the third toggle matches TAB_INPROGRESS (3). Setting it
      // first keeps the tab strip in step with the view.
      m_aTab[2].pUIToggle.value = true;
      onChangeTab( (int)E_TAB.TAB_INPROGRESS );
    }

    void onUpdate()
    {
      switch( m_tab )
      {
        case E_TAB.TAB_CRAFT:
          {
            onUpdateCraftList();
          }
          break;

        case E_TAB.TAB_SYNTHESIZE:
          {
            onUpdateSynthesizeList();
          }
          break;

        case E_TAB.TAB_INPROGRESS:
          {
            onUpdateInProgressList();
          }
          break;
      }
    }

    void onUpdateCraftList()
    {
            int activeFilterSize = 0;
            for (int cusor = 0; cusor < m_aActiveCategory.Length; cusor++)
            {
                Category category = m_aActiveCategory[cusor];
                if( category.m_isActive )
                {
                    activeFilterSize++;
                }
            }

            // The filter arrows appear only when there is more than one active category to cycle
            // through.
            m_goFilter.gameObject.SetActive( 1 < activeFilterSize );

            m_goSynthesize.gameObject.SetActive( false );

      m_bag.gameObject.SetActive( true );
      m_bag.pTab = 10;
      m_bag.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_PRODUCTION;
      m_bag.activeFilter( true );
      m_bag.pIsDynamicSize = true;
    }

    void onUpdateSynthesizeList()
    {
      m_goFilter.gameObject.SetActive( false );

      m_goSynthesize.gameObject.SetActive( true );

      m_bag.gameObject.SetActive( false );
      m_bag.activeFilter( false );

    }

    void onUpdateInProgressList()
    {
      m_goFilter.gameObject.SetActive( false );

      m_goSynthesize.gameObject.SetActive( false );

      m_bag.gameObject.SetActive( true );
      // The in-progress view uses tab 9, with a fixed-size bag and no type filter.
      m_bag.pTab = 9;
      m_bag.pItemComparePopupKind = ITEM_COMPARE_POPUP_KIND.ITEM_COMPARE_POPUP_NOWCOMPLETION;
      m_bag.activeFilter( false );
      m_bag.pIsDynamicSize = false;
    }

    void Awake()
    {
        if (m_bagInstanser != null)
        {
            m_bagInstanser.excute();

            m_bag = m_bagInstanser.getComponent<UIBag>();
            m_bag.pIsDynamicSize = true;
        }
      if( null != m_switchFilter )
      {
        // Categories mirror the switch slots one to one, so the bounds from onClampFilter are also
        // valid array indexes.
        m_aActiveCategory = new Category[ m_switchFilter.pSize ];
        for( int index = 0; index < m_aActiveCategory.Length; index++ )
        {
          m_aActiveCategory[ index ] = new Category( onGetFilterItemType( index ) );
        }
      }
    }

    void Start()
    {
            //월드에서 열었다.
            if (TownWorld.instance != null && TownWorld.instance.pActiveNPC != null)
            {
                // The craft list is loaded only when the window is opened from the town world with
                // an NPC selected; otherwise every category stays inactive.
                pCodeActiveNpc = TownWorld.instance.pActiveNPC.pCodeTable;
            }
    }

    private void OnEnable()
    {
      // Subscribed on enable and removed on disable, so the static events do not call a hidden or
      // destroyed window.
      ItemInfoMng.updateInvenUIHandler += onRefresh;
      ItemCraftInfo.OnSetTabProgressUIHandler += onChangeTabProgress;
    }

    private void OnDisable()
    {
      ItemInfoMng.updateInvenUIHandler -= onRefresh;
      ItemCraftInfo.OnSetTabProgressUIHandler -= onChangeTabProgress;
    }

    void onRefresh()
    {
      if( null != m_bag )
      {
        m_bag.refresh();
      }
    }
  }
}
