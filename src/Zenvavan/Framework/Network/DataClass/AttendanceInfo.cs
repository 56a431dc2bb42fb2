/*
 * Receives the consecutive-attendance count from the lobby server and, once the world has finished
 * loading, shows the attendance popup with the first fourteen login bonus rows.
 */
namespace Zenvavan.Framework.Network.DataClass
{
  using System.Collections;
  using System.Collections.Generic;

  using Zenvavan.Core;
  using Zenvavan.External;
  using Zenvavan.Game.UI;

  using Nettention.Proud;

  using UnityEngine;

  public class AttendanceInfo : BaseSingleton<AttendanceInfo>
  {
    /// <summary>
    /// Sets how many reward rows are loaded; the table's code list must hold at least this many
    /// entries, or the loop throws IndexOutOfRangeException.
    /// </summary>
    private const int DayMax = 14;

    private byte m_byContinueDay = 0;
    private List<CLoginBonusTableRow> m_listLoginBonusTableList = new List<CLoginBonusTableRow>();
    
    public AttendanceInfo()
    {
      if (BaseMonoSingleton<NetworkManager>.IsInstance())
      {
        BaseMonoSingleton<NetworkManager>.instance.pLobbyClient.AddListener(this);
      }
    }

    void Start()
    {

    }

    public bool AttendanceContinueDayDelegate(HostID remote, RmiContext rmiContext, byte continueDay)
    {
      m_byContinueDay = continueDay;

      // The coroutine is hosted by the NetworkManager object, so it stops if that object is
      // disabled or destroyed.
      BaseMonoSingleton<NetworkManager>.instance.StartCoroutine(AttendanceStart());

      return true;
    }

    IEnumerator AttendanceStart()
    {
      // Polls once per frame until loading ends, so the popup never opens over the loading screen.
      while (BaseMonoSingleton<UIWorld>.instance.pActiveLoading)
      {
        yield return 0;
      }

      int[] listCode = BaseSingleton<CTableManager>.instance.getLoginBonusTable();

      // Cleared first, so a second notification replaces the list instead of appending to it.
      m_listLoginBonusTableList.Clear();
      for (int i = 0; i < DayMax; ++i)
      { 
        m_listLoginBonusTableList.Add(BaseSingleton<CTableManager>.instance.getLoginBonusTable(listCode[i]));
      }

      UIAttendance.PopUp(m_listLoginBonusTableList, m_byContinueDay);
    }
  }
}
