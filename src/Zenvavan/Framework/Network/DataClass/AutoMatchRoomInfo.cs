/*
 * Holds client-side state for auto-match rooms. RoomInfo keeps a room's guid, stage details looked
 * up from the stage table and four fixed member slots. AbleStageBrief records, per portal, which
 * stage id each difficulty maps to. RoomInfo is built only through create or createTestRoom, and
 * updateRoom refreshes the stage data and refills the slots from the server's member list.
 */
namespace Zenvavan.Framework.Network.DataClass
{
  using System;

  using Common.Party;
  using External;

  using Core;

  using UnityEngine;

  using Random = UnityEngine.Random;

  /// <summary>
  /// Represents one member slot; pEnable tells whether the slot is occupied.
  /// </summary>
  public class RoomMemberInfo
  {
    private bool m_enable = false;
    private byte m_btClass = 0;
    private byte m_btLevel = 0;
    private string m_name = string.Empty;
    private bool m_isMaster = false;
    private bool m_isMy = false;

    #region property
    public bool pEnable
    {
      get { return m_enable; }
    }

    public int pClass
    {
      get { return m_btClass; }
    }

    public int pLevel
    {
      get { return m_btLevel; }
    }

    public string pName
    {
      get { return m_name; }
    }

    public bool pIsMater
    {
      get { return m_isMaster; }
    }

    public bool pIsMy
    {
      get { return m_isMy; }
    }
    #endregion

    public void update(AutoMatchRoomMemberInfo i_info, bool i_isMy, bool i_isMaster)
    {
      m_enable = true;
      m_btClass = i_info.m_btClass;
      m_btLevel = i_info.m_btLevel;
      m_name = i_info.m_strName;
      m_isMaster = i_isMaster;
      m_isMy = i_isMy;
    }

    /// <summary>
    /// The master and own-player flags are not reset here and keep their old values until the next
    /// update overwrites them, so read them only when pEnable is true.
    /// </summary>
    public void clear()
    {
      m_enable = false;
      m_btClass = 0;
      m_btLevel = 0;
      m_name = string.Empty;
    }
  }

  public class RoomInfo
  {
    private Guid m_kGuid = Guid.Empty;

    private int m_codeStage = 0;
    private string m_strStageName = null;
    private byte m_btDifficulty = 0;
    private int m_limitLevel = 0;
    /// <summary>
    /// Always four slots, each created in the constructor, so getMemeberInfo never returns null for
    /// indexes 0 to 3.
    /// </summary>
    RoomMemberInfo[] m_aMemberInfos = new RoomMemberInfo[4];

    private RoomInfo()
    {
      for (int i = 0; i < m_aMemberInfos.Length; i++)
      {
        m_aMemberInfos[i] = new RoomMemberInfo();
      }
    }

    #region property
    public Guid pGuid
    {
      get { return m_kGuid; }
    }
    public string pStageName
    {
      get { return m_strStageName; }
    }
    public byte pDifficulty
    {
      get { return m_btDifficulty; }
    }
    public int pLimitLevel
    {
      get { return m_limitLevel; }
    }
    /// <summary>
    /// No range check: an index outside 0 to 3 throws IndexOutOfRangeException.
    /// </summary>
    public RoomMemberInfo getMemeberInfo(int i_index)
    {
      return m_aMemberInfos[i_index];
    }

    public int pCodeStage
    {
      get { return m_codeStage; }
    }

    /// <summary>
    /// True only when all four slots are occupied; a single empty slot makes it false.
    /// </summary>
    public bool pIsFull
    {
      get
      {
        for (int i = 0; i < m_aMemberInfos.Length; i++)
        {
          if (getMemeberInfo(i).pEnable == false)
            return false;
        }
        return true;
      }
    }
    #endregion

    public static RoomInfo create(AutoMatchRoomInfo i_info)
    {
      RoomInfo o_roomInfo = new RoomInfo();
      o_roomInfo.updateRoom(i_info);

      return o_roomInfo;
    }


    /// <summary>
    /// Random.Range with integers excludes the upper bound, so difficulty ranges from 1 to 3 and
    /// the level limit from 1 to 9. The stage code stays 0 and all slots stay empty.
    /// </summary>
    public static RoomInfo createTestRoom()
    {
      RoomInfo o_roomInfo = new RoomInfo();

      o_roomInfo.m_kGuid = System.Guid.NewGuid();
      o_roomInfo.m_strStageName = "TestRoom";
      o_roomInfo.m_btDifficulty = (byte)Random.Range(1, 4);
      o_roomInfo.m_limitLevel = Random.Range(1, 10);

      return o_roomInfo;
    }


    public void updateRoom(AutoMatchRoomInfo i_info)
    {
      m_kGuid = i_info.m_kGuid;

      // For an unknown stage code, only an error is logged; the stage code, name, difficulty and
      // level limit keep their previous values, which are zero and null for a new room.
      if (BaseSingleton<CTableManager>.instance.isValidStageTableRow(i_info.m_iStageIndex))
      {
        m_codeStage = i_info.m_iStageIndex;

        CStageTableRow tableRow = BaseSingleton<CTableManager>.instance.getStageTableRow(m_codeStage);

        m_strStageName = tableRow.getStageName();

        m_btDifficulty = (byte)tableRow.getStageLevel();

        m_limitLevel = tableRow.getUILevel();
      }
      else
      {
        Debug.LogError("AutoParty : Invalid Table Code : " + i_info.m_iStageIndex);
      }

      // All slots are emptied before refilling, so members missing from the new list disappear; a
      // list longer than four throws when the index reaches 4.
      clearMemberAll();
      int index = 0;
      foreach (AutoMatchRoomMemberInfo memberinfo in i_info.m_listMemberList)
      {
        updateMember(index++, memberinfo);
      }
    }

    public void removeMember(int i_index)
    {
      RoomMemberInfo info = getMemeberInfo(i_index);

      info.clear();
    }

    public void updateMember(int i_index, AutoMatchRoomMemberInfo i_info)
    {
      // The first member in the list is treated as the room master.
      bool isMasrer = (i_index == 0) ? true : false;
      // The own player is found by comparing names with the selected hero, so two members sharing
      // that name would both be marked as own.
      bool isMy = (BaseMonoSingleton<NetworkManager>.instance.pSelectedHeroInfo.pName == i_info.m_strName ) ? true : false;

      getMemeberInfo(i_index).update(i_info, isMy, isMasrer);
    }

    public void clearMemberAll()
    {
      for (int i = 0; i < m_aMemberInfos.Length; i++)
      {
        getMemeberInfo(i).clear();
      }
    }
  }

  /// <summary>
  /// Summarizes a stage reachable from a portal, with one stage id per difficulty.
  /// </summary>
  public class AbleStageBrief
  {
    private int m_limtLevel = 0;
    private int m_idPortal;
    private string m_stagePath = string.Empty;
    private string m_stageName = string.Empty;
    /// <summary>
    /// Five entries indexed by the eDifficuly value; an entry of zero means that difficulty has no
    /// stage.
    /// </summary>
    private int[] m_idStage = new int[5];

    public static AbleStageBrief create(int i_idPortal, CStageTableRow i_tableRow)
    {
      AbleStageBrief o_brief = new AbleStageBrief();

      o_brief.m_stagePath = i_tableRow.getStagePath();
      o_brief.m_stageName = i_tableRow.getStageName();
      o_brief.m_limtLevel = i_tableRow.getUILevel();
      o_brief.m_idPortal = i_idPortal;

      return o_brief;
    }

    #region property
    public int pPortalID
    {
      get { return m_idPortal; }
    }

    public string pStageName
    {
      get { return m_stageName; }
    }

    public int pLimtLevel
    {
      get { return m_limtLevel; }
    }
    #endregion

    /// <summary>
    /// Performs an exact, case-sensitive match against the stage path taken from the table row.
    /// </summary>
    public bool compare(string i_stagePath)
    {
      return m_stagePath.Equals(i_stagePath);
    }

    /// <summary>
    /// The enum value is used directly as the array index, so it must be 0 to 4.
    /// </summary>
    public void setStage(eDifficuly i_difficulty, int i_idStage)
    {
      m_idStage[(int)i_difficulty] = i_idStage;
    }

    public int getStageID(eDifficuly i_difficulty)
    {
      return m_idStage[(int)i_difficulty];
    }

    /**
     * 난이도 선택 가능 여부.
     */
    public bool ableStage(eDifficuly i_difficulty)
    {
      // Zero is the unset default, so any difficulty never passed to setStage reports false.
      int stageID = m_idStage[(int)i_difficulty];
      if (stageID == 0)
        return false;

      return true;
    }
  }
}
