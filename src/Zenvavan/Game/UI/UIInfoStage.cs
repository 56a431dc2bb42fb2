/*
 * Fills a stage name, level and difficulty display, either from a RoomInfo or from a stage code
 * looked up in the stage table. Both paths localize the name through Localizer, print the level as
 * text and pass the difficulty as the switch index. Each widget is skipped when it is unassigned.
 */
using UnityEngine;
using Zenvavan.Framework;
using Zenvavan.Framework.Network.DataClass;
using Zenvavan.External;
using Zenvavan.Core;
using Zenvavan.Game.UI;

namespace Zenvavan.Game.UI
{
  public class UIInfoStage : MonoBehaviour
  {
    [SerializeField]
    private UITextFormat m_name;

    [SerializeField]
    private UITextFormat m_level;

        [SerializeField]
    private UISwitchSprite m_difficulty;

    public RoomInfo pRoomInfo
    {
      set
      {
        if( null != m_name )
        {
          m_name.pText = Localizer.instance.findString( value.pStageName );
        }

        if( null != m_level )
        {
          m_level.pText = value.pLimitLevel.ToString();
        }

        if( null != m_difficulty )
        {
          m_difficulty.pSwitch = value.pDifficulty;
        }
      }
    }

    public int pCodeStage
    {
      set
      {
        // Here the values come from the table row, and the level shown is the row's UI level
        // rather than a limit level.
        CStageTableRow row = CTableManager.instance.getStageTableRow( value );
          if (null != m_name)
          {
              m_name.pText = BaseSingleton<Zenvavan.Framework.Localizer>.instance.findString(row.getStageName());
          }

          if (null != m_level)
          {
              m_level.pText = row.getUILevel().ToString();
          }

          if (null != m_difficulty)
          {
              m_difficulty.pSwitch = row.getStageLevel();
          }
      }
    }
  }
}
